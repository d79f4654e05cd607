/*
 * Describes one line of a retail bill: the goods, quantity and unit, the original, discounted and
 * final prices with their totals, tax values, loyalty points, a gift flag and the quantity already
 * returned. Like the sale-side account entity, it pairs each mapped auto-property with a static
 * string that holds its column name, and it is mapped to the RetailDetail table with
 * retail_detail_id as key. No value is computed in this class, so every price, amount and rate
 * holds exactly what the caller assigns. Two extra public fields carry a goods name and code.
 */
using System;
using OBTEDEX.SqlLite.Attributes;
using System.ComponentModel;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 零售单明细
    /// </summary>
    [Table("RetailDetail", true, false)]
    public class RetailDetailEntity
    {
        /// <summary>
        ///表名
        /// </summary>
        [NonSerialized]
        public static string TableName = "RetailDetail";

        #region Model
        /// <summary>
        /// 零售单明细ID
        /// </summary>
        [PrimaryKey]
        [Description("零售单明细ID")]
        public long retail_detail_id { get; set; }

        #region 属性

        /// <summary>
        /// The Field constant is static, so it belongs to the type rather than to any row; for
        /// example, Fieldretail_detail_id is "retail_detail_id".
        /// </summary>
        [NonSerialized]
        [Description("零售单明细ID")]
        public static string Fieldretail_detail_id = "retail_detail_id";

        /// <summary>
        /// 组织ID
        /// </summary>
        [Description("组织ID")]
        public long? org_id { get; set; }

        /// <summary>
        /// org_id is nullable on a detail line, whereas bill_id and goods_id are required longs
        /// that default to 0.
        /// </summary>
        [NonSerialized]
        [Description("组织ID")]
        public static string Fieldorg_id = "org_id";

        /// <summary>
        /// 零售单单头ID
        /// </summary>
        [Description("零售单单头ID")]
        public long bill_id { get; set; }

        [NonSerialized]
        [Description("零售单单头ID")]
        public static string Fieldbill_id = "bill_id";

        /// <summary>
        /// 商品ID
        /// </summary>
        [Description("商品ID")]
        public long goods_id { get; set; }

        [NonSerialized]
        [Description("商品ID")]
        public static string Fieldgoods_id = "goods_id";

        /// <summary>
        /// 零售单数量
        /// </summary>
        [Description("零售单数量")]
        public decimal qty { get; set; }

        /// <summary>
        /// qty is a decimal, so fractional quantities such as 1.5 can be stored alongside unit_id.
        /// </summary>
        [NonSerialized]
        [Description("零售单数量")]
        public static string Fieldqty = "qty";

        /// <summary>
        /// 单位
        /// </summary>
        [Description("单位")]
        public long unit_id { get; set; }

        [NonSerialized]
        [Description("单位")]
        public static string Fieldunit_id = "unit_id";

        /// <summary>
        /// 原价
        /// </summary>
        [Description("原价")]
        public decimal cost_price { get; set; }

        [NonSerialized]
        [Description("原价")]
        public static string Fieldcost_price = "cost_price";

        /// <summary>
        /// 折扣率
        /// </summary>
        [Description("折扣率")]
        public decimal discount_rate { get; set; }

        /// <summary>
        /// The rate is stored as given; nothing in this class says whether 0.9 or 90 means a ten
        /// percent discount, and nothing ties it to discount_price.
        /// </summary>
        [NonSerialized]
        [Description("折扣率")]
        public static string Fielddiscount_rate = "discount_rate";

        /// <summary>
        /// 折扣后单价
        /// </summary>
        [Description("折扣后单价")]
        public decimal discount_price { get; set; }

        [NonSerialized]
        [Description("折扣后单价")]
        public static string Fielddiscount_price = "discount_price";

        /// <summary>
        /// 销售价（实际成交价）
        /// </summary>
        [Description("销售价（实际成交价）")]
        public decimal sale_price { get; set; }

        [NonSerialized]
        [Description("销售价（实际成交价）")]
        public static string Fieldsale_price = "sale_price";

        /// <summary>
        /// 原价总额
        /// </summary>
        [Description("原价总额")]
        public decimal cost_amount { get; set; }

        /// <summary>
        /// Totals are stored independently of the unit prices, so a change to qty or sale_price
        /// does not update cost_amount, sale_amount or discount_amount here.
        /// </summary>
        [NonSerialized]
        [Description("原价总额")]
        public static string Fieldcost_amount = "cost_amount";

        /// <summary>
        /// 销售金额(实际成交金额)
        /// </summary>
        [Description("销售金额(实际成交金额)")]
        public decimal sale_amount { get; set; }

        [NonSerialized]
        [Description("销售金额(实际成交金额)")]
        public static string Fieldsale_amount = "sale_amount";
        /// <summary>
        /// 折扣金额
        /// </summary>
        [Description("折扣金额")]
        public decimal discount_amount { get; set; }

        [NonSerialized]
        [Description("折扣金额")]
        public static string Fielddiscount_amount = "discount_amount";

        /// <summary>
        /// 参考成本
        /// </summary>
        [Description("参考成本")]
        public decimal reference_cost { get; set; }

        [NonSerialized]
        [Description("参考成本")]
        public static string Fieldreference_cost = "reference_cost";

        /// <summary>
        /// 税率
        /// </summary>
        [Description("税率")]
        public decimal tax { get; set; }

        /// <summary>
        /// tax, tax_price and tax_amount are likewise independent columns, with no computation
        /// between them.
        /// </summary>
        [NonSerialized]
        [Description("税率")]
        public static string Fieldtax = "tax";

        /// <summary>
        /// 含税单价
        /// </summary>
        [Description("含税单价")]
        public decimal tax_price { get; set; }

        [NonSerialized]
        [Description("含税单价")]
        public static string Fieldtax_price = "tax_price";

        /// <summary>
        /// 含税金额
        /// </summary>
        [Description("含税金额")]
        public decimal tax_amount { get; set; }

        [NonSerialized]
        [Description("含税金额")]
        public static string Fieldtax_amount = "tax_amount";

        /// <summary>
        /// 原始积分
        /// </summary>
        [Description("原始积分")]
        public decimal original_integral { get; set; }

        [NonSerialized]
        [Description("原始积分")]
        public static string Fieldoriginal_integral = "original_integral";

        /// <summary>
        /// 赠送积分
        /// </summary>
        [Description("赠送积分")]
        public decimal give_integral { get; set; }

        /// <summary>
        /// Points are decimals, so a line can hold fractional points.
        /// </summary>
        [NonSerialized]
        [Description("赠送积分")]
        public static string Fieldgive_integral = "give_integral";

        /// <summary>
        /// 是否赠送（1：是；0：否）
        /// </summary>
        [Description("是否赠送（1：是；0：否）")]
        public int is_gift { get; set; }

        /// <summary>
        /// is_gift is an int, not a bool, so any integer is accepted even though only 1 and 0 are
        /// described.
        /// </summary>
        [NonSerialized]
        [Description("是否赠送（1：是；0：否）")]
        public static string Fieldis_gift = "is_gift";

        /// <summary>
        /// 已退数量
        /// </summary>
        [Description("已退数量")]
        public decimal returned_qty { get; set; }

        /// <summary>
        /// returned_qty starts at 0 on a new object and is kept separately from qty.
        /// </summary>
        [NonSerialized]
        [Description("已退数量")]
        public static string Fieldreturned_qty = "returned_qty";

        #endregion

        /// <summary>
        /// goods_name and goods_qrcode are public fields, not properties, with no Description or
        /// column-name constant, and both start null until set.
        /// </summary>
        [NonSerialized]
        public string goods_name= null;

        [NonSerialized]
        public string goods_qrcode = null;

        #endregion Model
    }
}
