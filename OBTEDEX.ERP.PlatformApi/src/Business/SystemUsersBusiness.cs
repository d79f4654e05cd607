using System.Collections.Generic;
using System.Reflection;
using OBTEDEX.ERP.PlatformApi.Model;

namespace OBTEDEX.ERP.PlatformApi.Business
{
    /// <summary>
    /// 系统用户中心业务层
    /// </summary>
    public class SystemUsersBusiness : BusinessBase
    {
        /// <summary>
        /// Created lazily without a lock; the instance holds no fields, so a duplicate is harmless.
        /// </summary>
        private static SystemUsersBusiness _SystemUsersBusiness;
        public static SystemUsersBusiness Instance
        {
            get
            {
                if (_SystemUsersBusiness == null)
                {
                    _SystemUsersBusiness = new SystemUsersBusiness();
                }
                return _SystemUsersBusiness;
            }
        }
        private SystemUsersBusiness() { }
        /// <summary>
        /// 系统用户分页查询
        /// </summary>
        /// <param name="user_id"></param>
        /// <param name="ids"></param>
        /// <param name="org_id"></param>
        /// <param name="page"></param>
        /// <param name="keyword"></param>
        /// <param name="login_account"></param>
        /// <param name="full_name"></param>
        /// <param name="status"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        public ResponseModel<PageInfo<UserModel>> List(string token, string user_id, string ids, string org_id, string page, string keyword,
                       string login_account, string full_name, string status, string limit)
        {
            // Every filter is a string, so leaving a filter out means passing null or an empty
            // value, and how either is read is up to the service.
            return PlatformRequestTool.Post<ResponseModel<PageInfo<UserModel>>>(MethodInfo.GetCurrentMethod(), token, user_id, ids, org_id, page, keyword, login_account, full_name, status, limit);
        }

        /// <summary>
        /// 根据用户ID获取角色权限
        /// </summary>
        /// <param name="token"></param>
        /// <param name="user_ids"></param>
        /// <returns></returns>
        public ResponsePublicModel<Role> GetUserRoles(string token,string user_ids)
        {
           // This call goes through PublicServiceRequestTool and returns a ResponsePublicModel,
           // not the platform tool and ResponseModel that most methods here use.
           return PublicServiceRequestTool.Post<ResponsePublicModel<Role>>(MethodInfo.GetCurrentMethod(), token,user_ids);
        }

        /// <summary>
        /// 新增系统用户（平台系统）
        /// </summary>
        /// <param name="token"></param>
        /// <param name="org_id"></param>
        /// <param name="login_account"></param>
        /// <param name="login_password"></param>
        /// <param name="full_name"></param>
        /// <param name="status"></param>
        /// <param name="user_id"></param>
        /// <param name="emp_id"></param>
        /// <param name="role_ids"></param>
        /// <param name="mobile"></param>
        /// <returns></returns>
        public ResponseModel<string[]> SysRegister(string token, string org_id, string login_account, string login_password,
                      string full_name, string status, string user_id, string emp_id, string role_ids, string mobile)
        {
            // The password is passed on in the argument list just as it was received; this method
            // applies no hashing of its own.
            return PlatformRequestTool.Post<ResponseModel<string[]>>(MethodInfo.GetCurrentMethod(), token, org_id, login_account, login_password,  full_name, status, user_id, emp_id, role_ids, mobile);
        }

        /// <summary>
        /// 编辑系统用户
        /// </summary>
        /// <param name="id"></param>
        /// <param name="org_id"></param>
        /// <param name="full_name"></param>
        /// <param name="status"></param>
        /// <param name="user_id"></param>
        /// <param name="emp_id"></param>
        /// <param name="role_ids"></param>
        /// <returns></returns>
        public ResponseModel<string[]> SysUserEdit(string id, string org_id, string full_name, string status, string user_id, string emp_id, string role_ids, string mobile)
        {
            // Both overloads are named SysUserEdit, so the request tool must tell them apart by
            // their reflected parameters, which include role_ids and mobile here.
            return PlatformRequestTool.Post<ResponseModel<string[]>>(MethodInfo.GetCurrentMethod(), id, org_id,  full_name, status, user_id, emp_id, role_ids, mobile);
        }

