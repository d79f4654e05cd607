/*
 * Posts form-encoded requests to the SSO server set through SetServerInfo, parses the JSON reply
 * into the caller's class, and logs each call's URL and form keys. Post appends apiAction to the
 * stored path, adds SystemPer to the caller's dictionary and encodes the pairs with
 * GetQueryString. SetServerInfo must run first, because the path and the system tag both start out
 * null.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using OBTEDEX.Util;
using OBTEDEX.Util.Log;

namespace OBTEDEX.ERP.PlatformApi
{
    /// <summary>
    /// 权限系统服务器请求调用类
    /// </summary>
    public class SsoRequestTool
    {


        private string _serverPath;

        private string _systemPer;

        private readonly Log _logger;

        public SsoRequestTool()
        {
            _logger = LogFactory.GetLogger(GetType());
        }

        public T Post<T>(string apiAction, System.Collections.Generic.Dictionary<string, string> formData, int timeOut = 10000) where T : class
        {

            string URL = (this._serverPath + apiAction);
            LogFactory.GetLogger(typeof(SsoRequestTool)).Info( "【请求SSO系统接口】URL：" + URL);
            // Only the JSON list of key names is logged, taken before SystemPer is added; the
            // submitted values do not appear in this log line.
            LogFactory.GetLogger(typeof(SsoRequestTool)).Info("【请求SSO系统接口】URL：" + Json.ToJson(formData.Keys));
            // This modifies the caller's dictionary, and a dictionary that already holds
            // SystemPer, such as one reused for a second call, makes Add throw.
            formData.Add("SystemPer", this._systemPer);//添加系统标识

            string queryString = GetQueryString(formData);

            byte[] systemDataByte = Encoding.UTF8.GetBytes(queryString);
            HttpWebRequest objRequest = WebRequest.Create(URL) as HttpWebRequest;

            objRequest.Method = "POST";
            // The length must be set before the stream is opened, because write buffering is
            // disabled below.
            objRequest.ContentLength = systemDataByte.Length;
            objRequest.ContentType = "application/x-www-form-urlencoded";
            objRequest.KeepAlive = true;
            objRequest.Proxy = null;
            objRequest.ServicePoint.Expect100Continue = false;
            objRequest.ServicePoint.ConnectionLimit = int.MaxValue;
            objRequest.ServicePoint.UseNagleAlgorithm = false;
            objRequest.AllowWriteStreamBuffering = false;
            objRequest.AuthenticationLevel = System.Net.Security.AuthenticationLevel.None;
            objRequest.AutomaticDecompression = DecompressionMethods.None;

            if (systemDataByte.Length > 0)
            {
                using (Stream outStream = objRequest.GetRequestStream())
                {
                    outStream.Write(systemDataByte, 0, systemDataByte.Length);
                }
            }

            // Network failures and HTTP error status codes are not caught here and reach the
            // caller as WebException.
            HttpWebResponse objResponse = objRequest.GetResponse() as HttpWebResponse;
            using (StreamReader reader = new StreamReader(objResponse.GetResponseStream(), Encoding.UTF8))
            {
                var ret = reader.ReadToEnd();
                try
                {
                    return JsonConvert.DeserializeObject<T>(ret);
                }
                catch (Exception e)
                {
                    // A reply that does not deserialize to T is logged with the raw text and the
                    // exception, and Post returns null.
                    this._logger.Error("【请求SSO系统接口】解析返回值异常：" + ret, e);
                    return default(T);
                }

            }



        }

        private static string GetQueryString(System.Collections.Generic.Dictionary<string, string> formData)
        {
            if ((formData == null) || (formData.Count == 0))
            {
                return string.Empty;
            }

            StringBuilder builder = new StringBuilder();
            int i = 0;
            foreach (var item in formData)
            {
                i++;
                // Keys and values are URL-encoded.
                builder.AppendFormat("{0}={1}", WebUtility.UrlEncode(item.Key), WebUtility.UrlEncode(item.Value));
                // The separator goes only between pairs, so {a:1, b:2} gives a=1&b=2.
                if (i < formData.Count)
                {
                    builder.Append("&");
                }
            }
            return builder.ToString();
        }


        /// <summary>
        /// 设置权限系统地址和当前系统标识
        /// </summary>
        /// <param name="path"></param>
        /// <param name="systemPer"></param>
        public void SetServerInfo(string path, string systemPer)
        {
            // Both the path and the system tag are written to the log each time the target is set.
            _logger.Info("【请求SSO系统接口】初始化path：" + path + "  systemPer：" + systemPer);
            this._serverPath = path;
            this._systemPer = systemPer;
        
        }





    }
}
