/*
 * Permission tree models: a RolePermission nests child permissions of its own type and also lists
 * menus and data properties, and each data property lists its operations. Every element has a
 * valid flag, and its long IDs go through LongConvert.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.ERP.PlatformApi.Ams.Model
{
    /// <summary>
    /// 模块实体类
    /// </summary>
    public class RolePermission
    {
        [JsonConverter(typeof(LongConvert))]
        public long id { get; set; }
        public string name { get; set; }
        public int perType { get; set; }
        public string perCode { get; set; }
        public int opType { get; set; }
        [JsonConverter(typeof(LongConvert))]
        public long parentId { get; set; }
        public bool valid { get; set; }
        /// <summary>
        /// children recurses, so a permission list can span several levels; nothing here
        /// initialises the lists, so each may be null as well as empty.
        /// </summary>
        public List<RolePermission> children { get; set; }
        public List<Menu> menus { get; set; }
        public List<DataProperty> dataPropertys { get; set; }
    }
    public class DataProperty
    {
        [JsonConverter(typeof(LongConvert))]
        public long id { get; set; }
        public string name { get; set; }
        public bool valid {get; set;}
        public List<DataPropertyOperate> operates { get; set; }
    }
    public class DataPropertyOperate
    {
        [JsonConverter(typeof(LongConvert))]
        public long id { get; set; }
        public string name { get; set; }
        public bool valid {get; set;}
    }
    /// <summary>
    /// 菜单实体类
    /// </summary>
    public class Menu
    {
        [JsonConverter(typeof(LongConvert))]
        public long id { get; set; }
        public string name { get; set; }
        public bool valid { get; set; }
    }
}
