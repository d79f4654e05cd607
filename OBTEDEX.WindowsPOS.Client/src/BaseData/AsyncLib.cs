/*
 * Runs an action on a thread-pool thread and awaits it, so callers get a task they can await
 * without blocking.
 */
using System;
using System.Threading.Tasks;
using OBTEDEX.Util.Log;

namespace OBTEDEX.WindowsPOS.Client.BaseData
{
/// <summary>
    /// Task异常处理
    /// </summary>
    public class AsyncLib
    {
        /// <summary>
        /// 异步执行方法，自记录错误，不抛异常
        /// </summary>
        public async static Task Work(Action work)
        {
            await Task.Run(() =>
            {
                try
                {
                    work();
                }
                catch (Exception ex)
                {
                    // The exception is logged and swallowed, so the task from Work completes
                    // normally even when the action fails.
                    LogFactory.GetLogger(typeof(AsyncLib)).Error(ex.Message, ex);
                }
            });
        }
    }
}
