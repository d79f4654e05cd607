/*
 * Shows one supplier's purchase documents in a paged, sortable grid, filtered by a date range and
 * a set of handlers, and can export the same query to a spreadsheet. The constructor stores the
 * supplier and the incoming search criteria. Load then applies permissions, fills the date
 * pickers, the handler list and the supplier labels, and runs the first query. The search button,
 * the pager and header clicks all go through SearchData, which builds a JSON filter and a
 * Pagination, calls GetInOuStocktReportList inside Waiting, and hands the page to ShowData. The
 * supplier id reaches the query through the hidden lab_SupplierId label text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections;

using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.PublicData.Enumeration;


namespace OBTEDEX.WindowsPOS.Client.Report
{
    public partial class FrmSupplierReceiptDetail : BaseForm, IRefreshFormData
    {

        /// <summary>
        /// Criteria passed in by the caller. BindEmpoyee reads its handler list and BindLabelData
        /// reads its date range during Load.
        /// </summary>
        searchTemp _search = new searchTemp();
        //排序字段
        string orderFiled = "discount_amount_sum";
        //排序
        string orderDesc = "desc";
        /// <summary>
        /// Supplier whose documents are listed. BindLabelData copies its name, phone, category and
        /// id into the header labels.
        /// </summary>
        base_supplierEntity supplierEntity = new base_supplierEntity();


        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="entity"></param>
        public FrmSupplierReceiptDetail(base_supplierEntity entity, searchTemp search)
        {
            // Both arguments are stored before InitializeComponent and before the Load handler is
            // attached, because Load reads them.
            supplierEntity = entity;
            _search = search;
            InitializeComponent();
            this.Load += new EventHandler(FrmSupplierReceiptDetail_Load);
            // The FormClosed handler undoes the LoadPermission subscription that Load adds.
            this.FormClosed += FrmSupplierReceiptDetail_FormClosed;
        }

        void FrmSupplierReceiptDetail_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes this form from the singleton's permission event so a closed form is no
            // longer called back.
            PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
        }

        private void LoadPermission()
        {
            // Hands the two amount columns, the operate column and the search and export buttons
            // to PermissionCheck. SearchData and btn_OutPutExcel_Click later gate on the buttons'
            // Visible, and double-click gates on the operate column's Visible.
            PermissionCheck.Instance.SetPermissions(dgvReceiptDetailList.Columns["DiscountPreAmount"],
                dgvReceiptDetailList.Columns["DiscountAftAmount"],
                dgvReceiptDetailList.Columns["operate"], btn_Search, btn_OutPutExcel, this);
        }
        /// <summary>
        /// 打开窗口加载数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSupplierReceiptDetail_Load(object sender, EventArgs e)
        {
            // Permissions are applied before any data is loaded, so the Visible checks in
            // SearchData already see their final state on the first query.
            LoadPermission();

            PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;


            // The order matters. Init caps the pickers at today, BindLabelData then sets the dates
            // and the supplier id label, and SearchData runs last because it reads both.
            Init();//初始化时间控件
            BindEmpoyee();
            BindLabelData();
            SearchData();
        }

        /// <summary>
        /// 减少窗体重绘闪烁
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Composited painting lets child controls draw together, which cuts flicker when
                // the grid is refilled.
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                if (IsXpOr2003)
                {
                    // On these older systems the form is also made layered and its opacity set to
                    // 1.
                    cp.ExStyle |= 0x00080000; // WS_EX_LAYERED
                    this.Opacity = 1;
                }
                return cp;
            }
        }

        /// <summary>
        /// 是否为 XP 或 2003 系统
        /// </summary>
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                Version version = os.Version;
                // NT major version 5 with any minor version except 0 matches 5.1 and 5.2. Version
                // 5.0 is excluded.
                return os.Platform == PlatformID.Win32NT && version.Major == 5 && version.Minor != 0;
            }
        }

        /// <summary>
        /// 按键处理
        /// </summary>
        /// <param name="keyData">按键事件</param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool flag = false;
            switch (keyData)
            {
                // In the old mode Escape closes the form and the key is consumed. Otherwise the
                // previous form is shown through SystemNoticeEvent, flag stays false, and the key
                // still reaches the base handler.
                case Keys.Escape://Esc关闭窗口
                    if (OBTEDEX.WindowsPOS.Client.Common.CommomData.IsOldVersion)
                    {
                        this.Close();
                        flag = true;
                    }
                    else
                    {
                        SystemNoticeEvent.NoticeShowForm(PreviousForm);
                    }
                    break;
                // End and Return get no special handling and fall through to the base processing.
                case Keys.End:
                    break;
                case Keys.Return:
                    break;
            }
            if (flag)
                return true;
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Re-queries with the current dates, handlers, sort and the pager's current page.
            SearchData();
        }




        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            //重置时间
            dt_DateFrom.MaxDate = GlobalData.SystemDataNow.Date;
            // MaxDate is set before Value so that today is inside the allowed range when it is
            // assigned. The reset does not run a new query.
            dt_DateFrom.Value = GlobalData.SystemDataNow.Date;
            dt_DateTo.Value = GlobalData.SystemDataNow.Date;
            ResetEmpoyee();
        }

        /// <summary>
        /// 日期控件互动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dt_SaleTo_MouseHover(object sender, EventArgs e)
        {
            // Runs only when the mouse rests on the picker. It raises the end picker's lower bound
            // to the chosen start so the range cannot be inverted.
            dt_DateTo.MinDate = dt_DateFrom.Value;
        }
        /// <summary>
        /// 日期控件互动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dt_SaleFrom_MouseHover(object sender, EventArgs e)
        {
            // The mirror case: the start picker may not go past the chosen end date.
            dt_DateFrom.MaxDate = dt_DateTo.Value;
        }




        /// <summary>
        /// 单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRetailList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 7 is the operate column. Data rows hold "详情" there and the totals row holds
            // an empty string, so only data rows open the detail form.
            if (e.RowIndex >= 0 && e.ColumnIndex == 7 && dgvReceiptDetailList.Rows[e.RowIndex].Cells[7].Value.ToString().Trim() != "")
            {
                // The row's Tag holds the ReportReceiptViewModel that ShowData stored. The form
                // opens modally, with the bill type text from column 3 added to its title.
                FrmReceiptRetailDetail frmDetail = new FrmReceiptRetailDetail((ReportReceiptViewModel)dgvReceiptDetailList.Rows[e.RowIndex].Tag, 1);
                frmDetail.Text += "—" + dgvReceiptDetailList.Rows[e.RowIndex].Cells[3].Value;
                frmDetail.ShowDialog();
            }
            return;
        }

        /// <summary>
        /// 双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRetailList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click does nothing while the operate column is hidden. When it is shown, a
            // double-click on any cell of a data row opens the same detail form as a click on
            // "详情".
            if (!this.dgvReceiptDetailList.Columns["operate"].Visible)
                return;
            if (e.RowIndex < 0)
                return;
            if (dgvReceiptDetailList.Rows[e.RowIndex].Cells[7].Value.ToString().Trim() != "")
            {
                FrmReceiptRetailDetail frmDetail = new FrmReceiptRetailDetail((ReportReceiptViewModel)dgvReceiptDetailList.Rows[e.RowIndex].Tag, 1);
                frmDetail.Text += "—" + dgvReceiptDetailList.Rows[e.RowIndex].Cells[3].Value;
                frmDetail.ShowDialog();
            }
        }





        /// <summary>
        /// 切换分页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageReport_OnPaging(object sender, PagerEventArgs e)
        {
            // The pager has already changed its PageIndex, so SearchData simply fetches that page.
            SearchData();
        }




        /// <summary>
        /// 查询
        /// </summary>
        private void SearchData()
        {
            // Returns without querying when the search button is hidden.
            if (!btn_Search.Visible)
                return;

            // A comma-joined list of the checked handler ids, or an empty string when none are
            // checked.
            string salesman_list = GetEmpoyee();

            long fromDate = dt_DateFrom.Value.Date.ToTimestamp();
            // Covers the whole end day. For a chosen end day D, the range ends at D 00:00 of the
            // next day minus 1 ms, which is D 23:59:59.999.
            long toDate = dt_DateTo.Value.AddDays(1).Date.AddMilliseconds(-1).ToTimestamp();
            long shopId = GlobalData.LoginMessage.ShopID;
            // The supplier id is taken from the hidden label that BindLabelData filled.
            var supplierid = this.lab_SupplierId.Text;
            this.Waiting(() =>
            {
                // keywords_type carries the supplier id, and keywords lists the document fields to
                // return.
                string queryJson = new
                {
                    salesman_list = salesman_list,
                    from_date = fromDate,
                    to_date = toDate,
                    keywords_type = supplierid,
                    keywords = "in_id,in_code,in_date,in_offer_id,bill_type"
                }.ToJson();
                // Paging comes from the pager control. Sorting comes from the orderFiled and
                // orderDesc fields that header clicks change.
                Pagination pg = new Pagination
                {
                    page = pageReport.PageIndex,
                    rows = pageReport.PageSize,
                    sidx = orderFiled,
                    sord = orderDesc
                };
                long orgId = GlobalData.LoginMessage.OrganizationID;


                AjaxResult<PaginationResult<ReportReceiptViewModel>> result =
                    ReportBusiness.Instance.GetInOuStocktReportList(pg, queryJson);
                // With no result, ShowData is still called with an empty list and 0 rows, so the
                // grid is cleared and the pager total drops to 0.
                if (result == null || result.resultdata == null)
                {
                    ShowData(null, 0, pg.page, pg.rows, queryJson);
                    return;
                }
                ShowData(result.resultdata.data, result.resultdata.records, pg.page, pg.rows, queryJson);
            });

        }

        /// <summary>
        /// Fills the grid from one page of results, with grid changes made through
        /// CrossThreadCalls. The last item in reportList is always drawn as the totals row. Each
        /// other item becomes a numbered data row with a clickable "详情" cell. The model is kept in
        /// the row Tag for the detail form.
        /// </summary>
        private void ShowData(IEnumerable<ReportReceiptViewModel> reportList, int totalRows, int pageIndex, int pageSize, string queryJson)
        {
            this.CrossThreadCalls(this, () =>
            {
                //清空
                dgvReceiptDetailList.Rows.Clear();
                int rowIndex = 0;
                // A null or empty list skips the loop, so rowIndex stays 0 and the grid ends up
                // with no rows.
                if (reportList != null && reportList.Count() > 0)
                {
                    foreach (var reportModel in reportList)
                    {
                        var receipt_amount_sum = reportModel.receipt_amount_sum.Value;
                        var qty_sum = reportModel.qty_sum.Value;
                        var receipt_discount = reportModel.receipt_discount.Value;
                        var cost_amount_sum = reportModel.cost_amount_sum.Value;
                        var discount_amount_sum = reportModel.discount_amount_sum.Value;

                        //可以让控件根据最当前行的位置的改变来自动增加行数
                        if (dgvReceiptDetailList.Rows.Count < rowIndex + 1)
                        {
                            dgvReceiptDetailList.Rows.Add();
                        }

                        // The last element is treated as the totals row whatever its content. Its
                        // text cells are blanked, and its operate cell is left empty so clicks on
                        // it open nothing.
                        if (rowIndex == reportList.Count() - 1)//合计行
                        {
                            dgvReceiptDetailList.Rows[rowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
                            dgvReceiptDetailList.Rows[rowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Green;
                            dgvReceiptDetailList.Rows[rowIndex].Cells[0].Value = "合计:";
                            dgvReceiptDetailList.Rows[rowIndex].Cells[1].Value = "";
                            dgvReceiptDetailList.Rows[rowIndex].Cells[2].Value = "";
                            dgvReceiptDetailList.Rows[rowIndex].Cells[3].Value = "";
                            // The "0.##" format keeps at most two decimals and drops trailing
                            // zeros: 12.5 gives "12.5", 3.456 gives "3.46" and 10 gives "10".
                            dgvReceiptDetailList.Rows[rowIndex].Cells[4].Value = receipt_amount_sum.ToString("0.##");
                            dgvReceiptDetailList.Rows[rowIndex].Cells[5].Value = receipt_discount.ToString("0.##");
                            dgvReceiptDetailList.Rows[rowIndex].Cells[6].Value = discount_amount_sum.ToString("0.##");
                            dgvReceiptDetailList.Rows[rowIndex].Cells[7].Value = "";
                        }
                        else
                        {
                            // Numbering continues across pages. On page 3 with 20 rows per page,
                            // rowIndex 0 shows 1 + 20 × 2 = 41.
                            dgvReceiptDetailList.Rows[rowIndex].Cells[0].Value = rowIndex + 1 + pageSize * (pageIndex - 1);
                            dgvReceiptDetailList.Rows[rowIndex].Cells[1].Value = reportModel.in_code;
                            dgvReceiptDetailList.Rows[rowIndex].Cells[2].Value = reportModel.in_date.ToDateTimeFromTimeStamp();
                            // The bill type number is shown as the description of the matching
                            // BillType enum value.
                            dgvReceiptDetailList.Rows[rowIndex].Cells[3].Value = ((int)reportModel.bill_type.Value).GetDescription<BillType>();
                            dgvReceiptDetailList.Rows[rowIndex].Cells[4].Value = receipt_amount_sum.ToString("0.##");
                            dgvReceiptDetailList.Rows[rowIndex].Cells[5].Value = receipt_discount.ToString("0.##");
                            dgvReceiptDetailList.Rows[rowIndex].Cells[6].Value = discount_amount_sum.ToString("0.##");
                            dgvReceiptDetailList.Rows[rowIndex].Cells[7].Value = "详情";
                            dgvReceiptDetailList.Rows[rowIndex].Cells[7].Style.ForeColor = Color.Blue;
                        }
                        // Every row, the totals row included, writes in_id into hidden column 8.
                        // Double-click checks the "详情" text in column 7, not this column.
                        dgvReceiptDetailList.Rows[rowIndex].Cells[8].Value = reportModel.in_id;
                        dgvReceiptDetailList.Rows[rowIndex].ReadOnly = true;
                        // CellClick and CellDoubleClick cast this Tag back to
                        // ReportReceiptViewModel.
                        dgvReceiptDetailList.Rows[rowIndex].Tag = reportModel;
                        rowIndex++;
                    }
                }

                //删除多余的
                for (int i = dgvReceiptDetailList.Rows.Count; i > rowIndex; i--)
                {
                    // Removes rows from the end down to rowIndex, so only the rows written in this
                    // pass remain.
                    dgvReceiptDetailList.Rows.RemoveAt(i - 1);
                }

                // Updates the pager so it can compute its page count from the total row count.
                pageReport.Total = totalRows;
                pageReport.PageSize = pageSize;
            });


        }

        /// <summary>
        /// 绑定员工信息
        /// </summary>
        private void BindEmpoyee()
        {
            // Each employee becomes a ComboBoxItem with the name as its text and the id string as
            // its value. GetEmpoyee later reads that value back.
            var response = LocalBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();
            List<ComboBoxItem> lstemployee = new List<ComboBoxItem>();
            if (response.resultdata != null)
            {
                foreach (var employee in response.resultdata)
                {
                    ComboBoxItem item = new ComboBoxItem(employee.emp_name, employee.emp_id.ToString());
                    cmb_SalesMan.Items.Add(item);
                }
            }
            // Must run after the items are added, because SetEmpoyee builds its checkbox wrappers
            // from cmb_SalesMan.Items.
            SetEmpoyee(_search.saleManList);
        }

        /// <summary>
        /// 设置员工
        /// </summary>
        /// <param name="salemanList">员工列表</param>
        private void SetEmpoyee(string salemanList)
        {
            string text = string.Empty;
            // A trailing comma is stripped before splitting, so "3,7," is treated the same as
            // "3,7".
            salemanList = salemanList.TrimEnd(',');
            //添加选择框
            foreach (var item in cmb_SalesMan.Items)
            {
                // Wraps every plain item in a checkable entry. The check and uncheck loops
                // elsewhere work on these wrappers.
                MultiselectComboBoxItem multiselectcomboboxitem = new MultiselectComboBoxItem(cmb_SalesMan, item);
                cmb_SalesMan.CheckBoxItems.Add(multiselectcomboboxitem);
            }
            foreach (var saleman in salemanList.Split(','))
            {
                foreach (MultiselectComboBoxItem multiselectcomboboxitem in cmb_SalesMan.CheckBoxItems)
                {
                    var item = multiselectcomboboxitem.ComboBoxItem as ComboBoxItem;
                    // Matches by the id string, not by the display name. An id in the list with no
                    // matching employee is ignored.
                    if (item.Value == saleman)
                    {
                        multiselectcomboboxitem.Checked = true;
                        // The box text lists the names of the checked employees, joined by commas.
                        text = text + multiselectcomboboxitem.Text + ",";
                    }
                }
            }
            cmb_SalesMan.Text = text.TrimEnd(',');
        }

        /// <summary>
        /// 重置员工
        /// </summary>
        private void ResetEmpoyee()
        {
            // Unchecks every handler and blanks the text, so the next query has an empty
            // salesman_list.
            foreach (MultiselectComboBoxItem multiselectcomboboxitem in cmb_SalesMan.CheckBoxItems)
            {
                multiselectcomboboxitem.Checked = false;
            }
            cmb_SalesMan.Text = "";
        }

        /// <summary>
        /// 获取经手人编码串
        /// </summary>
        /// <returns></returns>
        private string GetEmpoyee()
        {
            string salemanList = string.Empty;
            foreach (MultiselectComboBoxItem multiselectcomboboxitem in cmb_SalesMan.CheckBoxItems)
            {
                if (multiselectcomboboxitem.Checked)
                {
                    var item = multiselectcomboboxitem.ComboBoxItem as ComboBoxItem;
                    // For example, with ids 3 and 7 checked the result is "3,7".
                    salemanList = salemanList + item.Value + ",";
                }
            }
            salemanList = salemanList.TrimEnd(',');
            return salemanList;
        }

        /// <summary>
        /// 绑定供应商信息
        /// </summary>
        private void BindLabelData()
        {
            if (_search != null)
            {
                // Finds the category name by matching the supplier's category id against the full
                // category list. FirstOrDefault below yields null when nothing matches.
                var Types = LocalBussiness.Instance.SupplierCategoryBusiness.SupplierCategoryList(string.Empty).resultdata.Where(p => p.supplier_cat_id == supplierEntity.supplier_cat_id).Select(t => t.supplier_cat_name).ToList();
                lab_SupplierName.Text = supplierEntity.supplier_name;
                lab_Tel.Text = supplierEntity.supplier_tel;
                labSupplierType.Text = Types == null ? "" : Types.FirstOrDefault();
                // This hidden label is the only place SearchData and the export read the supplier
                // id from.
                lab_SupplierId.Text = supplierEntity.supplier_id.ToString();

                // These dates replace the ones Init set, so the first query uses the caller's
                // range.
                this.dt_DateFrom.Value = _search.dateFrom;
                this.dt_DateTo.Value = _search.dateTo;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            this.dt_DateFrom.MaxDate = GlobalData.SystemDataNow.Date;
            this.dt_DateFrom.Value = GlobalData.SystemDataNow.Date;
            this.dt_DateTo.Value = GlobalData.SystemDataNow.Date;
            // Both pickers are capped at the system's current date, so no future range can be
            // picked.
            this.dt_DateTo.MaxDate = GlobalData.SystemDataNow.Date;
        }

        /// <summary>
        /// 列头排序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvRetailList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every header click flips the direction, even when the sorted column changes. Columns
            // without a case keep the previous field but still flip the direction and re-query.
            orderDesc = orderDesc == "desc" ? "asc" : "desc";
            switch (e.ColumnIndex)
            {
                // Column 2 is the document time column, which sorts on createdtime.
                case 2:
                    orderFiled = "createdtime";
                    break;
                case 4:
                    orderFiled = "receipt_amount_sum";
                    break;
                case 5:
                    orderFiled = "receipt_discount";
                    break;
                case 6:
                    orderFiled = "discount_amount_sum";
                    break;
            }
            SearchData();
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OutPutExcel_Click(object sender, EventArgs e)
        {
            if (!btn_OutPutExcel.Visible)
                return;

            string salesman_list = GetEmpoyee();

            long fromDate = dt_DateFrom.Value.Date.ToTimestamp();
            long toDate = dt_DateTo.Value.AddDays(1).Date.AddMilliseconds(-1).ToTimestamp();
            long shopId = GlobalData.LoginMessage.ShopID;
            var supplierid = this.lab_SupplierId.Text;
            this.Waiting(() =>
            {
                string queryJson = new
                {
                    salesman_list = salesman_list,
                    from_date = fromDate,
                    to_date = toDate,
                    keywords_type = supplierid,
                    keywords = "in_id,in_code,in_date,in_offer_id,bill_type"
                }.ToJson();
                // Requests up to 9999 rows in one call, with the same filter and sort as the grid,
                // so the export does not depend on the pager.
                Pagination pg = new Pagination
                {
                    page = 0,
                    rows = 9999,
                    sidx = orderFiled,
                    sord = orderDesc
                };


                AjaxResult<PaginationResult<ReportReceiptViewModel>> result =
                    ReportBusiness.Instance.GetInOuStocktReportList(pg, queryJson);
                // A null result or an empty data list shows a short auto-closing message and
                // exports nothing.
                if (result == null || result.resultdata == null || result.resultdata.data == null || result.resultdata.data.Count() == 0)
                {
                    this.CrossThreadCalls(this, () =>
                    {
                        ShowAutoCloseMessage("没有查询到数据！");
                    });
                    return;
                }

                DataTable dtTemp = new DataTable();
                this.CrossThreadCalls(this, () =>
                 {
                     for (int i = 0; i < dgvReceiptDetailList.Columns.Count; i++)
                     {
                         DataColumn dtColumn = new DataColumn();
                         // Export columns take the grid's header texts as their names, in grid
                         // order.
                         dtColumn.ColumnName = dgvReceiptDetailList.Columns[i].HeaderText;
                         dtTemp.Columns.Add(dtColumn);
                     }
                 });


                // Dropping the last two columns removes the operate and document id columns. This
                // leaves seven columns that match indices 0 to 6 below.
                dtTemp.Columns.Remove(dtTemp.Columns[dtTemp.Columns.Count - 1]);
                dtTemp.Columns.Remove(dtTemp.Columns[dtTemp.Columns.Count - 1]);
                var rowIndex = 0;
                foreach (var reportModel in result.resultdata.data)
                {
                    var receipt_amount_sum = reportModel.receipt_amount_sum.Value;
                    var qty_sum = reportModel.qty_sum.Value;
                    var receipt_discount = reportModel.receipt_discount.Value;
                    var cost_amount_sum = reportModel.cost_amount_sum.Value;
                    var discount_amount_sum = reportModel.discount_amount_sum.Value;
                    DataRow newdr = dtTemp.NewRow();
                    // As in ShowData, the last element becomes the totals row.
                    if (rowIndex == result.resultdata.data.Count() - 1)//合计行
                    {
                        newdr[0] = "合计:";
                        newdr[1] = "";
                        newdr[2] = "";
                        newdr[3] = "";
                        newdr[4] = receipt_amount_sum.ToString("0.##");
                        newdr[5] = receipt_discount.ToString("0.##");
                        newdr[6] = discount_amount_sum.ToString("0.##");

                    }
                    else
                    {
                        // Numbering starts at 1 with no page offset, because the export is a
                        // single batch.
                        newdr[0] = rowIndex + 1;
                        newdr[1] = reportModel.in_code;
                        newdr[2] = reportModel.in_date.ToDateTimeFromTimeStamp();
                        newdr[3] = ((int)reportModel.bill_type.Value).GetDescription<BillType>();
                        newdr[4] = receipt_amount_sum.ToString("0.##");
                        newdr[5] = receipt_discount.ToString("0.##");
                        newdr[6] = discount_amount_sum.ToString("0.##");

                    }
                    dtTemp.Rows.Add(newdr);
                    rowIndex++;
                }
                this.CrossThreadCalls(this, () =>
                {
                    // The file name combines the supplier name shown in the header with the system
                    // date in yyyyMMdd form.
                    DataGridViewExtend.ExportDataTable(dtTemp, string.Format("供应商({0})采购单据分析_{1}.xls", lab_SupplierName.Text.Trim(), OBTEDEX.WindowsPOS.CommomData.GlobalData.SystemDataNow.ToString("yyyyMMdd")));
                });
            });
        }

        #region IRefreshFormData 成员

        public void RefreshData()
        {

        }

        #endregion


    }
}
