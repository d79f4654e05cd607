using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 采购入库单表头实体
    /// </summary>
    public class po_in_receiptEntity
    {
        /// <summary>入库单ID</summary>
        [JsonConverter(typeof(LongConvert))] public long? in_id { get; set; }
        /// <summary>入库单号</summary>
        public string in_code { get; set; }
        /// <summary>入库日期（时间戳）</summary>
        [JsonConverter(typeof(LongConvert))] public long in_date { get; set; }
        /// <summary>组织ID</summary>
        [JsonConverter(typeof(LongConvert))] public long in_org_id { get; set; }
        /// <summary>供应商ID</summary>
        [JsonConverter(typeof(LongConvert))] public long in_offer_id { get; set; }
        /// <summary>采购员</summary>
        [JsonConverter(typeof(LongConvert))] public long in_buyer { get; set; }
        /// <summary>经手人</summary>
        [JsonConverter(typeof(LongConvert))] public long? handlerPerson { get; set; }
        /// <summary>仓库ID</summary>
        [JsonConverter(typeof(LongConvert))] public long stock_id { get; set; }
        /// <summary>应付金额（抹零后）</summary>
        public decimal? in_erased { get; set; }
        /// <summary>实付金额</summary>
        public decimal? in_actucal_pay { get; set; }
        /// <summary>说明</summary>
        public string in_explain { get; set; }
    }
}
