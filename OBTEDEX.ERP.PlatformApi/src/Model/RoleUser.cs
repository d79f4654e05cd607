/*
 * Lists one user under a role by role id, user id and full name.
 */
namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// 角色下的用户
    /// </summary>
    public class RoleUser
    {
        public long role_id { set; get; }
        public long user_id { set; get; }
        public string full_name { set; get; }
    }
}
