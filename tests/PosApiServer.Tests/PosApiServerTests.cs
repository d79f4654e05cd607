using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;
using Xunit;

namespace PosApiServer.Tests
{
    /// <summary>
    /// 启动门店后台替身（mono bin/PosApiServer.exe 端口 --test），客户端业务门面(001)经线上层(011)连到它
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public readonly string Url;
        readonly Process _server;

        public ServerFixture()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            _server = Process.Start(new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PosApiServer.exe") + " " + port + " --test") { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try { using (var c = new TcpClient()) { c.Connect(IPAddress.Loopback, port); break; } }
                catch (SocketException) { System.Threading.Thread.Sleep(200); }
            }
            RequestTool.Instance.SetServerPath(Url);
            OBTEDEX.SqlLite.Datainitializate.DataBaseFile = Path.Combine(Path.GetTempPath(), "posapi-tests-" + Guid.NewGuid().ToString("N") + ".db");
            LocalBussiness.Instance.DataBaseInit.CreateDataBase();
        }

        /// <summary>测试专用：把组织的门店标为已付费</summary>
        public void MarkPaid(string orgCode)
        {
            using (var web = new WebClient())
                web.UploadData(Url + "test/paid", Encoding.UTF8.GetBytes("{\"orgCode\":\"" + orgCode + "\"}"));
        }

        public LoginReturnModel LoginPaid()
        {
            MarkPaid("lynz");
            return GlobalData.LoginMessage = UserBusiness.Instance.Login("admin", "123456", "lynz").resultdata;
        }

        public void Dispose()
        {
            if (!_server.HasExited) _server.Kill();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    [Collection("server")]
    public class PosApiServerTests
    {
        readonly ServerFixture _fx;
        public PosApiServerTests(ServerFixture fx) { _fx = fx; }

        [Fact]
        public void Login_OverdueUntilPaid_WrongPasswordAndUnknownOrganisationRefused()
        {
            GlobalData.LoginMessage = null;
            var overdue = UserBusiness.Instance.Login("sy01", "888888", "lynz");
            Assert.Equal("", overdue.message);
            Assert.True(overdue.resultdata.IsOverdue);
            Assert.True(overdue.resultdata.expires_time < DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalMilliseconds);

            Assert.Equal("用户名或密码错误", UserBusiness.Instance.Login("admin", "654321", "lynz").message);
            Assert.StartsWith("组织不存在", UserBusiness.Instance.Login("admin", "123456", "nobody").message);

            var login = _fx.LoginPaid();
            Assert.False(login.IsOverdue);
            Assert.Equal(2001L, login.ShopID);
            Assert.Equal("绿野农资有限公司", login.OrganizationName);
            Assert.True(login.expires_time > DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalMilliseconds);
        }

        [Fact]
        public void SavedBrand_ListsOnServerAndInLocalCopy()
        {
            var login = _fx.LoginPaid();
            string name = "绿农" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var saved = BrandBusiness.Instance.SaveBrand(new base_brandEntity { brand_name = name, org_id = login.OrganizationID });
            Assert.Equal(ResultType.success, saved.type);
            long id = saved.resultdata.brand.brand_id;
            Assert.NotEqual(0L, id);

            var page = BrandBusiness.Instance.BrandPageList(new Pagination { page = 1, rows = 20 }, "{\"keyword\":\"" + name + "\"}");
            Assert.Equal(id, page.resultdata.data.Single().brand_id);
            Assert.Equal(name, LocalBussiness.Instance.BaseDataBusiness.GetBaseBrandList("brand_id=" + id).resultdata.Single().brand_name);
        }

        [Fact]
        public void RetailSale_ShowsInConsumeRecordReportWithItsAmount()
        {
            var login = _fx.LoginPaid();
            var goods = GoodsBusiness.Instance.AddGoods(new GoodsEntity { org_id = login.OrganizationID, goods_name = "植保服务", goods_code = "FW" + Guid.NewGuid().ToString("N").Substring(0, 6), goods_is_service = 1, base_unit_id = 1 },
                new List<GoodsMultiUnitsEntity>(), new List<ShopGoodsPriceEntity>(), new List<GoodsImageEntity>(), new GoodsQrCodeEntity(), new List<GoodsMedicalinfo>());
            Assert.Equal(ResultType.success, goods.type);

            var retail = new RetailEntity { org_id = login.OrganizationID, shop_id = login.ShopID, stock_id = login.StockID, salesman = login.UserID, discount_rate = 100 };
            var details = new List<RetailDetailEntity> { new RetailDetailEntity { goods_id = goods.resultdata.goods.goods_id, unit_id = 1, qty = 3, sale_price = 12.5m, cost_price = 10 } };
            var accounts = new List<RetailAccountEntity> { new RetailAccountEntity { account_id = login.cash_id, pay_method = 0, pay_amount = 37.5m } };
            var sale = RetailBusiness.Instance.SaveRetailBillCheck(retail, details, accounts, null, null, 0, null, null, null);
            Assert.Equal(ResultType.success, sale.type);
            Assert.False(sale.IsOffLine);

            var search = new ConsumeSearchModel { org_id = login.OrganizationID, user_shop_id = login.ShopID, date_start = DateTime.Today.AddDays(-1).ToUniversalTime().Subtract(new DateTime(1970, 1, 1)).Ticks / 10000, date_end = DateTime.Today.AddDays(2).ToUniversalTime().Subtract(new DateTime(1970, 1, 1)).Ticks / 10000, billTypes = "0,1,666,667" };
            var report = ReportBusiness.Instance.GetConsumeRecordData(search, new Pagination { page = 1, rows = 50 }).resultdata;
            var row = report.consumeRecordDetailList.Single(r => r.bill_id == sale.resultdata.retail.retail_id);
            Assert.Equal(666, row.bill_type);
            Assert.Equal(37.5m, row.amount);
        }

        [Fact]
        public void MemberRecharge_RaisesBalanceOnServer()
        {
            var login = _fx.LoginPaid();
            var added = MemberBusiness.Instance.AddMember(new mb_member_infoEntity { org_id = login.OrganizationID, member_name = "赵农户", member_tel = "13900000009", user_shop_id = login.ShopID },
                new mb_cardEntity { org_id = login.OrganizationID, card_no = "C" + Guid.NewGuid().ToString("N").Substring(0, 8), user_shop_id = login.ShopID, remaining_value = 0 });
            long memberId = added.resultdata.mb_member_info.member_id;
            Assert.Equal(memberId, added.resultdata.mb_card.member_id);

            var recharge = MemberBusiness.Instance.MemberRecharge(new mb_rechargeEntity { member_id = memberId, recharge_org_id = login.OrganizationID, user_shop_id = login.ShopID, recharge_amount = 200m },
                new List<mb_recharge_accountEntity> { new mb_recharge_accountEntity { account_id = login.cash_id, pay_method = 0, pay_amount = 200m } }, null);
            Assert.Equal(ResultType.success, recharge.type);

            var card = WebBussiness.Instance.MemberBusiness.SearchMemberByMemberID(memberId).resultdata.MemeberCardInfo;
            Assert.Equal(200m, card.remaining_value);
        }
    }
}
