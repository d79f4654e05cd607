/*
 * Records a partial debt repayment for one member in a modal dialog. The public constructor stores
 * the member id, name and current debt, and Load fills the handler list and shows the name and
 * debt. Each key release in the amount box rechecks the input and previews the debt left after
 * paying. The OK button runs the same checks, requires a handler and submits the repayment through
 * the repayment business layer, closing with OK only on success; Cancel closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.BaseControls.Forms;

namespace OBTEDEX.WindowsPOS.Client.Member
{
    public partial class FrmMemberPartRepayment : BaseForm
    {
        
        
        /// <summary>
        /// Only builds the controls; callers use the three-argument constructor so the member
        /// fields are set before Load reads them.
        /// </summary>
        private FrmMemberPartRepayment()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chains to this() so InitializeComponent runs first, then stores the values; _memberOwing
        /// is the ceiling both validators compare against.
        /// </summary>
        public FrmMemberPartRepayment(long memberID, string memberName, decimal memberOwing)
            : this()
        {
            _memberID = memberID;
            _memberName = memberName;
            _memberOwing = memberOwing;
        }
        private void FrmMemberPartRepayment_Load(object sender, EventArgs e)
        {
            var computeCost = LocalBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();
            List<EmployeeModel> modeItem = new List<EmployeeModel>();
            // A placeholder employee with id 0 and an empty name goes first, so the list still has
            // an entry when the employee query fails; leaving it selected makes the handler check
            // in btnOK_Click refuse to submit.
            EmployeeModel mode = new EmployeeModel() { emp_id = 0, emp_name = "" };
            modeItem.Add(mode);
            if (computeCost.type == ResultType.Success)
            {
                modeItem.AddRange(computeCost.resultdata);
            }



            cmbSalesMan.DisplayMember = "emp_name"; //显示的值
            cmbSalesMan.ValueMember = "emp_id"; //对应数据表的id
            cmbSalesMan.DataSource = modeItem;
            // Preselects the logged-in employee as the default handler.
            cmbSalesMan.SelectedValue = GlobalData.LoginMessage.EmployeeID;


            labMebName.Text = _memberName;//会员名称
            // Shows the raw decimal, e.g. 120.5元, while the remaining-debt preview is formatted to
            // two decimals.
            labRedone.Text = _memberOwing + "元"; //欠款金额
           
        }
        private void btnOK_Click(object sender, EventArgs e)
        {

            string moneyRepayment = txtRepaymentMoney.Text.Trim();//本次还款金额
            // Checks run in a fixed order: non-positive value, then number format, then the upper
            // bound; any failure shows a message and returns before anything is submitted.
            if (moneyRepayment.ToDecimal() <= 0)
            {
                //小于或等于0
                base.ShowAutoCloseMessage("请输入正确的还款金额！");
                return;
            }
            else
            {
                if (string.IsNullOrEmpty(moneyRepayment))
                {
                    base.ShowAutoCloseMessage("还款金额为空，请输入！");
                    return;
                }
                // When the whole text fails the number check, one decimal point is allowed:
                // "12.50" splits into "12" and "50", which are both checked; "12." leaves an empty
                // fraction, which is accepted; "1.2.3" gives three parts and is rejected.
                if (!ValidateUtil.IsNumber(moneyRepayment))
                {
                    if (txtRepaymentMoney.Text.Contains("."))
                    {
                        var twoMoneyRepayment = moneyRepayment.Split('.');
                        if (twoMoneyRepayment.Length > 2)
                        {
                            base.ShowAutoCloseMessage("请输入正确的还款金额！");
                            return;
                        }
                        if (!ValidateUtil.IsNumber(twoMoneyRepayment[0]))
                        {
                            base.ShowAutoCloseMessage("请输入正确的还款金额！");
                            return;
                        }
                        if (!string.IsNullOrEmpty(twoMoneyRepayment[1]))
                        {
                            if (!ValidateUtil.IsNumber(twoMoneyRepayment[1]))
                            {
                                base.ShowAutoCloseMessage("请输入正确的还款金额！");
                                return;
                            }
                        }

                    }
                    else
                    {
                        base.ShowAutoCloseMessage("请输入正确的还款金额！");
                        return;
                    }
                }
                // Paying exactly the full debt passes; with a debt of 100, an input of 100.01 is
                // refused.
                if (_memberOwing < moneyRepayment.ToDecimal())
                {
                    base.ShowAutoCloseMessage("还款金额不能大于欠款金额，请重新输入！");
                    return;
                }
            }
            // The amount sent is parsed again from the untrimmed text.
            decimal money = txtRepaymentMoney.Text.ToDecimal();

            // Catches the placeholder handler with id 0.
            if (cmbSalesMan.SelectedValue.ToLong() <= 0)
            {
                base.ShowAutoCloseMessage("请选择经手人！");
                return;
            }
            // Sends the member, the amount, the shop and department of the logged-in session, the
            // chosen handler and the remark.
            AjaxResult<bool> partPepaymentResult = MemberRepaymentBusiness.Instance.MemberPartRepayment(_memberID, money, GlobalData.LoginMessage.ShopID, GlobalData.LoginMessage.DepartmentID, cmbSalesMan.SelectedValue.ToLong(), txtRemark.Text.ToString());
            if (partPepaymentResult.type != ResultType.Success)
            {
                // On failure the returned message is shown and the dialog stays open so the
                // operator can correct the input and retry.
                Warning(partPepaymentResult.message);
                return;
            }
            base.ShowAutoCloseMessage("会员还款成功！");
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelConfirm_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Repeats the validation in btnOK_Click on every key release, so messages can appear while
        /// a number is still being typed.
        /// </summary>
        private void txtRepaymentMoney_KeyUp(object sender, KeyEventArgs e)
        {
            string moneyRepayment = txtRepaymentMoney.Text.Trim();//本次还款金额
            if (moneyRepayment.ToDecimal() <= 0)
            {
                //小于或等于0
                base.ShowAutoCloseMessage("请输入正确的还款金额！");
                return;
            }
            else
            {
                if (string.IsNullOrEmpty(moneyRepayment))
                {
                    base.ShowAutoCloseMessage("还款金额为空，请输入！");
                    return;
                }
                if (!ValidateUtil.IsNumber(moneyRepayment))
                {
                    if (txtRepaymentMoney.Text.Contains("."))
                    {
                        var twoMoneyRepayment = moneyRepayment.Split('.');
                        if (twoMoneyRepayment.Length > 2)
                        {
                            base.ShowAutoCloseMessage("请输入正确的还款金额！");
                            return;
                        }
                        if (!ValidateUtil.IsNumber(twoMoneyRepayment[0]))
                        {
                            base.ShowAutoCloseMessage("请输入正确的还款金额！");
                            return;
                        }
                        if (!string.IsNullOrEmpty(twoMoneyRepayment[1]))
                        {
                            if (!ValidateUtil.IsNumber(twoMoneyRepayment[1]))
                            {
                                base.ShowAutoCloseMessage("请输入正确的还款金额！");
                                return;
                            }
                        }

                    }
                    else
                    {
                        base.ShowAutoCloseMessage("请输入正确的还款金额！");
                        return;
                    }
                }
                if (_memberOwing < moneyRepayment.ToDecimal())
                {
                    base.ShowAutoCloseMessage("还款金额不能大于欠款金额，请重新输入！");
                    return;
                }
                else
                {
                    // Example: with a debt of 100 and an input of 30.5, this shows 69.50元; after
                    // any failed check the label keeps the last valid preview.
                    labAmountsOwedMoney.Text = (_memberOwing - txtRepaymentMoney.Text.ToDecimal()).ToString("0.00") + "元";
                }
            }
        }
    }
}
