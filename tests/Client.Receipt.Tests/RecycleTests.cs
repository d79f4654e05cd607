/*
 * Tests for pesticide packaging recovery that run the real menus to create a packaging record and
 * a recycling company, take packaging in from a walk-in customer, hand part of it out, and then
 * read the in-ledger, out-ledger and recovery report. A second test checks that a blank packaging
 * name and a zero intake quantity are refused. Forms are opened through OpenMenu by the main
 * form's menu field names and filled through Fill, and all forms are closed in finally.
 */
using System.Linq;
using System.Windows.Forms;
using ClientHarness;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Client.Recycle;
using OBTEDEX.WindowsPOS.Client.Report;
using Xunit;

namespace Client.Receipt.Tests
{
    /// <summary>农药包装回收：包装与回收单位档案、回收入库、交售出库，入库/出库台账与回收率统计</summary>
    public class RecycleTests : IClassFixture<ClientSession>
    {
        readonly ClientSession session;
        public RecycleTests(ClientSession session) { this.session = session; }

        /// <summary>
        /// Clicks the named menu field on the main form and waits for a form of type T to appear.
        /// </summary>
        static T OpenMenu<T>(MainForm main, string menuItem) where T : Form
        {
            Ui.Click(Ui.Field<ToolStripItem>(main, menuItem));
            return Ui.WaitForm<T>();
        }

        /// <summary>
        /// Arguments come in control-name, value pairs; an odd count makes the last name index past
        /// the end.
        /// </summary>
        static void Fill(Form form, params string[] nameValues)
        {
            for (int i = 0; i < nameValues.Length; i += 2)
                Ui.SetText(Ui.Find<Control>(form, nameValues[i]), nameValues[i + 1]);
        }

        [Fact]
        public void PackagingTakenInAndHandedOutShowInLedgersAndReport()
        {
            var main = session.LoginAsAdmin();
            try
            {
                var packing = OpenMenu<FrmRecycleManage>(main, "回收包装ToolStripMenuItem");
                Fill(packing, "txtCode", "BZ01", "txtName", "农药瓶", "txtSpec", "500ml", "txtWeight", "0.05");
                Ui.Click(Ui.Find<Button>(packing, "btnSave"));
                Steps.WaitToast("保存成功！");
                Assert.Contains(Ui.Rows(Ui.Find<DataGridView>(packing, "dgvPackingList")), r => r.Values.Contains("农药瓶"));

                var company = OpenMenu<FrmRecyclingCompanyManage>(main, "回收单位ToolStripMenuItem");
                Fill(company, "txtName", "绿色回收站", "txtLinkMan", "张三", "txtTel", "13900000002");
                Ui.Click(Ui.Find<Button>(company, "btnSave"));
                // The company list must hold exactly one row after saving.
                Ui.WaitFor(() => Ui.Find<DataGridView>(company, "dgvCompanyList").Rows.Count == 1, "回收单位列表");

                // 散客交回 20 个，每个 0.5 元
                var intake = OpenMenu<FrmRecycleInMain>(main, "回收入库ToolStripMenuItem");
                Fill(intake, "txtQty", "20", "txtPrice", "0.5");
                Ui.ClickSync(Ui.Find<Button>(intake, "btnAddLine"));
                Ui.Click(Ui.Find<Button>(intake, "btnAccount"));
                var account = Ui.WaitForm<FrmRecycleInAccount>();
                Fill(account, "txtUser", "王农户", "txtTel", "13900000003");
                Ui.Click(Ui.Find<Button>(account, "btnOK"));
                Steps.WaitToast("结算成功！");

                // 交给回收单位 15 个
                var handOut = OpenMenu<FrmRecycleOutMain>(main, "回收出库ToolStripMenuItem");
                Fill(handOut, "txtQty", "15");
                Ui.ClickSync(Ui.Find<Button>(handOut, "btnAddLine"));
                Ui.Click(Ui.Find<Button>(handOut, "btnSave"));
                Steps.WaitToast("出库成功！");

                Steps.Menu(main, "RecyclingInReport");
                var inRecord = Ui.WaitForm<FrmRecycleInRecod>();
                var inBill = Ui.Rows(Ui.Find<DataGridView>(inRecord, "dgvBillList")).Single();
                Assert.Equal("王农户", inBill["CustomerName"]);
                // 20 × 0.5 = 10.00, shown with two decimals.
                Assert.Equal("10.00", inBill["BillAmount"]);
                Assert.Equal("20", Ui.Rows(Ui.Find<DataGridView>(inRecord, "dgvDetailList")).Single()["Qty"]);

                Steps.Menu(main, "RecyclingOutReport");
                var outRecord = Ui.WaitForm<FrmRecycleOutRecod>();
                // The recycling company is read from the second value of the single out-bill row.
                Assert.Equal("绿色回收站", Ui.Rows(Ui.Find<DataGridView>(outRecord, "dgvBillList")).Single().Values.ElementAt(1));
                Assert.Contains(Ui.Rows(Ui.Find<DataGridView>(outRecord, "dgvDetailList")).Single().Values, v => (string)v == "15");

                Steps.Menu(main, "RecycleReport");
                var report = Ui.WaitForm<FrmRecycleReport>();
                var line = Ui.Rows(Ui.Find<DataGridView>(report, "dgvRecycleList")).Single();
                // The report's recycled quantity is the 20 taken in, not the 15 handed out.
                Assert.Equal("20", line["RecycleQty"]);
            }
            finally { Ui.CloseAll(); }
        }

        [Fact]
        public void EmptyPackagingNameAndZeroQuantityAreRefused()
        {
            var main = session.LoginAsAdmin();
            try
            {
                var packing = OpenMenu<FrmRecycleManage>(main, "回收包装ToolStripMenuItem");
                var list = Ui.Find<DataGridView>(packing, "dgvPackingList");
                int count = Ui.Rows(list).Count;
                // A name of only spaces must count as empty.
                Fill(packing, "txtName", "  ", "txtWeight", "1");
                Ui.ClickSync(Ui.Find<Button>(packing, "btnSave"));
                Steps.WaitToast("请输入包装名称！");
                // The refused save must not add a row to the packaging list.
                Assert.Equal(count, Ui.Rows(list).Count);
                // Only the name is refilled; the weight 1 typed above is still in its box.
                Fill(packing, "txtName", "化肥袋");
                Ui.ClickSync(Ui.Find<Button>(packing, "btnSave"));
                Steps.WaitToast("保存成功！");

                var intake = OpenMenu<FrmRecycleInMain>(main, "回收入库ToolStripMenuItem");
                Fill(intake, "txtQty", "0");
                Ui.ClickSync(Ui.Find<Button>(intake, "btnAddLine"));
                Steps.WaitToast("请输入正确的回收数量！");
                // A zero quantity must not add a line to the intake detail grid.
                Assert.Empty(Ui.Rows(Ui.Find<DataGridView>(intake, "dgvRecycleDetail")));
            }
            finally { Ui.CloseAll(); }
        }
    }
}
