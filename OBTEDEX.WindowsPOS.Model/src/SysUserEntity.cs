/*
 * Carries a user's ids, name and status, all as strings, unlike the long user_id in UserNameModel;
 * Description attributes supply a display label for each property.
 */
using System.ComponentModel;

namespace OBTEDEX.WindowsPOS.Model
{
    public class SysUserEntity
    {
        #region Property Members

        [Description("用户编号")]
        public string id
        { get; set; }

        [Description("组织编号")]
        public string org_id
        { get; set; }

        [Description("姓名")]
        public string full_name
        { get; set; }

        [Description("状态")]
        public string status
        { get; set; }

        [Description("操作员编号")]
        public string user_id
        { get; set; }

        #endregion
    }
}
