using System.Collections.Generic;
using System.Reflection;
using OBTEDEX.ERP.PlatformApi.Model;

namespace OBTEDEX.ERP.PlatformApi.Business
{
    /// <summary>
    /// 用户中心业务层
    /// </summary>
    public class EmployeeBusiness : BusinessBase
    {
        /// <summary>
        /// Lazily created without locking, the same as the other business singletons; being
        /// stateless, a duplicate instance does no harm.
        /// </summary>
        private static EmployeeBusiness _EmployeeBusiness;
        public static EmployeeBusiness Instance
        {
            get
            {
                if (_EmployeeBusiness == null)
                {
                    _EmployeeBusiness = new EmployeeBusiness();
                }
                return _EmployeeBusiness;
            }
        }
        private EmployeeBusiness() { }

        /// <summary>
        /// 添加用户
        /// </summary>
        /// <param name="org_id"></param>
        /// <param name="user_id"></param>
        /// <param name="emp_name"></param>
        /// <param name="emp_mobile"></param>
        /// <param name="emp_code"></param>
        /// <param name="dept_id"></param>
        /// <param name="emp_address"></param>
        /// <param name="remark"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public ResponseModel<object> AddEmployee(string token, long org_id, long user_id, string emp_name, string emp_mobile, string emp_code, string dept_id, string emp_address, string remark, string status)
        {
            // The arguments are passed positionally in the same order as the signature; keep the
            // two in step, because the request is built from the reflected method.
            return PlatformRequestTool.Post<ResponseModel<object>>(MethodInfo.GetCurrentMethod(), token, org_id, user_id, emp_name, emp_mobile, emp_code, dept_id, emp_address, remark, status);

        }

        /// <summary>
        /// 修改员工信息
        /// </summary>
        /// <param name="emp_id"></param>
        /// <param name="org_id"></param>
        /// <param name="user_id"></param>
        /// <param name="emp_name"></param>
        /// <param name="emp_mobile"></param>
        /// <param name="emp_code"></param>
        /// <param name="dept_id"></param>
        /// <param name="emp_address"></param>
        /// <param name="remark"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public ResponseModel<object> EditEmployee(long emp_id, string token, long org_id, long user_id, string emp_name, string emp_mobile, string emp_code, string dept_id
           , string emp_address, string remark, string status)
        {
            // emp_id comes first here but not in AddEmployee, and the posted order follows each
            // signature separately.
            return PlatformRequestTool.Post<ResponseModel<object>>(MethodInfo.GetCurrentMethod(), emp_id, token, org_id, user_id, emp_name, emp_mobile, emp_code, dept_id, emp_address, remark, status);
      
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="token"></param>
        /// <param name="emp_ids"></param>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public ResponseModel<object> DelEmployee(string token,string emp_ids, string user_id)
        {
            // emp_ids is a single string, so several ids have to be joined into one value by the
            // caller in the format the service expects.
            return PlatformRequestTool.Post<ResponseModel<object>>(MethodInfo.GetCurrentMethod(), token, emp_ids, user_id);
        }

        /// <summary>
        /// 启动员工
        /// </summary>
        /// <param name="emp_ids">员工ids</param>
        /// <returns></returns>
        public ResponseModel<List<EmployeeModel>> EnableEmployee(string token, string emp_ids, string user_id)
        {
            return PlatformRequestTool.Post<ResponseModel<List<EmployeeModel>>>(MethodInfo.GetCurrentMethod(), token, emp_ids, user_id);
        }

        /// <summary>
        /// 禁用员工
        /// </summary>
        /// <param name="emp_ids">员工ids</param>
        /// <returns></returns>
        public ResponseModel<List<EmployeeModel>> DisableEmployee(string token, string emp_ids, string user_id)
        {
            return PlatformRequestTool.Post<ResponseModel<List<EmployeeModel>>>(MethodInfo.GetCurrentMethod(), token, emp_ids, user_id);
        }

        /// <summary>
        /// 获取员工信息
        /// </summary>
        /// <param name="emp_id"></param>
        /// <returns></returns>
        public ResponseModel<EmployeeModel> GetEmployeeInfo(string token, string emp_id, string user_id)
        {
            // Unlike UserBusiness.GetEmployeeInfo, this overload takes string ids plus a token,
            // and posts to the name of the method it is declared in.
            return PlatformRequestTool.Post<ResponseModel<EmployeeModel>>(MethodInfo.GetCurrentMethod(), token, emp_id, user_id);
      
        }

        /// <summary>
        /// 编辑员工详细信息
        /// </summary>
        /// <param name="user_id"></param>
        /// <param name="emp_info"></param>
        /// <returns></returns>
        public ResponseModel<string[]> EditEmployeeInfo(string user_id, EmployeeInfoModel emp_info)
        {
            return PlatformRequestTool.Post<ResponseModel<string[]>>(MethodInfo.GetCurrentMethod(), user_id, emp_info);
        }

        /// <summary>
        /// 获取用户列表
        /// </summary>
        /// <param name="org_id">企业账号</param>
        /// <param name="user_id">用户账号</param>
        /// <param name="dept_id">部门账号</param>
        /// <param name="page"></param>
        /// <param name="limit"></param>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public ResponseModel<PageInfo<EmployeeModel>> GetEmployeeList(string token, string user_id, string dept_id, string org_id, string page, string status, string keyword, string limit)
        {
            // This overload takes only strings, including page and limit, and does not catch
            // exceptions, unlike the overload that follows.
            return PlatformRequestTool.Post<ResponseModel<PageInfo<EmployeeModel>>>(MethodInfo.GetCurrentMethod(), token, user_id, dept_id, org_id, page, status, keyword, limit);
        }

        /// <summary>
        /// MIS获取员工信息
        /// </summary>
        /// <param name="org_id"></param>
        /// <param name="user_id"></param>
        /// <param name="page"></param>
        /// <param name="limit"></param>
        /// <param name="emp_code"></param>
        /// <param name="emp_name"></param>
        /// <param name="emp_mobile"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public ResponseModel<PageInfo<EmployeeModel>> GetEmployeeList(string token, long user_id, long org_id, string emp_code, string emp_name,
            string emp_mobile, string dept_name, string status, string page, string limit)
        {
            // Any exception thrown while posting or parsing is swallowed here.
            try
            {
                return PlatformRequestTool.Post<ResponseModel<PageInfo<EmployeeModel>>>(MethodInfo.GetCurrentMethod(), token, user_id, org_id, emp_code, emp_name, emp_mobile, dept_name, status, page, limit);
            }
            catch
            {
                // Callers receive null rather than an exception, so they must check for null
                // before reading the response.
                return null;
            }
        }

        /// <summary>
        /// 根据员工ID列表获取员工信息
        /// </summary>
        /// <param name="user_id"></param>
        /// <param name="emp_ids"></param>
        /// <returns></returns>
        public ResponseModel<List<EmployeeModel>> GetEmployeeMulti(string user_id, string emp_ids)
        {
            // emp_ids is posted as one string, the same as the enable, disable and delete calls.
            return PlatformRequestTool.Post<ResponseModel<List<EmployeeModel>>>(MethodInfo.GetCurrentMethod(), user_id, emp_ids);
        }
    }
}
