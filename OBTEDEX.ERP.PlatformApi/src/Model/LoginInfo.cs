/*
 * Holds the logged-in user's user, employee and organisation ids, with the organisation name,
 * login account and full name.
 */
namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// 登录用户信息
    /// </summary>
    public class LoginInfo
    {
        public long user_id { set; get; }
        public long emp_id { set; get; }
        public long org_id { set; get; }
        public string org_name { set; get; }
        public string login_account { set; get; }
        public string full_name { set; get; }
    }
}
