/*
 * These xUnit UI tests drive the POS client's report and ledger screens end to end. Each test logs
 * in through the shared ClientSession fixture and seeds data directly through the business-layer
 * singletons. In most tests that seed is one receipt of 10 units at 6 and one cash sale of 3 at
 * 12.5. The test then opens a form from a main-window menu, waits for its grids to fill, and
 * checks cells, labels, toasts or exported files. Most tests end with Ui.CloseAll. Tests that
 * switch to the old main window set CommomData.IsOldVersion before logging in again, and clear it
 * in a finally block. Stock checks use the seeded numbers: 10 received minus 3 sold leaves 7.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientHarness;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.Report;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using Xunit;

namespace Client.Report.Tests
{
    /// <summary>报表与台账：经 Bussiness 门面（如程序保存）在替身上入库一个商品 10 件（单价 6）、现金卖出 3 件（单价 12.5），再从主窗体菜单打开报表</summary>
    public class ReportTests : IClassFixture<ClientSession>
    {
        /// <summary>
        /// The fixture is created once per test class, so every test reuses this session and logs
        /// in again through it.
        /// </summary>
        readonly ClientSession session;
        public ReportTests(ClientSession session) { this.session = session; }

        /// <summary>
        /// Builds everything a stock receipt needs in order: a new unit, a goods item whose only
        /// unit is its base unit (conversion 1, retail price twice the cost, e.g. 12 for 6), a
        /// supplier named after the goods plus a suffix, then the receipt itself. Toxicity defaults
        /// to 0 and can be passed as null.
        /// </summary>
        static GoodsEntity Receipt(string name, decimal qty, decimal price, long? toxicity = 0)
        {
            var login = GlobalData.LoginMessage;
            // Each call saves a new unit rather than reusing one, so goods from different tests
            // never share a unit id.
            long unit = UnitBusiness.Instance.SaveUnit(new sys_unitEntity { org_id = login.OrganizationID, unit_name = "瓶", status = 1, is_deleted = 0 }).resultdata.unit.unit_id;
            // The goods code is "G" plus the first 8 hex digits of a new Guid, so repeated runs
            // against the same data do not collide on the code.
            var goods = GoodsBusiness.Instance.AddGoods(new GoodsEntity { org_id = login.OrganizationID, goods_name = name, goods_code = "G" + Guid.NewGuid().ToString("N").Substring(0, 8), base_unit_id = unit, toxicity_grade_id = toxicity },
                new List<GoodsMultiUnitsEntity> { new GoodsMultiUnitsEntity { unit_id = unit, conversion_rate = 1, is_base_unit = 1, retail_price = 2 * price } },
                new List<ShopGoodsPriceEntity>(), new List<GoodsImageEntity>(), new GoodsQrCodeEntity(), new List<GoodsMedicalinfo>()).resultdata.goods;
            var supplier = SupplierBusiness.Instance.AddBaseSupplier(new base_supplierEntity { org_id = login.OrganizationID, supplier_name = name + "供应商" }, new base_supplier_linkmanEntity { linkman_name = "王" }).resultdata.BaseSupplier;
            // The erased and actual-pay amounts are both qty × price, e.g. 10 × 6 = 60, which is
            // the bill amount the purchase ledger and statistics tests expect.
            var main = new po_in_receiptEntity { in_id = OBTEDEX.Util.IdWorker.Instance.CreateID(), in_date = GlobalData.SystemDataNow.ToTimestamp(), in_org_id = login.OrganizationID, in_offer_id = supplier.supplier_id,
                in_buyer = login.EmployeeID, handlerPerson = login.EmployeeID, stock_id = login.StockID, in_erased = qty * price, in_actucal_pay = qty * price };
            // The bill code is simply the generated id as text, so it is unique wherever the id
            // is.
            main.in_code = main.in_id.ToString();
            var saved = ReceiptInBusiness.Instance.AddReceipt(main, new List<po_in_receipt_detailEntity> { new po_in_receipt_detailEntity { goods_id = goods.goods_id, unit_id = unit, qty = qty, price = price } },
                new po_in_receipt_stateEntity { org_id = login.OrganizationID }, new List<po_in_receipt_accountEntity> { new po_in_receipt_accountEntity { account_id = login.cash_id, pay_amount = qty * price, pay_method = 0 } });
            // The receipt must succeed before anything else runs; on failure the service's message
            // becomes the assertion text.
            Assert.True(saved.type == ResultType.success, saved.message);
            return goods;
        }

        /// <summary>新增会员（卡号为前缀加手机号），返回会员编号</summary>
        static long AddMember(string name, string tel, string cardPrefix)
        {
            var login = GlobalData.LoginMessage;
            // Creates the member and the card in one call; the returned member id is what member
            // sales and recharges are keyed on.
            return MemberBusiness.Instance.AddMember(new mb_member_infoEntity { org_id = login.OrganizationID, member_name = name, member_tel = tel, user_shop_id = login.ShopID },
                new mb_cardEntity { org_id = login.OrganizationID, card_no = cardPrefix + tel, user_shop_id = login.ShopID }).resultdata.mb_member_info.member_id;
        }

        /// <summary>如 FrmAccount 结算：现金多付时 zase 为找零，现金账户记收下的金额；非会员单带结算时录入的客户</summary>
        static RetailEntity Sale(GoodsEntity goods, decimal qty, decimal price, long member = 0, decimal change = 0, string buyer = "钱散客")
        {
            var login = GlobalData.LoginMessage;
            // A discount rate of 100 means no discount, so the discounted price stays equal to the
            // sale price; this is the 12.5 the whole-return test expects on the return line.
            var retail = new RetailEntity { org_id = login.OrganizationID, shop_id = login.ShopID, stock_id = login.StockID, salesman = login.UserID, discount_rate = 100, member_id = member, zase = change };
            // The detail's own cost price is half the sale price (6.25 for 12.5). The customer
            // statistics test expects cost to follow the receipt cost of 6 instead.
            var details = new List<RetailDetailEntity> { new RetailDetailEntity { goods_id = goods.goods_id, unit_id = goods.base_unit_id, qty = qty, sale_price = price, cost_price = price / 2 } };
            // Only one cash payment is recorded, for qty × price (3 × 12.5 = 37.5). Any change is
            // carried separately on the header.
            var accounts = new List<RetailAccountEntity> { new RetailAccountEntity { account_id = login.cash_id, pay_method = 0, pay_amount = qty * price } };
            // A walk-in customer record is attached only when there is no member (member == 0).
            // Member sales send null.
            var customer = member == 0 ? new RetailCustomerEntity { retail_customer_name = buyer, retail_customer_tel = "13900000009" } : null;
            // Goes through the same checked save as checkout, with the optional arguments left
            // null or 0. The saved retail entity is returned so tests can match on its id and bill
            // code.
            var sale = RetailBusiness.Instance.SaveRetailBillCheck(retail, details, accounts, null, null, 0, null, customer, null);
            Assert.True(sale.type == ResultType.success, sale.message);
            return sale.resultdata.retail;
        }

        /// <summary>
        /// These two fields are set by LoginAndSeed and read by helpers and test bodies. xUnit
        /// builds a new class instance for each test, so they never carry over between tests.
        /// </summary>
        GoodsEntity goods;
        RetailEntity retail;
        /// <summary>
        /// Login must come first, because Receipt and Sale read GlobalData.LoginMessage for org,
        /// shop, stock and cash-account ids.
        /// </summary>
        MainForm LoginAndSeed(string name)
        {
            var main = session.LoginAsAdmin();
            goods = Receipt(name, 10, 6m);
            retail = Sale(goods, 3, 12.5m, 0, 12.5m); // 现金 50，找零 12.5
            return main;
        }

        /// <summary>选中表格中的一行并触发 CellClick（如鼠标点击该行）</summary>
        static void ClickRow(DataGridView grid, Func<DataGridViewRow, bool> match)
        {
            Ui.Invoke(() =>
            {
                // First throws if no row matches, which fails the test right away instead of
                // clicking nothing.
                var row = grid.Rows.Cast<DataGridViewRow>().First(match);
                // Selection is cleared first, so handlers that read the selected rows see only
                // this one.
                grid.ClearSelection();
                row.Selected = true;
                // OnCellClick is protected, so it is called by reflection. This raises CellClick
                // for column 0 of the row as a real click would.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
            });
        }

        /// <summary>等库存统计（重新查询后）显示该商品的库存为 qty</summary>
        static void AssertStock(MainForm main, string name, decimal qty)
        {
            // A fresh stock form is opened and searched on every call, so the quantity reflects
            // writes made since the last check.
            var stock = Open<FrmGoodsStockRecod>(main, "MenuItemGoodsStock");
            // ClickSync waits for the search click to complete; WaitRows then keeps polling until
            // the grid shows the expected quantity.
            Ui.ClickSync(Ui.Find<Button>(stock, "btnSearch"));
            WaitRows(stock, "dgvGoodsStockList", r => (string)r["goods_name"] == name && r["int_qty"].ToDecimal() == qty);
        }

        /// <summary>点主窗体菜单项（台账/报表菜单），等它在标签页中打开</summary>
        static T Open<T>(MainForm main, string menuItem) where T : BaseForm
        {
            // The menu item is read from a field on the main form and clicked, and the test then
            // waits for the tabbed form of type T to appear.
            Ui.Click(Ui.Field<ToolStripItem>(main, menuItem));
            return Ui.WaitForm<T>();
        }

        /// <summary>
        /// Waits until any row matches, then returns every row of the grid as column-name
        /// dictionaries, not only the matching ones. Callers pick their own row with Single or
        /// First.
        /// </summary>
        static List<Dictionary<string, object>> WaitRows(BaseForm form, string grid, Func<Dictionary<string, object>, bool> match)
        {
            var g = Ui.Find<DataGridView>(form, grid);
            // The form type and grid name become the label of the wait, so a timeout names the
            // grid that never filled.
            Ui.WaitFor(() => Ui.Rows(g).Any(match), form.GetType().Name + "." + grid);
            return Ui.Rows(g);
        }


        /// <summary>点击表格中某行的某列（投递：会打开模态的明细窗体）</summary>
        static void ClickCell(DataGridView grid, Func<DataGridViewRow, bool> match, int column, bool twice = false)
        {
            // The event is posted rather than invoked because the handler opens a modal window. A
            // blocking call would not return until that window closed, so the test could never
            // reach it.
            Ui.Post(() => typeof(DataGridView).GetMethod(twice ? "OnCellDoubleClick" : "OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, grid.Rows.Cast<DataGridViewRow>().First(match).Index) }));
        }

        /// <summary>答复 Mono 的保存文件对话框：文件名框填入 path，点“保存”</summary>
        static void AnswerFileDialog(string path)
        {
            // The dialog form is captured by the wait predicate and used later in the Invoke
            // block.
            Form dlg = null;
            // The dialog is found by the full type name of the framework's internal dialog form
            // among the open, visible forms.
            Ui.WaitFor(() => (dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")) != null, "文件对话框");
            Ui.Invoke(() =>
            {
                // The internal dialog form keeps its FileDialog in a private "owner" field. The
                // file name box and Save button are then read from that FileDialog's private
                // fields.
                var owner = dlg.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
                Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
                ((ComboBox)field("fileNameComboBox")).Text = path;
                // The Save click is posted so this Invoke returns first; the export then runs on
                // its own and the caller waits for its toast or message.
                Ui.Post(((Button)field("openSaveButton")).PerformClick);
            });
        }

        /// <summary>
        /// Reads a row value by position instead of by column name, for grids whose column names
        /// are not used here. Convert.ToString turns a null cell into an empty string.
        /// </summary>
        static string Cell(Dictionary<string, object> row, int index) { return Convert.ToString(row.Values.ElementAt(index)); }

        [Fact]
        public void Sale_ListedInSaleLedgerWithItsGoods_AndInGoodsSaleStatistics()
        {
            // The goods name is unique to this test, so the rows it matches come only from this
            // test's receipt and sale.
            var main = LoginAndSeed("吡虫啉");
            var ledger = Open<FrmConsumeRecord>(main, "MenuItemConsume");
            WaitRows(ledger, "dgvBillRecord", r => (string)r["clmBillType"] == "零售单");
            // WaitRows returns the whole grid, and Single then checks that the seeded goods
            // appears exactly once in the product list.
            var line = WaitRows(ledger, "dgvProductList", r => (string)r["ProductName"] == "吡虫啉").Single(r => (string)r["ProductName"] == "吡虫啉");
            Assert.Equal(3m, line["Qty"].ToDecimal());
            // The amount is 3 × 12.5 = 37.5.
            Assert.Equal(37.5m, line["Amount"].ToDecimal());
            Assert.Equal("瓶", line["Unit"]);
            // The received amount is the receivable plus the change: 37.5 + 12.5 = 50, shown with
            // two decimals.
            Assert.Equal("37.5|50.00|12.5", Ui.Invoke(() => string.Join("|", new[] { "lblPayInBody", "lblReceiptsMoney", "lblZaseBody" }.Select(n => Ui.Find<Control>(ledger, n).Text)))); // 应收|实收|找零
            Assert.Equal("钱散客|13900000009", Ui.Invoke(() => Ui.Find<Control>(ledger, "lblMemberNameBody").Text + "|" + Ui.Find<Control>(ledger, "lblMemberTelBody").Text)); // 客户|手机号
            // A new, unrevoked retail bill offers the revoke button.
            Assert.True(Ui.Invoke(() => Ui.Find<Control>(ledger, "btnRevoke").Visible));

            var stats = Open<FrmGoodsSaleRecod>(main, "MenuItemGoodsSale");
            // This statistics grid is read by position: the goods name is at index 2, quantity at
            // 8 and amount at 13.
            var row = WaitRows(stats, "dgvProductList", r => (r.Values.ElementAt(2) as string) == "吡虫啉").First();
            var cells = row.Values.ToList();
            Assert.Equal(3m, cells[8].ToDecimal());
            Assert.Equal(37.5m, cells[13].ToDecimal());
            Assert.Empty(Ui.Messages);
            Ui.CloseAll();
        }

        [Fact]
        public void ReceiptIn_ShowsInPurchaseRecordAndGoodsReceiptStatistics_StockAndReconciliation()
        {
            var main = LoginAndSeed("草甘膦");
            var record = Open<FrmPurchaseRecord>(main, "MenuItemPurchase");
            // The supplier name follows Receipt's rule of goods name plus suffix, and the bill
            // type separates the receipt from the later collection bill.
            Func<Dictionary<string, object>, bool> isBill = r => (string)r["SupplierName"] == "草甘膦供应商" && (string)r["BillTypeName"] == "采购入库";
            var bill = WaitRows(record, "dgvBillRecord", isBill).Single(isBill);
            // The bill amount is 10 × 6 = 60.
            Assert.Equal(60m, bill["BillAmount"].ToDecimal());
            var line = WaitRows(record, "dgvReceiptDetail", r => (string)r["GoodsName"] == "草甘膦").Single(r => (string)r["GoodsName"] == "草甘膦");
            Assert.Equal(10m, line["Qty"].ToDecimal());
            Assert.Equal("瓶", line["UnitName"]);
            // 向该供应商收款 4（如供应商管理“收款”）：台账中记为采购收款
            var login = GlobalData.LoginMessage;
            // Each bill row's Tag holds its ConsumeRecordDetail, which is where the supplier id is
            // taken from.
            long supplierId = Ui.Invoke(() => Ui.Find<DataGridView>(record, "dgvBillRecord").Rows.Cast<DataGridViewRow>().Select(r => (ConsumeRecordDetail)r.Tag).First(r => r.supplier_name == "草甘膦供应商").supplier_id);
            // Saves a collection of 4 from the supplier through the business layer. It must
            // succeed before the ledger is searched again.
            Assert.Equal(ResultType.success, ReceiptPayBusiness.Instance.SaveRecepitPayBillCheck(new po_pay_receiptEntity { org_id = login.OrganizationID, offer_id = supplierId, pay_summary = "收款", pay_actucal_pay = 4, user_shop_id = login.ShopID },
                new po_pay_receipt_accountEntity { account_id = login.cash_id, org_id = login.OrganizationID, pay_amount = 4 }, -4, null).type);
            // The ledger does not show the new bill until it is searched again.
            Ui.ClickSync(Ui.Find<Button>(record, "btnSearch"));
            Func<Dictionary<string, object>, bool> isCollect = r => (string)r["SupplierName"] == "草甘膦供应商" && (string)r["BillTypeName"] == "采购收款";
            Assert.Equal(4m, WaitRows(record, "dgvBillRecord", isCollect).Single(isCollect)["BillAmount"].ToDecimal());

            var stats = Open<FrmGoodsReceiptRecod>(main, "MenuItemGoodsReceipt");
            // The receipt statistics show the same 10 units and 60 that the purchase ledger shows.
            var row = WaitRows(stats, "dgvProductList", r => (string)r["GoodsName"] == "草甘膦").Single(r => (string)r["GoodsName"] == "草甘膦");
            Assert.Equal(10m, row["Qty"].ToDecimal());
            Assert.Equal(60m, row["Amount"].ToDecimal());
            Assert.Equal("瓶", row["UnitName"]);

            var stock = Open<FrmGoodsStockRecod>(main, "MenuItemGoodsStock");
            // Stock is 10 received minus 3 sold = 7.
            Assert.Equal(7m, WaitRows(stock, "dgvGoodsStockList", r => (string)r["goods_name"] == "草甘膦").Single(r => (string)r["goods_name"] == "草甘膦")["int_qty"].ToDecimal());

            // 收银对账按所选日期：今天的零售单（每个测试一张 37.5）合计，昨天没有
            var recon = Open<FrmReconciliationReport>(main, "MenuItemReconciliation");
            // Every row of the reconciliation grid becomes one name→value entry, so each item name
            // must be unique. The wait only makes sure the received-amount row has loaded.
            var today = WaitRows(recon, "dgvReconciliation", r => (string)r["ItemName"] == "零售实收金额").ToDictionary(r => (string)r["ItemName"], r => r["ItemValue"].ToDecimal());
            Assert.True(today["零售单数"] > 0);
            // Every test's sale is 3 × 12.5 = 37.5, so the day's received total is 37.5 times the
            // bill count, e.g. 2 bills → 75.
            Assert.Equal(37.5m * today["零售单数"], today["零售实收金额"]);
            // Both ends of the range are set to yesterday on the UI thread before searching again.
            Ui.Invoke(() => { var d = DateTime.Today.AddDays(-1); Ui.Find<DateTimePicker>(recon, "dtpFrom").Value = d; Ui.Find<DateTimePicker>(recon, "dtpTo").Value = d; });
            Ui.ClickSync(Ui.Find<Button>(recon, "btnSearch"));
            // The count is compared as the displayed text "0", not as a number.
            Assert.Equal("0", WaitRows(recon, "dgvReconciliation", r => (string)r["ItemName"] == "零售单数").Single(r => (string)r["ItemName"] == "零售单数")["ItemValue"]);
            Assert.Empty(Ui.Errors);
            Ui.CloseAll();
        }
    
        [Fact]
        public void SaleLedger_RevokesRetailBill_StockBackUp()
        {
            var main = LoginAndSeed("多菌灵");
            // The stock starts at 10 − 3 = 7, and revoking the sale should bring it back to 10.
            AssertStock(main, "多菌灵", 7m);
            // 会员充值 200 后在销售台账撤销该充值单：提示成功并刷新列出充值撤销单，余额回到 0
            var login = GlobalData.LoginMessage;
            // Ticks as a string has 18 digits, so Substring(10, 8) takes its last 8 and gives an
            // 11-digit number that changes from run to run.
            string tel = "137" + DateTime.Now.Ticks.ToString().Substring(10, 8);
            long memberId = AddMember("充值农户", tel, "Z");
            // Recharges 200 in cash. The returned recharge id is later matched against the Tag of
            // a ledger row.
            long rechargeId = MemberBusiness.Instance.MemberRecharge(new mb_rechargeEntity { member_id = memberId, recharge_org_id = login.OrganizationID, user_shop_id = login.ShopID, recharge_amount = 200m, recharge_man = login.EmployeeID },
                new List<mb_recharge_accountEntity> { new mb_recharge_accountEntity { account_id = login.cash_id, pay_method = 0, pay_amount = 200m } }, null).resultdata.rechargeEntity.recharge_id;
            var ledger = Open<FrmConsumeRecord>(main, "MenuItemConsume");
            var bills = Ui.Find<DataGridView>(ledger, "dgvBillRecord");
            // Waits until some bill row has loaded, so ClickRow has rows to search.
            WaitRows(ledger, "dgvBillRecord", r => true);
            // Bill rows carry the bill id in their Tag, so the recharge and the sale can each be
            // clicked by id.
            ClickRow(bills, r => r.Tag.ToLong() == rechargeId);
            Ui.WaitFor(() => Ui.Find<Control>(ledger, "btnRevoke").Visible, "充值单撤销按钮");
            Ui.ClickSync(Ui.Find<Control>(ledger, "btnRevoke"));
            // Both conditions are required together: the success toast alone does not prove the
            // ledger was refreshed with the reversing bill.
            Ui.WaitFor(() => Ui.Toasts.Contains("充值撤销成功！") && Ui.Rows(bills).Any(r => (string)r["clmBillType"] == "充值撤销单"), "充值撤销成功并刷新");
            // After the revoke, the 200 recharge no longer counts, so the card balance is 0.
            Assert.Equal(0m, MemberBusiness.Instance.SearchMemberByMemberID(memberId).resultdata.MemeberCardInfo.remaining_value);

            ClickRow(bills, r => r.Tag.ToLong() == retail.retail_id);
            Ui.WaitFor(() => Ui.Find<Control>(ledger, "btnRevoke").Visible, "撤销按钮");
            Ui.ClickSync(Ui.Find<Control>(ledger, "btnRevoke"));
            Ui.WaitFor(() => Ui.Toasts.Contains("撤销成功！"), "撤销成功");
            // The row is clicked again so the detail panel reloads and shows the bill's new
            // revoked state.
            ClickRow(bills, r => r.Tag.ToLong() == retail.retail_id);
            Ui.WaitFor(() => Ui.Find<Control>(ledger, "picBoxOrderStatus2").Visible && !Ui.Find<Control>(ledger, "btnRevoke").Visible, "已撤销标记");
            // Revoking the 3-unit sale puts them back: 7 + 3 = 10.
            AssertStock(main, "多菌灵", 10m);
            Assert.Empty(Ui.Messages);
            Assert.Empty(Ui.Errors);
            Ui.CloseAll();
        }

        /// <summary>单据详情（FrmBillDetail）“整单退货”：退货单各行的折后价取原单的折后价（12.5），折扣额为 0</summary>
        [Fact]
        public void BillDetail_WholeBack_KeepsDiscountPrice()
        {
            var main = LoginAndSeed("戊唑醇");
            var ledger = Open<FrmConsumeRecord>(main, "MenuItemConsume");
            var bills = Ui.Find<DataGridView>(ledger, "dgvBillRecord");
            // Collects the ids of every retail-return row in the ledger. Taking these before and
            // after the return lets Except single out the one new bill.
            Func<List<long>> backs = () => Ui.Invoke(() => bills.Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells["clmBillType"].Value == "零售退货单").Select(r => r.Tag.ToLong()).ToList());
            WaitRows(ledger, "dgvBillRecord", r => true);
            var before = backs();
            // The detail form is built and shown on the UI thread. Invoke returns the form so the
            // test can query its controls.
            var detail = Ui.Invoke(() => { var f = new FrmBillDetail(retail.retail_id, OBTEDEX.PublicData.Enumeration.BillType.Retail); f.Show(); return f; });
            WaitRows(detail, "dgvProductList", r => (string)r["ProductName"] == "戊唑醇");
            Ui.Click(Ui.Find<Control>(detail, "btnWholeBack"));
            // The whole return goes through the cash confirmation window, whose OK button has to
            // be clicked.
            Ui.Click(Ui.Find<Control>(Ui.WaitForm<OBTEDEX.WindowsPOS.Client.FrmCashShow>(), "btnOK"));
            Ui.WaitFor(() => Ui.Toasts.Contains("退货成功！"), "退货成功");
            // The ledger is searched again so it lists the return bill created after it first
            // loaded.
            Ui.ClickSync(Ui.Find<Button>(ledger, "btnSearch"));
            Ui.WaitFor(() => backs().Except(before).Any(), "台账列出退货单");
            // The return bill is read back through the business layer. Single checks that it has
            // exactly one detail line.
            var line = RetailBackBusiness.Instance.SaRetailBackBillGet(backs().Except(before).Single()).resultdata.listRetailBackDetail.Single();
            // The "0.##" format drops trailing zeros, so 12.50 prints as "12.5" and a zero
            // discount as "0".
            Assert.Equal("12.5|0", line.discount_price.ToString("0.##") + "|" + line.discount_amount.ToString("0.##"));
            Ui.CloseAll();
        }

        /// <summary>商品销售统计列出未设毒性的商品</summary>
        [Fact]
        public void GoodsSaleStatistics_ListsGoodsWithoutToxicityGrade()
        {
            var main = session.LoginAsAdmin();
            // Null is passed as the toxicity grade, so the goods are saved without one. This test
            // does not go through LoginAndSeed, so it logs in on its own.
            Sale(Receipt("春雷霉素", 10, 6m, null), 3, 12.5m); // 每张零售单 37.5（收银对账按此核对）
            var stats = Open<FrmGoodsSaleRecod>(main, "MenuItemGoodsSale");
            // The goods name is at column index 2 and the quantity at index 8, read by position.
            Assert.Equal(3m, WaitRows(stats, "dgvProductList", r => Cell(r, 2) == "春雷霉素").Single(r => Cell(r, 2) == "春雷霉素").Values.ElementAt(8).ToDecimal());
            Ui.CloseAll();
        }

        /// <summary>其他入库（新版主窗体“其他” -> FrmGoodsStockOther -> FrmReceiptOther）后，旧版主窗体的库存台账 FrmStockRecord 列出并撤销它</summary>
        [Fact]
        public void OtherStockIn_ListedInStockRecord_AndRevoked()
        {
            var main = LoginAndSeed("代森锰锌");
            // The "other" stock form is opened from the new-style main window.
            var other = Open<FrmGoodsStockOther>(main, "OtherMenuItem");
            var list = Ui.Find<DataGridView>(other, "dgvGoodsStockList");
            WaitRows(other, "dgvGoodsStockList", r => (string)r["goods_name"] == "代森锰锌");
            // The goods row is selected first, because adding stock acts on the selected goods.
            ClickRow(list, r => (string)r.Cells["goods_name"].Value == "代森锰锌");
            // 新商品进入客户端的基础数据（商品新增通知后另一线程重新载入）后再点“增加库存”
            Ui.WaitFor(() => OBTEDEX.WindowsPOS.Client.BaseData.BaseDataHeper.Instance.GetGoodsName(goods.goods_id) == "代森锰锌", "基础数据");
            Ui.Click(Ui.Find<Button>(other, "btn_add"));
            var receipt = Ui.WaitForm<FrmReceiptOther>();
            // Adds 5 units through the other-stock-in dialog. The stock is then expected at 7 + 5
            // = 12.
            Ui.SetText(Ui.Find<Control>(receipt, "txtQty"), "5");
            Ui.Click(Ui.Find<Button>(receipt, "btnOK"));
            // Saving counts as done once the dialog is disposed or hidden.
            Ui.WaitFor(() => receipt.IsDisposed || !receipt.Visible, "其他入库保存");
            AssertStock(main, "代森锰锌", 12m);

            // The old-version flag is set before logging in again, so the next login builds the
            // old main window with its own stock menu.
            Ui.Invoke(() => OBTEDEX.WindowsPOS.Client.Common.CommomData.IsOldVersion = true);
            try
            {
                var old = session.LoginAsAdmin();
                Ui.Click(Ui.Field<ToolStripItem>(old, "MenuItemStock"));
                var record = Ui.WaitForm<FrmStockRecord>();
                var bills = Ui.Find<DataGridView>(record, "dgvBillRecord");
                // Single requires this stock ledger to list the goods exactly once, as the 5-unit
                // other stock-in line.
                var line = WaitRows(record, "dgvProductList", r => (string)r["ProductName"] == "代森锰锌").Single();
                Assert.Equal(5m, line["Qty"].ToDecimal());
                // The first bill row is taken to be the other stock-in. Its id is kept so the same
                // row can be clicked again after the grid refreshes.
                long billId = Ui.Invoke(() => bills.Rows[0].Tag.ToLong());
                ClickRow(bills, r => r.Tag.ToLong() == billId);
                Ui.ClickSync(Ui.Find<Control>(record, "btnRevoke"));
                Ui.WaitFor(() => Ui.Toasts.Contains("撤销成功！"), "撤销成功");
                // The same bill is clicked again so the status picture reflects the revoke.
                ClickRow(bills, r => r.Tag.ToLong() == billId);
                Ui.WaitFor(() => Ui.Find<Control>(record, "picBoxOrderStatus2").Visible, "已撤销标记");
                Assert.Empty(Ui.Errors);
            }
            finally { OBTEDEX.WindowsPOS.Client.Common.CommomData.IsOldVersion = false; Ui.CloseAll(); }
            // Revoking the 5-unit stock-in brings the stock back to 12 − 5 = 7. The check uses a
            // new login, because the old-version flag has already been cleared.
            AssertStock(session.LoginAsAdmin(), "代森锰锌", 7m);
            Ui.CloseAll();
        }

        /// <summary>
        /// 销售统计一族：客户销售统计 -> 客户明细（FrmMemberSaleDetail）-> 单据明细（FrmSaleRetailDetail）；
        /// 旧版主窗体的销售统计（FrmGoodsSaleRecodOld）-> 商品销售明细（FrmGoodsSaleDetail）；单据详情 FrmBillDetail
        /// </summary>
        [Fact]
        public void SaleStatistics_CustomerAndGoods_DrillDownToBill()
        {
            var main = LoginAndSeed("烯酰吗啉");
            // A second walk-in customer with its own goods (3 received, 3 sold, no change). Its
            // bill must not appear in the first customer's drill-down.
            var other = Sale(Receipt("霜脲氰", 3, 6m), 3, 12.5m, 0, 0, "孙散客"); // 另一位零售客户的单，也是 37.5（收银对账按此核对）
            var customers = Open<FrmCustomerSaleRecod>(main, "MenuItemCustomerSaleReport");
            var grid = Ui.Find<DataGridView>(customers, "gdv_memberGridView");
            // Rows whose column 10 holds the detail link are the per-customer rows. Column 3 holds
            // the customer type.
            var row = WaitRows(customers, "gdv_memberGridView", r => Cell(r, 10) == "详情").First(r => Cell(r, 10) == "详情");
            Assert.Equal("零售客户", Cell(row, 3));
            // The expected cost is the amount × 6 / 12.5. For one 37.5 sale this gives 18, not the
            // 6.25-per-unit cost on the sale line.
            Assert.Equal(Cell(row, 6).ToDecimal() * 6 / 12.5m, Cell(row, 7).ToDecimal()); // 成本按入库的成本价 6 计（售价 12.5；商品未填采购价）
            Ui.SetText(Ui.Find<Control>(customers, "txtRetailName"), "钱散客"); // 按结算时录入的零售客户姓名查询，行上带其姓名与电话
            Ui.ClickSync(Ui.Find<Button>(customers, "btnCustomerSearch"));
            // After the name search, only one customer row may remain. Its name (column 1) and
            // phone (column 2) joined together must match the sale's walk-in customer.
            Ui.WaitFor(() => Ui.Rows(grid).Where(r => Cell(r, 10) == "详情").Select(r => Cell(r, 1) + Cell(r, 2)).SequenceEqual(new[] { "钱散客13900000009" }), "按零售客户姓名查到其行");
            // Clicks the detail link in column 10, which opens the customer detail form as a modal
            // window.
            ClickCell(grid, r => Convert.ToString(r.Cells[10].Value) == "详情", 10);
            var member = Ui.WaitForm<FrmMemberSaleDetail>();
            var bills = Ui.Find<DataGridView>(member, "dgvRetailList");
            // Column2 holds the retail id as a boxed long, so the pattern match fails for rows
            // that hold other values.
            Ui.WaitFor(() => bills.Rows.Cast<DataGridViewRow>().Any(r => r.Cells["Column2"].Value is long id && id == retail.retail_id), "客户明细列出零售单");
            Assert.DoesNotContain(Ui.Invoke(() => bills.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Column2"].Value).ToList()), v => v is long id && id == other.retail_id); // 只列该零售客户的单据
            // The column index is looked up on the UI thread, then that cell is clicked to open
            // the bill detail.
            ClickCell(bills, r => r.Cells["Column2"].Value is long id && id == retail.retail_id, Ui.Invoke(() => bills.Columns["SaleOpreation"].Index));
            var bill = Ui.WaitForm<FrmSaleRetailDetail>();
            var line = WaitRows(bill, "dgvRetailList", r => (string)r["goods_name"] == "烯酰吗啉").Single();
            // The bill shows the 3 units and 3 × 12.5 = 37.5 sold.
            Assert.Equal(3m, line["quantity"].ToDecimal());
            Assert.Equal(37.5m, line["GoodsAmount"].ToDecimal());
            Ui.CloseAll();

            var detail = Ui.Invoke(() => { var f = new FrmBillDetail(retail.retail_id, OBTEDEX.PublicData.Enumeration.BillType.Retail); f.Show(); return f; });
            Assert.Equal(3m, WaitRows(detail, "dgvProductList", r => (string)r["ProductName"] == "烯酰吗啉").Single()["Qty"].ToDecimal());
            // The detail's bill code label must equal the code returned when the sale was saved.
            Assert.Equal(retail.bill_code, Ui.Invoke(() => Ui.Find<Control>(detail, "lblBillCodeBody").Text));
            Ui.CloseAll();

            Ui.Invoke(() => OBTEDEX.WindowsPOS.Client.Common.CommomData.IsOldVersion = true);
            try
            {
                var old = session.LoginAsAdmin();
                // In the old main window, the sale statistics sit under a different menu item and
                // form type.
                var stats = Open<FrmGoodsSaleRecodOld>(old, "MenuItemSale");
                // Read by position: name at 2, quantity at 8, amount at 12 in this old grid.
                var goodsRow = WaitRows(stats, "dgvProductList", r => Cell(r, 2) == "烯酰吗啉").Single(r => Cell(r, 2) == "烯酰吗啉");
                Assert.Equal(3m, Cell(goodsRow, 8).ToDecimal());
                Assert.Equal(37.5m, Cell(goodsRow, 12).ToDecimal());
                // Column 19 of the goods row opens the goods sale detail.
                ClickCell(Ui.Find<DataGridView>(stats, "dgvProductList"), r => Convert.ToString(r.Cells[2].Value) == "烯酰吗啉", 19);
                var goodsDetail = Ui.WaitForm<FrmGoodsSaleDetail>();
                // Rows are matched on the bill code in column 1, with the quantity at column 4 and
                // the amount at column 9.
                var sold = WaitRows(goodsDetail, "dgvRetailList", r => Cell(r, 1) == retail.bill_code).Single(r => Cell(r, 1) == retail.bill_code);
                Assert.Equal(3m, Cell(sold, 4).ToDecimal());
                Assert.Equal(37.5m, Cell(sold, 9).ToDecimal());
                Assert.Empty(Ui.Errors);
            }
            finally { OBTEDEX.WindowsPOS.Client.Common.CommomData.IsOldVersion = false; Ui.CloseAll(); }
        }

        /// <summary>供应商采购统计 -> 供应商采购明细（FrmSupplierReceiptDetail）-> 采购单详情（FrmReceiptRetailDetail）</summary>
        [Fact]
        public void SupplierReceiptStatistics_DrillDownToReceiptBill()
        {
            var main = LoginAndSeed("啶虫脒");
            var stats = Open<FrmSupplierReceiptRecod>(main, "MenuItemSupplierReceipt");
            Func<Dictionary<string, object>, bool> isSupplier = r => (string)r["SupplierName"] == "啶虫脒供应商";
            // The supplier row totals the single receipt: 10 units and 10 × 6 = 60 after discount.
            var row = WaitRows(stats, "gdv_supplierGridView", isSupplier).Single(isSupplier);
            Assert.Equal(10m, row["SupplierQty"].ToDecimal());
            Assert.Equal(60m, row["DiscountAfterAmount"].ToDecimal());
            var grid = Ui.Find<DataGridView>(stats, "gdv_supplierGridView");
            Assert.True(Ui.Invoke(() => grid.Visible), "供应商页显示");
            // The operate column's index is looked up by name, and that cell is clicked to open
            // the supplier's receipt list.
            ClickCell(grid, r => (string)r.Cells["SupplierName"].Value == "啶虫脒供应商", Ui.Invoke(() => grid.Columns["SupplierReceiptOperate"].Index));
            var detail = Ui.WaitForm<FrmSupplierReceiptDetail>();
            // Bill rows are those with the detail link in column 7. Column 3 holds the bill type
            // and column 6 the amount, shown as "60".
            var bill = WaitRows(detail, "dgvReceiptDetailList", r => Cell(r, 7) == "详情").Single(r => Cell(r, 7) == "详情");
            Assert.Equal("采购入库单", Cell(bill, 3));
            Assert.Equal("60", Cell(bill, 6));
            ClickCell(Ui.Find<DataGridView>(detail, "dgvReceiptDetailList"), r => Convert.ToString(r.Cells[7].Value) == "详情", 7);
            // The receipt detail opens from the detail link, and its labels show the supplier and
            // the 60.00 total.
            var receipt = Ui.WaitForm<FrmReceiptRetailDetail>();
            var line = WaitRows(receipt, "dgvReceiptDetail", r => (string)r["GoodsName"] == "啶虫脒").Single();
            Assert.Equal(10m, line["Qty"].ToDecimal());
            Assert.Equal("供应商：啶虫脒供应商", Ui.Invoke(() => Ui.Find<Control>(receipt, "lblSupplier").Text));
            Assert.Equal("折后金额：60.00", Ui.Invoke(() => Ui.Find<Control>(receipt, "lblSupplierAmount").Text));
            Assert.Empty(Ui.Errors);
            Ui.CloseAll();
        }

        /// <summary>
        /// 新版主窗体“库存台账”（FrmGoodsStockReport）列出库存（所选日期的库存）；销售台账导出 Excel 后读回；
        /// 商品分类选择（FrmGoodsCategorySelect）按名称查出分类、勾选后返回其 id
        /// </summary>
        [Fact]
        public void StockReportByDate_SaleLedgerExport_CategoryPicker()
        {
            var main = LoginAndSeed("嘧菌酯");
            var report = Open<FrmGoodsStockReport>(main, "MenuItemStock");
            // 表格由查询线程逐行填入：等该商品行显示库存 7（先读到的行数量可能还是 0）
            WaitRows(report, "dgvGoodsStockList", r => (string)r["goods_name"] == "嘧菌酯" && r["int_qty"].ToDecimal() == 7m);
            // 按所选日期回推：昨天（入库与销售之前）该商品库存为 0（等查询的等待框关闭，此前窗体不接受点击）
            Ui.WaitFor(() => Ui.Field<object>(report, "_waitingForm") == null, "等待框关闭");
            // Going back to yesterday, before the receipt and the sale, the goods must show 0 in
            // stock.
            Ui.Invoke(() => Ui.Find<DateTimePicker>(report, "dtpDate").Value = DateTime.Today.AddDays(-1));
            Ui.ClickSync(Ui.Find<Control>(report, "btnSearch"));
            Ui.WaitFor(() => Ui.Rows(Ui.Find<DataGridView>(report, "dgvGoodsStockList")).Any(r => (string)r["goods_name"] == "嘧菌酯" && r["int_qty"].ToDecimal() == 0m), "昨天的库存");

            var ledger = Open<FrmConsumeRecord>(main, "MenuItemConsume");
            WaitRows(ledger, "dgvBillRecord", r => true);
            // The file name is a new Guid in the temp folder, so repeated exports never overwrite
            // each other.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            Ui.Click(Ui.Find<Control>(ledger, "btnExport"));
            // The export click opens a save-file dialog. AnswerFileDialog fills it in and confirms
            // it.
            AnswerFileDialog(file);
            Ui.WaitFor(() => Ui.Toasts.Contains("导出成功！"), "导出成功");
            // The exported file is read back, keeping only this goods item's rows.
            var sheet = OBTEDEX.Util.Offices.ExcelHelper.ExcelImport(file, 0).Rows.Cast<System.Data.DataRow>().Where(r => (string)r["商品名称"] == "嘧菌酯").ToList();
            // Single requires exactly one exported row for the goods. Its type, quantity 3, price
            // 12.5, amount 37.5, unit and bill code are checked in that order.
            Assert.Equal("零售单|3|12.5|37.5|瓶|" + retail.bill_code, string.Join("|", new[] { "单据类型", "数量", "单价", "金额", "单位", "单据编号" }.Select(c => sheet.Single()[c])));

            var login = GlobalData.LoginMessage;
            // A parent category is saved first, and its id is used as parent_id for the child
            // category.
            long parent = GoodsCategoryBusiness.Instance.SaveGoodsCategory(new sys_goods_categoryEntity { goods_category_name = "农药", org_id = login.OrganizationID, creater = login.UserID }, null).resultdata.category.goods_category_id;
            long insecticide = GoodsCategoryBusiness.Instance.SaveGoodsCategory(new sys_goods_categoryEntity { goods_category_name = "杀虫剂", parent_id = parent, org_id = login.OrganizationID, creater = login.UserID }, null).resultdata.category.goods_category_id;
            // The picker is constructed on the UI thread. ShowDialog is posted because it blocks
            // until the dialog closes.
            var picker = Ui.Invoke(() => new FrmGoodsCategorySelect(""));
            Ui.Post(() => picker.ShowDialog());
            Ui.WaitForm<FrmGoodsCategorySelect>();
            // Searching for a part of the child's name must still show the child under its parent
            // in the tree.
            Ui.SetText(Ui.Find<Control>(picker, "txtGoodsCategoryName"), "杀虫");
            Ui.ClickSync(Ui.Find<Control>(picker, "btnSearch"));
            Ui.Invoke(() =>
            {
                // 如鼠标勾选“农药”下的“杀虫剂”（其上级随之勾选）
                var node = Ui.Find<TreeView>(picker, "treeViewGoodsCategory").Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "农药").Nodes.Cast<TreeNode>().Single(n => n.Text == "杀虫剂");
                node.Checked = true;
                // The node is checked, and AfterCheck is then raised by reflection with ByMouse,
                // so the form handles it as a user's check.
                typeof(TreeView).GetMethod("OnAfterCheck", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(node.TreeView, new object[] { new TreeViewEventArgs(node, TreeViewAction.ByMouse) });
            });
            Ui.Click(Ui.Find<Control>(picker, "btn_SelectCategory"));
            Ui.WaitFor(() => picker.DialogResult == DialogResult.OK, "选择分类");
            // Only the child category's id is expected in the result, even though its parent is
            // ticked along with it.
            Assert.Equal(new[] { insecticide }, picker.goodsCategorySelectList.Select(c => c.goods_category_id));
            Assert.Empty(Ui.Errors);
            Ui.CloseAll();
        }

        /// <summary>没有成本、利润、利润率列权限（有导出权限）的操作员导出客户明细与商品销售明细：这三列不写入文件，其余各列照常</summary>
        [Fact]
        public void SaleDetailExport_LeavesOutColumnsHiddenByPermission()
        {
            LoginAndSeed("咪鲜胺");
            var login = GlobalData.LoginMessage;
            // The phone is built the same way as in the revoke test, so each run registers a new
            // member.
            string tel = "136" + DateTime.Now.Ticks.ToString().Substring(10, 8);
            long memberId = AddMember("导出农户", tel, "E");
            // A member sale gets no walk-in customer, so the buyer column should show the member's
            // name.
            var sale = Sale(goods, 3, 12.5m, memberId);
            // The search arguments describe this member and goods for today only. Both detail
            // forms are constructed from them.
            var search = new searchTemp { member = new memberTemp { member_id = memberId, member_name = "导出农户", member_tel = tel, is_member = true }, goods = new goodsTemp { goods_id = goods.goods_id },
                dateFrom = DateTime.Today, dateTo = DateTime.Today, saleManList = "" };
            // These six permission codes are removed from the logged-in user for the length of the
            // test. The finally block adds them back.
            var lacking = new[] { "1.99.3.2.5.3", "1.99.3.2.5.4", "1.99.3.2.5.5", "1.99.3.2.2.5", "1.99.3.2.2.6", "1.99.3.2.2.7" };
            login.Permissions.RemoveAll(lacking.Contains);
            try
            {
                // The same checks run against two forms in turn: each is opened, exported, read
                // back and closed.
                foreach (var open in new Func<BaseForm>[] { () => new FrmMemberSaleDetail(search), () => new FrmGoodsSaleDetail(search) })
                {
                    var form = Ui.Invoke(() => { var f = open(); f.Show(); return f; });
                    // Waits until the sale's bill code appears in column 1 before exporting.
                    Ui.WaitFor(() => Ui.Find<DataGridView>(form, "dgvRetailList").Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells[1].Value) == sale.bill_code), form.GetType().Name);
                    string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
                    Ui.Reset();
                    Ui.Click(Ui.Find<Button>(form, "btn_OutPutExcel"));
                    AnswerFileDialog(file);
                    // Unlike the ledger export, these forms report success through a message
                    // rather than a toast.
                    Ui.WaitFor(() => Ui.Messages.Contains("导出成功！"), "导出成功");
                    var sheet = OBTEDEX.Util.Offices.ExcelHelper.ExcelImport(file, 0);
                    var columns = sheet.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName).ToList();
                    // None of the three headers may appear in the exported sheet.
                    Assert.Empty(columns.Intersect(new[] { "成本金额", "利润", "利润率" }));
                    var row = sheet.Rows.Cast<System.Data.DataRow>().Single(r => (string)r["单据编号"] == sale.bill_code);
                    // The discounted amount is 37.5 and the buyer is the member.
                    Assert.Equal("37.5|导出农户", row["折后金额"] + "|" + row["购买人"]);
                    Ui.Invoke(() => form.Close());
                }
            }
            finally { login.Permissions.AddRange(lacking); Ui.CloseAll(); }
        }

        /// <summary>卖给会员 3 件后，旧版主窗体“回收”（FrmGoodsRecycleRecod）查出该会员的商品行并回收 1 件；超过未回收数被拒</summary>
        [Fact]
        public void MemberSale_RecycledPartlyInGoodsRecycleRecord_MoreThanOutstandingRefused()
        {
            LoginAndSeed("氟虫腈");
            string tel = "139" + DateTime.Now.Ticks.ToString().Substring(10, 8);
            long memberId = AddMember("回收农户", tel, "R");
            Sale(goods, 3, 12.5m, memberId); // 每张零售单 37.5（收银对账按此核对）
            Ui.Invoke(() => OBTEDEX.WindowsPOS.Client.Common.CommomData.IsOldVersion = true);
            try
            {
                var old = session.LoginAsAdmin();
                // The recycle entry is not a menu item but a drawn item of the old main window's
                // toolbar, found by its tag.
                var bar = Ui.Field<OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBar>(old, "toolBarHeadMenu");
                var item = Ui.Invoke(() => bar.Items.Single(i => i.ItemTag == "Recycle"));
                // The click is posted as a left mouse click 30 pixels into the item and halfway
                // down its height, so the toolbar's hit test picks this item.
                Ui.Post(() => typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 1, item.ItemX + 30, item.ItemY + item.ItemHeight / 2, 0) }));
                var frm = Ui.WaitForm<FrmGoodsRecycleRecod>();
                Ui.SetText(Ui.Find<Control>(frm, "txtMemberKeyword"), tel);
                // The member is searched first and then the goods, so the goods grid lists what
                // this member bought.
                Ui.ClickSync(Ui.Find<Control>(frm, "btnSearchMember"));
                Ui.ClickSync(Ui.Find<Control>(frm, "btnGoodsSearch"));
                var grid = Ui.Find<DataGridView>(frm, "dgvProductList");
                var row = WaitRows(frm, "dgvProductList", r => Cell(r, 2) == "氟虫腈").First(r => Cell(r, 2) == "氟虫腈");
                // Columns 10, 11 and 12 are sold, recycled and outstanding: 3, 0 and 3 before any
                // recycling.
                Assert.Equal(new[] { 3m, 0m, 3m }, new[] { 10, 11, 12 }.Select(i => Cell(row, i).ToDecimal()));
                // Commits any open cell edit, writes the quantity into column 16 of the goods row,
                // then clicks the recycle button.
                Action<string> recycle = qty => { Ui.Invoke(() => { grid.EndEdit(); grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[2].Value == "氟虫腈").Cells[16].Value = qty; }); Ui.ClickSync(Ui.Find<Control>(frm, "btnRecycle")); };
                // Asking to recycle 4 when only 3 are outstanding must be refused with the toast.
                recycle("4");
                Ui.WaitFor(() => Ui.Toasts.Contains("回收数量不允许超过销售数量，请重新录入回收数量！"), "超过未回收数被拒");
                recycle("1");
                Ui.WaitFor(() => Ui.Toasts.Any(t => t.StartsWith("回收成功！")), "回收成功");
                // After recycling 1, the row shows 1 recycled and 3 − 1 = 2 outstanding.
                Ui.WaitFor(() => Ui.Rows(grid).Any(r => Cell(r, 2) == "氟虫腈" && Cell(r, 11).ToDecimal() == 1m && Cell(r, 12).ToDecimal() == 2m), "已回收 1 件、未回收 2 件");
                // The last grid row is the totals row, labelled in column 1.
                Assert.Equal("合计", Cell(Ui.Rows(grid).Last(), 1));
                Assert.Empty(Ui.Messages);
                Assert.Empty(Ui.Errors);
            }
            finally { OBTEDEX.WindowsPOS.Client.Common.CommomData.IsOldVersion = false; Ui.CloseAll(); }
        }
    }
}
