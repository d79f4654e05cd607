/*
 * Purchase tests that open the real receiving, return, reconciliation and other stock in/out forms
 * from the main window and compare the stock report and the supplier payable with expected
 * numbers. Each test seeds its own supplier and goods through Seed, runs the form steps in Steps,
 * then checks the grid and the stored balance from Seed.Payable. Every test closes all forms in a
 * finally block, so a failed assertion does not leave windows open for the next test in the shared
 * session.
 */
using System.Linq;
using System.Windows.Forms;
using ClientHarness;
using OBTEDEX.WindowsPOS.Client.Receipt;
using OBTEDEX.WindowsPOS.Client.Report;
using Xunit;

namespace Client.Receipt.Tests
{
    /// <summary>采购入库、采购退货、供应商付款、其他出入库：经真实窗体，对照库存报表与供应商应付</summary>
    public class ReceiptTests : IClassFixture<ClientSession>
    {
        /// <summary>
        /// One ClientSession is supplied by xUnit through IClassFixture and shared by all tests in
        /// this class.
        /// </summary>
        readonly ClientSession session;
        public ReceiptTests(ClientSession session) { this.session = session; }

        [Fact]
        public void ReceivingTenRaisesStockAndSupplierPayable()
        {
            var main = session.LoginAsAdmin();
            try
            {
                var supplier = Seed.Supplier("供应商甲");
                var goods = Seed.Goods("RC001", "杀虫剂甲", 5m);
                // 入库 10 × 5 = 50，现付 20，赊欠 30
                Steps.ReceiveIn(main, supplier.supplier_id, "RC001", "10", "20");
                // ReportShows returns false on timeout instead of throwing, hence the Assert.True.
                Assert.True(Steps.ReportShows(Steps.OpenStockReport(main, goods.goods_code), 10));
                Assert.Equal(30m, Seed.Payable(supplier.supplier_id));
            }
            finally { Ui.CloseAll(); }
        }

        [Fact]
        public void ReturnLowersStockAndPayable()
        {
            var main = session.LoginAsAdmin();
            try
            {
                var supplier = Seed.Supplier("供应商丙");
                Seed.Goods("RC003", "杀菌剂丙", 5m);
                Steps.ReceiveIn(main, supplier.supplier_id, "RC003", "10", "0");
                // With no cash paid the whole 10 × 5 = 50 goes to the payable.
                Assert.Equal(50m, Seed.Payable(supplier.supplier_id));
                // 退 4 × 5 = 20，不退现金，全部冲减应付
                Steps.ReceiveBack(main, supplier.supplier_id, "RC003", "4", "0");
                // 10 received minus 4 returned leaves 6 in stock.
                Assert.True(Steps.ReportShows(Steps.OpenStockReport(main, "RC003"), 6));
                Assert.Equal(30m, Seed.Payable(supplier.supplier_id));
            }
            finally { Ui.CloseAll(); }
        }

        [Fact]
        public void PayingSupplierLowersPayable()
        {
            var main = session.LoginAsAdmin();
            try
            {
                var supplier = Seed.Supplier("供应商丁");
                Seed.Goods("RC004", "叶面肥丁", 6m);
                Steps.ReceiveIn(main, supplier.supplier_id, "RC004", "10", "0");
                // Opens the reconciliation list by calling the main form's private method of that
                // name.
                Steps.Menu(main, "ReceiptReconcile");
                var frm = Ui.WaitForm<FrmReceiptReconcileManage>();
                var grid = Ui.Find<DataGridView>(frm, "dgvReconcileList");
                Steps.Readable(grid);
                // The supplier's row is located by the name in its second cell rather than by
                // position in the grid.
                int row = Ui.Invoke(() => grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == "供应商丁").Index);
                // 10 × 6 = 60 with nothing paid; the cell holds text, so the expectation is the
                // string "60".
                Assert.Equal("60", Ui.Invoke(() => grid.Rows[row].Cells["PayableAmount"].Value));
                Ui.Invoke(() => grid.Rows[row].Selected = true);
                Ui.Click(Ui.Find<Button>(frm, "btnPayment"));
                var pay = Ui.WaitForm<FrmReceiptReconcileOpreation>();
                Ui.SetText(Ui.Find<Control>(pay, "txtMoney"), "25");
                Ui.Click(Ui.Find<Button>(pay, "btnOK"));
                Steps.WaitToast("付款成功！");
                // 60 − 25 = 35; the grid is polled first, then the stored balance is checked as
                // well.
                Ui.WaitFor(() => (string)grid.Rows[row].Cells["PayableAmount"].Value == "35", "应付 35");
                Assert.Equal(35m, Seed.Payable(supplier.supplier_id));
            }
            finally { Ui.CloseAll(); }
        }

