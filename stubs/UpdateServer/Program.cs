// 替身：OBTEDEX 的升级服务器（真实服务器无法获得）。
// 供 Updater 升级程序 UpdateInfoReq.CheckUpdateInfo（POST {version} 到 UpdateInfo/GetUpdateInfo，
// 返回 {code, message, resultdata:{update_major, update_minor, update_build, update_down, update_info,
// update_publisher, update_modified_time}}）、下载升级包，以及客户端 WebBussiness UpdateBusiness.IsAvailable
// （POST {customVersion,...} 到 UpdateInfo/CheckUpdateInfo，返回 AjaxResult<bool>）。
// 最新版本取自所服务目录中的 update.json，升级包为该目录中 update_file 所指的 zip。
// 用法：mono UpdateServer.exe <端口> [目录，默认 stubs/UpdateServer/package]，只监听 127.0.0.1。
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OBTEDEX.Stubs.UpdateServer
{
    class Program
    {
        static string folder;

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            folder = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine("stubs", "UpdateServer", "package"));
            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("UpdateServer listening on 127.0.0.1:{0}, folder {1}", port, folder);
            while (true)
            {
                var ctx = listener.GetContext();
                try { Handle(ctx, port); }
                catch (Exception ex) { Console.WriteLine(ex); ctx.Response.StatusCode = 500; }
                ctx.Response.Close();
            }
        }

        static void Handle(HttpListenerContext ctx, int port)
        {
            var path = ctx.Request.Url.AbsolutePath.Trim('/');
            var info = JObject.Parse(File.ReadAllText(Path.Combine(folder, "update.json")));
            // 版本号与客户端相同：Major、Minor、Build 直接拼接成整数
            int newest = int.Parse(string.Format("{0}{1}{2}", (int)info["update_major"], (int)info["update_minor"], (int)info["update_build"]));
            var zip = Path.Combine(folder, (string)info["update_file"] ?? "");
            if (path.Equals("UpdateInfo/CheckUpdateInfo", StringComparison.OrdinalIgnoreCase))
            {
                int customVersion = (int?)ReadBody(ctx)["customVersion"] ?? 0;
                Write(ctx, new { code = 0, message = "", resultdata = newest > customVersion && File.Exists(zip) });
            }
            else if (path.Equals("UpdateInfo/GetUpdateInfo", StringComparison.OrdinalIgnoreCase))
            {
                int version = (int?)ReadBody(ctx)["version"] ?? 0;
                if (newest <= version || !File.Exists(zip))
                {
                    Write(ctx, new { code = 1, message = "当前已是最新版本" });
                    return;
                }
                info["update_down"] = string.Format("http://127.0.0.1:{0}/{1}", port, Uri.EscapeDataString(Path.GetFileName(zip)));
                info["update_modified_time"] = (long)(File.GetLastWriteTimeUtc(zip) - new DateTime(1970, 1, 1)).TotalMilliseconds;
                Write(ctx, new { code = 0, message = "", resultdata = info });
            }
            else if (Uri.UnescapeDataString(path) == Path.GetFileName(zip) && File.Exists(zip))
            {
                var bytes = File.ReadAllBytes(zip);
                ctx.Response.ContentType = "application/zip";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            else
                ctx.Response.StatusCode = 404;
        }

        static JObject ReadBody(HttpListenerContext ctx)
        {
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
            {
                var body = reader.ReadToEnd();
                return string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);
            }
        }

        static void Write(HttpListenerContext ctx, object data)
        {
            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data));
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
