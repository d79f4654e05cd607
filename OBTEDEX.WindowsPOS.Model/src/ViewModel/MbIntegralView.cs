/*
 * Carries a linked points-accumulation bill as one object. It holds the head fields: bill id,
 * member, date, code, shop, organization, three amounts, explanation, status, operator and posting
 * time, plus member name, card, phone and ID number. A nested list of MbIntegralDetailView lines
 * comes with it. The ids, integral_date and posting_time go through LongConvert for Newtonsoft
 * JSON.
 */
using System.Collections.Generic;

namespace OBTEDEX.WindowsPOS.Model.ViewModel
{
    /// <summary>
    /// 联动累积单表
    /// </summary>
    public class MbIntegralView 
    {
        /// <summary>
        /// 表头
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long integral_id { get; set; }
        /// <summary>
        /// member_id and integral_org_id are nullable, so a bill can carry no member or no
        /// organization. user_shop_id always holds a value.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long? member_id { get; set; }
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long integral_date { get; set; }
        public string integral_code { get; set; }
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long user_shop_id { get; set; }
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long? integral_org_id { get; set; }
        /// <summary>
        /// Of the three amounts, only integral_amount is non-nullable; integraled_amount and
        /// integraling_amount read null when not sent.
        /// </summary>
        public decimal? integraled_amount { get; set; }
        public decimal? integraling_amount { get; set; }
        public decimal integral_amount { get; set; }
        public string integral_explain { get; set; }
        /// <summary>
        /// integral_status is a nullable int. No status values are defined in this class.
        /// </summary>
        public int? integral_status { get; set; }
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long? integral_man { get; set; }
        /// <summary>
        /// posting_time and posted_man are non-nullable while integral_man is nullable, so an
        /// unposted bill reads 0 for both posting fields.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long posting_time { get; set; }
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long posted_man { get; set; }
        public string member_name { get; set; }
        public string card_no { get; set; }
        public string member_tel { get; set; }

        public string identification { get; set; }

        /// <summary>
        /// 明细单
        /// </summary>
        public List<MbIntegralDetailView> MbIntegralDetailViews { get; set; }
      
    }

    /// <summary>
    /// 联动累积明细表
    /// </summary>
    public class MbIntegralDetailView
    {
        /// <summary>
        /// A detail line carries no head id. It belongs to a head only by sitting in that head's
        /// MbIntegralDetailViews list.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long goods_id { get; set; }
        public string goods_code { get; set; }
        public string goods_name { get; set; }
        public string brand_name { get; set; }
        public string goods_spec { get; set; }
        public string goods_category_name { get; set; }
        public string unit_name { get; set; }
        /// <summary>
        /// cost_price, discount_price and exchange_qty are non-nullable, while the line's
        /// integral_amount is nullable.
        /// </summary>
        public decimal cost_price { get; set; }
        public decimal discount_price { get; set; }
        public decimal exchange_qty { get; set; }
        public decimal? integral_amount { get; set; }
 
    }
}
