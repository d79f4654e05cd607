// 替身：短信平台网关（真实的第三方短信平台无法获得），回答 Util.Sms SmsSendingNew 发出的请求：
//  * 单条/模板短信：POST /send，表单 CorpID=&Pwd=&Mobile=手机号[,手机号…]&Content=<UTF-8 URL 编码>，
//    或（SendSms）同一地址的查询串 CorpID、Pwd、Mobile、Content（GBK 两次编码）、SvrType，正文为空；
//    回答 "代码,消息编号\r\n"（查询串方式只回答代码）：多个号码 0、单个号码 3（SmsReturnCodeEnumNew）。
//  * 群发：POST /group?pack=<GBK URL 编码的 JSON {cpid, cppwd, items:[{content, phone, extend, spnumber}]}>，回答 "0"。
//  错误时只回答代码：账户不存在 4，密码错误 5，内容为空 8，手机号有误 9。
// 每条发出的短信（每个号码一条）记为一行 JSON {msgId, mobile, content, serial} 追加到记录文件，并打印到控制台。
// 用法：mono SmsGateway.exe <端口> <账户CorpID> <密码> [记录文件，默认 sms-records.txt]，只监听 127.0.0.1。
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OBTEDEX.Stubs.SmsGateway
{
    class Program
    {
        static string corpId, password, recordFile;
        static long msgId = DateTime.Now.Ticks / 10000000;
        static readonly Encoding gbk = Encoding.GetEncoding("gbk");

        static void Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("用法：SmsGateway.exe <端口> <账户CorpID> <密码> [记录文件]");
                return;
            }
            corpId = args[1];
            password = args[2];
            recordFile = Path.GetFullPath(args.Length > 3 ? args[3] : "sms-records.txt");
            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", int.Parse(args[0])));
            listener.Start();
            Console.WriteLine("SmsGateway listening on 127.0.0.1:{0}, records {1}", args[0], recordFile);
            while (true)
            {
                var ctx = listener.GetContext();
                string answer;
                try
                {
                    string body;
                    using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                    answer = Handle(ctx.Request.Url.AbsolutePath.Trim('/'), HttpUtility.ParseQueryString(ctx.Request.Url.Query, Encoding.UTF8), body);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    answer = "-1";
                }
                var bytes = Encoding.UTF8.GetBytes(answer);
                ctx.Response.ContentType = "text/plain; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        static string Handle(string path, NameValueCollection query, string body)
        {
            if (path == "group")
            {
                var pack = JObject.Parse(GbkDecode(query["pack"] ?? "", 1));
                string code = Check((string)pack["cpid"], (string)pack["cppwd"]);
                if (code != null) return code;
                var items = pack["items"].Children().ToList();
                if (items.Any(p => !IsMobile((string)p["phone"]))) return "9";
                if (items.Any(p => string.IsNullOrEmpty((string)p["content"]))) return "8";
                foreach (var item in items)
                    Record(++msgId, (string)item["phone"], (string)item["content"], (string)item["spnumber"]);
                return "0";
            }
            if (path == "send")
            {
                bool fromQuery = string.IsNullOrWhiteSpace(body);
                var form = fromQuery ? query : HttpUtility.ParseQueryString(body, Encoding.UTF8);
                string code = Check(form["CorpID"], form["Pwd"]);
                if (code != null) return code;
                string content = fromQuery ? GbkDecode(form["Content"] ?? "", 2) : form["Content"];
                var mobiles = (form["Mobile"] ?? "").Split(',');
                if (mobiles.Any(p => !IsMobile(p))) return "9";
                if (string.IsNullOrEmpty(content)) return "8";
                long id = ++msgId;
                foreach (var mobile in mobiles)
                    Record(id, mobile, content, form["SvrType"]);
                // SendSms（查询串）只认数字应答；表单方式回答 "代码,消息编号"
                return (mobiles.Length > 1 ? "0" : "3") + (fromQuery ? "" : "," + id + "\r\n");
            }
            return "-1";
        }

        /// <summary>
        /// 核对账户：不存在 4，密码错误 5，正确返回 null
        /// </summary>
        static string Check(string account, string pwd)
        {
            if (account != corpId) return "4";
            if (pwd != password) return "5";
            return null;
        }

        static bool IsMobile(string mobile)
        {
            return mobile != null && Regex.IsMatch(mobile, @"^1\d{10}$");
        }

        /// <summary>
        /// 解开 GBK 的 URL 编码 times 次（群发 pack 编码一次，SendSms 的 Content 编码两次）
        /// </summary>
        static string GbkDecode(string text, int times)
        {
            for (int i = 0; i < times; i++) text = HttpUtility.UrlDecode(text, gbk);
            return text;
        }

        static void Record(long id, string mobile, string content, string serial)
        {
            string line = JsonConvert.SerializeObject(new { msgId = id, mobile, content, serial });
            lock (recordFile) File.AppendAllText(recordFile, line + Environment.NewLine, Encoding.UTF8);
            Console.WriteLine(line);
        }
    }
}
