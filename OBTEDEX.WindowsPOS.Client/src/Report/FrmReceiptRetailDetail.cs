/*
 * Shows the header totals and goods lines of one purchase-in or purchase-return bill, taken from a
 * statistics row. The constructor stores the row and, for the supplier source, renames the amount
 * labels before Load applies permissions to them. Load then fills the labels from the row and
 * queries the bill's lines by in_id. The Close button and the Escape key both close the form.
 */
using System;
using System.Windows.Forms;
using OBTEDEX.Util.Extension;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// 采购单据详情：从商品采购明细(0)或供应商采购明细(1)打开
    /// </summary>
    public partial class FrmReceiptRetailDetail : BaseForm
    {
        private readonly ReportReceiptViewModel _receipt;

        /// <param name="receipt">统计明细行</param>
        /// <param name="type">0 商品采购明细，1 供应商采购明细</param>
        public FrmReceiptRetailDetail(ReportReceiptViewModel receipt, int type)
        {
            InitializeComponent();
            _receipt = receipt;
            // Only the designer columns are shown, each bound through its DataPropertyName.
            dgvReceiptDetail.AutoGenerateColumns = false;
            // 权限按来源区分：供应商明细的金额标签对应 lblSupplier* 权限
            if (type == 1)
            {
                // Only names containing lblReceipt change, e.g. lblReceiptCash becomes
                // lblSupplierCash. The fields still point to the same labels. The rename must
                // happen here, before Load calls SetPermissions.
                foreach (Control control in panelAmount.Controls)
                    control.Name = control.Name.Replace("lblReceipt", "lblSupplier");
            }
            this.Load += FrmReceiptRetailDetail_Load;
        }

        private void FrmReceiptRetailDetail_Load(object sender, EventArgs e)
        {
            // Permissions are applied before the null check, so they take effect even when no
            // receipt was passed.
            PermissionCheck.Instance.SetPermissions(lblReceiptUnitPrice, lblReceiptDiscountPrice, lblReceiptAmount, lblReceiptPreAmount,
                lblReceiptReceivable, lblReceiptCash, lblReceiptCredit, this);
            if (_receipt == null)
                return;
            bool isBack = _receipt.bill_type == (int)BillType.RECEIPTBACK;
            var supplier = BaseDataHeper.Instance.GetSupplierEntity(_receipt.in_offer_id);
            decimal amount = _receipt.discount_amount_sum ?? 0;
            // Payable is the discounted total minus the erased amount, and credit is payable minus
            // cash. For example, 100 − 0.5 gives 99.50 payable, and paying 80 leaves 19.50 on
            // credit.
            decimal receivable = amount - (_receipt.in_erase ?? 0);
            decimal cash = _receipt.in_actucal_pay ?? 0;
            lblBillCode.Text = "单据编号：" + _receipt.in_code;
            lblBillDate.Text = "开单日期：" + _receipt.in_date.ToDateTimeFromTimeStamp().ToString("yyyy-MM-dd HH:mm:ss");
            lblBillType.Text = "单据类型：" + (isBack ? "采购退货" : "采购入库");
            lblSupplier.Text = "供应商：" + (supplier == null ? string.Empty : supplier.supplier_name);
            // Uses the buyer when no handler is recorded.
            lblHandler.Text = "经手人：" + BaseDataHeper.Instance.GetEmployeeName(_receipt.handlerPerson ?? _receipt.in_buyer);
            // The unit name is appended only when the row belongs to a goods item (goods_id > 0).
            lblQty.Text = "数量：" + (_receipt.qty_sum ?? 0).ToString("0.##") + (_receipt.goods_id > 0 ? " " + BaseDataHeper.Instance.GetGoodsUnitName(_receipt.unit_id) : string.Empty);
            lblReceiptUnitPrice.Text = "折前单价：" + (_receipt.recepit_price_avg ?? 0).ToString("0.00");
            lblReceiptDiscountPrice.Text = "折后单价：" + (_receipt.discount_price_avg ?? 0).ToString("0.00");
            lblReceiptPreAmount.Text = "折前金额：" + (_receipt.receipt_amount_sum ?? 0).ToString("0.00");
            lblReceiptAmount.Text = "折后金额：" + amount.ToString("0.00");
            lblReceiptReceivable.Text = (isBack ? "应收：" : "应付：") + receivable.ToString("0.00");
            lblReceiptCash.Text = (isBack ? "实收：" : "实付：") + cash.ToString("0.00");
            lblReceiptCredit.Text = "挂账：" + (receivable - cash).ToString("0.00");
            txtExplain.Text = _receipt.in_explain;

            // 单据商品明细
            if (isBack)
            {
                // Returns go to the back-detail query and purchases to the in-detail query. If
                // either returns nothing, the grid stays empty.
                var result = ReportBusiness.Instance.GetSingleReceiptBackData(_receipt.in_id);
                if (result != null && result.resultdata != null)
                    dgvReceiptDetail.DataSource = result.resultdata.receiptBackDetailList;
            }
            else
            {
                var result = ReportBusiness.Instance.GetSingleReceiptInData(_receipt.in_id);
                if (result != null && result.resultdata != null)
                    dgvReceiptDetail.DataSource = result.resultdata.receiptDetailList;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the dialog from any focused control. Returning true marks the key as
            // handled.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
