/*
 * User sign-in, password change, user editing and two string lookups are forwarded through
 * RequestTool.Instance. Each method posts its own reflected MethodBase with its arguments and
 * returns the AjaxResult exactly as received.
 */
using System.Reflection;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class UserBusiness : BaseBusiness, IUserBusiness
    {
        public AjaxResult<string> GetShopSetting()
        {
            return RequestTool.Instance.Post<AjaxResult<string>>(MethodBase.GetCurrentMethod());
        }

        public AjaxResult<string> UserEntityName()
        {
            return RequestTool.Instance.Post<AjaxResult<string>>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// userCode, passWord and orgCode are sent as given, in that order, and this method does no
        /// hashing or trimming.
        /// </summary>
        public AjaxResult<LoginReturnModel> Login(string userCode, string passWord, string orgCode)
        {
            return RequestTool.Instance.Post<AjaxResult<LoginReturnModel>>(MethodBase.GetCurrentMethod(), userCode,
                passWord, orgCode);
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <returns></returns>
        public AjaxResult<bool> ModifyPassword(long modify_user_id, string login_password, string old_login_password)
        {
            // The new password is sent before the old one, following the parameter order, together
            // with the user id.
            return RequestTool.Instance.Post<AjaxResult<bool>>(MethodBase.GetCurrentMethod(), modify_user_id,
                login_password, old_login_password);
        }

        public AjaxResult<bool> EditSysUser(SysUserEntity entity)
        {
            return RequestTool.Instance.Post<AjaxResult<bool>>(MethodBase.GetCurrentMethod(), entity);
        }
    }
}
