/*
 * A settlement dialog for a purchase inbound receipt. It is built with a receipt header and its
 * detail lines. On load it shows the amount due from in_erased, prefills the cash field with it,
 * fills the handler list and shows the supplier's accumulated payable. Edits to the cash field are
 * clamped between zero and the amount due, and the credit label is updated. Confirming by button
 * or Enter first needs FrmReceiptAccount to return OK. It then fills the header, saves through
 * ReceiptInBusiness.AddReceipt and, on success, starts a background upload of each detail line
 * through GetGmpBusiness.SetGmpData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.GMP;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.Client.BaseData;
using Newtonsoft.Json;

namespace OBTEDEX.WindowsPOS.Client.Receipt
{
    public partial class FrmReceiptInManageAccount : BaseForm
    {
        /// <summary>
        /// Set while the code itself writes txtCashPay.Text, so the change handler returns at once
        /// instead of clamping its own write again.
        /// </summary>
        private bool _IsSystemSetData = false;
        private po_in_receiptEntity _main = new po_in_receiptEntity();
        private List<po_in_receipt_detailEntity> _detail = new List<po_in_receipt_detailEntity>();

        public FrmReceiptInManageAccount()
        {
            InitializeComponent();
            txtCashPay.OnTextChanged += new EventHandler(txtCashPay_TextChanged);
            Load += new EventHandler(FrmReceiptInManageAccount_Load);
        }

        /// <summary>
        /// The chained this() call runs InitializeComponent and wires the events first. The passed
        /// header replaces the default before Load reads it. Its in_erased must hold a value, since
        /// Load and the handlers call .Value on it.
        /// </summary>
        public FrmReceiptInManageAccount(po_in_receiptEntity main, List<po_in_receipt_detailEntity> detail)
            : this()
        {
            _main = main;
            _detail = detail;
        }

        private void txtCashPay_TextChanged(object sender, EventArgs e)
        {
            if (_IsSystemSetData) return;
            // Example with an amount due of 100: typing 150 clamps the field to "100" and the
            // label shows 0. Typing 30 leaves the text alone and the label shows 70. Negative
            // input is reset to "0" first.
            decimal cash = txtCashPay.Text.ToDecimal();
            if (cash < 0)
            {
                cash = 0;
                this._IsSystemSetData = true;
                txtCashPay.Text = 0.ToString("0.##");
                this._IsSystemSetData = false;
            }
            // Equal input also enters this branch, which only rewrites the same value.
            if (cash >= _main.in_erased)
            {
                cash = (_main.in_erased ?? 0);
                this._IsSystemSetData = true;
                txtCashPay.Text = _main.in_erased.Value.ToString("0.##");
                this._IsSystemSetData = false;
            }
            lblZase.Text = string.Format("赊欠：¥ {0} ", (_main.in_erased.Value - cash).ToString("0.##"));


        }

        private void FrmReceiptInManageAccount_Load(object sender, EventArgs e)
        {
            // The password panel sits over the handler row in the designer layout, so it is hidden
            // here.
            this.panelMemberPassword.Visible = false;
            lblCostDiscount.Text = string.Format("应付：¥ {0} ", _main.in_erased.Value.ToString("0.##"));
            // Full payment is the default, so with no edit nothing is left on credit.
            txtCashPay.Text = _main.in_erased.Value.ToString("0.##");

            // list and lstEmpLoyee are the same list. Adding the logged-in employee also adds them
            // to the combo's data source, so the SelectedValue below can match them.
            List<EmployeeModel> lstEmpLoyee = BaseDataHeper.Instance.GetEmployeeInfoList();//员工查询
            List<EmployeeModel> list = lstEmpLoyee;
            if (!list.Exists(T => T.emp_id == GlobalData.LoginMessage.EmployeeID))
            {
                list.Add(new EmployeeModel() { emp_id = GlobalData.LoginMessage.EmployeeID, emp_name = GlobalData.LoginMessage.UserName });
            }
            this.cmbSalesMan.DisplayMember = "emp_name";
            this.cmbSalesMan.ValueMember = "emp_id";
            this.cmbSalesMan.DataSource = lstEmpLoyee;
            this.cmbSalesMan.SelectedValue = GlobalData.LoginMessage.EmployeeID;


            // If the call fails or returns no data, both body labels keep their blank designer
            // text. A null payable total shows "0". Otherwise it is rounded to two decimals.
            var result = ReceiptBackBusiness.Instance.GetSupplierBalance(GlobalData.LoginMessage.OrganizationID, _main.in_offer_id);

            if (result.type == ResultType.Success)
            {
                if (result.resultdata != null)
                {
                    lblSupplierBody.Text = result.resultdata.cust_offer_Name;
                    lblPayableTotalBody.Text = result.resultdata.payables_total == null ? "0" : ConvertHelper.RoundDecimal(result.resultdata.payables_total.Value, 2).ToString();
                }
            }

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // After clamping, the second argument is zero or negative. For example, paying 30 of
            // 100 passes -70.
            decimal cash = txtCashPay.Text.ToDecimal();
            FrmReceiptAccount frm = new FrmReceiptAccount(cash, cash - _main.in_erased.Value, BillType.采购入库);
            // If the account dialog is cancelled, nothing on the header changes and this dialog
            // stays open.
            if (frm.ShowDialog(this) != DialogResult.OK) return;
        
            // The selected employee is written both as buyer and as handler person.
            _main.in_buyer = cmbSalesMan.SelectedValue.ToLong();
            _main.in_explain = txtComment.Text;
            _main.in_actucal_pay = ConvertHelper.ConvertToDecimal(txtCashPay.Text);
            _main.handlerPerson = cmbSalesMan.SelectedValue.ToLong();
            List<po_in_receipt_accountEntity> listAccount = new List<po_in_receipt_accountEntity>();
            // A cash account line is added only for a positive amount. Zero cash saves with an
            // empty account list, so the whole amount stays on credit.
            if (cash > 0)
            {
                listAccount.Add(new po_in_receipt_accountEntity() { account_id = GlobalData.LoginMessage.cash_id, pay_amount = cash, pay_method = 0 });
            }

            // New status record with state_id 0 for the receipt's organization.
            po_in_receipt_stateEntity status = new po_in_receipt_stateEntity();
            status.org_id = _main.in_org_id;
            status.state_id = 0;
            AjaxResult<ReceiptInReturnParam> result = ReceiptInBusiness.Instance.AddReceipt(_main, _detail, status, listAccount);
            if (result.type == ResultType.Success)
            {
                //添加数据到监管平台
                try
                {
                    // BeginInvoke runs SetGmpData off the UI thread, so the catch only covers
                    // starting it. Failures inside are logged by SetGmpData itself.
                    SetGmpDataHandler handler = new SetGmpDataHandler(SetGmpData);
                    handler.BeginInvoke(result.resultdata.main, result.resultdata.detail, null, null);
                }
                catch (Exception ex)
                {
                    LogFactory.GetLogger(this.GetType()).Error(ex);
                }
                ShowAutoCloseMessage("结算成功！");
                // Setting DialogResult closes the modal dialog with OK. On failure the warning is
                // shown and the dialog stays open for another try.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                Warning(result.message);
                return;
            }
        }
        private void btnEsc_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        protected override CreateParams CreateParams
        {
            get
            {
                // Adds WS_EX_COMPOSITED for double-buffered painting of child controls. On XP or
                // 2003 it also adds WS_EX_LAYERED.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x2000000;
                if (IsXpOr2003)
                {
                    cp.ExStyle |= 0x00080000;
                    Opacity = 1;
                }
                return cp;
            }
        }
        private bool IsXpOr2003
        {
            get
            {
                // NT version 5.1 or 5.2 counts. Version 5.0 and non-NT platforms return false.
                OperatingSystem os = Environment.OSVersion;
                Version vs = os.Version;
                if (os.Platform == PlatformID.Win32NT)
                {
                    if (vs.Major == 5 && vs.Minor != 0) //XP or 2003
                        return true;
                    else
                        return false;
                }
                else //win98 or other
                    return false;
            }
        }
        /// <summary>
        /// 处理键盘快捷键，主要是'Enter'和'Esc'
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter and Escape are caught before the focused control sees them. Enter inside the
            // multiline comment box therefore confirms instead of adding a line break. Other keys
            // go to the base handler.
            bool ret = true;
            switch (keyData)
            {
                case Keys.Escape:
                    btnEsc_Click(null, null);
                    break;
                case Keys.Enter:
                    btnOK_Click(null, null);
                    break;
                default:
                    ret = false;
                    break;
            }
            return (ret) ? true : base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Signature matches SetGmpData so it can be started with BeginInvoke.
        /// </summary>
        private delegate void SetGmpDataHandler(po_in_receiptEntity main, List<po_in_receipt_detailEntity> detail);
        /// <summary>
        /// For each detail line it looks up the goods, brand, category and toxicity names, builds
        /// the model, serialises it to JSON and sends it. Each send is awaited, so lines go out one
        /// at a time. Any exception, including a goods lookup that returns null, stops the
        /// remaining lines and is logged.
        /// </summary>
        private async void SetGmpData(po_in_receiptEntity main, List<po_in_receipt_detailEntity> detail)
        {
            try
            {
                var city = BaseDataHeper.Instance.GetAreaNameByAreaID(GlobalData.LoginMessage.city);
                var district = BaseDataHeper.Instance.GetAreaNameByAreaID(GlobalData.LoginMessage.district);
                foreach (var temp in detail)
                {
                    var goodData = BaseDataHeper.Instance.GetGoodsEntity(temp.goods_id);
                    var xlbData = BaseDataHeper.Instance.GetGoodsCategoryEntity(goodData.goods_class_id);
                    NZInReceiptModel irModel = new NZInReceiptModel()
                    {
                        INFONUM_ = main.in_id.ToString(),
                        JH_COUNT = temp.qty.ToString(),
                        JH_PRICE = temp.price.ToString(),
                        JH_DANJBH = main.in_code,
                        JH_DOTIME = main.in_date.ToDateTimeFromTimeStamp().ToString(),
                        JH_CHANPMC = goodData.goods_name,
                        JH_FULLNAME = goodData.goods_name,
                        JH_SHENGCDW = BaseDataHeper.Instance.GetGoodsBrandName(goodData.brand_id),
                        JH_ZHUYYW = BaseDataHeper.Instance.GetFirstGoodsCategoryName(goodData.goods_class_id),
                        JH_CHANPSX = xlbData == null ? "" : xlbData.goods_category_name,
                        JH_NONGZDNAME = GlobalData.LoginMessage.ShopName,
                        JH_NONGZDCITY = city,
                        JH_NONGZDCOUNTY = district,
                        JH_CHANPBM = goodData.goods_code,
                        JH_DUX = goodData.toxicity_grade_id != null ? BaseDataHeper.Instance.GetGoodsToxicityGradeName(goodData.toxicity_grade_id.Value) : string.Empty,
                        JH_JIX = goodData.dosage_forms,
                        JH_GUIG = goodData.goods_spec
                    };
                    await AsyncLib.Work(() =>
                    {
                        WebBussiness.Instance.GetGmpBusiness.SetGmpData(JsonConvert.SerializeObject(irModel),
                                                                        2,
                                                                        city, district,
                                                                        string.Empty, string.Empty, null);
                    });
                }
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(typeof(AsyncLib)).Error("采购入库完成后向监管平台发送数据出现异常，详细信息：" + ex.Message, ex);
            }
        }
    }
}