        [Fact]
        public void ReceiptWithoutSupplierOrWithZeroQuantityIsRefused()
        {
            var main = session.LoginAsAdmin();
            try
            {
                var supplier = Seed.Supplier("供应商戊");
                Seed.Goods("RC005", "调节剂戊", 3m);
                Ui.Click(Ui.Field<ToolStripItem>(main, "MenuItemReceiptIn"));
                var frm = Ui.WaitForm<FrmReceiptInManage>();
                Steps.AddGoods(frm, "RC005", "2");
                // One AddGoods call must produce exactly one product line.
                var line = Ui.Rows(Ui.Find<DataGridView>(frm, "dgvProductList")).Single();
                // The spec "100ml" is the one Seed.Goods sets, and the amount is 3 × 2 = 6.
                Assert.Equal(new object[] { "调节剂戊", "100ml", "3", "2", "6" }, new[] { line["ProductName"], line["Specification"], line["UnitPrice"], line["Qty"], line["Amount"] });
                Ui.ClickSync(Ui.Find<Button>(frm, "btnAccount"));
                // With no supplier chosen, accounting shows only the supplier prompt.
                Assert.Equal(new[] { "请选择供应商！" }, Ui.Messages);
                Ui.Invoke(() => Ui.Find<ComboBox>(frm, "cmbSupplier").SelectedValue = supplier.supplier_id);
                // AddGoods edits the first row's quantity, so the existing line is now set to 0.
                Steps.AddGoods(frm, "RC005", "0");
                Ui.ClickSync(Ui.Find<Button>(frm, "btnAccount"));
                Assert.Equal("采购数量必须大于0！", Ui.Messages.Last());
                // No account form may open and the payable stays 0, so nothing was posted.
                Assert.Null(Ui.Open<FrmReceiptInManageAccount>());
                Assert.Equal(0m, Seed.Payable(supplier.supplier_id));
            }
            finally { Ui.CloseAll(); }
        }

        [Fact]
        public void OtherStockInAndOutChangeStock()
        {
            var main = session.LoginAsAdmin();
            try
            {
                var supplier = Seed.Supplier("供应商乙");
                Seed.Goods("RC002", "除草剂乙", 8m);
                // 5 × 8 = 40 is paid fully in cash.
                Steps.ReceiveIn(main, supplier.supplier_id, "RC002", "5", "40");
                var report = Steps.OpenStockOther(main, "RC002");
                Assert.True(Steps.ReportShows(report, 5));
                // Other stock-in of 6 gives 5 + 6 = 11, and the stock-out of 2 below leaves 9.
                Steps.OtherStock(report, "btn_add", "6");
                Assert.True(Steps.ReportShows(report, 11));
                Steps.OtherStock(report, "btn_reduce", "2");
                Assert.True(Steps.ReportShows(report, 9));
                // 数量为 0 不保存
                Ui.Click(Ui.Find<Button>(report, "btn_add"));
                var other = Ui.WaitForm<FrmReceiptOther>();
                Ui.SetText(Ui.Find<Control>(other, "txtQty"), "0");
                Ui.ClickSync(Ui.Find<Button>(other, "btnOK"));
                Assert.Equal("请输入正确的数量！", Ui.Messages.Last());
                // After the refusal the dialog is still visible, so the zero quantity was not
                // saved.
                Assert.True(Ui.Invoke(() => other.Visible));
            }
            finally { Ui.CloseAll(); }
        }
    }
}
