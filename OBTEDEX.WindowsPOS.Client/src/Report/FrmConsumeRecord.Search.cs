/*
 * Searches and shows a paged list of consumption bills for the logged-in organization and shop,
 * filtered by date range, customer type, member, customer name and bill type. On load the form
 * applies permissions, binds the customer-type combo, triggers the bill-type binding and applies a
 * default range through daysClick(1). A search, from the button or from a pager page change,
 * rebuilds the shared _searchModel from the controls in GetWhere. It then requests one page of
 * Pagesize rows from ReportBusiness and passes the result to BindRecordData. BindRecordData fills
 * the bill grid, updates the pager with the total count and loads the details of the first bill.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.Log;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// 消费记录
    /// </summary>
    public partial class FrmConsumeRecord : BaseForm, IRefreshFormData
    {
        /// <summary>
        /// Matches SearchData's signature, so Search can run any page query against the pager's
        /// current page index.
        /// </summary>
        private delegate void SearchDataHandler(int pageIndex);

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
        /// 查询参数
        /// </summary>
        private readonly ConsumeSearchModel _searchModel = new ConsumeSearchModel();
        //分页参数
        private readonly Pagination _pagenation = new Pagination();
        /// <summary>
        /// 台账记录集合
        /// </summary>
        private ConsumeRecordViewModel _consumeRecord = new ConsumeRecordViewModel();
        /// <summary>
        /// 当前选中的单据
        /// </summary>
        private long _billNumberIdSelected = 0;
        /// <summary>
        /// 单据类型
        /// </summary>
        private Dictionary<int, string> _dicBill = new Dictionary<int, string>();
        /// <summary>
        /// 客户类型
        /// </summary>
        private Dictionary<int, string> _dicIsMember = new Dictionary<int, string>();
        #endregion

        public FrmConsumeRecord()
        {
            InitializeComponent();
            // SearchData sets rows again before every query, because the same Pagination object is
            // reused.
            _pagenation.rows = Pagesize;
            // A pager page change calls SearchData with the new index, which re-reads the filter
            // controls through GetWhere.
            this.page_Data.EventPageChanged += new UCPager.PageChanged(this.SearchData);
            this.Load += new EventHandler(this.FrmConsumeRecord_Load);
            this.FormClosed += new FormClosedEventHandler(this.FrmConsumeRecord_FormClosed);
        }

        private void FrmConsumeRecord_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaches from the singleton's event so it stops calling LoadPermission on this
            // closed form. The -= with a new delegate removes the handler because delegates
            // compare equal by target and method.
            PermissionCheck.Instance.LoadPermissionEvent -= this.LoadPermission;
            this.page_Data.EventPageChanged -= new UCPager.PageChanged(this.SearchData);
        }

        private void LoadPermission()
        {
            // 类型和撤销按钮只作权限标记：之后只读取它们的 Visible
            PermissionCheck.Instance.SetPermissions(this.btnTypeRecharge, this.btnTypeRetail, this.btnTypeRetailBack, this.btnTypeIntegralExchange, this.btnTypeMemberRepayment, this.btnTypeBack,
                this.btnCheckRetailBack, this.btnCheckRetailBackBack, this.btnCheckRechargeBack, this.btnCheckIntegralChangeBack, this.btnCheckPartBack, this);
        }

        private void FrmConsumeRecord_Load(object sender, EventArgs e)
        {
            // 先加载权限：dicBillType 按类型按钮的 Visible 决定可选的单据类型
            this.LoadPermission();
            // Subscribing after the first direct call means later permission reloads re-apply
            // visibility to the same buttons.
            PermissionCheck.Instance.LoadPermissionEvent += this.LoadPermission;
            cmbIsMember.DisplayMember = "Value";
            cmbIsMember.ValueMember = "Key";
            // Key becomes the combo's SelectedValue, which GetWhere reads as is_member.
            cmbIsMember.DataSource = new BindingSource { DataSource = dicIsMember() };
            // 绑定单据类型（并生成 _dicBill）
            cmbIsMember_SelectedValueChanged(null, null);
            daysClick(1);
        }

        private void Search(SearchDataHandler searchHander)
        {
            searchHander(page_Data.PageIndex);
        }

        /// <summary>
        /// 查询：从第一页开始
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clears the pager and the detail grid first, so details of a previously selected bill
            // do not stay visible over the new results.
            page_Data.ClearPageData();
            if (this.dgvProductList.Rows.Count > 0)
                this.dgvProductList.Rows.Clear();
            this.Search(new SearchDataHandler(this.SearchData));
        }

        private void SearchData(int pageIndex)
        {
            try
            {
                this.GetWhere();
                _pagenation.page = pageIndex;
                _pagenation.rows = Pagesize;
                var resultdata = ReportBusiness.Instance.GetConsumeRecordData(_searchModel, _pagenation);
                // A non-empty message is treated as failure: the warning is shown and
                // BindRecordData(null) empties the bill list.
                if (!string.IsNullOrEmpty(resultdata.message))
                {
                    Warning(resultdata.message);
                    BindRecordData(null);
                }
                else
                {
                    BindRecordData(resultdata.resultdata);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown rather than rethrown, so a failed query or page
                // change leaves the form usable.
                LogFactory.GetLogger(this.GetType()).Error(ex.Message);
                ShowAutoCloseMessage(ex.Message);
            }
        }

        private void GetWhere()
        {
            // 结束时间取所选日期的次日零点
            _searchModel.date_start = dtpFrom.Value.Date.ToTimestamp();
            // 86400000 ms is one day, so the end becomes midnight after the chosen To date, and
            // that whole day is included.
            _searchModel.date_end = dtpTo.Value.Date.ToTimestamp() + 86400000L;
            _searchModel.org_id = GlobalData.LoginMessage.OrganizationID;
            _searchModel.user_shop_id = GlobalData.LoginMessage.ShopID;
            _searchModel.is_member = cmbIsMember.SelectedValue.ToInt();
            // With no member picked, member_id is 0 while the typed text is still sent as
            // member_info.
            _searchModel.member_id = memberSearch1.Value == null ? 0 : memberSearch1.Value.MemberInfo.member_id;
            _searchModel.member_info = memberSearch1.SearchText;
            _searchModel.retail_customer_name = txtKeyWords.Text.Trim();
            _searchModel.bill_type = cmbBillType.SelectedValue.ToInt();
            // Sends every key of _dicBill joined by commas, for example keys 1, 2 and 5 give
            // "1,2,5". This is separate from the single bill_type chosen in the combo.
            _searchModel.billTypes = string.Join(",", _dicBill.Keys);
        }

        /// <summary>
        /// 绑定单据列表，并显示第一张单据的明细
        /// </summary>
        private void BindRecordData(ConsumeRecordViewModel data)
        {
            // Null data becomes an empty model, so _consumeRecord never holds null.
            _consumeRecord = data ?? new ConsumeRecordViewModel { consumeRecordDetailList = new List<ConsumeRecordDetail>() };
            dgvBillRecord.Rows.Clear();
            txtComment.Text = string.Empty;
            setVisiable();
            // On an empty result the pager is not updated and no detail is loaded. Only the grid
            // and comment are cleared.
            if (data == null || data.consumeRecordDetailList == null || data.consumeRecordDetailList.Count == 0)
            {
                _consumeRecord.consumeRecordDetailList = new List<ConsumeRecordDetail>();
                return;
            }
            foreach (ConsumeRecordDetail record in data.consumeRecordDetailList)
            {
                DataGridViewRow dr = new DataGridViewRow();
                dr.CreateCells(dgvBillRecord);
                dr.Height = 45;
                // Tag keeps bill_id so a row can be mapped back to its bill.
                dr.Tag = record.bill_id;
                string billName;
                // If bill_type is missing from _dicBill, billName stays null and the type cell is
                // blank.
                _dicBill.TryGetValue(record.bill_type, out billName);
                MyDataGridCell dateCell = (MyDataGridCell)dr.Cells[0];
                dateCell.Value = dateCell.Text = record.bill_date.ToDateTimeFromTimeStamp().ToString("yyyy-MM-dd HH:mm:ss");
                dateCell.Desc = record.bill_code;
                MyDataGridCell typeCell = (MyDataGridCell)dr.Cells[1];
                typeCell.Value = typeCell.Text = billName;
                // Each cell pairs a main Text with a secondary Desc: the date with the bill code,
                // and the type name with the amount. "0.##" drops trailing zeros, so 12.50 shows
                // as 12.5 and 12.00 as 12.
                typeCell.Desc = record.amount.HasValue ? record.amount.Value.ToString("0.##") : string.Empty;
                dgvBillRecord.Rows.Add(dr);
            }
            // Uses the server total when present. Otherwise the count of this page alone feeds the
            // pager.
            int rowCount = data.consumeRecordTotal == null ? data.consumeRecordDetailList.Count : data.consumeRecordTotal.RecordCount;
            this.page_Data.ChangeData(Pagesize, rowCount, _pagenation.page);
            //默认 绑定第一行的数据
            ConsumeRecordDetail first = data.consumeRecordDetailList.First();
            // Records the first bill as selected before loading its details, passing an empty
            // string as the third argument.
            _billNumberIdSelected = first.bill_id;
            this.SearchDataDetail(first.bill_id, first.bill_type, "", first.retailCustomerInfo);
        }
    }
}
