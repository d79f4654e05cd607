using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 零售退货单明细实体
    /// </summary>
    public class RetailBackDetailEntity
    {
        /// <summary>原零售明细ID</summary>
        [JsonConverter(typeof(LongConvert))] public long retail_detail_id { get; set; }
        /// <summary>商品ID</summary>
        [JsonConverter(typeof(LongConvert))] public long goods_id { get; set; }
        /// <summary>单位ID</summary>
        [JsonConverter(typeof(LongConvert))] public long unit_id { get; set; }
        /// <summary>退货数量</summary>
        public decimal back_qty { get; set; }
        /// <summary>成本价</summary>
        public decimal cost_price { get; set; }
        /// <summary>成本金额</summary>
        public decimal cost_amount { get; set; }
        /// <summary>折扣率</summary>
        public decimal discount_rate { get; set; }
        /// <summary>折后价</summary>
        public decimal discount_price { get; set; }
        /// <summary>退货单价</summary>
        public decimal back_price { get; set; }
        /// <summary>退货金额</summary>
        public decimal back_amount { get; set; }
        /// <summary>折扣金额</summary>
        public decimal discount_amount { get; set; }
    }
}
