/*
 * Holds one row of a receipt report. Each row joins bill header fields (codes, dates, ids, payment
 * and audit data) with per-goods totals such as quantity, amounts before and after discount, cost
 * and average prices. Most id and time fields, nullable or not, go through the LongConvert JSON
 * converter. No value is computed here, so the sums and averages arrive already filled in.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
   public class ReportReceiptViewModel
    {

        /// <summary>
        /// LongConvert decides how this long is read from and written to JSON, while plain string
        /// fields such as in_code use Json.NET's default handling.
        /// </summary>
        [JsonConverter(typeof(LongConvert))]
        public long in_id { get; set; }
        
        
      
        public string in_code { get; set; }
        
     
        [JsonConverter(typeof(LongConvert))]
        public long in_date { get; set; }
        
        
        [JsonConverter(typeof(LongConvert))]
        public long in_org_id { get; set; }
        
        
        [JsonConverter(typeof(LongConvert))]
        public long in_offer_id { get; set; }
        
        
        [JsonConverter(typeof(LongConvert))]
        public long in_setterlment_id { get; set; }
        
        
        [JsonConverter(typeof(LongConvert))]
        public long in_buyer { get; set; }
        
        
        [JsonConverter(typeof(LongConvert))]
        public long in_department_id { get; set; }
        
        
        [JsonConverter(typeof(LongConvert))]
        public long stock_id { get; set; }
        
        
        [JsonConverter(typeof(LongConvert))]
        public long currency_id { get; set; }
        
        
        /// <summary>
        /// 是否超期赊账，默认为0（否）。0（否）/1（是）
        /// </summary>
        
        public int expiration_pay { get; set; }
        
      
        /// <summary>
        /// This field is nullable and uses the converter, so an absent value stays null; the
        /// non-nullable id fields above fall back to 0 when missing from the JSON.
        /// </summary>
        [JsonConverter(typeof(LongConvert))]

        public long? contacts_subjects_id { get; set; }

      
        public string in_barcode { get; set; }

        public string input_barcode { get; set; }
       
        /// <summary>
        /// Unlike the neighbouring id fields, in_accout_id carries no LongConvert attribute.
        /// </summary>
        public long? in_accout_id { get; set; }

     
        /// <summary>
        /// 折扣率，（扣率，就是打多少,例如打8折就是0.8）
        /// </summary>
        public decimal? discount { get; set; }

      
        /// <summary>
        /// The payment and erase amounts are nullable decimals, so null means no value was sent
        /// rather than zero.
        /// </summary>
        public decimal? in_actucal_pay { get; set; }

       
        public decimal? in_erase { get; set; }

      
        public decimal? in_erased { get; set; }

       
        [JsonConverter(typeof(LongConvert))]
        public long? handlerPerson { get; set; }

        public string in_explain { get; set; }

      
        public string in_summary { get; set; }

       
        [JsonConverter(typeof(LongConvert))]

        public long? creater { get; set; }

      
        [JsonConverter(typeof(LongConvert))]

        public long? createdtime { get; set; }

       
        [JsonConverter(typeof(LongConvert))]

        public long? modifier { get; set; }

       
        [JsonConverter(typeof(LongConvert))]

        public long? modifiedtime { get; set; }
        
      
        [JsonConverter(typeof(LongConvert))]
        public long posting_time { get; set; }

        [Description("入库单明细ID")]
        [JsonConverter(typeof(LongConvert))]
        public long in_detail_id { get; set; }

        /// <summary>
        /// bill_type is a nullable decimal here, while ConsumeSearchModel filters on an int
        /// bill_type.
        /// </summary>
        [Description("单据类型")]
        public decimal? bill_type { get; set; }

        [Description("商品id")]
        [JsonConverter(typeof(LongConvert))]
        public long goods_id { get; set; }

        [Description("商品单位id")]
        [JsonConverter(typeof(LongConvert))]
        public long unit_id { get; set; }

        /// <summary>
        /// Pre-discount, discount and post-discount totals and averages are separate properties,
        /// and none of them is derived from another in this class.
        /// </summary>
        [Description("折前单价")]
        public decimal? recepit_price_avg { get; set; }

        [Description("折前金额")]
        public decimal? receipt_amount_sum { get; set; }

        [Description("折扣金额")]
        public decimal? receipt_discount { get; set; }

        [Description("合计总数量")]
        public decimal? qty_sum { get; set; }

        [Description("折后金额")]
        public decimal? discount_amount_sum { get; set; }

        [Description("折后均价")]
        public decimal? discount_price_avg { get; set; }

        [Description("成本金额")]
        public decimal? cost_amount_sum { get; set; }

        [Description("成本均价")]
        public decimal? cost_price_avg { get; set; }

        [Description("折扣率(折前总金额/折后总总额")]
        public decimal? discount_rate_avg { get; set; }


        
    }
}
