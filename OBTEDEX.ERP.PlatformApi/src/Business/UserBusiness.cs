/*
 * Wraps user and employee lookups on the platform: each method hands its own reflection info and
 * its arguments to PlatformRequestTool.Post through the shared, lazily built instance. The
 * one-argument GetUserInfo reuses the two-argument form.
 */
using System.Reflection;
using OBTEDEX.ERP.PlatformApi.Model;

namespace OBTEDEX.ERP.PlatformApi.Business
{
    /// <summary>
    /// 员工中心业务层
    /// </summary>
    public class UserBusiness : BusinessBase
    {
        private static UserBusiness _UserBusiness;
        public static UserBusiness Instance
        {
            get
            {
                // Built on first read and reused afterwards.
                if (_UserBusiness == null)
                {
                    _UserBusiness = new UserBusiness();
                }
                return _UserBusiness;
            }
        }
        private UserBusiness() { }

        /// <summary>
        ///获取用户信息
        /// </summary>
        /// <param name="emp_id"></param>
        /// <returns></returns>
        public ResponseModel<EmployeeModel> GetEmployeeInfo(long emp_id, long user_id)
        {

            return PlatformRequestTool.Post<ResponseModel<EmployeeModel>>(MethodInfo.GetCurrentMethod(), emp_id, user_id);

        }
        /// <summary>
        /// 获取单位用户列表
        /// </summary>
        /// <returns></returns>
        public ResponsePageModel<EmployeeModel> GetEmployeeList(long org_id, long user_id, int limit)
        {
            // limit is passed as an int, and no page number is among the arguments sent.
            return PlatformRequestTool.Post<ResponsePageModel<EmployeeModel>>(MethodInfo.GetCurrentMethod(), org_id, user_id, limit);
        }



        /// <summary>
        /// 查询用户
        /// </summary>
        /// <param name="user_id">发起查询的用户ID</param>
        /// <param name="id">查询用户ID</param>
        /// <returns></returns>
        public ResponseModel<UserModel> GetUserInfo(long user_id, long id)
        {
            return PlatformRequestTool.Post<ResponseModel<UserModel>>(MethodInfo.GetCurrentMethod(), user_id, id);
        }

        /// <summary>
        /// Looks up the caller's own record: GetUserInfo(42) runs GetUserInfo(42, 42), so the
        /// reflection info sent is that of the two-argument overload.
        /// </summary>
        public ResponseModel<UserModel> GetUserInfo(long user_id)
        {
            return GetUserInfo(user_id, user_id);
        }
    }
}
