/*
 * Shows the sale bills of one member or retail customer, passed in as a searchTemp, between two
 * picker dates, optionally limited to checked salesmen. Load applies permissions, caps the pickers
 * at today, copies the customer and dates from the searchTemp, checks its salesmen and runs the
 * first search. SearchData and SearchData_Export build the same query from the pickers, the
 * salesman combo and the customer, and share the sort state in orderFiled and orderDesc.
 * SearchData asks for one pager page and hands it to ShowData, while the export asks for
 * everything and fills a DataTable; in both, the server's last record is a grand total rendered as
 * a 合计 row. The visibility PermissionCheck leaves on btn_Search, btn_OutPutExcel, the 操作 column
 * and the five amount columns gates querying, exporting, opening details and which amount columns
 * are exported.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.PublicData.Enumeration;
using System.Linq.Expressions;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.BaseControls.Helper;
using OBTEDEX.WindowsPOS.BaseControls.Controls.ColumnConfig;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// Lists one member's or retail customer's bills over a date range, optionally narrowed to
    /// handling staff. It pages through the server, sorts by amount columns, opens a bill's details
    /// and exports everything.
    /// </summary>
    public class FrmMemberSaleDetail : OBTEDEX.WindowsPOS.BaseControls.Forms.BaseForm, IRefreshFormData
    {
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumptionAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn recharge_value_sum;
        private System.Windows.Forms.DataGridViewTextBoxColumn initMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn integral_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn owing_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn give_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn remaining_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_level_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn card_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn created_date;
        private System.Windows.Forms.Panel panelSearch;
        /// <summary>
        /// Holds one row per bill plus a final 合计 row. Code addresses its cells by the Index of the
        /// designer columns, so the column order set in InitializeComponent matters to sorting,
        /// details and export.
        /// </summary>
        private OBTEDEXDataGridView dgvRetailList;
        /// <summary>
        /// PageIndex and PageSize feed each query's Pagination, and ShowData sets Total from the
        /// server's record count. Turning a page raises OnPaging, which re-runs SearchData.
        /// </summary>
        private TXPager pageReport;

        /// <summary>
        /// Only stores the search and wires Load and FormClosed. No query runs until the form
        /// loads.
        /// </summary>
        public FrmMemberSaleDetail(searchTemp search)
        {
            // search and its member must be non-null: SearchData and the export read search.member
            // without a check.
            _search = search;
            InitializeComponent();
            // Load runs the whole startup sequence, and FormClosed undoes the permission
            // subscription made there.
            this.Load += new EventHandler(FrmMemberSaleDetail_Load);
            this.FormClosed += new FormClosedEventHandler(FrmMemberSaleDetail_FormClosed);
        }

        void FrmMemberSaleDetail_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The event on PermissionCheck.Instance holds a reference to this form. Unsubscribing
            // on close stops reloads from reaching a closed form and lets the form be collected.
            PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
        }

        /// <summary>
        /// Hands the five amount columns, the 操作 column, both buttons and the form to
        /// PermissionCheck. The visibility it leaves is read later: the buttons gate SearchData and
        /// the export, SaleOpreation gates details, and the five amount columns decide which
        /// columns the export drops. Columns are found by Name, and the name indexer returns null
        /// for a name the grid lacks.
        /// </summary>
        void LoadPermission()
        {
            PermissionCheck.Instance.SetPermissions(this.dgvRetailList.Columns["DiscountPreAmount"],
                this.dgvRetailList.Columns["DiscountAftAmount"],
                this.dgvRetailList.Columns["CostAmount"],
                this.dgvRetailList.Columns["Profit"],
                this.dgvRetailList.Columns["ProfitMargin"],
                this.dgvRetailList.Columns["SaleOpreation"],
                btn_Search,
                btn_OutPutExcel,
                this
            );
        }

        void FrmMemberSaleDetail_Load(object sender, EventArgs e)
        {
            // Permissions are applied before the first query, so the btn_Search and column checks
            // see their final state. The subscription re-applies them whenever permissions reload.
            LoadPermission();
            PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;

            // Init caps both pickers at today before BindLabelMemberAndGoods assigns the passed-in
            // dates, so search.dateFrom and search.dateTo must not be later than today, or setting
            // Value throws ArgumentOutOfRangeException.
            Init();

            // Copies the customer into the header labels and sets the pickers to the passed dates.
            BindLabelMemberAndGoods();

            // The salesman combo must be filled and checked from search.saleManList before
            // SearchData reads the selection.
            BindEmpoyee();
            // The first query uses the default sort, sale_amount descending.
            SearchData();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Double-buffers the form and its children together to cut flicker while the grid
                // refills.
                cp.ExStyle |= 0x02000000;    // Turn on WS_EX_COMPOSITED   
                if (IsXpOr2003)
                {
                    cp.ExStyle |= 0x00080000; // Turn on  WS_EX_LAYERED for XP and 2003   
                    Opacity = 1;
                }
                return cp;
            }
        }

        /// <summary>
        /// Example: version 6.1 fails the Major check and returns false. A platform other than
        /// Win32NT returns false without looking at the version.
        /// </summary>
        bool IsXpOr2003
        {
            get
            {
                OperatingSystem OS = Environment.OSVersion;
                Version v = OS.Version;
                // XP is 5.1   
                // Server 2003 is 5.2   
                if (OS.Platform == PlatformID.Win32NT)
                {
                    // Minor 0 is Windows 2000, which is excluded.
                    if ((v.Major == 5 && v.Minor != 0))    // XP or 2003   
                        return true;
                    return false;
                }
                return false;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool ProcssFlag = false;
            switch (keyData)
            {
                case Keys.Escape:
                    // In the old version Escape closes the form and the key is consumed. Otherwise
                    // the previous form is shown and the key still reaches the base handler.
                    if (Common.CommomData.IsOldVersion == true)
                    {
                        this.Close();
                        ProcssFlag = true;
                    }
                    else
                    {
                        SystemNoticeEvent.NoticeShowForm(this.PreviousForm);
                    }
                    break;
                // These keys are listed but take no action, and they fall through to the base
                // handler.
                case Keys.Prior:
                case Keys.PageDown:
                    break;
                case Keys.End:
                    break;
                case Keys.Home:
                    break;
                case Keys.Return:
                    break;
                case Keys.Tab:
                    break;
            }
            // Returning true marks the key as handled, so neither the base ProcessCmdKey nor the
            // focused control sees it. Every other key, including Escape in the new version, goes
            // on to the base.
            if (ProcssFlag)
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void btn_Reset_Click(object sender, EventArgs e)
        {
            // Reset only restores today's dates and clears the salesmen. The grid keeps its rows
            // until the next search.
            dt_SaleFrom.MaxDate = GlobalData.SystemDataNow.Date;
            // MaxDate is reset before Value because a hover may have lowered it to an earlier To
            // date, and setting today above that cap would throw ArgumentOutOfRangeException. To's
            // MinDate is only ever raised to a From value, so it stays at or below today.
            dt_SaleFrom.Value = GlobalData.SystemDataNow.Date;
            dt_SaleTo.Value = GlobalData.SystemDataNow.Date;
            ResetEmpoyee();
        }

        private void dt_SaleTo_MouseHover(object sender, EventArgs e)
        {
            // The limit is set on hover, before the picker opens: To cannot go below the current
            // From.
            this.dt_SaleTo.MinDate = this.dt_SaleFrom.Value;
        }

        private void dt_SaleFrom_MouseHover(object sender, EventArgs e)
        {
            // From cannot pass the current To. Since To is capped at today, From stays at or
            // before today.
            this.dt_SaleFrom.MaxDate = this.dt_SaleTo.Value;
        }

        /// <summary>
        /// The total row holds an empty string in Column2, so the is long test fails there and a
        /// click on it opens nothing.
        /// </summary>
        private void dgvRetailList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the 操作 column opens details, and that column is one PermissionCheck can hide.
            if (e.ColumnIndex == SaleOpreation.Index && e.RowIndex >= 0 && dgvRetailList.Rows[e.RowIndex].Cells[Column2.Index].Value is long)
            {
                // The cast unboxes, so Column2 must hold a boxed long, as ShowData stores
                // item.bill_id. bill_typeInt goes through ToString, so any numeric type parses.
                long BillId = (long)dgvRetailList.Rows[e.RowIndex].Cells[Column2.Index].Value;
                // The numeric type comes from the hidden bill_typeInt cell. The described text in
                // bill_type only feeds the window title.
                int billType = Convert.ToInt32(dgvRetailList.Rows[e.RowIndex].Cells[bill_typeInt.Index].Value.ToString().Trim());

                var f = new FrmSaleRetailDetail(BillId, billType, 1);
                // The detail window title gets the bill type text appended.
                f.Text += "—" + dgvRetailList.Rows[e.RowIndex].Cells[bill_type.Index].Value;
                // ShowDialog blocks until the detail window closes, and no refresh follows.
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the same detail window as the 操作 cell, but from any column of a bill row. The
        /// total row is skipped by the same is long test.
        /// </summary>
        private void dgvRetailList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A hidden 操作 column means no detail permission, so double-click is ignored as well.
            if (this.dgvRetailList.Columns["SaleOpreation"].Visible == false || e.RowIndex < 0 || !(dgvRetailList.Rows[e.RowIndex].Cells[Column2.Index].Value is long))
            {
                return;
            }

            long BillId = (long)dgvRetailList.Rows[e.RowIndex].Cells[Column2.Index].Value;
            int billType = Convert.ToInt32(dgvRetailList.Rows[e.RowIndex].Cells[bill_typeInt.Index].Value.ToString().Trim());
            var f = new FrmSaleRetailDetail(BillId, billType, 1);
            f.Text += "—" + dgvRetailList.Rows[e.RowIndex].Cells[bill_type.Index].Value;
            f.ShowDialog();

        }

        /// <summary>
        /// SearchData reads pageReport.PageIndex, so the new page is fetched there with the same
        /// filters and sort.
        /// </summary>
        private void pageReport_OnPaging(object sender, PagerEventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// Builds the filter from the pickers, the checked salesmen and the passed customer, then
        /// queries one page inside Waiting and hands the result to ShowData. The search button,
        /// paging, header clicks and RefreshData all end here, so each re-query reads the current
        /// control values, not the values of the previous search.
        /// </summary>
        private void SearchData()
        {
            // Permissions can hide btn_Search. Paging, sorting and RefreshData all come through
            // here, so they are blocked too.
            if (!btn_Search.Visible)
            {
                return;
            }
            long fromDate;
            long toDate;
            // The salesman list, dates and customer ids are read into locals before Waiting. The
            // delegate uses only those locals plus the pager and sort fields.
            string salesman_list = GetEmpoyee();

            // The start of the From day is used: a picker time of 14:20 is cut to 00:00 of that
            // day by .Date.
            fromDate = dt_SaleFrom.Value.Date.ToTimestamp();
            // End of the To day: a picker date at 00:00 becomes 23:59:59.999 of that same day, so
            // bills on the last day are included.
            toDate = dt_SaleTo.Value.Date.AddDays(1).Date.AddMilliseconds(-1).ToTimestamp();

            long OrgId = GlobalData.LoginMessage.ShopID;

            // Members are queried with customertype 1 and memberid. Other customers are queried
            // with -1 and the same id sent as retailcustomerid. Only one of the two id fields is
            // non-empty.
            var customertype = this._search.member.is_member == true ? 1 : -1;
            var memberid = this._search.member.member_id.ToString();
            var retailcustomerid = this._search.member.member_id.ToString();
            if (this._search.member.is_member)
                retailcustomerid = string.Empty;
            else
                memberid = string.Empty;
            // SearchData_Export builds the query the same way. A change to its fields or
            // queryColums has to be made in both, so the grid and the file agree.
            Waiting(delegate
            {
                var query = new { SaleMan = salesman_list, BeginDate = fromDate, EndDate = toDate, customertype = customertype, memberid = memberid, retailcustomerid = retailcustomerid, queryColums = "bill_id,bill_code,bill_date,member_id,customer_name,customer_tel,identification,bill_type" };
                var queryJObj = query.ToJson();
                // sidx and sord come from the header-click state. After one click on the 利润 header
                // from the default, this sends sidx profit and sord asc.
                var pagination = new Pagination { page = this.pageReport.PageIndex, rows = this.pageReport.PageSize, sidx = orderFiled, sord = orderDesc };
                long shopId = GlobalData.LoginMessage.OrganizationID;
                var ajaxResult = ReportBusiness.Instance.GetSingleSalePageList(pagination, queryJObj);
                // A null response clears the grid and sets the pager total to 0.
                if (ajaxResult == null || ajaxResult.resultdata == null)
                {
                    ShowData(null, 0, pagination.page, pagination.rows, queryJObj);
                    return;
                }
                // records is the server's total count for the pager, while data is the current
                // page with the grand total as its last element.
                ShowData(ajaxResult.resultdata.data, ajaxResult.resultdata.records, pagination.page, pagination.rows, queryJObj);
            });
        }

        /// <summary>
        /// Rebuilds the grid from one page of records. pageIndex and pageSize number the rows and
        /// set the pager. A null or empty list leaves the grid with no rows and the pager total at
        /// totalRows.
        /// </summary>
        private void ShowData(IEnumerable<SaleReportEntity> reportList, int totalRows, int pageIndex, int pageSize, string queryJson)
        {
            // Grid and pager are touched only inside CrossThreadCalls because this runs from the
            // Waiting delegate.
            CrossThreadCalls(this, delegate
            {
                this.dgvRetailList.Rows.Clear();
                int rowIndex = 0;
                if (reportList != null && reportList.Count() > 0)
                {
                    // Every amount is read with .Value, so a record with any of these fields null
                    // throws InvalidOperationException. per_profit comes as a fraction and is
                    // scaled to percent: 0.25346 becomes 25.346 and shows as "25.35%".
                    foreach (var item in reportList)
                    {
                        //折前金额
                        decimal sale_amount = item.sale_amount.Value;
                        //销售数量
                        decimal sale_qty = item.qty.Value;
                        //折扣金额
                        decimal udiscount_amount = item.udiscount_amount.Value;
                        //优惠券
                        decimal discount_amount = item.discount_amount.Value;
                        //成本
                        decimal cost_amount = item.cost_amount.Value;
                        //利润
                        decimal profit = item.profit.Value;
                        //利润率
                        decimal per_profit = item.per_profit.Value * 100;
                        //平均售价
                        decimal avg_sale_price = item.avg_sale_price.Value;
                        //平均进价
                        decimal avg_cost_price = item.avg_cost_price.Value;

                        // Rows were cleared above, so this adds one row per item. The loop after
                        // the foreach drops any rows beyond the last one filled.
                        if (dgvRetailList.Rows.Count < rowIndex + 1)
                        {
                            dgvRetailList.Rows.Add();
                        }
                        // The server sends the grand total as the last record, so the last item
                        // becomes the green 合计 row instead of a bill row. Its per-bill text
                        // columns and the hidden id columns are blanked.
                        if (rowIndex == reportList.Count() - 1)//最后一行为合计
                        {
                            dgvRetailList.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.White;
                            dgvRetailList.Rows[rowIndex].DefaultCellStyle.BackColor = Color.Green;

                            dgvRetailList.Rows[rowIndex].Cells[number.Index].Value = "合计";
                            dgvRetailList.Rows[rowIndex].Cells[goods_code.Index].Value = "";
                            dgvRetailList.Rows[rowIndex].Cells[goods_name.Index].Value = "";
                            dgvRetailList.Rows[rowIndex].Cells[bill_type.Index].Value = "";
                            // DiscountPreAmount (折前金额) gets udiscount_amount, Inventory_status
                            // (折扣额) gets discount_amount and DiscountAftAmount (折后金额) gets
                            // sale_amount, and the export writes the same fields to positions 4, 5
                            // and 6. The format 0.## keeps at most two decimals and drops trailing
                            // zeros: 12.50 shows 12.5, 3.456 shows 3.46 and 10 shows 10.
                            dgvRetailList.Rows[rowIndex].Cells[DiscountPreAmount.Index].Value = udiscount_amount.ToString("0.##");
                            dgvRetailList.Rows[rowIndex].Cells[Inventory_status.Index].Value = discount_amount.ToString("0.##");
                            dgvRetailList.Rows[rowIndex].Cells[DiscountAftAmount.Index].Value = sale_amount.ToString("0.##");
                            dgvRetailList.Rows[rowIndex].Cells[CostAmount.Index].Value = cost_amount.ToString("0.##");
                            dgvRetailList.Rows[rowIndex].Cells[Profit.Index].Value = profit.ToString("0.##");
                            dgvRetailList.Rows[rowIndex].Cells[ProfitMargin.Index].Value = "";
                            dgvRetailList.Rows[rowIndex].Cells[customer_name.Index].Value = "";
                            dgvRetailList.Rows[rowIndex].Cells[customer_tel.Index].Value = "";
                            dgvRetailList.Rows[rowIndex].Cells[identification.Index].Value = "";
                            dgvRetailList.Rows[rowIndex].Cells[SaleOpreation.Index].Value = "";
                            dgvRetailList.Rows[rowIndex].Cells[Column2.Index].Value = "";
                            dgvRetailList.Rows[rowIndex].Cells[bill_typeInt.Index].Value = "";
                        }
                        else
                        {
                            // Numbering continues across pages: on page 3 with 20 rows per page,
                            // the first bill row shows 41.
                            dgvRetailList.Rows[rowIndex].Cells[number.Index].Value = (rowIndex + 1) + pageSize * (pageIndex - 1);
                            dgvRetailList.Rows[rowIndex].Cells[goods_code.Index].Value = item.bill_code;
                            // The timestamp is turned back into a DateTime, shown in goods_name,
                            // whose header is 单据时间.
                            dgvRetailList.Rows[rowIndex].Cells[goods_name.Index].Value = item.bill_date.ToDateTimeFromTimeStamp();
                            // bill_type shows the BillType description, while bill_typeInt below
                            // keeps the number the detail window needs.
                            dgvRetailList.Rows[rowIndex].Cells[bill_type.Index].Value = ((int)item.bill_type.Value).GetDescription<BillType>();
                            dgvRetailList.Rows[rowIndex].Cells[DiscountPreAmount.Index].Value = udiscount_amount.ToString("0.##");
                            dgvRetailList.Rows[rowIndex].Cells[Inventory_status.Index].Value = discount_amount.ToString("0.##");
                            dgvRetailList.Rows[rowIndex].Cells[DiscountAftAmount.Index].Value = sale_amount.ToString("0.##");
                            dgvRetailList.Rows[rowIndex].Cells[CostAmount.Index].Value = cost_amount.ToString("0.##");
                            // Joinin bills show "--" for profit and margin instead of a number.
                            // The total row still shows the summed profit and leaves the margin
                            // blank.
                            dgvRetailList.Rows[rowIndex].Cells[Profit.Index].Value = item.bill_type.Value == (int)BillType.Joinin ? "--" : profit.ToString("0.##");
                            dgvRetailList.Rows[rowIndex].Cells[ProfitMargin.Index].Value = item.bill_type.Value == (int)BillType.Joinin ? "--" : per_profit.ToString("0.##") + "%";
                            dgvRetailList.Rows[rowIndex].Cells[customer_name.Index].Value = item.customer_name;
                            dgvRetailList.Rows[rowIndex].Cells[customer_tel.Index].Value = item.customer_tel;
                            // identification goes through CardNoFormat into a column the designer
                            // hides. The export still writes it, because it builds its columns
                            // from every grid column.
                            dgvRetailList.Rows[rowIndex].Cells[identification.Index].Value = ConvertHelper.CardNoFormat(item.identification);
                            dgvRetailList.Rows[rowIndex].Cells[SaleOpreation.Index].Value = "详情";
                            // Only the 详情 cell of bill rows is blue, which marks the cell
                            // CellClick acts on.
                            dgvRetailList.Rows[rowIndex].Cells[SaleOpreation.Index].Style.ForeColor = Color.Blue;
                            dgvRetailList.Rows[rowIndex].Cells[Column2.Index].Value = item.bill_id;
                            dgvRetailList.Rows[rowIndex].Cells[bill_typeInt.Index].Value = (int)item.bill_type.Value;
                        }
                        this.dgvRetailList.Rows[rowIndex].ReadOnly = true;
                        this.dgvRetailList.Rows[rowIndex].Tag = item;
                        rowIndex++;
                    }
                }
                // Counts down so each RemoveAt uses an index that is still valid.
                for (var i = this.dgvRetailList.Rows.Count; i > rowIndex; i--)
                {
                    this.dgvRetailList.Rows.RemoveAt(i - 1);
                }

                // The pager total is the server's record count, not the number of grid rows, which
                // includes the total row.
                this.pageReport.Total = totalRows;
                // PageSize is written back with the same value the query used.
                this.pageReport.PageSize = pageSize;
            });
        }

        /// <summary>
        /// Fills cmb_SalesMan.Items with one ComboBoxItem per employee, name as text and id as a
        /// string value, then checks the salesmen passed in the searchTemp. With no resultdata the
        /// list stays empty and SetEmpoyee still runs, checking nothing.
        /// </summary>
        private void BindEmpoyee()
        {
            var empAjaxResult = LocalBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();
            List<ComboBoxItem> items = new List<ComboBoxItem>();
            if (empAjaxResult.resultdata != null)
            {
                foreach (var emp in empAjaxResult.resultdata)
                {
                    // The id is kept as a string, which SetEmpoyee compares and GetEmpoyee joins
                    // into the SaleMan filter.
                    cmb_SalesMan.Items.Add(new ComboBoxItem(emp.emp_name, emp.emp_id.ToString()));
                }
            }
            SetEmpoyee(this._search.saleManList);
        }

        private void SetEmpoyee(string salemanList)
        {
            string salsMan = string.Empty;
            // salemanList holds comma-separated employee ids, and a trailing comma is allowed. It
            // must not be null. Each item is wrapped as a checkbox here, so this runs once per
            // form, or the checkboxes duplicate.
            salemanList = salemanList.TrimEnd(',');
            // Wraps every item in a MultiselectComboBoxItem. These wrappers, not Items, carry the
            // checked state that GetEmpoyee and ResetEmpoyee use.
            foreach (var item in cmb_SalesMan.Items)
            {
                MultiselectComboBoxItem CheckBoxItem = new MultiselectComboBoxItem(this.cmb_SalesMan, item);
                this.cmb_SalesMan.CheckBoxItems.Add(CheckBoxItem);
            }
            // Example: "3,7," becomes "3,7" and splits into 3 and 7. The employees with those
            // values are checked, and the text lists their names in that input order. An empty
            // input splits into one empty id, which matches only an item whose Value is empty.
            foreach (var emp in salemanList.Split(','))
            {
                foreach (MultiselectComboBoxItem item in this.cmb_SalesMan.CheckBoxItems)
                {
                    ComboBoxItem CheckBoxItem = (ComboBoxItem)item.ComboBoxItem;
                    // Ids are matched as strings against ComboBoxItem.Value. The combo text
                    // becomes the matched names joined by commas.
                    if (CheckBoxItem.Value == emp)
                    {
                        item.Checked = true;
                        salsMan += item.Text + ",";
                    }
                }
            }
            cmb_SalesMan.Text = salsMan.TrimEnd(',');
        }

        /// <summary>
        /// Unchecks every salesman and clears the text. The checkbox wrappers stay, so the list
        /// does not need to be bound again.
        /// </summary>
        private void ResetEmpoyee()
        {
            foreach (MultiselectComboBoxItem item in this.cmb_SalesMan.CheckBoxItems)
            {
                item.Checked = false;
            }
            cmb_SalesMan.Text = "";
        }

        /// <summary>
        /// Ids come back in CheckBoxItems order, which is the employee list order, not the order
        /// they were checked or passed in.
        /// </summary>
        private string GetEmpoyee()
        {
            string salesman_list = string.Empty;
            foreach (MultiselectComboBoxItem item in this.cmb_SalesMan.CheckBoxItems)
            {
                if (item.Checked)
                {
                    ComboBoxItem CheckBoxItem = (ComboBoxItem)item.ComboBoxItem;
                    salesman_list += CheckBoxItem.Value + ",";
                }
            }

            // Checked ids come back joined by commas, e.g. "3,7". The result is empty when none is
            // checked, and the query then sends an empty SaleMan.
            salesman_list = salesman_list.TrimEnd(',');
            return salesman_list;
        }
        /// <summary>
        /// The constructor replaces this instance with the caller's searchTemp before anything
        /// reads it.
        /// </summary>
        private searchTemp _search = new searchTemp();
        /// <summary>
        /// Shows the customer's type, name, phone and id (the id label is hidden) and sets the
        /// pickers from the search. Only _search itself is null-checked; its member is read
        /// directly.
        /// </summary>
        private void BindLabelMemberAndGoods()
        {
            if (_search != null)
            {
                lab_CustomerType.Text = _search.member.is_member ? "会员" : "零售客户";
                lab_MemberName.Text = _search.member.member_name;
                lab_Tel.Text = _search.member.member_tel;
                lab_memberid_D.Text = _search.member.member_id.ToString();

                // The pickers keep any time part of dateFrom and dateTo. SearchData and the export
                // apply .Date, so only the day counts.
                dt_SaleFrom.Value = _search.dateFrom;
                dt_SaleTo.Value = _search.dateTo;
            }
        }
        /// <summary>
        /// 销售统计合计
        /// </summary>
        /// <param name="queryJson"></param>
        private void SaleReportAmount(string queryJson, DataGridView dv)
        {
            // Totals are requested as one page of up to 9999999 rows, ordered by created_time
            // descending.
            var pagination = new Pagination
            {
                page = 1,
                rows = 9999999,
                sidx = "created_time",
                sord = "desc"
            };
            var ajaxResult = ReportBusiness.Instance.GetSingleSaleAmount(pagination, queryJson);
            SaleReportEntity saleData = ajaxResult.resultdata;
            if (saleData != null)
            {
                DataGridViewRow dr = (DataGridViewRow)dv.Rows[0].Clone();
                // Rows.Add returns the new row's index, which is at the end of dv, below any rows
                // already there.
                int rowIndex = dv.Rows.Add();
                dv.Rows[rowIndex].Cells[0].Value = "合计:";
                dv.Rows[rowIndex].Cells[1].Value = "";
                dv.Rows[rowIndex].Cells[2].Value = "";
                dv.Rows[rowIndex].Cells[3].Value = "";
                dv.Rows[rowIndex].Cells[4].Value = saleData.udiscount_amount == null ? "" : saleData.udiscount_amount.Value.ToString("0.##");//折扣金额
                dv.Rows[rowIndex].Cells[5].Value = saleData.discount_amount == null ? "" : saleData.discount_amount.Value.ToString("0.##");//优惠金额
                dv.Rows[rowIndex].Cells[6].Value = saleData.sale_amount == null ? "" : saleData.sale_amount.Value.ToString("0.##");//实售金额
                dv.Rows[rowIndex].Cells[7].Value = saleData.cost_amount == null ? "" : saleData.cost_amount.Value.ToString("0.##");//成本金额
                dv.Rows[rowIndex].Cells[8].Value = saleData.profit == null ? "" : saleData.profit.Value.ToString("0.##");//毛利
                dv.Rows[rowIndex].Cells[9].Value = "";
                dv.Rows[rowIndex].Cells[10].Value = "";
                dv.Rows[rowIndex].Cells[11].Value = "";
                dv.Rows[rowIndex].Cells[12].Value = "";
                dv.Rows[rowIndex].Cells[13].Value = "";
                dv.Rows[rowIndex].Cells[14].Value = "";
                dv.Rows[rowIndex].Cells[15].Value = "";
                dv.Rows[rowIndex].ReadOnly = true;
                dv.Rows[rowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Green;
                dv.Rows[rowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Sets both pickers to today's date taken from GlobalData.SystemDataNow and caps both
        /// there. From's MaxDate is set before its Value, as in btn_Reset_Click.
        /// </summary>
        void Init()
        {
            this.dt_SaleFrom.MaxDate = GlobalData.SystemDataNow.Date;
            this.dt_SaleFrom.Value = GlobalData.SystemDataNow.Date;
            this.dt_SaleTo.Value = GlobalData.SystemDataNow.Date;
            this.dt_SaleTo.MaxDate = GlobalData.SystemDataNow.Date;
        }

        /// <summary>
        /// Sort field sent as sidx by SearchData and the export. Header clicks set it, and it is
        /// kept across searches, paging and Reset.
        /// </summary>
        private string orderFiled = "sale_amount";
        /// <summary>
        /// Sort direction sent as sord. Every header click flips it.
        /// </summary>
        private string orderDesc = "desc";
        private void dgvRetailList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The direction flips on every header click, even on a different column or one outside
            // 4 to 9. With the default sale_amount desc, the first click gives sale_amount asc.
            // Unmapped columns keep the previous field but still re-query.
            orderDesc = orderDesc == "desc"
                              ? "asc"
                              : "desc";
            // e.ColumnIndex is the column's Index, which stays fixed when the user drags columns
            // around. So 4 to 9 stay mapped to DiscountPreAmount through ProfitMargin.
            switch (e.ColumnIndex)
            {
                case 4:
                    orderFiled = "udiscount_amount";
                    break;
                case 5:
                    orderFiled = "discount_amount";
                    break;
                case 6:
                    orderFiled = "sale_amount";
                    break;
                case 7:
                    orderFiled = "cost_amount";
                    break;
                case 8:
                    orderFiled = "profit";
                    break;
                case 9:
                    orderFiled = "per_profit";
                    break;
                default:
                    break;
            }
            // The pager index is left unchanged, so the new order is applied to the page currently
            // shown.
            SearchData();
        }

        private void btn_OutPutExcel_Click(object sender, EventArgs e)
        {
            SearchData_Export();
        }

        /// <summary>
        /// Runs the same query as SearchData without paging, lays the result out in a DataTable
        /// shaped like the grid, drops the amount columns the user may not see and hands the table
        /// to ExportDataTable. Filter values are read before Waiting, and grid access and the file
        /// export go through CrossThreadCalls.
        /// </summary>
        private void SearchData_Export()
        {
            // Same permission gate as SearchData, keyed on the export button.
            if (!btn_OutPutExcel.Visible)
            {
                return;
            }
            var dt = new DataTable();

            long fromDate;
            long toDate;
            long orgId;
            long shopId;
            string salesman_list = GetEmpoyee();

            fromDate = dt_SaleFrom.Value.Date.ToTimestamp();
            toDate = dt_SaleTo.Value.Date.AddDays(1).Date.AddMilliseconds(-1).ToTimestamp();
            orgId = GlobalData.LoginMessage.OrganizationID;
            shopId = GlobalData.LoginMessage.ShopID;

            var customertype = this._search.member.is_member == true ? 1 : -1;
            var memberid = this._search.member.member_id.ToString();
            var retailcustomerid = this._search.member.member_id.ToString();
            if (this._search.member.is_member)
                retailcustomerid = string.Empty;
            else
                memberid = string.Empty;
            Waiting(delegate
            {
                var query = new { SaleMan = salesman_list, BeginDate = fromDate, EndDate = toDate, customertype = customertype, memberid = memberid, retailcustomerid = retailcustomerid, queryColums = "bill_id,bill_code,bill_date,member_id,customer_name,customer_tel,identification,bill_type" };
                var queryJObj = query.ToJson();
                // Export fetches every match as one page of up to 9999999 rows, in the current
                // sort order.
                var pagination = new Pagination { page = 1, rows = 9999999, sidx = orderFiled, sord = orderDesc };
                var ajaxResult = ReportBusiness.Instance.GetSingleSalePageList(pagination, queryJObj);
                // An empty result only shows a notice; no file is written.
                if (ajaxResult == null || ajaxResult.resultdata == null || ajaxResult.resultdata.data == null || ajaxResult.resultdata.data.Count() == 0)
                {
                    CrossThreadCalls(this, () => { ShowAutoCloseMessage("没有查询到数据"); });
                    return;
                }

                // One DataTable column is made per grid column, named by header text. Header texts
                // must stay unique, or Columns.Add throws DuplicateNameException. The two removals
                // below assume this has finished. They drop the trailing Column2 and bill_typeInt,
                // so the bill id and numeric type are not exported.
                List<int> hideColumns = new List<int>();
                CrossThreadCalls(this,()=>{
                // Every grid column gets a DataTable column, hidden ones included. That makes
                // sixteen in Index order, so each column's DataTable position equals its grid
                // Index.
                for (int i = 0; i < this.dgvRetailList.Columns.Count; i++)
                {
                    DataColumn dc = new DataColumn();
                    dc.ColumnName = this.dgvRetailList.Columns[i].HeaderText;
                    dt.Columns.Add(dc);
                }
                //按权限隐藏的金额、成本、利润、利润率列不导出
                hideColumns = new DataGridViewColumn[] { DiscountPreAmount, DiscountAftAmount, CostAmount, Profit, ProfitMargin }.Where(p => !p.Visible).Select(p => p.Index).ToList();
                });
                // After the two removals, fourteen columns remain. Columns 0 to 12 are filled
                // below, and 13, the 操作 column, stays empty in every row. The grid indexes in
                // hideColumns, 4 and 6 to 9, still line up with these positions.
                dt.Columns.Remove(dt.Columns[dt.Columns.Count - 1]);
                dt.Columns.Remove(dt.Columns[dt.Columns.Count - 1]);
                int rowIndex = 0;
                foreach (var item in ajaxResult.resultdata.data)
                {
                    //折前金额
                    decimal sale_amount = item.sale_amount.Value;
                    //销售数量
                    decimal sale_qty = item.qty.Value;
                    //折扣金额
                    decimal udiscount_amount = item.udiscount_amount.Value;
                    //优惠券
                    decimal discount_amount = item.discount_amount.Value;
                    //成本
                    decimal cost_amount = item.cost_amount.Value;
                    //利润
                    decimal profit = item.profit.Value;
                    //利润率
                    decimal per_profit = item.per_profit.Value * 100;
                    //平均售价
                    decimal avg_sale_price = item.avg_sale_price.Value;
                    //平均进价
                    decimal avg_cost_price = item.avg_cost_price.Value;

                    // The table starts with no rows, so this adds exactly one row per record.
                    if (dt.Rows.Count < rowIndex + 1)
                    {
                        dt.Rows.Add();
                    }
                    // As in ShowData, the last record is the total row. Numbering has no page
                    // offset here because everything comes back as one page.
                    if (rowIndex == ajaxResult.resultdata.data.Count() - 1)//最后一行为合计
                    {
                        dt.Rows[rowIndex][0] = "合计";
                        dt.Rows[rowIndex][1] = "";
                        dt.Rows[rowIndex][2] = "";
                        dt.Rows[rowIndex][3] = "";
                        dt.Rows[rowIndex][4] = udiscount_amount.ToString("0.##");
                        dt.Rows[rowIndex][5] = discount_amount.ToString("0.##");
                        dt.Rows[rowIndex][6] = sale_amount.ToString("0.##");
                        dt.Rows[rowIndex][7] = cost_amount.ToString("0.##");
                        dt.Rows[rowIndex][8] = profit.ToString("0.##");
                        dt.Rows[rowIndex][9] = "";
                        dt.Rows[rowIndex][10] = "";
                        dt.Rows[rowIndex][11] = "";
                        dt.Rows[rowIndex][12] = "";
                    }
                    else
                    {
                        dt.Rows[rowIndex][0] = (rowIndex + 1);
                        dt.Rows[rowIndex][1] = item.bill_code;
                        dt.Rows[rowIndex][2] = item.bill_date.ToDateTimeFromTimeStamp();
                        dt.Rows[rowIndex][3] = ((int)item.bill_type.Value).GetDescription<BillType>();
                        dt.Rows[rowIndex][4] = udiscount_amount.ToString("0.##");
                        dt.Rows[rowIndex][5] = discount_amount.ToString("0.##");
                        dt.Rows[rowIndex][6] = sale_amount.ToString("0.##");
                        dt.Rows[rowIndex][7] = cost_amount.ToString("0.##");
                        // Joinin bills get "--" for profit and margin, as in the grid. Otherwise
                        // per_profit is the fraction times 100 with a percent sign, so 0.1 becomes
                        // "10%".
                        dt.Rows[rowIndex][8] = item.bill_type.Value == (int)BillType.Joinin ? "--" : profit.ToString("0.##");
                        dt.Rows[rowIndex][9] = item.bill_type.Value == (int)BillType.Joinin ? "--" : per_profit.ToString("0.##") + "%";
                        dt.Rows[rowIndex][10] = item.customer_name;
                        dt.Rows[rowIndex][11] = item.customer_tel;
                        dt.Rows[rowIndex][12] =ConvertHelper.CardNoFormat(item.identification);
                    }

                    rowIndex++;
                }
                //从后往前移除，前面的列序号不变
                hideColumns.OrderByDescending(p => p).ForEach(p => dt.Columns.RemoveAt(p));


                CrossThreadCalls(this, () =>
                {
                    // The file name ends with the system date as eight digits, year, month and
                    // day, and ExportDataTable receives the built table with that name.
                    DataGridViewExtend.ExportDataTable(dt, string.Format("会员销售单据分析_{0}.xls", CommomData.GlobalData.SystemDataNow.ToString("yyyyMMdd")));
                });
            });
        }
        #region IRefreshForm 成员

        /// <summary>
        /// Refresh goes through SearchData, so it keeps the current page, sort and filters and
        /// honours the permission gate.
        /// </summary>
        public void RefreshData()
        {
            this.SearchData();
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Label lblSealMan;
        private CircularButton btn_Reset;
        private CircularButton btn_Search;
        private Label label8;
        private Label label7;
        private DateTimePickerBase dt_SaleTo;
        private DateTimePickerBase dt_SaleFrom;
        private Label lb_SmsQty_Line;
        private Label lblCardNo_Tip;
        private Label lblTel_Tip;
        private Label lblMenberName_Tip;
        private Label lab_CustomerType;
        private Label lab_Tel;
        private Label lab_MemberName;
        private RoundPanel rp_SmsQty_Top_Info;
        private Label lab_memberid_D;
        private MultiselectComboBox cmb_SalesMan;
        private CircularButton btn_OutPutExcel;
        /// <summary>
        /// The AddRange order gives these columns Index 0 to 15: number, goods_code, goods_name,
        /// bill_type, the six amount columns at 4 to 9, customer_name, customer_tel,
        /// identification, SaleOpreation, Column2 and bill_typeInt. The sort switch and the export
        /// positions depend on this order.
        /// </summary>
        private DataGridViewTextBoxColumn number;
        private DataGridViewTextBoxColumn goods_code;
        private DataGridViewTextBoxColumn goods_name;
        private DataGridViewTextBoxColumn bill_type;
        private DataGridViewTextBoxColumn DiscountPreAmount;
        private DataGridViewTextBoxColumn Inventory_status;
        private DataGridViewTextBoxColumn DiscountAftAmount;
        private DataGridViewTextBoxColumn CostAmount;
        private DataGridViewTextBoxColumn Profit;
        private DataGridViewTextBoxColumn ProfitMargin;
        private DataGridViewTextBoxColumn customer_name;
        private DataGridViewTextBoxColumn customer_tel;
        private DataGridViewTextBoxColumn identification;
        private DataGridViewTextBoxColumn SaleOpreation;
        /// <summary>
        /// Hidden column holding the boxed bill_id that the click handlers unbox. It and
        /// bill_typeInt must stay the last two columns, since the export drops the last two by
        /// position.
        /// </summary>
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn bill_typeInt;


        /// <summary>
        /// Creates and lays out the controls. The order in dgvRetailList.Columns.AddRange fixes the
        /// indexes the code relies on, and identification, Column2 and bill_typeInt are hidden.
        /// goods_name and the amount columns use Programmatic sort mode, so a header click does not
        /// sort the grid itself, and ColumnHeaderMouseClick re-queries the server instead.
        /// AllowUserToOrderColumns lets columns be dragged, which changes display order only, and
        /// the pager starts with PageSize 20.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            OBTEDEX.WindowsPOS.BaseControls.Controls.CheckBoxProperties checkBoxProperties1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.CheckBoxProperties();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.ConsumptionAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recharge_value_sum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.initMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.integral_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.owing_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.give_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remaining_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_level_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.card_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.created_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.lab_memberid_D = new System.Windows.Forms.Label();
            this.lab_CustomerType = new System.Windows.Forms.Label();
            this.lab_Tel = new System.Windows.Forms.Label();
            this.lab_MemberName = new System.Windows.Forms.Label();
            this.lblCardNo_Tip = new System.Windows.Forms.Label();
            this.lblTel_Tip = new System.Windows.Forms.Label();
            this.lblMenberName_Tip = new System.Windows.Forms.Label();
            this.rp_SmsQty_Top_Info = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.btn_OutPutExcel = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.cmb_SalesMan = new OBTEDEX.WindowsPOS.BaseControls.Controls.MultiselectComboBox();
            this.lblSealMan = new System.Windows.Forms.Label();
            this.btn_Reset = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btn_Search = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dt_SaleTo = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.dt_SaleFrom = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.lb_SmsQty_Line = new System.Windows.Forms.Label();
            this.dgvRetailList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bill_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountPreAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Inventory_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountAftAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProfitMargin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customer_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customer_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleOpreation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bill_typeInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageReport = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.panelSearch.SuspendLayout();
            this.rp_SmsQty_Top_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetailList)).BeginInit();
            this.SuspendLayout();
            // 
            // ConsumptionAmount
            // 
            this.ConsumptionAmount.HeaderText = "累计消费";
            this.ConsumptionAmount.MinimumWidth = 90;
            this.ConsumptionAmount.Name = "ConsumptionAmount";
            // 
            // recharge_value_sum
            // 
            this.recharge_value_sum.HeaderText = "累计储值";
            this.recharge_value_sum.MinimumWidth = 90;
            this.recharge_value_sum.Name = "recharge_value_sum";
            // 
            // initMoney
            // 
            this.initMoney.HeaderText = "期初";
            this.initMoney.Name = "initMoney";
            // 
            // integral_value
            // 
            this.integral_value.HeaderText = "积分";
            this.integral_value.Name = "integral_value";
            // 
            // owing_value
            // 
            this.owing_value.HeaderText = "欠款";
            this.owing_value.Name = "owing_value";
            // 
            // give_value
            // 
            this.give_value.HeaderText = "赠送余额";
            this.give_value.MinimumWidth = 90;
            this.give_value.Name = "give_value";
            // 
            // remaining_value
            // 
            this.remaining_value.HeaderText = "余额";
            this.remaining_value.Name = "remaining_value";
            // 
            // member_level_id
            // 
            this.member_level_id.HeaderText = "等级";
            this.member_level_id.Name = "member_level_id";
            // 
            // member_tel
            // 
            this.member_tel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.member_tel.DefaultCellStyle = dataGridViewCellStyle1;
            this.member_tel.HeaderText = "手机";
            this.member_tel.MinimumWidth = 140;
            this.member_tel.Name = "member_tel";
            this.member_tel.ReadOnly = true;
            this.member_tel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // member_name
            // 
            this.member_name.HeaderText = "会员姓名";
            this.member_name.MinimumWidth = 90;
            this.member_name.Name = "member_name";
            // 
            // card_no
            // 
            this.card_no.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.card_no.DataPropertyName = "card_no";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.card_no.DefaultCellStyle = dataGridViewCellStyle2;
            this.card_no.HeaderText = "会员卡号";
            this.card_no.MinimumWidth = 90;
            this.card_no.Name = "card_no";
            this.card_no.ReadOnly = true;
            this.card_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // member_id
            // 
            this.member_id.HeaderText = "会员id";
            this.member_id.Name = "member_id";
            this.member_id.Visible = false;
            // 
            // SN
            // 
            this.SN.HeaderText = "序号";
            this.SN.Name = "SN";
            // 
            // created_date
            // 
            this.created_date.HeaderText = "注册时间";
            this.created_date.MinimumWidth = 90;
            this.created_date.Name = "created_date";
            // 
            // panelSearch
            // 
            this.panelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSearch.AutoSize = true;
            this.panelSearch.BackColor = System.Drawing.Color.White;
            this.panelSearch.Controls.Add(this.lab_memberid_D);
            this.panelSearch.Controls.Add(this.lab_CustomerType);
            this.panelSearch.Controls.Add(this.lab_Tel);
            this.panelSearch.Controls.Add(this.lab_MemberName);
            this.panelSearch.Controls.Add(this.lblCardNo_Tip);
            this.panelSearch.Controls.Add(this.lblTel_Tip);
            this.panelSearch.Controls.Add(this.lblMenberName_Tip);
            this.panelSearch.Controls.Add(this.rp_SmsQty_Top_Info);
            this.panelSearch.Location = new System.Drawing.Point(3, 30);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(1135, 91);
            this.panelSearch.TabIndex = 7;
            // 
            // lab_memberid_D
            // 
            this.lab_memberid_D.AutoSize = true;
            this.lab_memberid_D.BackColor = System.Drawing.Color.Transparent;
            this.lab_memberid_D.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.lab_memberid_D.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_memberid_D.Location = new System.Drawing.Point(461, 62);
            this.lab_memberid_D.Name = "lab_memberid_D";
            this.lab_memberid_D.Size = new System.Drawing.Size(0, 17);
            this.lab_memberid_D.TabIndex = 79;
            this.lab_memberid_D.Visible = false;
            // 
            // lab_CustomerType
            // 
            this.lab_CustomerType.AutoSize = true;
            this.lab_CustomerType.BackColor = System.Drawing.Color.Transparent;
            this.lab_CustomerType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.lab_CustomerType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_CustomerType.Location = new System.Drawing.Point(442, 62);
            this.lab_CustomerType.Name = "lab_CustomerType";
            this.lab_CustomerType.Size = new System.Drawing.Size(0, 17);
            this.lab_CustomerType.TabIndex = 58;
            // 
            // lab_Tel
            // 
            this.lab_Tel.AutoSize = true;
            this.lab_Tel.BackColor = System.Drawing.Color.Transparent;
            this.lab_Tel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.lab_Tel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_Tel.Location = new System.Drawing.Point(242, 62);
            this.lab_Tel.Name = "lab_Tel";
            this.lab_Tel.Size = new System.Drawing.Size(0, 17);
            this.lab_Tel.TabIndex = 54;
            // 
            // lab_MemberName
            // 
            this.lab_MemberName.AutoSize = true;
            this.lab_MemberName.BackColor = System.Drawing.Color.Transparent;
            this.lab_MemberName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.lab_MemberName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_MemberName.Location = new System.Drawing.Point(94, 62);
            this.lab_MemberName.Name = "lab_MemberName";
            this.lab_MemberName.Size = new System.Drawing.Size(0, 17);
            this.lab_MemberName.TabIndex = 57;
            // 
            // lblCardNo_Tip
            // 
            this.lblCardNo_Tip.AutoSize = true;
            this.lblCardNo_Tip.BackColor = System.Drawing.Color.Transparent;
            this.lblCardNo_Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblCardNo_Tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCardNo_Tip.Location = new System.Drawing.Point(370, 62);
            this.lblCardNo_Tip.Name = "lblCardNo_Tip";
            this.lblCardNo_Tip.Size = new System.Drawing.Size(72, 17);
            this.lblCardNo_Tip.TabIndex = 73;
            this.lblCardNo_Tip.Text = "客户类型： ";
            // 
            // lblTel_Tip
            // 
            this.lblTel_Tip.AutoSize = true;
            this.lblTel_Tip.BackColor = System.Drawing.Color.Transparent;
            this.lblTel_Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblTel_Tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblTel_Tip.Location = new System.Drawing.Point(184, 62);
            this.lblTel_Tip.Name = "lblTel_Tip";
            this.lblTel_Tip.Size = new System.Drawing.Size(60, 17);
            this.lblTel_Tip.TabIndex = 72;
            this.lblTel_Tip.Text = "手机号： ";
            // 
            // lblMenberName_Tip
            // 
            this.lblMenberName_Tip.AutoSize = true;
            this.lblMenberName_Tip.BackColor = System.Drawing.Color.Transparent;
            this.lblMenberName_Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMenberName_Tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMenberName_Tip.Location = new System.Drawing.Point(22, 62);
            this.lblMenberName_Tip.Name = "lblMenberName_Tip";
            this.lblMenberName_Tip.Size = new System.Drawing.Size(72, 17);
            this.lblMenberName_Tip.TabIndex = 71;
            this.lblMenberName_Tip.Text = "客户名称： ";
            // 
            // rp_SmsQty_Top_Info
            // 
            this.rp_SmsQty_Top_Info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rp_SmsQty_Top_Info.AutoSize = true;
            this.rp_SmsQty_Top_Info.BoderColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.rp_SmsQty_Top_Info.BoderWidth = 1;
            this.rp_SmsQty_Top_Info.Controls.Add(this.btn_OutPutExcel);
            this.rp_SmsQty_Top_Info.Controls.Add(this.cmb_SalesMan);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lblSealMan);
            this.rp_SmsQty_Top_Info.Controls.Add(this.btn_Reset);
            this.rp_SmsQty_Top_Info.Controls.Add(this.btn_Search);
            this.rp_SmsQty_Top_Info.Controls.Add(this.label8);
            this.rp_SmsQty_Top_Info.Controls.Add(this.label7);
            this.rp_SmsQty_Top_Info.Controls.Add(this.dt_SaleTo);
            this.rp_SmsQty_Top_Info.Controls.Add(this.dt_SaleFrom);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lb_SmsQty_Line);
            this.rp_SmsQty_Top_Info.Location = new System.Drawing.Point(0, 0);
            this.rp_SmsQty_Top_Info.Name = "rp_SmsQty_Top_Info";
            this.rp_SmsQty_Top_Info.Radius = 0;
            this.rp_SmsQty_Top_Info.Size = new System.Drawing.Size(1123, 59);
            this.rp_SmsQty_Top_Info.TabIndex = 48;
            // 
            // btn_OutPutExcel
            // 
            this.btn_OutPutExcel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_OutPutExcel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_OutPutExcel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_OutPutExcel.ForeColor = System.Drawing.Color.White;
            this.btn_OutPutExcel.Location = new System.Drawing.Point(1000, 13);
            this.btn_OutPutExcel.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_OutPutExcel.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_OutPutExcel.Name = "btn_OutPutExcel";
            this.btn_OutPutExcel.Radius = 10;
            this.btn_OutPutExcel.Size = new System.Drawing.Size(83, 30);
            this.btn_OutPutExcel.TabIndex = 63;
            this.btn_OutPutExcel.Text = "导出";
            this.btn_OutPutExcel.UseVisualStyleBackColor = true;
            this.btn_OutPutExcel.Click += new System.EventHandler(this.btn_OutPutExcel_Click);
            // 
            // cmb_SalesMan
            // 
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmb_SalesMan.CheckBoxProperties = checkBoxProperties1;
            this.cmb_SalesMan.DisplayMemberSingleItem = "";
            this.cmb_SalesMan.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmb_SalesMan.FormattingEnabled = true;
            this.cmb_SalesMan.Location = new System.Drawing.Point(535, 12);
            this.cmb_SalesMan.Name = "cmb_SalesMan";
            this.cmb_SalesMan.Size = new System.Drawing.Size(150, 27);
            this.cmb_SalesMan.TabIndex = 55;
            // 
            // lblSealMan
            // 
            this.lblSealMan.AutoSize = true;
            this.lblSealMan.BackColor = System.Drawing.Color.Transparent;
            this.lblSealMan.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblSealMan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblSealMan.Location = new System.Drawing.Point(473, 12);
            this.lblSealMan.Name = "lblSealMan";
            this.lblSealMan.Size = new System.Drawing.Size(69, 20);
            this.lblSealMan.TabIndex = 53;
            this.lblSealMan.Text = "经手人： ";
            // 
            // btn_Reset
            // 
            this.btn_Reset.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_Reset.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_Reset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_Reset.ForeColor = System.Drawing.Color.White;
            this.btn_Reset.Location = new System.Drawing.Point(911, 13);
            this.btn_Reset.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_Reset.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Radius = 10;
            this.btn_Reset.Size = new System.Drawing.Size(83, 30);
            this.btn_Reset.TabIndex = 50;
            this.btn_Reset.Text = "重置";
            this.btn_Reset.UseVisualStyleBackColor = true;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_Search
            // 
            this.btn_Search.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_Search.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_Search.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_Search.ForeColor = System.Drawing.Color.White;
            this.btn_Search.Location = new System.Drawing.Point(820, 13);
            this.btn_Search.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_Search.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Radius = 10;
            this.btn_Search.Size = new System.Drawing.Size(83, 30);
            this.btn_Search.TabIndex = 51;
            this.btn_Search.Text = "查询";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label8.Location = new System.Drawing.Point(246, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 20);
            this.label8.TabIndex = 49;
            this.label8.Text = "至 ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label7.Location = new System.Drawing.Point(17, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 48;
            this.label7.Text = "销售日期：";
            // 
            // dt_SaleTo
            // 
            this.dt_SaleTo.CalendarFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Underline);
            this.dt_SaleTo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.dt_SaleTo.Location = new System.Drawing.Point(276, 14);
            this.dt_SaleTo.Name = "dt_SaleTo";
            this.dt_SaleTo.Size = new System.Drawing.Size(140, 23);
            this.dt_SaleTo.TabIndex = 47;
            this.dt_SaleTo.Value = new System.DateTime(1999, 5, 8, 14, 20, 0, 0);
            this.dt_SaleTo.MouseHover += new System.EventHandler(this.dt_SaleTo_MouseHover);
            // 
            // dt_SaleFrom
            // 
            this.dt_SaleFrom.CalendarFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Underline);
            this.dt_SaleFrom.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.dt_SaleFrom.Location = new System.Drawing.Point(102, 14);
            this.dt_SaleFrom.Name = "dt_SaleFrom";
            this.dt_SaleFrom.Size = new System.Drawing.Size(140, 23);
            this.dt_SaleFrom.TabIndex = 46;
            this.dt_SaleFrom.MouseHover += new System.EventHandler(this.dt_SaleFrom_MouseHover);
            // 
            // lb_SmsQty_Line
            // 
            this.lb_SmsQty_Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_SmsQty_Line.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_SmsQty_Line.Location = new System.Drawing.Point(0, 58);
            this.lb_SmsQty_Line.Name = "lb_SmsQty_Line";
            this.lb_SmsQty_Line.Size = new System.Drawing.Size(1123, 1);
            this.lb_SmsQty_Line.TabIndex = 0;
            // 
            // dgvRetailList
            // 
            this.dgvRetailList.AllowUserToAddRows = false;
            this.dgvRetailList.AllowUserToDeleteRows = false;
            this.dgvRetailList.AllowUserToOrderColumns = true;
            this.dgvRetailList.AllowUserToResizeRows = false;
            this.dgvRetailList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRetailList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRetailList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvRetailList.BackgroundColor = System.Drawing.Color.White;
            this.dgvRetailList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRetailList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvRetailList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRetailList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRetailList.ColumnHeadersHeight = 30;
            this.dgvRetailList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRetailList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.number,
            this.goods_code,
            this.goods_name,
            this.bill_type,
            this.DiscountPreAmount,
            this.Inventory_status,
            this.DiscountAftAmount,
            this.CostAmount,
            this.Profit,
            this.ProfitMargin,
            this.customer_name,
            this.customer_tel,
            this.identification,
            this.SaleOpreation,
            this.Column2,
            this.bill_typeInt});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRetailList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRetailList.EnableHeadersVisualStyles = false;
            this.dgvRetailList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvRetailList.Location = new System.Drawing.Point(3, 127);
            this.dgvRetailList.MultiSelect = false;
            this.dgvRetailList.Name = "dgvRetailList";
            this.dgvRetailList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRetailList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRetailList.RowHeadersVisible = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRetailList.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvRetailList.RowTemplate.Height = 30;
            this.dgvRetailList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRetailList.Size = new System.Drawing.Size(1135, 607);
            this.dgvRetailList.TabIndex = 12;
            this.dgvRetailList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRetailList_CellClick);
            this.dgvRetailList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRetailList_CellDoubleClick);
            this.dgvRetailList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRetailList_ColumnHeaderMouseClick);
            // 
            // number
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle7.NullValue = null;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.number.DefaultCellStyle = dataGridViewCellStyle7;
            this.number.HeaderText = "序号";
            this.number.MinimumWidth = 50;
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // goods_code
            // 
            this.goods_code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.goods_code.DefaultCellStyle = dataGridViewCellStyle8;
            this.goods_code.HeaderText = "单据编号";
            this.goods_code.MinimumWidth = 100;
            this.goods_code.Name = "goods_code";
            this.goods_code.ReadOnly = true;
            this.goods_code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.goods_code.Width = 150;
            // 
            // goods_name
            // 
            this.goods_name.HeaderText = "单据时间";
            this.goods_name.MinimumWidth = 120;
            this.goods_name.Name = "goods_name";
            this.goods_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // bill_type
            // 
            this.bill_type.HeaderText = "单据类型";
            this.bill_type.MinimumWidth = 80;
            this.bill_type.Name = "bill_type";
            // 
            // DiscountPreAmount
            // 
            this.DiscountPreAmount.HeaderText = "折前金额";
            this.DiscountPreAmount.MinimumWidth = 80;
            this.DiscountPreAmount.Name = "DiscountPreAmount";
            this.DiscountPreAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Inventory_status
            // 
            this.Inventory_status.HeaderText = "折扣额";
            this.Inventory_status.MinimumWidth = 80;
            this.Inventory_status.Name = "Inventory_status";
            this.Inventory_status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // DiscountAftAmount
            // 
            this.DiscountAftAmount.HeaderText = "折后金额";
            this.DiscountAftAmount.MinimumWidth = 80;
            this.DiscountAftAmount.Name = "DiscountAftAmount";
            this.DiscountAftAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // CostAmount
            // 
            this.CostAmount.HeaderText = "成本金额";
            this.CostAmount.MinimumWidth = 80;
            this.CostAmount.Name = "CostAmount";
            this.CostAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Profit
            // 
            this.Profit.HeaderText = "利润";
            this.Profit.MinimumWidth = 80;
            this.Profit.Name = "Profit";
            this.Profit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // ProfitMargin
            // 
            this.ProfitMargin.HeaderText = "利润率";
            this.ProfitMargin.MinimumWidth = 80;
            this.ProfitMargin.Name = "ProfitMargin";
            this.ProfitMargin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // customer_name
            // 
            this.customer_name.HeaderText = "购买人";
            this.customer_name.MinimumWidth = 80;
            this.customer_name.Name = "customer_name";
            // 
            // customer_tel
            // 
            this.customer_tel.HeaderText = "电话";
            this.customer_tel.MinimumWidth = 120;
            this.customer_tel.Name = "customer_tel";
            // 
            // identification
            // 
            this.identification.HeaderText = "身份证号";
            this.identification.MinimumWidth = 200;
            this.identification.Name = "identification";
            this.identification.Visible = false;
            // 
            // SaleOpreation
            // 
            this.SaleOpreation.HeaderText = "操作";
            this.SaleOpreation.MinimumWidth = 60;
            this.SaleOpreation.Name = "SaleOpreation";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "单据逻辑id";
            this.Column2.Name = "Column2";
            this.Column2.Visible = false;
            // 
            // bill_typeInt
            // 
            this.bill_typeInt.HeaderText = "单据类型Int";
            this.bill_typeInt.Name = "bill_typeInt";
            this.bill_typeInt.Visible = false;
            // 
            // pageReport
            // 
            this.pageReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.pageReport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageReport.Location = new System.Drawing.Point(3, 740);
            this.pageReport.Name = "pageReport";
            this.pageReport.PageSize = 20;
            this.pageReport.Size = new System.Drawing.Size(1138, 25);
            this.pageReport.TabIndex = 13;
            this.pageReport.Total = 0D;
            this.pageReport.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageReport_OnPaging);
            // 
            // FrmMemberSaleDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1144, 768);
            this.Controls.Add(this.dgvRetailList);
            this.Controls.Add(this.pageReport);
            this.Controls.Add(this.panelSearch);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.AlphaForm;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberSaleDetail";
            this.ShowInTaskbar = false;
            this.Text = "客户销售分析";
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.rp_SmsQty_Top_Info.ResumeLayout(false);
            this.rp_SmsQty_Top_Info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetailList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
