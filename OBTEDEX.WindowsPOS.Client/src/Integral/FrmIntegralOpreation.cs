/*
 * A point-exchange dialog: the constructor shows the goods count and total value passed in and
 * fills the handler list, then btnOK_Click validates the typed points and the chosen handler and
 * calls MemberIntegralBusiness.ExchangeMbIntegral. On success it sets DialogResult to OK, can send
 * an SMS to the member, shows a message and raises the goods-update notice. On failure it shows
 * the service message. Enter and Escape are routed through ProcessCmdKey to the same handlers as
 * the buttons, and txtIntegralExchang_KeyUp normalizes the typed text after each key release.
 */
#region 命名空间
using System;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

#endregion

namespace OBTEDEX.WindowsPOS.Client.Integral
{
    public partial class FrmIntegralOpreation : BaseForm
    {
         #region 成员变量

        /// <summary>
        /// Shop and department come from the login session in the public constructor and are passed
        /// unchanged into the exchange call.
        /// </summary>
        long _shopID = 0;
       

        string _card_no = string.Empty;
        List<mb_integral_detailEntity> _mb_integral_detailEntity;

        mb_member_infoEntity _memberInfo;

        long _departmentID = 0;

        #endregion

        #region 构造函数
        /// <summary>
        /// Parameterless constructor only builds the controls; the public constructor chains to it
        /// so the controls exist before their text and data source are set.
        /// </summary>
        private FrmIntegralOpreation()
        {
            InitializeComponent();
        }

        /// <summary>
        ///积分兑换
        /// </summary>
        /// <param name="goodsNum"></param>
        /// <param name="price"></param>
        /// <param name="card_no"></param>
        /// <param name="mb_integral_detailEntity"></param>
        /// <param name="memberInfo"></param>
        public FrmIntegralOpreation(decimal goodsNum, decimal price, string card_no, List<mb_integral_detailEntity> mb_integral_detailEntity, mb_member_infoEntity memberInfo)
            : this()
       {
           _shopID = GlobalData.LoginMessage.ShopID;
           this.num.Text = goodsNum.ToString();
           this.price.Text = price.ToString("0.00");
           _memberInfo = memberInfo;
           _card_no = card_no;
           _mb_integral_detailEntity = mb_integral_detailEntity;
           _departmentID = GlobalData.LoginMessage.DepartmentID;
    
	       //经手人
            var employeeInfoListResult = LocalBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();
            // If loading employees fails, the list stays empty and only the logged-in user is
            // added below, so the combo still has one entry.
            List<EmployeeModel> listSource = new List<EmployeeModel>();
	        if (employeeInfoListResult.type == ResultType.Success)
	        {
	            listSource.AddRange(employeeInfoListResult.resultdata);
	        }
	        // The logged-in employee is appended when missing so that setting SelectedValue to
	        // that ID always finds a matching item.
	        if (!listSource.Exists(T => T.emp_id == GlobalData.LoginMessage.EmployeeID))
	        {
	            listSource.Add(new EmployeeModel() {emp_id = GlobalData.LoginMessage.EmployeeID,emp_name = GlobalData.LoginMessage.UserName });
	        }
            // DisplayMember and ValueMember are set before DataSource, so binding uses emp_name
            // for text and emp_id for SelectedValue.
            cmbSalesMan.DisplayMember = "emp_name";
            cmbSalesMan.ValueMember = "emp_id";
            cmbSalesMan.DataSource = listSource;
            cmbSalesMan.SelectedValue = GlobalData.LoginMessage.EmployeeID;

        }

       #endregion

