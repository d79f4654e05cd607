/*
 * Lets the logged-in operator change their own password. The OK handler checks the inputs in a
 * fixed order and stops at the first failure. The server is called only after every check passes.
 * On success, the new password replaces the one held in the login data and the dialog closes with
 * OK.
 */
using System;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client
{
    /// <summary>
    /// 修改当前操作员的登录密码
    /// </summary>
    public partial class FrmModifyLoginPassword : BaseForm
    {
        public FrmModifyLoginPassword()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both values are trimmed, so leading or trailing spaces do not become part of the
            // saved password.
            string oldPwd = txtOldPwd.Text.Trim();
            string newPwd = txtNewPwd.Text.Trim();
            #region 参数验证
            if (string.IsNullOrEmpty(oldPwd))
            {
                Warning("请输入原密码！");
                txtOldPwd.Focus();
                return;
            }
            // The old password is first checked against the one kept from login, without a server
            // call; it is also sent to the server with the change.
            if (oldPwd != GlobalData.LoginMessage.UserPassWord)
            {
                Warning("原密码错误，请重新输入！");
                txtOldPwd.SelectAll();
                txtOldPwd.Focus();
                return;
            }
            if (string.IsNullOrEmpty(newPwd))
            {
                Warning("请输入新密码！");
                txtNewPwd.Focus();
                return;
            }
            // The confirmation is compared after trimming as well.
            if (newPwd != txtConfirmPwd.Text.Trim())
            {
                Warning("两次输入的新密码不一致！");
                txtConfirmPwd.SelectAll();
                txtConfirmPwd.Focus();
                return;
            }
            // This check runs last, so a wrong old password or a confirmation mismatch is reported
            // before it.
            if (newPwd == oldPwd)
            {
                Warning("新密码不能与原密码相同！");
                txtNewPwd.SelectAll();
                txtNewPwd.Focus();
                return;
            }
            #endregion

            AjaxResult<bool> result = UserBusiness.Instance.ModifyPassword(GlobalData.LoginMessage.UserID, newPwd, oldPwd);
            // Success needs a non-null result whose resultdata is true; ResultType is not looked
            // at here.
            if (result != null && result.resultdata)
            {
                //锁屏解锁与更新缓存时的重新登录都用此密码
                GlobalData.LoginMessage.UserPassWord = newPwd;
                ShowAutoCloseMessage("密码修改成功！");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // When there is no result or no message, a fixed failure message is shown instead.
                Warning(result == null || string.IsNullOrEmpty(result.message) ? "密码修改失败！" : result.message);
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
                // Enter runs the full validation from any text box, so pressing it in the first
                // box submits the whole form.
                case Keys.Enter:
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
