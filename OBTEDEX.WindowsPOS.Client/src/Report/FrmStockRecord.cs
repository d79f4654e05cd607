/*
 * Drives a report window that lists other stock-in and stock-out bills for a chosen date range and
 * type, shows the lines of the selected bill, and can revoke or export bills. On load it applies
 * permissions, fills the employee and bill-type combos, and runs a first search. Every search goes
 * through GetWhere, which copies the filters into the shared _searchModel, and then asks
 * ReportBusiness for one page of records. BindRecordData rebuilds the bill list, the per-type
 * counts and the pager, then loads the first bill through SearchDataDetail; later row clicks load
 * other bills the same way. Hidden permission buttons act as flags: their Visible state decides
 * which bill types are offered, whether revoke shows and whether price and amount columns appear.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using OBTEDEX.Util.Log;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Model.ViewModel;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.Util.Offices;
using OBTEDEX.Util.Extension;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    ///     其它出入库台账
    /// </summary>
    public partial class FrmStockRecord : BaseForm, IRefreshFormData
    {
        #region 公共属性
        /// <summary>
        /// 每次加载数据条数
        /// </summary>
        private const int Pagesize = 10;
        /// <summary>
        /// 控件正常状态下背景色
        /// </summary>
        private Color NormalBaseColor = Color.FromArgb(202, 238, 220);
        /// <summary>
        /// 控件选中状态下背景色
        /// </summary>
        private Color SelectedBaseColor = Color.FromArgb(23, 129, 38);
        /// <summary>
        /// 控件正常状态下前景色
        /// </summary>
        private Color NormalForeColor = Color.FromArgb(16, 129, 35);
        /// <summary>
        /// 控件选中状态下前景色
        /// </summary>
        private Color SelectedForeColor = Color.White;
        /// <summary>
        /// 单据类型
        /// </summary>
        private int _billType = -1;

        /// <summary>
        /// 查询参数
        /// </summary>
        private readonly ConsumeSearchModel _searchModel = new ConsumeSearchModel();
        /// <summary>
        /// 录入员工信息
        /// </summary>
        private List<EmployeeModel> _listEmpoyeeData = new List<EmployeeModel>();
        //分页参数
        private readonly Pagination _pagenation = new Pagination();
        /// <summary>
        /// 台账记录集合
        /// </summary>
        private ConsumeRecordViewModel _consumeRecord = new ConsumeRecordViewModel();
        /// <summary>
        /// 采购付款记录
        /// </summary>
        private List<ConsumeRecordDetail> _receiptPayList = new List<ConsumeRecordDetail>();
        /// <summary>
        /// 单据集合
        /// </summary>
        private Dictionary<int, string> _dicBill = new Dictionary<int, string>();
        #endregion
        /// <summary>
        /// Sets the page size to 10 bills per request and hooks the pager so that each page change
        /// calls SearchData. The filter state in _searchModel, _pagenation, _consumeRecord and
        /// _dicBill is shared by every later search, row click, revoke and export.
        /// </summary>
        public FrmStockRecord()
        {
            InitializeComponent();
            // Set before any search runs. SearchData sets rows again on each call, so both places
            // take their value from Pagesize.
            _pagenation.rows = Pagesize;
            // Subscribed here and removed again in FrmConsumeRecord_FormClosing, so the pager
            // stops calling back into a closing form.
            this.page_Data.EventPageChanged += new UCPager.PageChanged(this.SearchData);
            // The FormClosed cleanup for the permission event is attached in code. The designer
            // wires the separate FormClosing handler.
            this.FormClosed += new FormClosedEventHandler(this.FrmStockRecord_FormClosed);
        }

        private void FrmStockRecord_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Load subscribes LoadPermission to the shared PermissionCheck instance. Unsubscribing
            // here stops that instance from calling into this closed form.
            PermissionCheck.Instance.LoadPermissionEvent -= this.LoadPermission;
        }

        /// <summary>
        /// Hands the flag buttons, the search and export buttons and the form itself to
        /// SetPermissions. Later code reads the Visible state of the type, revoke, unit-price and
        /// amount flag buttons to decide what the user may see and do.
        /// </summary>
        private void LoadPermission()
        {
            PermissionCheck.Instance.SetPermissions(this.btnTypeOtherIn, this.btnTypeOtherOut, this.btnRevokeOtherIn, this.btnRevokeOtherOut, this.btnSearch, this.btnExport, this.btnOtherInUnitPrice, this.btnOtherInAmount, this.btnOtherOutUnitPrice, this.btnOtherOutAmount,this);
        }
        /// <summary>
        /// The order of steps matters here: the bill-type combo depends on the permission flags,
        /// and the first search at the end depends on both combos being bound.
        /// </summary>
        private void FrmRetailRecord_Load(object sender, EventArgs e)
        {
            // Permissions are applied before DicBillType runs further down. DicBillType reads the
            // visibility of btnTypeOtherIn and btnTypeOtherOut to decide which bill types stay in
            // the combo and in _dicBill.
            this.LoadPermission();
            PermissionCheck.Instance.LoadPermissionEvent += this.LoadPermission;
            // Clears the blank-space placeholder text that the designer gives these count labels;
            // the first search fills them.
            lblOtherOutStocklBody.Text = "";
            lblOtherInStocklBody.Text = "";
            lblOtherStockRepealBody.Text = "";

            //员工信息
            var empoyreResult =
                LocalBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();

            // The employee list starts with a blank entry whose emp_id is 0, so index 0 of
            // cmbSalesMan means no salesman filter; btnReset relies on this by selecting index 0.
            // When the employee lookup fails, only this entry is bound.
            List<EmployeeModel> listEmployee = new List<EmployeeModel>();
            EmployeeModel datatemp = new EmployeeModel { emp_id = 0, emp_name = "" };
            listEmployee.Add(datatemp);

            if (empoyreResult.type == ResultType.Success)
            {
                // _listEmpoyeeData keeps the employees alone, while listEmployee also holds the
                // blank entry in front.
                _listEmpoyeeData = empoyreResult.resultdata.ToList();
                listEmployee.AddRange(empoyreResult.resultdata);

            }
            cmbSalesMan.DisplayMember = "emp_name";
            cmbSalesMan.ValueMember = "emp_id";
            cmbSalesMan.DataSource = listEmployee;

            // DicBillType also stores the same dictionary in _dicBill, which GetWhere,
            // BindRecordData and the export read later. The BindingSource exposes the dictionary's
            // Key/Value pairs to the combo.
            var datasource = new BindingSource();
            datasource.DataSource = DicBillType();
            cmbBillType.DataSource = datasource;
            cmbBillType.DisplayMember = "Value";
            cmbBillType.ValueMember = "Key";
            // Highlights the today button as the initial state. dtpFrom and dtpTo are not set
            // here, so the first search uses whatever dates the pickers already hold.
            btnToday.BaseColor = SelectedBaseColor;
            btnToday.ForeColor = SelectedForeColor;
            // Runs the first search with null arguments, taking the same path as a press of the
            // search button.
            this.btnSearch_Click(null, null);
        }

        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmConsumeRecord_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the pager subscription that the constructor added.
            this.page_Data.EventPageChanged -= new UCPager.PageChanged(this.SearchData);
        }
        /// <summary>
        /// Loads one page of records. The page number comes from page_Data.PageIndex, not from the
        /// pageindex argument, and the pager stays disabled until BindRecordData enables it again.
        /// A service message is shown and an empty list is bound; an empty result also binds an
        /// empty list. Any exception, including a bill type missing from _dicBill during binding,
        /// is shown through ShowAutoCloseMessage.
        /// </summary>
        private void SearchData(int pageindex)
        {
            try
            {
                #region 查询数据
                //数据时间赋值
                page_Data.Enabled = false;
                // GetWhere must run first because it rewrites the filters in the shared
                // _searchModel from the current controls.
                this.GetWhere();
                _pagenation.page = page_Data.PageIndex;
                _pagenation.rows = Pagesize;
                var resultdata = ReportBusiness.Instance.GetOtherStockRecordData(_searchModel, _pagenation);
            if (!string.IsNullOrEmpty(resultdata.message))
            {
                Warning(resultdata.message);
                BindRecordData(null);
            }
            else if (resultdata.resultdata?.consumeRecordDetailList == null || !resultdata.resultdata.consumeRecordDetailList.Any())
            {
                BindRecordData(null);
            }
            else
            {
                // Sets aside the payment bills of this page; the inline note explains that these
                // cannot be revoked.
                _receiptPayList = resultdata.resultdata.consumeRecordDetailList.Where(t => t.bill_type == (int)BillType.RECEIPTPAY).ToList();//采购付款 不能撤销 所以只查询数据
                this.BindRecordData(resultdata.resultdata);
            }
                #endregion
            }
            catch (Exception ex)
            {
                ShowAutoCloseMessage(ex.Message);
            }
        }

        /// <summary>
        /// 绑定交易记录
        /// </summary>
        /// <param name="data">数据集</param>
        private void BindRecordData(ConsumeRecordViewModel data)
            {
                // Rebuilds the bill list from scratch. If data is null, the counts are set to
                // zero, the detail area is cleared and the stamp is hidden. _consumeRecord is
                // replaced with data, so later row clicks and revokes look bills up in the current
                // page only.
                page_Data.Enabled = true;
                _consumeRecord = data;
                dgvBillRecord.Rows.Clear();
                // The designer columns are removed and replaced by MyDataGridColumn instances, so
                // that each cell is a MyDataGridCell that SetDataCellValue can cast to. With plain
                // text columns, SetDataCellValue would return without writing anything.
                dgvBillRecord.Columns.Clear();
                txtComment.Text = string.Empty;
                // The first column, named bill_code, shows the formatted bill time. The second
                // column shows the type name from _dicBill.
                dgvBillRecord.Columns.Add(new MyDataGridColumn
                {
                    HeaderText = "操作时间/经销商",
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    FillWeight = 40F,
                    Name = "bill_code",
                    DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleLeft },
                    Width = 150
                });
                dgvBillRecord.Columns.Add(new MyDataGridColumn
                {
                    HeaderText = "类型",
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    FillWeight = 40F,
                    Name = "bill_type",
                    DefaultCellStyle = new DataGridViewCellStyle { Alignment = DataGridViewContentAlignment.MiddleLeft },
                    Width = 98
                });
            // consumeRecordDetailList is dereferenced here, so a non-null data must carry a
            // non-null list. SearchData only passes data after checking this.
            if (data != null && data.consumeRecordDetailList.Count > 0)
            {
                foreach (ConsumeRecordDetail record in data.consumeRecordDetailList)
                {
                    // Each row is built against dgvBillRecord so that its cells come from the
                    // MyDataGridColumn templates added above.
                    DataGridViewRow dr = new DataGridViewRow();
                    dr.CreateCells(dgvBillRecord);
                    dr.Height = 45;
                    // dgvBillRecord_CellClick and btnRevoke_Click read the bill id back from Tag
                    // to find the record.
                    dr.Tag = record.bill_id;
                    // Converts the bill_date timestamp to a DateTime and shows it as yyyy-MM-dd
                    // HH:mm:ss in a 9 pt font.
                    SetDataCellValue(dr, 0, record.bill_date.ToDateTimeFromTimeStamp().ToString("yyyy-MM-dd HH:mm:ss"), string.Empty,
                        new Font("微软雅黑", 9f), dgvBillRecord.Font, Color.Blue,
                        Color.FromArgb(155, 155, 155));
                    // Looks up the type name with the dictionary indexer. A bill_type that is not
                    // a key throws KeyNotFoundException; this ends the binding, and the catch in
                    // SearchData reports it.
                    SetDataCellValue(dr, 1, _dicBill[record.bill_type], string.Empty, dgvBillRecord.Font, dgvBillRecord.Font, Color.Blue,
                        Color.FromArgb(155, 155, 155));
                    //添加一行
                    dgvBillRecord.Rows.Add(dr);

                }

                // The designer places lblOtherOutStocklBody after the "其它入库" head and
                // lblOtherInStocklBody after the "其它出库" head, so the in count goes into the first.
                lblOtherOutStocklBody.Text = string.Format("{0}次", data.consumeRecordTotal.otherInStock_num);
                lblOtherInStocklBody.Text = string.Format("{0}次", data.consumeRecordTotal.otherOutStock_num);
                //撤销次数
                lblOtherStockRepealBody.Text = string.Format("{0}次", data.consumeRecordTotal.otherStockRepeal_num);
                //总数据计算
                int rowCount = data.consumeRecordTotal.RecordCount;
                // The pager receives the page size, the total RecordCount from the server and the
                // page just requested. For example, 23 records at 10 per page span three pages.
                page_Data.PageShowCount = Pagesize;
                this.page_Data.ChangeData(Pagesize, rowCount, _pagenation.page);
                //默认 绑定第一行的数据
                if (data.consumeRecordDetailList.Count > 0)
                    this.SearchDataDetail(data.consumeRecordDetailList.FirstOrDefault().bill_id, data.consumeRecordDetailList.FirstOrDefault().bill_type, data.consumeRecordDetailList.FirstOrDefault());
            }
            else
            {
                // Zero counts and a cleared detail area keep the right side from still showing a
                // bill from an earlier search.
                lblOtherOutStocklBody.Text = string.Format("{0}次", 0);
                lblOtherInStocklBody.Text = string.Format("{0}次", 0);
                lblOtherStockRepealBody.Text = string.Format("{0}次", 0);
                dgvProductList.Rows.Clear();
                lblPostManBody.Text = string.Empty;
                lblHandleBody.Text = string.Empty;
                txtBillCodeBody.Text = string.Empty;
                txtComment.Text = string.Empty;
                // Passing 0 hides the revoked stamp, because only a value of 1 shows it.
                SetPicBoxStatus(0);
            }
        }

        /// <summary>
        /// 绑定交易记录详细
        /// </summary>
        /// <param name="billId">单据主键</param>
        private void SearchDataDetail(long billId,int billType, ConsumeRecordDetail detail)
        {
            // An id of 0 or below leaves the detail area as it is. Otherwise the area is cleared
            // before the type-specific request, so a failed request leaves it empty. The detail
            // argument is not read.
            if (billId > 0)
            {
                dgvProductList.Rows.Clear();
                lblPostManBody.Text = string.Empty;
                lblHandleBody.Text = string.Empty;
                txtBillCodeBody.Text = string.Empty;
                txtComment.Text = string.Empty;
                // Only the two other-stock types have detail views. Any other type shows a warning
                // and leaves the cleared area empty.
                switch (billType)
                {
                    case (int)BillType.OTHERINSTOCK:
                        // The revoke button and the price and amount columns copy the visibility
                        // of the in-stock permission flag buttons. A user without those rights
                        // therefore sees neither cost figures nor revoke.
                        btnRevoke.Visible = btnRevokeOtherIn.Visible;
                        dgvProductList.Columns["UnitPrice"].Visible = btnOtherInUnitPrice.Visible;
                        dgvProductList.Columns["Amount"].Visible = btnOtherInAmount.Visible;
                        var resultInData = ReportBusiness.Instance.GetSingleOtherInStockData(billId);
                        // A service message takes precedence over data: it is shown, and null head
                        // and lines are bound, which leaves the cleared area untouched.
                        if (!string.IsNullOrEmpty(resultInData.message))
                        {
                            Warning(resultInData.message);
                            BindOtherInStockDetailData(null, null);
                        }
                        else
                        if (resultInData.resultdata == null)
                        {
                            BindOtherInStockDetailData(null, null);
                        }
                        else
                        {
                            BindOtherInStockDetailData(resultInData.resultdata.receiptHead, resultInData.resultdata.receiptDetailList);
                        }
                        break;
                    case (int)BillType.OTHEROUTSTOCK:
                        // Works like the in-stock branch, but the out-stock permission flags and
                        // the out-stock service call drive it.
                        btnRevoke.Visible = btnRevokeOtherOut.Visible;
                        dgvProductList.Columns["UnitPrice"].Visible = btnOtherOutUnitPrice.Visible;
                        dgvProductList.Columns["Amount"].Visible = btnOtherOutAmount.Visible;
                        var resultOutData = ReportBusiness.Instance.GetSingleOtherOutStockData(billId);
                        if (!string.IsNullOrEmpty(resultOutData.message))
                        {
                            Warning(resultOutData.message);
                            BindOtherOutStockDetailData(null, null);
                        }
                        else
                        if (resultOutData.resultdata == null)
                        {
                            BindOtherOutStockDetailData(null, null);
                        }
                        else
                        {
                            BindOtherOutStockDetailData(resultOutData.resultdata.receiptHead, resultOutData.resultdata.receiptDetailList);
                        }
                        break;
                    // This branch is reached by any bill type that is neither other stock-in nor
                    // other stock-out.
                    default:
                        Warning("单据类型有误");
                        break;
                }
            }
        }

        /// <summary>
        /// 绑定其它出库详细信息
        /// </summary>
        /// <param name="dataHead">其它出库头信息</param>
        /// <param name="dataBody">其它出库列表</param>
        private void BindOtherOutStockDetailData(po_back_otherEntity dataHead, List<OtherStockDetailModel> dataBody)
        {
            // Fills the head fields of a stock-out bill. The creator id is resolved to a name that
            // is shown both as operator and as handler.
            if (dataHead != null)
            {
                var userName = BaseDataHeper.Instance.GetUserName(dataHead.creater.ToLong());
                lblPostManBody.Text = userName;
                lblHandleBody.Text = userName;
                txtBillCodeBody.Text = dataHead.back_code;
                txtComment.Text = dataHead.back_explain;
                // other_back_red converted to 1 marks a revoked bill. Revoke is disabled for that
                // value, and SetPicBoxStatus shows the stamp for it.
                btnRevoke.Enabled = dataHead.other_back_red.ToInt()!=1;
                SetPicBoxStatus(dataHead.other_back_red);
            }
            // Lines are shown only when a head exists too.
            if (dataHead != null && dataBody != null && dataBody.Any())
            {
                foreach (OtherStockDetailModel body in dataBody)
                {
                    // IndexOf gives the list position. This equals the new row's index because
                    // SearchDataDetail cleared the grid before any rows were added.
                    var index = dataBody.IndexOf(body);
                    dgvProductList.Rows.Add();
                    var rowTemp = dgvProductList.Rows[index];
                    rowTemp.Cells[0].Value = body.goods_name;
                    rowTemp.Cells[0].ReadOnly = true;
                    rowTemp.Cells[1].Value = body.goods_spec;
                    rowTemp.Cells[1].ReadOnly = true;
                    rowTemp.Cells[2].Value = body.brand_name;
                    rowTemp.Cells[2].ReadOnly = true;
                    rowTemp.Cells[3].Value = body.qty;
                    rowTemp.Cells[3].ReadOnly = true;
                    rowTemp.Cells[4].Value = body.unit_name;
                    rowTemp.Cells[4].ReadOnly = true;
                    // Stock-out lines show tax_price and tax_amount in the UnitPrice and Amount
                    // columns. The in-stock binder uses price and amount instead.
                    rowTemp.Cells[5].Value = body.tax_price;
                    rowTemp.Cells[5].ReadOnly = true;
                    rowTemp.Cells[6].Value = body.tax_amount;
                    rowTemp.Cells[6].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// 绑定其它入库详细信息
        /// </summary>
        /// <param name="dataHead">其它入库头信息</param>
        /// <param name="dataBody">其它入库列表</param>
        private void BindOtherInStockDetailData(po_in_otherEntity dataHead, List<OtherStockDetailModel> dataBody)
        {
            // Mirrors BindOtherOutStockDetailData for stock-in bills, using in_code, in_explain
            // and the red flag.
            if (dataHead != null)
            {
                var userName = BaseDataHeper.Instance.GetUserName(dataHead.creater.ToLong());
                lblPostManBody.Text = userName;
                lblHandleBody.Text = userName;
                txtBillCodeBody.Text = dataHead.in_code;
                txtComment.Text = dataHead.in_explain;
                // A red value of 1 marks the bill as revoked, so the revoke button is disabled and
                // the stamp shows.
                btnRevoke.Enabled = dataHead.red.ToInt() !=1;
                SetPicBoxStatus(dataHead.red);
            }
            if (dataHead != null && dataBody != null && dataBody.Any())
            {
                foreach (OtherStockDetailModel body in dataBody)
                {
                    var index = dataBody.IndexOf(body);
                    dgvProductList.Rows.Add();
                    var rowTemp = dgvProductList.Rows[index];
                    rowTemp.Cells[0].Value = body.goods_name;
                    rowTemp.Cells[0].ReadOnly = true;
                    rowTemp.Cells[1].Value = body.goods_spec;
                    rowTemp.Cells[1].ReadOnly = true;
                    rowTemp.Cells[2].Value = body.brand_name;
                    rowTemp.Cells[2].ReadOnly = true;
                    rowTemp.Cells[3].Value = body.qty;
                    rowTemp.Cells[3].ReadOnly = true;
                    rowTemp.Cells[4].Value = body.unit_name;
                    rowTemp.Cells[4].ReadOnly = true;
                    // Plain price and amount fill the cost and total columns for stock-in lines.
                    rowTemp.Cells[5].Value = body.price;
                    rowTemp.Cells[5].ReadOnly = true;
                    rowTemp.Cells[6].Value = body.amount;
                    rowTemp.Cells[6].ReadOnly = true;
                }
            }
        }
        /// <summary>
        /// 委托
        /// </summary>
        /// <param name="pageIndex"></param>
        private delegate void SearchDataHandler(int pageIndex);
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="searchHander"></param>
        private void Search(SearchDataHandler searchHander)
        {
            // Calls the handler with the pager's current index; SearchData reads PageIndex again
            // itself.
            searchHander(page_Data.PageIndex);
        }
        /// <summary>
        ///  查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears the pager and the detail grid first, so the new query starts from the pager's
            // cleared state. This handler is also wired to the two revoke flag buttons and to
            // cmbBillType.SelectedIndexChanged, so changing the bill type searches at once.
            page_Data.ClearPageData();
            if (this.dgvProductList.Rows.Count > 0)
                this.dgvProductList.Rows.Clear();
            SearchDataHandler handler = new SearchDataHandler(this.SearchData);
            this.Search(handler);
        }
        /// <summary>
        ///  重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // If these assignments change the selected index, the SelectedIndexChanged wiring of
            // cmbBillType runs a search of its own before the SearchData call at the end.
            this.cmbBillType.SelectedIndex = 0;
            this.cmbSalesMan.SelectedIndex = 0;
            // Sets both pickers to the system date as short date strings, which gives a one-day
            // range like the today button.
            DateTime date = GlobalData.SystemDataNow;
            this.dtpFrom.Text = date.ToShortDateString();
            this.dtpTo.Text = date.ToShortDateString();
            this.btnToday.BaseColor = SelectedBaseColor;
            this.btnToday.ForeColor = SelectedForeColor;
            this.btnThreeDay.BaseColor = NormalBaseColor;
            this.btnThreeDay.ForeColor = NormalForeColor;
            this.btnSevenday.BaseColor = NormalBaseColor;
            this.btnSevenday.ForeColor = NormalForeColor;
            this.btnMonth.BaseColor = NormalBaseColor;
            this.btnMonth.ForeColor = NormalForeColor;
            // Calls SearchData directly without clearing the pager, unlike btnSearch_Click; the
            // argument is not read.
            this.SearchData(0);
        }

        /// <summary>
        /// 设置图片状态
        /// </summary>
        /// <param name="red"></param>
        private void SetPicBoxStatus(int? red)
        {
            // Brings the stamp to the front so it draws over the other controls in roundPanel1. A
            // red value of null, or any value other than 1, hides it.
            this.picBoxOrderStatus2.BringToFront();
            this.picBoxOrderStatus2.Visible = red == 1;
        }
        /// <summary>
        /// 获取查询条件
        /// </summary>
        private void GetWhere()
        {
            // Empty picker text leaves the previous date in _searchModel, because the same
            // instance is reused across searches.
            if (!string.IsNullOrEmpty(dtpFrom.Text))
            {
                _searchModel.date_start = dtpFrom.Value.Date.ToTimestamp();
            }
            if (!string.IsNullOrEmpty(dtpTo.Text))
            {
                // 86400000 is 24 × 60 × 60 × 1000, one day in milliseconds. With millisecond
                // timestamps, the end bound is therefore the start of the day after To, which
                // covers the whole To day. The export uses the last millisecond of that day
                // instead.
                _searchModel.date_end = dtpTo.Value.Date.ToTimestamp() + 86400000L;
            }
            _searchModel.org_id = GlobalData.LoginMessage.OrganizationID;
            _searchModel.user_shop_id = GlobalData.LoginMessage.ShopID;
            // Index 0 of cmbSalesMan carries emp_id 0, the blank entry added on load.
            _searchModel.sale_man_id = cmbSalesMan.SelectedValue.ToLong();
            // SelectedValue is the dictionary key, so 0 stands for 全部 and -1 for 撤销.
            _searchModel.bill_type = cmbBillType.SelectedValue.ToInt();
            StringBuilder sb = new StringBuilder();
            // Joins the allowed type keys with commas in the order the dictionary enumerates them.
            // If permissions removed both stock types, only 0 and -1 remain and billTypes becomes
            // "0,-1".
            foreach (int type in _dicBill.Keys)
            {
                if (sb.Length > 0)
                {
                    sb.AppendFormat(",{0}", type);
                }
                else
                {
                    sb.AppendFormat("{0}", type);
                }
            }
            _searchModel.billTypes = sb.ToString();
        }

        /// <summary>
        /// 赋值
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="cellIndex"></param>
        /// <param name="value"></param>
        /// <param name="desc"></param>
        /// <param name="textFont"></param>
        /// <param name="descFont"></param>
        /// <param name="textForeColor"></param>
        /// <param name="descForeColor"></param>
        /// <param name="textPosition"></param>
        private void SetDataCellValue(DataGridViewRow dr, int cellIndex, string value, string desc, Font textFont, Font descFont, Color textForeColor, Color descForeColor, TextPosition textPosition = TextPosition.MiddleLeft)
        {
            // Only MyDataGridCell cells take the text, description, colours and fonts; any other
            // cell type is left unchanged. Value and Text both receive the same string.
            MyDataGridCell dgvcell = dr.Cells[cellIndex] as MyDataGridCell;
            if (dgvcell == null)
                return;
            dgvcell.TextPosition = textPosition;
            dgvcell.Value = dgvcell.Text = value;
            dgvcell.Desc = desc;
            dgvcell.TextForeColor = textForeColor;
            dgvcell.DescForeColor = descForeColor;
            dgvcell.TextFont = textFont;
            dgvcell.DescFont = descFont;
        }
        /// <summary>
        /// 最近天数查询
        /// </summary>
        /// <param name="days"></param>
        private void DaysClick(int days)
        {
            // Highlights the chosen range button and resets the other three to the normal colours.
            // For 30, the span is replaced by the length of the current month.
            switch (days)
            {
                case 1:
                    this.btnToday.BaseColor = SelectedBaseColor;
                    this.btnToday.ForeColor = SelectedForeColor;
                    this.btnThreeDay.BaseColor = NormalBaseColor;
                    this.btnThreeDay.ForeColor = NormalForeColor;
                    this.btnSevenday.BaseColor = NormalBaseColor;
                    this.btnSevenday.ForeColor = NormalForeColor;
                    this.btnMonth.BaseColor = NormalBaseColor;
                    this.btnMonth.ForeColor = NormalForeColor;
                    break;
                case 3:
                    this.btnToday.BaseColor = NormalBaseColor;
                    this.btnToday.ForeColor = NormalForeColor;
                    this.btnThreeDay.BaseColor = SelectedBaseColor;
                    this.btnThreeDay.ForeColor = SelectedForeColor;
                    this.btnSevenday.BaseColor = NormalBaseColor;
                    this.btnSevenday.ForeColor = NormalForeColor;
                    this.btnMonth.BaseColor = NormalBaseColor;
                    this.btnMonth.ForeColor = NormalForeColor;
                    break;
                case 7:
                    this.btnToday.BaseColor = NormalBaseColor;
                    this.btnToday.ForeColor = NormalForeColor;
                    this.btnThreeDay.BaseColor = NormalBaseColor;
                    this.btnThreeDay.ForeColor = NormalForeColor;
                    this.btnSevenday.BaseColor = SelectedBaseColor;
                    this.btnSevenday.ForeColor = SelectedForeColor;
                    this.btnMonth.BaseColor = NormalBaseColor;
                    this.btnMonth.ForeColor = NormalForeColor;
                    break;
                case 30:
                    this.btnToday.BaseColor = NormalBaseColor;
                    this.btnToday.ForeColor = NormalForeColor;
                    this.btnThreeDay.BaseColor = NormalBaseColor;
                    this.btnThreeDay.ForeColor = NormalForeColor;
                    this.btnSevenday.BaseColor = NormalBaseColor;
                    this.btnSevenday.ForeColor = NormalForeColor;
                    this.btnMonth.BaseColor = SelectedBaseColor;
                    this.btnMonth.ForeColor = SelectedForeColor;
                    // In a 28-day month days becomes 28 and the range starts 27 days back; in a
                    // 31-day month it starts 30 days back.
                    days = DateTime.DaysInMonth(GlobalData.SystemDataNow.Year, GlobalData.SystemDataNow.Month);
                    break;
            }
            DateTime date = GlobalData.SystemDataNow;
            // The range includes today: days = 3 sets From to today minus 2, and days = 1 sets it
            // to today. A value other than 1, 3, 7 or 30 leaves the button colours as they are but
            // still sets the range.
            this.dtpFrom.Text = date.AddDays(-(days - 1)).ToShortDateString();
            this.dtpTo.Text = date.ToShortDateString();
            // Runs the same search as the button, which clears the pager first.
            this.btnSearch_Click(null, null);
        }
        /// <summary>
        /// 今天
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnToday_Click(object sender, EventArgs e)
        {
            this.DaysClick(1);
        }
        /// <summary>
        /// 近3天
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnThreeDay_Click(object sender, EventArgs e)
        {
            this.DaysClick(3);
        }
        /// <summary>
        /// 近7天
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSevenday_Click(object sender, EventArgs e)
        {
            this.DaysClick(7);
        }
        /// <summary>
        /// 近一月
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMonth_Click(object sender, EventArgs e)
        {
            // Passes 30, which DaysClick replaces with the number of days in the current month.
            this.DaysClick(30);
        }

        /// <summary>
        /// 列表单机
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBillRecord_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give a RowIndex of -1 and are ignored, as are indexes past the last
            // row.
            if ((e.RowIndex < 0) || (e.RowIndex >= dgvBillRecord.Rows.Count))
            {
                return;
            }
            DataGridViewRow row = dgvBillRecord.Rows[e.RowIndex];
            // Stores the clicked bill's id in a field, then looks the bill up in _consumeRecord,
            // the page last bound. An id not found there stops without changing the detail area.
            _billNumberIdSelected = row.Tag.ToLong();
            ConsumeRecordDetail selectedDetail = _consumeRecord.consumeRecordDetailList.FirstOrDefault(c => c.bill_id == _billNumberIdSelected);
            if (selectedDetail == null)
                return;
            _billType = selectedDetail.bill_type;
            this.SearchDataDetail(_billNumberIdSelected, selectedDetail.bill_type, selectedDetail);
        }
        /// <summary>
        /// Holds the id of the bill last clicked in dgvBillRecord; it is 0 until a row is clicked.
        /// </summary>
        private long _billNumberIdSelected = 0;

        /// <summary>
        /// Builds the type map that the combo, GetWhere's billTypes list, the row type names and
        /// the export filter all use: 0 for 全部, the two other-stock types, and -1 for 撤销. A stock
        /// type is dropped when its permission flag button is hidden, and the result is also stored
        /// in _dicBill.
        /// </summary>
        private Dictionary<int, string> DicBillType()
        {
            Dictionary<int, string> dictBillTypes = new Dictionary<int, string> { { 0, "全部" }, { (int)BillType.OTHERINSTOCK, "其它入库" }, { (int)BillType.OTHEROUTSTOCK, "其它出库" }, { -1, "撤销" } };
            if (!btnTypeOtherIn.Visible)
            {
                dictBillTypes.Remove((int)BillType.OTHERINSTOCK);
            }
            if (!this.btnTypeOtherOut.Visible)
            {
                dictBillTypes.Remove((int)BillType.OTHEROUTSTOCK);
            }
            _dicBill = dictBillTypes;
            return dictBillTypes;
        }
        private void btnRevoke_Click(object sender, EventArgs e)
        {

            // The bill comes from the selected row of dgvBillRecord, not from
            // _billNumberIdSelected. With no selection, the user is asked to pick a bill.
            if (dgvBillRecord.SelectedRows.Count==0)
            {
                ShowAutoCloseMessage("请选择一个单据！");
                return;
            }
            // The Tag id is matched against _consumeRecord. A bill not found there ends the method
            // silently.
            long billId = dgvBillRecord.SelectedRows[0].Tag.ToLong();
            var selectedDetail = _consumeRecord.consumeRecordDetailList.FirstOrDefault(c => c.bill_id == billId);
            if (selectedDetail == null)
                return;
            var billType = selectedDetail.bill_type.ToInt();
            // An empty balance entity is created for the payment branch, which passes it to
            // RecepitPayRed.
            fc_ys_balanceEntity ysbalance = new fc_ys_balanceEntity();
            // The switch runs inside Waiting, and each UI update from it goes through
            // CrossThreadCalls onto this form.
            Waiting(() =>
            {
                switch (billType)
                { 
                    
                    // The stock-in, return and payment branches each call their own revoke
                    // service. On success they refresh through btnSearch_Click; on failure the
                    // service message is appended to the warning.
                    case (int)BillType.STOCKIN:
                        //撤销入库
                        AjaxResult<IEnumerable<po_in_receipt_detailEntity>> returnMessage = ReceiptBackBusiness.Instance.ReceiptInRed(billId);
                        CrossThreadCalls(this, () =>
                        {
                            if (returnMessage.type == ResultType.Success)
                            {
                                ShowAutoCloseMessage("采购入库撤销成功！");
                                btnSearch_Click(null,null);
                            }
                            else
                            {
                                Warning("采购入库撤销失败！" + returnMessage.message);
                            }
                        });
                        break;
                    case (int)BillType.RECEIPTBACK:
                        //退货撤销
                        AjaxResult<IEnumerable<po_back_receipt_detailEntity>> returnMessage1 =
                            ReceiptBackBusiness.Instance.ReceilpBackRed(billId);
                        CrossThreadCalls(this, () =>
                        {
                            if (returnMessage1.type == ResultType.Success)
                            {
                                ShowAutoCloseMessage("采购退货撤销成功！");
                                btnSearch_Click(null, null);
                            }
                            else
                            {
                                Warning("采购退货撤销失败！" + returnMessage1.message);
                            }
                        });
                         
                        break;

                    case (int)BillType.RECEIPTPAY:
                        //付款撤销
                        AjaxResult<ReceiptPayRedParam> receiptPayMessage =
                            ReceiptPayBusiness.Instance.RecepitPayRed(billId,
                                ysbalance);

                        CrossThreadCalls(this, () =>
                        {
                            if (receiptPayMessage.type == ResultType.Success)
                            {
                                ShowAutoCloseMessage("采购付款撤销成功！");
                                btnSearch_Click(null, null);
                            }
                            else
                            {
                                Warning("采购付款撤销失败！" + receiptPayMessage.message);
                            }
                        });

                        break;
                    // Both other-stock branches revoke through RedBill with the bill id and type.
                    // On success they raise the today-trade notice and reload the list with a
                    // cleared pager.
                    case (int)BillType.OTHERINSTOCK:
                        //撤销其它入库
                        AjaxResult<int> messageTemp = WebBussiness.Instance.BillBusiness.RedBill(billId,billType);
                        CrossThreadCalls(this, () =>
                        {
                            if (messageTemp.type == ResultType.Success)
                            {
                                ShowAutoCloseMessage("撤销成功！");
                                SystemNoticeEvent.NoticeUpdateTodayTradeDataEvent();
                                page_Data.ClearPageData();
                                SearchDataHandler handler = new SearchDataHandler(this.SearchData);
                                this.Search(handler);
                            }
                            else
                            {
                                Warning("撤销失败！" + messageTemp.message);
                            }
                        });
                        break;
                    case (int)BillType.OTHEROUTSTOCK:
                        //撤销其它出库
                        AjaxResult<int> messageTemp2 = WebBussiness.Instance.BillBusiness.RedBill(billId, billType);
                        CrossThreadCalls(this, () =>
                        {
                            if (messageTemp2.type == ResultType.Success)
                            {
                                ShowAutoCloseMessage("撤销成功！");
                                SystemNoticeEvent.NoticeUpdateTodayTradeDataEvent();
                                page_Data.ClearPageData();
                                SearchDataHandler handler = new SearchDataHandler(this.SearchData);
                                this.Search(handler);
                            }
                            else
                            {
                                Warning("撤销失败！" + messageTemp2.message);
                            }
                        });
                        break;
                    // Any other type only shows a message; nothing is sent to a service.
                    default:
                        CrossThreadCalls(this, () =>
                        {
                            ShowAutoCloseMessage("不支持的单据类型！");
                        });
                        break;

                }
            });
        }

        /// <summary>
        /// Adds extended window style bits to the form's creation parameters. When IsXpOr2003 is
        /// true, it adds one more bit and sets Opacity to 1.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var Params = base.CreateParams;
                Params.ExStyle = Params.ExStyle | 0x2000000;
                if (!IsXpOr2003) return Params;
                Params.ExStyle = Params.ExStyle | 0x00080000;
                Opacity = 1;
                return Params;
            }
        }
        /// <summary>
        /// True only on Win32NT with major version 5 and a minor version other than 0, so 5.1 and
        /// 5.2 match while 5.0 does not.
        /// </summary>
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                Version ver = os.Version;
                if (os.Platform == PlatformID.Win32NT)
                    if (ver.Major == 5 && ver.Minor != 0) return true;
                return false;
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The range is checked before the dialog opens. A From date after To, or either date
            // after the system date, stops the export with a message.
            if (dtpFrom.Value.Date > dtpTo.Value.Date)
            {
                ShowAutoCloseMessage("结束时间不能小于开始时间！");
                return;
            }
            if (dtpFrom.Value.Date > GlobalData.SystemDataNow.Date || dtpTo.Value.Date> GlobalData.SystemDataNow.Date)
            {
                ShowAutoCloseMessage("查询时间不能大于系统当前时间！");
                return;
            }
            // Gives a default name such as shop-其它出入库台账明细(start-end), with both dates as
            // yyyy-MM-dd; the user may change it in the dialog.
            string fileNameFomate = "{0}-其它出入库台账明细({1:yyyy-MM-dd}-{2:yyyy-MM-dd})";
            string fileName = string.Format(fileNameFomate, GlobalData.LoginMessage.ShopName, dtpFrom.Value.Date, dtpTo.Value.Date);
            var startTime = dtpFrom.Value.Date.ToTimestamp();
            // The end bound is one millisecond before the start of the day after To, so the whole
            // To day is included.
            var endTime = dtpTo.Value.Date.AddDays(1).AddMilliseconds(-1).ToTimestamp();
            SaveFileDialog sfdDownLoad = new SaveFileDialog { Filter = "Excel文件|*.xls", FileName = fileName };
            if (sfdDownLoad.ShowDialog() != DialogResult.OK) return;

            fileName = sfdDownLoad.FileName;
            Waiting(() =>
            {
                try
                {

                    // The export fetches by shop and time range only. The bill-type combo does not
                    // narrow it, but rows are filtered by _dicBill below.
                    var dataResult = ReportBusiness.Instance.GetOtherStockRecordExportData(GlobalData.LoginMessage.ShopID, startTime, endTime);

                    if (dataResult?.resultdata != null && dataResult.resultdata.Count > 0)
                    {
                        DataTable dt = new DataTable();
                        dt.Columns.Add("单据类型");
                        dt.Columns.Add("单据时间");
                        dt.Columns.Add("经手人");
                        dt.Columns.Add("单据编号");
                        dt.Columns.Add("商品编号");
                        dt.Columns.Add("商品名称");
                        dt.Columns.Add("品牌");
                        dt.Columns.Add("规格");
                        dt.Columns.Add("分类");
                        dt.Columns.Add("毒性");
                        dt.Columns.Add("最小单位净重");
                        dt.Columns.Add("登记证号");
                        dt.Columns.Add("登记证持有人");
                        dt.Columns.Add("数量");
                        dt.Columns.Add("单位");
                        dt.Columns.Add("单据说明");
                        foreach (BillOtherStockExportViewModel deatil in dataResult.resultdata)
                        {
                            // Rows whose BillType is not a key of _dicBill are left out of the
                            // export.
                            string typeName;
                            if (!_dicBill.TryGetValue(deatil.BillType.ToInt(), out typeName))
                                continue;
                            DataRow dr = dt.NewRow();
                            dr["单据类型"] = typeName;
                            dr["单据时间"] = deatil.BillDate;
                            dr["经手人"] = BaseDataHeper.Instance.GetUserName(deatil.SalesMan);
                            dr["单据编号"] = deatil.BillCode;
                            dr["商品编号"] = deatil.GoodsCode;
                            dr["商品名称"] = deatil.GoodsName;
                            dr["品牌"] = deatil.BrandName;
                            dr["规格"] = deatil.GoodsSpec;
                            dr["分类"] = deatil.GoodsClassName;
                            dr["毒性"] = deatil.Toxicity;
                            dr["最小单位净重"] = deatil.MinUnitWeight;
                            dr["登记证号"] = deatil.RegistrationNumber;
                            dr["登记证持有人"] = deatil.RegistrationHolder;
                            dr["数量"] = deatil.Qty;
                            dr["单位"] = deatil.UnitName;
                            dr["单据说明"] = deatil.Explain;
                            dt.Rows.Add(dr);
                        }

                        // Writes the table to the path chosen in the dialog. Success is reported
                        // on the form afterwards.
                        ExcelHelper.TableToExcel(dt, fileName, true);
                        CrossThreadCalls(this, () =>
                        {
                            ShowAutoCloseMessage("导出成功！");
                        });
                    }
                    else
                    {
                        CrossThreadCalls(this, () =>
                        {
                            // For an empty result, shows the service message if there is one,
                            // otherwise 未查到数据.
                            if (dataResult != null && !string.IsNullOrEmpty(dataResult.message))
                                ShowAutoCloseMessage(dataResult.message);
                            else
                                ShowAutoCloseMessage("未查到数据！");
                        });
                    }
                }
                catch (Exception exception)
                {
                    // Any failure while fetching, building or writing is reported as a message
                    // instead of escaping the Waiting callback.
                    CrossThreadCalls(this, () =>
                    {
                        ShowAutoCloseMessage(exception.Message);
                    });
                }
            });
        }

        /// <summary>
        /// Called through IRefreshFormData. Reloads the current page without clearing the pager,
        /// unlike btnSearch_Click.
        /// </summary>
        public void RefreshData()
        {
            SearchDataHandler handler = new SearchDataHandler(this.SearchData);
            this.Search(handler);
        }
    }
}
