/*
 * Maps a shop's price row for one goods item to the ShopGoodsPrice table through the SqlLite
 * attributes. Static string constants hold the column names, and each constant's value equals the
 * name of the property it stands for. TableName repeats the name given in the Table attribute, so
 * a rename must change both. The instance properties carry the row values.
 */
using System;
using OBTEDEX.SqlLite.Attributes;
using System.ComponentModel;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    [Table("ShopGoodsPrice", true, true)]
    public class ShopGoodsPriceEntity
    {
        [NonSerialized]
        public static string TableName = "ShopGoodsPrice";
        [NonSerialized]
        [Description("门店价格ID")]
        public static string Fieldshop_goods_price_id = "shop_goods_price_id";
        [NonSerialized]
        [Description("门店ID")]
        public static string Fieldshop_id = "shop_id";
        [NonSerialized]
        [Description("商品ID")]
        public static string Fieldgoods_id = "goods_id";
        [NonSerialized]
        [Description("组织机构ID")]
        public static string Fieldorg_id = "org_id";
        [NonSerialized]
        [Description("零售价")]
        public static string Fieldretail_price = "retail_price";
        [NonSerialized]
        [Description("会员价")]
        public static string Fieldmember_price = "member_price";
        [NonSerialized]
        [Description("采购价")]
        public static string Fieldpurchase_price = "purchase_price";
        [NonSerialized]
        [Description("销售价")]
        public static string Fieldsale_price = "sale_price";
        [NonSerialized]
        [Description("0表示未启用，1表示启用")]
        public static string Fieldstatus = "status";
        [NonSerialized]
        [Description("创建者")]
        public static string Fieldcreater = "creater";
        /// <summary>
        /// These constant names drop the underscore, but their values keep it, matching
        /// created_time and modified_time.
        /// </summary>
        [NonSerialized]
        [Description("创建日期")]
        public static string Fieldcreatedtime = "created_time";
        [NonSerialized]
        [Description("修改者")]
        public static string Fieldmodifier = "modifier";
        [NonSerialized]
        [Description("修改日期")]
        public static string Fieldmodifiedtime = "modified_time";

        /// <summary>
        /// Marked as the key for the SqlLite mapping.
        /// </summary>
        [PrimaryKey]
        [Description("门店价格ID")]
        public long shop_goods_price_id { get; set; }
        [Description("门店ID")]
        public long shop_id { get; set; }
        [Description("商品ID")]
        public long goods_id { get; set; }

        /// <summary>
        /// unit_id has no Field constant, and it is the only property in this class that uses the
        /// LongConvert JSON converter.
        /// </summary>
        [JsonConverter(typeof(LongConvert))]
        [Description("商品单位ID")]
        public long unit_id { get; set; }
        [Description("组织机构ID")]
        public long org_id { get; set; }
        /// <summary>
        /// All four prices are nullable, so a missing price reads as null rather than 0.
        /// </summary>
        [Description("零售价")]
        public decimal? retail_price { get; set; }
        [Description("会员价")]
        public decimal? member_price { get; set; }
        [Description("采购价")]
        public decimal? purchase_price { get; set; }
        [Description("销售价")]
        public decimal? sale_price { get; set; }
        /// <summary>
        /// The non-nullable ids default to 0 when unset, while status and the audit fields default
        /// to null.
        /// </summary>
        [Description("0表示未启用，1表示启用")]
        public int? status { get; set; }
        [Description("创建者")]
        public long? creater { get; set; }
        [Description("创建日期")]
        public long? created_time { get; set; }
        [Description("修改者")]
        public long? modifier { get; set; }
        [Description("修改日期")]
        public long? modified_time { get; set; }
    }
}
