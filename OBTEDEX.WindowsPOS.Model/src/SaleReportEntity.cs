/*
 * Carries one line of a sales report. It holds the bill and detail ids, code, type and date, the
 * goods and unit, and the member or a named buyer with phone and ID number. It also holds
 * quantity, cost, sale and discount figures, the organization and shop, and profit and average
 * prices. It extends BaseEntity. The formulas in the Description attributes are only recorded
 * here: nothing in this class computes them, so whatever fills the object sets every field.
 */
using System;
using System.ComponentModel;

namespace OBTEDEX.WindowsPOS.Model
{
    public class SaleReportEntity:BaseEntity
    {
        [Description("单据ID")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long bill_id { get; set; }
        [Description("明细单据ID")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long detail_id { get; set; }
        [Description("单据编码")]
        public string bill_code { get; set; }
        [Description("单据类型")]
        public decimal? bill_type { get; set; }
        [Description("开单日期")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long bill_date { get; set; }
        [Description("商品ID")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long goods_id { get; set; }
        [Description("会员ID")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long member_id { get; set; }
        [Description("是否是会员")]
        public Boolean is_member { get; set; }
        [Description("购买人")]
        public string customer_name { get; set; }
        [Description("购买人电话")]
        public string customer_tel { get; set; }
        [Description("购买人身份证号")]
        public string identification { get; set; }
        [Description("商品单位")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long unit_id { get; set; }
        /// <summary>
        /// qty is the divisor for both averages below. With qty 4, sale_amount 36 and cost_amount
        /// 24, the described values are avg_sale_price 9 and avg_cost_price 6.
        /// </summary>
        [Description("销售数量")]
        public decimal? qty { get; set; }
        [Description("成本单价")]
        public decimal? cost_price { get; set; }
        [Description("单据原价总额（成本金额）")]
        public decimal? cost_amount { get; set; }
        [Description("销售价(单价)")]
        public decimal? sale_price { get; set; }
        /// <summary>
        /// Per its description, sale_amount is the discounted price times the quantity:
        /// discount_price 9 with qty 4 gives 36. udiscount_amount instead uses the original price
        /// times the quantity.
        /// </summary>
        [Description("销售金额(数据库存错)(折后金额)=折后价*数量")]
        public decimal? sale_amount { get; set; }
        [Description("折扣率")]
        public decimal? discount_rate { get; set; }
        [Description("折后价")]
        public decimal? discount_price { get; set; }
        [Description("折扣金额")]
        public decimal? discount_amount { get; set; }
        [Description("折前金额=原价*销售数量")]
        public decimal? udiscount_amount { get; set; }
        [Description("组织ID")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long org_id { get; set; }
        [Description("门店id")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long? shop_id { get; set; }
        /// <summary>
        /// Per its description, per_profit is profit divided by cost_amount: a profit of 10 on a
        /// cost_amount of 24 gives about 0.4167. Whether it is stored as a fraction or a percent is
        /// not fixed by this class.
        /// </summary>
        [Description("利润率=利润额/成本金额")]
        public decimal? per_profit { get; set; }
        [Description("利润额(不含税)=(价税合计-成本金额-税)")]
        public decimal? profit { get; set; }
        [Description("销售均价=销售金额/销售数量")]
        public decimal? avg_sale_price { get; set; }
        [Description("成本均价=成本金额/销售数量")]
        public decimal? avg_cost_price { get; set; }
    }
}