        /// <summary>
        /// 编辑系统用户(不包含角色)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="org_id"></param>
        /// <param name="full_name"></param>
        /// <param name="status"></param>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public ResponseModel<string[]> SysUserEdit(string id, string org_id, string full_name, string status, string user_id)
        {
            // This overload leaves out emp_id, role_ids and mobile.
            return PlatformRequestTool.Post<ResponseModel<string[]>>(MethodInfo.GetCurrentMethod(), id, org_id, full_name, status, user_id);
        }

        /// <summary>
        /// 根据主键删除
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public ResponseModel<string[]> SysUserDelete(string ids, string user_id)
        {
            return PlatformRequestTool.Post<ResponseModel<string[]>>(MethodInfo.GetCurrentMethod(), ids, user_id);
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="user_id"></param>
        /// <param name="id"></param>
        /// <param name="login_password"></param>
        /// <param name="old_login_password"></param>
        /// <returns></returns>
        public ResponseModel<string[]> ModifyPassword(string user_id, string id, string login_password, string old_login_password)
        {
            // ModifyPassword and EditPassword take the same values, but the parameter is named
            // login_password here and new_login_password in EditPassword.
            return PlatformRequestTool.Post<ResponseModel<string[]>>(MethodInfo.GetCurrentMethod(), user_id, id, login_password, old_login_password);
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="user_id"></param>
        /// <param name="id"></param>
        /// <param name="new_login_password"></param>
        /// <param name="old_login_password"></param>
        /// <returns></returns>
        public ResponseModel<string[]> EditPassword(string user_id, string id, string new_login_password, string old_login_password)
        {
            // The new password comes before the old one, the same order as ModifyPassword.
            return PlatformRequestTool.Post<ResponseModel<string[]>>(MethodInfo.GetCurrentMethod(), user_id, id, new_login_password, old_login_password);
        }
        
        /// <summary>
        ///  企业账户启用
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public ResponseModel<string[]> SysUsersEnable(string ids, string user_id)
        {
            return PlatformRequestTool.Post<ResponseModel<string[]>>(MethodInfo.GetCurrentMethod(), ids, user_id);
        }

        /// <summary>
        /// 企业账户禁用，禁用平台账户时将禁用某平台下企业账户
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public ResponseModel<string[]> SysUsersDisable(string ids, string user_id)
        {
            // Going by its summary, disabling a platform account also disables the company
            // accounts under it, and that happens on the service side.
            return PlatformRequestTool.Post<ResponseModel<string[]>>(MethodInfo.GetCurrentMethod(), ids, user_id);
        }
        /// <summary>
        /// 某企业分配用户角色
        /// </summary>
        /// <param name="token"></param>
        /// <param name="user_ids"></param>
        /// <param name="role_ids"></param>
        /// <param name="org_id"></param>
        /// <returns></returns>
        public ResponsePublicModel<UserModel> SysAllotUserRole(string token, string user_ids, string role_ids, string org_id)
        {
            // Role assignment is sent to the public service.
            return PublicServiceRequestTool.Post<ResponsePublicModel<UserModel>>(MethodInfo.GetCurrentMethod(), token, user_ids, role_ids, org_id);
        }
        /// <summary>
        /// 根据角色ID查询用户信息
        /// </summary>
        /// <param name="role_ids"></param>
        /// <returns></returns>
        public ResponsePublicModel<RoleUser> GetRoleUserList(string token, string role_ids)
        {
            return PublicServiceRequestTool.Post<ResponsePublicModel<RoleUser>>(MethodInfo.GetCurrentMethod(), token, role_ids);
        }
    }
}
