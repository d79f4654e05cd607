// 替身：门店后台服务器（OBTEDEX 的门店后台，客户端设置 OBTEDEXApiUrl 所指，无法获得）。
// 回答 WebBussiness 线上业务提交的每个地址（WebBussiness FunctionRequstUrl）：JSON POST，请求体为 WebBussiness 方法的形参名与值，
// 另有 org_id/user_id/shop_id、ClientData、appkey/timestamp/signature；回答为 AjaxResult<T> 的 JSON。
// 数据存在替身自己的 SQLite 库里：LocalBussiness 本地层有同名方法的在该库上调用它（Routes），其余由 Handlers 计算。
// 用法：mono bin/PosApiServer.exe [端口，默认 8080] [--test]，只监听 127.0.0.1。
// 数据文件为程序目录下 PosApiServer/operators.json；库为同目录 PosApiServer.db（--test 时为临时目录中的新库）。
// 只有 --test 启动时才提供 POST /test/paid {"orgCode"} 把该组织的门店标为已付费，供测试登录；
// 以及 POST /test/smspaid {"orderNo"} 把短信套餐订单标为已付款（门店短信余额随之增加）。
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using OBTEDEX.WindowsPOS.CommomData;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.Stubs.PosApiServer
{
    class Program
    {
        static bool test;
        static HttpListener main;

        static void Main(string[] args)
        {
            int port = args.Length > 0 && args[0] != "--test" ? int.Parse(args[0]) : 8080;
            test = args.Contains("--test");
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PosApiServer");
            string db = test ? Path.Combine(Path.GetTempPath(), "PosApiServer-" + Guid.NewGuid().ToString("N") + ".db") : Path.Combine(folder, "PosApiServer.db");
            Store.Init(Path.Combine(folder, "operators.json"), db);
            // LocalBussiness 有几处在保存后再调线上业务取服务器数据（如供应商往来余额）：替身里指向自己的第二个端口，
            // 由另一线程回答（此时外层请求正等待它，不会同时处理两个请求）
            Routes.Build();
            var inner = new TcpListener(IPAddress.Loopback, 0);
            inner.Start();
            int innerPort = ((IPEndPoint)inner.LocalEndpoint).Port;
            inner.Stop();
            var nested = new HttpListener();
            nested.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", innerPort));
            nested.Start();
            new Thread(() => Serve(nested)) { IsBackground = true }.Start();
            RequestTool.Instance.SetServerPath(string.Format("http://127.0.0.1:{0}/", innerPort));

            var listener = main = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("PosApiServer listening on 127.0.0.1:{0}, database {1}", port, db);
            // LocalBussiness 通过全局登录信息取组织、门店、操作员，所以请求逐个处理
            Serve(listener);
        }

        static void Serve(HttpListener listener)
        {
            while (true)
            {
                var ctx = listener.GetContext();
                var login = GlobalData.LoginMessage;
                try { Handle(ctx); }
                catch (Exception ex) { Console.WriteLine(ex); ctx.Response.StatusCode = 500; }
                try { ctx.Response.Close(); } catch { }
                if (listener != main) GlobalData.LoginMessage = login;
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.Trim('/');
            JObject body;
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
            {
                string text = reader.ReadToEnd();
                body = string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
            }
            if (path.Equals("test/paid", StringComparison.OrdinalIgnoreCase))
            {
                if (!test) { ctx.Response.StatusCode = 404; return; }
                var org = Store.Db.GetListWhere<StubOrganization>("org_code=@code", Store.Args("code", (string)body["orgCode"] ?? "")).FirstOrDefault();
                if (org == null) { ctx.Response.StatusCode = 404; return; }
                foreach (var shop in Store.Db.GetListWhere<StubShop>("org_id=@org", Store.Args("org", org.org_id))) Store.PaidShops.Add(shop.shop_id);
                Write(ctx, new { paid = true });
                return;
            }
            if (path.Equals("test/smspaid", StringComparison.OrdinalIgnoreCase))
            {
                // 测试专用：把短信套餐订单标为已付款（付款本由计费方确认）
                if (!test || !Handlers.MarkSmsOrderPaid((string)body["orderNo"])) { ctx.Response.StatusCode = 404; return; }
                Write(ctx, new { paid = true });
                return;
            }
            Store.SetContext(body);
            Func<JObject, object> handler;
            Route route;
            object result;
            try
            {
                if (Handlers.Table.TryGetValue(path, out handler))
                    result = handler(body);
                else if ((route = Routes.Find(path, body)) == null)
                {
                    ctx.Response.StatusCode = 404;
                    return;
                }
                else if (route.Local != null)
                    result = Routes.InvokeLocal(route, body);
                else
                    result = new AjaxResult<object> { type = ResultType.error, code = (int)ResultType.error, message = "服务器替身不提供接口：" + path };
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0}: {1}", path, ex);
                result = new AjaxResult<object> { type = ResultType.error, code = (int)ResultType.error, message = ex.Message };
            }
            Write(ctx, result);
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
