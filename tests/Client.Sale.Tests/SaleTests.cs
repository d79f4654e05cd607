/*
 * These tests drive the point-of-sale client's WinForms retail screens end to end against the
 * server session shared through the ClientSession fixture. Each test logs in as admin and seeds
 * its own goods and member through the business facades. It then works the forms through the Ui
 * helper (open, type, click, wait for a modal form) and checks the outcome by querying server
 * stock, consumption records and member cards. Helpers share a fixed order: Seed needs a login
 * first, and ServerStock and ConsumeRows read the server after a form closes. Some tests change
 * process-wide state (print mode, server path, local database file, upload flag) that later tests
 * see.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClientHarness;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.OfflineUpload;
using OBTEDEX.WindowsPOS.Client.Report;
using OBTEDEX.WindowsPOS.Client.Sale;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using Xunit;

namespace Client.Sale.Tests
{
    /// <summary>
    /// 零售开单：FrmRetail 查商品、改数量、选会员 -> FrmAccount 结算（储值 + 现金，找零经 FrmCashShow 确认），
    /// 单据进消费记录，库存与会员储值随之减少，小票经 PrintHelper 打印
    /// </summary>
    public class SaleTests : IClassFixture<ClientSession>
    {
        /// <summary>
        /// xUnit creates one ClientSession for the whole class and hands it to every test, so
        /// logins and server state carry over from test to test.
        /// </summary>
        readonly ClientSession s;
        public SaleTests(ClientSession s) { this.s = s; }

        /// <summary>经 Bussiness 门面建商品（单位、零售价 12.5、会员价 10；如商品新增窗体，商品与单位不带组织）、其他入库 10 件（stockIn 时）、会员（储值 100）</summary>
        static (long goodsId, long memberId, string code, string tel) Seed(bool stockIn = true)
        {
            // Seed reads organisation, shop, stock and cash account ids from the current login, so
            // every test calls LoginAsAdmin before Seed.
            var login = GlobalData.LoginMessage;
            // Six hex characters from a fresh GUID go into the unit name, goods name and code, and
            // card number, so each call's goods differ from earlier runs. ServerStock's Single()
            // and the keyword searches rely on this to find exactly one match.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // The unit is saved first because the goods take its id both as base_unit_id and in
            // the multi-unit row.
            long unitId = UnitBusiness.Instance.SaveUnit(new sys_unitEntity { unit_name = "瓶" + tag, org_id = login.OrganizationID, status = 1, is_deleted = 0 }).resultdata.unit.unit_id;
            // The base unit has conversion rate 1, retail 12.5 and member 10, repeated as the
            // login shop's price. These numbers give the amounts asserted later: 2 × 12.5 = 25 for
            // a walk-in, 2 × 10 = 20 once a member is chosen.
            var goods = GoodsBusiness.Instance.AddGoods(new GoodsEntity { goods_name = "吡虫啉" + tag, goods_code = "BCL" + tag, base_unit_id = unitId, goods_restrictive = 0 },
                new List<GoodsMultiUnitsEntity> { new GoodsMultiUnitsEntity { unit_id = unitId, is_base_unit = 1, conversion_rate = 1, retail_price = 12.5m, member_price = 10m } },
                new List<ShopGoodsPriceEntity> { new ShopGoodsPriceEntity { shop_id = login.ShopID, unit_id = unitId, retail_price = 12.5m, member_price = 10m, org_id = login.OrganizationID } },
                new List<GoodsImageEntity>(), new GoodsQrCodeEntity(), new List<GoodsMedicalinfo>());
            long goodsId = goods.resultdata.goods.goods_id;
            // Other-in of 10 pieces at cost 8 (amount 80 = 10 × 8) into the login stock sets the
            // baseline of 10 that the tests subtract from. With stockIn false the goods get no
            // stock record, which the no-bill return test needs.
            if (stockIn) Assert.Equal(ResultType.success, OtherInBusiness.Instance.AddOther(new po_in_otherEntity { org_id = login.OrganizationID, stock_id = login.StockID, user_shop_id = login.ShopID, red = 0 },
                new List<po_in_other_detailEntity> { new po_in_other_detailEntity { stock_id = login.StockID, goods_id = goodsId, unit_id = unitId, qty = 10, price = 8, amount = 80, org_id = login.OrganizationID } },
                new po_in_other_stateEntity { org_id = login.OrganizationID }).type);
            // "139" plus eight random digits gives an 11-digit phone number, later typed as the
            // member search keyword.
            string tel = "139" + new Random().Next(10000000, 99999999);
            var member = MemberBusiness.Instance.AddMember(new mb_member_infoEntity { org_id = login.OrganizationID, member_name = "赵农户", member_tel = tel, user_shop_id = login.ShopID },
                new mb_cardEntity { org_id = login.OrganizationID, card_no = "C" + tag, user_shop_id = login.ShopID });
            long memberId = member.resultdata.mb_member_info.member_id;
            // A 100 recharge paid in full from the login's cash account (pay_method 0) gives the
            // stored value that the first sale test lowers to 85.
            Assert.Equal(ResultType.success, MemberBusiness.Instance.MemberRecharge(new mb_rechargeEntity { member_id = memberId, recharge_org_id = login.OrganizationID, user_shop_id = login.ShopID, recharge_amount = 100m },
                new List<mb_recharge_accountEntity> { new mb_recharge_accountEntity { account_id = login.cash_id, pay_method = 0, pay_amount = 100m } }, null).type);
            // The returned code equals goods_code, so typing it into a search box finds this
            // seed's goods.
            return (goodsId, memberId, "BCL" + tag, tel);
        }

        /// <summary>主窗体“开单销售”打开的 FrmRetail 中按编码加入商品</summary>
        static FrmRetail OpenRetailWithGoods(MainForm main, string code)
        {
            // OrderSale is reached through a cast to FormMainTrilogy and runs on the UI thread.
            // The wait then holds until a visible FrmRetail exists among main's forms.
            Ui.Invoke(() => ((FormMainTrilogy)main).OrderSale());
            Ui.WaitFor(() => Ui.All<FrmRetail>(main).Any(f => f.Visible), "FrmRetail");
            // The last visible FrmRetail in Ui.All's order is taken, so a retail form still open
            // from an earlier step does not get picked instead.
            FrmRetail retail = Ui.All<FrmRetail>(main).Last(f => f.Visible);
            // The goods code typed into the keyword box and the search click put the goods into
            // the product grid as row 0, which TypeIn and the price asserts read.
            Ui.SetText(Ui.Find<Control>(retail, "txtProductKeyWords"), code);
            Ui.ClickSync(Ui.Find<Control>(retail, "btnSearchGoods"));
            return retail;
        }

        /// <summary>在 UI 线程上如鼠标点单元格：引发表格的 CellClick</summary>
        static void CellClick(DataGridView grid, int column, int row)
        {
            // OnCellClick is protected on DataGridView, so reflection calls it to raise CellClick
            // as a real mouse click would. It touches the control, so callers must already be on
            // the UI thread (TypeIn and pick run it inside Ui.Invoke).
            typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        /// <summary>如收银员在表格第一行输入：点单元格（窗体的 CellClick 开始编辑），在编辑框中输入，结束编辑</summary>
        static void TypeIn(DataGridView grid, string column, string text)
        {
            // All steps run in one Ui.Invoke so the click, the edit and the commit happen in a
            // single UI-thread pass with no other message in between.
            Ui.Invoke(() =>
            {
                // Row 0 is always used. The form's own CellClick handler is expected to start
                // editing, and the next assert fails if it does not.
                CellClick(grid, grid.Columns[column].Index, 0);
                Assert.True(grid.IsCurrentCellInEditMode, column + " 单元格不能编辑");
                // The cast requires the editing control to be a TextBox and throws for any other
                // control.
                Assert.Equal(HorizontalAlignment.Center, ((TextBox)grid.EditingControl).TextAlign); // 如单元格居中，不被左侧按钮盖住
                // Text goes into the editing box, and EndEdit commits it to the cell. This is the
                // path that lets the form recompute the line: after Qty "2", Amount reads 25 = 2 ×
                // 12.5.
                grid.EditingControl.Text = text;
                grid.EndEdit();
            });
        }

        /// <summary>FrmRetail 点“结算”，FrmAccount 按默认（现金付清）确定，等结算窗口关闭</summary>
        static void Checkout(FrmRetail retail)
        {
            // No payment fields are touched, so FrmAccount's defaults settle the bill. Closing
            // counts as done whether the form is disposed or only hidden.
            Ui.Click(Ui.Find<Control>(retail, "btnAccount"));
            var account = Ui.WaitForm<FrmAccount>();
            Ui.Click(Ui.Find<Control>(account, "btnOK"));
            Ui.WaitFor(() => account.IsDisposed || !account.Visible, "结算");
        }

        static decimal ServerStock(string code)
        {
            // The keyword JSON is built by string concatenation. The seeded code holds only
            // letters and hex digits, so no escaping is needed. Single() throws unless exactly one
            // goods row matches, and int_qty is read as the stock count.
            return ReportBusiness.Instance.GetGoodsStockPageList(new Pagination { page = 1, rows = 20 }, "{\"keyWords\":\"" + code + "\"}").resultdata.data.Single().int_qty;
        }

        static List<ConsumeRecordDetail> ConsumeRows(long memberId, int billType)
        {
            // Ms turns a local time into Unix milliseconds in UTC. For example, 1970-01-01
            // 00:00:01 UTC gives 1000.
            long Ms(DateTime d) => (long)d.ToUniversalTime().Subtract(new DateTime(1970, 1, 1)).TotalMilliseconds;
            // The window runs from yesterday to two days ahead, so any bill saved today falls
            // inside it. Bill types 666 and 667 are the ones the tests filter for sales and
            // returns.
            var search = new ConsumeSearchModel { org_id = GlobalData.LoginMessage.OrganizationID, user_shop_id = GlobalData.LoginMessage.ShopID, date_start = Ms(DateTime.Today.AddDays(-1)), date_end = Ms(DateTime.Today.AddDays(2)), billTypes = "0,1,666,667" };
            // member_id 0 selects bills with no member, which is how the walk-in tests find their
            // bills. Only the first 100 rows are read, and callers diff against a "before"
            // snapshot of bill ids to spot the new bill.
            return ReportBusiness.Instance.GetConsumeRecordData(search, new Pagination { page = 1, rows = 100 }).resultdata.consumeRecordDetailList.Where(r => r.member_id == memberId && r.bill_type == billType).ToList();
        }

        [Fact]
        public void SellTwoToMember_BalanceAndCash_BillInConsumeRecords_StockAndBalanceDown()
        {
            var main = s.LoginAsAdmin();
            var seed = Seed();
            // AutoPrintType is global and stays set for the tests that follow, until the offline
            // test switches it to NoPrint.
            GlobalData.AutoPrintType = (int)AutoPrintType.AutoPrint;
            FrmRetail retail = OpenRetailWithGoods(main, seed.code);
            var grid = Ui.Find<DataGridView>(retail, "dgvProductList");
            // Before a member is chosen the grid shows the retail price 12.5. After TypeIn sets
            // Qty 2, Amount is 25.
            Assert.Equal("12.5", Ui.Invoke(() => grid.Rows[0].Cells["UnitPrice"].Value + ""));
            TypeIn(grid, "Qty", "2");
            Assert.Equal("25", Ui.Invoke(() => grid.Rows[0].Cells["Amount"].Value + ""));
            Ui.SetText(Ui.Find<Control>(retail, "txtMemberKeyword"), seed.tel);
            Ui.ClickSync(Ui.Find<Control>(retail, "btnSearchMember"));
            // Finding the member by phone reprices the line at the member price: 2 × 10 = 20.
            Assert.Equal("20", Ui.Invoke(() => grid.Rows[0].Cells["Amount"].Value + ""));

            Ui.Click(Ui.Find<Control>(retail, "btnAccount"));
            var account = Ui.WaitForm<FrmAccount>();
            // 经手人默认为登录的操作员（登录回答中的职员编号）
            Assert.NotEqual(0, GlobalData.LoginMessage.EmployeeID);
            Assert.Equal(GlobalData.LoginMessage.EmployeeID + "", Ui.Invoke(() => ((ComboBox)Ui.Find<Control>(account, "cmbSalesMan")).SelectedValue + ""));
            // Stored value 15 plus cash 10 gives 25 against 20 due. With chkZeroToStore cleared,
            // the test expects the 5 excess to show as change in FrmCashShow.
            Ui.SetText(Ui.Find<Control>(account, "txtStorePay"), "15");
            Ui.SetText(Ui.Find<Control>(account, "txtCashPay"), "10");
            Ui.Invoke(() => ((CheckBox)Ui.Find<Control>(account, "chkZeroToStore")).Checked = false);
            Ui.Click(Ui.Find<Control>(account, "btnOK"));
            var cash = Ui.WaitForm<FrmCashShow>();
            Assert.Equal("找零：¥ 5", Ui.Find<Label>(cash, "lblChange").Text);
            Ui.Click(Ui.Find<Control>(cash, "btnOK"));
            Ui.WaitFor(() => account.IsDisposed || !account.Visible, "结算完成");
            Ui.WaitFor(() => Ui.Toasts.Contains("结算成功！"), "提示结算成功！");

            // Exactly one sale bill (type 666) must exist for this member, holding the member
            // total of 20.
            var row = ConsumeRows(seed.memberId, 666).Single();
            Assert.Equal(20m, row.amount);
            // 结算时按“自动打印”在后台线程打印小票：本机没有打印机，打印失败只记日志，不拖住结算
            Assert.Equal(8m, ServerStock(seed.code));
            Assert.Equal(8m, GoodsBusiness.Instance.SearchGoodsByKeyWords(seed.code).Single().stockQty.int_qty);
            // Stored value drops from 100 to 85, the 15 entered in txtStorePay.
            Assert.Equal(85m, MemberBusiness.Instance.SearchMemberByMemberID(seed.memberId).resultdata.MemeberCardInfo.remaining_value);
            // Ui.Errors must stay empty through the whole flow, including the background print.
            Assert.Empty(Ui.Errors);
            Ui.CloseAll();
        }

        [Fact]
        public void MemberPaysPartInCash_RestOwed_CashLineHoldsOnlyTheCash()
        {
            var main = s.LoginAsAdmin();
            var seed = Seed();
            // No quantity is typed, so the line stays at 1 and is repriced to the member price 10
            // once the member is found.
            FrmRetail retail = OpenRetailWithGoods(main, seed.code);
            Ui.SetText(Ui.Find<Control>(retail, "txtMemberKeyword"), seed.tel);
            Ui.ClickSync(Ui.Find<Control>(retail, "btnSearchMember"));
            Ui.Click(Ui.Find<Control>(retail, "btnAccount"));
            var account = Ui.WaitForm<FrmAccount>();
            // 应收 10（会员价），储值 0、现金 4，其余 6 赊欠
            Ui.SetText(Ui.Find<Control>(account, "txtStorePay"), "0");
            Ui.SetText(Ui.Find<Control>(account, "txtCashPay"), "4");
            Ui.Click(Ui.Find<Control>(account, "btnOK"));
            // FrmCashShow is confirmed here even though no change is due.
            Ui.Click(Ui.Find<Control>(Ui.WaitForm<FrmCashShow>(), "btnOK"));
            Ui.WaitFor(() => account.IsDisposed || !account.Visible, "结算完成");
            // The bill is loaded in full by the id of the member's single sale record.
            var bill = RetailBusiness.Instance.RetailBillDataGet(ConsumeRows(seed.memberId, 666).Single().bill_id, true).resultdata;
            // Only one payment line, of 4, may be saved: the zero stored-value part must not
            // appear as a line.
            Assert.Equal(new[] { 4m }, bill.listRetailAccount.Select(a => a.pay_amount));
            // The card's owing_value holds the unpaid rest: 10 due − 0 stored − 4 cash = 6.
            Assert.Equal(6m, MemberBusiness.Instance.SearchMemberByMemberID(seed.memberId).resultdata.MemeberCardInfo.owing_value);
            Ui.CloseAll();
        }

        [Fact]
        public void OfflineSale_SavedLocally_ThenUploadedFromOfflineList()
        {
            var main = s.LoginAsAdmin();
            var seed = Seed();
            GlobalData.AutoPrintType = (int)AutoPrintType.NoPrint;
            // 后台的自动上传线程（每 10 秒检测，恢复在线即上传）在本测试中记为“上传中”，离线单只经 FrmOfflineUploadManage 上传
            var uploading = typeof(OFflineDataOpreation).GetField("_isUploading", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // _isUploading is private, so reflection sets it on the singleton and keeps the
            // background upload from sending the offline bill before the test uploads it by hand.
            // It is cleared again near the end of the test.
            uploading.SetValue(OFflineDataOpreation.Instance, true);
            FrmRetail retail = OpenRetailWithGoods(main, seed.code);
            // Snapshot of non-member sale ids taken before checkout, so the uploaded bill can be
            // told apart later.
            var before = ConsumeRows(0, 666).Select(r => r.bill_id).ToList();
            // 后台不可达（连接被拒）：零售单转存本地离线单
            OBTEDEX.WindowsPOS.WebBusiness.RequestTool.Instance.SetServerPath("http://127.0.0.1:1/");
            try { Checkout(retail); }
            finally { OBTEDEX.WindowsPOS.WebBusiness.RequestTool.Instance.SetServerPath(s.Url); }
            Ui.WaitFor(() => Ui.Toasts.Contains("离线结算成功！"), "提示离线结算成功！");
            // The server's list of sale bills is unchanged, so the bill exists only as a local
            // offline bill.
            Assert.Equal(before, ConsumeRows(0, 666).Select(r => r.bill_id).ToList());

            // The upload window is created and shown directly on the UI thread rather than opened
            // from a menu.
            var upload = Ui.Invoke(() => { var f = new FrmOfflineUploadManage(); f.Show(); return f; });
            var list = Ui.Find<DataGridView>(upload, "dgvOffline");
            // The grid must list exactly one offline bill, the one just saved.
            Assert.Equal(1, Ui.Invoke(() => list.Rows.Count));
            Ui.Click(Ui.Find<Control>(upload, "btnUploadAll"));
            Ui.WaitFor(() => Ui.Messages.Contains("上传成功 1 条！"), "上传离线单");
            // After a successful upload the offline list is empty.
            Assert.Equal(0, Ui.Invoke(() => list.Rows.Count));
            // The one new server bill has amount 12.5: one piece at the retail price, since no
            // member was chosen.
            Assert.Equal(12.5m, ConsumeRows(0, 666).Single(r => !before.Contains(r.bill_id)).amount);
            // Stock drops from 10 to 9 only after the upload.
            Assert.Equal(9m, ServerStock(seed.code));
            uploading.SetValue(OFflineDataOpreation.Instance, false);
            Ui.CloseAll();
        }

        [Fact]
        public void GoodsOnServer_ReachSecondFreshTillAtLogin_ServerEditArrivesWithMinuteUpdate()
        {
            // The first login uses the current local database, and Seed creates the goods on the
            // server.
            s.LoginAsAdmin();
            var seed = Seed();
            // 另一台收银机：新的本地库，登录时从后台下载商品、单位、库存与门店价格
            OBTEDEX.SqlLite.Datainitializate.DataBaseFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "client-test-" + Guid.NewGuid().ToString("N") + ".db");
            var main = s.LoginAsAdmin();
            FrmRetail retail = OpenRetailWithGoods(main, seed.code);
            Assert.Equal("12.5", Ui.Invoke(() => Ui.Find<DataGridView>(retail, "dgvProductList").Rows[0].Cells["UnitPrice"].Value + ""));
            var local = GoodsBusiness.Instance.SearchGoodsByKeyWords(seed.code).Single();
            // Local stock of 10 comes from the download, since nothing was sold on this till.
            Assert.Equal(10m, local.stockQty.int_qty);
            Assert.Contains(LocalBussiness.Instance.BaseDataBusiness.GetGoodsUnitList(null).resultdata, u => u.unit_id == local.multiUnits.Single().unit_id);
            // 后台改商品名（只改后台，如第三台收银机编辑）：每分钟的更新把改动写进本地库
            local.goods.goods_name += "改";
            // WebBussiness writes straight to the server, so the local database only gets the new
            // name through the periodic update.
            Assert.Equal(ResultType.success, WebBussiness.Instance.GoodsBusiness.EditGoods(local.goods, local.multiUnits, local.shopGoodsPrice, new List<GoodsImageEntity>(), new GoodsQrCodeEntity(), new List<GoodsMedicalinfo>()).type);
            // 后台新加编码为系统编号（dj + 5 位数字）的商品：其系统编号同样写进本地库
            long coded = WebBussiness.Instance.GoodsBusiness.AddGoods(new GoodsEntity { goods_name = "多菌灵", goods_code = "dj" + new Random().Next(10000, 99999), base_unit_id = local.goods.base_unit_id },
                new List<GoodsMultiUnitsEntity>(), new List<ShopGoodsPriceEntity>(), new List<GoodsImageEntity>(), new GoodsQrCodeEntity(), new List<GoodsMedicalinfo>()).resultdata.goods.goods_id;
            // The wait allows 90000 ms, enough for at least one one-minute update pass to bring
            // both the renamed goods and the new goods' system code.
            Ui.WaitFor(() => GoodsBusiness.Instance.SearchGoodsByKeyWords(seed.code).Single().goods.goods_name == local.goods.goods_name
                && LocalBussiness.Instance.BaseDataBusiness.GetSysGoodsCodeList("goods_id=" + coded).resultdata.Any(), "每分钟的基础数据更新", 90000);
            Assert.Empty(Ui.Errors);
            Ui.CloseAll();
        }

        [Fact]
        public void MinuteUpdateFailsToWriteLocally_ServerEditArrivesWithNextPass()
        {
            s.LoginAsAdmin();
            var seed = Seed();
            var local = GoodsBusiness.Instance.SearchGoodsByKeyWords(seed.code).Single();
            var notices = new List<string>();
            Action<string> note = m => { lock (notices) notices.Add(m); };
            // 本地库被另一连接占着写锁（如别的程序正在写）：后台改商品名后，这一遍更新取回的商品写不进本地库
            using (var busy = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + OBTEDEX.SqlLite.Datainitializate.DataBaseFile))
            {
                busy.Open();
                new Mono.Data.Sqlite.SqliteCommand("BEGIN IMMEDIATE", busy).ExecuteNonQuery();
                local.goods.goods_name += "改";
                Assert.Equal(ResultType.success, WebBussiness.Instance.GoodsBusiness.EditGoods(local.goods, local.multiUnits, local.shopGoodsPrice, new List<GoodsImageEntity>(), new GoodsQrCodeEntity(), new List<GoodsMedicalinfo>()).type);
                // The handler is added only after the server edit and removed before the lock is
                // released. The lock inside note guards the list against the event being raised on
                // another thread.
                SystemNoticeEvent.NoticeEvent += note;
                // 取回商品列表之后又有下一条提示：商品的写入已失败
                Ui.WaitFor(() => { lock (notices) { int i = notices.FindIndex(m => m.StartsWith("获取商品列表")); return i >= 0 && i < notices.Count - 1; } }, "更新中商品写入失败", 150000);
                SystemNoticeEvent.NoticeEvent -= note;
            }
            // 写锁放开后，下一遍更新仍从失败前的时间取改动，改名到达本地
            Ui.WaitFor(() => GoodsBusiness.Instance.SearchGoodsByKeyWords(seed.code).Single().goods.goods_name == local.goods.goods_name, "下一遍基础数据更新", 90000);
            Ui.CloseAll();
        }

        [Fact]
        public void HoldTwoOrders_RecallOneThroughFrmGetOrder()
        {
            var main = s.LoginAsAdmin();
            var seed = Seed();
            FrmRetail retail = OpenRetailWithGoods(main, seed.code);
            var grid = Ui.Find<DataGridView>(retail, "dgvProductList");
            // 挂两单（数量 1 与 3），每次挂单后界面清空
            foreach (string qty in new[] { "1", "3" })
            {
                // Each hold clears the grid, so every pass after the first searches the goods
                // again to get a row 0.
                if (qty != "1") { Ui.SetText(Ui.Find<Control>(retail, "txtProductKeyWords"), seed.code); Ui.ClickSync(Ui.Find<Control>(retail, "btnSearchGoods")); }
                // Qty is set on the cell directly, without going through the editing box as TypeIn
                // does.
                Ui.Invoke(() => grid.Rows[0].Cells["Qty"].Value = qty);
                // With goods in the grid, btnGetPutOrder holds the order. With an empty grid, the
                // same button recalls one.
                Ui.ClickSync(Ui.Find<Control>(retail, "btnGetPutOrder"));
                Assert.Equal("挂单成功！", Ui.Messages.Last());
                Assert.Equal(0, Ui.Invoke(() => grid.Rows.Count));
            }
            // 界面为空时取单：两张挂单经 FrmGetOrder 选出数量为 3 的一单
            Ui.Click(Ui.Find<Control>(retail, "btnGetPutOrder"));
            var pick = Ui.WaitForm<FrmGetOrder>();
            var orders = Ui.Find<DataGridView>(pick, "dgvOrderList");
            // The picker lists the quantity-3 order first and the quantity-1 order second.
            Assert.Equal(new[] { "3", "1" }, Ui.Rows(orders).Select(r => r["colQty"] + "").ToArray());
            // 3 × 12.5 = 37.5.
            Assert.Equal("37.5", Ui.Rows(orders)[0]["colAmount"] + "");
            Ui.Invoke(() => orders.Rows[0].Selected = true);
            Ui.Click(Ui.Find<Control>(pick, "btnOK"));
            Ui.WaitFor(() => pick.IsDisposed || !pick.Visible, "取单");
            Assert.Equal("3", Ui.Invoke(() => grid.Rows[0].Cells["Qty"].Value + ""));
            Assert.Equal("37.5", Ui.Invoke(() => grid.Rows[0].Cells["Amount"].Value + ""));
            // 取回的单可照常结算，库存按取回的数量减少；剩下的一张挂单仍可取回
            Checkout(retail);
            // Only the recalled order is sold: 10 − 3 = 7.
            Assert.Equal(7m, ServerStock(seed.code));
            // With just one held order left, the test expects it to load straight into the grid
            // without FrmGetOrder.
            Ui.ClickSync(Ui.Find<Control>(retail, "btnGetPutOrder"));
            Assert.Equal("1", Ui.Invoke(() => grid.Rows[0].Cells["Qty"].Value + ""));
            Ui.CloseAll();
        }

        [Fact]
        public void ReturnAgainstBill_FromBillDetail_ReturnBillInConsumeRecords_StockBackUp()
        {
            var main = s.LoginAsAdmin();
            var seed = Seed();
            FrmRetail retail = OpenRetailWithGoods(main, seed.code);
            var grid = Ui.Find<DataGridView>(retail, "dgvProductList");
            Ui.Invoke(() => grid.Rows[0].Cells["Qty"].Value = "4");
            var before = ConsumeRows(0, 666).Select(r => r.bill_id).ToList();
            Checkout(retail);
            long billId = ConsumeRows(0, 666).Single(r => !before.Contains(r.bill_id)).bill_id;
            // The sale of 4 leaves 10 − 4 = 6.
            Assert.Equal(6m, ServerStock(seed.code));

            // 主窗体“销售台账”（页签铺满主窗体）选中该单，单据详情的“部分退货”打开按原单退货的 FrmRetailBack：可退数量为原单数量，退 1 件
            Ui.Click(Ui.Field<ToolStripItem>(main, "MenuItemConsume"));
            var ledger = Ui.WaitForm<FrmConsumeRecord>();
            Assert.Equal(main.ClientSize.Width, Ui.Invoke(() => Ui.Find<Control>(main, "panelMain").Width));
            var bills = Ui.Find<DataGridView>(ledger, "dgvBillRecord");
            // pick waits until a ledger row whose Tag converts to the bill id is listed. It then
            // selects only that row and raises CellClick on column 0 so the ledger shows that
            // bill's details and buttons.
            Action<long> pick = id =>
            {
                Ui.WaitFor(() => bills.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToInt64(r.Tag) == id), "台账列出该单");
                Ui.Invoke(() =>
                {
                    var row = bills.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Tag) == id);
                    bills.ClearSelection();
                    row.Selected = true;
                    CellClick(bills, 0, row.Index);
                });
            };
            pick(billId);
            Ui.WaitFor(() => Ui.Find<Control>(ledger, "btnPartBack").Visible, "部分退货按钮");
            Ui.Click(Ui.Find<Control>(ledger, "btnPartBack"));
            var back = Ui.WaitForm<FrmRetailBack>();
            var backGrid = Ui.Find<DataGridView>(back, "dgvProductList");
            // The returnable quantity starts at the original 4.
            Assert.Equal("4", Ui.Invoke(() => backGrid.Rows[0].Cells["Qty"].Value + ""));
            TypeIn(backGrid, "Qty", "1");
            Ui.Click(Ui.Find<Control>(back, "btnAccount"));
            var account = Ui.WaitForm<FrmRetailBackAccount>();
            // Returning 1 piece: 1 × 12.5 = 12.5 to refund.
            Assert.Equal("应退：¥ 12.5", Ui.Find<Label>(account, "lblBackAmount").Text);
            Ui.Click(Ui.Find<Control>(account, "btnOK"));
            Ui.WaitFor(() => back.IsDisposed || !back.Visible, "退货完成");
            Ui.WaitFor(() => Ui.Toasts.Contains("退货成功！"), "提示退货成功！");
            // The return bill has type 667. Its id cannot be in "before", which held sale ids
            // taken before checkout.
            var backRow = ConsumeRows(0, 667).Single(r => !before.Contains(r.bill_id));
            Assert.Equal(12.5m, backRow.amount);
            // The return puts 1 piece back: 6 + 1 = 7.
            Assert.Equal(7m, ServerStock(seed.code));
            // 台账重新查询后选中退货单：详情显示记账人（保存退货单的操作员）
            pick(backRow.bill_id);
            string postMan = BaseDataHeper.Instance.GetUserName(GlobalData.LoginMessage.UserID);
            Assert.NotEqual("", postMan);
            Ui.WaitFor(() => Ui.Find<Label>(ledger, "lblPostManBody").Text == postMan, "退货单详情显示记账人");
            Assert.Equal("12.5", Ui.Invoke(() => Ui.Find<Control>(ledger, "labqkdkm").Text)); // 实退
            // 已有退货的原单撤销被拒，库存不变
            pick(billId);
            Ui.WaitFor(() => Ui.Find<Control>(ledger, "btnRevoke").Visible, "撤销按钮");
            Ui.ClickSync(Ui.Find<Control>(ledger, "btnRevoke"));
            Ui.WaitFor(() => Ui.Messages.Contains("撤销失败！单据已有退货，不能撤销"), "撤销被拒");
            // The refused revoke leaves stock at 7.
            Assert.Equal(7m, ServerStock(seed.code));
            // 同一行再退：只余 3 件可退，退完后该单不能再退货
            Ui.Click(Ui.Find<Control>(ledger, "btnPartBack"));
            back = Ui.WaitForm<FrmRetailBack>();
            Assert.Equal("3", Ui.Invoke(() => Ui.Find<DataGridView>(back, "dgvProductList").Rows[0].Cells["Qty"].Value + ""));
            Ui.Click(Ui.Find<Control>(back, "btnAccount"));
            // The default quantity of 3 is accepted, returning all that is left.
            Ui.Click(Ui.Find<Control>(Ui.WaitForm<FrmRetailBackAccount>(), "btnOK"));
            Ui.WaitFor(() => back.IsDisposed || !back.Visible, "再次退货完成");
            // 7 + 3 = 10, back to the stocked amount.
            Assert.Equal(10m, ServerStock(seed.code));
            pick(billId);
            // After everything is returned, btnPartBack stays visible but disabled.
            Ui.WaitFor(() => !Ui.Find<Control>(ledger, "btnPartBack").Enabled, "全部退完，部分退货不可用");
            Ui.CloseAll();
        }

        [Fact]
        public void ReturnWithoutBill_GoodsNeverStocked_FrmNoRetailBackAsksCostPrice()
        {
            var main = s.LoginAsAdmin();
            var seed = Seed(stockIn: false);
            var seed2 = Seed(stockIn: false); // 两种都无库存记录：各得一条新的库存记录
            // OrderSaleBack opens the return form without a source bill, the no-bill return.
            Ui.Invoke(() => ((FormMainTrilogy)main).OrderSaleBack());
            Ui.WaitFor(() => Ui.All<FrmRetailBack>(main).Any(f => f.Visible), "FrmRetailBack");
            FrmRetailBack back = Ui.All<FrmRetailBack>(main).Last(f => f.Visible);
            // 没有商品时不能结算
            Ui.ClickSync(Ui.Find<Control>(back, "btnAccount"));
            Ui.WaitFor(() => Ui.Toasts.Contains("请先录入商品！"), "提示录入商品");
            Ui.SetText(Ui.Find<Control>(back, "txtProductKeyWords"), seed.code);
            Ui.ClickSync(Ui.Find<Control>(back, "btnSearchGoods"));
            Ui.SetText(Ui.Find<Control>(back, "txtProductKeyWords"), seed2.code);
            Ui.ClickSync(Ui.Find<Control>(back, "btnSearchGoods"));
            var before = ConsumeRows(0, 667).Select(r => r.bill_id).ToList();
            Ui.Click(Ui.Find<Control>(back, "btnAccount"));
            // 本店没有该商品的库存记录：FrmNoRetailBack 录入入库成本价
            var cost = Ui.WaitForm<FrmNoRetailBack>();
            var costGrid = Ui.Find<DataGridView>(cost, "dgvProductList");
            // Only rows whose first cell holds a value are counted, so the grid's blank rows are
            // skipped. One row per goods is expected.
            Assert.Equal(2, Ui.Invoke(() => costGrid.Rows.Cast<DataGridViewRow>().Count(r => r.Cells[0].Value != null)));
            // The chained assignment sets column 4, the cost price, to 6 on both rows.
            Ui.Invoke(() => costGrid.Rows[0].Cells[4].Value = costGrid.Rows[1].Cells[4].Value = "6");
            Ui.Click(Ui.Find<Control>(cost, "btnOK"));
            var account = Ui.WaitForm<FrmRetailBackAccount>();
            Ui.Click(Ui.Find<Control>(account, "btnOK"));
            Ui.WaitFor(() => account.IsDisposed || !account.Visible, "退货完成");
            Ui.WaitFor(() => Ui.Toasts.Contains("退货成功！"), "提示退货成功！");
            var backRow = ConsumeRows(0, 667).Single(r => !before.Contains(r.bill_id));
            // Each goods is returned at quantity 1 and retail price 12.5: 2 × 12.5 = 25.
            Assert.Equal(25m, backRow.amount);
            // 保存的各行成本金额 = 退货数量 × 成本价窗口中输入的成本价：各 1 × 6（不是零售价 12.5）
            var lines = RetailBackBusiness.Instance.SaRetailBackBillGet(backRow.bill_id).resultdata.listRetailBackDetail;
            Assert.Equal(new[] { 6m, 6m }, lines.Select(d => d.cost_amount).ToArray());
            // Each goods gets a new stock record holding the returned quantity of 1.
            Assert.Equal(new[] { 1m, 1m }, new[] { ServerStock(seed.code), ServerStock(seed2.code) });
            // 同一窗体再退：表格显示商品、数量格可输入；退完清空时表格照常绘制（未被换成红叉），可接着退
            var grid = Ui.Find<DataGridView>(back, "dgvProductList");
            Ui.SetText(Ui.Find<Control>(back, "txtProductKeyWords"), seed.code);
            Ui.ClickSync(Ui.Find<Control>(back, "btnSearchGoods"));
            // The second return of 2 goes through the edit box, which also proves the Qty cell can
            // still be edited.
            TypeIn(grid, "Qty", "2");
            Assert.Equal("2", Ui.Invoke(() => grid.Rows[0].Cells["Qty"].Value + ""));
            Ui.Click(Ui.Find<Control>(back, "btnAccount"));
            Ui.Click(Ui.Find<Control>(Ui.WaitForm<FrmRetailBackAccount>(), "btnOK"));
            Ui.WaitFor(() => grid.Rows.Count == 0, "再次退货完成");
            // The earlier return of 1 plus this return of 2 gives 3.
            Assert.Equal(3m, ServerStock(seed.code));
            // The grid must still be visible after it empties.
            Assert.True(Ui.Invoke(() => grid.Visible));
            Assert.Empty(Ui.Errors);
            Ui.CloseAll();
        }

        [Fact]
        public void ReturnWithoutBill_OrderDiscountRateKeepsTypedDecimalPoint()
        {
            var main = s.LoginAsAdmin();
            Ui.Invoke(() => ((FormMainTrilogy)main).OrderSaleBack());
            Ui.WaitFor(() => Ui.All<FrmRetailBack>(main).Any(f => f.Visible), "FrmRetailBack");
            var rate = Ui.Find<Control>(Ui.All<FrmRetailBack>(main).Last(f => f.Visible), "txtTotalDiscountRate");
            // 逐字输入 95.5：打到小数点时框里仍是“95.”
            Ui.SetText(rate, "95.");
            // The text box must keep the partly typed "95." and not reformat it while the user is
            // still typing.
            Assert.Equal("95.", Ui.Invoke(() => rate.Text));
            Ui.CloseAll();
        }

        [Fact]
        public void Checkout_EmptyAmountAndNonMemberOwing_Refused()
        {
            var main = s.LoginAsAdmin();
            var seed = Seed();
            // The retail form is opened with no goods so the no-hold message and the empty-bill
            // checkout can be checked first.
            Ui.Invoke(() => ((FormMainTrilogy)main).OrderSale());
            Ui.WaitFor(() => Ui.All<FrmRetail>(main).Any(f => f.Visible), "FrmRetail");
            FrmRetail retail = Ui.All<FrmRetail>(main).Last(f => f.Visible);
            // 没有挂单时取单
            Ui.ClickSync(Ui.Find<Control>(retail, "btnGetPutOrder"));
            Assert.Equal("当前没有挂单信息！", Ui.Messages.Last());
            // 空单结算为按金额收款：金额未填不能确定
            Ui.Click(Ui.Find<Control>(retail, "btnAccount"));
            var account = Ui.WaitForm<FrmAccount>();
            Ui.ClickSync(Ui.Find<Control>(account, "btnOK"));
            Ui.WaitFor(() => Ui.Toasts.Contains("请输入大于O的金额！"), "提示输入金额");
            // btnEsc closes the payment form without saving, which returns to FrmRetail.
            Ui.Click(Ui.Find<Control>(account, "btnEsc"));
            Ui.WaitFor(() => account.IsDisposed || !account.Visible, "取消结算");
            // 散客少付（欠款）：后台拒绝，结算窗口留着，库存不变
            Ui.SetText(Ui.Find<Control>(retail, "txtProductKeyWords"), seed.code);
            Ui.ClickSync(Ui.Find<Control>(retail, "btnSearchGoods"));
            Ui.Click(Ui.Find<Control>(retail, "btnAccount"));
            account = Ui.WaitForm<FrmAccount>();
            // Cash 5 against 12.5 due, with no member chosen, leaves an unpaid rest. The server
            // refuses it, and FrmAccount stays open.
            Ui.SetText(Ui.Find<Control>(account, "txtCashPay"), "5");
            Ui.ClickSync(Ui.Find<Control>(account, "btnOK"));
            Assert.Equal("散客不能赊欠", Ui.Messages.Last());
            Assert.True(Ui.Invoke(() => account.Visible));
            // Stock remains at the seeded 10 because no bill was saved.
            Assert.Equal(10m, ServerStock(seed.code));
            Ui.CloseAll();
        }
    }
}
