/*
 * A confirmation dialog that shows the bill type, the cash amount and the difference, and reports
 * OK or Cancel to its caller. The value constructor stores its arguments before Load runs, and
 * Load formats them into the labels. The Enter and Esc keys reuse the two button handlers.
 */
using System;
using System.Windows.Forms;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.BaseControls.Forms;

namespace OBTEDEX.WindowsPOS.Client.Receipt
{
    /// <summary>
    /// 采购结算确认：显示单据类型、现金金额和差额（负数为赊欠/挂账），确定返回 OK
    /// </summary>
    public partial class FrmReceiptAccount : BaseForm
    {
        /// <summary>
        /// With the parameterless constructor, these defaults show cash 0 and change 0 for 采购入库.
        /// </summary>
        private decimal _cash = 0;
        private decimal _diff = 0;
        private BillType _billType = BillType.采购入库;

        public FrmReceiptAccount()
        {
            InitializeComponent();
            Load += new EventHandler(FrmReceiptAccount_Load);
        }

        /// <param name="cash">现金金额</param>
        /// <param name="diff">现金减去应付（退）金额，负数为赊欠</param>
        /// <param name="billType">单据类型</param>
        public FrmReceiptAccount(decimal cash, decimal diff, BillType billType)
            : this()
        {
            // These fields are assigned after this(), which only subscribes to Load, so the values
            // are in place before Load fires.
            _cash = cash;
            _diff = diff;
            _billType = billType;
        }

        private void FrmReceiptAccount_Load(object sender, EventArgs e)
        {
            lblBillType.Text = string.Format("单据类型：{0}", EnumHelper.GetDescription<BillType>(_billType));
            // "0.##" drops trailing zeros: 12.50 shows as "12.5" and 12 as "12". A diff of -30.5
            // shows as 赊欠 30.5, while a diff of 0 shows as 找零 0.
            lblCash.Text = string.Format("现金：¥ {0}", _cash.ToString("0.##"));
            // 现金不足应付部分记入供应商往来账
            lblDiff.Text = _diff < 0
                ? string.Format("赊欠：¥ {0}", (-_diff).ToString("0.##"))
                : string.Format("找零：¥ {0}", _diff.ToString("0.##"));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a dialog opened with ShowDialog and returns this value
            // to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnEsc_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 处理键盘快捷键，主要是'Enter'和'Esc'
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // ProcessCmdKey runs before the focused control handles the key, so Enter confirms
            // even when the cancel button has focus. Returning true consumes the key.
            switch (keyData)
            {
                case Keys.Escape:
                    btnEsc_Click(null, null);
                    return true;
                case Keys.Enter:
                    btnOK_Click(null, null);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
