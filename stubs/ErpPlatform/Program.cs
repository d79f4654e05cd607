// 替身：ERP 平台服务器（真实的 SSO、AMS 权限系统与平台/公共服务接口无法获得），供 OBTEDEX.ERP.PlatformApi 调用。
// 一个端口上同时回答三类表单 POST（application/x-www-form-urlencoded，字段作 URL 编码）：
//  * 平台/公共服务接口（RequestTool，路由见 ERP.PlatformApi FunctionRequstUrl）：核对 apiKey 与签名
//    sign = Base64(HMAC-SHA1(apiKey, 按字段名排序后各值相连))，其中 '+' '/' 换成 timestamp、去掉 '='；
//    回答 {status, code:"1", msg, result}（分页：result = {total, per_page, current_page, last_page, data}）。
//  * AMS 权限系统（AmsRequestTool，Role/*）：核对 SystemPer，回答 {status, code, msg, result}。
//  * SSO（SsoRequestTool，Home/ApiLogin、Home/Authorization）：账号密码换 Token，Token 换登录信息。
// 数据取自同目录的 erp-data.json（机构、部门、用户、员工、角色、apiKey、systemPer）。
// 用法：mono ErpPlatform.exe <端口> [数据文件]，只监听 127.0.0.1。
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OBTEDEX.Stubs.ErpPlatform
{
    class Program
    {
        static JObject data;
        static readonly ConcurrentDictionary<string, JToken> tokens = new ConcurrentDictionary<string, JToken>();

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8095;
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "erp-data.json");
            data = JObject.Parse(File.ReadAllText(file));
            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("ErpPlatform listening on 127.0.0.1:{0}, data {1}", port, file);
            while (true)
            {
                var ctx = listener.GetContext();
                string answer;
                try
                {
                    string body;
                    using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                    answer = JsonConvert.SerializeObject(Handle(ctx.Request.Url.AbsolutePath.Trim('/'), ParseForm(body)));
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    answer = JsonConvert.SerializeObject(Fail("500", ex.Message));
                }
                var bytes = Encoding.UTF8.GetBytes(answer);
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        /// <summary>
        /// ERP.PlatformApi 的表单作 URL 编码：按 '&' 与第一个 '=' 拆分后解码
        /// </summary>
        static Dictionary<string, string> ParseForm(string body)
        {
            var form = new Dictionary<string, string>();
            foreach (var pair in body.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = pair.IndexOf('=');
                form[WebUtility.UrlDecode(i < 0 ? pair : pair.Substring(0, i))] = i < 0 ? "" : WebUtility.UrlDecode(pair.Substring(i + 1));
            }
            return form;
        }

        static object Handle(string path, Dictionary<string, string> f)
        {
            if (path.StartsWith("Home/")) return Sso(path, f);
            if (path.StartsWith("Role/")) return Ams(path, f);
            return Platform(path, f);
        }

        static object Ok(object result) { return new { status = true, code = "1", msg = "success", result }; }
        static object Fail(string code, string msg) { return new { status = false, code, msg, result = (object)null }; }

        static string Get(Dictionary<string, string> f, string key) { string v; return f.TryGetValue(key, out v) ? v : ""; }
        static IEnumerable<JToken> Rows(string name) { return data[name].Children(); }
        static bool Is(JToken row, string field, string value) { return string.IsNullOrEmpty(value) || (string)row[field] == value; }
        static HashSet<string> Ids(string list) { return new HashSet<string>(list.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)); }

        static object Sso(string path, Dictionary<string, string> f)
        {
            if (Get(f, "SystemPer") != (string)data["systemPer"]) return Fail("403", "系统标识错误");
            if (path == "Home/ApiLogin")
            {
                var user = Rows("users").FirstOrDefault(u => (string)u["login_account"] == Get(f, "login_account") && (string)u["login_password"] == Get(f, "login_password"));
                if (user == null) return Fail("401", "账号或密码错误");
                string token = Guid.NewGuid().ToString("N");
                tokens[token] = user;
                return new { Token = token };
            }
            if (path == "Home/Authorization")
            {
                JToken user;
                if (!tokens.TryGetValue(Get(f, "token"), out user)) return Fail("401", "登录已失效");
                var org = Rows("orgs").First(o => (string)o["org_id"] == (string)user["org_id"]);
                long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                return new
                {
                    userInfo = new { user_id = user["id"], emp_id = user["emp_id"], org_id = user["org_id"], org_name = org["org_name"], login_account = user["login_account"], full_name = user["full_name"] },
                    maxInactiveIntervalInSeconds = 1800, creationTime = now, lastAccessedTime = now
                };
            }
            return Fail("404", "未提供的接口：" + path);
        }

        static object Ams(string path, Dictionary<string, string> f)
        {
            if (Get(f, "SystemPer") != (string)data["systemPer"]) return Fail("403", "系统标识错误");
            string orgId = Get(f, "OrgId");
            switch (path)
            {
                case "Role/GetRoleList":
                    {
                        var roles = Rows("roles").Where(r => Is(r, "orgId", orgId)).ToList();
                        Func<string, List<JObject>> tree = null;
                        tree = parent => roles.Where(r => (string)r["parentId"] == parent).Select(r =>
                        {
                            var node = (JObject)r.DeepClone();
                            node["children"] = new JArray(tree((string)r["roleId"]));
                            return node;
                        }).ToList();
                        string top = roles.Any(r => (string)r["parentId"] == "0") ? "0" : (string)roles.Select(r => r["parentId"]).FirstOrDefault(p => !roles.Any(r => (string)r["roleId"] == (string)p));
                        return Ok(tree(top));
                    }
                case "Role/GetRole":
                    {
                        var role = Rows("roles").FirstOrDefault(r => (string)r["roleId"] == Get(f, "RoleId"));
                        return role == null ? Fail("404", "角色不存在") : Ok(role);
                    }
                case "Role/GetUserRole":
                    {
                        var userIds = Ids(Get(f, "UserIds") == "" ? Get(f, "UserId") : Get(f, "UserIds"));
                        return Ok(Rows("users").Where(u => userIds.Contains((string)u["id"])).Select(u => new
                        {
                            userId = u["id"],
                            userRoleLists = Rows("roles").Where(r => Ids((string)u["role_ids"]).Contains((string)r["roleId"]))
                                .Select(r => new { roleId = r["roleId"], name = r["name"], roleCode = r["roleCode"] })
                        }));
                    }
            }
            return Fail("404", "未提供的接口：" + path);
        }

        static object Platform(string path, Dictionary<string, string> f)
        {
            if (Get(f, "apiKey") != (string)data["apiKey"]) return Fail("401", "apiKey 错误");
            string timestamp = Get(f, "timestamp");
            string text = string.Concat(f.Where(p => p.Key != "sign").OrderBy(p => p.Key).Select(p => p.Value));
            string sign;
            using (var hmac = new HMACSHA1(Encoding.UTF8.GetBytes(Get(f, "apiKey"))))
                sign = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("+", timestamp).Replace("/", timestamp).Replace("=", "");
            if (sign != Get(f, "sign")) return Fail("402", "签名错误");

            switch (path)
            {
                case "org/user/list":
                    {
                        var ids = Ids(Get(f, "ids"));
                        string keyword = Get(f, "keyword");
                        var users = Rows("users").Where(u => Is(u, "org_id", Get(f, "org_id")) && Is(u, "status", Get(f, "status"))
                            && Is(u, "login_account", Get(f, "login_account")) && Is(u, "full_name", Get(f, "full_name"))
                            && (ids.Count == 0 || ids.Contains((string)u["id"]))
                            && (keyword == "" || ((string)u["full_name"]).Contains(keyword) || ((string)u["login_account"]).Contains(keyword)));
                        return Ok(Page(users.Select(UserView), f));
                    }
                case "org/user/info":
                    {
                        var user = Rows("users").FirstOrDefault(u => (string)u["id"] == Get(f, "id"));
                        return user == null ? Fail("404", "用户不存在") : Ok(UserView(user));
                    }
                case "employee/list":
                    {
                        string name = Get(f, "emp_name") + Get(f, "keyword");
                        var emps = Rows("employees").Where(e => Is(e, "org_id", Get(f, "org_id")) && Is(e, "status", Get(f, "status"))
                            && Is(e, "dept_id", Get(f, "dept_id")) && Is(e, "emp_code", Get(f, "emp_code")) && Is(e, "emp_mobile", Get(f, "emp_mobile"))
                            && (name == "" || ((string)e["emp_name"]).Contains(name)));
                        return Ok(Page(emps.Select(EmployeeView), f));
                    }
                case "employee/info":
                    {
                        var emp = Rows("employees").FirstOrDefault(e => (string)e["emp_id"] == Get(f, "emp_id"));
                        return emp == null ? Fail("404", "员工不存在") : Ok(EmployeeView(emp));
                    }
                case "organization/getInfo":
                    {
                        var org = Rows("orgs").FirstOrDefault(o => (string)o["org_id"] == Get(f, "org_id"));
                        return org == null ? Fail("404", "机构不存在") : Ok(org);
                    }
                case "organization/index":
                    return Ok(Rows("orgs").Select(o => new { id = o["org_id"], name = o["org_name"], parent_id = o["parent_id"], type = "org" })
                        .Concat(Rows("depts").Select(d => new { id = d["dept_id"], name = d["dept_name"], parent_id = d["org_id"], type = "dept" })));
                case "role/getUserRoles":
                    {
                        var userIds = Ids(Get(f, "user_ids"));
                        var list = Rows("users").Where(u => userIds.Contains((string)u["id"])).SelectMany(u => Rows("roles")
                            .Where(r => Ids((string)u["role_ids"]).Contains((string)r["roleId"]))
                            .Select(r => new { user_id = u["id"], role_id = r["roleId"], role_name = r["name"] })).ToList();
                        return Ok(new { total = list.Count, data = list });
                    }
                case "role/getRoleUserList":
                    {
                        var roleIds = Ids(Get(f, "role_ids"));
                        var list = Rows("users").SelectMany(u => Ids((string)u["role_ids"]).Where(roleIds.Contains)
                            .Select(r => new { role_id = long.Parse(r), user_id = u["id"], full_name = u["full_name"] })).ToList();
                        return Ok(new { total = list.Count, data = list });
                    }
            }
            return Fail("404", "未提供的接口：" + path);
        }

        static object UserView(JToken u)
        {
            var org = Rows("orgs").FirstOrDefault(o => (string)o["org_id"] == (string)u["org_id"]);
            return new { id = u["id"], org_id = u["org_id"], org_name = org?["org_name"], login_account = u["login_account"], full_name = u["full_name"], mobile = u["mobile"], emp_id = u["emp_id"], role_ids = u["role_ids"], status = u["status"] };
        }

        static object EmployeeView(JToken e)
        {
            var view = (JObject)e.DeepClone();
            view["org_name"] = Rows("orgs").Where(o => (string)o["org_id"] == (string)e["org_id"]).Select(o => o["org_name"]).FirstOrDefault();
            view["dept_name"] = Rows("depts").Where(d => (string)d["dept_id"] == (string)e["dept_id"]).Select(d => d["dept_name"]).FirstOrDefault();
            return view;
        }

        /// <summary>
        /// 按 page（从1起）、limit（默认10）分页
        /// </summary>
        static object Page<T>(IEnumerable<T> rows, Dictionary<string, string> f)
        {
            var list = rows.ToList();
            int page, limit;
            if (!int.TryParse(Get(f, "page"), out page) || page < 1) page = 1;
            if (!int.TryParse(Get(f, "limit"), out limit) || limit < 1) limit = 10;
            return new { total = list.Count, per_page = limit, current_page = page, last_page = Math.Max(1, (list.Count + limit - 1) / limit), data = list.Skip((page - 1) * limit).Take(limit) };
        }
    }
}
