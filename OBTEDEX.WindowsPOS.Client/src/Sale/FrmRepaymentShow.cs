/*
 * Asks how much of an owed amount is repaid in cash, prefilled with the full amount, and hands the
 * figure back through CashRepayment when closed with OK. btnOK_Click accepts only a non-empty
 * decimal from 0 up to the stored owed amount. Any other input keeps the dialog open with a
 * message and the box focused.
 */
using System;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;

namespace OBTEDEX.WindowsPOS.Client.Sale
{
    /// <summary>
    /// 退货还款：原单有赊欠时，询问本次用现金偿还的欠款金额
    /// </summary>
    public partial class FrmRepaymentShow : BaseForm
    {
        /// <summary>
        /// 欠款金额
        /// </summary>
        private decimal _owingMoney;

        /// <summary>
        /// 现金还款金额（确定后有效）
        /// </summary>
        public decimal CashRepayment { get; private set; }

        private FrmRepaymentShow()
        {
            InitializeComponent();
        }

        public FrmRepaymentShow(decimal owingMoney)
            : this()
        {
            _owingMoney = owingMoney;
            // "0.##" drops trailing zeros, so 120.50 is shown as 120.5 and 120 as 120.
            lblOwing.Text = string.Format("欠款金额：¥ {0}", owingMoney.ToString("0.##"));
            // 默认全额还款
            txtRepayment.Text = owingMoney.ToString("0.##");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal repayment;
            string text = txtRepayment.Text.Trim();
            if (string.IsNullOrEmpty(text))
            {
                ShowAutoCloseMessage("还款金额为空，请输入！");
                txtRepayment.Focus();
                return;
            }
            // Zero is accepted, meaning no cash repayment; parsing follows the current culture.
            if (!decimal.TryParse(text, out repayment) || repayment < 0)
            {
                ShowAutoCloseMessage("请输入正确的还款金额！");
                txtRepayment.SelectAll();
                txtRepayment.Focus();
                return;
            }
            if (repayment > _owingMoney)
            {
                ShowAutoCloseMessage("还款金额不能大于欠款金额，请重新输入！");
                txtRepayment.SelectAll();
                txtRepayment.Focus();
                return;
            }
            // CashRepayment is set only on a valid OK, so after Cancel it keeps its default of 0.
            CashRepayment = repayment;
            this.DialogResult = DialogResult.OK;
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
                    // The handlers ignore their arguments, so null sender and args are passed.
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
