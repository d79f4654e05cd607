/*
 * Stores goods ids in the UsuallyGoodsIDs table, with goods_id as the key. Its Table attribute
 * passes false as the last argument, unlike the other tables here.
 */
using System;
using System.ComponentModel;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 经常用到的商品ID
    /// </summary>
    [Table("UsuallyGoodsIDs", true, false)]
    public class UsuallyGoodsIDs
    {
        [NonSerialized]
        public static string TableName = "UsuallyGoodsIDs";
        [NonSerialized]
        [Description("商品ID")]
        public static string Fieldgoods_id = "goods_id";

        [PrimaryKey]
        [Description("商品ID")]
        public long goods_id { get; set; }
    }
}
