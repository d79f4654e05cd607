/*
 * Shortfall dialog: it reports recipients, messages needed and messages available. Buy opens the
 * purchase dialog, and only a completed purchase closes this one with OK so the caller can retry;
 * Close returns Cancel.
 */
using System;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;

namespace OBTEDEX.WindowsPOS.Client.Sms
{
    /// <summary>
    /// 短信余额不足提示：发送人数、所需条数、可用条数，可直接去购买
    /// </summary>
    public partial class FrmMessage : BaseForm
    {
        /// <param name="people">发送人数</param>
        /// <param name="msgNumber">本次需要的短信条数</param>
        /// <param name="smsCount">可用短信条数</param>
        public FrmMessage(int people, int msgNumber, int smsCount)
        {
            InitializeComponent();
            // The shortfall is clamped at zero: 120 needed with 80 available shows 40, while 80
            // needed with 120 available shows 0.
            lblMessage.Text = string.Format("本次发送 {0} 人，需要 {1} 条短信，\r\n当前可用 {2} 条，还差 {3} 条，请先购买短信。",
                people, msgNumber, smsCount, Math.Max(0, msgNumber - smsCount));
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            FrmSmsBuy frmSmsBuy = new FrmSmsBuy();
            // If the purchase is cancelled, this dialog stays open.
            if (frmSmsBuy.ShowDialog(this) == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
