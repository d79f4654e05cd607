using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 采购退货单表头实体
    /// </summary>
    public class po_back_receiptEntity
    {
        /// <summary>仓库ID</summary>
        [JsonConverter(typeof(LongConvert))] public long stock_id { get; set; }
        /// <summary>退货单ID</summary>
        [JsonConverter(typeof(LongConvert))] public long back_id { get; set; }
        /// <summary>退货单号</summary>
        public string back_code { get; set; }
        /// <summary>退货日期（时间戳）</summary>
        public long back_date { get; set; }
        /// <summary>组织ID</summary>
        [JsonConverter(typeof(LongConvert))] public long back_org_id { get; set; }
        /// <summary>供应商ID</summary>
        [JsonConverter(typeof(LongConvert))] public long back_offer_id { get; set; }
        /// <summary>经手人</summary>
        [JsonConverter(typeof(LongConvert))] public long back_buyer { get; set; }
        /// <summary>抹零后应退金额</summary>
        public decimal? back_erased { get; set; }
        /// <summary>实退金额</summary>
        public decimal? back_actucal_pay { get; set; }
    }
}
