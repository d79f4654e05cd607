/*
 * Starts one PosApiServer.exe process with --test on a free loopback port for every class in the
 * "server" collection. It points the client's request layer at that server and gives it a fresh
 * SQLite file. Each test logs in with LoginPaid, which first marks the organisation paid through a
 * test-only endpoint. It then books data through the business singletons and checks it in reports,
 * in the local copy, or through WebBussiness directly. Because the server state is shared, tests
 * make their codes and names unique and pick distinct supplier and member ids.
 */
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
    /// 启动门店后台替身（mono bin/PosApiServer.exe 端口 --test），客户端业务门面(Bussiness)经线上层(WebBussiness)连到它
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public readonly string Url;
        readonly Process _server;

        public ServerFixture()
        {
            // Binding to port 0 makes the OS pick a free port. The listener is stopped again so
            // the server can bind that port itself.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            _server = Process.Start(new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PosApiServer.exe") + " " + port + " --test") { UseShellExecute = false });
            // The loop breaks on the first successful connect. If none succeeds within 100 tries,
            // 200 ms apart, construction carries on and the first request shows the problem.
            for (int i = 0; i < 100; i++)
            {
                try { using (var c = new TcpClient()) { c.Connect(IPAddress.Loopback, port); break; } }
                catch (SocketException) { System.Threading.Thread.Sleep(200); }
            }
            // SetServerPath is called once here, before any test runs, so every later facade call
            // in this process targets this server.
            RequestTool.Instance.SetServerPath(Url);
            // DataBaseFile must be set before CreateDataBase. The GUID gives each fixture an empty
            // local database, which lets the brand test find exactly its own record.
            OBTEDEX.SqlLite.Datainitializate.DataBaseFile = Path.Combine(Path.GetTempPath(), "posapi-tests-" + Guid.NewGuid().ToString("N") + ".db");
            LocalBussiness.Instance.DataBaseInit.CreateDataBase();
        }

        /// <summary>测试专用：把组织的门店标为已付费</summary>
        public void MarkPaid(string orgCode)
        {
            // WebClient.UploadData sends a POST. orgCode is spliced into the JSON unescaped, so it
            // must not contain quotes or backslashes.
            using (var web = new WebClient())
                web.UploadData(Url + "test/paid", Encoding.UTF8.GetBytes("{\"orgCode\":\"" + orgCode + "\"}"));
        }

        /// <summary>测试专用：把短信套餐订单标为已付款</summary>
        public bool MarkSmsPaid(string orderNo)
        {
            // WebClient throws WebException on a non-success status, and that is turned into
            // false. The SMS test relies on this to see a second payment of the same order
            // refused.
            try { using (var web = new WebClient()) web.UploadData(Url + "test/smspaid", Encoding.UTF8.GetBytes("{\"orderNo\":\"" + orderNo + "\"}")); return true; }
            catch (WebException) { return false; }
        }

        public LoginReturnModel LoginPaid()
        {
            MarkPaid("lynz");
            // The login result is stored in GlobalData.LoginMessage and also returned, in one
            // expression.
            return GlobalData.LoginMessage = UserBusiness.Instance.Login("admin", "123456", "lynz").resultdata;
        }

        public void Dispose()
        {
            // Kills the server when xUnit disposes the collection fixture after the last test
            // class in it.
            if (!_server.HasExited) _server.Kill();
        }
    }

    /// <summary>
    /// xUnit builds one ServerFixture for every class marked [Collection("server")] and runs those
    /// classes one after another, not in parallel.
    /// </summary>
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
            // The global login is cleared so that the overdue login below does not run with a
            // session left by another test.
            GlobalData.LoginMessage = null;
            // "hnnz" is never passed to MarkPaid, so its login is expected to succeed with an
            // empty message but be overdue, with an expiry already in the past.
            var overdue = UserBusiness.Instance.Login("admin", "123456", "hnnz");
            Assert.Equal("", overdue.message);
            Assert.True(overdue.resultdata.IsOverdue);
            // expires_time is compared as milliseconds since the Unix epoch in UTC.
            Assert.True(overdue.resultdata.expires_time < DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalMilliseconds);

            Assert.Equal("用户名或密码错误", UserBusiness.Instance.Login("admin", "654321", "lynz").message);
            // StartsWith is used because the refusal may carry more text after the prefix.
            Assert.StartsWith("组织不存在", UserBusiness.Instance.Login("admin", "123456", "nobody").message);

            var login = _fx.LoginPaid();
            Assert.False(login.IsOverdue);
            // Shop 2001 is the shop the server returns for this organisation. Other assertions use
            // login.ShopID instead of the literal.
            Assert.Equal(2001L, login.ShopID);
            Assert.Equal("绿野农资有限公司", login.OrganizationName);
            Assert.True(login.expires_time > DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalMilliseconds);
        }

        [Fact]
        public void SavedBrand_ListsOnServerAndInLocalCopy()
        {
            var login = _fx.LoginPaid();
            // A random six-character suffix makes the keyword search below match exactly one
            // brand.
            string name = "绿农" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var saved = BrandBusiness.Instance.SaveBrand(new base_brandEntity { brand_name = name, org_id = login.OrganizationID });
            Assert.Equal(ResultType.success, saved.type);
            long id = saved.resultdata.brand.brand_id;
            Assert.NotEqual(0L, id);

            var page = BrandBusiness.Instance.BrandPageList(new Pagination { page = 1, rows = 20 }, "{\"keyword\":\"" + name + "\"}");
            Assert.Equal(id, page.resultdata.data.Single().brand_id);
            // The same brand must also be readable from the local SQLite copy, filtered by its new
            // id.
            Assert.Equal(name, LocalBussiness.Instance.BaseDataBusiness.GetBaseBrandList("brand_id=" + id).resultdata.Single().brand_name);
        }

        [Fact]
        public void RetailSale_ShowsInConsumeRecordReportWithItsAmount()
        {
            var login = _fx.LoginPaid();
            // A service item with no extra units. goods.type is asserted before its id is used.
            var goods = GoodsBusiness.Instance.AddGoods(new GoodsEntity { org_id = login.OrganizationID, goods_name = "植保服务", goods_code = "FW" + Guid.NewGuid().ToString("N").Substring(0, 6), goods_is_service = 1, base_unit_id = 1 },
                new List<GoodsMultiUnitsEntity>(), new List<ShopGoodsPriceEntity>(), new List<GoodsImageEntity>(), new GoodsQrCodeEntity(), new List<GoodsMedicalinfo>());
            Assert.Equal(ResultType.success, goods.type);

            var retail = new RetailEntity { org_id = login.OrganizationID, shop_id = login.ShopID, stock_id = login.StockID, salesman = login.UserID, discount_rate = 100 };
            // Three units at 12.5 make 37.5, paid in full to the cash account.
            var details = new List<RetailDetailEntity> { new RetailDetailEntity { goods_id = goods.resultdata.goods.goods_id, unit_id = 1, qty = 3, sale_price = 12.5m, cost_price = 10 } };
            var accounts = new List<RetailAccountEntity> { new RetailAccountEntity { account_id = login.cash_id, pay_method = 0, pay_amount = 37.5m } };
            var sale = RetailBusiness.Instance.SaveRetailBillCheck(retail, details, accounts, null, null, 0, null, null, null);
            Assert.Equal(ResultType.success, sale.type);
            Assert.False(sale.IsOffLine);

            // Ticks divided by 10000 give milliseconds, the same unit that Ms produces. The window
            // runs from yesterday to the day after tomorrow, and billTypes includes 666, the type
            // expected for a retail row.
            var search = new ConsumeSearchModel { org_id = login.OrganizationID, user_shop_id = login.ShopID, date_start = DateTime.Today.AddDays(-1).ToUniversalTime().Subtract(new DateTime(1970, 1, 1)).Ticks / 10000, date_end = DateTime.Today.AddDays(2).ToUniversalTime().Subtract(new DateTime(1970, 1, 1)).Ticks / 10000, billTypes = "0,1,666,667" };
            var report = ReportBusiness.Instance.GetConsumeRecordData(search, new Pagination { page = 1, rows = 50 }).resultdata;
            // Single with a predicate picks this sale's row out of rows that other tests' sales
            // also add.
            var row = report.consumeRecordDetailList.Single(r => r.bill_id == sale.resultdata.retail.retail_id);
            Assert.Equal(666, row.bill_type);
            Assert.Equal(37.5m, row.amount);
        }

        [Fact]
        public void MemberRecharge_RaisesBalanceOnServer()
        {
            var login = _fx.LoginPaid();
            // The card starts at 0 and gets a random number, so the 200 recharge alone sets its
            // balance.
            var added = MemberBusiness.Instance.AddMember(new mb_member_infoEntity { org_id = login.OrganizationID, member_name = "赵农户", member_tel = "13900000009", user_shop_id = login.ShopID },
                new mb_cardEntity { org_id = login.OrganizationID, card_no = "C" + Guid.NewGuid().ToString("N").Substring(0, 8), user_shop_id = login.ShopID, remaining_value = 0 });
            long memberId = added.resultdata.mb_member_info.member_id;
            // AddMember returns both records, and the card must carry the id of the new member.
            Assert.Equal(memberId, added.resultdata.mb_card.member_id);

            var recharge = MemberBusiness.Instance.MemberRecharge(new mb_rechargeEntity { member_id = memberId, recharge_org_id = login.OrganizationID, user_shop_id = login.ShopID, recharge_amount = 200m },
                new List<mb_recharge_accountEntity> { new mb_recharge_accountEntity { account_id = login.cash_id, pay_method = 0, pay_amount = 200m } }, null);
            Assert.Equal(ResultType.success, recharge.type);

            // Reading through WebBussiness directly checks the balance held on the server.
            var card = WebBussiness.Instance.MemberBusiness.SearchMemberByMemberID(memberId).resultdata.MemeberCardInfo;
            Assert.Equal(200m, card.remaining_value);
        }

        static long Ms(DateTime d) { return (long)(d.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalMilliseconds; }

        /// <summary>
        /// Adds a goods item with base unit 1 and purchase price 8, and returns the new goods id.
        /// </summary>
        long NewGoods(LoginReturnModel login, string name)
        {
            var goods = GoodsBusiness.Instance.AddGoods(new GoodsEntity { org_id = login.OrganizationID, goods_name = name, goods_code = "G" + Guid.NewGuid().ToString("N").Substring(0, 8), base_unit_id = 1, store_unit_id_defult = 1, status = 1 },
                new List<GoodsMultiUnitsEntity> { new GoodsMultiUnitsEntity { unit_id = 1, org_id = login.OrganizationID, conversion_rate = 1, is_base_unit = 1, purchase_price = 8 } }, new List<ShopGoodsPriceEntity>(), new List<GoodsImageEntity>(), new GoodsQrCodeEntity(), new List<GoodsMedicalinfo>());
            return goods.resultdata.goods.goods_id;
        }

        [Fact]
        public void ReceiptIn_RaisesStockReportAndPurchaseRecord_SaleShowsInSaleStatistics_RedReversesStock()
        {
            var login = _fx.LoginPaid();
            long goodsId = NewGoods(login, "吡虫啉");
            // The filter holds the goods id and today's date. Swapping in yesterday's date below
            // checks that the stock was zero before the receipt.
            string query = "{\"goodsCodes\":\"" + goodsId + "\",\"date\":\"" + DateTime.Today.ToString("yyyy-MM-dd") + "\"}";
            // Supplier 77 is used by no other test shown. Twenty units at 8 make 160; 100 is paid,
            // leaving 60 payable.
            var receipt = ReceiptInBusiness.Instance.AddReceipt(new po_in_receiptEntity { in_org_id = login.OrganizationID, in_offer_id = 77, stock_id = login.StockID, in_actucal_pay = 100 },
                new List<po_in_receipt_detailEntity> { new po_in_receipt_detailEntity { goods_id = goodsId, unit_id = 1, qty = 20, price = 8 } }, new po_in_receipt_stateEntity(), null);
            Assert.True(receipt.type == ResultType.success, receipt.message);
            var stock = WebBussiness.Instance.ReportBusiness.GetGoodsStockPageListSimple(new Pagination { page = 1, rows = 10 }, query).resultdata.data.Single();
            Assert.Equal(20m, stock.int_qty);
            Assert.Equal(0m, WebBussiness.Instance.ReportBusiness.GetGoodsStockPageListSimple(new Pagination { page = 1, rows = 10 }, query.Replace(DateTime.Today.ToString("yyyy-MM-dd"), DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"))).resultdata.data.Single().int_qty);
            Assert.Equal(60m, ReceiptBackBusiness.Instance.GetSupplierBalance(login.OrganizationID, 77).resultdata.payables_total);
            var search = new ConsumeSearchModel { org_id = login.OrganizationID, user_shop_id = login.ShopID, date_start = Ms(DateTime.Today), date_end = Ms(DateTime.Today.AddDays(1)), billTypes = "101,102" };
            var records = ReportBusiness.Instance.GetPurchaseRecordData(search, new Pagination { page = 1, rows = 50 }).resultdata;
            // The purchase record must list this receipt with its full amount of 20 × 8 = 160.
            Assert.Contains(records.consumeRecordDetailList, r => r.bill_id == receipt.resultdata.main.in_id && r.amount == 160m);

            // Five units at 12 make 60. Profit is (12 − 8) × 5 = 20, and stock falls from 20 to
            // 15.
            var sale = RetailBusiness.Instance.SaveRetailBillCheck(new RetailEntity { org_id = login.OrganizationID, shop_id = login.ShopID, stock_id = login.StockID, salesman = login.UserID, discount_rate = 100 },
                new List<RetailDetailEntity> { new RetailDetailEntity { goods_id = goodsId, unit_id = 1, qty = 5, sale_price = 12, discount_price = 12, sale_amount = 60, cost_price = 8 } },
                new List<RetailAccountEntity> { new RetailAccountEntity { account_id = login.cash_id, pay_method = 0, pay_amount = 60 } }, null, null, 0, null, null, null);
            Assert.Equal(ResultType.success, sale.type);
            var saleQuery = "{\"goods_id_list\":\"" + goodsId + "\",\"from_date\":" + Ms(DateTime.Today) + ",\"to_date\":" + Ms(DateTime.Today.AddDays(1)) + ",\"group_by\":\"goods_id\"}";
            var rows = ReportBusiness.Instance.GetSingleSalePageList(new Pagination { page = 1, rows = 10 }, saleQuery).resultdata.data.ToList();
            // Grouped by goods_id, the report is expected to return two rows with this goods in
            // the first.
            Assert.Equal(2, rows.Count);
            Assert.Equal(goodsId, rows[0].goods_id);
            Assert.Equal(5m, rows[0].qty);
            Assert.Equal(20m, rows[0].profit);
            Assert.Equal(15m, WebBussiness.Instance.ReportBusiness.GetGoodsStockPageListSimple(new Pagination { page = 1, rows = 10 }, query).resultdata.data.Single().int_qty);

            // Reversing the receipt takes its 20 units back out: 15 − 20 = −5.
            Assert.Equal(ResultType.success, ReceiptBackBusiness.Instance.ReceiptInRed(receipt.resultdata.main.in_id.Value).type);
            Assert.Equal(-5m, WebBussiness.Instance.ReportBusiness.GetGoodsStockPageListSimple(new Pagination { page = 1, rows = 10 }, query).resultdata.data.Single().int_qty);
            // A second reversal of the same receipt, sent through WebBussiness directly, must be
            // refused.
            Assert.NotEqual(ResultType.success, WebBussiness.Instance.ReceiptBackBusiness.ReceiptInRed(receipt.resultdata.main.in_id.Value).type);
        }

        [Fact]
        public void SmsOrder_RaisesBalanceOnlyWhenPaid_SendingLowersItAndIsListed()
        {
            var login = _fx.LoginPaid();
            // A shop with no SMS account yet yields null resultdata, which counts as a balance of
            // 0.
            Func<decimal> balance = () => SysSmsAccountBusiness.Instance.ReceiveSmsAccountInfoByShop(login.OrganizationID, login.ShopID).resultdata?.account_balance ?? 0;
            decimal start = balance();
            var order = new WxUnifiedOrderParam { out_trade_no = Guid.NewGuid().ToString("N"), product_id = 9001, shop_id = login.ShopID, org_id = login.OrganizationID, user_id = login.UserID };
            Assert.StartsWith("weixin://", SmsBusiness.Instance.CodeUrlGet(order).resultdata);
            Assert.Equal(start, balance());
            // Paying for product 9001 adds 500. Marking the same order paid a second time is
            // refused.
            Assert.True(_fx.MarkSmsPaid(order.out_trade_no));
            Assert.Equal(start + 500, balance());
            Assert.False(_fx.MarkSmsPaid(order.out_trade_no));

            var member = new mb_member_infoEntity { member_id = 4242, member_name = "钱农户", member_tel = "13900004242" };
            // Sending this message costs 1 from the balance, so it ends at start + 500 − 1 = start
            // + 499.
            Assert.True(WebBussiness.Instance.SmsBusiness.Recharge(member, login.ShopID, 1, "绿野农资一号店", 100, 300, DateTime.Now.ToString("yyyy-MM-dd")).resultdata);
            Assert.Equal(start + 499, balance());
            // Member 4242 is used only here, so the filter returns exactly this message, whose
            // content mentions the amount of 100.
            var sent = SmsSendRecordBusiness.Instance.SmsSendRecordPageList(new Pagination { page = 1, rows = 10 }, "{\"memberID\":4242}", login.ShopID).resultdata.data.Single();
            Assert.Contains("充值100元", sent.content);
        }

        [Fact]
        public void RecyclingIntake_ShowsInLedgerAndPackingStock_HandOverBeyondStockRefused_RateReport()
        {
            var login = _fx.LoginPaid();
            // A random material code makes the packing lookup below return a single row.
            var packing = RecycleBusiness.Instance.SaveRecyclingPacking(new OBTEDEX.WindowsPOS.Model.RecyclingManage.RecyclingPackingEntity { packaging_material = 1, packaging_material_code = "P" + Guid.NewGuid().ToString("N").Substring(0, 6), packaging_material_name = "塑料瓶", status = 1 }).resultdata;
            var detail = new List<OBTEDEX.WindowsPOS.Model.RecyclingManage.RecyclingInDetailEntity> { new OBTEDEX.WindowsPOS.Model.RecyclingManage.RecyclingInDetailEntity { recycling_packing_id = packing.recycling_packing_id, packaging_material_name = "塑料瓶", qty = 30, weight = 0.1m, weight_amount = 3 } };
            // Takes in 30 bottles with no payment accounts. The check returns 1 when it succeeds.
            Assert.Equal(1, RecycleBusiness.Instance.SaveRecyclingInCheck(login.OrganizationID, login.UserID, new OBTEDEX.WindowsPOS.Model.RecyclingManage.RecyclingInEntity { shop_id = login.ShopID, salesman = login.UserID },
                detail, new List<OBTEDEX.WindowsPOS.Model.RecyclingManage.RecyclingInAccoutEntity>(), 0, null).resultdata);
            var ledger = RecycleBusiness.Instance.GetRecycleInPageList(new Pagination { page = 1, rows = 50 }, "{}", login.OrganizationID, login.ShopID).resultdata.data;
            Assert.Equal(30m, RecycleBusiness.Instance.GetRecycleInDetailPageList("{}", login.OrganizationID, ledger.First().recycling_in_id).resultdata.Single().qty);
            // The packing stock now equals the 30 units just taken in.
            Assert.Equal(30m, RecycleBusiness.Instance.GetRecyclingPacking(new Pagination { page = 1, rows = 50 }, login.OrganizationID, packing.packaging_material_code, -1, -1).resultdata.data.Single().StockQty);
            var outDetail = new List<OBTEDEX.WindowsPOS.Model.RecyclingManage.RecyclingOutDetailEntity> { new OBTEDEX.WindowsPOS.Model.RecyclingManage.RecyclingOutDetailEntity { recycling_packing_id = packing.recycling_packing_id, qty = 31 } };
            // Handing over 31 units when only 30 are in stock must not succeed.
            Assert.NotEqual(ResultType.success, RecycleBusiness.Instance.SaveRecyclingOutCheck(login.OrganizationID, login.UserID, new OBTEDEX.WindowsPOS.Model.RecyclingManage.RecyclingOutEntity { shop_id = login.ShopID }, outDetail).type);

            // Books two report rows for member 8808, one with 30 recycled and one with 40 sold.
            foreach (var r in new[] { new { recycle = 30m, sale = 0m }, new { recycle = 0m, sale = 40m } })
                RecycleBusiness.Instance.SaveRecycleReportData(new OBTEDEX.WindowsPOS.Model.RecyclingManage.RecycleReportEntity { org_id = login.OrganizationID, shop_id = login.ShopID, member_id = 8808, member_name = "孙农户", recycle_qty = r.recycle, sale_qty = r.sale });
            var rate = ReportBusiness.Instance.GetRecycleReportPageList(new Pagination { page = 1, rows = 50 }, "{\"org_id\":" + login.OrganizationID + ",\"shop_id\":" + login.ShopID + ",\"from_date\":" + Ms(DateTime.Today) + ",\"to_date\":" + Ms(DateTime.Today.AddDays(1)) + "}").resultdata.data.Single(x => x.member_id == 8808);
            // 30 recycled out of 40 sold gives 30 / 40 × 100 = 75.
            Assert.Equal(75m, rate.recycle_rate);
        }
    }
}
