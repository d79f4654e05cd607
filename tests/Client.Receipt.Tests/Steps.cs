/*
 * Shared UI steps for the receipt tests: opening forms as the main-form menus do, entering goods
 * into product grids, posting purchase receipts and returns, and reading the stock report. Waits
 * are chained so that each step returns only after its success toast or after the form's
 * background query has finished. Search and OtherStock use Idle so that later reads of the grid
 * see finished data.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientHarness;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Client.Receipt;
using OBTEDEX.WindowsPOS.Client.Report;

namespace Client.Receipt.Tests
{
    /// <summary>各窗体上的操作步骤（打开窗体如主窗体菜单所做）</summary>
    static class Steps
    {
        /// <summary>主窗体中菜单调用的私有方法（如 ReceiptInManager、GoodsStockReport）</summary>
        public static void Menu(MainForm main, string method)
        {
            // The private method is looked up by reflection inside the posted delegate and invoked
            // with no arguments.
            Ui.Post(() => main.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null));
        }

        /// <summary>采购入库：选供应商、按编码加商品、改数量，结算时现付 cash</summary>
        public static void ReceiveIn(MainForm main, long supplierId, string goodsCode, string qty, string cash)
        {
            Ui.Click(Ui.Field<ToolStripItem>(main, "MenuItemReceiptIn"));
            var frm = Ui.WaitForm<FrmReceiptInManage>();
            // The supplier is chosen by setting SelectedValue to its ID instead of picking a list
            // item.
            Ui.Invoke(() => Ui.Find<ComboBox>(frm, "cmbSupplier").SelectedValue = supplierId);
            AddGoods(frm, goodsCode, qty);
            Ui.Click(Ui.Find<Button>(frm, "btnAccount"));
            var account = Ui.WaitForm<FrmReceiptInManageAccount>();
            // The cash typed here is paid now; the rest of the total stays as payable.
            Ui.SetText(Ui.Find<Control>(account, "txtCashPay"), cash);
            Ui.Click(Ui.Find<Button>(account, "btnOK"));
            // A second confirmation form follows the account form and must be confirmed too before
            // the success toast appears.
            Ui.Click(Ui.Find<Button>(Ui.WaitForm<FrmReceiptAccount>(), "btnOK"));
            WaitToast("结算成功！");
        }

        /// <summary>等到窗体的 BaseForm.Waiting（后台线程查询，期间显示等待框）结束</summary>
        public static void Idle(BaseForm form)
        {
            // The query is treated as finished once the form's private _waitingForm field is null.
            Ui.WaitFor(() => Ui.Field<Form>(form, "_waitingForm") == null, form.Name + " 查询结束");
        }

        /// <summary>等到出现提示 text（BaseForm.ShowAutoCloseMessage）</summary>
        public static void WaitToast(string text)
        {
            // The list is read under a lock on itself, so the check does not overlap other code
            // that locks the same object.
            Ui.WaitFor(() => { lock (Ui.Toasts) return Ui.Toasts.Contains(text); }, "提示 " + text);
        }

        /// <summary>采购退货：选供应商、按编码加商品、改数量，现金退 cash，确认</summary>
        public static void ReceiveBack(MainForm main, long supplierId, string goodsCode, string qty, string cash)
        {
            Ui.Click(Ui.Field<ToolStripItem>(main, "MenuItemReceiptBack"));
            var frm = Ui.WaitForm<FrmReceiptBackManege>();
            Ui.Invoke(() => Ui.Find<ComboBox>(frm, "cmbSupplier").SelectedValue = supplierId);
            AddGoods(frm, goodsCode, qty);
            Ui.SetText(Ui.Find<Control>(frm, "txtCashBack"), cash);
            Ui.Click(Ui.Find<Button>(frm, "btnAccount"));
            Ui.Click(Ui.Find<Button>(Ui.WaitForm<FrmReceiptAccount>(), "btnOK"));
            WaitToast("退货成功！");
        }

        /// <summary>在商品搜索框输入编码查询，表格第一行的数量改为 qty；表格各格文字看得见</summary>
        public static void AddGoods(Form frm, string goodsCode, string qty)
        {
            Ui.SetText(Ui.Find<TextBox>(frm, "txtProductKeyWords"), goodsCode);
            Ui.ClickSync(Ui.Find<Control>(frm, "btnSearchGoods"));
            var grid = Ui.Find<DataGridView>(frm, "dgvProductList");
            Ui.Invoke(() =>
            {
                // Only the first row is edited; going through BeginEdit and the editing control,
                // then EndEdit, commits the quantity the way typed input arrives.
                grid.CurrentCell = grid.Rows[0].Cells["Qty"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = qty;
                grid.EndEdit();
            });
            Readable(grid);
            Xunit.Assert.Equal("删除", Ui.Invoke(() => grid.Rows[0].Cells["clmDelete"].FormattedValue)); // 删除链接有文字可点
        }

        /// <summary>表格各格文字的颜色（Mono 按单元格的 InheritedStyle 绘制）不透明：未选中的格也看得见</summary>
        public static void Readable(DataGridView grid)
        {
            // Every cell's inherited text colour must have alpha 255; an empty grid passes, since
            // there is nothing to check.
            Xunit.Assert.All(Ui.Invoke(() => grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => c.InheritedStyle.ForeColor).ToList()), c => Xunit.Assert.Equal(255, c.A));
        }

        /// <summary>打开库存报表（库存菜单）并按关键词查询</summary>
        public static FrmGoodsStockReport OpenStockReport(MainForm main, string keyWords)
        {
            Menu(main, "GoodsStockReport");
            return Search(Ui.WaitForm<FrmGoodsStockReport>(), keyWords);
        }

        /// <summary>打开其他出入库（更多菜单“其他出入库”）并按关键词查询</summary>
        public static FrmGoodsStockOther OpenStockOther(MainForm main, string keyWords)
        {
            Ui.Click(Ui.Field<ToolStripItem>(main, "OtherMenuItem"));
            return Search(Ui.WaitForm<FrmGoodsStockOther>(), keyWords);
        }

        /// <summary>
        /// Idle runs before typing so the form's initial load has ended, and again after the search
        /// so the caller reads finished results.
        /// </summary>
        static T Search<T>(T report, string keyWords) where T : BaseForm
        {
            Idle(report);
            Ui.SetText(Ui.Find<Control>(report, "txtKeyWords"), keyWords);
            Ui.ClickSync(Ui.Find<Control>(report, "btnSearch"));
            Idle(report);
            return report;
        }

        /// <summary>库存报表（后台线程填表）中唯一一行的库存数量等于 qty 时返回 true，等待超时返回 false</summary>
        public static bool ReportShows(BaseForm report, decimal qty)
        {
            var grid = Ui.Find<DataGridView>(report, "dgvGoodsStockList");
            // Polls up to 10000 ms for a single row whose int_qty equals qty; a null cell converts
            // to 0.
            try { Ui.WaitFor(() => grid.Rows.Count == 1 && Convert.ToDecimal(grid.Rows[0].Cells["int_qty"].Value) == qty, "库存 " + qty, 10000); return true; }
            catch (TimeoutException) { return false; }
        }

        /// <summary>选中库存报表第一行，点其他入库(btn_add)/其他出库(btn_reduce)，填数量确定</summary>
        public static void OtherStock(BaseForm report, string button, string qty)
        {
            // The first row is selected because the other stock dialog works on the selected item.
            Ui.Invoke(() => Ui.Find<DataGridView>(report, "dgvGoodsStockList").Rows[0].Selected = true);
            Ui.Click(Ui.Find<Button>(report, button));
            var other = Ui.WaitForm<FrmReceiptOther>();
            Ui.SetText(Ui.Find<Control>(other, "txtQty"), qty);
            Ui.Click(Ui.Find<Button>(other, "btnOK"));
            // Any button other than btn_add is taken as a stock-out and waits for the stock-out
            // toast.
            WaitToast(button == "btn_add" ? "入库成功！" : "出库成功！");
            // Waits for the report to finish reloading so the next ReportShows reads the new
            // quantity.
            Idle(report);
        }

    }
}
