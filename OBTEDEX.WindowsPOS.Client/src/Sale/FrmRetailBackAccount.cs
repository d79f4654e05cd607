/*
 * Settles a retail return. The constructor works out the refund due from the return lines, the
 * whole-bill discount rate and the rounding-off amount. Load fills the handler list and, for a
 * member, shows balances and pre-fills the stored-value refund from the original bill's member
 * payments. Edits to that box are clamped, and the remainder is shown as cash. On confirm the form
 * checks the bound accounts, saves the return with one account row per positive refund method,
 * refetches the saved bill to print, may send an SMS, raises change notices and sets DialogResult
 * to OK; any failure returns early with the window still open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.PrintCenter;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.Client.Sale
{
    /// <summary>
    /// 零售退货结算。应退金额 = 折前金额 − 商品折扣 − 整单折扣 − 抹零；会员可退回储值，其余退现金。
    /// 退货单保存成功并打印后 DialogResult 为 OK。
    /// </summary>
    public partial class FrmRetailBackAccount : BaseForm
    {
        #region 变量
        /// <summary>
        /// Null means a walk-in customer: the stored-value controls stay hidden and btnOK_Click
        /// treats the stored-value refund as 0.
        /// </summary>
        private mb_member_infoEntity _MemberInfo;
        /// <summary>
        /// May be null even for a member, in which case balance and debt are displayed as "0".
        /// </summary>
        private mb_cardEntity _MemberCardInfo;
        /// <summary>
        /// Never null once the public constructor has run.
        /// </summary>
        private List<RetailBackDetailEntity> _retailBackDetail;
        /// <summary>
        /// 整单折扣率（100 为不打折）
        /// </summary>
        private decimal _wholeDiscountRate;
        /// <summary>
        /// 抹零
        /// </summary>
        private decimal _noSmallChange;
        /// <summary>
        /// 原零售单ID（无单退货为 0）
        /// </summary>
        private long _retailBillID;
        /// <summary>
        /// 还欠款金额
        /// </summary>
        private decimal _repayment;
        /// <summary>
        /// 商品折扣额 + 整单折扣额
        /// </summary>
        private decimal _discountAmount;
        /// <summary>
        /// 应退金额
        /// </summary>
        private decimal _backAmount;
        /// <summary>
        /// Raised only while SetPayValue writes into the text boxes, so txtStorePay_TextChanged
        /// does not re-enter and recompute from its own output.
        /// </summary>
        private bool _IsSystemSetValue = false;
        #endregion

        /// <summary>
        /// Used only through this() chaining, so controls exist before the public constructor
        /// writes label text.
        /// </summary>
        private FrmRetailBackAccount()
        {
            InitializeComponent();
            // Load fires when the form is shown, after the public constructor has set the fields
            // that the handler reads.
            this.Load += new EventHandler(FrmRetailBackAccount_Load);
        }

        /// <summary>
        /// 退货结算
        /// </summary>
        /// <param name="memberInfo">会员信息（零售客户为 null）</param>
        /// <param name="memberCardInfo">会员卡信息</param>
        /// <param name="retailBackDetail">退货明细</param>
        /// <param name="wholeDiscountRate">整单折扣率</param>
        /// <param name="noSmallChange">抹零</param>
        /// <param name="retailBillID">原零售单ID</param>
        /// <param name="repayment">还欠款金额</param>
        public FrmRetailBackAccount(mb_member_infoEntity memberInfo, mb_cardEntity memberCardInfo, List<RetailBackDetailEntity> retailBackDetail,
            decimal wholeDiscountRate, decimal noSmallChange, long retailBillID, decimal repayment)
            : this()
        {
            _MemberInfo = memberInfo;
            _MemberCardInfo = memberCardInfo;
            // A null list becomes empty, so the sums give 0 and btnOK_Click stops with the
            // enter-goods message.
            _retailBackDetail = retailBackDetail ?? new List<RetailBackDetailEntity>();
            _wholeDiscountRate = wholeDiscountRate;
            _noSmallChange = noSmallChange;
            _retailBillID = retailBillID;
            _repayment = repayment;

            // 与退货界面 CalculationTotal 相同的算法
            decimal totalAmount = _retailBackDetail.Sum(T => T.back_amount);
            decimal totalDiscount = _retailBackDetail.Sum(T => T.discount_amount);
            // Example: lines total 200 with 20 item discount and rate 90 gives (200-20)*90/100 =
            // 162 after ConvertHelper.RoundDecimal, so the whole-bill discount is 180-162 = 18.
            decimal wholeDiscount = totalAmount - totalDiscount - ConvertHelper.RoundDecimal((totalAmount - totalDiscount) * _wholeDiscountRate / 100.0M);
            _discountAmount = totalDiscount + wholeDiscount;
            // Continuing the example with a rounding-off of 2: discount 20+18 = 38, refund
            // 200-38-2 = 160.
            _backAmount = totalAmount - _discountAmount - _noSmallChange;
            // The discount shown here adds the rounding-off in (40 in the example); "0.##" drops
            // trailing zeros.
            lblCostDiscount.Text = string.Format("折前金额：¥ {0}    优惠：¥ {1}", totalAmount.ToString("0.##"), (_discountAmount + _noSmallChange).ToString("0.##"));
            lblBackAmount.Text = string.Format("应退：¥ {0}", _backAmount.ToString("0.##"));
        }

        private void FrmRetailBackAccount_Load(object sender, EventArgs e)
        {
            //绑定经手人
            var ajaxRetResult = LocalBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();
            // Stays empty when the employee query fails, so the combo still binds without
            // throwing.
            var listEmp = new List<EmployeeModel>();
            if (ajaxRetResult != null && ajaxRetResult.type == ResultType.Success && ajaxRetResult.resultdata != null)
            {
                listEmp.AddRange(ajaxRetResult.resultdata);
            }
            cmbSalesMan.DisplayMember = "emp_name";
            cmbSalesMan.ValueMember = "emp_id";
            cmbSalesMan.DataSource = listEmp;
            // Preselects the logged-in employee as handler.
            cmbSalesMan.SelectedValue = GlobalData.LoginMessage.EmployeeID;

            // Only members may receive a stored-value refund.
            lblStorePay.Visible = txtStorePay.Visible = _MemberInfo != null;
            lblMemberMessage.Visible = _MemberInfo != null;
            decimal storePay = 0;
            if (_MemberInfo != null)
            {
                lblMemberMessage.Text = string.Format("会员：{0}  账户余额：¥ {1}  欠款金额：¥ {2}", _MemberInfo.member_name,
                    _MemberCardInfo == null ? "0" : _MemberCardInfo.remaining_value.ToString("0.##"),
                    _MemberCardInfo == null ? "0" : _MemberCardInfo.owing_value.ToString("0.##"));
                // 按原单退货时，原单用储值支付的部分默认退回储值
                if (_retailBillID > 0)
                {
                    var retailBill = RetailBusiness.Instance.RetailBillDataGet(_retailBillID, true);
                    if (retailBill != null && retailBill.type == ResultType.Success && retailBill.resultdata != null && retailBill.resultdata.listRetailAccount != null)
                    {
                        // Sums the original bill's Member-method payments and caps them at the
                        // refund: 300 paid from stored value against a 160 refund pre-fills 160.
                        storePay = Math.Min(_backAmount, retailBill.resultdata.listRetailAccount.Where(T => T.pay_method == (int)PayMethod.Member).Sum(T => T.pay_amount));
                    }
                }
            }
            lblRepayment.Visible = _repayment > 0;
            // Non-members, no-bill returns and failed lookups arrive here with 0, so the whole
            // refund starts as cash.
            SetPayValue(storePay);
        }

        /// <summary>
        /// 储值退款改变后，剩余部分退现金
        /// </summary>
        private void txtStorePay_TextChanged(object sender, EventArgs e)
        {
            // Ignores changes written by SetPayValue itself.
            if (_IsSystemSetValue) return;
            decimal storePay = ConvertHelper.RoundDecimal(txtStorePay.Text.ToDecimal());
            // 负数按 0，超过应退按应退
            if (storePay < 0) storePay = 0;
            // Example: refund 160 and 200 typed gives 160, and SetPayValue rewrites the box to
            // "160" with cash 0.
            if (storePay > _backAmount) storePay = _backAmount;
            SetPayValue(storePay);
        }

        private void SetPayValue(decimal storePay)
        {
            _IsSystemSetValue = true;
            // Rewrites the box only when its parsed value differs from the clamped one, so
            // in-range typing keeps the user's text.
            if (txtStorePay.Text.ToDecimal() != storePay) txtStorePay.Text = storePay.ToString("0.##");
            txtCashPay.Text = (_backAmount - storePay).ToString("0.##");
            _IsSystemSetValue = false;
            // Label only; net cash is refund minus stored value minus repayment, e.g. 160-60-30 =
            // 70.
            lblRepayment.Text = string.Format("还欠款：¥ {0}    实退现金：¥ {1}", _repayment.ToString("0.##"), (_backAmount - storePay - _repayment).ToString("0.##"));
        }

        /// <summary>
        /// 确定退货
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (_retailBackDetail.Count == 0)
            {
                ShowAutoCloseMessage("请先录入商品！");
                return;
            }
            // Non-members always refund 0 to stored value, whatever the hidden box holds.
            decimal storePay = _MemberInfo == null ? 0 : txtStorePay.Text.ToDecimal();
            decimal cashPay = _backAmount - storePay;
            // A cash account is required only when some of the refund is paid in cash.
            if (cashPay > 0 && GlobalData.LoginMessage.cash_id <= 0)
            {
                ShowAutoCloseMessage("尚未绑定现金账户！");
                return;
            }
            if (storePay > 0 && GlobalData.LoginMessage.member_pay_id <= 0)
            {
                ShowAutoCloseMessage("尚未绑定会员支付账户！");
                return;
            }

            // discount excludes the rounding-off, which is sent separately as erase; real_pay
            // carries the net refund.
            RetailBackEntity retailBack = new RetailBackEntity
            {
                retail_bill_id = _retailBillID,
                bill_date = GlobalData.SystemDataNow.ToTimestamp(),
                org_id = GlobalData.LoginMessage.OrganizationID,
                shop_id = GlobalData.LoginMessage.ShopID,
                department_id = GlobalData.LoginMessage.DepartmentID,
                stock_id = GlobalData.LoginMessage.StockID,
                member_id = _MemberInfo == null ? 0 : _MemberInfo.member_id,
                salesman = cmbSalesMan.SelectedValue.ToLong(),
                accout_id = GlobalData.LoginMessage.cash_id,
                discount_rate = _wholeDiscountRate,
                discount = _discountAmount,
                erase = _noSmallChange,
                real_pay = _backAmount,
                explain = txtComment.Text.Trim()
            };

            // 只记金额大于零的退款方式
            List<RetailBackAccountEntity> listAccount = new List<RetailBackAccountEntity>();
            // Zero amounts get no row, so an all-cash or all-stored-value refund produces a single
            // account row.
            if (storePay > 0)
            {
                listAccount.Add(new RetailBackAccountEntity
                {
                    account_id = GlobalData.LoginMessage.member_pay_id,
                    org_id = GlobalData.LoginMessage.OrganizationID,
                    pay_method = (int)PayMethod.Member,
                    pay_amount = storePay
                });
            }
            if (cashPay > 0)
            {
                listAccount.Add(new RetailBackAccountEntity
                {
                    account_id = GlobalData.LoginMessage.cash_id,
                    org_id = GlobalData.LoginMessage.OrganizationID,
                    pay_method = (int)PayMethod.Cash,
                    pay_amount = cashPay
                });
            }

            AjaxResult<SavaRetailBackBillCheckParam> ajaxRetResult;
            try
            {
                // The repayment goes to the save call as its own argument rather than as an
                // account row.
                ajaxRetResult = RetailBackBusiness.Instance.SavaRetailBackBillCheck(retailBack, _retailBackDetail, listAccount, _repayment, null);
            }
            catch (Exception ex)
            {
                // 退货只走线上，网络异常时窗口保持打开以便重试
                LogFactory.GetLogger(GetType()).Error(ex);
                ShowAutoCloseMessage("退货异常，请重试");
                return;
            }
            if (ajaxRetResult == null || ajaxRetResult.type != ResultType.Success)
            {
                // Shows the server's message when there is a response, otherwise a generic retry
                // prompt.
                Warning(ajaxRetResult == null ? "退货失败，请重试" : ajaxRetResult.message);
                return;
            }

            // 按新单号重新取回退货单，打印服务器上的数据
            var retailBackBillData = RetailBackBusiness.Instance.SaRetailBackBillGet(ajaxRetResult.resultdata.retailBack.retail_back_id);
            // If the refetch fails, nothing is printed and no SMS is sent, but the return is still
            // reported as successful below.
            if (retailBackBillData != null && retailBackBillData.type == ResultType.Success && retailBackBillData.resultdata != null)
            {
                this.CrossThreadCalls(this, () =>
                {
                    PrintHelper.Instance.PrintRetailBackTicket(retailBackBillData.resultdata, false);
                });
                // 会员退货且储值有变动时发退货短信
                if (_MemberInfo != null && retailBackBillData.resultdata.memberValueChangeLog != null
                    && GlobalData.SmsSetting != null && GlobalData.SmsSetting.is_sms_return_goods == 1)
                {
                    // Copies values into locals so the background thread does not read form fields
                    // after the dialog closes.
                    var memberInfo = _MemberInfo;
                    decimal remainingValue = retailBackBillData.resultdata.memberValueChangeLog.remaining_value;
                    var thread = new System.Threading.Thread(() =>
                    {
                        SmsBusiness.Instance.ReturnGoods(memberInfo, GlobalData.LoginMessage.ShopID, GlobalData.LoginMessage.ShopName, cashPay, storePay, remainingValue);
                    });
                    // A background thread keeps the UI responsive while the SMS is sent and does
                    // not keep the process alive on exit.
                    thread.IsBackground = true;
                    thread.Start();
                }
            }
            if (_MemberInfo != null)
            {
                SystemNoticeEvent.NoticeMemberChange(_MemberInfo.member_id);
            }
            ShowAutoCloseMessage("退货成功！");
            // A failed trade-data refresh is only logged so that the dialog still closes with OK.
            try
            {
                SystemNoticeEvent.NoticeUpdateTodayTradeDataEvent();
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
            }
            // Setting DialogResult ends a modal ShowDialog; the goods notice is raised afterwards.
            DialogResult = DialogResult.OK;
            SystemNoticeEvent.NoticeGoodsUpdate();
        }

        private void btnEsc_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Enter and Escape are caught at form level before any control sees them, so Enter in the
        /// multiline comment box confirms instead of inserting a newline; modified keys such as
        /// Shift+Enter fall through.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Enter:
                    // The handlers ignore their arguments, so null is passed.
                    btnOK_Click(null, null);
                    return true;
                case Keys.Escape:
                    btnEsc_Click(null, null);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
