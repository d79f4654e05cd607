/*
 * Single-role model with the same fields as RoleListView but no children list, so it carries one
 * role without its subtree.
 */
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.ERP.PlatformApi.Ams.Model
{
    public class RoleView
    {
        [JsonConverter(typeof(LongConvert))]
        public long roleId { get; set; }
        public string name { get; set; }
        [JsonConverter(typeof(LongConvert))]
        public long parentId { get; set; }
        public int level { get; set; }
        public string remark { get; set; }
        public string roleCode { get; set; }
    }
}
