/*
 * Loads the organization and shop records plus the logged-in user when the form is shown, and
 * fills the four tabs from them. Each tab's save button checks its own fields and writes them into
 * a cached entity. It then calls the business layer and, on success, copies the new values into
 * GlobalData.LoginMessage and raises myEvent. The store and operation tabs edit one shared _shop
 * object and save through SaveShop. Area pickers hold only the deepest selected area ID:
 * LastAreaID reduces the stored province/city/county triple on load, and AreaPath expands it back
 * on save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client
{
    /// <summary>
    /// 门店信息设置：组织、门店、经营（联系人与电话）、操作员
    /// </summary>
    public partial class FrmOrganStoreSet : BaseForm
    {
        /// <summary>
        /// 保存成功后通知（主窗体刷新组织、门店与操作员名称）
        /// </summary>
        public event Action myEvent;

        /// <summary>
        /// Set on Load and null when the fetch returned nothing; while it is null, saving the
        /// organization is refused.
        /// </summary>
        private OrganizationEntity _organization;

        /// <summary>
        /// Shared by the store and operation tabs. Each tab writes only its own fields before
        /// saving, so fields from the other tab are sent as they were last loaded or saved, not as
        /// they stand in the text boxes.
        /// </summary>
        private ShopEntity _shop;

        public FrmOrganStoreSet()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since the buttons and tab pages passed here are
            // created there.
            PermissionCheck.Instance.SetPermissions(btnOrganizationEdit, btnStoreEdit, btnOperationEdit, btnStaffEdit,
                tp_Organization, tp_Store, tp_Operation, tp_Staff, this);
            this.Load += new EventHandler(FrmOrganStoreSet_Load);
        }

        private void FrmOrganStoreSet_Load(object sender, EventArgs e)
        {
            AjaxResult<OrganizationEntity> orgResult = OrganizationBusiness.Instance.OrganizationInfoGet();
            // Both a null result and a null resultdata leave the entity null, and the tab's fields
            // stay empty.
            _organization = orgResult == null ? null : orgResult.resultdata;
            if (_organization != null)
            {
                txtOrgName.Text = _organization.org_name;
                txtOrgShortName.Text = _organization.org_short_name;
                txtOrgLegalPerson.Text = _organization.org_legal_person;
                txtOrgTel.Text = _organization.org_tel;
                txtOrgAddress.Text = _organization.org_address;
                // The picker takes a single ID: province 5, city 12, county 0 gives 12.
                areaOrganization.SelectedAreaID = LastAreaID(_organization.province_id, _organization.city_id, _organization.county_id);
            }
            AjaxResult<ShopEntity> shopResult = OrganizationBusiness.Instance.OrgShopGet();
            _shop = shopResult == null ? null : shopResult.resultdata;
            if (_shop != null)
            {
                txtShopCode.Text = _shop.shop_code;
                txtShopName.Text = _shop.shop_name;
                txtShopAddress.Text = _shop.shop_address;
                areaStore.SelectedAreaID = LastAreaID(_shop.province, _shop.city, _shop.district);
                txtLinkMan.Text = _shop.shop_linkMan;
                txtTelphone.Text = _shop.shop_telphone;
            }
            // The operator tab reads from the login session, not from a server call.
            txtUserCode.Text = GlobalData.LoginMessage.UserCode;
            txtUserName.Text = GlobalData.LoginMessage.UserName;
        }

        #region 地区
        /// <summary>
        /// 最后一级已选地区
        /// </summary>
        private static long LastAreaID(params long[] areaIDs)
        {
            // Picks the last positive ID, so (5, 12, 30) gives 30 and (5, 0, 0) gives 5; if none
            // is positive the result is 0.
            return areaIDs.LastOrDefault(T => T > 0);
        }

        /// <summary>
        /// 地区从省开始的各级ID（省、市、区县）
        /// </summary>
        private static long[] AreaPath(long areaID)
        {
            List<long> path = new List<long>();
            // Walks up the parent_id chain and inserts each ID at the front, so the root comes
            // first: 30 with parent 12, whose parent is 5, yields [5, 12, 30]. The loop ends on ID
            // 0, on an area not found locally, or on an ID already seen, which stops a parent
            // cycle from looping forever.
            while (areaID > 0 && !path.Contains(areaID))
            {
                path.Insert(0, areaID);
                var result = LocalBussiness.Instance.BaseDataBusiness.GetAreaList(string.Format("area_id={0}", areaID));
                OBTEDEXAreaEntity area = result == null || result.resultdata == null ? null : result.resultdata.FirstOrDefault();
                areaID = area == null ? 0 : area.parent_id;
            }
            // Pads with zeros so callers can always read indexes 0 to 2: choosing only city 12
            // gives [5, 12, 0], and no selection gives [0, 0, 0].
            while (path.Count < 3)
            {
                path.Add(0);
            }
            return path.ToArray();
        }
        #endregion

        private void NoticeChanged()
        {
            // Without subscribers the event is null, so it is checked before invoking.
            if (myEvent != null)
            {
                myEvent();
            }
        }

        /// <summary>
        /// 保存组织信息
        /// </summary>
        private void btnOrganizationEdit_Click(object sender, EventArgs e)
        {
            if (_organization == null)
            {
                Warning("未获取到组织信息，请稍后再试！");
                return;
            }
            if (string.IsNullOrEmpty(txtOrgName.Text.Trim()))
            {
                Warning("请输入组织名称！");
                txtOrgName.Focus();
                return;
            }
            // The telephone is optional here and checked only when filled, unlike the operation
            // tab, which always checks it.
            if (!string.IsNullOrEmpty(txtOrgTel.Text.Trim()) && !ValidateUtil.IsPhone(txtOrgTel.Text.Trim()))
            {
                Warning("联系电话格式不正确！");
                txtOrgTel.Focus();
                return;
            }
            long[] area = AreaPath(areaOrganization.SelectedAreaID);
            // The cached entity is changed before the update call; if the call fails it keeps the
            // edited values, which the next save sends again.
            _organization.org_name = txtOrgName.Text.Trim();
            _organization.org_short_name = txtOrgShortName.Text.Trim();
            _organization.org_legal_person = txtOrgLegalPerson.Text.Trim();
            _organization.org_tel = txtOrgTel.Text.Trim();
            _organization.org_address = txtOrgAddress.Text.Trim();
            _organization.province_id = area[0];
            _organization.city_id = area[1];
            _organization.county_id = area[2];
            AjaxResult<bool> result = OrganizationBusiness.Instance.UpdateOrganization(_organization);
            if (result == null || !result.resultdata)
            {
                Warning(result == null || string.IsNullOrEmpty(result.message) ? "保存失败！" : result.message);
                return;
            }
            // The session copy changes only after the server accepts the update, so myEvent
            // listeners never see an unsaved name.
            GlobalData.LoginMessage.OrganizationName = _organization.org_name;
            ShowAutoCloseMessage("保存成功！");
            NoticeChanged();
        }

        /// <summary>
        /// 保存门店（门店信息与经营信息共用一份门店资料）
        /// </summary>
        private bool SaveShop()
        {
            // Sends the whole shared entity, including fields that the calling tab did not edit.
            AjaxResult<bool> result = OrganizationBusiness.Instance.EditUserShop(_shop);
            if (result == null || !result.resultdata)
            {
                Warning(result == null || string.IsNullOrEmpty(result.message) ? "保存失败！" : result.message);
                return false;
            }
            // Mirrors the saved shop fields into the login session so code reading LoginMessage
            // matches the server.
            GlobalData.LoginMessage.ShopName = _shop.shop_name;
            GlobalData.LoginMessage.shop_address = _shop.shop_address;
            GlobalData.LoginMessage.province = _shop.province;
            GlobalData.LoginMessage.city = _shop.city;
            GlobalData.LoginMessage.district = _shop.district;
            GlobalData.LoginMessage.shop_linkMan = _shop.shop_linkMan;
            GlobalData.LoginMessage.shop_telphone = _shop.shop_telphone;
            ShowAutoCloseMessage("保存成功！");
            NoticeChanged();
            return true;
        }

        private void btnStoreEdit_Click(object sender, EventArgs e)
        {
            if (_shop == null)
            {
                Warning("未获取到门店信息，请稍后再试！");
                return;
            }
            if (string.IsNullOrEmpty(txtShopName.Text.Trim()))
            {
                Warning("请输入门店名称！");
                txtShopName.Focus();
                return;
            }
            // Computed before the entity is changed; an unselected picker stores 0 for all three
            // levels.
            long[] area = AreaPath(areaStore.SelectedAreaID);
            _shop.shop_name = txtShopName.Text.Trim();
            _shop.shop_address = txtShopAddress.Text.Trim();
            _shop.province = area[0];
            _shop.city = area[1];
            _shop.district = area[2];
            SaveShop();
        }

        private void btnOperationEdit_Click(object sender, EventArgs e)
        {
            if (_shop == null)
            {
                Warning("未获取到门店信息，请稍后再试！");
                return;
            }
            if (string.IsNullOrEmpty(txtLinkMan.Text.Trim()))
            {
                Warning("请输入联系人！");
                txtLinkMan.Focus();
                return;
            }
            // There is no separate emptiness check, so whether an empty number is accepted rests
            // on IsPhone alone.
            if (!ValidateUtil.IsPhone(txtTelphone.Text.Trim()))
            {
                Warning("请输入正确的联系电话！");
                txtTelphone.Focus();
                return;
            }
            _shop.shop_linkMan = txtLinkMan.Text.Trim();
            _shop.shop_telphone = txtTelphone.Text.Trim();
            SaveShop();
        }

        /// <summary>
        /// 保存操作员姓名
        /// </summary>
        private void btnStaffEdit_Click(object sender, EventArgs e)
        {
            string userName = txtUserName.Text.Trim();
            if (string.IsNullOrEmpty(userName))
            {
                Warning("请输入操作员姓名！");
                txtUserName.Focus();
                return;
            }
            // A new entity is built from the session IDs instead of a loaded record, carrying only
            // the name, the IDs and status "1".
            SysUserEntity user = new SysUserEntity
            {
                id = GlobalData.LoginMessage.UserID.ToString(),
                user_id = GlobalData.LoginMessage.UserID.ToString(),
                org_id = GlobalData.LoginMessage.OrganizationID.ToString(),
                full_name = userName,
                status = "1"
            };
            AjaxResult<bool> result = UserBusiness.Instance.EditSysUser(user);
            if (result == null || !result.resultdata)
            {
                Warning(result == null || string.IsNullOrEmpty(result.message) ? "保存失败！" : result.message);
                return;
            }
            // The session name is updated only on success, so the text box and the session can
            // differ after a failed save.
            GlobalData.LoginMessage.UserName = userName;
            ShowAutoCloseMessage("保存成功！");
            NoticeChanged();
        }
    }
}
