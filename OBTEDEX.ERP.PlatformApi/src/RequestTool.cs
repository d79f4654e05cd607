/*
 * Calls a platform API by reflecting on the calling method. The method's name picks a relative
 * path from the FunctionRequstUrl constants, and its parameter names label the arguments. Post
 * turns the arguments into a key/value map, and AddSignParam adds timestamp, apiKey and an
 * HMAC-SHA1 sign to it. GetParam then form-encodes the map, and HttpRequest sends it and parses
 * the JSON reply. The server path and ApiKey are per-instance state set through the setter
 * methods, and GetRequstUrl builds the path table on first use.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.Log;

namespace OBTEDEX.ERP.PlatformApi
{
    /// <summary>
    /// 平台接口业务类
    /// </summary>
    public class RequestTool
    {
        private readonly Log Logger;

        /// <summary>
        /// 被这个请求的url地址
        /// </summary>
        private string _RequestServerPath = "http://api.fx.dev.example";
        /// <summary>
        /// 平台当前系统的秘钥（配置文件中的ApiKey）
        /// </summary>
        private string _ApiKey = "";
        /// <summary>
        /// 权限系统对外接口Code缓冲
        /// </summary>
        private ConcurrentDictionary<string, string> _dicFunctionUrls = null;

        public RequestTool()
        {
            Logger = LogFactory.GetLogger(GetType());
        }

        /// <summary>
        /// Post方式请求平台接口
        /// </summary>
        /// <typeparam name="T">返回序列化参数类型</typeparam>
        /// <param name="method"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public T Post<T>(MethodBase method, params object[] param) where T : class
        {
            //查找对外接口地址
            var requestUrl = GetRequstUrl(method.Name);
            // The lookup uses the exact, case-sensitive method name; a method named
            // GetEmployeeList resolves to employee/list, and any name with no matching constant
            // throws here.
            if (string.IsNullOrEmpty(requestUrl))
                throw new Exception(string.Format("未指定【{0}】方法路径！", method.Name));

            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            //参数
            ParameterInfo[] arrParameterInfo = method.GetParameters();
            //未调用方法参数
            if ((arrParameterInfo == null || arrParameterInfo.Count() == 0) && (param == null || param.Count() == 0))
            {
                //空

            }
            else
            {
                // Arguments are matched to the method's parameters by position, so a missing or
                // extra argument throws instead of mislabelling values.
                if (param.Count() != arrParameterInfo.Count())
                    throw new Exception(string.Format("【{0}】方法调用参数不统一！", method.Name));
                for (int i = 0; i < param.Count(); i++)
                {
                    if (param[i] == null)
                    {
                        // A null argument is kept under its parameter name and becomes an empty
                        // string in both the signed text and the body.
                        dicParam.Add(arrParameterInfo[i].Name, param[i]);
                    }
                    else
                    {
                        Type type = param[i].GetType();
                        if (IsCustomType(type))//复杂类型
                        {
                            // The JSON round trip turns the object into a JToken. An object-shaped
                            // result is flattened so its JSON property names become top-level form
                            // keys. A clash with another argument name, or with timestamp, apiKey
                            // or sign, makes Dictionary.Add throw.
                            object parsed = JsonConvert.DeserializeObject(JsonConvert.SerializeObject(param[i]));
                            JObject json = parsed as JObject;
                            if (json == null)
                            {
                                // Lists, arrays and scalar-like types are sent under their parameter name.
                                dicParam.Add(arrParameterInfo[i].Name, parsed);
                                continue;
                            }
                            foreach (var item in json)
                            {
                                dicParam.Add(item.Key, item.Value);
                            }
                        }
                        else
                        {
                            // Strings, numbers, enums, DateTime and other types with their own
                            // TypeCode are sent as-is under the parameter name and formatted by
                            // ToString later.
                            dicParam.Add(arrParameterInfo[i].Name, param[i]);
                        }
                    }
                }
            }


            // The relative path is appended directly, so the server path must end with '/'.
            // SetServerPathAndPort adds that slash; SetServerPath stores its argument unchanged.
            string URL = (this._RequestServerPath + requestUrl);

            // This only adds a scheme when the combined URL has none; it does not insert a missing
            // slash.
            UrlCheck(ref URL);
            //加密处理并加入参数
            dicParam = AddSignParam(dicParam);
            var formData = GetParam(dicParam, URL);

            byte[] systemDataByte = Encoding.UTF8.GetBytes(formData);
            var objRequest = WebRequest.Create(URL) as HttpWebRequest;

            objRequest.Method = "POST";
            // Write buffering is off, so the exact length must be known before the request stream
            // is opened.
            objRequest.ContentLength = systemDataByte.Length;
            objRequest.ContentType = "application/x-www-form-urlencoded";
            objRequest.KeepAlive = true;
            objRequest.Proxy = null;
            objRequest.ServicePoint.Expect100Continue = false;
            objRequest.ServicePoint.ConnectionLimit = int.MaxValue;
            objRequest.ServicePoint.UseNagleAlgorithm = false;
            objRequest.AllowWriteStreamBuffering = false;
            objRequest.AuthenticationLevel = AuthenticationLevel.None;
            objRequest.AutomaticDecompression = DecompressionMethods.None;

            if (systemDataByte.Length > 0)
            {
                try
                {
                    using (var outStream = objRequest.GetRequestStream())
                    {
                        outStream.Write(systemDataByte, 0, systemDataByte.Length);
                    }
                }
                catch (WebException e)
                {
                    throw e;
                }
            }

            // Body is form-encoded in GetParam.
            return HttpRequest<T>(objRequest);
        }

        // 这个方法用来判断类型是不是自定义类型
        static bool IsCustomType(Type type)
        {
            // 与object相等的不算
            return type != typeof(object) &&
                // 取得类型的类型代码，对于DateTime以及Decimal类型都返回Object，为String时返回String
                Type.GetTypeCode(type) == TypeCode.Object;
        }


        /// <summary>
        /// Http请求
        /// </summary>
        /// <typeparam name="T">序列化对象</typeparam>
        /// <param name="request"></param>
        /// <returns></returns>
        public T HttpRequest<T>(HttpWebRequest request) where T : class
        {
            HttpWebResponse objResponse = null;
            try
            {
                objResponse = request.GetResponse() as HttpWebResponse;
            }
            catch (WebException ex)
            {
                // An HTTP error status still carries a response, so its body is read and parsed
                // like a success. Only a failure with no response at all, such as a refused
                // connection, reaches the null branch.
                objResponse = ex.Response as HttpWebResponse;
                Logger.Error(string.Format("【HTTP】发送HTTP请求异常,请求地址：{0},,异常信息{1},堆栈跟踪{2}", request.RequestUri, ex.Message, ex.StackTrace));
            }
            if (objResponse == null)
            {
                Logger.Error(string.Format("【HTTP】发送HTTP请求，返回为空,请求地址：{0}", request.RequestUri));
                // Callers get null, not an exception, when nothing came back.
                return null;
            }
            var responseStr = string.Empty;
            T responseEntity = null;
            using (StreamReader reader = new StreamReader(objResponse.GetResponseStream(), Encoding.UTF8))
            {
                responseStr = reader.ReadToEnd();
            }
            try
            {
                responseEntity = ToObject<T>(responseStr);
            }
            catch (Exception ex)
            {
                Logger.Error(string.Format("【HTTP】发送HTTP请求异常,请求地址：{0},,异常信息{1},堆栈跟踪{2}", request.RequestUri, ex.Message, ex.StackTrace));
                // The raw reply becomes the exception message, so the caller sees exactly what the
                // server sent.
                throw new Exception(responseStr);
            }
            return responseEntity;
        }

        public T ToObject<T>(string Json)
        {
            return Json == null ? default(T) : JsonConvert.DeserializeObject<T>(Json);
        }

        /// <summary>
        ///  URL检查
        /// </summary>
        private void UrlCheck(ref string url)
        {
            if (!url.StartsWith("http://") && !url.StartsWith("https://")) url = "http://" + url;
        }

        public void Request(string serviceAddress)
        {
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(serviceAddress);
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentType = "application/json";
            var str = @"{ ""value"": ""test""}";
            using (StreamWriter sw = new StreamWriter(httpWebRequest.GetRequestStream()))
            {
                //写买入的JSON请求字符串
                sw.Write(str);
                sw.Close();
            }

            HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            using (StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream()))
            {
                var result = sr.ReadToEnd();
                Console.WriteLine(result);
            }
        }


        /// <summary>
        /// 利用 HMAC-SHA1 加密算法对 text 进行签名
        /// </summary>
        /// <param name="text">待签名值</param>
        /// <param name="key">签名密钥</param>
        public static string HmacSha1Sign(string text, string key)
        {
            Encoding encoding = Encoding.GetEncoding("UTF-8");
            byte[] textByte = encoding.GetBytes(text);
            byte[] keyByte = encoding.GetBytes(key);
            HMACSHA1 hmac = new HMACSHA1(keyByte);
            // Writing through the CryptoStream into Stream.Null feeds the bytes to the HMAC
            // transform without keeping them anywhere.
            CryptoStream cs = new CryptoStream(Stream.Null, hmac, CryptoStreamMode.Write);
            cs.Write(textByte, 0, textByte.Length);
            // Closing finalizes the transform; hmac.Hash is only available after this call.
            cs.Close();
            return Convert.ToBase64String(hmac.Hash);
        }

        public void ValidateSing()
        {
            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add("userName", "demo_user");
            param.Add("passWord", 123456);
            param.Add("orgCode", "ggg");
            param.Add("timestamp", "1514364485");
            param.Add("apiKey", "YOUR_API_KEY");
            param = param.OrderBy(c => c.Key).ToDictionary(p => p.Key, o => o.Value);
            string sbParam = "";
            foreach (var item in param)
            {
                sbParam += item.Value.ToString();
            }

            var test = HmacSha1Sign(sbParam, "YOUR_API_KEY").Replace("+", param["timestamp"].ToString()).Replace("/", param["timestamp"].ToString())
                    .Replace("=", "");

        }

        /// <summary>
        /// Adds timestamp and apiKey, sorts all entries by key, concatenates the values in that
        /// order with no separator, signs the result with the ApiKey and stores the signature as
        /// sign.
        /// </summary>
        public Dictionary<string, object> AddSignParam(Dictionary<string, object> param)
        {
            // Add throws if the caller's arguments already use the key timestamp or apiKey.
            param.Add("timestamp", DateTime.Now.ToTimestampOnSec());
            param.Add("apiKey", _ApiKey);
            // Sorting uses the default string comparer, so keys userName, orgCode, timestamp and
            // apiKey come out as apiKey, orgCode, timestamp, userName, and the signed text is
            // their four values joined in that order.
            param = param.OrderBy(c => c.Key).ToDictionary(p => p.Key, o => o.Value);
            string sbParam = "";
            foreach (var item in param)
            {
                // Each value is appended through its ToString: true becomes True, null adds
                // nothing, and a JSON array adds its JSON text.
                sbParam += item.Value;
            }
            // The HMAC-SHA1 digest is 20 bytes, which gives 28 Base64 characters ending in one
            // '='. Each '+' and '/' is replaced by the whole timestamp string and the '=' is
            // dropped, so the length of sign varies.
            var signature = HmacSha1Sign(sbParam, param["apiKey"].ToString()).Replace("+", param["timestamp"].ToString()).Replace("/", param["timestamp"].ToString())
                    .Replace("=", "");
            // sign is added after sorting and is not part of the text it signs.
            param.Add("sign", signature);

            return param;
        }


        private string GetParam(Dictionary<string, object> param, string url)
        {
            if (param == null || param.Count == 0) return "";

            //添加参数
            string sbNew = "";
            foreach (KeyValuePair<string, object> item in param)
            {
                // Values use the same ToString form as the signature, so the decoded body yields
                // the same strings that were signed.
                sbNew = sbNew + WebUtility.UrlEncode(item.Key) + "=" + WebUtility.UrlEncode(item.Value + "") + "&";
            }
            // This drops the trailing '&', turning a=1&b=2& into a=1&b=2. The empty case has
            // already returned, so the string is never empty here.
            sbNew = sbNew.Substring(0, sbNew.Length - 1);

            return sbNew;

        }


        public string MD5Encrypt(string plainText)
        {
            try
            {
                var data = Encoding.UTF8.GetBytes(plainText);
                var md = new MD5CryptoServiceProvider();
                var md5data = md.ComputeHash(data);

                // The result is 32 uppercase hex characters, because BitConverter writes pairs
                // like 0A-1F and the dashes are removed.
                return BitConverter.ToString(md5data).Replace("-", "");
            }
            catch
            {
                // Any failure, such as a null plainText, returns an empty string instead of
                // throwing.
                return string.Empty;
            }
        }
        /// <summary>
        /// 权限系统对外接口请求URL
        /// </summary>
        /// <param name="functionName"></param>
        /// <returns></returns>
        protected string GetRequstUrl(string functionName)
        {
            if (_dicFunctionUrls == null)
            {
                _dicFunctionUrls = new ConcurrentDictionary<string, string>();
                // Every field of FunctionRequstUrl is read by reflection, including its const
                // strings, so a newly added constant is picked up without any other registration.
                var dic = GetFieldsValue(new FunctionRequstUrl());
                foreach (var temp in dic)
                {
                    _dicFunctionUrls.AddOrUpdate(temp.Key, temp.Value + "", (key, value) => temp.Value + "");
                }

            }
            // An unknown name returns an empty string, which Post turns into an exception.
            if (_dicFunctionUrls.ContainsKey(functionName))
                return _dicFunctionUrls[functionName];
            return string.Empty;
        }
        /// <summary>
        /// 获取对象的属性和值，返回键值对
        /// </summary>
        /// <typeparam name="TClass"></typeparam>
        /// <param name="tclass"></param>
        /// <returns>键值对</returns>
        private Dictionary<string, object> GetFieldsValue<TClass>(TClass tclass)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            Type type1 = typeof(TClass);
            // Public and non-public, static and instance fields are all read; when two fields
            // share a name, the first one found is kept.
            FieldInfo[] pros = type1.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
            foreach (FieldInfo pro in pros)
            {
                if (!dic.ContainsKey(pro.Name))
                {
                    if (tclass != null)
                        dic.Add(pro.Name, pro.GetValue(tclass));
                    else
                        dic.Add(pro.Name, null);
                }
            }
            return dic;
        }
        /// <summary>
        /// 指定请求地址：形式http://xx
        /// </summary>
        /// <param name="serverPath"></param>
        /// <param name="port"></param>
        public void SetServerPathAndPort(string serverPath, int port)
        {
            this._RequestServerPath = string.Format("{0}:{1}/", serverPath, port);
        }


        /// <summary>
        /// 指定请求地址
        /// </summary>
        /// <param name="serverPath"></param>
        public void SetServerPath(string serverPath)
        {
            this._RequestServerPath = serverPath;
        }

        public void SetApiKey(string key)
        {
            // This key is both sent as the apiKey form value and used as the HMAC key, so changing
            // it changes every signature.
            this._ApiKey = key;
        }
    }
}
