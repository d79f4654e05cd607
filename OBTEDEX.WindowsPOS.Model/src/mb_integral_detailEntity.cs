/*
 * Holds one line of an integral record, keyed by mb_integral_detail_id and tied to its header
 * through integral_id, which matches mb_integralEntity's key. Each line names a goods_id, stock_id
 * and unit_id. It carries quantity, cost, price, tax and integral amounts as decimals. Every
 * property has a static Field constant with its name as text. No value is computed here; amounts
 * are stored as given.
 */
using System;
using System.Xml.Serialization;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    [TableAttribute("MbIntegralDetail", true, false)]
    public class mb_integral_detailEntity
    {
        #region Model
        [NonSerialized]
        public static string TableName = "MbIntegralDetail";
        [NonSerialized]
        public static string Fieldmb_integral_detail_id = "mb_integral_detail_id";
        [NonSerialized]
        public static string Fieldintegral_id = "integral_id";
        [NonSerialized]
        public static string Fieldstock_id = "stock_id";
        [NonSerialized]
        public static string Fieldgoods_id = "goods_id";
        [NonSerialized]
        public static string Fieldunit_id = "unit_id";
        [NonSerialized]
        public static string Fieldexchange_qty = "exchange_qty";
        [NonSerialized]
        public static string Fieldcost_price = "cost_price";
        [NonSerialized]
        public static string Fieldcost_amount = "cost_amount";
        [NonSerialized]
        public static string Fieldintegral_amount = "integral_amount";
        [NonSerialized]
        public static string Fieldorg_id = "org_id";
        [NonSerialized]
        public static string Fieldreference_cost = "reference_cost";
        [NonSerialized]
        public static string Fieldoriginal_integral = "original_integral";
        [NonSerialized]
        public static string Fielddiscount_rate = "discount_rate";
        [NonSerialized]
        public static string Fielddiscount_price = "discount_price";
        [NonSerialized]
        public static string Fieldbill_tax_price = "bill_tax_price";
        [NonSerialized]
        public static string Fieldbill_tax_amount = "bill_tax_amount";
        [NonSerialized]
        public static string Fieldgive_integral = "give_integral";
        [PrimaryKey]
        public long mb_integral_detail_id { get; set; }
        /// <summary>
        /// All IDs are plain long, so an unlinked line reads 0 rather than null.
        /// </summary>
        public long integral_id { get; set; }
        public long stock_id { get; set; }
        public long goods_id { get; set; }
        public long unit_id { get; set; }
        /// <summary>
        /// All amounts are non-nullable decimal, so an unset one reads 0. cost_amount is stored on
        /// its own and is not derived here from exchange_qty and cost_price.
        /// </summary>
        public decimal exchange_qty { get; set; }
        public decimal cost_price { get; set; }
        public decimal cost_amount { get; set; }
        public decimal integral_amount { get; set; }
        public long org_id { get; set; }
        public decimal reference_cost { get; set; }
        public decimal discount_rate { get; set; }
        public decimal discount_price { get; set; }
        public decimal bill_tax_price { get; set; }
        /// <summary>
        /// original_integral and give_integral below also have constants, so every property of this
        /// class can be named through one.
        /// </summary>
        public decimal bill_tax_amount { get; set; }
        /// <summary>
        /// 原消积分
        /// Fieldoriginal_integral
        /// </summary>
        public decimal original_integral { get; set; }
        /// <summary>
        /// 消费赠送积分
        /// Fieldgive_integral
        /// </summary>
        public decimal give_integral { get; set; }
        #endregion Model
    }
}
