/*
 * A member top-up dialog: it shows the member's name, takes an amount, a handling employee and a
 * note, and after confirmation sends one cash top-up through MemberBusiness, then prints a ticket
 * and notifies the rest of the client. Leaving the amount box loads any matching top-up promotions
 * into ActivityDataBox, and the box resizes the window through SetWindeowHeight. On success, when
 * online with promotions loaded, the promotions are executed against the new top-up id and an SMS
 * may be sent on a background thread; offline top-ups skip both. Escape and Enter are routed to
 * the cancel and OK handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.PrintCenter;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ViewModel;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.WindowsPOS.Client.OfflineUpload;

namespace OBTEDEX.WindowsPOS.Client.Member
{
    /// <summary>
    /// 会员充值
    /// </summary>
    public partial class FrmMemberRecharge : BaseForm
    {
        /// <summary>
        /// Window height without the promotion area, captured in Init after the Load-time layout;
        /// SetWindeowHeight adds the promotion area's current height to it.
        /// </summary>
        private int _DefaultWindowHeight;
        #region Contructor
        private FrmMemberRecharge()
        {
            InitializeComponent();

            this.txtAmount.OnTextChanged += txtAmount_TextChanged;
            // Init runs on Load, after the public constructor has set the member and the preset
            // amount, so auto mode sees those values.
            this.Load += Init;

            this.IsNeedReplace = true;
        }

        /// <summary>
        /// Set while the handler itself rewrites txtAmount.Text, so the nested TextChanged it
        /// raises returns at once instead of re-running the checks.
        /// </summary>
        private bool _IsSystemSetData = false;
        void txtAmount_TextChanged(object sender, EventArgs e)
        {
            if (_IsSystemSetData)
                return;
            // Rounding check: when the helper's rounding changes the value, the text is replaced
            // with the value formatted to at most two decimals, e.g. "12.3456" becomes "12.35".
            decimal firstResult = this.txtAmount.Text.ToDecimal();

            if (firstResult < 0)
            {
                _IsSystemSetData = true;
                this.txtAmount.Text = string.Empty;
                _IsSystemSetData = false;
            }

            decimal formatResult = ConvertHelper.RoundDecimal(firstResult);

            if (firstResult != formatResult)
            {
                _IsSystemSetData = true;
                this.txtAmount.Text = firstResult.ToString("0.##");
                _IsSystemSetData = false;
            }
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
            // Promotions are looked up only for a positive amount; zero, negative or unparsable
            // input leaves the previously loaded promotions in place.
            decimal rechargeMoney = this.txtAmount.Text.ToDecimal();

            if (rechargeMoney <= 0)
                return;

            this.ActivityDataBox.LoadActivity(PrtActivityType.Recharge, rechargeMoney);
        }

        private void SetWindeowHeight(int activityControlHeight)
        {
            // For example, a default height of 400 with a promotion area reporting 96 gives a
            // window height of 496.
            this.Height = _DefaultWindowHeight + activityControlHeight; 
        }

        private void Init(object sender, EventArgs e)
        {
            this.panelUserPassword.Visible = false;

            // If the employee query fails, the list starts empty and holds only the logged-in
            // user.
            var employees = LocalBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();

            List<EmployeeModel> employeeList = new List<EmployeeModel>();
            if (employees.type == ResultType.Success)
            {
                employeeList.AddRange(employees.resultdata);
            }

            // The logged-in employee is added when absent so that setting SelectedValue to their
            // id below always finds an item.
            if (!employeeList.Exists(T => T.emp_id == GlobalData.LoginMessage.EmployeeID))
            {
                employeeList.Add(new EmployeeModel() { emp_id = GlobalData.LoginMessage.EmployeeID, emp_name = GlobalData.LoginMessage.UserName });
            }

            // DisplayMember and ValueMember are set before DataSource so binding uses them from
            // the start.
            this.cmbSalesMan.DisplayMember = "emp_name";
            this.cmbSalesMan.ValueMember = "emp_id";
            this.cmbSalesMan.DataSource = employeeList;
            this.cmbSalesMan.SelectedValue = GlobalData.LoginMessage.EmployeeID;

            // Auto mode submits straight away, still passing through validation and the
            // confirmation prompt.
            if (this._IsAuto)
            {
                this.btnOK_Click(null, null);
            }

            // Measured before subscribing, so the first resize request from ActivityDataBox
            // already has a base height to add to.
            this._DefaultWindowHeight = this.Height - this.ActivityDataBox.Height;
            this.ActivityDataBox.SetMainWindowHeight += SetWindeowHeight;
        }

        private mb_member_infoEntity member;
        private bool _IsAuto = false;
        public FrmMemberRecharge(mb_member_infoEntity member, decimal rechargeMoney, bool isAuto)
            : this()
        {
            this.member = member;
            // A null member only blanks the name label; btnOK_Click still reads member_id from
            // this field.
            this.labmember_name.Text = member == null ? string.Empty : member.member_name;
            if (rechargeMoney > 0)
            {
                // A preset positive amount is shown and locked so the cashier cannot change it;
                // zero or less leaves the box empty and editable.
                this.txtAmount.Text = rechargeMoney.ToString("0.##");
                this.txtAmount.ReadOnly = true;
            }

            this._IsAuto = isAuto;
        }
        #endregion

        #region Event
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!this.DataCheck())
                return;

            // DataCheck has already shown the text parses to a positive decimal, so this value is
            // greater than zero.
            decimal rechargeMoney = this.txtAmount.Text.ToDecimal();

            if (this.Question("你正在为" + this.labmember_name.Text + "充值 [ " + rechargeMoney.ToString("0.##") + " ] 元") != DialogResult.OK)
                return;

            #region DataSourceCreate
            var rechargeEntity = new mb_rechargeEntity
            {
                member_id = this.member.member_id,
                recharge_deparment = GlobalData.LoginMessage.DepartmentID,
                recharge_org_id = GlobalData.LoginMessage.OrganizationID,
                recharge_amount = rechargeMoney,
                recharge_erase = 0.00m,
                recharge_explain = this.txtComment.Text,
                recharge_man = (this.cmbSalesMan.SelectedValue).ToLong(),
                posted_man = GlobalData.LoginMessage.UserID,
                user_shop_id = GlobalData.LoginMessage.ShopID
            };
            List<mb_recharge_accountEntity> rechargeAccountList = new List<mb_recharge_accountEntity>();
            // One account line pays the whole amount from the logged-in cash account, so
            // pay_amount equals recharge_amount.
            rechargeAccountList.Add(new mb_recharge_accountEntity
            {
                account_id = GlobalData.LoginMessage.cash_id,
                pay_method = 0,
                pay_amount = rechargeMoney
            });
            #endregion
            // Work inside this block reaches the UI only through CrossThreadCalls; printing,
            // messages and closing are all marshalled that way.
            this.Waiting(() =>
            {
                var returnMessage = MemberBusiness.Instance.MemberRecharge(rechargeEntity, rechargeAccountList, null);
                //操作完成打印
                if (returnMessage.type == ResultType.Success)
                {
                    AjaxResult<List<prt_activity_executeEntity>> excuteActivityMessage = null;
                    // Promotions run only for online top-ups that have at least one loaded
                    // promotion, and they need the recharge_id the server returned.
                    if (!returnMessage.IsOffLine && ActivityDataBox.ActivityData != null && ActivityDataBox.ActivityData.Any())
                    {
                        //赠送积分
                        excuteActivityMessage = ActivityBusiness.Instance.ExcuteActivity(rechargeEntity.recharge_man.ToLong(), GlobalData.LoginMessage.StockID,
                            returnMessage.resultdata.rechargeEntity.recharge_id,
                            rechargeEntity.member_id, rechargeEntity.recharge_deparment.ToLong(),
                            1,
                            rechargeEntity.recharge_amount,
                            ActivityDataBox.ActivityData
                            );
                    }


                    // The ticket is printed for every successful top-up, online or offline.
                    base.CrossThreadCalls(this, () =>
                    {
                        PrintHelper.Instance.PrintRechargeTicket(returnMessage.resultdata, false);
                    });

                    if (returnMessage.IsOffLine)
                    {
                        base.CrossThreadCalls(this, () =>
                        {
                            this.ShowAutoCloseMessage("离线充值成功！");
                        });
                    }
                    else
                    {
                        // SMS sending runs on a background thread so it does not hold up the
                        // success message, and it will not keep the process alive on exit.
                        Thread thread = new Thread(new ThreadStart(() =>
                        {
                            #region SMS
                            if (GlobalData.SmsSetting != null && GlobalData.SmsSetting.is_sms_recharge == 1)
                            {
                                SmsBusiness.Instance.Recharge(member, GlobalData.LoginMessage.ShopID,
                                    GlobalData.LoginMessage.ShopName,
                                    returnMessage.resultdata.rechargeEntity.recharge_amount,
                                    returnMessage.resultdata.memberValueChangeLog.remaining_value);
                            }
                            #endregion
                        }));
                        thread.IsBackground = true;
                        thread.Start();

                        base.CrossThreadCalls(this, () =>
                        {
                            // A failed promotion still counts as a successful top-up but shows a
                            // different message and skips reloading the member's cached data.
                            if (excuteActivityMessage != null && excuteActivityMessage.type != ResultType.Success)
                                this.ShowAutoCloseMessage("充值成功但充值赠送失败！");
                            else
                            {
                                this.ShowAutoCloseMessage("充值成功！");
                                BaseDataUpdate.Instance.ReloadMemberData(new List<long>() { member.member_id });
                            }
                            // Today's trade figures are refreshed on both online branches, whether
                            // or not the promotion step failed.
                            SystemNoticeEvent.NoticeUpdateTodayTradeDataEvent();
                        });
                    }
                    // Every successful top-up, offline ones included, announces the member change,
                    // returns to the previous form and sets DialogResult to OK.
                    base.CrossThreadCalls(this, () =>
                    {
                        SystemNoticeEvent.NoticeMemberChange(member.member_id);
                        SystemNoticeEvent.NoticeShowForm(base.PreviousForm);
                        this.DialogResult = DialogResult.OK;
                    });
                }
                else
                {
                    base.CrossThreadCalls(this, () =>
                    {
                        // The server's message is appended so the cashier sees why the top-up
                        // failed; the dialog stays open for a retry.
                        base.Warning("充值失败！" + returnMessage.message);
                    });
                }
            });
        }

        private bool DataCheck()
        {
            // Three checks in order: empty text, text that decimal.TryParse rejects, then zero or
            // negative values; each one warns and selects the box for re-entry.
            if (string.IsNullOrEmpty(this.txtAmount.Text.Trim()))
            {
                base.Warning("请填写充值金额");
                this.txtAmount.SelectAll();
                this.txtAmount.Focus();
                return false;
            }
            decimal tempAmount = 0.00m;
            // The stricter TryParse here decides validity; the ToDecimal calls elsewhere only read
            // the value.
            var isSuccess = decimal.TryParse(this.txtAmount.Text.Trim(), out tempAmount);
            if (!isSuccess)
            {
                base.Warning("请填写正确的充值金额！");
                this.txtAmount.SelectAll();
                this.txtAmount.Focus();
                return false;
            }
            if (tempAmount <= 0)
            {
                base.Warning("请填写正确的充值金额！");
                this.txtAmount.SelectAll();
                this.txtAmount.Focus();
                return false;
            }

            return true;
        }
        #endregion

        #region Window set
        /// <summary>
        /// 设置窗口扩展样式
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                                            //解决XP下Label透明背景刷新BUG，当设置系统为XP系统时
                if (IsXpOr2003)
                {
                    //窗体添加扩展样式：支持分层
                    //0x00080000 => WS_EX_LAYERED   ex样式的一个，指定这个，窗体才支持分层
                    cp.ExStyle |= 0x00080000;

                    //如果兼容XP，则设置窗体透明度值
                    this.Opacity = 1.00;
                }
                return cp;
            }
        }

        /// <summary>
        /// 获取操作系统是否为XP或者2003
        /// </summary>
        private bool IsXpOr2003
        {
            get
            {
                // Windows NT version 5.1 is XP and 5.2 is Server 2003; 5.0, Windows 2000, is
                // excluded by the Minor check.
                OperatingSystem osInfo = System.Environment.OSVersion;
                Version vs = osInfo.Version;
                if (osInfo.Platform == PlatformID.Win32NT)
                {
                    if (vs.Major == 5 && vs.Minor != 0)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
        }
        #endregion

        private void btnEsc_Click(object sender, EventArgs e)
        {
            // The older flow closes the dialog with Cancel; otherwise the previous form is asked
            // to show again and this form's DialogResult is left unset.
            if (Common.CommomData.IsOldVersion)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            else
            {
                SystemNoticeEvent.NoticeShowForm(this.PreviousForm);
            }
        }

        #region Key control
        /// <summary>
        /// Escape and Enter are handled here before the focused control sees them, so Enter submits
        /// even from the multi-line comment box; all other keys go to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool processed = true;
            switch (keyData)
            {
                case Keys.Escape:
                    this.btnEsc_Click(null, null);
                    break;
                case Keys.Enter:
                    this.btnOK_Click(null, null);
                    break;
                default:
                    processed = false;
                    break;
            }

            if (processed)
                return true;
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
