/*
 * Lazily created singleton that posts the current version as JSON to the address in the
 * UpdateInfoUrl app setting and deserializes the reply into UpdateResult<UpdateInfoModel>. Any
 * exception is logged and turned into null. UpdateResult carries the status code, message and
 * payload. UpdateInfoModel holds the three version parts, download address, notes, publisher and a
 * millisecond timestamp of the kind AnalysisHelper.ToConvertDatetime converts.
 */
using System;
using System.Configuration;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using OBTEDEX.Updater.Logs;

namespace OBTEDEX.Updater.Req
{
    /// <summary>
    /// :向升级服务器查询最新版本信息（地址取配置 UpdateInfoUrl）
    /// </summary>
    public class UpdateInfoReq
    {
        private static readonly object objLooker = new object();
        static UpdateInfoReq instance;
        private UpdateInfoReq()
        {

        }

        public static UpdateInfoReq Instance
        {
            get
            {
                lock (objLooker)
                {
                    if (instance == null)
                        instance = new UpdateInfoReq();
                    return instance;
                }
            }
        }

        /// <summary>
        /// :检查比当前版本新的升级包，失败返回null
        /// </summary>
        /// <param name="version">主程序版本（Major+Minor+Build 拼接）</param>
        public UpdateResult<UpdateInfoModel> CheckUpdateInfo(int version)
        {
            try
            {
                // Proxy null bypasses the system proxy; UTF-8 applies to both the request body and
                // the response string.
                using (var client = new WebClient { Proxy = null, Encoding = Encoding.UTF8 })
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    // The anonymous object serializes as {"version":N}, e.g. 123 gives
                    // {"version":123}; a missing UpdateInfoUrl setting raises an exception that
                    // the catch turns into null.
                    var result = client.UploadString(ConfigurationManager.AppSettings["UpdateInfoUrl"], "POST", JsonConvert.SerializeObject(new { version }));
                    // A reply with a non-zero code is still returned, so callers must check code
                    // as well as null.
                    return JsonConvert.DeserializeObject<UpdateResult<UpdateInfoModel>>(result);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(string.Format("获取版本信息失败：{0}", ex.Message), ex);
                // Network failures, HTTP error statuses and malformed JSON all end here with the
                // same null result.
                return null;
            }
        }
    }

    /// <summary>
    /// 服务器返回结果
    /// </summary>
    public class UpdateResult<T>
    {
        /// <summary>
        /// 状态码 0成功
        /// </summary>
        public int code { get; set; }
        public string message { get; set; }
        public T resultdata { get; set; }
    }

    /// <summary>
    /// 升级包信息
    /// </summary>
    public class UpdateInfoModel
    {
        public int update_major { get; set; }
        public int update_minor { get; set; }
        public int update_build { get; set; }
        /// <summary>
        /// 升级包下载地址
        /// </summary>
        public string update_down { get; set; }
        /// <summary>
        /// 更新内容
        /// </summary>
        public string update_info { get; set; }
        public string update_publisher { get; set; }
        /// <summary>
        /// 发布时间（毫秒时间戳）
        /// </summary>
        public long update_modified_time { get; set; }
    }
}
