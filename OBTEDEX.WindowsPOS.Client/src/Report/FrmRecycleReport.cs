/*
 * Shows a paged table of recycled quantity, sales quantity and recycle rate per member for the
 * logged-in shop over a chosen date range. Load sets the range to the current month through today
 * and then runs SearchData. SearchData checks the dates, asks ReportBusiness for one page sorted
 * by recycled quantity descending using the filter from GetQueryJson, and refills the grid. The
 * pager's paging event and RefreshData run the same query, so each refresh reads the pickers and
 * keyword box as they stand.
 */
using System;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// 回收率统计：按会员（客户）统计包装回收数量、销售数量与回收率
    /// </summary>
    public partial class FrmRecycleReport : BaseForm, IRefreshFormData
    {
        public FrmRecycleReport()
        {
            InitializeComponent();
            this.Load += FrmRecycleReport_Load;
        }

        private void FrmRecycleReport_Load(object sender, EventArgs e)
        {
            // Today's date plus one day minus one millisecond is the last instant of today, so
            // neither picker can move past today.
            dtpFrom.MaxDate = dtpTo.MaxDate = GlobalData.SystemDataNow.Date.AddDays(1).AddMilliseconds(-1);
            // Going back Day - 1 days lands on the first of the month: on the 17th, AddDays(-16)
            // gives the 1st.
            dtpFrom.Value = GlobalData.SystemDataNow.Date.AddDays(1 - GlobalData.SystemDataNow.Day);
            dtpTo.Value = GlobalData.SystemDataNow.Date;
            SearchData();
        }

        /// <summary>
        /// 查询条件：开始日期零点至结束日期次日零点（不含），会员名称或电话
        /// </summary>
        private string GetQueryJson()
        {
            return new
            {
                org_id = GlobalData.LoginMessage.OrganizationID,
                shop_id = GlobalData.LoginMessage.ShopID,
                from_date = dtpFrom.Value.Date.ToTimestamp(),
                to_date = dtpTo.Value.Date.ToTimestamp() + 86400000L,
                keywords = txtKeyWords.Text.Trim()
            }.ToJson();
        }

        private void SearchData()
        {
            if (dtpFrom.Value.Date > dtpTo.Value.Date)
            {
                ShowAutoCloseMessage("开始日期不能大于结束日期！");
                return;
            }
            Pagination pagination = new Pagination() { page = pageRecycle.PageIndex, rows = pageRecycle.PageSize, sidx = "recycle_qty", sord = "desc" };
            var result = ReportBusiness.Instance.GetRecycleReportPageList(pagination, GetQueryJson());
            // The grid is cleared before the result is checked, so a failed or empty query leaves
            // no rows from an earlier page.
            dgvRecycleList.Rows.Clear();
            if (result == null || result.resultdata == null || result.resultdata.data == null)
            {
                if (result != null && !string.IsNullOrEmpty(result.message))
                    Warning(result.message);
                pageRecycle.Total = 0;
                return;
            }
            // Row numbers continue across pages: page 3 with 20 rows per page starts at 41.
            int num = (pagination.page - 1) * pagination.rows + 1;
            foreach (var item in result.resultdata.data)
            {
                // Missing quantities and rates show as 0; "0.##" keeps at most two decimals
                // without trailing zeros, so 12.50 shows as 12.5.
                dgvRecycleList.Rows.Add(num++, item.member_name, item.member_tel, (item.recycle_qty ?? 0).ToString("0.##"),
                    (item.sale_qty ?? 0).ToString("0.##"), (item.recycle_rate ?? 0).ToString("0.##") + "%");
            }
            pageRecycle.Total = result.resultdata.records;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Search goes through the pager instead of calling SearchData directly.
            pageRecycle.OnSearchClick(sender, e);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            txtKeyWords.Text = string.Empty;
            // dtpTo is set first because the start date is derived from it; reset does not rerun
            // the query.
            dtpTo.Value = GlobalData.SystemDataNow.Date;
            dtpFrom.Value = dtpTo.Value.AddDays(1 - dtpTo.Value.Day);
        }

        private void pageRecycle_OnPaging(object sender, PagerEventArgs e)
        {
            SearchData();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dgvRecycleList.Rows.Count == 0)
            {
                ShowAutoCloseMessage("没有可导出的数据！");
                return;
            }
            dgvRecycleList.Export("回收率统计_" + GlobalData.SystemDataNow.ToString("yyyyMMdd") + ".xls");
        }

        /// <summary>
        /// 刷新表单数据
        /// </summary>
        public void RefreshData()
        {
            SearchData();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                if (Common.CommomData.IsOldVersion)
                {
                    this.Close();
                    return true;
                }
                // Outside the old-version path, the key still falls through to base handling after
                // the previous form is shown.
                SystemNoticeEvent.NoticeShowForm(this.PreviousForm);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
