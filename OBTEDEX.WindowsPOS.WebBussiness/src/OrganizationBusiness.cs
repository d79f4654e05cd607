/*
 * Reads and saves the organization's records for the store settings screens. Organization info is
 * read and updated through RequestTool.Post with the method's MethodBase, while the enterprise
 * description goes through the inherited DoSpecialCommand, which takes a command name and one
 * string argument and returns an AjaxResult<string>. On that path the string result is converted
 * into a SysOrgDescModel, and code, message and type are copied onto a new typed result.
 * CreateOrUpdateOrgDescData validates the model locally first, so an incomplete model never
 * reaches DoSpecialCommand.
 */
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.CommomData;
using System.Reflection;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class OrganizationBusiness : BaseBusiness, IOrganizationBusiness
    {
        /// <summary>
        /// 获取机构信息
        /// </summary>
        public AjaxResult<OrganizationEntity> OrganizationInfoGet()
        {
            // Nothing but the MethodBase is sent, so which organization is read is not chosen
            // here.
            AjaxResult<OrganizationEntity> ret = RequestTool.Instance
                                                            .Post<AjaxResult<OrganizationEntity>>(MethodBase.GetCurrentMethod());
            return ret;
        }

        /// <summary>
        /// 系统设置->门店配置->基本设置
        /// </summary>
        /// <param name="entity"></param>
        public AjaxResult<bool> UpdateOrganization(OrganizationEntity entity)
        {
            // The whole entity goes out as one argument and no field is checked locally, unlike
            // CreateOrUpdateOrgDescData.
            AjaxResult<bool> ret = RequestTool.Instance
                                              .Post<AjaxResult<bool>>(MethodBase.GetCurrentMethod(), entity);
            return ret;
        }
        /// <summary>
        /// 获取企业基本信息
        /// </summary>
        /// <returns></returns>
        public AjaxResult<SysOrgDescModel> GetOrgDescData()
        {
            // The organization ID is taken from GlobalData.LoginMessage, so that value must
            // already be set; it is sent as its ToString text.
            AjaxResult<string> ret = DoSpecialCommand("getorgdesc", GlobalData.LoginMessage.OrganizationID.ToString());
            // A null or empty string means there is nothing to convert; the command's code,
            // message and type are still passed through and resultdata is left null.
            if (string.IsNullOrEmpty(ret.resultdata))
            {
                return new AjaxResult<SysOrgDescModel>
                {
                    code = ret.code,
                    IsOffLine = false,
                    message = ret.message,
                    resultdata = null,
                    type = ret.type
                };
            }
            else
            {
                // Only non-empty text is converted with ToObject; IsOffLine is set to false on
                // both branches.
                var data = ret.resultdata.ToObject<SysOrgDescModel>();
                return new AjaxResult<SysOrgDescModel>()
                {
                    code = ret.code,
                    IsOffLine = false,
                    message = ret.message,
                    resultdata = data,
                    type = ret.type
                };
            }
        }

        /// <summary>
        /// 系统设置->门店配置->企业基本设置
        /// </summary>
        /// <param name="orgDesc"></param>
        /// <returns></returns>
        public AjaxResult<SysOrgDescModel> CreateOrUpdateOrgDescData(SysOrgDescModel orgDesc)
        {
            // Checks run in a fixed order and the first failure returns at once with code -1 and
            // ResultType.errorparam, so the message names only one missing field and no command is
            // sent. Example: province_id 12 with city_id 0 passes the province check, then returns
            // the city message.
            if (orgDesc == null)
            {
                return new AjaxResult<SysOrgDescModel>
                {
                    code = -1,
                    IsOffLine = false,
                    message = "不能为空",
                    resultdata = null,
                    type = ResultType.errorparam
                };
            }
            // IsNullOrEmpty lets a value made only of spaces through; the same holds for every
            // string check below.
            if (string.IsNullOrEmpty(orgDesc.org_name))
            {
                return new AjaxResult<SysOrgDescModel>
                {
                    code = -1,
                    IsOffLine = false,
                    message = "经营单位全称不能为空",
                    resultdata = null,
                    type = ResultType.errorparam
                };
            }
            // Each of the three region IDs must be positive; zero, the default for an unset
            // numeric field, fails just like a negative value.
            if (orgDesc.province_id <= 0)
            {
                return new AjaxResult<SysOrgDescModel>
                {
                    code = -1,
                    IsOffLine = false,
                    message = "省不能为空",
                    resultdata = null,
                    type = ResultType.errorparam
                };
            }
            if (orgDesc.city_id <= 0)
            {
                return new AjaxResult<SysOrgDescModel>
                {
                    code = -1,
                    IsOffLine = false,
                    message = "市不能为空",
                    resultdata = null,
                    type = ResultType.errorparam
                };
            }
            if (orgDesc.county_id <= 0)
            {
                return new AjaxResult<SysOrgDescModel>
                {
                    code = -1,
                    IsOffLine = false,
                    message = "县不能为空",
                    resultdata = null,
                    type = ResultType.errorparam
                };
            }
            if (string.IsNullOrEmpty(orgDesc.org_address_full))
            {
                return new AjaxResult<SysOrgDescModel>
                {
                    code = -1,
                    IsOffLine = false,
                    message = "经营单位详细地址不能为空",
                    resultdata = null,
                    type = ResultType.errorparam
                };
            }
            // The credit code is checked only for presence, not for format or length.
            if (string.IsNullOrEmpty(orgDesc.org_credit_code))
            {
                return new AjaxResult<SysOrgDescModel>
                {
                    code = -1,
                    IsOffLine = false,
                    message = "统一社会信用代码不能为空",
                    resultdata = null,
                    type = ResultType.errorparam
                };
            }
            if (string.IsNullOrEmpty(orgDesc.org_legal_person))
            {
                return new AjaxResult<SysOrgDescModel>
                {
                    code = -1,
                    IsOffLine = false,
                    message = "法定代表人不能为空",
                    resultdata = null,
                    type = ResultType.errorparam
                };
            }
            if (string.IsNullOrEmpty(orgDesc.link_man_name))
            {
                return new AjaxResult<SysOrgDescModel>
                {
                    code = -1,
                    IsOffLine = false,
                    message = "联系人不能为空",
                    resultdata = null,
                    type = ResultType.errorparam
                };
            }
            // This is the last check; once it passes the model is sent.
            if (string.IsNullOrEmpty(orgDesc.link_man_tel))
            {
                return new AjaxResult<SysOrgDescModel>
                {
                    code = -1,
                    IsOffLine = false,
                    message = "联系电话不能为空",
                    resultdata = null,
                    type = ResultType.errorparam
                };
            }
            // The model is converted with ToJson and sent as the single argument of the
            // createorupdateorgdesc command, and the reply is handled the same way as in
            // GetOrgDescData.
            AjaxResult<string> ret = DoSpecialCommand("createorupdateorgdesc", orgDesc.ToJson());
            if (string.IsNullOrEmpty(ret.resultdata))
            {
                return new AjaxResult<SysOrgDescModel>
                {
                    code = ret.code,
                    IsOffLine = false,
                    message = ret.message,
                    resultdata = null,
                    type = ret.type
                };
            }
            else
            {
                // The caller gets the model as the command returned it, not the orgDesc instance
                // it passed in.
                var data = ret.resultdata.ToObject<SysOrgDescModel>();
                return new AjaxResult<SysOrgDescModel>()
                {
                    code = ret.code,
                    IsOffLine = false,
                    message = ret.message,
                    resultdata = data,
                    type = ret.type
                };
            }
        }
    }
}
