/*
 * Forwards enterprise operations to the platform. Each public method passes its own reflection
 * info and its arguments, in declaration order, to PlatformRequestTool.Post and returns the typed
 * response unchanged. The read calls take the caller's user ID and the target org ID. The change
 * calls return a string-array result, and update and add send a whole OrganizationModel.
 */
using System.Collections.Generic;
using System.Reflection;
using OBTEDEX.ERP.PlatformApi.Model;

namespace OBTEDEX.ERP.PlatformApi.Business
{
    /// <summary>
    /// 企业配置业务逻辑层
    /// </summary>
    public class OrganizationBusiness : BusinessBase
    {
        /// <summary>
        /// Holds the one instance; it stays null until Instance is first read.
        /// </summary>
        private static OrganizationBusiness _OrganizationBusiness;
        public static OrganizationBusiness Instance
        {
            get
            {
                // Created on first access and reused by every later call, so nothing is rebuilt
                // per request.
                if (_OrganizationBusiness == null)
                {
                    _OrganizationBusiness = new OrganizationBusiness();
                }
                return _OrganizationBusiness;
            }
        }
        /// <summary>
        /// Private, so Instance is the only way to obtain the object.
        /// </summary>
        private OrganizationBusiness() { }

        /// <summary>
        /// 获取企业基本信息
        /// </summary>
        /// <param name="user_id">用户账号</param>
        /// <param name="org_id">企业账号</param>
        /// <returns></returns>
        public ResponseModel<OrganizationModel> GetOrganizationInfo(long user_id,long org_id)
        {
            // GetCurrentMethod resolves to this method, so the method name and parameter order are
            // part of what the tool receives; renaming or reordering them changes that.
            return PlatformRequestTool.Post<ResponseModel<OrganizationModel>>(MethodInfo.GetCurrentMethod(), user_id, org_id);
        }

        /// <summary>
        /// 获取企业组织架构列表
        /// </summary>
        /// <param name="user_id">用户账号</param>
        /// <param name="org_id">企业账号</param>
        /// <returns></returns>
        public ResponseModel<List<OrgAndDeptModel>> GetOrganizationList(long user_id,long org_id)
        {
            // The list comes back as the tool returns it; nothing here filters or sorts it.
            return PlatformRequestTool.Post<ResponseModel<List<OrgAndDeptModel>>>(MethodInfo.GetCurrentMethod(), user_id, org_id);
        }

        /// <summary>
        /// 获取企业经营性质
        /// </summary>
        /// <param name="user_id">用户账号</param>
        /// <param name="org_id">企业账号</param>
        /// <returns></returns>
        public ResponseModel<List<OrganizationTypeModel>> GetOrganizationType(long user_id,long org_id)
        {
             return PlatformRequestTool.Post<ResponseModel<List<OrganizationTypeModel>>>(MethodInfo.GetCurrentMethod(), user_id, org_id);
        }

        /// <summary>
        /// 禁用企业
        /// </summary>
        /// <param name="user_id">用户账号</param>
        /// <param name="org_id">企业账号</param>
        /// <returns></returns>
        public ResponseModel<string[]> DisableOrganization(long user_id,long org_id)
        {
            // Disable, enable and delete send the same two IDs, so the method identity passed with
            // them is the only thing that tells the three calls apart.
            return PlatformRequestTool.Post<ResponseModel<string[]>>(MethodInfo.GetCurrentMethod(), user_id, org_id);
        }

        /// <summary>
        /// 启动企业
        /// </summary>
        /// <param name="user_id">用户账号</param>
        /// <param name="org_id">企业账号</param>
        /// <returns></returns>
        public ResponseModel<string[]> EnableOrganization(long user_id,long org_id)
        {
            return PlatformRequestTool.Post<ResponseModel<string[]>>(MethodInfo.GetCurrentMethod(), user_id, org_id);
        }

        /// <summary>
        /// 删除企业
        /// </summary>
        /// <param name="user_id">用户账号</param>
        /// <param name="org_id">企业账号</param>
        /// <returns></returns>
        public ResponseModel<string[]> DelOrganization(long user_id,long org_id)
        {
            return PlatformRequestTool.Post<ResponseModel<string[]>>(MethodInfo.GetCurrentMethod(), user_id, org_id);
        }

        /// <summary>
        /// 修改企业信息
        /// </summary>
        /// <param name="user_id">用户账号</param>
        /// <param name="org">修改实体</param>
        /// <returns></returns>
        public ResponseModel<string[]> UpdateOrganization(long user_id, OrganizationModel org)
        {
            // The whole model object is handed to the tool as one argument, unlike the calls that
            // send only IDs.
            return PlatformRequestTool.Post<ResponseModel<string[]>>(MethodInfo.GetCurrentMethod(), user_id, org);
        }

        /// <summary>
        /// 添加某公司子公司
        /// </summary>
        /// <param name="user_id">用户账号</param>
        /// <param name="org">新增实体</param>
        /// <returns></returns>
        public ResponseModel<string[]> AddOrganization(long user_id, OrganizationModel org)
        {
            // Same call shape as UpdateOrganization; only the method identity differs between
            // adding and updating.
            return PlatformRequestTool.Post<ResponseModel<string[]>>(MethodInfo.GetCurrentMethod(), user_id, org);
        }
    }
}
