/*
 * Maps one stock quantity row (per goods, organization, stock and batch) to the StockQty table
 * through the SqlLite attributes. Static string constants give the column names, and TableName
 * repeats the Table attribute's name, so a rename must touch both. The instance properties hold
 * the row. Quantity, price and amount are plain decimals, and no code here keeps them consistent
 * with one another.
 */
using System;
using System.ComponentModel;
using OBTEDEX.SqlLite.Attributes;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    [Table("StockQty", true, true)]
    public class StockQtyEntity
    {
        [NonSerialized]
        public static string TableName = "StockQty";
        [NonSerialized]
        [Description("库存ID")]
        public static string Fieldstock_qty_id = "stock_qty_id";
        [NonSerialized]
        [Description("商品ID")]
        public static string Fieldgoods_id = "goods_id";
        [NonSerialized]
        [Description("组织ID")]
        public static string Fieldorg_id = "org_id";
        [NonSerialized]
        [Description("仓库ID")]
        public static string Fieldstock_id = "stock_id";
        [NonSerialized]
        [Description("产生日期")]
        public static string Fieldproduction_time = "production_time";
        [NonSerialized]
        [Description("产生批号")]
        public static string Fieldbatch_number = "batch_number";
        [NonSerialized]
        [Description("库存数量")]
        public static string Fieldint_qty = "int_qty";
        [NonSerialized]
        [Description("库存单价")]
        public static string Fieldint_price = "int_price";
        [NonSerialized]
        [Description("库存金额")]
        public static string Fieldint_amout = "int_amout";
        [NonSerialized]
        [Description("有效日期")]
        public static string Fieldvalid_time = "valid_time";
        [NonSerialized]
        [Description("出厂日期")]
        public static string Fieldex_factory_time = "ex_factory_time";
        [NonSerialized]
        [Description("创建者")]
        public static string Fieldcreater = "creater";
        [NonSerialized]
        [Description("修改者")]
        public static string Fieldmodifier = "modifier";
        /// <summary>
        /// Fieldcreate_time differs from the property name, but its value is created_time, which is
        /// the column name to use.
        /// </summary>
        [NonSerialized]
        [Description("创建日期")]
        public static string Fieldcreate_time = "created_time";
        [NonSerialized]
        [Description("修改日期")]
        public static string Fieldmodified_time = "modified_time";

        /// <summary>
        /// This is the key column for the SqlLite mapping, and the other ids default to 0 when
        /// unset.
        /// </summary>
        [PrimaryKey]
        [Description("库存ID")]
        public long stock_qty_id { get; set; }
        [Description("商品ID")]
        public long goods_id { get; set; }
        [Description("组织ID")]
        public long org_id { get; set; }
        [Description("仓库ID")]
        public long stock_id { get; set; }
        /// <summary>
        /// production_time and ex_factory_time are nullable longs, while valid_time is kept as a
        /// string, so valid_time must be converted before the three dates can be compared.
        /// </summary>
        [Description("产生日期")]
        public long? production_time { get; set; }
        /// <summary>
        /// batch_number may be null, since nothing here requires a batch.
        /// </summary>
        [Description("产生批号")]
        public string batch_number { get; set; }
        /// <summary>
        /// These are non-nullable decimals, so an unset quantity, price or amount reads as 0 rather
        /// than null.
        /// </summary>
        [Description("库存数量")]
        public decimal int_qty { get; set; }
        [Description("库存单价")]
        public decimal int_price { get; set; }
        [Description("库存金额")]
        public decimal int_amout { get; set; }
        [Description("有效日期")]
        public string valid_time { get; set; }
        [Description("出厂日期")]
        public long? ex_factory_time { get; set; }
        [Description("创建者")]
        public long? creater { get; set; }
        [Description("修改者")]
        public long? modifier { get; set; }
        [Description("创建日期")]
        public long? created_time { get; set; }
        [Description("修改日期")]
        public long? modified_time { get; set; }
    }
}
