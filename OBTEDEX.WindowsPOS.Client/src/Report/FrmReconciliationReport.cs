/*
 * Shows a cashier reconciliation summary for a date range and cashier. On load it limits both date
 * pickers to today, fills the cashier list with an "all" entry (id 0) ahead of the employees, and
 * runs a query. SearchData sends one search model to ReportBusiness and turns each public property
 * of the returned ReconciliationViewModel into a label/value grid row. The search button and
 * RefreshData rerun that query, export saves the grid rows, and Escape closes the form or shows
 * the previous one.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// 收银对账统计：按日期段、收银员汇总销售、退货、充值、还款及各收款方式
    /// </summary>
    public partial class FrmReconciliationReport : BaseForm, IRefreshFormData
    {
        public FrmReconciliationReport()
        {
            InitializeComponent();
            this.Load += FrmReconciliationReport_Load;
        }

        private void FrmReconciliationReport_Load(object sender, EventArgs e)
        {
            // MaxDate is the last millisecond of today, so today itself can be picked but no later
            // day.
            dtpFrom.MaxDate = dtpTo.MaxDate = GlobalData.SystemDataNow.Date.AddDays(1).AddMilliseconds(-1);
            dtpFrom.Value = dtpTo.Value = GlobalData.SystemDataNow.Date;
            var listEmp = BaseDataHeper.Instance.GetEmployeeInfoList().ToList();
            // The "all" entry is inserted first so it is the default selection, and its id 0 is
            // what reaches sale_man_id.
            listEmp.Insert(0, new EmployeeModel() { emp_id = 0, emp_name = "全部" });
            cmbSalesMan.DisplayMember = "emp_name";
            cmbSalesMan.ValueMember = "emp_id";
            cmbSalesMan.DataSource = listEmp;
            // Runs after DataSource is bound so SelectedValue already holds the first entry's id.
            SearchData();
        }

        /// <summary>
        /// 查询对账数据：结束日期按次日零点（不含）
        /// </summary>
        private void SearchData()
        {
            if (dtpFrom.Value.Date > dtpTo.Value.Date)
            {
                ShowAutoCloseMessage("开始日期不能大于结束日期！");
                return;
            }
            // date_end adds one day in milliseconds to the end date's midnight: choosing the 1st
            // to the 3rd queries from the 1st at 00:00 up to the 4th at 00:00.
            ConsumeSearchModel searchModel = new ConsumeSearchModel()
            {
                org_id = GlobalData.LoginMessage.OrganizationID,
                user_shop_id = GlobalData.LoginMessage.ShopID,
                sale_man_id = cmbSalesMan.SelectedValue.ToLong(),
                date_start = dtpFrom.Value.Date.ToTimestamp(),
                date_end = dtpTo.Value.Date.ToTimestamp() + 86400000L
            };
            // Rows are cleared before the call, so a failed query leaves an empty grid, which
            // export then refuses.
            dgvReconciliation.Rows.Clear();
            var result = ReportBusiness.Instance.GetReconciliationReport(searchModel);
            if (result == null || result.resultdata == null)
            {
                if (result != null && !string.IsNullOrEmpty(result.message))
                    Warning(result.message);
                return;
            }
            // 每个带说明的字段显示为一行：项目、数值
            foreach (var property in typeof(ReconciliationViewModel).GetProperties())
            {
                var desc = property.GetCustomAttributes(typeof(DescriptionAttribute), false).OfType<DescriptionAttribute>().FirstOrDefault();
                object value = property.GetValue(result.resultdata, null);
                // Decimals show two places (12.5 becomes "12.50"); other values go through
                // Convert.ToString, so a null value shows as an empty cell.
                dgvReconciliation.Rows.Add(desc == null ? property.Name : desc.Description, value is decimal ? ((decimal)value).ToString("0.00") : Convert.ToString(value));
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dgvReconciliation.Rows.Count == 0)
            {
                ShowAutoCloseMessage("没有可导出的数据！");
                return;
            }
            dgvReconciliation.Export(string.Format("收银对账_{0}_{1}.xls", dtpFrom.Value.ToString("yyyyMMdd"), dtpTo.Value.ToString("yyyyMMdd")));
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
                // In the old mode Escape closes the form and is consumed; otherwise the previous
                // form is shown and the key still reaches the base handler.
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
