/*
 * Settles a recycling intake bill: it totals the recycled lines, applies a percentage discount and
 * an erased small-change amount, collects a customer and a payment split, then saves the bill
 * remotely and, on success, locally. The public constructor only stores the member, card, detail
 * lines, rate and erase amount. Load turns them into the shared _TotalMoney and
 * _TotalDiscountMoney fields, which btnOK_Click and the three amount handlers read. The amount
 * handlers keep owing, recharge and cash summing to the net amount, using _IsSystemSetValue to
 * ignore their own writes. OK checks accounts and customer fields before any save and sets
 * DialogResult to OK only after a successful save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;
using OBTEDEX.Util.Log;

namespace OBTEDEX.WindowsPOS.Client.Recycle
{
    public partial class FrmRecycleInAccount : BaseForm
    {        
        #region " Const "
        #endregion

        #region " Member Variables "

        /// <summary>
        /// Null means a walk-in retail customer. It selects which panel Load shows and where
        /// btnOK_Click takes the customer from, and it gives member_id 0 on both the bill and the
        /// report.
        /// </summary>
        mb_member_infoEntity _MemberInfo = null;
        /// <summary>
        /// Bill lines: Load sums their amount and SetRecycleReportData sums their qty, so the list
        /// must be non-null by the time Load runs.
        /// </summary>
        List<RecyclingInDetailEntity> _ListRecyclintDetail = null;
        bool _isSystemSetData = false; //用系统设置值
        /// <summary>
        /// Card data whose owing_value caps the owing-deduction amount in txtOwingPay_TextChanged.
        /// </summary>
        mb_cardEntity _MemberCardInfo = null;

        /// <summary>
        /// Percentage of the total that is kept. 100 means no discount, and 95 keeps 95% of the
        /// gross.
        /// </summary>
        decimal _TotalDiscountRate = 100;
        /// <summary>
        /// Amount erased from the discounted total; it is subtracted again wherever the net amount
        /// is computed.
        /// </summary>
        decimal _NoSmallChange = 0;

        /// <summary>
        /// Gross sum of line amounts, set in Load.
        /// </summary>
        decimal _TotalMoney = 0;
        /// <summary>
        /// Gross minus the rounded discounted total, set in Load.
        /// </summary>
        decimal _TotalDiscountMoney = 0;

        /// <summary>
        /// Raised around every Text write the handlers make, so the TextChanged events those writes
        /// raise return at once instead of rebalancing again.
        /// </summary>
        bool _IsSystemSetValue = false;

        #endregion

        #region " Constructors "
        /// <summary>
        /// Builds the controls and wires the amount handlers; it is reached only by chaining from
        /// the public constructor.
        /// </summary>
        private FrmRecycleInAccount()
        {
            InitializeComponent();

            // These are the custom OnTextChanged events of TXTextBox, not the standard
            // TextChanged, so they must be wired by hand here.
            txtOwingPay.OnTextChanged+=new EventHandler(txtOwingPay_TextChanged);
            txtRechargePay.OnTextChanged += new EventHandler(txtRechargePay_TextChanged);
            txtCashPay.OnTextChanged += new EventHandler(txtCashPay_TextChanged);
        }

        /// <summary>
        /// Stores its inputs only. All totals are derived later in Load, so the fields below must
        /// be set before the form is shown.
        /// </summary>
        public FrmRecycleInAccount(mb_member_infoEntity memberInfo,mb_cardEntity memberCardInfo,List<RecyclingInDetailEntity> listRecyclintDetail, decimal totalDiscountRate, decimal noSmallChange)
            : this()
        {
            this._MemberInfo     = memberInfo;
            this._MemberCardInfo = memberCardInfo;
            this._ListRecyclintDetail = listRecyclintDetail;
            this._TotalDiscountRate = totalDiscountRate;
            this._NoSmallChange = noSmallChange;
        }

        #endregion

        #region " Methods "
        #endregion

        #region " Event Handlers "

        /// <summary>
        /// Reads the payment split, checks account bindings and customer data, builds the bill,
        /// account rows and customer, then saves. Every validation failure shows a message and
        /// returns before anything is saved.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty box counts as 0; the same parsing pattern repeats in each amount handler.
            decimal owingPay = 0;
            if (!string.IsNullOrEmpty(this.txtOwingPay.Text))
            {
                owingPay = txtOwingPay.Text.ToDecimal();
            }
            decimal rechargePay = 0;
            if (!string.IsNullOrEmpty(this.txtRechargePay.Text))
            {
                rechargePay = txtRechargePay.Text.ToDecimal();
            }
            decimal cashPay = 0;
            if (!string.IsNullOrEmpty(this.txtCashPay.Text))
            {
                cashPay = txtCashPay.Text.ToDecimal();
            }
            // Account bindings are checked only for methods actually used; a zero cash or recharge
            // amount needs no bound account.
            if (cashPay > 0 && GlobalData.LoginMessage.cash_id <= 0)
            {
                this.ShowAutoCloseMessage("尚未绑定现金账户！");
                return;
            }
            if (rechargePay > 0 && GlobalData.LoginMessage.member_pay_id <= 0)
            {
                this.ShowAutoCloseMessage("尚未绑定会员支付账户！");
                return;
            }

            // receivable is the gross, while paid_in and real hold the net. For example, total 200
            // at rate 95 with 0.5 erased gives discount 10 and net 200 - 10 - 0.5 = 189.5.
            RecyclingInEntity recycling = new RecyclingInEntity()
                {
                    bill_date = DateTime.Now.ToTimestamp(),
                    salesman = cmbSalesMan.SelectedValue.ToLong(),
                    currency = 0,
                    explain = this.txtComment.Text,
                    summary = string.Empty,
                    barcode = string.Empty,
                    receivable = _TotalMoney,
                    paid_in = _TotalMoney - _TotalDiscountMoney - _NoSmallChange,
                    discount = _TotalDiscountMoney,
                    discount_rate=_TotalDiscountRate,
                    erase = _NoSmallChange,
                    zase = 0,
                    real = _TotalMoney - _TotalDiscountMoney - _NoSmallChange,
                    stock_id = GlobalData.LoginMessage.StockID,
                    state_id = 2,
                    member_id = this._MemberInfo == null ? 0 : this._MemberInfo.member_id,
                    retail_customer_id = 0,
                    red = 0,
                    shop_id = GlobalData.LoginMessage.ShopID,
                    org_id = GlobalData.LoginMessage.OrganizationID,
                    accout_id = GlobalData.LoginMessage.cash_id,
                    red_original = 0
                };
            // One account row is added per non-zero method, in the order recharge, cash, owing.
            // Recharge (pay_method 1) and owing deduction (pay_method 3) both post to
            // member_pay_id, and cash (pay_method 0) posts to cash_id.
            List<RecyclingInAccoutEntity> listAccount = new List<RecyclingInAccoutEntity>();
            if (rechargePay > 0)
            {
                listAccount.Add(new RecyclingInAccoutEntity()
                    {
                        account_id = GlobalData.LoginMessage.member_pay_id,
                        org_id = GlobalData.LoginMessage.OrganizationID,
                        pay_method = 1,
                        pay_amount = rechargePay
                    });
            }
            if (cashPay > 0)
            {
                listAccount.Add(new RecyclingInAccoutEntity()
                {
                    account_id = GlobalData.LoginMessage.cash_id,
                    org_id = GlobalData.LoginMessage.OrganizationID,
                    pay_method = 0,
                    pay_amount = cashPay
                });
            }
            if (owingPay > 0)
            {
                listAccount.Add(new RecyclingInAccoutEntity()
                {
                    account_id = GlobalData.LoginMessage.member_pay_id,
                    org_id = GlobalData.LoginMessage.OrganizationID,
                    pay_method = 3,
                    pay_amount = owingPay
                });
            }
            // A member's own record supplies the customer; otherwise the typed fields are
            // validated and used.
            RetailCustomerEntity retailcustomer = null;
            if (this._MemberInfo != null)
            {
                retailcustomer = new RetailCustomerEntity()
                    {
                        retail_customer_name = this._MemberInfo.member_name,
                        retail_customer_tel = this._MemberInfo.member_tel,
                        identification = _MemberInfo.identification
                    };
            }
            else
            {
                // Name and phone are required, and the phone must pass IsPhone. The ID number is
                // checked only when entered, and the address is taken as typed.
                if (string.IsNullOrEmpty(txtUser.Text))
                {
                    this.ShowAutoCloseMessage("请输入客户姓名");
                    this.txtUser.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtTel.Text))
                {
                    this.ShowAutoCloseMessage("请输入客户电话");
                    this.txtTel.Focus();
                    return;
                }
                if (!ValidateUtil.IsPhone(txtTel.Text))
                {
                    this.ShowAutoCloseMessage("请输入正确的客户电话！");
                    txtTel.SelectAll();
                    txtTel.Focus();
                    return;
                }

                if (!string.IsNullOrEmpty(txtIDC.Text) && !ValidateUtil.IsIdCard(txtIDC.Text))
                {
                    this.ShowAutoCloseMessage("请输入正确的客户身份证号码！");
                    txtIDC.SelectAll();
                    txtIDC.Focus();
                    return;
                }

                retailcustomer = new RetailCustomerEntity()
                    {
                        retail_customer_name = this.txtUser.Text,
                        retail_customer_tel = this.txtTel.Text,
                        identification = this.txtIDC.Text,
                        address_detail = this.txtaddress.Text
                    };
            }
            try
            {
                // The statistics update runs only after the bill is saved; a failure there is
                // logged and its return value is not used.
                var ajaxResult = RecycleBusiness.Instance.SaveRecyclingInCheck(GlobalData.LoginMessage.OrganizationID, GlobalData.LoginMessage.UserID, recycling, this._ListRecyclintDetail, listAccount, owingPay, retailcustomer);
                // The local save runs only after the remote save reports Success, and it is given
                // the same bill, lines, accounts and customer objects.
                if (ajaxResult != null && ajaxResult.type == ResultType.Success)
                {
                    // Nothing here reads a result from the local save; only an exception from it
                    // would reach the outer catch.
                    LocalBussiness.Instance.UpdateLocalDataBusiness.SaveRecyclingInCheck(
                        OBTEDEX.WindowsPOS.CommomData.GlobalData.LoginMessage.OrganizationID,
                        OBTEDEX.WindowsPOS.CommomData.GlobalData.LoginMessage.UserID,
                        recycling, this._ListRecyclintDetail, listAccount, owingPay, retailcustomer);
                    try
                    {
                        SetRecycleReportData(this._ListRecyclintDetail);
                    }
                    catch (Exception reportEx)
                    {
                        LogFactory.GetLogger(this.GetType()).Error(reportEx);
                    }
                    this.ShowAutoCloseMessage("结算成功！");
                    // The caller sees OK only on this path; failures and cancels leave another
                    // result.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // A message from the server is shown in preference to the generic failure
                    // text.
                    if (ajaxResult != null && !string.IsNullOrEmpty(ajaxResult.message))
                    {
                        this.ShowAutoCloseMessage(ajaxResult.message);
                    }
                    else
                    {
                        this.ShowAutoCloseMessage("结算失败，请重试");
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the saves lands here; DialogResult
                // stays unset, so the user can retry.
                LogFactory.GetLogger(this.GetType()).Error(ex);
                this.ShowAutoCloseMessage("结算异常，请重试");
            }
        }
        /// <summary>
        /// Sends a statistics row with the total recycled quantity for this customer. It returns
        /// true only when the call reports Success and resultdata is above 0.
        /// </summary>
        private bool SetRecycleReportData(List<RecyclingInDetailEntity> listEntity)
        {
            RecycleReportEntity recycleReportModel = new RecycleReportEntity();
            decimal recycle_qty = 0; //回收数量

            // An empty list gives recycle_qty 0; the quantities of all lines are added, for
            // example 2 + 3.5 = 5.5.
            foreach (RecyclingInDetailEntity item in listEntity)
            {
                recycle_qty = recycle_qty + item.qty;
            }

            // Walk-in customers get member_id 0 and fixed placeholder name and phone values.
            recycleReportModel.member_id = this._MemberInfo == null ? 0 : this._MemberInfo.member_id;
            recycleReportModel.member_name = this._MemberInfo == null ? "零售客户" : this._MemberInfo.member_name;
            recycleReportModel.member_tel = this._MemberInfo == null ? "-" : this._MemberInfo.member_tel;
            recycleReportModel.org_id = GlobalData.LoginMessage.OrganizationID;
            recycleReportModel.shop_id = GlobalData.LoginMessage.ShopID;
            recycleReportModel.recycle_qty = recycle_qty;
            // Only the recycled quantity is recorded here, so the sale quantity is sent as 0.
            recycleReportModel.sale_qty = 0;

            var ajaxResult = RecycleBusiness.Instance.SaveRecycleReportData(recycleReportModel);
            if (ajaxResult != null && ajaxResult.type == ResultType.Success)
            {
                if (ajaxResult.resultdata > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Cancel returns to the caller without saving anything.
        /// </summary>
        private void btnEsc_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Fills the salesman list, derives the totals and shows the member or walk-in inputs.
        /// </summary>
        private void FrmRecycleInAccount_Load(object sender, EventArgs e)
        {
            // The employee list comes from local data; on a non-Success result the combo is bound
            // to an empty list.
            var empResult = LocalBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();

            var listEmp = new List<EmployeeModel>();

            if (empResult.type == ResultType.Success)
            {
                listEmp.AddRange(empResult.resultdata);
            }
            // DisplayMember and ValueMember are set before DataSource so the binding uses them.
            // Setting SelectedValue then preselects the logged-in employee when that employee is
            // in the list.
            this.cmbSalesMan.DisplayMember = "emp_name";
            this.cmbSalesMan.ValueMember = "emp_id";
            this.cmbSalesMan.DataSource = listEmp;
            cmbSalesMan.SelectedValue = GlobalData.LoginMessage.EmployeeID;

            // Example: amounts 120 and 80 give total 200. With rate 95, 200 * 95 / 100 = 190 after
            // rounding, so the discount is 200 - 190 = 10.
            _TotalMoney = _ListRecyclintDetail.Sum(T => T.amount);
            _TotalDiscountMoney = _TotalMoney - ConvertHelper.RoundDecimal(_TotalMoney * _TotalDiscountRate / 100);
            // The "0.##" format drops trailing zeros, so 190 shows as "190" and 189.5 as "189.5".
            lblTotalMoney.Text = string.Format("应退现金：¥ {0}", (_TotalMoney - _TotalDiscountMoney - _NoSmallChange).ToString("0.##"));

            // Walk-ins get the name, phone, ID and address panel; members get only the message
            // label naming them.
            panel2.Visible = this._MemberInfo == null;
            lblMemberMessage.Visible = this._MemberInfo != null;
            panelMember.Visible = false;
            if (this._MemberInfo != null)
            {
                lblMemberMessage.Text = string.Format("会员：{0}",_MemberInfo.member_name);
            }
            if (panelMember.Visible)
            {
                lblMemberMessage.Text = string.Format("会员：{0}", _MemberInfo.member_name);
                if (_MemberCardInfo.owing_value >= (_TotalMoney - _TotalDiscountMoney - _NoSmallChange))
                {
                    _IsSystemSetValue = true;
                    txtOwingPay.Text = (_TotalMoney - _TotalDiscountMoney - _NoSmallChange).ToString("0.##");
                    txtRechargePay.Text = "";
                    txtCashPay.Text = "";
                    _IsSystemSetValue = false;
                }
                else
                {
                    _IsSystemSetValue = true;
                    txtOwingPay.Text = _MemberCardInfo.owing_value.ToString("0.##");
                    txtRechargePay.Text = (_TotalMoney - _TotalDiscountMoney - _NoSmallChange - _MemberCardInfo.owing_value).ToString("0.##");
                    txtCashPay.Text = "";
                    _IsSystemSetValue = false;
                }
            }
        }

        /// <summary>
        /// An edit to the owing amount clamps it to the card's owing_value and to the net, then
        /// makes the three amounts sum to the net by adjusting recharge. If recharge goes below
        /// zero, the overflow moves on to cash and then back to owing.
        /// </summary>
        private void txtOwingPay_TextChanged(object sender, EventArgs e)
        {
            // Returns early on writes made by the handlers themselves, which stops the three
            // handlers from triggering each other without end.
            if (_IsSystemSetValue)
                return;
            decimal owingPay = 0;
            if (!string.IsNullOrEmpty(this.txtOwingPay.Text))
            {
                owingPay = txtOwingPay.Text.ToDecimal();
            }
            decimal rechargePay = 0;
            if (!string.IsNullOrEmpty(this.txtRechargePay.Text))
            {
                rechargePay = txtRechargePay.Text.ToDecimal();
            }
            decimal cashPay = 0;
            if (!string.IsNullOrEmpty(this.txtCashPay.Text))
            {
                cashPay = txtCashPay.Text.ToDecimal();
            }
            // A negative entry is replaced by whatever the other two leave of the net. For
            // example, net 100, recharge 30 and cash 10 give owing 60.
            if (owingPay < 0)
            {
                owingPay = _TotalMoney - _TotalDiscountMoney - _NoSmallChange - rechargePay - cashPay;
                _IsSystemSetValue = true;
                txtOwingPay.Text = owingPay.ToString("0.##");
                _IsSystemSetValue = false;
            }
            else
            {
                // The owing amount must not exceed the card's owing_value or the net. For example,
                // net 100, owing_value 80 and a typed 90 give 80.
                if (owingPay <= _MemberCardInfo.owing_value)
                {
                    if (owingPay > _TotalMoney - _TotalDiscountMoney - _NoSmallChange)
                    {
                        owingPay = _TotalMoney - _TotalDiscountMoney - _NoSmallChange;
                        _IsSystemSetValue = true;
                        txtOwingPay.Text = owingPay.ToString("0.##");
                        _IsSystemSetValue = false;
                    }
                }
                else
                {
                    // The first clamp is to the card's owing_value, and the net check below then
                    // applies to that clamped value.
                    owingPay = _MemberCardInfo.owing_value;
                    _IsSystemSetValue = true;
                    txtOwingPay.Text = owingPay.ToString("0.##");
                    _IsSystemSetValue = false;
                    if (owingPay > _TotalMoney - _TotalDiscountMoney - _NoSmallChange)
                    {
                        owingPay = _TotalMoney - _TotalDiscountMoney - _NoSmallChange;
                        _IsSystemSetValue = true;
                        txtOwingPay.Text = owingPay.ToString("0.##");
                        _IsSystemSetValue = false;
                    }
                }

                // An excess is taken from recharge first. For example, net 100 with owing 80,
                // recharge 30 and cash 10 has excess 20, so recharge becomes 10.
                if (owingPay + rechargePay + cashPay > _TotalMoney - _TotalDiscountMoney - _NoSmallChange)
                {
                    decimal changeValue = owingPay + rechargePay + cashPay - (_TotalMoney - _TotalDiscountMoney - _NoSmallChange);
                    rechargePay = rechargePay - changeValue;
                    _IsSystemSetValue = true;
                    txtRechargePay.Text = rechargePay.ToString("0.##");
                    _IsSystemSetValue = false;
                    // A negative recharge is folded into cash and recharge is zeroed. For example,
                    // owing 80, recharge 5 and cash 30 give excess 15, recharge -10, then cash 20
                    // and recharge 0.
                    if (rechargePay < 0)
                    {
                        cashPay = cashPay + rechargePay;
                        rechargePay = rechargePay - rechargePay;
                        _IsSystemSetValue = true;
                        txtRechargePay.Text = rechargePay.ToString("0.##");
                        txtCashPay.Text = cashPay.ToString("0.##");
                        _IsSystemSetValue = false;
                        // If cash also went negative, the remainder comes off owing, so the sum
                        // lands back on the net.
                        if (cashPay < 0)
                        {
                            owingPay = owingPay + cashPay;
                            cashPay = cashPay - cashPay;
                            _IsSystemSetValue = true;
                            txtCashPay.Text = cashPay.ToString("0.##");
                            txtOwingPay.Text = owingPay.ToString("0.##");
                            _IsSystemSetValue = false;
                        }
                    }
                }
                else if (owingPay + rechargePay + cashPay < _TotalMoney - _TotalDiscountMoney - _NoSmallChange)
                {
                    // A shortfall is filled by recharge. For example, net 100 with owing 60 and
                    // cash 10 gives recharge 30.
                    rechargePay = _TotalMoney - _TotalDiscountMoney - _NoSmallChange - (owingPay + cashPay);
                    _IsSystemSetValue = true;
                    txtRechargePay.Text = rechargePay.ToString("0.##");
                    _IsSystemSetValue = false;
                }
            }
        }

        /// <summary>
        /// An edit to recharge keeps the sum at the net by adjusting cash first and then owing.
        /// Unlike the owing handler, it applies no owing_value cap.
        /// </summary>
        private void txtRechargePay_TextChanged(object sender, EventArgs e)
        {
            if (_IsSystemSetValue)
                return;
            decimal owingPay = 0;
            if (!string.IsNullOrEmpty(this.txtOwingPay.Text))
            {
                owingPay = txtOwingPay.Text.ToDecimal();
            }
            decimal rechargePay = 0;
            if (!string.IsNullOrEmpty(this.txtRechargePay.Text))
            {
                rechargePay = txtRechargePay.Text.ToDecimal();
            }
            decimal cashPay = 0;
            if (!string.IsNullOrEmpty(this.txtCashPay.Text))
            {
                cashPay = txtCashPay.Text.ToDecimal();
            }
            // A negative entry becomes the remainder of the net after owing and cash.
            if (rechargePay < 0)
            {
                rechargePay = _TotalMoney - _TotalDiscountMoney - _NoSmallChange - owingPay - cashPay;
                _IsSystemSetValue = true;
                txtRechargePay.Text = rechargePay.ToString("0.##");
                _IsSystemSetValue = false;
            }
            else if (owingPay + rechargePay + cashPay > _TotalMoney - _TotalDiscountMoney - _NoSmallChange)
            {
                // An excess is taken from cash. For example, net 100 with owing 20, recharge 90
                // and cash 10 has excess 20, so cash becomes -10 before the step below.
                decimal changeValue = owingPay + rechargePay + cashPay - (_TotalMoney - _TotalDiscountMoney - _NoSmallChange);
                cashPay = cashPay - changeValue;
                _IsSystemSetValue = true;
                txtCashPay.Text = cashPay.ToString("0.##");
                _IsSystemSetValue = false;
                // Negative cash moves into owing and cash is zeroed. Continuing the example, owing
                // becomes 10 and cash 0, so the total is 10 + 90 + 0 = 100.
                if (cashPay < 0)
                {
                    owingPay = owingPay + cashPay;
                    cashPay = cashPay - cashPay;
                    _IsSystemSetValue = true;
                    txtOwingPay.Text = owingPay.ToString("0.##");
                    txtCashPay.Text = cashPay.ToString("0.##");
                    _IsSystemSetValue = false;
                    // If owing then goes negative, recharge absorbs it and owing is zeroed, so the
                    // recharge entry ends up reduced to what fits.
                    if (owingPay < 0)
                    {
                        rechargePay = rechargePay + owingPay;
                        owingPay = owingPay - owingPay;
                        _IsSystemSetValue = true;
                        txtRechargePay.Text = rechargePay.ToString("0.##");
                        txtOwingPay.Text = owingPay.ToString("0.##");
                        _IsSystemSetValue = false;
                    }
                }
            }
            else if (owingPay + rechargePay + cashPay < _TotalMoney - _TotalDiscountMoney - _NoSmallChange)
            {
                // A shortfall is filled by cash. For example, net 100 with owing 20 and recharge
                // 50 gives cash 30.
                cashPay = _TotalMoney - _TotalDiscountMoney - _NoSmallChange - (owingPay + rechargePay);
                _IsSystemSetValue = true;
                txtCashPay.Text = cashPay.ToString("0.##");
                _IsSystemSetValue = false;
            }
        }

        /// <summary>
        /// An edit to cash keeps the sum at the net by taking an excess from recharge, then owing,
        /// then cash itself; a shortfall is filled by recharge.
        /// </summary>
        private void txtCashPay_TextChanged(object sender, EventArgs e)
        {
            if (_IsSystemSetValue)
                return;
            decimal owingPay = 0;
            if (!string.IsNullOrEmpty(this.txtOwingPay.Text))
            {
                owingPay = txtOwingPay.Text.ToDecimal();
            }
            decimal rechargePay = 0;
            if (!string.IsNullOrEmpty(this.txtRechargePay.Text))
            {
                rechargePay = txtRechargePay.Text.ToDecimal();
            }
            decimal cashPay = 0;
            if (!string.IsNullOrEmpty(this.txtCashPay.Text))
            {
                cashPay = txtCashPay.Text.ToDecimal();
            }
            // A negative entry becomes the remainder of the net after recharge and owing.
            if (cashPay < 0)
            {
                cashPay = _TotalMoney - _TotalDiscountMoney - _NoSmallChange - rechargePay - owingPay;
                _IsSystemSetValue = true;
                txtCashPay.Text = cashPay.ToString("0.##");
                _IsSystemSetValue = false;
            }
            else if (owingPay + rechargePay + cashPay > _TotalMoney - _TotalDiscountMoney - _NoSmallChange)
            {
                // An excess comes off recharge first. For example, net 100 with owing 20, recharge
                // 30 and cash 70 has excess 20, so recharge becomes 10.
                decimal changeValue = owingPay + rechargePay + cashPay - (_TotalMoney - _TotalDiscountMoney - _NoSmallChange);
                rechargePay = rechargePay - changeValue;
                _IsSystemSetValue = true;
                txtRechargePay.Text = rechargePay.ToString("0.##");
                _IsSystemSetValue = false;
                // Negative recharge moves into owing and recharge is zeroed, mirroring the fold
                // from cash into owing in the recharge handler.
                if (rechargePay < 0)
                {
                    owingPay = owingPay + rechargePay;
                    rechargePay = rechargePay - rechargePay;
                    _IsSystemSetValue = true;
                    txtRechargePay.Text = rechargePay.ToString("0.##");
                    txtOwingPay.Text = owingPay.ToString("0.##");
                    _IsSystemSetValue = false;
                    // If owing goes negative too, cash absorbs the rest, so the typed cash value
                    // is reduced until the three amounts equal the net.
                    if (owingPay < 0)
                    {
                        cashPay = cashPay + owingPay;
                        owingPay = owingPay - owingPay;
                        _IsSystemSetValue = true;
                        txtCashPay.Text = cashPay.ToString("0.##");
                        txtOwingPay.Text = owingPay.ToString("0.##");
                        _IsSystemSetValue = false;
                    }
                }
            }
            else if (owingPay + rechargePay + cashPay < _TotalMoney - _TotalDiscountMoney - _NoSmallChange)
            {
                // A shortfall is filled by recharge. For example, net 100 with owing 0 and cash 40
                // gives recharge 60.
                rechargePay = _TotalMoney - _TotalDiscountMoney - _NoSmallChange - (owingPay + cashPay);
                _IsSystemSetValue = true;
                txtRechargePay.Text = rechargePay.ToString("0.##");
                _IsSystemSetValue = false;
            }
        }

        #endregion
    }
}
