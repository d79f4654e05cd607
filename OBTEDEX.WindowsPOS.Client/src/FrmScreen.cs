/*
 * Lock screen that stays up until the operator re-enters the login password held in
 * GlobalData.LoginMessage, or confirms leaving the system. Both unlock and exit call Notice before
 * setting DialogResult, so the callback runs and _isCalled is set first. FrmScreen_FormClosing
 * checks _isCalled: it lets the close through once it is set, and cancels a user close before
 * then. ProcessCmdKey sends Enter to the unlock path from anywhere on the form.
 */
using System;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.CommomData;

namespace OBTEDEX.WindowsPOS.Client
{
    /// <summary>
    /// 锁屏：长时间无操作时锁定，输入当前操作员的登录密码解锁；退出则关闭系统
    /// </summary>
    public partial class FrmScreen : BaseForm
    {
        /// <summary>
        /// 回调：true 已解锁，false 退出系统
        /// </summary>
        private Action<bool> _callBack;

        /// <summary>
        /// 是否已经回调（解锁或退出只通知一次）
        /// </summary>
        private bool _isCalled = false;

        public FrmScreen(Action<bool> callBack)
        {
            InitializeComponent();
            _callBack = callBack;
            lblUser.Text = string.Format("操作员：{0}", GlobalData.LoginMessage.UserName);
            // Until Notice has run, the handler refuses any user close, such as Alt+F4.
            this.FormClosing += new FormClosingEventHandler(FrmScreen_FormClosing);
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            // Trimming means leading and trailing spaces are ignored, and an all-space entry
            // counts as empty.
            string pwd = txtPassword.Text.Trim();
            if (string.IsNullOrEmpty(pwd))
            {
                Warning("请输入登录密码！");
                txtPassword.Focus();
                return;
            }
            // Plain ordinal comparison with the stored login password, so case matters.
            if (pwd != GlobalData.LoginMessage.UserPassWord)
            {
                Warning("密码错误，请重新输入！");
                txtPassword.SelectAll();
                txtPassword.Focus();
                return;
            }
            // Notice must come first, because setting DialogResult starts the close and the
            // closing handler only lets it through once _isCalled is true.
            Notice(true);
            this.DialogResult = DialogResult.OK;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Only an OK answer exits; any other answer keeps the screen locked.
            if (Question("确定退出系统？") != DialogResult.OK)
            {
                return;
            }
            Notice(false);
            this.DialogResult = DialogResult.Cancel;
        }

        private void Notice(bool isUnlock)
        {
            // Set even when no callback was given, so the form can still close.
            _isCalled = true;
            if (_callBack != null)
            {
                _callBack(isUnlock);
            }
        }

        /// <summary>
        /// 未解锁也未退出时不允许关闭锁屏窗口
        /// </summary>
        private void FrmScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes for any other reason, such as Windows shutdown, are not blocked.
            if (!_isCalled && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // The handler ignores its arguments, so nulls are fine. Returning true consumes
                // the key, so Enter unlocks even when btnExit has focus.
                btnUnlock_Click(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
