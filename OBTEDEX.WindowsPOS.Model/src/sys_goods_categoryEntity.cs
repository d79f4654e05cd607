/*
 * Maps a goods category row to the ProductCategory table through the SqlLite attributes. Each
 * static Field constant holds exactly the name of the property it stands for, and TableName
 * matches the Table attribute. Renaming a column or the table therefore means changing both
 * places.
 */
using System;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    [Table("ProductCategory", true, true)]
    public class sys_goods_categoryEntity
    {
        [NonSerialized]
        public static string TableName = "ProductCategory";
        [NonSerialized]
        public static string Fieldgoods_category_id = "goods_category_id";
        [NonSerialized]
        public static string Fieldorg_id = "org_id";
        [NonSerialized]
        public static string Fieldparent_id = "parent_id";
        [NonSerialized]
        public static string Fieldgoods_category_code = "goods_category_code";
        [NonSerialized]
        public static string Fieldgoods_category_name = "goods_category_name";
        [NonSerialized]
        public static string Fieldstatus = "status";
        [NonSerialized]
        public static string Fieldis_deleted = "is_deleted";
        [NonSerialized]
        public static string Fieldcomment = "comment";
        [NonSerialized]
        public static string Fieldshow_index = "show_index";
        [NonSerialized]
        public static string Fieldcreater = "creater";
        [NonSerialized]
        public static string Fieldcreated_time = "created_time";
        [NonSerialized]
        public static string Fieldmodifier = "modifier";
        [NonSerialized]
        public static string Fieldmodified_time = "modified_time";

        /// <summary>
        /// The id, org_id and parent_id are non-nullable and read 0 when unset, while every other
        /// column is nullable.
        /// </summary>
        [PrimaryKey]
        public long goods_category_id { get; set; }
        public long org_id { get; set; }
        public long parent_id { get; set; }
        public string goods_category_code { get; set; }
        public string goods_category_name { get; set; }
        /// <summary>
        /// status is a nullable byte here, whereas sys_unitEntity and the price and shop entities
        /// use int? for status.
        /// </summary>
        public byte? status { get; set; }
        public int? is_deleted { get; set; }
        public string comment { get; set; }
        public int? show_index { get; set; }
        public long? creater { get; set; }
        public long? created_time { get; set; }
        public long? modifier { get; set; }
        public long? modified_time { get; set; }
    }
}
