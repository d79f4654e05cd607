/*
 * Tells the cashier the POS has gone offline. The OK button, Enter and Escape all answer OK, which
 * closes the form when it is shown with ShowDialog.
 */
using System;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;

namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    /// <summary>
    /// 离线提示：网络断开时告知收银员单据将保存在本地，联网后上传
    /// </summary>
    public partial class FrmOfflinePrompt : BaseForm
    {
        public FrmOfflinePrompt()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Enter and Escape are caught before the focused button gets them and go to the OK
        /// handler, which ignores its null arguments; returning true marks the key as consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter || keyData == Keys.Escape)
            {
                btnOK_Click(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
