/*
 * Shows a paged purchase ledger of stock-in, purchase-return and purchase-payment bills, with
 * per-bill detail, revoking (red reversal) and Excel export. On load the form limits both date
 * pickers to today, binds the bill-type combo and runs a first search. SearchData builds a filter
 * with GetWhere, combines it with the pager's page and size, and passes the result to
 * BindRecordData. BindRecordData fills the grid, keeps each record in its row's Tag and shows the
 * first row's detail. Row clicks, revoking and detail loading all read the record back from that
 * Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util.Extension;
using OBTEDEX.PublicData.Enumeration;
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
    /// 采购台账：采购入库、采购退货、采购付款单据列表，单据明细，撤销（红冲）与导出
    /// </summary>
    public partial class FrmPurchaseRecord : BaseForm, IRefreshFormData
    {
        /// <summary>
        /// 单据类型：0 全部
        /// </summary>
        private readonly Dictionary<int, string> _dicBill = new Dictionary<int, string> { { 0, "全部" }, { (int)BillType.STOCKIN, "采购入库" }, { (int)BillType.RECEIPTBACK, "采购退货" }, { (int)BillType.RECEIPTPAY, "采购付款" } };

        /// <summary>
        /// Replaced on every bind with the latest search result, or null when the search returned
        /// nothing.
        /// </summary>
        private ConsumeRecordViewModel _consumeRecord;

        public FrmPurchaseRecord()
        {
            InitializeComponent();
            dgvReceiptDetail.AutoGenerateColumns = false;
            this.Load += FrmPurchaseRecord_Load;
            // PermissionCheck.Instance outlives this form, so the handler is removed on close;
            // otherwise the shared event would keep calling LoadPermission on a closed form.
            this.FormClosed += (s, e) => PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
        }

        private void LoadPermission()
        {
            // Reapplies permission rules to the unit price, discount price and amount columns. It
            // runs once at load and again whenever LoadPermissionEvent fires.
            PermissionCheck.Instance.SetPermissions(UnitPrice, DiscountPrice, Amount, this);
        }

        private void FrmPurchaseRecord_Load(object sender, EventArgs e)
        {
            LoadPermission();
            // Subscribed after the direct call, so later permission changes refresh the columns
            // too.
            PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;
            // MaxDate is the last millisecond of today, which stops either picker from reaching
            // tomorrow while still allowing any time today.
            dtpFrom.MaxDate = dtpTo.MaxDate = GlobalData.SystemDataNow.Date.AddDays(1).AddMilliseconds(-1);
            dtpFrom.Value = dtpTo.Value = GlobalData.SystemDataNow.Date;
            // A BindingSource over the dictionary exposes KeyValuePair items, which is why Value
            // is displayed and SelectedValue returns the int Key.
            cmbBillType.DataSource = new BindingSource(_dicBill, null);
            cmbBillType.DisplayMember = "Value";
            cmbBillType.ValueMember = "Key";
            SearchData();
        }

        private ConsumeSearchModel GetWhere()
        {
            int billType = cmbBillType.SelectedValue.ToInt();
            // Timestamps are in milliseconds. Adding 86400000 (24 hours) moves date_end to the
            // start of the day after dtpTo, so the whole end day is included. When the type is 0
            // ("全部"), billTypes becomes the comma-joined non-zero keys of _dicBill instead of a
            // single type.
            return new ConsumeSearchModel()
            {
                org_id = GlobalData.LoginMessage.OrganizationID,
                user_shop_id = GlobalData.LoginMessage.ShopID,
                date_start = dtpFrom.Value.Date.ToTimestamp(),
                date_end = dtpTo.Value.Date.ToTimestamp() + 86400000L,
                bill_code = txtKeyWords.Text.Trim(),
                bill_type = billType,
                billTypes = billType > 0 ? billType.ToString() : string.Join(",", _dicBill.Keys.Where(k => k > 0))
            };
        }

        private void SearchData()
        {
            // A reversed range stops the search without touching the current grid.
            if (dtpFrom.Value.Date > dtpTo.Value.Date)
            {
                ShowAutoCloseMessage("开始日期不能大于结束日期！");
                return;
            }
            // The page comes from the pager control and is sorted newest first by bill_date.
            Pagination pagination = new Pagination() { page = pageRecord.PageIndex, rows = pageRecord.PageSize, sidx = "bill_date", sord = "desc" };
            var result = ReportBusiness.Instance.GetPurchaseRecordData(GetWhere(), pagination);
            // The server message is shown only when no data came back. A null result still reaches
            // BindRecordData, which clears the grid.
            if (result != null && !string.IsNullOrEmpty(result.message) && result.resultdata == null)
                Warning(result.message);
            BindRecordData(result == null ? null : result.resultdata);
        }

        /// <summary>
        /// 绑定单据列表与合计
        /// </summary>
        private void BindRecordData(ConsumeRecordViewModel data)
        {
            _consumeRecord = data;
            // The grid and detail are cleared before the checks, so an empty or failed search
            // leaves nothing stale on screen.
            dgvBillRecord.Rows.Clear();
            dgvReceiptDetail.DataSource = null;
            if (data == null || data.consumeRecordDetailList == null)
            {
                lblTotal.Text = string.Empty;
                pageRecord.Total = 0;
                return;
            }
            foreach (var record in data.consumeRecordDetailList)
            {
                // Unknown bill types show their raw number. Amounts are shown as absolute values,
                // with null shown as 0.00; for example, a payment of -50 appears as "采购收款" with
                // "50.00".
                string typeName;
                // 付款单金额为负的是供应商收款
                int index = dgvBillRecord.Rows.Add(record.bill_date.ToDateTimeFromTimeStamp().ToString("yyyy-MM-dd HH:mm:ss"), record.bill_code,
                    record.bill_type == (int)BillType.RECEIPTPAY && record.amount < 0 ? "采购收款" : _dicBill.TryGetValue(record.bill_type, out typeName) ? typeName : record.bill_type.ToString(), record.supplier_name,
                    Math.Abs(record.amount ?? 0).ToString("0.00"), IsRed(record) ? "已撤销" : string.Empty);
                // The row's Tag is the only link back to the record for clicks, revoking and
                // detail loading.
                dgvBillRecord.Rows[index].Tag = record;
            }
            // A missing total falls back to a default ConsumeRecordTotal, so the label is still
            // filled.
            var total = data.consumeRecordTotal ?? new ConsumeRecordTotal();
            lblTotal.Text = string.Format("采购入库：{0}次 {1:0.00}元    采购退货：{2}次 {3:0.00}元    撤销：{4}次", total.receiptIn_num, total.receiptIn_sum,
                total.receiptBack_num, total.receiptBack_sum, total.receiptRepeal_num);
            pageRecord.Total = total.RecordCount;
            // The first row's detail is loaded automatically so the detail pane matches the new
            // list.
            if (dgvBillRecord.Rows.Count > 0)
                SearchDataDetail((ConsumeRecordDetail)dgvBillRecord.Rows[0].Tag);
        }

        /// <summary>
        /// 已红冲的原单(1)或红冲单(2)不可再撤销
        /// </summary>
        private static bool IsRed(ConsumeRecordDetail record)
        {
            // A null, empty or "0" red value means the bill is not reversed; any other value
            // counts as reversed.
            return !string.IsNullOrEmpty(record.red) && record.red != "0";
        }

        /// <summary>
        /// 单据明细：入库单、退货单显示商品明细，付款单无明细
        /// </summary>
        private void SearchDataDetail(ConsumeRecordDetail record)
        {
            // Clearing first means payment bills, and lookups that return no data, leave the
            // detail grid empty. The note text is set for every type.
            dgvReceiptDetail.DataSource = null;
            txtComment.Text = record.explain;
            if (record.bill_type == (int)BillType.STOCKIN)
            {
                var result = ReportBusiness.Instance.GetSingleReceiptInData(record.bill_id);
                if (result != null && result.resultdata != null)
                    dgvReceiptDetail.DataSource = result.resultdata.receiptDetailList;
            }
            else if (record.bill_type == (int)BillType.RECEIPTBACK)
            {
                var result = ReportBusiness.Instance.GetSingleReceiptBackData(record.bill_id);
                if (result != null && result.resultdata != null)
                    dgvReceiptDetail.DataSource = result.resultdata.receiptBackDetailList;
            }
        }

        private void dgvBillRecord_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex is the header row, which has no record.
            if (e.RowIndex < 0) return;
            SearchDataDetail((ConsumeRecordDetail)dgvBillRecord.Rows[e.RowIndex].Tag);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Searching goes through the pager control rather than calling SearchData directly.
            pageRecord.OnSearchClick(sender, e);
        }

        private void pageRecord_OnPaging(object sender, PagerEventArgs e)
        {
            // Each page change re-runs the search with the current filters.
            SearchData();
        }

        /// <summary>
        /// 撤销（红冲）选中的单据
        /// </summary>
        private void btnRevoke_Click(object sender, EventArgs e)
        {
            if (dgvBillRecord.SelectedRows.Count == 0)
            {
                ShowAutoCloseMessage("请选择一个单据！");
                return;
            }
            // Only the first selected row is revoked.
            var record = (ConsumeRecordDetail)dgvBillRecord.SelectedRows[0].Tag;
            // Revoking a bill twice is blocked here before any confirmation is asked.
            if (IsRed(record))
            {
                ShowAutoCloseMessage("该单据已撤销！");
                return;
            }
            if (Question(string.Format("确定撤销单据{0}吗？", record.bill_code)) != DialogResult.OK)
                return;
            ResultType type;
            string message;
            // Each bill type has its own reversal call; payment reversal is passed a new empty
            // balance entity. The default branch returns, so type and message are always assigned
            // after the switch.
            switch (record.bill_type)
            {
                case (int)BillType.STOCKIN:
                    var inResult = ReceiptBackBusiness.Instance.ReceiptInRed(record.bill_id);
                    type = inResult.type; message = inResult.message;
                    break;
                case (int)BillType.RECEIPTBACK:
                    var backResult = ReceiptBackBusiness.Instance.ReceilpBackRed(record.bill_id);
                    type = backResult.type; message = backResult.message;
                    break;
                case (int)BillType.RECEIPTPAY:
                    var payResult = ReceiptPayBusiness.Instance.RecepitPayRed(record.bill_id, new fc_ys_balanceEntity());
                    type = payResult.type; message = payResult.message;
                    break;
                default:
                    ShowAutoCloseMessage("不支持的单据类型！");
                    return;
            }
            if (type == ResultType.Success)
            {
                ShowAutoCloseMessage("撤销成功！");
                // Today's trade figures are notified before the list is reloaded to show the new
                // reversal state.
                SystemNoticeEvent.NoticeUpdateTodayTradeDataEvent();
                SearchData();
            }
            else
            {
                Warning("撤销失败！" + message);
            }
        }

        /// <summary>
        /// 导出日期段内的采购单据明细
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Export applies only the shop and the date range; the bill type, keyword and paging
            // filters are not used.
            if (dtpFrom.Value.Date > dtpTo.Value.Date)
            {
                ShowAutoCloseMessage("开始日期不能大于结束日期！");
                return;
            }
            // The end bound uses the same start-of-next-day rule as GetWhere.
            var result = ReportBusiness.Instance.GetReceiptRecordExportData(GlobalData.LoginMessage.ShopID, dtpFrom.Value.Date.ToTimestamp(), dtpTo.Value.Date.ToTimestamp() + 86400000L);
            if (result == null || result.resultdata == null || result.resultdata.Count == 0)
            {
                // The server message is preferred; otherwise a generic no-data message is shown.
                ShowAutoCloseMessage(result != null && !string.IsNullOrEmpty(result.message) ? result.message : "没有查询到数据！");
                return;
            }
            DataTable dt = new DataTable();
            foreach (var column in new[] { "单据类型", "单据编号", "开单日期", "供应商", "商品名称", "单位", "数量", "单价", "金额", "备注" })
                dt.Columns.Add(column);
            foreach (var item in result.resultdata)
            {
                string typeName;
                // The supplier, goods and unit names are looked up locally by ID for each exported
                // line.
                var supplier = BaseDataHeper.Instance.GetSupplierEntity(item.OfferID);
                // Values must follow the column order defined above. QTY uses "0.##", so 2.50
                // exports as "2.5" and 3.00 as "3".
                dt.Rows.Add(_dicBill.TryGetValue(item.BillType, out typeName) ? typeName : item.BillType.ToString(), item.BillCode, item.CreateDate,
                    supplier == null ? string.Empty : supplier.supplier_name, BaseDataHeper.Instance.GetGoodsName(item.GoodsID),
                    BaseDataHeper.Instance.GetGoodsUnitName(item.UnitID), item.QTY.ToString("0.##"), item.Price.ToString("0.00"), item.Amount.ToString("0.00"), item.Explain);
            }
            // The file name carries the current system date as yyyyMMdd.
            DataGridViewExtend.ExportDataTable(dt, "采购台账_" + GlobalData.SystemDataNow.ToString("yyyyMMdd") + ".xls");
        }

        /// <summary>
        /// 刷新表单数据
        /// </summary>
        public void RefreshData()
        {
            // Reruns the search with the current filters and page.
            SearchData();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // In the old version Escape closes the form and consumes the key. Otherwise the
            // previous form is asked to show, and the key still goes to the base handler.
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
