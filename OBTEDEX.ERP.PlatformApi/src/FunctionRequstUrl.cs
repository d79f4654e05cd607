namespace OBTEDEX.ERP.PlatformApi
{
    /// <summary>
    /// RequestTool.GetRequstUrl looks these up by the calling method's name, so a constant's name
    /// must match exactly the name of the wrapper method that posts to it, and renaming either
    /// breaks the lookup.
    /// </summary>
    public class FunctionRequstUrl
    {
        /// <summary>
        /// 查询用户的Token信息
        /// </summary>
        public const string Authorization = "permission/getTokenInfo";

        /// <summary>
        /// API对接方式登录
        /// </summary>
        public const string ApiLogin = "apiLogin";

        /// <summary>
        /// 查询组织机构信息
        /// </summary>
        public const string GetOrganizationInfo = "organization/getInfo";

        /// <summary>
        /// 查询员工信息
        /// </summary>
        public const string GetUserInfo = "org/user/info";

        /// <summary>
        /// 查询员工信息
        /// </summary>
        public const string GetEmployeeInfo = "employee/info";

        /// <summary>
        /// 查询员工列表
        /// </summary>
        public const string GetEmployeeList = "employee/list";

        /// <summary>
        /// 查询员工列表
        /// </summary>
        public const string GetEmployeeMulti = "employee/multi";

        /// <summary>
        /// 更新员工姓名
        /// </summary>
        public const string EditEmployeeInfo = "employee/edit/name";

        /// <summary>
        /// 删除员工
        /// </summary>
        public const string DelEmployee = "employee/del";

        /// <summary>
        /// 启用员工
        /// </summary>
        public const string EnableEmployee = "employee/enable";

        /// <summary>
        /// 禁用员工
        /// </summary>
        public const string DisableEmployee = "employee/disable";



        /// <summary>
        /// 获取角色信息
        /// </summary>
        public const string GetRoleByUserId = "role/getRoleByUserId";

        /// <summary>
        /// 获取权限信息
        /// </summary>
        public const string GetPermissionByRoleId = "permission/getPermissionByRoleId";

        /// <summary>
        /// 保存角色权限(功能状态：已实现)
        /// </summary>
        public const string SaveRole = "role/saveRole";

        /// <summary>
        /// 删除角色(功能状态：已实现)
        /// </summary>
        public const string DelRole = "role/delRole";

        /// <summary>
        /// 查看角色权限(功能状态：已实现)
        /// </summary>
        public const string GetRoleAndPer = "role/getRoleAndPer";


        /// <summary>
        /// 获取角色权限(功能状态：已实现)
        /// </summary>
        public const string GetUserRoles = "role/getUserRoles";


        #region 组织机构
        
        /// <summary>
        /// 查询组织机构分页列表
        /// </summary>
        public const string GetOrganizationList = "organization/index";

        /// <summary>
        /// 获取组织类型
        /// </summary>
        public const string GetOrganizationType = "organization/getOrgType";

        /// <summary>
        /// 禁用机构
        /// </summary>
        public const string DisableOrganization = "organization/disable";

        /// <summary>
        /// 启用机构
        /// </summary>
        public const string EnableOrganization = "organization/enable";

        /// <summary>
        /// 删除机构
        /// </summary>
        public const string DelOrganization = "organization/delete";

        /// <summary>
        /// 编辑机构
        /// </summary>
        public const string UpdateOrganization = "organization/update";

        /// <summary>
        /// 新增机构
        /// </summary>
        public const string AddOrganization = "organization/add";


        #endregion

        #region 部门

        /// <summary>
        /// 新增部门
        /// </summary>
        public const string AddDepartment = "department/add";

        /// <summary>
        /// 编辑部门
        /// </summary>
        public const string EditDepartment = "department/edit";

        /// <summary>
        /// 删除部门
        /// </summary>
        public const string DelDepartment = "department/del";

        /// <summary>
        /// 启用部门
        /// </summary>
        public const string EnableDepartment = "department/enable";

        /// <summary>
        /// 禁用部门
        /// </summary>
        public const string DisableDepartment = "department/disable";

        /// <summary>
        /// 部门详情
        /// </summary>
        public const string GetDepartmentInfo = "department/info";

        /// <summary>
        /// 获取部门树
        /// </summary>
        public const string GetDepartmentTree = "department/getDeptTree";

        /// <summary>
        /// 获取部门（不带下级部门）
        /// </summary>
        public const string GetDepartmentList = "department/getDept";


        /// <summary>
        /// 获取部门用户列表
        /// </summary>
        public const string GetUserList = "department/userList";

        #endregion



        #region 银行
        
        /// <summary>
        /// 查看银行
        /// </summary>
        public const string GetOrgBankPageList  = "organization/bankIndex";

        /// <summary>
        /// 新爱银行
        /// </summary>
        public const string AddOrgBank = "organization/addBank";

        /// <summary>
        /// 修改银行
        /// </summary>
        public const string UpdateOrgBank = "organization/updateBank";

        /// <summary>
        /// 删除银行
        /// </summary>
        public const string DelOrgBank = "organization/deleteBank";


        /// <summary>
        /// 查看银行
        /// </summary>
        public const string GetOrgBankInfo = "organization/getBankInfo";
        #endregion

        #region 系统用户
        /// <summary>
        /// 获取系统用户列表
        /// </summary>
        public const string List = "org/user/list";

        /// <summary>
        /// 注册系统用户
        /// </summary>
        public const string SysRegister = "org/user/register";

        /// <summary>
        /// 修改系统用户
        /// </summary>
        public const string SysUserEdit = "org/user/edit";

        /// <summary>
        /// 删除系统用户
        /// </summary>
        public const string SysUserDelete = "org/user/del";

        /// <summary>
        /// 重置登录密码
        /// </summary>
        public const string ModifyPassword = "org/user/reset/password";

        /// <summary>
        /// 修改登录密码
        /// </summary>
        public const string EditPassword = "org/user/edit/password";

        /// <summary>
        /// 启用系统用户
        /// </summary>
        public const string SysUsersEnable = "org/user/enable";

        /// <summary>
        /// 禁用系统用户
        /// </summary>
        public const string SysUsersDisable = "org/user/disable";

        /// <summary>
        /// 分配角色
        /// </summary>
        public const string SysAllotUserRole = "role/allotUserRole";

        /// <summary>
        /// 获取角色用户列表
        /// </summary>
        public const string GetRoleUserList = "role/getRoleUserList";



     



       



        #endregion

        #region 区域

        /// <summary>
        /// 查询下级区域
        /// </summary>
        public const string SubArea = "area/subArea"; 

        #endregion
 

        #region 产品库
        /// <summary>
        /// 根据产品码获取产品信息
        /// </summary>
        public const string GetProductByQRCode = "product/getInfoByQrcode";

        /// <summary>
        /// 根据注册号获取产品信息
        /// </summary>
        public const string GetProductByRegistry = "product/getInfoByRegistry";

        /// <summary>
        /// 根据产品码获取多个产品
        /// </summary>
        public const string GetProductListByQrcode = "product/getListByQrcode";

        /// <summary>
        /// 根据产品获取其他系统关联的产品码
        /// </summary>
        public const string GetProductByProductId = "product/getInfoByProductId";
        #endregion

        #region 新版人员员工
        /// <summary>
        /// 新增员工
        /// </summary>
        public const string AddEmployee = "employee/add";

        /// <summary>
        /// 编辑员工
        /// </summary>
        public const string EditEmployee = "employee/edit";
        #endregion
    }
}
