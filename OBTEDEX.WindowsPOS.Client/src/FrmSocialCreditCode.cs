/*
 * Edits the organisation's description record. On Load it fetches the record through
 * OrganizationBusiness and fills the fields; if nothing comes back, it shows the login's
 * organisation name. Save checks the credit code, the legal person and the optional phone, then
 * writes the fields onto the loaded record or onto a new one seeded from GlobalData.LoginMessage.
 * It sends the record to CreateOrUpdateOrgDescData. On success it keeps the returned record,
 * raises myEvent, and closes only when IsNeedClose is set.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client
{
    /// <summary>
    /// 统一社会信用代码：完善组织的信用代码、法人与联系人
    /// </summary>
    public partial class FrmSocialCreditCode : BaseForm
    {
        /// <summary>
        /// 保存成功后通知（主窗体刷新登录信息）
        /// </summary>
        public event Action myEvent;

        /// <summary>
        /// 保存成功后是否关闭窗体（启动时强制完善资料以对话框打开）
        /// </summary>
        public bool IsNeedClose { get; set; }

        /// <summary>
        /// Holds the record from the last load or successful save; when it is null, Save builds a
        /// new one.
        /// </summary>
        private SysOrgDescModel _orgDesc;

        public FrmSocialCreditCode()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmSocialCreditCode_Load);
        }

        private void FrmSocialCreditCode_Load(object sender, EventArgs e)
        {
            AjaxResult<SysOrgDescModel> result = OrganizationBusiness.Instance.GetOrgDescData();
            // A null result and a null resultdata both leave _orgDesc null and the other fields
            // empty.
            _orgDesc = result == null ? null : result.resultdata;
            if (_orgDesc != null)
            {
                txtOrgName.Text = _orgDesc.org_name;
                txtCreditCode.Text = _orgDesc.org_credit_code;
                txtLegalPerson.Text = _orgDesc.org_legal_person;
                txtLinkMan.Text = _orgDesc.link_man_name;
                txtLinkTel.Text = _orgDesc.link_man_tel;
                txtAddress.Text = _orgDesc.org_address_full;
            }
            else
            {
                txtOrgName.Text = GlobalData.LoginMessage.OrganizationName;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Upper-casing before the pattern check lets lower-case input pass, and the upper-case
            // form is what gets stored.
            string creditCode = txtCreditCode.Text.Trim().ToUpper();
            #region 参数验证
            if (string.IsNullOrEmpty(creditCode))
            {
                Warning("请输入统一社会信用代码！");
                txtCreditCode.Focus();
                return;
            }
            //18位：登记管理部门代码、机构类别代码、行政区划码、组织机构代码、校验码
            if (!Regex.IsMatch(creditCode, @"^[0-9A-HJ-NPQRTUWXY]{2}\d{6}[0-9A-HJ-NPQRTUWXY]{10}$"))
            {
                // Reached when the pattern fails. It needs exactly 18 characters: two from digits
                // and upper-case letters other than I, O, S, V and Z, then six digits, then ten
                // from the same set. The check character is not verified.
                Warning("统一社会信用代码为18位数字或大写字母，请检查！");
                txtCreditCode.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtLegalPerson.Text.Trim()))
            {
                Warning("请输入法人姓名！");
                txtLegalPerson.Focus();
                return;
            }
            // The phone is optional and is checked with ValidateUtil.IsPhone only when it is not
            // blank.
            if (!string.IsNullOrEmpty(txtLinkTel.Text.Trim()) && !ValidateUtil.IsPhone(txtLinkTel.Text.Trim()))
            {
                Warning("联系电话格式不正确！");
                txtLinkTel.Focus();
                return;
            }
            #endregion

            // Reusing _orgDesc keeps its other fields and overwrites only the six edited ones. A
            // new record takes the org id, and the province, city and district from the login as
            // its province_id, city_id and county_id.
            SysOrgDescModel model = _orgDesc ?? new SysOrgDescModel
            {
                org_id = GlobalData.LoginMessage.OrganizationID,
                province_id = GlobalData.LoginMessage.province,
                city_id = GlobalData.LoginMessage.city,
                county_id = GlobalData.LoginMessage.district
            };
            // txtOrgName is read-only, so this writes back the loaded name or the login name.
            model.org_name = txtOrgName.Text.Trim();
            model.org_credit_code = creditCode;
            model.org_legal_person = txtLegalPerson.Text.Trim();
            model.link_man_name = txtLinkMan.Text.Trim();
            model.link_man_tel = txtLinkTel.Text.Trim();
            model.org_address_full = txtAddress.Text.Trim();

            AjaxResult<SysOrgDescModel> result = OrganizationBusiness.Instance.CreateOrUpdateOrgDescData(model);
            // Any type other than success counts as a failure, and the server message is shown
            // when it has one.
            if (result == null || result.type != ResultType.success)
            {
                Warning(result == null || string.IsNullOrEmpty(result.message) ? "保存失败！" : result.message);
                return;
            }
            // Falls back to the model that was sent, so the next save reuses this record instead
            // of building a new one.
            _orgDesc = result.resultdata ?? model;
            ShowAutoCloseMessage("保存成功！");
            if (myEvent != null)
            {
                myEvent();
            }
            // Without IsNeedClose the form stays open after saving.
            if (IsNeedClose)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving or raising myEvent.
            this.Close();
        }
    }
}
