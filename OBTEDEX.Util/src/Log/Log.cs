/*
 * Minimal file logger. LogFactory returns a new Log on each call, named by a type's full name or
 * by a given string. Each Log appends timestamped lines to one file per local day under Logs in
 * the program directory. All instances share a static lock around the append, so lines from
 * different loggers in one process don't interleave, and any failure while writing is swallowed.
 */
using System;
using System.IO;

namespace OBTEDEX.Util.Log
{
    /// <summary>
    /// 日志工厂
    /// </summary>
    public static class LogFactory
    {
        public static Log GetLogger(Type type)
        {
            // No caching is done: every call builds a fresh Log.
            return new Log(type.FullName);
        }

        public static Log GetLogger(string name)
        {
            return new Log(name);
        }
    }

    /// <summary>
    /// 日志：写到程序目录 Logs\yyyy-MM-dd.log
    /// </summary>
    public class Log
    {
        private static readonly object FileLock = new object();
        private readonly string _name;

        public Log(string name)
        {
            _name = name;
        }

        public void Info(string message)
        {
            Write("INFO", message, null);
        }

        public void Error(string message)
        {
            Write("ERROR", message, null);
        }

        public void Error(Exception exception)
        {
            // The exception's Message becomes the line text, and the full exception follows on the
            // next line.
            Write("ERROR", exception == null ? string.Empty : exception.Message, exception);
        }

        public void Error(string message, Exception exception)
        {
            Write("ERROR", message, exception);
        }

        private void Write(string level, string message, Exception exception)
        {
            // The try also covers formatting and folder creation, so no logging failure reaches
            // the caller.
            try
            {
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
                // A line holds the time to milliseconds, the level, the logger name and the
                // message. When an exception is present, its ToString (type, message and stack)
                // follows on the next line.
                string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2} - {3}{4}{5}", DateTime.Now, level, _name, message,
                    Environment.NewLine, exception == null ? string.Empty : exception + Environment.NewLine);
                lock (FileLock)
                {
                    Directory.CreateDirectory(folder);
                    // The file name comes from DateTime.Now at write time, so the first write
                    // after midnight starts a new file during a run.
                    File.AppendAllText(Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + ".log"), line);
                }
            }
            catch (Exception)
            {
                //日志写不进去时不影响业务
            }
        }
    }
}
