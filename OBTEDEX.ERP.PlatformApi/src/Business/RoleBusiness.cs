/*
 * Sends role and permission requests: each method posts the Data dictionary of an AmsRequestBase
 * to a fixed Role/ path through AmsServiceRequestTool.Post, with the same 10000 argument, and
 * returns the result as the given envelope type. Data already holds UserId and OrgId from the
 * request constructor, so callers add only the keys for their operation. Calls that change state
 * return the untyped AmsResponseBase, while queries return typed results.
 */
using System.Collections.Generic;
using OBTEDEX.ERP.PlatformApi.Ams;

namespace OBTEDEX.ERP.PlatformApi.Business
{
    /// <summary>
    /// 角色操作服务类
    /// </summary>
    public class RoleBusiness : BusinessBase
    {
        /// <summary>
        /// Lazily created single instance; null until Instance is first read.
        /// </summary>
        private static RoleBusiness _roleBusiness;
        public static RoleBusiness Instance
        {
            get
            {
                if (_roleBusiness == null)
                {
                    _roleBusiness = new RoleBusiness();
                }
                return _roleBusiness;
            }
        }
        /// <summary>
        /// Private, so the shared Instance is the only route to these calls.
        /// </summary>
        private RoleBusiness() { }
        /// <summary>
        /// 设置用户角色
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public AmsResponseBase SetUserRole(AmsRequestBase request)
        {
            // Only the dictionary is sent, so changing request.UserId or OrgId after construction
            // has no effect; the values written by the constructor go out. A null request throws
            // when Data is read.
            return AmsServiceRequestTool.Post<AmsResponseBase>("Role/SetUserRole", request.Data, 10000);
        }
        /// <summary>
        /// 获取角色列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public AmsResponseBase<List<Ams.Model.RoleListView>> GetRoleList(AmsRequestBase request)
        {
            // The result list holds RoleListView nodes whose children nest further roles.
            return AmsServiceRequestTool.Post<AmsResponseBase<List<Ams.Model.RoleListView>>>("Role/GetRoleList", request.Data, 10000);
        }
        /// <summary>
        /// 保存角色
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public AmsResponseBase SaveRole(AmsRequestBase request)
        {
            return AmsServiceRequestTool.Post<AmsResponseBase>("Role/SaveRole", request.Data, 10000);
        }
        /// <summary>
        /// 保存角色加菜单和功能权限
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public AmsResponseBase SaveRolePermission(AmsRequestBase request)
        {
            // Differs from SaveRole only in the endpoint path it posts to.
            return AmsServiceRequestTool.Post<AmsResponseBase>("Role/SaveRolePermission", request.Data, 10000);
        }
        /// <summary>
        /// 根据角色编号获取角色明细（单个角色）
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public AmsResponseBase<Ams.Model.RoleView> GetRole(AmsRequestBase request)
        {
            return AmsServiceRequestTool.Post<AmsResponseBase<Ams.Model.RoleView>>("Role/GetRole", request.Data, 10000);
        }
        /// <summary>
        /// 根据角色编号获取权限
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public AmsResponseBase<List<Ams.Model.RolePermission>> GetPermission(AmsRequestBase request)
        {
            // Typed as a list of RolePermission trees, each carrying nested children, menus and
            // data properties.
            return AmsServiceRequestTool.Post<AmsResponseBase<List<Ams.Model.RolePermission>>>("Role/GetPermission", request.Data, 10000);
        }
        /// <summary>
        /// 删除角色
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public AmsResponseBase DelRole(AmsRequestBase request)
        {
            return AmsServiceRequestTool.Post<AmsResponseBase>("Role/DelRole", request.Data, 10000);
        }
        /// <summary>
        /// 用户角色列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public AmsResponseBase<List<Ams.Model.UserRoleView>> GetUserRole(AmsRequestBase request)
        {
            // Returns a list because each UserRoleView pairs one user ID with that user's roles.
            return AmsServiceRequestTool.Post<AmsResponseBase<List<Ams.Model.UserRoleView>>>("Role/GetUserRole", request.Data, 10000);
        }
    }
}
