/*
 * Shows a paged ledger of recycling outbound bills, with the lines of the selected bill below
 * them. Load caps both date pickers at the end of the system day, sets them to today and calls
 * SearchData. SearchData queries RecycleBusiness for one page, fills the bill grid and keeps each
 * RecylingOutViewModel in its row's Tag for SearchDetail. Row clicks, the pager and RefreshData
 * lead back to these same two methods. GetQueryJson builds the date-and-keyword filter that both
 * queries share.
 */
using System;
using System.Windows.Forms;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Client.Recycle;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// 包装回收出库台账：出库单列表与单据明细
    /// </summary>
    public partial class FrmRecycleOutRecod : BaseForm, IRefreshFormData
    {
        public FrmRecycleOutRecod()
        {
            InitializeComponent();
            // Data loads in Load, after InitializeComponent has built every control this form
            // reads.
            this.Load += FrmRecycleOutRecod_Load;
        }

        private void FrmRecycleOutRecod_Load(object sender, EventArgs e)
        {
            // The upper limit is one millisecond before the next system day, so today can still be
            // chosen but later days cannot.
            dtpFrom.MaxDate = dtpTo.MaxDate = GlobalData.SystemDataNow.Date.AddDays(1).AddMilliseconds(-1);
            dtpFrom.Value = dtpTo.Value = GlobalData.SystemDataNow.Date;
            SearchData();
        }

        /// <summary>
        /// 开始日期零点至结束日期次日零点（不含），回收单位名称或联系人
        /// </summary>
        private string GetQueryJson()
        {
            // The end date becomes the next day's midnight: its midnight timestamp plus 86400000,
            // one day in milliseconds. The bound is exclusive, so the whole end day is included.
            return new
            {
                from_date = dtpFrom.Value.Date.ToTimestamp(),
                to_date = dtpTo.Value.Date.ToTimestamp() + 86400000L,
                keywords = txtKeyWords.Text.Trim()
            }.ToJson();
        }

        private void SearchData()
        {
            // Start and end are compared by date only. When the check fails, the previous rows
            // stay on screen.
            if (dtpFrom.Value.Date > dtpTo.Value.Date)
            {
                ShowAutoCloseMessage("开始日期不能大于结束日期！");
                return;
            }
            // Newest bills come first because the query sorts by bill_date descending. Page and
            // rows mirror the pager's state.
            Pagination pagination = new Pagination() { page = pageBill.PageIndex, rows = pageBill.PageSize, sidx = "bill_date", sord = "desc" };
            var result = RecycleBusiness.Instance.GetRecycleOutPageList(pagination, GetQueryJson(), GlobalData.LoginMessage.OrganizationID, GlobalData.LoginMessage.ShopID);
            // Both grids are emptied first, so a null or failed result cannot leave rows from an
            // earlier query.
            dgvBillList.Rows.Clear();
            dgvDetailList.Rows.Clear();
            if (result == null || result.resultdata == null || result.resultdata.data == null)
            {
                if (result != null && !string.IsNullOrEmpty(result.message))
                    Warning(result.message);
                // With no data, a total of zero resets the pager's page count.
                pageBill.Total = 0;
                return;
            }
            foreach (var item in result.resultdata.data)
            {
                // The salesman value is passed through GetEmployeeName before display. The seven
                // values must follow the column order in the Designer, from BillDate to Explain.
                int index = dgvBillList.Rows.Add(item.bill_date.ToDateTimeFromTimeStamp().ToString("yyyy-MM-dd HH:mm:ss"), item.recycling_company_name, item.link_man_name,
                    item.link_man_tel, BaseDataHeper.Instance.GetEmployeeName(item.salesman), item.weight_amount.ToString("0.##"), item.explain);
                dgvBillList.Rows[index].Tag = item;
            }
            // The pager takes the overall record count from the server, not the number of rows
            // added here.
            pageBill.Total = result.resultdata.records;
            // Selecting nothing still shows the first bill's lines, because the first row's Tag is
            // loaded right away.
            if (dgvBillList.Rows.Count > 0)
                SearchDetail((RecylingOutViewModel)dgvBillList.Rows[0].Tag);
        }

        private void SearchDetail(RecylingOutViewModel bill)
        {
            dgvDetailList.Rows.Clear();
            // The bill's recycling_out_id is sent together with the current filter JSON, so the
            // lines also follow the current dates and keyword.
            var result = RecycleBusiness.Instance.GetRecycleOutDetailPageList(GetQueryJson(), GlobalData.LoginMessage.OrganizationID, bill.recycling_out_id);
            if (result == null || result.resultdata == null)
                return;
            foreach (var item in result.resultdata)
            {
                // The six values match the Material to DetailWeight columns. The quantity drops
                // trailing zeros: 4.00 becomes "4".
                dgvDetailList.Rows.Add(FrmRecycleManage.GetMaterialName(item.packaging_material), item.specifications, item.qty.ToString("0.##"),
                    item.price.ToString("0.00"), item.amount.ToString("0.00"), item.weight_amount.ToString("0.##"));
            }
        }

        private void dgvBillList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            SearchDetail((RecylingOutViewModel)dgvBillList.Rows[e.RowIndex].Tag);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The search goes through the pager, and this form reloads only in pageBill_OnPaging.
            pageBill.OnSearchClick(sender, e);
        }

        private void pageBill_OnPaging(object sender, PagerEventArgs e)
        {
            SearchData();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports only the current page, since that is all the grid holds, using the system
            // date in yyyyMMdd form in the file name.
            if (dgvBillList.Rows.Count == 0)
            {
                ShowAutoCloseMessage("没有可导出的数据！");
                return;
            }
            dgvBillList.Export("回收出库台账_" + GlobalData.SystemDataNow.ToString("yyyyMMdd") + ".xls");
        }

        /// <summary>
        /// 刷新表单数据
        /// </summary>
        public void RefreshData()
        {
            // Refreshes with the dates, keyword and page already set.
            SearchData();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form outright only under IsOldVersion. Otherwise it signals
            // PreviousForm and then falls through to the base handler.
            if (keyData == Keys.Escape)
            {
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
