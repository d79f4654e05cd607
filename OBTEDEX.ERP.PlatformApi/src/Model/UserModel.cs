/*
 * Describes a platform user account: its organisation, login account, name, mobile number,
 * employee id, role ids held in a single string, and status text.
 */
namespace OBTEDEX.ERP.PlatformApi.Model
{
    /// <summary>
    /// 平台系统用户
    /// </summary>
    public class UserModel
    {
        public long id { set; get; }
        public long org_id { set; get; }
        public string org_name { set; get; }
        public string login_account { set; get; }
        public string full_name { set; get; }
        public string mobile { set; get; }
        public long emp_id { set; get; }
        public string role_ids { set; get; }
        public string status { set; get; }
    }
}
