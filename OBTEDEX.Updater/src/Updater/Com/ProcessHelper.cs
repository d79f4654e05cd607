/*
 * Starts, checks and ends processes for the updater, looking them up by process name or by id.
 * Failures are logged through Logger.Instance and turned into false or a silent return.
 * StartProcess does nothing when a process with the given name is already running, and
 * CloseProcess by name counts "nothing running" as success.
 */
using System;
using System.Diagnostics;
using System.Linq;
using OBTEDEX.Updater.Logs;

namespace OBTEDEX.Updater.Com
{
    /// <summary>
    /// :操作进程的帮助类
    /// </summary>
    public static class ProcessHelper
    {
        /// <summary>
        /// :关闭一个正在使用的进程
        /// </summary>
        /// <param name="strProcessName">进程名称</param>
        public static bool CloseProcess(string strProcessName)
        {
            if (string.IsNullOrEmpty(strProcessName)) return false;
            try
            {
                // A name with no running process counts as already closed; names are matched as
                // GetProcessesByName expects, without the ".exe" extension.
                if (!IsExists(strProcessName)) return true;
                Process[] ps = Process.GetProcessesByName(strProcessName);
                if (ps == null || ps.Length == 0) return true;
                // Every process with that name is killed without waiting for it to exit; only
                // InvalidOperationException is caught, so other exceptions from Kill, such as
                // access denied, reach the caller.
                ps.ToList().ForEach(p =>
                {
                    p.Kill();
                });
                return true;
            }
            catch (InvalidOperationException ex)
            {
                Logger.Instance.Trace(ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// : 打开一个进程
        /// </summary>
        /// <param name="strProcessFilePath">要打开的进程的路径</param>
        public static bool StartProcess(string strProcessFilePath, string processName, string args = "")
        {
            // The running check uses processName, not the file path, so an already-running
            // instance makes this return true without starting another.
            if (IsExists(processName)) return true;
            if (string.IsNullOrWhiteSpace(strProcessFilePath))
            {
                Logger.Instance.Error("strProcessFilePath 不能为空");
                return false;
            }
            ProcessStartInfo info = new ProcessStartInfo() { FileName = strProcessFilePath, WindowStyle = ProcessWindowStyle.Normal };
            if (!string.IsNullOrWhiteSpace(args))
            {
                info.Arguments = args;
            }
            try
            {
                Process.Start(info);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// : 某一个主程序正在运行吗
        /// </summary>
        /// <param name="strProcessName"></param>
        /// <returns></returns>
        public static bool IsExists(string strProcessName)
        {
            if (string.IsNullOrEmpty(strProcessName)) return false;
            try
            {
                Process[] ps = Process.GetProcessesByName(strProcessName);
                return ps.Any();
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// :根据主程序的进程Id终止主程序的运行
        /// </summary>
        /// <param name="processId"></param>
        public static void CloseProcess(int processId)
        {
            // -1 means no process id was supplied. An id with no running process makes
            // GetProcessById throw, and that is caught and logged.
            if (processId == -1) return;
            try
            {
                var p = Process.GetProcessById(processId);
                if (p != null)
                    p.Kill();
            }
            catch (Exception ex)
            {
                Logger.Instance.Error(ex.Message, ex);
            }
        }
    }
}
