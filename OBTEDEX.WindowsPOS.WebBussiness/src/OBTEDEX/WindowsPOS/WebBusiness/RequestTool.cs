/*
 * Builds JSON POST requests to a configured API server for a named calling method and returns the
 * deserialized reply. A caller passes a MethodBase and its argument values. GetRequstUrl maps the
 * method's name to a path taken from FunctionRequstUrl's fields, and the parameter names are
 * paired with the values in a dictionary. Login fields, client identification and an
 * appkey/timestamp/signature trio are merged in, and the result is sent either synchronously
 * through HttpWebRequest and HttpRequest or asynchronously through Flurl. The single shared
 * instance holds the server base path, the cached client data and the lazily built method-to-path
 * map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Security.Cryptography;

using System.Reflection;
using System.Collections.Concurrent;
using Newtonsoft.Json;

using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using Flurl.Http;
using System.Threading.Tasks;

namespace OBTEDEX.WindowsPOS.WebBusiness
{
    /// <summary>
    /// <para>类名:RequestTool</para>
    /// <para>功能:接口请求类</para>
    /// <para>说明:所有的接口请求都通过此类处理</para>
    /// </summary>
    public class RequestTool
    {
        /// <summary>
        /// 锁
        /// </summary>
        private static readonly object _lockObj = new object();
        /// <summary>
        /// Created on first access to Instance; the private constructor makes that the only way to
        /// get one.
        /// </summary>
        private static RequestTool _RequestTool;

        /// <summary>
        /// 实例
        /// </summary>
        public static RequestTool Instance
        {
            get
            {
                // Locking on every read stops two threads from both seeing null and creating
                // separate instances.
                lock (_lockObj)
                {
                    if (_RequestTool == null)
                    {
                        _RequestTool = new RequestTool();
                    }

                    return _RequestTool;
                }
            }
        }

        private RequestTool()
        {
        }

        /// <summary>
        /// Read from configuration when the instance is built and replaced by SetServerPath or
        /// SetServerPathAndPort; each request appends a method path directly to it.
        /// </summary>
        private string _RequestServerPath = OBTEDEX.Util.Config.GetValue("OBTEDEXApiUrl");
        private string _ApiKey = "";
        private string _BIOSNumber;

        /// <summary>
        /// 获取BIOS编号
        /// </summary>
        private string BIOSNumber
        {
            get
            {
                // The fallback id is cached as well, so a machine whose BIOS read fails keeps one
                // generated id for the life of the instance.
                if (string.IsNullOrEmpty(_BIOSNumber))
                {
                    try
                    {
                        _BIOSNumber = MacHelper.GetBIOSNumber();
                    }
                    catch
                    {
                        _BIOSNumber = IdWorker.Instance.CreateID().ToString();
                    }
                }

                return _BIOSNumber;
            }
        }

        private string _ClientData;

        /// <summary>
        /// 记录的POS机硬件信息(由于此属性被频繁调用，所以在属性内部想记录POS机硬件信息，
        /// 先判断是否已存在信息，如果没有则将信息以string的形式缓存起来)
        /// </summary>
        public string ClientData
        {
            get
            {
                // An empty cache triggers a rebuild. If a hardware query or serialization throws,
                // the catch leaves the cache empty, so this call returns null and the next call
                // retries; storing null or "" through the setter also forces a rebuild.
                if (string.IsNullOrEmpty(_ClientData))
                {
                    try
                    {
                        HardwareInformationEntity request = new HardwareInformationEntity
                        {
                            ComputerName = ComputerHelper.Instance().ComputerName,
                            DiskID = ComputerHelper.Instance().DiskID,
                            CpuID = ComputerHelper.Instance().CpuID,
                            IpAddress = ComputerHelper.Instance().IpAddress,
                            LoginUserName = ComputerHelper.Instance().LoginUserName,
                            MacAddress = ComputerHelper.Instance().MacAddress,
                            OSVersionName = ComputerHelper.Instance().OSVersionName,
                            SystemType = ComputerHelper.Instance().SystemType,
                            TotalPhysicalMemory = ComputerHelper.Instance().TotalPhysicalMemory,
                            ClientVersionName = GlobalData.ClientVersionName
                        };
                        _ClientData = Json.ToJson(request);
                    }
                    catch { }
                }
                return _ClientData;
            }
            set { _ClientData = value; }
        }

        /// <summary>
        /// 向服务器请求服务(http post json形式请求方式)
        /// </summary>
        /// <typeparam name="T">根据不同的接口地址返回不同的实体对象</typeparam>
        /// <param name="method">调用的方法</param>
        /// <param name="param">调用的方法所需要的参数值(形参的顺序)</param>
        /// <returns>服务器返回的结果封装为T对象</returns>
        public T Post<T>(MethodBase method, params object[] param) where T : class
        {
            // 获取该方法请求地址
            string methodPath = GetRequstUrl(method.Name);

            // An empty path means the method name is not a field of FunctionRequstUrl, so the
            // request is refused before any network work.
            if (string.IsNullOrEmpty(methodPath))
                throw new Exception("未指定【" + method.Name + "】方法路径！");

            #region 组装参数

            Dictionary<string, object> parms = new Dictionary<string, object>();

            // 获取方法中的参数
            ParameterInfo[] parmsTemp = method.GetParameters();
            if ((parmsTemp == null || parmsTemp.Length == 0)
                && (param == null || param.Length == 0))
            {
                //调用的方式无参数
            }
            else
            {
                // Values pair with parameters purely by position. For example, a method declared
                // (string code, int page) but called with one value throws here.
                if (param.Length != parmsTemp.Length)
                    throw new Exception("【" + method.Name + "】方法调用参数不统一！");
                for (int i = 0; i < param.Length; i++)
                {
                    // Each declared parameter name becomes a JSON key, so renaming a parameter of
                    // the calling method changes the field the server receives.
                    parms.Add(parmsTemp[i].Name, param[i]);
                }
            }

            // Login fields are added only when no argument of the same name was passed, so an
            // explicit org_id argument wins.
            if (GlobalData.LoginMessage != null)
            {
                // 添加通用服务信息
                if (!parms.ContainsKey("org_id")) parms.Add("org_id", GlobalData.LoginMessage.OrganizationID);
                if (!parms.ContainsKey("user_id")) parms.Add("user_id", GlobalData.LoginMessage.UserID);
                if (!parms.ContainsKey("shop_id")) parms.Add("shop_id", GlobalData.LoginMessage.ShopID);
            }

            //获取POS机唯一标识
            if (!parms.ContainsKey("ClientData")) parms.Add("ClientData", this.ClientData);

            // Authentication fields are recomputed per call and overwrite any same-named argument,
            // so the signature sent matches the timestamp sent.
            string appkey = "YOUR_APP_KEY";
            string timestamp = GetTimeStamp();
            string passkey = "YOUR_PASS_KEY";
            string signature = GetSignature(appkey, timestamp, passkey);

            if (parms.ContainsKey("appkey")) parms["appkey"] = appkey;
            else parms.Add("appkey", appkey);
            if (parms.ContainsKey("timestamp")) parms["timestamp"] = timestamp;
            else parms.Add("timestamp", timestamp);
            if (parms.ContainsKey("signature")) parms["signature"] = signature;
            else parms.Add("signature", signature);

            #endregion

            string requestPath = _RequestServerPath + methodPath;

            UrlCheck(ref requestPath);
            // The whole dictionary is serialized and UTF-8 encoded. ContentLength below uses this
            // byte count, so multi-byte text is sized correctly.
            var sendData = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(parms));
            HttpWebRequest request = WebRequest.Create(requestPath) as HttpWebRequest;
            request.Method = "POST";
            request.ContentLength = sendData.Length;
            request.ContentType = "application/json";
            //以下是关闭验证信息提示的设置
            request.KeepAlive = true;
            // With Expect: 100-continue off, the body goes out without waiting for an interim
            // reply. These ServicePoint settings are shared by other requests to the same host.
            request.ServicePoint.Expect100Continue = false;
            request.ServicePoint.ConnectionLimit = int.MaxValue;
            request.ServicePoint.UseNagleAlgorithm = false;
            // Without write buffering the body streams straight to the connection, which is why
            // ContentLength must be set before GetRequestStream.
            request.AllowWriteStreamBuffering = false;
            request.AuthenticationLevel = System.Net.Security.AuthenticationLevel.None;
            request.AutomaticDecompression = DecompressionMethods.None;

            // HttpWebRequest treats this value as milliseconds.
            request.Timeout = GlobalData.TimeOut;

            //写入内容
            if (sendData.Length != 0)
            {
                try
                {
                    using (Stream writer = request.GetRequestStream())
                    {
                        writer.Write(sendData, 0, sendData.Length);
                    }
                }
                catch (WebException ex)
                {
                    throw ex;
                }
            }
            return this.HttpRequest<T>(request);

        }

        /// <summary>
        /// 异步上传
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="method"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public async Task<T> PostAyns<T>(MethodBase method, params object[] param)
        {
            // 获取该方法请求地址
            string methodPath = GetRequstUrl(method.Name);

            if (string.IsNullOrEmpty(methodPath))
                throw new Exception("未指定【" + method.Name + "】方法路径！");

            #region 组装参数

            Dictionary<string, object> tmpParmDic = new Dictionary<string, object>();

            // 获取方法中的参数
            ParameterInfo[] parmsTemp = method.GetParameters();
            // Values are mapped only when both the declared parameters and the supplied values are
            // non-empty; otherwise only the common fields below are sent.
            if ((param != null && param.Length != 0) &&
                (parmsTemp != null && parmsTemp.Length != 0))
            {
                if (param.Length != parmsTemp.Length)
                    throw new Exception("【" + method.Name + "】方法调用参数不统一！");
                // Entries are added in parallel, so the lock guards the Dictionary. Array.IndexOf
                // recovers each parameter's position so it pairs with the right value, but
                // insertion order, and with it JSON key order, can vary.
                parmsTemp.AsParallel().ForAll(p =>
                {
                    lock (tmpParmDic)
                    {
                        tmpParmDic.Add(p.Name, param[Array.IndexOf(parmsTemp, p)]);
                    }
                });
            }
            // Only org_id and user_id are added here; shop_id is not part of this request.
            if (GlobalData.LoginMessage != null)
            {
                // 添加通用服务信息
                if (!tmpParmDic.ContainsKey("org_id"))
                    tmpParmDic.Add("org_id", GlobalData.LoginMessage.OrganizationID);

                if (!tmpParmDic.ContainsKey("user_id"))
                    tmpParmDic.Add("user_id", GlobalData.LoginMessage.UserID);
            }

            // ClientData here carries the BIOS-based identifier, not the hardware JSON that Post
            // sends.
            if (!tmpParmDic.ContainsKey("ClientData"))
                tmpParmDic.Add("ClientData", this.BIOSNumber);

            string appkey = "YOUR_APP_KEY";
            string timestamp = GetTimeStamp();
            string passkey = "YOUR_PASS_KEY";
            string signature = GetSignature(appkey, timestamp, passkey);

            if (tmpParmDic.ContainsKey("appkey"))
            {
                tmpParmDic["appkey"] = appkey;
            }
            else
            {
                tmpParmDic.Add("appkey", appkey);
            }
            if (tmpParmDic.ContainsKey("timestamp"))
            {
                tmpParmDic["timestamp"] = timestamp;
            }
            else
            {
                tmpParmDic.Add("timestamp", timestamp);
            }
            if (tmpParmDic.ContainsKey("signature"))
            {
                tmpParmDic["signature"] = signature;
            }
            else
            {
                tmpParmDic.Add("signature", signature);
            }
            #endregion

            string url = _RequestServerPath + methodPath;

            UrlCheck(ref url);

            try
            {
                // Flurl serializes the dictionary as the JSON body and deserializes the reply into
                // T. By default it throws FlurlHttpException on non-success status codes, which
                // the catch passes on to the caller.
                return await url.PostJsonAsync(tmpParmDic)
                                .ReceiveJson<T>();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 类型判定
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private static bool IsCustomType(Type type)
        {
            // True for classes, arrays and nullable value types. False for object itself, and for
            // primitives, string, DateTime, decimal and enums, which report their own or their
            // underlying type code.
            return type != typeof(object) ? Type.GetTypeCode(type) == TypeCode.Object : false;
        }

        /// <summary>
        /// 发出HttpRequest并返回服务器响应的对象
        /// </summary>
        /// <typeparam name="T">服务器响应对象</typeparam>
        /// <param name="request">http请求对象</param>
        /// <returns>返回服务器响应的对象，需要指定泛型类型</returns>
        public T HttpRequest<T>(HttpWebRequest request) where T : class
        {
            HttpWebResponse response = null;
            try
            {
                response = request.GetResponse() as System.Net.HttpWebResponse;
            }
            catch (WebException ex)
            {
                // A non-success status still carries the server's response, so an error body, such
                // as JSON returned with a 500, is read and deserialized like a normal reply.
                response = ex.Response as System.Net.HttpWebResponse;
            }

            // No response at all, as with a timeout or an unreachable host, yields null instead of
            // an exception.
            if (response == null)
            {
                return null;
            }

            string result;

            // The body is decoded as UTF-8 whatever charset the server declares.
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                result = reader.ReadToEnd();
            }
            T entity;
            try
            {
                entity = Json.ToObject<T>(result);
            }
            catch (Exception)
            {
                throw;
            }
            return entity;
        }

        /// <summary>
        /// json字符串转对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="json"></param>
        /// <returns></returns>
        public T ToObject<T>(string json)
        {
            // A null input gives default(T) without calling the deserializer.
            return json != null ? JsonConvert.DeserializeObject<T>(json) : default(T);
        }

        //判断字符串是否以http://或https://
        private void UrlCheck(ref string url)
        {
            if (!url.StartsWith("http://") && !url.StartsWith("https://")) url = "http://" + url;
        }

        /// <summary>
        /// Posts the fixed body {"value": "test"} and prints the reply to the console. Unlike
        /// HttpRequest, a non-success status surfaces here as a WebException from GetResponse.
        /// </summary>
        public void Request(string serviceAddress)
        {
            var rqst = (HttpWebRequest)WebRequest.Create(serviceAddress);
            rqst.Method = "POST";
            rqst.ContentType = "application/json";
            string Datastring = "{ " + "\"value\"" + ": " + "\"test\"" + "}";
            using (var streamWriter = new StreamWriter(rqst.GetRequestStream()))
            {
                streamWriter.Write(Datastring);
                streamWriter.Close();
            }

            var resp = (HttpWebResponse)rqst.GetResponse();
            using (var streamReader = new StreamReader(resp.GetResponseStream()))
            {
                string result = streamReader.ReadToEnd();
                Console.WriteLine(result);
            }
        }

        /// <summary>
        /// 获取请求参数字符串
        /// </summary>
        /// <param name="param">请求参数</param>
        /// <param name="url">请求路径</param>
        /// <returns></returns>
        private string GetParam(Dictionary<string, object> param, string url)
        {
            // Returning early keeps the trailing-character removal below from calling Substring on
            // an empty string, where it would throw.
            if (param == null || param.Count == 0)
                return "";

            string result = "";
            foreach (var item in param)
            {
                // Values use their ToString form without URL encoding. For example, {a:1, b:"x"}
                // builds "a=1&b=x&", and the next line drops the final "&".
                result += item.Key + "=" + item.Value + "&";
            }
            result = result.Substring(0, result.Length - 1);
            return result;
        }

        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="plainText">需加密的明文</param>
        /// <returns>加密后字符串</returns>
        public string MD5Encrypt(string plainText)
        {
            try
            {
                byte[] data = System.Text.Encoding.UTF8.GetBytes(plainText);
                System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] OutBytes = md5.ComputeHash(data);

                // BitConverter gives dash-separated uppercase pairs such as "0A-1B"; removing the
                // dashes leaves 32 uppercase hex characters.
                return BitConverter.ToString(OutBytes).Replace("-", "");
            }
            catch
            {
                // Any failure, including a null input rejected by GetBytes, returns an empty
                // string instead of throwing.
                return string.Empty;
            }
        }

        /// <summary>
        /// 请求方法路径的集合(【值】为调用API的方法路径，【键】为调用方法名)
        /// </summary>
        private ConcurrentDictionary<string, string> _dicFunctionUrls = null;

        /// <summary>
        /// 根据方法名返回服务地址
        /// </summary>
        /// <param name="functionName"></param>
        /// <returns></returns>
        protected string GetRequstUrl(string functionName)
        {
            // The map is built once on first use, so later changes to FunctionRequstUrl field
            // values are not seen by this instance.
            if (_dicFunctionUrls == null)
            {
                _dicFunctionUrls = new ConcurrentDictionary<string, string>();
                // 获取所有字段信息
                Dictionary<string, object> dic = GetFieldsValue<FunctionRequstUrl>(new FunctionRequstUrl());
                // 为集合赋值
                foreach (var temp in dic)
                {
                    // string.Concat turns a null field value into "", which callers treat the same
                    // as a missing name.
                    _dicFunctionUrls.AddOrUpdate(temp.Key, string.Concat(temp.Value), (key, value) => string.Concat(temp.Value));
                }
            }
            // The lookup is exact and case-sensitive. A miss yields string.Empty, which Post and
            // PostAyns reject with an exception.
            return _dicFunctionUrls.ContainsKey(functionName) ? _dicFunctionUrls[functionName] : string.Empty;
        }

        /// <summary>
        /// 获取类下所有字段的值(通过该方式可获取当前类是实例的静态成员及非静态成员的值到集合里)
        /// </summary>
        /// <typeparam name="TClass"></typeparam>
        /// <param name="tclass"></param>
        /// <returns></returns>
        private Dictionary<string, object> GetFieldsValue<TClass>(TClass tclass)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            Type type = typeof(TClass);
            // Gathers public and non-public, static and instance fields. For static fields,
            // GetValue ignores the instance argument.
            FieldInfo[] fieldIs = type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (FieldInfo x in fieldIs)
            {
                // A repeated name keeps its first value, so a field that hides an inherited one
                // does not raise a duplicate-key exception.
                if (!dic.ContainsKey(x.Name))
                {
                    // With a null instance, every field, static ones included, is recorded as
                    // null.
                    if (tclass != null)
                    {
                        dic.Add(x.Name, x.GetValue(tclass));
                    }
                    else
                    {
                        dic.Add(x.Name, null);
                    }
                }
            }
            return dic;
        }


        public void SetServerPathAndPort(string serverPath, int port)
        {
            _RequestServerPath = String.Format("{0}:{1}/", serverPath, port);
        }
        public void SetServerPath(string serverPath)
        {
            _RequestServerPath = serverPath;
        }

        public void SetApiKey(string key)
        {
            _ApiKey = key;
        }

        /// <summary>
        /// 获取签名
        /// </summary>
        /// <param name="appkey"></param>
        /// <param name="timestamp"></param>
        /// <param name="passkey"></param>
        /// <returns></returns>
        private string GetSignature(string appkey, string timestamp, string passkey)
        {
            MD5 md5Hash = MD5.Create();

            // The characters of the combined string are sorted by char code, so only the multiset
            // of characters affects the hash. For example, "b", "21" and "a" give "b21a", which
            // sorts to "12ab" before hashing.
            string encryptString = appkey + timestamp + passkey;

            //对字符串进行排序
            string sortString = string.Concat(encryptString.OrderBy(c => c));

            //计算 MD5 hash
            byte[] hash = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(sortString));

            StringBuilder sb = new StringBuilder();

            foreach (var item in hash)
            {
                // "X2" writes each of MD5's 16 bytes as two uppercase hex digits, giving a
                // 32-character signature.
                sb.Append(item.ToString("X2"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// 获取时间戳
        /// </summary>
        /// <returns></returns>
        private string GetTimeStamp()
        {
            // Measured from local DateTime.Now rather than UTC, so it differs from a Unix
            // timestamp by the machine's UTC offset. One second past local midnight on 1970-01-01
            // gives "1000", and Convert.ToInt64 rounds away fractional milliseconds.
            return (Convert.ToInt64((DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)).ToString();
        }
    }
}
