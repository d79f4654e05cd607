/*
 * Gives every business class shared clients that are created once per process. Two RequestTool
 * instances serve the platform API and the public service; each is pointed at its configured
 * address and both get the same API key. One AmsRequestTool is set up with its server address and
 * SystemPer value.
 */
using OBTEDEX.Util;

namespace OBTEDEX.ERP.PlatformApi.Business
{
    /// <summary>
    /// 业务类基类：平台接口、公共服务接口（RequestTool，签名表单）与权限系统接口（AmsRequestTool）的请求工具，
    /// 地址与秘钥取配置 PlatformApiUrl、PublicServiceUrl、PlatformApiKey、AmsServiceUrl、SystemPer
    /// </summary>
    public class BusinessBase
    {
        protected static readonly RequestTool PlatformRequestTool = CreateRequestTool("PlatformApiUrl");

        protected static readonly RequestTool PublicServiceRequestTool = CreateRequestTool("PublicServiceUrl");

        protected static readonly AmsRequestTool AmsServiceRequestTool = new AmsRequestTool();

        /// <summary>
        /// Static field initialisers run before this body, so AmsServiceRequestTool already exists
        /// when SetServerInfo is called.
        /// </summary>
        static BusinessBase()
        {
            AmsServiceRequestTool.SetServerInfo(Config.GetValue("AmsServiceUrl"), Config.GetValue("SystemPer"));
        }

        private static RequestTool CreateRequestTool(string urlKey)
        {
            var requestTool = new RequestTool();
            string url = Config.GetValue(urlKey);
            // A missing or empty address skips SetServerPath and leaves the tool's own default.
            if (!string.IsNullOrEmpty(url))
                requestTool.SetServerPath(url);
            // A missing key is passed as an empty string.
            requestTool.SetApiKey(Config.GetValue("PlatformApiKey") ?? "");
            return requestTool;
        }
    }
}
