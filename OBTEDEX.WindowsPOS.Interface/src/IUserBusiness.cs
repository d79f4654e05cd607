/*
 * Contract for user-account operations, each returning an AjaxResult wrapper so callers read
 * result type, message and data the same way. The UserBusiness class in this document offers
 * methods with the same signatures and answers them from locally saved login data.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.FeedBack;
using OBTEDEX.WindowsPOS.Model.GMP;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Model.PrintModel;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.WindowsPOS.Interface
{
    /// <summary>
    /// 用户登录
    /// </summary>
    public interface IUserBusiness
    {
        AjaxResult<bool> EditSysUser(SysUserEntity entity);
        AjaxResult<string> GetShopSetting();
        AjaxResult<LoginReturnModel> Login(string userCode, string passWord, string orgCode);
        AjaxResult<bool> ModifyPassword(long modify_user_id, string login_password, string old_login_password);
        AjaxResult<string> UserEntityName();
    }
}
