/*
 * Links a user id to one role id and that role's name.
 */
namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// 用户的角色
    /// </summary>
    public class Role
    {
        public long user_id { set; get; }
        public long role_id { set; get; }
        public string role_name { set; get; }
    }
}
