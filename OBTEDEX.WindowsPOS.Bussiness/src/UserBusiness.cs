/*
 * Wraps the web layer's user calls for the POS and returns failures as AjaxResult objects instead
 * of exceptions. Login sorts the server reply by its message text: an empty message is success,
 * and three known messages are returned with IsOffLine false. Every other reply, and any thrown
 * exception, goes through LocalCheck, which returns only a message. ModifyPassword also updates
 * the locally saved login record after a successful change, and the other methods pass calls
 * through and turn exceptions into fail results carrying the exception's message.
 */
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.PublicData.Enumeration;
using System;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    public class UserBusiness : IUserBusiness
    {
        /// <summary>
        /// Created lazily in Instance under _Obj, so only one instance is built even with
        /// concurrent first calls.
        /// </summary>
        static UserBusiness _UserBusiness;

        private static readonly object _Obj = new object();

        public static UserBusiness Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_UserBusiness == null)
                    {
                        _UserBusiness = new UserBusiness();
                    }
                    return _UserBusiness;
                }
            }
        }

        private UserBusiness()
        {
        }

        public AjaxResult<LoginReturnModel> Login(string userCode, string passWord,string orgCode)
        {
            try
            {
                AjaxResult<LoginReturnModel> aresult = WebBussiness.Instance.UserBusiness.Login(userCode, passWord, orgCode);
                // A null reply is treated as a timeout and returned as a new result with only the
                // message set.
                if (aresult == null)
                {
                    return new AjaxResult<LoginReturnModel> { IsOffLine = false, message = "登录超时，请重试" };
                }
                // An empty message marks success; the server result is returned with IsOffLine
                // forced to false.
                if(aresult.message == "")
                {
                    aresult.IsOffLine = false;
                    return aresult;
                }

                if (aresult.message =="组织不存在")
                {
                    aresult.IsOffLine = false;
                    // The organization-not-found message is replaced by a longer text pointing the
                    // user to registration.
                    aresult.message = "组织不存在，请检查组织或通过以下进行注册";
                    return aresult;
                }
                // These credential and shop-binding replies are returned unchanged; any other
                // non-empty message falls through to LocalCheck below.
                if (aresult.message == "用户名或密码错误" || aresult.message == "操作员未绑定门店")
                {
                    aresult.IsOffLine = false;
                    return aresult;
                }
                //网络正常且用户名密码错误直接返回错误信息 不走离线
                return LocalCheck(aresult.message, userCode, passWord, orgCode);
            }
            catch (Exception)
            {
                // Any exception from the web call, such as a network failure, is turned into a
                // connection-failure message through LocalCheck.
                return LocalCheck("连接失败，请检查您的网络是否正常，或稍后再试!", userCode, passWord, orgCode);
            }
        }

        public AjaxResult<bool> ModifyPassword(long modify_user_id, string login_password, string old_login_password)
        {
            try
            {
                // If the web layer returns null, setting IsOffLine throws and the catch turns that
                // into a fail result.
                AjaxResult<bool> aresult = WebBussiness.Instance.UserBusiness.ModifyPassword(modify_user_id,login_password,old_login_password);
                aresult.IsOffLine = false;
                // Only on success is the login record stored through Util.Json updated with the
                // new password. If no record has been saved, nothing is written.
                if (aresult.resultdata)
                {
                    LoginReturnModel entity = Util.Json.GetJsonObject<LoginReturnModel>();
                    if (entity != null)
                    {
                        entity.UserPassWord = login_password;
                        Util.Json.SaveJsonObject<LoginReturnModel>(entity);
                    }
                }
                return aresult;
            }
            catch (Exception e)
            {
                // Failures come back with type fail, resultdata false and the exception's message,
                // never as a thrown exception.
                return new AjaxResult<bool>() { message = e.Message, type = ResultType.fail, resultdata = false };
            }
        }

        public AjaxResult<string> GetShopSetting()
        {
            try
            {
                // Exceptions become a fail result with an empty string as data; UserEntityName and
                // EditSysUser follow the same pattern.
                return WebBussiness.Instance.UserBusiness.GetShopSetting();
            }
            catch (Exception e)
            {
                return new AjaxResult<string>() { message = e.Message, type = ResultType.fail, resultdata = string.Empty };
            }
        }

        public AjaxResult<string> UserEntityName()
        {
            try
            {
                return WebBussiness.Instance.UserBusiness.UserEntityName();
            }
            catch (Exception e)
            {
                return new AjaxResult<string>() { message = e.Message, type = ResultType.fail, resultdata = string.Empty };
            }
        }

        public AjaxResult<bool> EditSysUser(SysUserEntity entity)
        {
            try
            {
                return WebBussiness.Instance.UserBusiness.EditSysUser(entity);
            }
            catch (Exception e)
            {
                return new AjaxResult<bool>() { message = e.Message, type = ResultType.fail, resultdata = false };
            }
        }

        /// <summary>
        /// Builds a result from msg alone, with IsOffLine false and resultdata left unset, so every
        /// path in Login that reaches here returns a message and no login data.
        /// </summary>
        private AjaxResult<LoginReturnModel> LocalCheck(string msg, string userCode, string passWord,string orgCode)
        {
            return new AjaxResult<LoginReturnModel> { IsOffLine = false, message = msg };
        }
    }
}
