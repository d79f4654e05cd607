/*
 * Records one payment (type 1) or collection (type 2) against a supplier's payable balance. Any
 * type other than 2 is treated as a payment. The three-argument constructor stores the supplier,
 * current payable and type, and Load uses them for the title, labels and the payment prefill. OK
 * validates the input, builds a receipt header and a single cash account line, and saves them with
 * a signed amount. On success it raises the supplier-update notice and closes with OK.
 */
using System;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.Client.Receipt
{
    /// <summary>
    /// 供应商往来：付款（type=1，应付减少）或收款（type=2，应付增加），保存成功返回 OK
    /// </summary>
    public partial class FrmReceiptReconcileOpreation : BaseForm
    {
        /// <summary>
        /// These fields are set only by the three-argument constructor; with the parameterless one,
        /// _supplier stays null and OK stops at the supplier warning.
        /// </summary>
        private base_supplierEntity _supplier;
        private decimal _amount = 0;
        private int _type = 1;

        public FrmReceiptReconcileOpreation()
        {
            InitializeComponent();
            Load += new EventHandler(FrmReceiptReconcileOpreation_Load);
        }

        /// <param name="supplier">供应商</param>
        /// <param name="amount">当前应付金额</param>
        /// <param name="type">1付款 2收款</param>
        public FrmReceiptReconcileOpreation(base_supplierEntity supplier, decimal amount, int type)
            : this()
        {
            _supplier = supplier;
            _amount = amount;
            _type = type;
        }

        private void FrmReceiptReconcileOpreation_Load(object sender, EventArgs e)
        {
            string typeName = _type == 2 ? "收款" : "付款";
            this.Text = "供应商" + typeName;
            lblSupplier.Text = string.Format("供应商：{0}", _supplier == null ? string.Empty : _supplier.supplier_name);
            lblPayable.Text = string.Format("应付金额：¥ {0}", _amount.ToString("0.##"));
            lblMoney.Text = typeName + "金额：";
            // 付款默认付清应付金额
            if (_type == 1 && _amount > 0)
                txtMoney.Text = _amount.ToString("0.##");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Also rejects ids of zero or below, not just a missing supplier.
            if (_supplier == null || _supplier.supplier_id <= 0)
            {
                Warning("请选择供应商！"); return;
            }
            decimal money = txtMoney.Text.ToDecimal().RoundDecimal();
            // Only positive amounts pass, so the saved amount is always positive and direction is
            // carried by the sign of payMoney.
            if (money <= 0)
            {
                Warning(string.Format("请输入正确的{0}金额！", _type == 2 ? "收款" : "付款"));
                txtMoney.Focus();
                return;
            }
            // One timestamp is used for pay_date, posting_time and createdtime so the three match.
            long now = GlobalData.SystemDataNow.ToTimestamp();
            po_pay_receiptEntity payReceipt = new po_pay_receiptEntity()
            {
                pay_id = IdWorker.Instance.CreateID(),
                pay_date = now,
                org_id = GlobalData.LoginMessage.OrganizationID,
                offer_id = _supplier.supplier_id,
                pay_summary = _type == 2 ? "收款" : "付款",
                pay_explain = txtComment.Text,
                pay_actucal_pay = money,
                posting_time = now,
                posted_man = GlobalData.LoginMessage.UserID,
                user_shop_id = GlobalData.LoginMessage.ShopID,
                red = 0,
                creater = GlobalData.LoginMessage.UserID,
                createdtime = now
            };
            // One account line for the whole amount, against the login's cash_id with pay_method
            // 0.
            po_pay_receipt_accountEntity payAccount = new po_pay_receipt_accountEntity()
            {
                account_id = GlobalData.LoginMessage.cash_id,
                org_id = GlobalData.LoginMessage.OrganizationID,
                pay_method = 0,
                pay_amount = money
            };
            // 应付余额减去 payMoney：付款为正，收款为负
            decimal payMoney = _type == 2 ? -money : money;
            // Example: money 200 gives payMoney 200 for a payment and -200 for a collection.
            AjaxResult<SavePoPayReceiptParam> result = ReceiptPayBusiness.Instance.SaveRecepitPayBillCheck(payReceipt, payAccount, payMoney, null);
            // A null result gets a generic failure message; a non-success result shows the
            // server's message and keeps the dialog open.
            if (result == null)
            {
                Warning("保存失败！"); return;
            }
            if (result.type != ResultType.success)
            {
                Warning(result.message); return;
            }
            ShowAutoCloseMessage((_type == 2 ? "收款" : "付款") + "成功！");
            // Listeners such as the reconcile list's SearchData run on this notice.
            SystemNoticeEvent.NoticeSupplierUpdate();
            // Setting DialogResult closes the modal dialog, and the caller's ShowDialog returns
            // OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnEsc_Click(object sender, EventArgs e)
        {
            // Closes without saving; the caller sees Cancel and does not refresh.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