        #region 事件
       private async void btnOK_Click(object sender, EventArgs e)
        {
            //取出商品总金额，积分
            string integral = this.txtIntegralExchang.Text.Trim();
            // Read before validation because the handler ID is checked right after the
            // empty-points check.
            long handlers = cmbSalesMan.SelectedValue.ToLong();

            if (string.IsNullOrEmpty(integral))
            {
                Warning("积分不能为空！");
                this.txtIntegralExchang.Focus();
                return;
            }
            if (handlers < 0)
            {
                Warning("经手人不能为空！");
                this.txtIntegralExchang.Focus();
                return;
            }

            // Passing this check is what later makes decimal.Parse and int.Parse on the same text
            // succeed.
            if (!ValidateUtil.IsValidInt(integral))
            {
                Warning("请输入大于0的整数！");
                this.txtIntegralExchang.Text = "";
                this.txtIntegralExchang.Focus();
                return;
            }
   

            mb_integralEntity _mb_integralEntity = new mb_integralEntity();

            _mb_integralEntity.integral_settlement = GlobalData.LoginMessage.DepartmentID;


            // Points go to the service as a decimal; the member, the detail list, shop, handler,
            // department and the settlement entity are the only non-null extra arguments.
            AjaxResult<ExchangeMbIntegralStatusParam> message = MemberIntegralBusiness.Instance.ExchangeMbIntegral(decimal.Parse(integral), _memberInfo.member_id, _mb_integral_detailEntity, _shopID, handlers, null, _mb_integralEntity,
null, null, null, null, _departmentID);
            
            if (message.type == ResultType.Success)
            {
                this.DialogResult = DialogResult.OK;
                // integral_value is taken as a whole number: 380.0 (a decimal carrying a scale, as
                // the service returns it) gives 380.
                int totalIntegral = decimal.ToInt32(message.resultdata.mb_cardEntity.integral_value);//总积分
                int integralPay = int.Parse(integral);//积分抵扣值
                // The SMS is sent only when SMS settings are loaded and exchange messages are
                // switched on (is_sms_exchange == 1); it carries the points spent and the card's
                // new total.
                if (GlobalData.SmsSetting != null && GlobalData.SmsSetting.is_sms_exchange == 1)
                {
                   var smsResult = await  SmsBusiness.Instance.ExchangeAsyn(_memberInfo, _shopID, GlobalData.LoginMessage.ShopName, integralPay, totalIntegral);
               }
                ShowAutoCloseMessage("兑换成功！");
                // Raised after the success message so other views can reload goods data.
                SystemNoticeEvent.NoticeGoodsUpdate();
 
 
            }
            else
            {
                Warning(message.message);
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void txtBrandName_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds an extended window-style bit to every window created for this form.
                cp.ExStyle |= 0x02000000;

                // The second bit and the Opacity assignment apply only when IsXpOr2003 is true.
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
                // True only for NT-platform version 5.x with a nonzero minor: 5.1 or 5.2 gives
                // true, 5.0 or 6.1 gives false.
                OperatingSystem os = Environment.OSVersion;
                Version v = os.Version;
                if (os.Platform == PlatformID.Win32NT)
                    if (v.Major == 5 && v.Minor != 0)
                        return true;
                    else
                        return false;
                else
                    return false;
            }
        }

        private void txtIntegralExchang_KeyUp(object sender, KeyEventArgs e)
        {
            string integral = this.txtIntegralExchang.Text.Trim();
            if (string.IsNullOrEmpty(integral))
            {
                Warning("积分不能为空！");
                this.txtIntegralExchang.Focus();
                return;
            }

            decimal parsedIntegral;
            // Text that parses as a decimal is replaced by its decimal string: "007" becomes "7",
            // while "12.0" stays "12.0" because the decimal keeps its scale.
            if (decimal.TryParse(integral, out parsedIntegral))
            {
                integral = parsedIntegral.ToString();
            }

            if (!ValidateUtil.IsValidInt(integral))
            {
                Warning("请输入大于0的整数！");
                this.txtIntegralExchang.Text = "";
                this.txtIntegralExchang.Focus();
                return;
            }
            else
            {
                // Rewrites the box with the int form of the accepted text, so leading zeros are
                // dropped from what the user sees.
                int n=int.Parse(integral);
                this.txtIntegralExchang.Text = n.ToString();
            }


         }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape and Enter are consumed here and never reach the focused control; every other
            // key goes to the base handling.
            bool isProcess = true;
            switch (keyData)
            {
                case Keys.Escape://esc
                     btnCancel_Click(null, null);
                    break;
                 
                case Keys.Enter:

                     // Called with null sender and args; btnOK_Click reads only the controls, so
                     // they are not needed.
                     btnOK_Click(null, null);
                    break;
                 default:
                    isProcess = false;
                    break;
            }
            if (isProcess)
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
