namespace OBTEDEX.ERP.PlatformApi
{
    /// <summary>
    /// Action paths appended to the server path given to AmsRequestTool.SetServerInfo.
    /// </summary>
    public class AmsApiConfig
    {
        /// <summary>
        /// 给用户分配角色(功能状态：已实现)
        /// </summary>
        public const string SetUserRole = "Role/SetUserRole";

        /// <summary>
        /// 获取角色列表(功能状态：已实现)
        /// </summary>
        public const string GetRoleList = "Role/GetRoleList";

        /// <summary>
        /// 保存角色权限(功能状态：已实现)
        /// </summary>
        public const string SaveRole = "Role/SaveRole";

        /// <summary>
        /// 保存权限(功能状态：已实现)
        /// </summary>
        public const string SaveRolePermission = "Role/SaveRolePermission";

        /// <summary>
        /// 获取角色信息(功能状态：已实现)
        /// </summary>
        public const string GetRole = "Role/GetRole";

        /// <summary>
        /// 获取权限信息(功能状态：已实现)
        /// </summary>
        public const string GetPermission = "Role/GetPermission";

        /// <summary>
        /// 删除角色(功能状态：已实现)
        /// </summary>
        public const string DelRole = "Role/DelRole";

        /// <summary>
        /// 获取角色权限(功能状态：已实现)
        /// </summary>
        public const string GetUserRole = "Role/GetUserRole";
    }
}
