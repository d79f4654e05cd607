/*
 * Carries one line of a retail sale bill. It holds the line and head ids, goods code, name, spec
 * and brand, quantity and unit, and unit price and sale amount. It also holds the quantity already
 * returned, the discount rate, discounted price and discount amount, the reference cost, and the
 * original and given points. SingleRetailViewModel pairs a list of these lines with one
 * RetailViewModel head.
 */
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 零售单明细表
    /// </summary>
    public class RetailDetailViewModel
    {
        [System.ComponentModel.Description("零售单明细ID")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long retail_detail_id { get; set; }

        /// <summary>
        /// retail_id carries the head bill id, with the same name and converter as
        /// RetailViewModel.retail_id, which is how a line matches its head.
        /// </summary>
        [System.ComponentModel.Description("零售单单头ID")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long retail_id { get; set; }

        [System.ComponentModel.Description("商品ID")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long retail_goods_id { get; set; }

        [System.ComponentModel.Description("商品编码")]
        public string goods_code { get; set; }

        [System.ComponentModel.Description("商品名称")]
        public string goods_name { get; set; }

        [System.ComponentModel.Description("商品规格")]
        public string goods_spec { get; set; }

        /// <summary>
        /// brand_name and unit_name have no Description. They hold display text next to the goods
        /// and retail_unit_id ids.
        /// </summary>
        public string brand_name { get; set; }

        [System.ComponentModel.Description("零售单数量")]
        public decimal? retail_qty { get; set; }

        [System.ComponentModel.Description("单位")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long retail_unit_id { get; set; }

        public string unit_name { get; set; }

        [System.ComponentModel.Description("单价")]
        public decimal? retail_unitprice { get; set; }

        [System.ComponentModel.Description("销售金额")]
        public decimal? retail_amount { get; set; }

        /// <summary>
        /// retail_returned_qty is the quantity already taken back by returns. It is kept as its own
        /// nullable field beside retail_qty.
        /// </summary>
        [System.ComponentModel.Description("已退数量")]
        public decimal? retail_returned_qty { get; set; }

        [System.ComponentModel.Description("折扣")]
        public decimal? retail_discount { get; set; }

        [System.ComponentModel.Description("折扣后单价")]
        public decimal? retail_discount_price { get; set; }

        [System.ComponentModel.Description("折扣金额")]
        public decimal? retail_discount_amount { get; set; }

        [System.ComponentModel.Description("参考成本")]
        public decimal? retail_reference_cost { get; set; }

        /// <summary>
        /// retail_original_integral and retail_give_integral are separate nullable point counts for
        /// this line: the original points and the points given.
        /// </summary>
        [System.ComponentModel.Description("原始积分")]
        public decimal? retail_original_integral { get; set; }

        [System.ComponentModel.Description("赠送积分")]
        public decimal? retail_give_integral { get; set; }
    }
}
