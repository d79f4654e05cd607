/*
 * Shows a confirmation before a sale or a retail return is completed. The constructor turns the
 * cash amount, the difference, the stored-value amount and the bill type into the label texts. OK
 * and Cancel, or Enter and Esc, only set DialogResult for the caller to read.
 */
using System;
using System.Windows.Forms;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.WindowsPOS.BaseControls.Forms;

namespace OBTEDEX.WindowsPOS.Client
{
    /// <summary>
    /// 收银确认：结算或退货前显示现金与找零（赊欠）金额，确定后继续，取消则放弃
    /// </summary>
    public partial class FrmCashShow : BaseForm
    {
        /// <summary>
        /// This constructor is private, so the form can only be built through the amount
        /// constructor.
        /// </summary>
        private FrmCashShow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 收银确认
        /// </summary>
        /// <param name="paid">现金金额（付款为实收，退货为应退）</param>
        /// <param name="change">差额：付款时大于零为找零，小于零为赊欠</param>
        /// <param name="billType">单据类型</param>
        /// <param name="storePay">储值支付金额</param>
        /// <param name="calc">找零是否转入会员储值</param>
        public FrmCashShow(decimal paid, decimal change, BillType billType, decimal storePay, bool calc)
            : this()
        {
            // A retail return changes the title and labels and shows the difference as given,
            // without splitting it into change or credit.
            bool isBack = billType == BillType.零售退货;
            this.Text = isBack ? "退款确认" : "收银确认";
            // The "0.##" format drops trailing zeros: 12.50 shows as 12.5 and 12.00 shows as 12.
            lblPaid.Text = string.Format("{0}¥ {1}", isBack ? "退现金：" : "实收现金：", paid.ToString("0.##"));
            // The stored-value line appears only when that amount is positive.
            lblStorePay.Visible = storePay > 0;
            lblStorePay.Text = string.Format("储值支付：¥ {0}", storePay.ToString("0.##"));
            if (isBack)
            {
                lblChange.Text = string.Format("差额：¥ {0}", change.ToString("0.##"));
            }
            else if (change >= 0)
            {
                // 会员找零且勾选转储值时，找零存入会员储值，不付现金
                lblChange.Text = string.Format(calc && change > 0 ? "找零转入储值：¥ {0}" : "找零：¥ {0}", change.ToString("0.##"));
            }
            else
            {
                // A negative difference is shown in red as a positive credit amount; for example,
                // a change of -3.5 displays 3.5.
                lblChange.Text = string.Format("赊欠：¥ {0}", (-change).ToString("0.##"));
                lblChange.ForeColor = System.Drawing.Color.Red;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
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
                // Enter and Esc are caught before the focused control handles them, so they
                // confirm or cancel from anywhere on the form; returning true stops any further
                // handling.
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
