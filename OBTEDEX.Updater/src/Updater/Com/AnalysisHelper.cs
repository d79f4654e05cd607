/*
 * Lazily created singleton that decodes the updater's four Base64 startup arguments and converts
 * millisecond Unix timestamps to local time. Decoding problems are logged, not thrown, and leave
 * default values.
 */
using System;
using System.Text;
using OBTEDEX.Updater.Logs;

namespace OBTEDEX.Updater.Com
{
    /// <summary>
    /// :解析启动参数与时间戳的帮助类
    /// </summary>
    public class AnalysisHelper
    {
        private static readonly object objLooker = new object();
        static AnalysisHelper instance;
        private AnalysisHelper()
        {

        }

        public static AnalysisHelper Instance
        {
            get
            {
                // Locks on every access, so concurrent first calls create only one instance.
                lock (objLooker)
                {
                    if (instance == null)
                        instance = new AnalysisHelper();
                    return instance;
                }
            }
        }

        /// <summary>
        /// :解析主程序传入的参数（顺序同 UpdateBusiness.Execute：名称、路径、版本、进程名，均为UTF8的Base64）
        /// </summary>
        public void TakeArgs(out string mainApplicationName, out string mainApplicationPath, out int mainApplicationVersionValue, out string mainApplicationProcessName, string[] args)
        {
            // Outputs get defaults first, so the caller receives empty strings and version 0 after
            // an early return or a failed decode.
            mainApplicationName = mainApplicationPath = mainApplicationProcessName = string.Empty;
            mainApplicationVersionValue = 0;
            // Fewer than four arguments leaves the defaults; arguments beyond the fourth are
            // ignored.
            if (args == null || args.Length < 4)
            {
                Logger.Instance.Info("启动参数不完整");
                return;
            }
            try
            {
                mainApplicationName = FromBase64(args[0]);
                mainApplicationPath = FromBase64(args[1]);
                // A version text that is not an integer leaves 0 without raising an error.
                int.TryParse(FromBase64(args[2]), out mainApplicationVersionValue);
                mainApplicationProcessName = FromBase64(args[3]);
                Logger.Instance.Info(string.Format("主程序:{0} 路径:{1} 版本:{2} 进程:{3}", mainApplicationName, mainApplicationPath, mainApplicationVersionValue, mainApplicationProcessName));
            }
            catch (FormatException ex)
            {
                Logger.Instance.Error("启动参数解析失败", ex);
            }
        }

        /// <summary>
        /// :毫秒时间戳转本地时间，0 返回 default(DateTime)
        /// </summary>
        public DateTime ToConvertDatetime(long timeStamp)
        {
            // Negative timestamps are treated like 0 as well.
            if (timeStamp <= 0) return default(DateTime);
            // Example: 1500 adds 1.5 seconds to the Unix epoch in UTC before converting to the
            // machine's local time zone.
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(timeStamp).ToLocalTime();
        }

        private static string FromBase64(string value)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(value));
        }
    }
}
