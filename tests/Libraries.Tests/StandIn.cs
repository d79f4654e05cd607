/*
 * The constructor polls up to 100 times, 100 ms apart, so it waits about ten seconds at most. A
 * child that never accepts a connection is killed before TimeoutException is thrown, so callers
 * need no cleanup of their own on that path. The static constructor runs once, before the first
 * instance is built.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace OBTEDEX.Libraries.Tests
{
    /// <summary>
    /// 在 127.0.0.1 上以 mono 启动 bin/ 里的替身程序，等端口可连后返回；Dispose 时结束它
    /// </summary>
    sealed class StandIn : IDisposable
    {
        readonly Process process;

        // 先在测试线程读一次配置，再启动会并发读取配置的短信/网络代码（Mono 下并发首次读取不可靠）
        static StandIn() { Util.Config.GetValue("CacheType"); }

        public StandIn(string exe, int port, string args)
        {
            // The path is quoted so that a base directory with spaces stays one argument. The port
            // always comes first, and an empty args leaves only a trailing space.
            process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe) + "\" " + port + " " + args) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                // Returning inside the using disposes the probe client first. A refused connection
                // raises SocketException, which is the only exception the loop swallows.
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            Dispose();
            throw new TimeoutException(exe + " 未能启动");
        }

        public void Dispose()
        {
            // HasExited stops Kill from being called on a child that has already quit. WaitForExit
            // then blocks until the process is gone, so a following StandIn on the same port
            // starts only after this one has ended.
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
        }
    }
}
