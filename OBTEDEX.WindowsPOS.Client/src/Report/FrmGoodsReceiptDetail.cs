/*
 * Shows the purchase and receipt documents for one goods item in a paged grid, filtered by a date
 * range and by the employees ticked in a multi-select combo. The constructor takes the goods and
 * the caller's search criteria. On Load the form applies permissions, sets today's date defaults,
 * fills the employee list and ticks the employees in the criteria, writes the goods labels and the
 * search dates, then queries. SearchData builds a JSON filter and a Pagination from the pager and
 * the shared sort fields, and ShowData writes the result into the grid, treating the last record
 * as a totals row. Export runs the same query unpaged and writes a DataTable to a spreadsheet
 * file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.Equipment.Factory;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    public partial class FrmGoodsReceiptDetail : BaseForm, IRefreshFormData
    {
        /// <summary>
        /// Search criteria passed in by the caller. BindEmpoyee reads its comma-separated employee
        /// ids, and BindLabelGoods reads its date range.
        /// </summary>
        searchTemp _search = new searchTemp();

        /// <summary>
        /// Sort field and direction shared by SearchData and export. The grid starts by discounted
        /// amount, descending, and header clicks change both values.
        /// </summary>
        private string orderFiled = "discount_amount_sum";
        private string orderDesc = "desc";

        /// <summary>
        /// Goods whose receipts are shown. Its id is copied into lab_goodsid, which both queries
        /// read, and its base unit names the unit column.
        /// </summary>
        GoodsEntity goodsEntity = new GoodsEntity();

        /// <summary>
        /// 初始化窗体
        /// </summary>
        /// <param name="entity">商品</param>
        /// <param name="search">查询条件</param>
        public FrmGoodsReceiptDetail(GoodsEntity entity, searchTemp search)
        {
            // Both values are stored before InitializeComponent and before the Load handler runs,
            // because the Load steps read them.
            goodsEntity = entity;
            _search = search;
            InitializeComponent();

            this.Load += new EventHandler(FrmGoodsSaleDetail_Load);
            // FrmGoodsReceiptDetail_FormClosed removes the subscription that Load adds to the
            // singleton PermissionCheck event.
            this.FormClosed += FrmGoodsReceiptDetail_FormClosed;
            this.Activated += FrmGoodsReceiptDetail_Activated;
        }

        private void FrmGoodsReceiptDetail_Activated(object sender, EventArgs e)
        {
            
        }

        private void FrmGoodsReceiptDetail_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without this, the singleton would keep a reference to this closed form and would
            // call LoadPermission on it at the next permission reload.
            PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
        }

        private void LoadPermission()
        {
            // Passes the three amount columns, the operate column, both buttons and the form to
            // the permission checker. Other code reads the resulting visibility: SearchData and
            // export return early when their button is hidden, and double-click needs the operate
            // column to be visible.
            PermissionCheck.Instance.SetPermissions(dgvReceiptDetailList.Columns["ReceiptPrice"],
                dgvReceiptDetailList.Columns["DiscountPreAmount"],
                dgvReceiptDetailList.Columns["DiscountAftAmount"],
                dgvReceiptDetailList.Columns["operate"],
                btn_Search, btn_OutPutExcel, this);
        }

        #region 加载事件

        void FrmGoodsSaleDetail_Load(object sender, EventArgs e)
        {

            // Permissions are applied first, so SearchData below already sees the search button's
            // final visibility.
            LoadPermission();
            PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;

            // Init sets today's defaults before BindLabelGoods, so the search dates later replace
            // today while the MaxDate caps set here stay in force.
            Init();

            // Must run before SearchData, because the query's emp_id comes from the ticked combo
            // items.
            BindEmpoyee();

            //绑定商品信息
            BindLabelGoods();

            // lab_goodsid has just been filled by BindLabelGoods, so this first query is limited
            // to this goods item.
            SearchData();
        }

        private void BindEmpoyee()
        {
            AjaxResult<IEnumerable<EmployeeModel>> result = LocalBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();

            List<ComboBoxItem> items = new List<ComboBoxItem>();

            // When the employee service returns no data the combo stays empty, but SetEmpoyee
            // still runs and then ticks nothing.
            if (result.resultdata != null)
            {
                foreach (var item in result.resultdata)
                {
                    ComboBoxItem cbi = new ComboBoxItem(item.emp_name, item.emp_id.ToString());
                    cmb_SalesMan.Items.Add(cbi);
                }
            }

            SetEmpoyee(this._search.saleManList);
        }

        private void SetEmpoyee(string salemanList)
        {
            string Text = string.Empty;
            // Drops a trailing comma. For example, "3,7," becomes "3,7" and splits into "3" and
            // "7"; an empty list splits into one empty id, which ticks only items whose Value is
            // empty.
            salemanList = salemanList.TrimEnd(',');
            foreach (var obj in cmb_SalesMan.Items)
            {
                // Every plain combo item is wrapped as a checkbox item. GetEmpoyee and
                // ResetEmpoyee work only on CheckBoxItems, so nothing is selectable until this
                // loop has run.
                MultiselectComboBoxItem materialComboBoxItem = new MultiselectComboBoxItem(cmb_SalesMan, obj);
                cmb_SalesMan.CheckBoxItems.Add(materialComboBoxItem);
            }

            foreach (var item in salemanList.Split(','))
            {
                foreach (MultiselectComboBoxItem cb in cmb_SalesMan.CheckBoxItems)
                {
                    ComboBoxItem cbi = (ComboBoxItem)cb.ComboBoxItem;
                    if (cbi.Value == item)
                    {
                        cb.Checked = true;
                        // Builds the display text from the names of the ticked items, in the order
                        // of the id list, such as "A,B" for ids "3,7".
                        Text += cb.Text + ",";
                    }
                }
            }

            cmb_SalesMan.Text = Text.TrimEnd(',');
        }

        private void ResetEmpoyee()
        {
            foreach (MultiselectComboBoxItem cb in cmb_SalesMan.CheckBoxItems)
            {
                cb.Checked = false;
            }
            cmb_SalesMan.Text = "";
        }

        private string GetEmpoyee()
        {
            string Text = string.Empty;
            foreach (MultiselectComboBoxItem cb in cmb_SalesMan.CheckBoxItems)
            {
                if (cb.Checked)
                {
                    ComboBoxItem cbi = (ComboBoxItem)cb.ComboBoxItem;
                    // Joins the values of the ticked items with commas, for example "3,7". When
                    // nothing is ticked the result is an empty string, which SearchData and export
                    // send as emp_id unchanged.
                    Text += cbi.Value + ",";
                }
            }

            Text = Text.TrimEnd(',');
            return Text;
        }
        #endregion 加载事件

        #region 参数设定

        /// <summary>
        /// 重载创建参数
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Adds WS_EX_COMPOSITED so the window and its children are painted
                // double-buffered, which reduces flicker while the grid repaints.
                var cp = base.CreateParams;

                // WS_EX_COMPOSITED
                cp.ExStyle |= 0x02000000;
                if (this.IsXpOr2003)
                {
                    //Opacity 晃动
                    cp.ExStyle |= 0x80000; // WS_EX_LAYERED
                    // On these systems the window is also made layered, and opacity is set to
                    // full.
                    this.Opacity = 1;
                }
                return cp;
            }
        }

        /// <summary>
        /// 是否xp  2003
        /// </summary>
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem os = System.Environment.OSVersion;
                Version vs = os.Version;

                if (os.Platform == PlatformID.Win32NT)
                {
                    // Version 5.1 and 5.2 return true; version 5.0 and every other major version
                    // return false.
                    if ((vs.Major == 5) && (vs.Minor != 0))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 处理功能快捷键
        /// </summary>
        /// <param name="msg">windows消息</param>
        /// <param name="keyData">按键编码</param>
        /// <returns>按键处理结果</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool result = false;

            switch (keyData)
            {

                case Keys.Escape:
                    // In the old-version mode Escape closes the form and the key is consumed.
                    // Otherwise the form asks for the previous form to be shown, and the key still
                    // goes on to the base handler.
                    if (OBTEDEX.WindowsPOS.Client.Common.CommomData.IsOldVersion)
                    {
                        this.Close();
                        result = true;
                    }
                    else
                    {
                        SystemNoticeEvent.NoticeShowForm(this.PreviousForm);
                    }
                    break;
                case Keys.End:
                    // End and Enter have no action here and fall through to the base handler like
                    // any other key.
                    break;
                case Keys.Enter:
                    break;
                default:
                    break;
            }
            if (result)
            {
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        #endregion

        #region 页面事件

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void btn_Reset_Click(object sender, EventArgs e)
        {
            // MaxDate is raised back to today before Value is assigned. A hover on dt_SaleFrom may
            // have lowered it to an earlier To date, and today must be in range first. Reset does
            // not query again; the user clicks search.
            this.dt_SaleFrom.MaxDate = GlobalData.SystemDataNow.Date;
            this.dt_SaleFrom.Value = GlobalData.SystemDataNow.Date;
            this.dt_SaleTo.Value = GlobalData.SystemDataNow.Date;
            ResetEmpoyee();
        }
        #endregion

        #region Panel Search
        /// <summary>
        /// 检索数据
        /// </summary>
        private void SearchData()
        {
            // When permissions hide the search button, no query runs, including the first one from
            // Load, paging, sorting and RefreshData.
            if (!btn_Search.Visible)
                return;

            string saleman_list = GetEmpoyee();

            long fromDate = dt_SaleFrom.Value.Date.ToTimestamp();

            // Extends the To date to the last millisecond of its day, so a To value of any time of
            // day, such as 15:30, becomes 23:59:59.999 of that same date and the whole day is
            // included.
            long toDate = dt_SaleTo.Value.AddDays(1).Date.AddMilliseconds(-1).ToTimestamp();

            long shop_id = GlobalData.LoginMessage.ShopID;
            string goodsid = lab_goodsid.Text;

            Waiting(new MethodInvoker(() =>
            {

                // The operation string lists the grouping columns for the report query, so each
                // result row is one document line group for this goods item.
                var queryParam = new
                {
                    emp_id = saleman_list,
                    from_date = fromDate,
                    to_date = toDate,
                    goods_id = goodsid,
                    operation = "in_id,in_code,in_date,goods_id,unit_id,bill_type"
                };

                var queryJson = queryParam.ToJson();

                // Page index and size come from the pager, and the sort comes from the shared
                // fields, so paging and header clicks both go through this same path.
                Pagination query = new Pagination
                {
                    page = pageReport.PageIndex,
                    rows = pageReport.PageSize,
                    sidx = orderFiled,
                    sord = orderDesc
                };

                long org_id = GlobalData.LoginMessage.OrganizationID;

                AjaxResult<PaginationResult<ReportReceiptViewModel>> ResultList = Bussiness.ReportBusiness.Instance.GetInOuStocktReportList(query, queryJson);

                // A missing response or a missing payload is shown as an empty page with zero
                // total rows, which also clears the grid and resets the pager.
                if (ResultList == null || ResultList.resultdata == null)
                {
                    ShowData(null, 0, query.page, query.rows, queryJson);
                }
                else
                {
                    ShowData(ResultList.resultdata.data, ResultList.resultdata.records, query.page, query.rows, queryJson);
                }
            }));
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        private void ShowData(IEnumerable<ReportReceiptViewModel> reportList, int totalRows, int pageIndex, int pageSize, string queryJson)
        {
            // All grid and pager updates in this delegate go through CrossThreadCalls, because
            // they are called from inside the Waiting delegate.
            CrossThreadCalls(this, delegate
            {
                dgvReceiptDetailList.Rows.Clear();
                int i = 0;
                if (reportList != null && reportList.Count() > 0)
                {

                    foreach (var item in reportList)
                    {
                        //折后金额
                        decimal discount_amount_sum = item.discount_amount_sum.Value;
                        //采购量
                        decimal qty_sum = item.qty_sum.Value;
                        //平均采购价
                        decimal discount_price_avg = item.discount_price_avg == null ? 0 : item.discount_price_avg.Value;
                        //折前金额
                        decimal receipt_amount_sum = item.receipt_amount_sum.Value;
                        //折扣总额
                        decimal receipt_discount = item.receipt_discount.Value;

                        // Existing rows are reused and a row is added only when the grid is
                        // shorter than the current index. Surplus rows are removed after the loop.
                        if (dgvReceiptDetailList.Rows.Count < i + 1)
                        {
                            dgvReceiptDetailList.Rows.Add();
                        }

                        // The last record in the result is treated as the totals row. It shows
                        // "合计:", the summed quantity and the three amounts, and it has no
                        // document, unit, price or detail link.
                        if (i == (reportList.Count() - 1))
                        {
                            dgvReceiptDetailList.Rows[i].DefaultCellStyle.ForeColor = Color.White;//设置前景色
                            dgvReceiptDetailList.Rows[i].DefaultCellStyle.BackColor = Color.Green;//设置背景色
                            dgvReceiptDetailList.Rows[i].Cells[0].Value = "合计:";
                            dgvReceiptDetailList.Rows[i].Cells[1].Value = "";
                            dgvReceiptDetailList.Rows[i].Cells[2].Value = "";
                            dgvReceiptDetailList.Rows[i].Cells[3].Value = "";
                            dgvReceiptDetailList.Rows[i].Cells[4].Value = qty_sum;
                            dgvReceiptDetailList.Rows[i].Cells[5].Value = "";
                            dgvReceiptDetailList.Rows[i].Cells[6].Value = "";
                            dgvReceiptDetailList.Rows[i].Cells[7].Value = receipt_amount_sum.ToString("0.##");
                            dgvReceiptDetailList.Rows[i].Cells[8].Value = receipt_discount.ToString("0.##");
                            dgvReceiptDetailList.Rows[i].Cells[9].Value = discount_amount_sum.ToString("0.##");
                            dgvReceiptDetailList.Rows[i].Cells[10].Value = "";
                        }
                        else
                        {
                            // The serial number continues across pages. For example, with page 3,
                            // page size 20 and i = 0, the value is 0 + 1 + 20 × 2 = 41.
                            dgvReceiptDetailList.Rows[i].Cells[0].Value = i + 1 + pageSize * (pageIndex - 1);
                            dgvReceiptDetailList.Rows[i].Cells[1].Value = item.in_code;
                            dgvReceiptDetailList.Rows[i].Cells[2].Value = item.in_date.ToDateTimeFromTimeStamp();
                            dgvReceiptDetailList.Rows[i].Cells[3].Value = EnumHelper.GetDescription<BillType>((int)item.bill_type.Value);
                            dgvReceiptDetailList.Rows[i].Cells[4].Value = qty_sum;
                            dgvReceiptDetailList.Rows[i].Cells[5].Value = BaseDataHeper.Instance.GetGoodsUnitName(goodsEntity.base_unit_id);
                            dgvReceiptDetailList.Rows[i].Cells[6].Value = discount_price_avg.ToString("0.##");
                            dgvReceiptDetailList.Rows[i].Cells[7].Value = receipt_amount_sum.ToString("0.##");
                            dgvReceiptDetailList.Rows[i].Cells[8].Value = receipt_discount.ToString("0.##");
                            dgvReceiptDetailList.Rows[i].Cells[9].Value = discount_amount_sum.ToString("0.##");
                            dgvReceiptDetailList.Rows[i].Cells[10].Value = "详情";
                            dgvReceiptDetailList.Rows[i].Cells[10].Style.ForeColor = Color.Blue;
                        }

                        // The hidden last column keeps the document code, and the row Tag keeps
                        // the whole record, which the detail dialog receives on click.
                        dgvReceiptDetailList.Rows[i].Cells[11].Value = item.in_code;
                        dgvReceiptDetailList.Rows[i].ReadOnly = true;
                        dgvReceiptDetailList.Rows[i].Tag = item;
                        ++i;
                    }
                }

                // Removes rows left from a longer earlier page, counting down from the end. For
                // example, with 20 old rows and 5 new ones, indexes 19 down to 5 are removed.
                for (int j = dgvReceiptDetailList.Rows.Count; j > i; j--)
                {
                    dgvReceiptDetailList.Rows.RemoveAt(j - 1);
                }

                pageReport.Total = totalRows;
                pageReport.PageSize = pageSize;
            });
        }

        #endregion

        /// <summary>
        /// 显示商品
        /// </summary>
        private void BindLabelGoods()
        {
            if (this._search != null)
            {

                // The constructor's goods fills every label. lab_goodsid is hidden and serves only
                // as the goods id for the queries.
                lab_Person.Text = this.goodsEntity.registration_holder;
                // Goods without a toxicity grade are looked up as grade 0.
                lab_Toxicity.Text = BaseDataHeper.Instance.GetGoodsToxicityGradeName(this.goodsEntity.toxicity_grade_id.GetValueOrDefault());
                lab_No.Text = this.goodsEntity.registration_number;
                lab_goodsid.Text = this.goodsEntity.goods_id.ToString();
                lab_GoodsBrand.Text = BaseDataHeper.Instance.GetGoodsBrandName(this.goodsEntity.brand_id);
                lab_GoodsName.Text = goodsEntity.goods_name;
                lab_GoodsC.Text = BaseDataHeper.Instance.GetGoodsCategoryName(this.goodsEntity.goods_class_id);
                lab_GoodsSpec.Text = goodsEntity.goods_spec;
                lab_GoodsCode.Text = goodsEntity.goods_code;

                // Replaces the today defaults from Init with the caller's date range.
                this.dt_SaleFrom.Value = this._search.dateFrom;
                this.dt_SaleTo.Value = this._search.dateTo;
            }
        }

        private void dgvRetailList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            // Column 10 is the operate column, which shows "详情". The dialog receives the row's
            // record, and the bill type text from column 3 is added to its title.
            if (e.ColumnIndex == 10)
            {
                FrmReceiptRetailDetail commodityRetail = new FrmReceiptRetailDetail((ReportReceiptViewModel)dgvReceiptDetailList.Rows[e.RowIndex].Tag, 0);
                commodityRetail.Text += "—" + dgvReceiptDetailList.Rows[e.RowIndex].Cells[3].Value;
                commodityRetail.ShowDialog();
            }
        }


        private void dgvRetailList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click opens the same detail dialog from any column, but only when permissions
            // leave the operate column visible.
            if (!dgvReceiptDetailList.Columns["operate"].Visible)
                return;

            if (e.RowIndex < 0)
                return;

            FrmReceiptRetailDetail commodityRetail = new FrmReceiptRetailDetail((ReportReceiptViewModel)dgvReceiptDetailList.Rows[e.RowIndex].Tag, 0);
            commodityRetail.Text += "—" + dgvReceiptDetailList.Rows[e.RowIndex].Cells[3].Value;
            commodityRetail.ShowDialog();
        }


        //查询
        private void pageReport_OnPaging(object sender, PagerEventArgs e)
        {
            SearchData();
        }

        #region 方法-页面初始加载

        /// <summary>
        /// Errors from these date assignments are caught and ignored, so the form still loads with
        /// whatever values were already set.
        /// </summary>
        private void Init()
        {
            try
            {
                dt_SaleFrom.MaxDate = GlobalData.SystemDataNow.Date;
                this.dt_SaleFrom.Value = GlobalData.SystemDataNow.Date;
                this.dt_SaleTo.Value = GlobalData.SystemDataNow.Date;
                // Both pickers are capped at today, so neither date can be in the future unless
                // the caller's search dates are later assigned.
                dt_SaleTo.MaxDate = GlobalData.SystemDataNow.Date;
            }
            catch
            { }
        }
        #endregion

        private void dt_SaleTo_MouseHover(object sender, EventArgs e)
        {
            // When the pointer rests on a picker, its bound is taken from the other picker, so To
            // cannot be set before From and From cannot be set after To.
            this.dt_SaleTo.MinDate = this.dt_SaleFrom.Value;
        }

        private void dt_SaleFrom_MouseHover(object sender, EventArgs e)
        {
            this.dt_SaleFrom.MaxDate = this.dt_SaleTo.Value;
        }

        private void dgvRetailList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The direction flips on every header click. A column outside the map below keeps the
            // previous sort field, but still flips the direction and queries again.
            orderDesc = orderDesc == "desc" ? "asc" : "desc";
            switch (e.ColumnIndex)
            {
                // Column indexes match the ShowData layout: 4 quantity, 6 average price, 7 amount
                // before discount, 8 discount, 9 amount after discount.
                case (4):
                    orderFiled = "qty_sum";
                    break;
                case (6):
                    orderFiled = "discount_price_avg";
                    break;
                case (7):
                    orderFiled = "receipt_amount_sum";
                    break;
                case (8):
                    orderFiled = "receipt_discount";
                    break;
                case (9):
                    orderFiled = "discount_amount_sum";
                    break;
            }
            SearchData();
        }

        /// <summary>
        /// 导出按钮点击
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void btn_OutPutExcel_Click(object sender, EventArgs e)
        {
            if (!btn_OutPutExcel.Visible)
                return;

            string saleman_list = GetEmpoyee();

            long fromDate = dt_SaleFrom.Value.Date.ToTimestamp();

            // The same end-of-day widening as in SearchData, so the export covers the same dates
            // as the grid.
            long toDate = dt_SaleTo.Value.AddDays(1).Date.AddMilliseconds(-1).ToTimestamp();

            long shop_id = GlobalData.LoginMessage.ShopID;

            string goodsid = lab_goodsid.Text;

            Waiting(new MethodInvoker(() =>
            {

                var queryParam = new
                {
                    emp_id = saleman_list,
                    from_date = fromDate,
                    to_date = toDate,
                    goods_id = goodsid,
                    operation = "in_id,in_code,in_date,goods_id,unit_id,bill_type"
                };

                var queryJson = queryParam.ToJson();

                // Requests one page of up to 9999 rows, with the current sort, so the export is
                // not limited to the page on screen.
                Pagination query = new Pagination
                {
                    page = 0,
                    rows = 9999,
                    sidx = orderFiled,
                    sord = orderDesc
                };

                AjaxResult<PaginationResult<ReportReceiptViewModel>> ResultList = Bussiness.ReportBusiness.Instance.GetInOuStocktReportList(query, queryJson);
                // An empty result only shows an auto-closing message and writes no file.
                if (ResultList == null || ResultList.resultdata == null || ResultList.resultdata.data == null || ResultList.resultdata.data.Count() == 0)
                {
                    CrossThreadCalls(this, () =>
                    {
                        ShowAutoCloseMessage("没有查询到数据！");
                    });
                    return;
                }

                DataTable dtTemp = new DataTable();
                // Column names are read from the grid headers on the UI thread, giving one
                // DataTable column for each grid column.
                CrossThreadCalls(this, () =>
                {
                    for (int col = 0; col < dgvReceiptDetailList.Columns.Count; col++)
                    {
                        DataColumn dc = new DataColumn();
                        dc.ColumnName = dgvReceiptDetailList.Columns[col].HeaderText;
                        dtTemp.Columns.Add(dc);
                    }
                });
                // Drops the last two columns, operate and the hidden document code, which leaves
                // ten columns that match indexes 0 to 9 below.
                dtTemp.Columns.Remove(dtTemp.Columns[dtTemp.Columns.Count - 1]);
                dtTemp.Columns.Remove(dtTemp.Columns[dtTemp.Columns.Count - 1]);
                int i = 0;
                if (ResultList.resultdata.data.Count() > 0)
                {
                    foreach (var item in ResultList.resultdata.data)
                    {
                        //折后金额
                        decimal discount_amount_sum = item.discount_amount_sum.Value;
                        //采购量
                        decimal qty_sum = item.qty_sum.Value;
                        //平均采购价
                        decimal discount_price_avg = item.discount_price_avg == null ? 0 : item.discount_price_avg.Value;
                        //折前金额
                        decimal receipt_amount_sum = item.receipt_amount_sum.Value;
                        //折扣总额
                        decimal receipt_discount = item.receipt_discount.Value;

                        // As in ShowData, the last record becomes the totals row.
                        if (i == ResultList.resultdata.data.Count() - 1)
                        {
                            DataRow dr = dtTemp.NewRow();
                            dr[0] = "合计:";
                            dr[1] = "";
                            dr[2] = "";
                            dr[3] = "";
                            dr[4] = qty_sum;
                            dr[5] = "";
                            dr[6] = "";
                            dr[7] = receipt_amount_sum.ToString("0.##");
                            dr[8] = receipt_discount.ToString("0.##");
                            dr[9] = discount_amount_sum.ToString("0.##");

                            dtTemp.Rows.Add(dr);
                        }
                        else
                        {
                            DataRow newRow = dtTemp.NewRow();
                            // The serial number here is simply i + 1, because the export is one
                            // page that starts at the first record.
                            newRow[0] = i + 1;
                            newRow[1] = item.in_code;
                            newRow[2] = item.in_date.ToDateTimeFromTimeStamp();
                            newRow[3] = EnumHelper.GetDescription<BillType>((int)item.bill_type.Value);
                            newRow[4] = qty_sum;
                            newRow[5] = BaseDataHeper.Instance.GetGoodsUnitName(goodsEntity.base_unit_id);
                            newRow[6] = discount_price_avg.ToString("0.##");
                            newRow[7] = receipt_amount_sum.ToString("0.##");
                            newRow[8] = receipt_discount.ToString("0.##");
                            newRow[9] = discount_amount_sum.ToString("0.##");
                            dtTemp.Rows.Add(newRow);
                        }
                        ++i;
                    }
                }

                CrossThreadCalls(this, () =>
                {
                    // The file name has the trimmed goods name and the system date as yyyyMMdd.
                    // The file is written on the UI thread.
                    DataGridViewExtend.ExportDataTable(dtTemp, String.Format("商品({0})采购单据分析_{1}.xls", lab_GoodsName.Text.Trim(), GlobalData.SystemDataNow.ToString("yyyyMMdd")));
                });
            }));
        }

        /// <summary>
        /// This handler and the three below are attached to the permission labels in the designer,
        /// but they have empty bodies.
        /// </summary>
        private void lblGoodsReceiptPrice_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void lblGoodsDiscountPreAmount_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void lblGoodsDiscountAftAmount_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void lblGoodsReceiptDetail_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 刷新列表
        /// </summary>
        public void RefreshData()
        {
            // Runs the query again with the current dates, employees, page and sort.
            this.SearchData();
        }
    }
}
