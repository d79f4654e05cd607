/*
 * Answers user operations offline from the login record read with Json.GetJsonObject and from the
 * local user table. Login and password change both read that saved record, and a password change
 * writes the new password back to it, so the next offline login needs the new password. The shop
 * setting is never available offline, and the entity name prefers the in-memory login data over
 * the saved copy.
 */
using System;
using System.Linq;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// 用户本地业务：按本地保存的登录信息（上次联网登录时保存）和本地用户表回答
    /// </summary>
    public partial class UserBusiness : BaseBusiness
    {
        /// <summary>
        /// 离线登录：与本地保存的登录信息核对组织、账号、密码
        /// </summary>
        public AjaxResult<LoginReturnModel> Login(string userCode, string passWord, string orgCode)
        {
            LoginReturnModel entity = Json.GetJsonObject<LoginReturnModel>();
            // The organization is checked first, so a missing record or a different organization
            // gives the online-login message before any credential check.
            if (entity == null || entity.OrganizationCode != orgCode)
            {
                return new AjaxResult<LoginReturnModel> { IsOffLine = true, type = ResultType.error, message = "本地没有该组织的登录信息，请联网登录" };
            }
            // User code and password are compared with the saved values as exact, case-sensitive
            // strings.
            if (entity.UserCode != userCode || entity.UserPassWord != passWord)
            {
                return new AjaxResult<LoginReturnModel> { IsOffLine = true, type = ResultType.error, message = "用户名或密码错误" };
            }
            // The success result is flagged IsOffLine, like the error results above.
            var result = Success(entity);
            result.IsOffLine = true;
            return result;
        }

        /// <summary>
        /// 修改密码（本地保存的登录信息）
        /// </summary>
        public AjaxResult<bool> ModifyPassword(long modify_user_id, string login_password, string old_login_password)
        {
            LoginReturnModel entity = Json.GetJsonObject<LoginReturnModel>();
            // The user ID and the old password must both match the saved record; any mismatch, or
            // no record at all, gives the same error with data false.
            if (entity == null || entity.UserID != modify_user_id || entity.UserPassWord != old_login_password)
            {
                return Error("原密码错误", 0, false);
            }
            entity.UserPassWord = login_password;
            // Writes the whole record back to the same JSON store that Login reads.
            Json.SaveJsonObject<LoginReturnModel>(entity);
            return Success(true);
        }

        /// <summary>
        /// 门店设置（加密的OSS等配置）只在服务器上
        /// </summary>
        public AjaxResult<string> GetShopSetting()
        {
            return Error("本地没有门店设置，请联网获取", 0, string.Empty);
        }

        /// <summary>
        /// 用户所属主体名称（本地保存的登录信息中的组织名称）
        /// </summary>
        public AjaxResult<string> UserEntityName()
        {
            // In-memory login data wins; the saved file is read only when there is none.
            LoginReturnModel entity = GlobalData.LoginMessage ?? Json.GetJsonObject<LoginReturnModel>();
            if (entity == null)
            {
                return Error("本地没有登录信息", 0, string.Empty);
            }
            return Success(entity.OrganizationName);
        }

        /// <summary>
        /// 修改用户（本地用户表的姓名、状态）
        /// </summary>
        public AjaxResult<bool> EditSysUser(SysUserEntity entity)
        {
            try
            {
                // Looks the user up by user_id after converting it with Convert.ToInt64; only the
                // first match is changed.
                var user = BaseManagerHelper.GetListWhere<UserNameModel>("user_id=@userId", new System.Collections.Generic.Dictionary<string, object> { { "userId", Convert.ToInt64(entity.user_id) } }).FirstOrDefault();
                if (user == null)
                {
                    return Error("用户不存在", 0, false);
                }
                user.full_name = entity.full_name;
                user.status = Convert.ToInt32(entity.status);
                // The row is replaced by deleting it by user_id and adding the modified copy with
                // the same ID; only full_name and status differ from what was read.
                BaseManagerHelper.Delete<UserNameModel>(user.user_id);
                BaseManagerHelper.AddEntity<UserNameModel>(user);
                return Success(true);
            }
            catch (Exception ex)
            {
                return Error(ex, false);
            }
        }
    }
}
