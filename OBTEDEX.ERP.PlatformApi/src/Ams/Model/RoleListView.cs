/*
 * Role tree node: each entry holds its role fields plus a children list of the same type, so a
 * role list can nest to any depth; IDs go through LongConvert.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.ERP.PlatformApi.Ams.Model
{
    public class RoleListView
    {
        [JsonConverter(typeof(LongConvert))]
        public long roleId { get; set; }
        public string name { get; set; }
        [JsonConverter(typeof(LongConvert))]
        public long parentId { get; set; }
        public int level { get; set; }
        public string remark { get; set; }
        public string roleCode { get; set; }
        public List<RoleListView> children { get; set; }
    }
}
