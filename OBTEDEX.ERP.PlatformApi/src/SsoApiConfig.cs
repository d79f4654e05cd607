namespace OBTEDEX.ERP.PlatformApi
{
    /// <summary>
    /// 权限系统平台接口配置
    /// </summary>
    public class SsoApiConfig
    {
        /// <summary>
        /// 权限系统上下文标识
        /// </summary>
        public const string Authorization = "Home/Authorization";

        /// <summary>
        /// 对接方式登录
        /// </summary>
        public const string ApiLogin = "Home/ApiLogin";

    }
}
