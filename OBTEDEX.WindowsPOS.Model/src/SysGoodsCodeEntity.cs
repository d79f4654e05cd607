/*
 * Maps the SysGoodsCode SQLite table, which has one row per goods_id holding the owning
 * organization, a short text in goods_spec and an integer goods_number. Static strings repeat the
 * table name and the column names for building queries.
 */
using System;
using System.ComponentModel;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    [Table("SysGoodsCode", true, true)]
    public class SysGoodsCodeEntity
    {
        /// <summary>
        /// goods_id is the primary key, so the table can hold only one code row per goods.
        /// </summary>
        [Description("商品编号")]
        [PrimaryKey]
        public long goods_id { get; set; }

        [Description("组织机构ID")]
        public long org_id { get; set; }

        /// <summary>
        /// The Description calls this a category short name even though the property is goods_spec,
        /// and the column name stays goods_spec.
        /// </summary>
        [Description("商品分类简称")]
        public string goods_spec { get; set; }

        [Description("商品编号")]
        public int goods_number { get; set; }


        /// <summary>
        /// Table Name
        /// </summary>
        [NonSerializedAttribute]
        public static string TableName = "SysGoodsCode";
        /// <summary> 
        ///商品编号
        /// </summary>
        [Description("商品编号")]
        [NonSerializedAttribute]
        public static string Fieldgoods_id = "goods_id";
        /// <summary> 
        ///组织编号
        /// </summary>
        [Description("组织编号")]
        [NonSerializedAttribute]
        public static string Fieldorg_id = "org_id";
        /// <summary> 
        ///分类简称
        /// </summary>
        [Description("分类简称")]
        [NonSerializedAttribute]
        public static string Fieldgoods_spec = "goods_spec";
        /// <summary> 
        ///商品编号
        /// </summary>
        [Description("商品编号")]
        [NonSerializedAttribute]
        public static string Fieldgoods_number = "goods_number";
    }
}
