using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

namespace Updater.Tests
{
    /// <summary>
    /// 升级程序（Updater）整体流程：替身升级服务器提供新版本 zip，按客户端传参方式启动升级程序（独立进程，放在 update 目录）。
    /// </summary>
    public class UpdaterTests
    {
        /// <summary>
        /// The test output directory. The updater binaries, its config and UpdateServer.exe are all
        /// copied or started from here.
        /// </summary>
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// On success, a.txt takes the zip's content and b.txt, which is not in the zip, stays as
        /// it was. The backup and cache folders under the root are gone, and the client has been
        /// started again.
        /// </summary>
        [Fact]
        public void Update_ReplacesFileRemovesBackupAndRestartsClient()
        {
            var root = Run(broken: false);
            Assert.Equal("new", File.ReadAllText(Path.Combine(root, "app", "a.txt")));
            Assert.Equal("keep", File.ReadAllText(Path.Combine(root, "app", "b.txt")));
            Assert.False(Directory.Exists(Path.Combine(root, "BackUp")));
            Assert.False(Directory.Exists(Path.Combine(root, "Cache")));
            Assert.True(File.Exists(Path.Combine(root, "app", "started.txt")));
            Directory.Delete(root, true);
        }

        /// <summary>
        /// With a zip whose second entry cannot be inflated, the app folder must end up as it was
        /// before. The client must still be restarted.
        /// </summary>
        [Fact]
        public void BrokenZip_RollsBackAppFolder()
        {
            var root = Run(broken: true);
            Assert.Equal("old", File.ReadAllText(Path.Combine(root, "app", "a.txt")));
            Assert.Equal("keep", File.ReadAllText(Path.Combine(root, "app", "b.txt")));
            Assert.False(File.Exists(Path.Combine(root, "app", "c.txt"))); // 升级包新增、解压了一半的文件不留下
            Assert.False(Directory.Exists(Path.Combine(root, "BackUp")));
            Assert.True(File.Exists(Path.Combine(root, "app", "started.txt")));
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Builds the whole scenario and returns its root folder so the caller can assert on it and
        /// then delete it.
        /// </summary>
        static string Run(bool broken)
        {
            // A GUID in the folder name gives each run its own tree, so tests cannot see each
            // other's files.
            var root = Path.Combine(Path.GetTempPath(), "updtest-" + Guid.NewGuid().ToString("N"));
            string app = Path.Combine(root, "app"), pkg = Path.Combine(root, "pkg"), update = Path.Combine(root, "update");
            Directory.CreateDirectory(app); Directory.CreateDirectory(pkg); Directory.CreateDirectory(update);
            File.WriteAllText(Path.Combine(app, "a.txt"), "old");
            File.WriteAllText(Path.Combine(app, "b.txt"), "keep");
            // 假客户端：被重新启动时写下标记
            File.WriteAllText(Path.Combine(app, "Client.exe"), "#!/bin/sh\necho started > \"$(dirname \"$0\")/started.txt\"\n");
            // The updater can only start the fake client if the shell script is executable.
            Process.Start("chmod", "+x " + Path.Combine(app, "Client.exe")).WaitForExit();

            // 新版本升级包：a.txt 改变；损坏包的第二个条目（新增的 c.txt）数据无法解压
            var zip = Path.Combine(pkg, "client.zip");
            using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                using (var w = new StreamWriter(archive.CreateEntry("a.txt").Open())) w.Write("new");
                if (broken) using (var w = new StreamWriter(archive.CreateEntry("c.txt").Open())) w.Write(new string('x', 200));
            }
            // Corrupts the first compressed byte of c.txt. ASCII decoding maps one byte to one
            // char, so IndexOf gives the byte offset of the name in the local file header. The two
            // bytes just before the name hold the extra-field length, so the data starts at name +
            // 5 (the length of "c.txt") + that length.
            if (broken)
            {
                var bytes = File.ReadAllBytes(zip);
                int name = Encoding.ASCII.GetString(bytes).IndexOf("c.txt");
                bytes[name + 5 + BitConverter.ToUInt16(bytes, name - 2)] = 0xFF; // 压缩数据首字节：无效的块类型
                File.WriteAllBytes(zip, bytes);
            }
            File.WriteAllText(Path.Combine(pkg, "update.json"),
                "{\"update_major\":1,\"update_minor\":0,\"update_build\":1,\"update_file\":\"client.zip\",\"update_info\":\"测试\",\"update_publisher\":\"测试\"}");

            // 升级程序按发布方式放在 update 目录，配置指向本次的替身端口
            var port = FreePort();
            // These are the updater and the assemblies it loads, copied into the update folder.
            foreach (var f in new[] { "OBTEDEX.Updater.exe", "NLog.dll", "Newtonsoft.Json.dll", "System.Resources.Extensions.dll", "System.Memory.dll",
                "System.Buffers.dll", "System.Runtime.CompilerServices.Unsafe.dll", "System.Numerics.Vectors.dll" })
                File.Copy(Path.Combine(Bin, f), Path.Combine(update, f));
            File.WriteAllText(Path.Combine(update, "OBTEDEX.Updater.exe.config"),
                File.ReadAllText(Path.Combine(Bin, "OBTEDEX.Updater.exe.config")).Replace("127.0.0.1:8090", "127.0.0.1:" + port));

            // The server takes the port and the package folder. The finally block kills it even
            // when an assertion inside fails.
            using (var server = Mono(Path.Combine(Bin, "UpdateServer.exe"), port + " \"" + pkg + "\""))
            {
                try
                {
                    WaitForPort(port);
                    // 参数与 Bussiness UpdateBusiness.Execute 相同：名称、路径、版本、进程名，UTF8 的 Base64
                    var args = string.Join(" ", new[] { "Client.exe", app + Path.DirectorySeparatorChar, "100", "FakeClient" + port }
                        .Select(s => Convert.ToBase64String(Encoding.UTF8.GetBytes(s))));
                    using (var updater = Mono(Path.Combine(update, "OBTEDEX.Updater.exe"), args))
                    {
                        // If the updater hangs for more than 60 s, it is killed and the test
                        // fails, so a run cannot block forever.
                        if (!updater.WaitForExit(60000)) { updater.Kill(); Assert.Fail("升级程序未退出"); }
                    }
                    // The client is started without waiting for it, so this polls for started.txt
                    // for up to 50 × 100 ms = 5 s.
                    for (int i = 0; i < 50 && !File.Exists(Path.Combine(app, "started.txt")); i++) System.Threading.Thread.Sleep(100);
                }
                finally { server.Kill(); }
            }
            return root;
        }

        static Process Mono(string exe, string args)
        {
            return Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + args) { UseShellExecute = false });
        }

        /// <summary>
        /// Port 0 makes the OS pick a free loopback port. The listener is stopped right away so the
        /// server can bind that port.
        /// </summary>
        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Tries to connect up to 100 times, 100 ms apart, so about 10 s in total. If no connection
        /// succeeds, it returns without throwing.
        /// </summary>
        static void WaitForPort(int port)
        {
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { System.Threading.Thread.Sleep(100); }
            }
        }
    }
}
