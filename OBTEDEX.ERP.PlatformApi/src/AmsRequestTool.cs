/*
 * Posts form-encoded requests to a server and turns the JSON reply into a class chosen by the
 * caller. The base path and system tag come from SetServerInfo. Post appends apiAction to that
 * path, adds the SystemPer entry to the caller's dictionary, encodes the pairs with GetQueryString
 * and sends them. SetServerInfo must be called first, because both fields Post reads start out
 * null.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using OBTEDEX.Util.Log;

namespace OBTEDEX.ERP.PlatformApi
{
    public class AmsRequestTool
    {


        private string _serverPath;

        private string _systemPer;

        private readonly Log _logger;

        public AmsRequestTool()
        {
            _logger = LogFactory.GetLogger(GetType());
        }

        public T Post<T>(string apiAction, System.Collections.Generic.Dictionary<string, string> formData, int timeOut = 10000) where T : class
        {

			string URL = (this._serverPath + apiAction);

			// This adds to the caller's dictionary in place. Add throws ArgumentException if the
			// dictionary already holds a SystemPer key, for example when the same dictionary is
			// posted twice.
			formData.Add("SystemPer", this._systemPer);//添加系统标识

			// Keys and values are URL-encoded before being joined into the form body.
			string queryString = GetQueryString(formData);

			byte[] systemDataByte = Encoding.UTF8.GetBytes(queryString);
			HttpWebRequest objRequest = WebRequest.Create(URL) as HttpWebRequest;

			objRequest.Method = "POST";
			// AllowWriteStreamBuffering is turned off below, so the exact byte length must be set
			// before the request stream is opened, which is why the body is encoded up front.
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

			// Connection failures and HTTP error status codes throw WebException here; only JSON
			// parsing is caught below.
			HttpWebResponse objResponse = objRequest.GetResponse() as HttpWebResponse;
			using (StreamReader reader = new StreamReader(objResponse.GetResponseStream(), Encoding.UTF8))
            {
                var ret = reader.ReadToEnd();
                try
                {
                    return JsonConvert.DeserializeObject<T>(ret);
                }
                catch
                {
                    // A reply that does not parse as JSON for T is logged in full, and Post
                    // returns null instead of throwing.
                    this._logger.Error("【请求权限系统接口】解析返回值异常："+ret);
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
                // The counter puts '&' only between pairs, so {a:1, b:2} gives a=1&b=2 with no
                // trailing separator.
                i++;
                builder.AppendFormat("{0}={1}", WebUtility.UrlEncode(item.Key), WebUtility.UrlEncode(item.Value));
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
            this._serverPath = path;
            this._systemPer = systemPer;
        }


    }
}
