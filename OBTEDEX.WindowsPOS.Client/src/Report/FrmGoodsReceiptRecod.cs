/*
 * Shows purchase totals on two tabs, one grouped by goods and unit and one by supplier, each
 * fetched page by page through ReportBusiness.GetInOuStocktReportList with a JSON filter built
 * from that tab's date pickers. Each query method returns the server rows plus the total count,
 * and a row builder turns each row into grid cells, resolving names through BaseDataHeper. The
 * search methods fill the grid and the pager, while export reuses the same query and row builder
 * with one large page. Permissions are applied on load and reapplied whenever PermissionCheck
 * raises its event. A link cell in each grid opens a detail dialog for the chosen goods or
 * supplier.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// 采购统计：按商品、按供应商汇总采购数量与金额，明细见 FrmGoodsReceiptDetail / FrmSupplierReceiptDetail
    /// </summary>
    public partial class FrmGoodsReceiptRecod : BaseForm, IRefreshFormData
    {
        public FrmGoodsReceiptRecod()
        {
            InitializeComponent();
            this.Load += FrmGoodsReceiptRecod_Load;
            // Unsubscribing on close stops the shared PermissionCheck instance from calling
            // LoadPermission on a closed form and from keeping a reference to it.
            this.FormClosed += (s, e) => PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
        }

        protected void LoadPermission()
        {
            // Passes every permission-governed tab, button and grid column, plus the form itself,
            // to the shared permission helper.
            PermissionCheck.Instance.SetPermissions(tabpGoodsReceiptRecord, tabpSupplierReceiptRecord, btnGoodsSearch, btnGoodsExport, btnSupplierSearch, btnSupplierExport,
                ReceiptAVGPrice, Amount, operate, DiscountBeforeAmount, DiscountAfterAmount, SupplierReceiptOperate, this);
        }

        private void FrmGoodsReceiptRecod_Load(object sender, EventArgs e)
        {
            LoadPermission();
            // Subscribing after the first call makes later permission changes re-run
            // LoadPermission on this open form.
            PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;
            foreach (var dtp in new[] { dtpGoodsFrom, dtpGoodsTo, dtpSupplierFrom, dtpSupplierTo })
            {
                // MaxDate is the last millisecond of the system date, so the system date D gives D
                // 23:59:59.999: the current day can be picked but no later day.
                dtp.MaxDate = GlobalData.SystemDataNow.Date.AddDays(1).AddMilliseconds(-1);
                // Every picker starts on the system date, so both tabs open on a one-day range.
                dtp.Value = GlobalData.SystemDataNow.Date;
            }
            RefreshData();
        }

        /// <summary>
        /// 刷新表单数据
        /// </summary>
        public void RefreshData()
        {
            // A tab page that is no longer in the tab control is not queried.
            if (tabReceiptRecord.TabPages.Contains(tabpGoodsReceiptRecord))
                SearchGoods();
            if (tabReceiptRecord.TabPages.Contains(tabpSupplierReceiptRecord))
                SearchSupplier();
        }

        #region 按商品
        /// <summary>
        /// 按商品、单位汇总（结束日期含当天）
        /// </summary>
        private List<ReportReceiptViewModel> QueryGoods(Pagination pagination, out int records)
        {
            records = 0;
            // to_date is pushed to the last millisecond of the end day so the end date is
            // included: a range D1 to D2 covers D1 00:00:00.000 through D2 23:59:59.999.
            string queryJson = new
            {
                emp_id = string.Empty,
                from_date = dtpGoodsFrom.Value.Date.ToTimestamp(),
                to_date = dtpGoodsTo.Value.Date.AddDays(1).AddMilliseconds(-1).ToTimestamp(),
                goods_id = string.Empty,
                operation = "goods_id,unit_id"
            }.ToJson();
            var result = ReportBusiness.Instance.GetInOuStocktReportList(pagination, queryJson);
            var list = new List<ReportReceiptViewModel>();
            // A missing result or data shows the server message, if there is one, and returns an
            // empty list with records 0, so callers clear the grid and set the pager total to 0.
            if (result == null || result.resultdata == null || result.resultdata.data == null)
            {
                if (result != null && !string.IsNullOrEmpty(result.message))
                    Warning(result.message);
                return list;
            }
            records = result.resultdata.records;
            list.AddRange(result.resultdata.data);
            return list;
        }

        private object[] GoodsRow(int num, ReportReceiptViewModel item)
        {
            var goods = BaseDataHeper.Instance.GetGoodsEntity(item.goods_id);
            // Cell order must match the grid's columns. A goods id with no entity leaves code,
            // name and spec blank, and null sums count as 0. Quantity keeps up to two decimals
            // (3.50 becomes "3.5"), while price and amount always show two. The last cell is the
            // link text for the operate column.
            return new object[] { num, goods == null ? string.Empty : goods.goods_code, goods == null ? string.Empty : goods.goods_name, goods == null ? string.Empty : goods.goods_spec,
                BaseDataHeper.Instance.GetGoodsUnitName(item.unit_id), (item.qty_sum ?? 0).ToString("0.##"), (item.recepit_price_avg ?? 0).ToString("0.00"),
                (item.discount_amount_sum ?? 0).ToString("0.00"), "明细" };
        }

        private void SearchGoods()
        {
            // Only the date parts are compared; a reversed range shows a message and leaves the
            // grid and pager unchanged.
            if (dtpGoodsFrom.Value.Date > dtpGoodsTo.Value.Date)
            {
                ShowAutoCloseMessage("开始日期不能大于结束日期！");
                return;
            }
            int records;
            var pagination = new Pagination() { page = pageGoods.PageIndex, rows = pageGoods.PageSize, sidx = "discount_amount_sum", sord = "desc" };
            var list = QueryGoods(pagination, out records);
            dgvProductList.Rows.Clear();
            // Numbering continues across pages: page 3 with 20 rows per page starts at 41.
            int num = (pagination.page - 1) * pagination.rows + 1;
            foreach (var item in list)
            {
                int index = dgvProductList.Rows.Add(GoodsRow(num++, item));
                // The row model is kept in Tag so the cell click handler can read its ids.
                dgvProductList.Rows[index].Tag = item;
            }
            pageGoods.Total = records;
        }

        private void btnGoodsSearch_Click(object sender, EventArgs e)
        {
            pageGoods.OnSearchClick(sender, e);
        }

        private void pageGoods_OnPaging(object sender, PagerEventArgs e)
        {
            SearchGoods();
        }

        private void dgvProductList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row index -1) and clicks outside the operate column are ignored.
            if (e.RowIndex < 0 || dgvProductList.Columns[e.ColumnIndex].Name != "operate")
                return;
            var item = (ReportReceiptViewModel)dgvProductList.Rows[e.RowIndex].Tag;
            var goods = BaseDataHeper.Instance.GetGoodsEntity(item.goods_id);
            if (goods == null)
            {
                ShowAutoCloseMessage("未找到该商品！");
                return;
            }
            // The detail dialog receives the same date range as the summary, as dates without
            // time.
            new FrmGoodsReceiptDetail(goods, new searchTemp() { dateFrom = dtpGoodsFrom.Value.Date, dateTo = dtpGoodsTo.Value.Date, saleManList = string.Empty }).ShowDialog(this);
        }

        private void btnGoodsExport_Click(object sender, EventArgs e)
        {
            int records;
            // Export sends one request for page 1 with 9999 rows in the grid's sort order, so at
            // most 9999 rows are written.
            var list = QueryGoods(new Pagination() { page = 1, rows = 9999, sidx = "discount_amount_sum", sord = "desc" }, out records);
            Export(dgvProductList, list.Select((item, i) => GoodsRow(i + 1, item)).ToList(), "商品采购统计");
        }
        #endregion

        #region 按供应商
        private List<ReportReceiptViewModel> QuerySupplier(Pagination pagination, out int records)
        {
            records = 0;
            // Uses the same inclusive end-of-day range as the goods query, but sends this tab's
            // own filter fields.
            string queryJson = new
            {
                salesman_list = string.Empty,
                from_date = dtpSupplierFrom.Value.Date.ToTimestamp(),
                to_date = dtpSupplierTo.Value.Date.AddDays(1).AddMilliseconds(-1).ToTimestamp(),
                keywords_type = string.Empty,
                keywords = "in_offer_id"
            }.ToJson();
            var result = ReportBusiness.Instance.GetInOuStocktReportList(pagination, queryJson);
            var list = new List<ReportReceiptViewModel>();
            if (result == null || result.resultdata == null || result.resultdata.data == null)
            {
                if (result != null && !string.IsNullOrEmpty(result.message))
                    Warning(result.message);
                return list;
            }
            records = result.resultdata.records;
            list.AddRange(result.resultdata.data);
            return list;
        }

        private object[] SupplierRow(int num, ReportReceiptViewModel item)
        {
            var supplier = BaseDataHeper.Instance.GetSupplierEntity(item.in_offer_id);
            // A supplier id with no entity leaves name and phone blank; the amount columns follow
            // the goods row's null and format rules.
            return new object[] { num, supplier == null ? string.Empty : supplier.supplier_name, supplier == null ? string.Empty : supplier.supplier_tel,
                (item.qty_sum ?? 0).ToString("0.##"), (item.receipt_amount_sum ?? 0).ToString("0.00"), (item.discount_amount_sum ?? 0).ToString("0.00"), "明细" };
        }

        private void SearchSupplier()
        {
            if (dtpSupplierFrom.Value.Date > dtpSupplierTo.Value.Date)
            {
                ShowAutoCloseMessage("开始日期不能大于结束日期！");
                return;
            }
            int records;
            var pagination = new Pagination() { page = pageSupplier.PageIndex, rows = pageSupplier.PageSize, sidx = "discount_amount_sum", sord = "desc" };
            var list = QuerySupplier(pagination, out records);
            gdv_supplierGridView.Rows.Clear();
            int num = (pagination.page - 1) * pagination.rows + 1;
            foreach (var item in list)
            {
                int index = gdv_supplierGridView.Rows.Add(SupplierRow(num++, item));
                gdv_supplierGridView.Rows[index].Tag = item;
            }
            pageSupplier.Total = records;
        }

        private void btnSupplierSearch_Click(object sender, EventArgs e)
        {
            pageSupplier.OnSearchClick(sender, e);
        }

        private void pageSupplier_OnPaging(object sender, PagerEventArgs e)
        {
            SearchSupplier();
        }

        private void gdv_supplierGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on data rows in the SupplierReceiptOperate column open the supplier
            // detail.
            if (e.RowIndex < 0 || gdv_supplierGridView.Columns[e.ColumnIndex].Name != "SupplierReceiptOperate")
                return;
            var item = (ReportReceiptViewModel)gdv_supplierGridView.Rows[e.RowIndex].Tag;
            var supplier = BaseDataHeper.Instance.GetSupplierEntity(item.in_offer_id);
            if (supplier == null)
            {
                ShowAutoCloseMessage("未找到该供应商！");
                return;
            }
            new FrmSupplierReceiptDetail(supplier, new searchTemp() { dateFrom = dtpSupplierFrom.Value.Date, dateTo = dtpSupplierTo.Value.Date, saleManList = string.Empty }).ShowDialog(this);
        }

        private void btnSupplierExport_Click(object sender, EventArgs e)
        {
            int records;
            // As with goods, export takes a single page of up to 9999 rows.
            var list = QuerySupplier(new Pagination() { page = 1, rows = 9999, sidx = "discount_amount_sum", sord = "desc" }, out records);
            Export(gdv_supplierGridView, list.Select((item, i) => SupplierRow(i + 1, item)).ToList(), "供应商采购统计");
        }
        #endregion

        /// <summary>
        /// 按表格的可见列（不含操作列）导出全部行
        /// </summary>
        private void Export(DataGridView grid, List<object[]> rows, string title)
        {
            // With no rows, a message is shown and no file is written.
            if (rows.Count == 0)
            {
                ShowAutoCloseMessage("没有查询到数据！");
                return;
            }
            DataTable dt = new DataTable();
            // Header texts come only from text box columns, in grid order, and each row array is
            // then added by position against these columns.
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                if (grid.Columns[i] is DataGridViewTextBoxColumn)
                    dt.Columns.Add(grid.Columns[i].HeaderText);
            }
            foreach (var row in rows)
                dt.Rows.Add(row);
            // The file name is the title plus the system date, for example 商品采购统计_20240105.xls.
            DataGridViewExtend.ExportDataTable(dt, title + "_" + GlobalData.SystemDataNow.ToString("yyyyMMdd") + ".xls");
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // In old-version mode Escape closes the form and the key is consumed; otherwise
                // the previous form is notified and Escape still goes on to the base handler.
                if (Common.CommomData.IsOldVersion)
                {
                    this.Close();
                    return true;
                }
                SystemNoticeEvent.NoticeShowForm(this.PreviousForm);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
