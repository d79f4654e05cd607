/*
 * Describes one area row in the OBTEDEXArea SQLite table, with area_id marked as the primary key
 * and parent_id stored as a plain long. The properties hold the row data, and the static strings
 * after the model region repeat each column name for code that refers to columns by text. The
 * class is marked Serializable, and each static string carries the same Description label as its
 * property.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 实体类TTYAreaBLL
    /// </summary>
    /// <summary>
    /// 地区信息
    /// </summary>
    [Serializable]
    [Table("OBTEDEXArea", true, true)]
    public class OBTEDEXAreaEntity
    {
        /// <summary>
        /// This explicit parameterless constructor sets nothing, so a new instance starts with zero
        /// ids, status and is_deleted, and null strings.
        /// </summary>
        public OBTEDEXAreaEntity()
        { }

        #region Model

        /// <summary>
        /// 地区ID
        /// </summary>
        [PrimaryKey]
        [Description("地区ID")]
        public long area_id
        {
            set;
            get;
        }
        /// <summary>
        /// 父节点ID
        /// </summary>
        [Description("父节点ID")]
        public long parent_id
        {
            set;
            get;
        }
        /// <summary>
        /// 地区编码
        /// </summary>
        [Description("地区编码")]
        public string area_code
        {
            set;
            get;
        }
        /// <summary>
        /// 地区名称
        /// </summary>
        [Description("地区名称")]
        public string area_name
        {
            set;
            get;
        }
        /// <summary>
        /// 纬度
        /// </summary>
        [Description("纬度")]
        public string longitude
        {
            // Coordinates and level are strings, so any numeric comparison or arithmetic must
            // parse them and handle empty or malformed text.
            set;
            get;
        }
        /// <summary>
        /// 经度
        /// </summary>
        [Description("经度")]
        public string latitude
        {
            set;
            get;
        }
        /// <summary>
        /// 级别
        /// </summary>
        [Description("级别")]
        public string level
        {
            set;
            get;
        }
        /// <summary>
        /// 状态
        /// </summary>
        [Description("状态")]
        public int status
        {
            set;
            get;
        }
        /// <summary>
        /// 是否删除
        /// </summary>
        [Description("是否删除")]
        public int is_deleted
        {
            // is_deleted is an int, not a bool, and nothing here limits it to 0 and 1.
            set;
            get;
        }
        #endregion Model

        /// <summary>
        /// TableName must stay equal to the name in the Table attribute above; otherwise code using
        /// the constant and the mapper would refer to different tables.
        /// </summary>
        [NonSerialized]
        public static string TableName = "OBTEDEXArea";
        [NonSerialized]
        [Description("地区ID")]
        public static string Fieldarea_id = "area_id";
        [NonSerialized]
        [Description("父节点ID")]
        public static string Fieldparent_id = "parent_id";
        [NonSerialized]
        [Description("地区编码")]
        public static string Fieldarea_code = "area_code";
        [NonSerialized]
        [Description("地区名称")]
        public static string Fieldarea_name = "area_name";
        [NonSerialized]
        [Description("纬度")]
        public static string Fieldlongitude = "longitude";
        [NonSerialized]
        [Description("经度")]
        public static string Fieldlatitude = "latitude";
        [NonSerialized]
        [Description("级别")]
        public static string Fieldlevel = "level";
        [NonSerialized]
        [Description("状态")]
        public static string Fieldstatus = "status";
        [NonSerialized]
        [Description("是否删除")]
        public static string Fieldis_deleted = "is_deleted";
    }
}
