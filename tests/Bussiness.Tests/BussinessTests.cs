/*
 * Checks the Bussiness facade against its two layers. Reflection confirms that each facade
 * property holds the matching class from WebBussiness or LocalBussiness, except the ones expected
 * to be null. A throwaway HttpListener stands in for the backend, so the test can inspect the
 * posted JSON and return AjaxResult replies. A loopback port with no listener makes online calls
 * fail, so retail and recharge saves fall back to the local database. All tests share one
 * temporary SQLite file and one fixed login set in the static constructor. RequestTool's server
 * path is global, so each test sets it before its first call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;
using Xunit;

namespace Bussiness.Tests
{
    /// <summary>
    /// 业务门面(Bussiness)经反射连到线上层(WebBussiness)与本地层(LocalBussiness)
    /// </summary>
    public class BussinessTests
    {
        static BussinessTests()
        {
            // A fresh database file per run, so rows from one run never meet another's.
            OBTEDEX.SqlLite.Datainitializate.DataBaseFile = Path.Combine(Path.GetTempPath(), "bussiness-tests-" + Guid.NewGuid().ToString("N") + ".db");
            // The facade writes this login into posted bodies; the assertions below expect org 11
            // and shop 33.
            GlobalData.LoginMessage = new LoginReturnModel { OrganizationID = 11, UserID = 22, ShopID = 33 };
            // Creates the schema once, before the first test of the class runs.
            LocalBussiness.Instance.DataBaseInit.CreateDataBase();
        }

        [Fact]
        public void FacadeProperties_CreateTheClassOfTheirLayer()
        {
            AssertLayer(WebBussiness.Instance, "OBTEDEX.WindowsPOS.WebBussiness");
            // LocalBussiness 没有 OtherBackBusiness 类(门面改用 UpdateLocalDataBusiness.AddOtherBack)
            AssertLayer(LocalBussiness.Instance, "OBTEDEX.WindowsPOS.LocalBussiness", "OtherBackBusiness");
        }

        static void AssertLayer(object facade, string layer, params string[] missing)
        {
            // Names of null properties, compared with missing as a whole sequence, so an extra
            // null or an absent one fails.
            var nulls = new List<string>();
            foreach (PropertyInfo p in facade.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                object value = p.GetValue(facade);
                if (value == null) { nulls.Add(p.Name); continue; }
                // Compared ignoring case. Dropping the first letter of the interface name gives
                // the class name: a property typed IBrandBusiness must hold the class
                // BrandBusiness in the layer's namespace.
                Assert.Equal(layer + "." + p.PropertyType.Name.Substring(1), value.GetType().FullName, ignoreCase: true);
                // The class must also come from the assembly named after the layer, not merely
                // share its namespace.
                Assert.Equal(layer, value.GetType().Assembly.GetName().Name);
                Assert.IsAssignableFrom(p.PropertyType, value);
            }
            Assert.Equal(missing, nulls);
        }

        [Fact]
        public async Task OnlineFacade_PostsJsonAndReadsAjaxResult_ThenMirrorsLocally()
        {
            var posted = new List<KeyValuePair<string, JObject>>();
            // Every request is logged with its path and body. Each known path gets a canned
            // AjaxResult; any other path gets a 404.
            using (Serve(out string url, (path, body) =>
            {
                posted.Add(new KeyValuePair<string, JObject>(path, body));
                switch (path)
                {
                    case "/CommodityBrand/SaveBrand":
                        // The reply echoes the posted brand name, so the row mirrored locally can
                        // be checked against what was sent.
                        return "{\"type\":1,\"message\":\"\",\"resultdata\":{\"brand\":{\"brand_id\":9007199254740993,\"org_id\":11,\"brand_name\":\"" + body["brand"]["brand_name"] + "\",\"status\":1}}}";
                    case "/CommodityBrand/RemoveBrand":
                        return "{\"type\":1,\"message\":\"\",\"resultdata\":true}";
                    case "/Goods/AllGoodsGet":
                        return "{\"type\":1,\"message\":\"\",\"resultdata\":[{\"goods_id\":5,\"goods_name\":\"吡虫啉\",\"toxicity_grade_id\":\"9007199254740995\"},{\"goods_id\":6,\"toxicity_grade_id\":\"\"}]}";
                    case "/SysSmsSend/ConsumptionAyns":
                        return "{\"type\":1,\"message\":\"\",\"resultdata\":true}";
                }
                return null;
            }))
            {
                // Every facade call uses this one shared server path, so it is pointed at this
                // listener first.
                RequestTool.Instance.SetServerPath(url);

                var saved = BrandBusiness.Instance.SaveBrand(new base_brandEntity { brand_name = "绿农" });
                Assert.Equal(ResultType.success, saved.type);
                // 9007199254740993 is 2^53 + 1, which a double cannot hold exactly. The assertion
                // therefore holds only if the id stays a 64-bit integer from the reply to the
                // entity.
                Assert.Equal(9007199254740993L, saved.resultdata.brand.brand_id);
                JObject body = posted[0].Value;
                Assert.Equal("绿农", (string)body["brand"]["brand_name"]);
                // The entity passed in had only a name; org_id and shop_id sit at the top level of
                // the body and match the login from the static constructor.
                Assert.Equal(11L, (long)body["org_id"]);
                Assert.Equal(33L, (long)body["shop_id"]);
                Assert.False(string.IsNullOrEmpty((string)body["signature"]));
                // 线上成功后镜像到本地库
                var local = LocalBussiness.Instance.BaseDataBusiness.GetBaseBrandList("brand_id=9007199254740993");
                Assert.Equal("绿农", local.resultdata.Single().brand_name);

                var goods = GoodsBusiness.Instance.GetAllGoods("{}");
                // The id arrives as a JSON string and is read as a long; the empty string on the
                // second item becomes null.
                Assert.Equal(9007199254740995L, goods.resultdata[0].toxicity_grade_id);
                Assert.Null(goods.resultdata[1].toxicity_grade_id);

                // 异步(Flurl)请求按方法名 ConsumptionAyns 找到地址
                var sms = await WebBussiness.Instance.SmsBusiness.ConsumptionAyns(new mb_member_infoEntity { member_name = "张三" }, 33, 1, "一号店", 12.5m, 100m, "2024-05-01");
                Assert.True(sms.resultdata);
                // The last request is the SMS call, which carries the amount as consumptionMoney.
                Assert.Equal(12.5m, (decimal)posted.Last().Value["consumptionMoney"]);

                Assert.True(BrandBusiness.Instance.RemoveBrand(9007199254740993L).resultdata);
                // Removal posts the id under KeyValue, then also deletes the locally mirrored row.
                Assert.Equal((long)9007199254740993L, (long)posted.Last().Value["KeyValue"]);
                Assert.Empty(LocalBussiness.Instance.BaseDataBusiness.GetBaseBrandList("brand_id=9007199254740993").resultdata);
            }
        }

        [Fact]
        public void RetailFacade_SavesLocallyWhenServerUnreachable()
        {
            // 无人监听的端口：线上请求抛出异常，门面转存本地并标记离线
            RequestTool.Instance.SetServerPath("http://127.0.0.1:" + FreePort() + "/");
            // Goods 701 and 10 units of it in stock 9 are written straight into the local
            // database.
            DataBusiness.Instance.Insert(new GoodsEntity { goods_id = 701, org_id = 11, goods_name = "草甘膦", base_unit_id = 1 });
            DataBusiness.Instance.Insert(new StockQtyEntity { stock_qty_id = 702, goods_id = 701, org_id = 11, stock_id = 9, int_qty = 10 });
            var retail = new RetailEntity { org_id = 11, shop_id = 33, stock_id = 9, discount_rate = 100 };
            // Two at 5 make 10, paid in full by one account line of 10.
            var details = new List<RetailDetailEntity> { new RetailDetailEntity { goods_id = 701, unit_id = 1, qty = 2, sale_price = 5, cost_price = 3 } };
            var accounts = new List<RetailAccountEntity> { new RetailAccountEntity { pay_method = 0, pay_amount = 10 } };

            // Only retail, details and accounts are given; every other argument is null or 0.
            var saved = RetailBusiness.Instance.SaveRetailBillCheck(retail, details, accounts, null, null, 0, null, null, null);

            Assert.Equal(ResultType.success, saved.type);
            Assert.True(saved.IsOffLine);
            // The save writes the new bill id back into retail, and that id is used to read the
            // bill again.
            var read = RetailBusiness.Instance.RetailBillDataGet(retail.retail_id, false).resultdata;
            // paid_in equals the 10 paid by the single account line.
            Assert.Equal(10m, read.retail.paid_in);
            Assert.Equal(2m, read.listRetailDetail.Single().qty);
            Assert.Equal(10m, read.listRetailAccount.Single().pay_amount);
            // One offline upload entry, keyed by the local bill id; its server bill_id is still 0.
            var upload = UpdateLocalDataBusiness.Instance.SearchOfflineUploadInfo("offline_bill_id=" + retail.retail_id);
            Assert.Equal(0L, upload.resultdata.Single().bill_id);
        }

        [Fact]
        public void MemberRechargeFacade_SavedLocallyWhenServerUnreachable_IsMarkedOffline()
        {
            RequestTool.Instance.SetServerPath("http://127.0.0.1:" + FreePort() + "/");
            // Member 801 and card C802 exist only in the local database.
            DataBusiness.Instance.Insert(new mb_member_infoEntity { member_id = 801, org_id = 11, member_name = "李四", status = 0 });
            DataBusiness.Instance.Insert(new mb_cardEntity { card_id = 802, member_id = 801, card_no = "C802" });
            var saved = MemberBusiness.Instance.MemberRecharge(new mb_rechargeEntity { member_id = 801, recharge_org_id = 11, user_shop_id = 33, recharge_amount = 30 },
                new List<mb_recharge_accountEntity> { new mb_recharge_accountEntity { account_id = 1, pay_amount = 30 } }, null);
            // The facade's message becomes the failure text if the save did not succeed.
            Assert.True(saved.type == ResultType.success, saved.message);
            Assert.True(saved.IsOffLine);
        }

        static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port. Stopping at once leaves nothing
            // listening on it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// 127.0.0.1 上的小型 HttpListener：把 JSON 请求体交给 answer，返回其应答
        /// </summary>
        static IDisposable Serve(out string url, Func<string, JObject, string> answer)
        {
            // The same free-port step gives this listener its own address.
            url = "http://127.0.0.1:" + FreePort() + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    // GetContext throws once disposing the listener stops it, and that ends the
                    // loop.
                    try { ctx = listener.GetContext(); } catch { return; }
                    string text = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    // Each request body must be a JSON object, since it is parsed before answer
                    // sees it.
                    string reply = answer(ctx.Request.Url.AbsolutePath, JObject.Parse(text));
                    // A null reply means an unknown path, which gets a 404 with an empty body.
                    if (reply == null) ctx.Response.StatusCode = 404;
                    byte[] bytes = Encoding.UTF8.GetBytes(reply ?? "");
                    ctx.Response.ContentType = "application/json";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            });
            // Returned as IDisposable, so the caller's using block stops the listener.
            return listener;
        }
    }
}
