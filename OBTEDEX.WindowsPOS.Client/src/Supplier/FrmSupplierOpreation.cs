/*
 * Creates or edits one supplier record. The public constructor binds the category list and fills
 * the fields from a passed entity and a mode flag. The OK handler validates the fields, copies
 * them into the held entity and sends it to SupplierBusiness as an add or an edit. On success it
 * reloads the cached supplier data, then either closes with DialogResult.OK (pop-up or old-version
 * mode, exposing the returned entity through SupplierData) or raises notices and returns to
 * PreviousForm. Cancel and the Escape key take the same two routes without saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ServiceProcess;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.Util.Log;

namespace OBTEDEX.WindowsPOS.Client.Supplier
{
    public partial class FrmSupplierOpreation : BaseForm
    {
        #region 成员变量
        /// <summary>
        /// 供应商分类数据列表
        /// </summary>
        private IEnumerable<base_supplier_categoryEntity> _supplierCategoryList;
        /// <summary>
        /// 供应商信息
        /// </summary>
        public base_supplierEntity SupplierData {
            // After a successful save in pop-up or old-version mode this is the BaseSupplier
            // returned by the business call; otherwise it is the entity set up in the constructor.
            get { return _supplier; }            
        }

        /// <summary>
        /// 供应商信息
        /// </summary>
        private base_supplierEntity _supplier = new base_supplierEntity();
        /// <summary>
        /// Sent with the supplier on each save; only linkman_name is filled here, and the same
        /// instance is reused if OK is pressed more than once.
        /// </summary>
        private base_supplier_linkmanEntity _supplierLinkman = new base_supplier_linkmanEntity();

        /// <summary>
        /// 0是新增1是编辑
        /// </summary>
        private int _type;
        #endregion

        #region 构造函数

        /// <summary>
        /// Private so callers must use the public constructor, which sets the mode and the data.
        /// </summary>
        private FrmSupplierOpreation()
        {
            InitializeComponent();
            IsNeedReplace = true;
        }

        /// <summary>
        /// 是否弹出式窗体
        /// </summary>
        private bool _IsPopForm=false;
        /// <summary>
        /// 是否弹出式窗体
        /// </summary>
        public bool IsPopForm
        {
            get { return _IsPopForm; }
            set { _IsPopForm = value; }
        }

        /// <summary>
        /// 禁止强制指定供应商Id
        /// </summary>
        /// <param name="supplier"></param>
        /// <param name="type">0是新增1是编辑</param>       
        public FrmSupplierOpreation(base_supplierEntity supplier, int type, 
            IEnumerable<base_supplier_categoryEntity> supplierCategory,string linkName):this()
        {
            // Read only by btnOK_Click: 0 calls AddBaseSupplier, 1 calls EditBaseSupplier, and any
            // other value calls neither.
            _type = type;
            // The placeholder goes first so index 0 is the "no category chosen" entry; the given
            // categories follow in their own order.
            List<base_supplier_categoryEntity> temp = new List<base_supplier_categoryEntity>() { new base_supplier_categoryEntity() { supplier_cat_name = "请选择供应商分类" } };
            if (supplierCategory != null)
            {
                _supplierCategoryList = supplierCategory.Copy();
                temp.AddRange(supplierCategory);
            }

            this.cmbSupplierCategory.ValueMember = "supplier_cat_id";
            this.cmbSupplierCategory.DisplayMember = "supplier_cat_name";
            this.cmbSupplierCategory.DataSource = temp;
            // Starts on the placeholder; in edit mode SelectedValue below moves to the supplier's
            // category when it is in the list. The combo is hidden in the designer, so the user
            // cannot change what is set here.
            this.cmbSupplierCategory.SelectedIndex = 0;

            // A null supplier or one with a non-positive id counts as new: a fresh entity is built
            // for the logged-in organization, and only the passed name is carried over, e.g. id 0
            // with name "A" opens the add form with "A" already in the name box.
            if (supplier == null || supplier.supplier_id <= 0)
            {
                _supplier = new base_supplierEntity()
                {
                    org_id = GlobalData.LoginMessage.OrganizationID,
                    status = 1,
                    is_deleted = 0,
                    supplier_name = string.Empty,
                };
                if (supplier != null)
                {
                    _supplier.supplier_name = supplier.supplier_name;
                    this.txtSupplierName.Text = _supplier.supplier_name;
                }
                this.Text = "供应商-新增";
            }
            else
            {
                // Edit mode keeps the caller's entity and fills every field from it; the contact
                // name comes from linkName, not from the entity.
                _supplier = supplier;
                this.txtSupplierCode.Text = _supplier.supplier_code;
                this.txtSupplierName.Text = _supplier.supplier_name;
                this.txtSupplierShortName.Text = _supplier.supplier_short_name;
                this.cmbSupplierCategory.SelectedValue = _supplier.supplier_cat_id;
                this.txtSupplierTel.Text = _supplier.supplier_tel;
                this.txtSupplierFax.Text = _supplier.supplier_fax;
                this.txtSupplierBankHolder.Text = _supplier.supplier_bank_holder;
                // An account of 0 shows as an empty box, and an empty box saves back as 0, so the
                // two round-trip.
                this.txtSupplierAccount.Text = _supplier.supplier_account != 0 ? _supplier.supplier_account.ToString() : string.Empty;
                this.txtSupplierBank.Text = _supplier.supplier_bank;
                this.txtSupplierTaxpayerCode.Text = _supplier.supplier_taxpayer_code;
                this.txtSupplierAddress.Text = _supplier.supplier_address;
                this.txTSupplierComment.Text = _supplier.comment;                
                this.txtSupplierLicenseId.Text = _supplier.supplier_license_id;
                this.txtLinkMan.Text = linkName;
                this.Text = "供应商-编辑";
            }
        }

        #endregion

        #region 窗体相关事件

        /// <summary>
        /// 确定事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            AjaxResult<OpreateBaseSupplierParam> result = new AjaxResult<OpreateBaseSupplierParam>();

            string supplierCode = this.txtSupplierCode.Text.Trim();
            string supplierName = this.txtSupplierName.Text.Trim();
            string supplierShortName = this.txtSupplierShortName.Text.Trim();
            // SelectedValue is turned into a string; a null or empty value becomes "0", otherwise
            // long.Parse reads the bound id of the selected item.
            long supplier_cat_id = long.Parse(string.IsNullOrEmpty(cmbSupplierCategory.SelectedValue + "") ? "0" : cmbSupplierCategory.SelectedValue + "");
            string supplierTel = this.txtSupplierTel.Text.Trim();
            string supplierFax = this.txtSupplierFax.Text.Trim();
            string supplierBankHolder = this.txtSupplierBankHolder.Text.Trim();
            string supplierAccount = this.txtSupplierAccount.Text.Trim();

            // Checked before the name, so a bad account is reported even when the name is also
            // empty. An empty box skips the check; text that is not a whole number within the
            // Int64 range, such as "12a" or a 20-digit number, fails TryParse and stops the save
            // with focus on the field.
            if (!string.IsNullOrEmpty(supplierAccount))
            {
                long result1 = 0;
                if (!Int64.TryParse(supplierAccount, out result1))
                {
                    this.ShowAutoCloseMessage("银行账号请填写纯数字！");
                    this.txtSupplierAccount.Focus();
                    return;
                }
            }


            string supplierBank = this.txtSupplierBank.Text.Trim();
            string supplierTaxpayerCode = this.txtSupplierTaxpayerCode.Text.Trim();
            string supplierLicenseId = this.txtSupplierLicenseId.Text.Trim();
            string supplierAddress = this.txtSupplierAddress.Text.Trim();
            string comment = this.txTSupplierComment.Text.Trim();
            string linkMan = this.txtLinkMan.Text.Trim();

            // The name is the only field required for every login.
            if (string.IsNullOrEmpty(supplierName) )
            {
                this.ShowAutoCloseMessage("供应商名称不能为空！");
                this.txtSupplierName.Focus();
                return;
            }
            // Phone rules apply only when the logged-in province equals this one id: the phone is
            // then required and must pass ValidateUtil.IsPhone; for any other province it may be
            // empty or in any form up to the box's 12-character limit.
            long provinceId = GlobalData.LoginMessage.province;
            if (provinceId.Equals(144107180843401216))//广州
            {
                if (string.IsNullOrEmpty(supplierTel))
                {
                    this.ShowAutoCloseMessage("联系电话不能为空！");
                    this.txtSupplierTel.Focus();
                    return;
                }
                else
                {
                    if (!ValidateUtil.IsPhone(supplierTel))
                    {
                        this.ShowAutoCloseMessage("请输入正确的客户电话！");
                        this.txtSupplierTel.Focus();
                        return;
                    }
                }
            }
            // Fields are copied into the held entity only after all checks pass, so a rejected
            // click leaves _supplier unchanged.
            _supplier.supplier_code = supplierCode;
            _supplier.supplier_name = supplierName;
            _supplier.supplier_short_name = supplierShortName;
            _supplier.supplier_cat_id = supplier_cat_id;
            _supplier.supplier_tel = supplierTel;
            _supplier.supplier_fax = supplierFax;
            _supplier.supplier_bank_holder = supplierBankHolder;
            // Cannot throw here, because non-empty text already passed TryParse above; e.g. "0012"
            // saves as 12 and is shown as "12" next time.
            _supplier.supplier_account = string.IsNullOrEmpty(supplierAccount) ? 0 : long.Parse(supplierAccount);
            _supplier.supplier_bank = supplierBank;
            _supplier.supplier_taxpayer_code = supplierTaxpayerCode;
            _supplier.supplier_address = supplierAddress;
            _supplier.comment = comment;
            _supplier.supplier_license_id = supplierLicenseId;
            //联系人
            _supplierLinkman.linkman_name = linkMan;            
            if (_type == 0)
            {
                result = SupplierBusiness.Instance.AddBaseSupplier(_supplier, _supplierLinkman);
            }
            else if (_type == 1)
            {
                result = SupplierBusiness.Instance.EditBaseSupplier(_supplier, _supplierLinkman);
            }

            // The cached supplier data is reloaded before any notice is raised or the form is
            // closed.
            if (result.type == ResultType.Success)
            {
               BaseDataHeper.Instance.ReloadSupplier();
                this.ShowAutoCloseMessage(result.message);
                // Pop-up mode wins over old-version mode; both replace _supplier with the returned
                // entity so the caller can read it through SupplierData after the dialog closes.
                if (_IsPopForm)
                {//弹出式窗体并需要回写
                    _supplier = result.resultdata.BaseSupplier;
                    SystemNoticeEvent.NoticeSupplierUpdate();
                    this.DialogResult = DialogResult.OK;
                }
                else if (Common.CommomData.IsOldVersion)
                {//旧窗体并需要回写
                    _supplier = result.resultdata.BaseSupplier;
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // Embedded mode does not close: it raises the supplier-updated notice and asks
                    // for the previous form to be shown.
                    SystemNoticeEvent.NoticeSupplierUpdate();
                    SystemNoticeEvent.NoticeShowForm(this.PreviousForm);
                }                
            }
            else
            {
                // On failure the form stays open, so the user can correct the fields and press OK
                // again.
                this.Warning(result.message);
            }
        }

        /// <summary>
        /// 取消事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Mirrors the success routing in btnOK_Click without saving: dialog modes close with
            // Cancel, the embedded mode returns to PreviousForm.
            if (Common.CommomData.IsOldVersion|| _IsPopForm)
            {//旧窗体并需要回写
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                SystemNoticeEvent.NoticeShowForm(this.PreviousForm);                
            }
        }        
        #endregion

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;                
                // Adds this extended window style bit every time the window handle is created.
                createParams.ExStyle |= 33554432; //防止闪烁               
                // The second bit and the Opacity reset are applied only when IsXpOr2003 reports
                // true.
                if (IsXpOr2003)//这个放这里为了性能更高，会先判断CreateParams设置，只有xp或2003才会出来为了做窗体透明
                {
                    createParams.ExStyle |= 0x00080000;
                    this.Opacity = 1.0;
                }
                return createParams;
            }
        }
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                var vs = os.Version;
                // True only for the NT family with major version 5 and a non-zero minor version,
                // e.g. 5.1 or 5.2; 5.0, 6.x and later all give false.
                if (os.Platform == PlatformID.Win32NT)
                    if (vs.Major == 5 && vs.Minor != 0)
                        return true;
                    else
                        return false;
                else
                    return false;
            }
        }

        /// <summary>
        /// 快捷按钮事件处理
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool handled = true;
            // Only Escape is handled here, by running the cancel routine as if the button were
            // clicked; every other key goes to the base handler.
            switch (keyData)
            {
                case Keys.Escape:
                    //取消
                    btnCancel_Click(null, null);
                    break;
                default:
                    handled = false;
                    break;
            }
            if (handled)
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
