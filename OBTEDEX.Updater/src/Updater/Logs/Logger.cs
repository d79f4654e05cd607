/*
 * Singleton wrapper around an NLog logger configured in code rather than from a config file,
 * writing every level to a daily file in the Logs folder under the application's base directory.
 */
using System;
using NLog;
using NLog.Config;
using NLog.Targets;

namespace OBTEDEX.Updater.Logs
{
    /// <summary>
    /// :升级程序日志（NLog，写入程序目录 Logs 下）
    /// </summary>
    public class Logger
    {
        private static readonly object objLooker = new object();
        static Logger instance;
        private readonly NLog.Logger logger;
        private Logger()
        {
            var config = new LoggingConfiguration();
            // A rule for all levels means Trace messages are written too.
            config.AddRuleForAllLevels(new FileTarget("file")
            {
                FileName = "${basedir}/Logs/Updater_${shortdate}.log",
                Layout = "${longdate} ${level} ${message} ${exception:format=tostring}"
            });
            // Uses a private LogFactory, so NLog's global LogManager configuration neither affects
            // nor is affected by this logger.
            logger = new LogFactory(config).GetLogger("OBTEDEX.Updater");
        }

        public static Logger Instance
        {
            get
            {
                lock (objLooker)
                {
                    if (instance == null)
                        instance = new Logger();
                    return instance;
                }
            }
        }

        public void Info(string message) { logger.Info(message); }

        public void Error(string message) { logger.Error(message); }

        /// <summary>
        /// NLog takes the exception first; the layout renders it with ToString, including the stack
        /// trace.
        /// </summary>
        public void Error(string message, Exception ex) { logger.Error(ex, message); }

        public void Trace(string message, Exception ex) { logger.Trace(ex, message); }
    }
}
