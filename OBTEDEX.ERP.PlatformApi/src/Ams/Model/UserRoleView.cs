/*
 * Maps one user to the roles it holds: UserRoleView carries the user ID and a list of UserRoleList
 * entries, each naming one role.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.ERP.PlatformApi.Ams.Model
{
    public class UserRoleView
    {
        [JsonConverter(typeof(LongConvert))]
        public long userId { get; set; }
        public List<UserRoleList> userRoleLists { get; set; }
    }
    public class UserRoleList
    {
        [JsonConverter(typeof(LongConvert))]
        public long roleId { get; set; }
        public string name { get; set; }
        public string roleCode { get; set; }
    }
}
