/*
 * Takes a new numeric password for one member, entered twice, checks it and sends its hash to the
 * server through MemberBusiness.ModifyPassWord. Both boxes reject non-digit keystrokes and have
 * MaxLength 8; btnOK_Click also requires at least six digits and matching entries. On success the
 * hash is stored in the held member model, a member-change notice is raised and the dialog closes
 * with OK. Enter and Esc are routed to the OK and cancel handlers.
 */
using System;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Member
{
    /// <summary>
    /// 修改会员密码（MD5 32位保存）
    /// </summary>
    public partial class FrmMemberResetPwd : BaseForm
    {
        /// <summary>
        /// 会员信息
        /// </summary>
        private MemberInfoModel _memberInfo;

        /// <summary>
        /// Private, so the form is only built with a member; the public constructor chains here so
        /// the controls exist before the label is filled.
        /// </summary>
        private FrmMemberResetPwd()
        {
            InitializeComponent();
            txtNewPwd.KeyPress += new KeyPressEventHandler(txtPwd_KeyPress);
            txtConfirmPwd.KeyPress += new KeyPressEventHandler(txtPwd_KeyPress);
        }

        public FrmMemberResetPwd(MemberInfoModel memberInfo)
            : this()
        {
            _memberInfo = memberInfo;
            lblMember.Text = string.Format("会员：{0}  {1}", memberInfo.member_name, memberInfo.member_tel);
        }

        /// <summary>
        /// 密码只能为数字（密码键盘只能输入数字）
        /// </summary>
        private void txtPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A rejected key is marked handled and never reaches the box; pasting does not raise
            // KeyPress, so btnOK_Click checks the digits again.
            e.Handled = !this.CheckInputIsNumber(e.KeyChar);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string newPwd = txtNewPwd.Text.Trim();
            if (string.IsNullOrEmpty(newPwd))
            {
                ShowAutoCloseMessage("请输入新密码！");
                txtNewPwd.Focus();
                return;
            }
            // MaxLength caps input at 8, so together with this check only 6 to 8 digits pass; e.g.
            // 12345 is rejected.
            if (!ValidateUtil.IsNumber(newPwd) || newPwd.Length < 6)
            {
                ShowAutoCloseMessage("密码为6至8位数字，请重新输入！");
                txtNewPwd.SelectAll();
                txtNewPwd.Focus();
                return;
            }
            if (newPwd != txtConfirmPwd.Text.Trim())
            {
                ShowAutoCloseMessage("两次输入的密码不一致！");
                txtConfirmPwd.SelectAll();
                txtConfirmPwd.Focus();
                return;
            }
            string pwd = Md5Helper.MD5(newPwd, 32);
            AjaxResult<bool> result = MemberBusiness.Instance.ModifyPassWord(_memberInfo.member_id, pwd);
            // Both the call status and the returned flag must succeed; a success carrying false is
            // treated as failure.
            if (result.type == ResultType.success && result.resultdata)
            {
                // Keeps the held model in step with the server, so later reads of it see the new
                // hash.
                _memberInfo.password = pwd;
                SystemNoticeEvent.NoticeMemberChange(_memberInfo.member_id);
                ShowAutoCloseMessage("修改密码成功！");
                // Setting DialogResult closes a form shown with ShowDialog and hands OK back to
                // the caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                Warning(string.IsNullOrEmpty(result.message) ? "修改密码失败！" : result.message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Enter:
                    // Enter and Esc are caught before the focused box sees them, so Enter in
                    // either box submits; returning true stops further key processing.
                    btnOK_Click(null, null);
                    return true;
                case Keys.Escape:
                    btnCancel_Click(null, null);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
