/*
 * Member lookup dialog: it searches members of the logged-in organization by keyword and returns
 * the chosen one in model. The public constructor pre-fills the keyword and hooks Load, so a
 * non-blank keyword searches as soon as the form opens. Each search result becomes a grid row
 * whose Tag holds its MemberInfoModel. The OK button, a row double-click, or Enter outside the
 * keyword box copies the selected row's Tag into model and closes with OK. Cancel or Escape closes
 * with Cancel and leaves model null, so callers should read model only after OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Sms
{
    /// <summary>
    /// 按手机号（或姓名）查找会员，选中的会员由 model 返回
    /// </summary>
    public partial class FrmMemberSms : BaseForm
    {
        /// <summary>
        /// 选中的会员
        /// </summary>
        public MemberInfoModel model = null;

        private FrmMemberSms()
        {
            // Only builds the controls; the public constructor chains here so txtKeyword exists
            // before it is filled.
            InitializeComponent();
        }

        public FrmMemberSms(string keyword)
            : this()
        {
            txtKeyword.Text = keyword;
            // The first search runs on Load, after the form is shown, not inside the constructor.
            this.Load += new EventHandler(FrmMemberSms_Load);
        }

        private void FrmMemberSms_Load(object sender, EventArgs e)
        {
            // Because of Trim, a keyword of only spaces skips the automatic search.
            if (!string.IsNullOrEmpty(txtKeyword.Text.Trim()))
            {
                SearchData();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtKeyword.Text.Trim()))
            {
                ShowAutoCloseMessage("请输入会员手机号！");
                txtKeyword.Focus();
                return;
            }
            SearchData();
        }

        /// <summary>
        /// 查询会员（最多显示前50条）
        /// </summary>
        private void SearchData()
        {
            // Fetches only the first page of 50 rows, newest created first; with no paging,
            // matches past 50 are never shown.
            Pagination pagination = new Pagination { page = 1, rows = 50, sidx = "created_time", sord = "desc" };
            string queryJson = Json.ToJson(new { orgId = GlobalData.LoginMessage.OrganizationID, keyword = txtKeyword.Text.Trim() });
            var result = MemberBusiness.Instance.PageListMember(pagination, queryJson);
            // The grid is cleared before the result is checked, so a failed or empty search leaves
            // it empty rather than showing stale rows.
            dgvMemberList.Rows.Clear();
            if (result == null || result.type != ResultType.success)
            {
                // A null result gets a generic failure text; otherwise the server's own message is
                // shown.
                Warning(result == null ? "查询会员失败！" : result.message);
                return;
            }
            if (result.resultdata == null || result.resultdata.data == null || !result.resultdata.data.Any())
            {
                ShowAutoCloseMessage("没有找到匹配的会员！");
                return;
            }
            foreach (MemberInfoModel item in result.resultdata.data)
            {
                int index = dgvMemberList.Rows.Add(item.member_name, item.member_tel, item.card_no);
                // The Tag keeps the whole model, so btnOK_Click can return it without another
                // lookup.
                dgvMemberList.Rows[index].Tag = item;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Rejects both an empty selection and a row that carries no Tag.
            if (dgvMemberList.SelectedRows.Count == 0 || dgvMemberList.SelectedRows[0].Tag == null)
            {
                ShowAutoCloseMessage("请选择会员！");
                return;
            }
            model = dgvMemberList.SelectedRows[0].Tag as MemberInfoModel;
            // On a modal form, setting DialogResult closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void dgvMemberList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so a header double-click is ignored.
            if (e.RowIndex >= 0) btnOK_Click(sender, e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Enter:
                    // 输入框中回车为查询，其余为确定
                    if (txtKeyword.Focused) btnSearch_Click(null, null);
                    else btnOK_Click(null, null);
                    // Returning true consumes the key, so it does not also reach the focused
                    // control.
                    return true;
                case Keys.Escape:
                    btnCancel_Click(null, null);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
