using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 采购入库单明细实体
    /// </summary>
    public class po_in_receipt_detailEntity
    {
        /// <summary>商品ID</summary>
        [JsonConverter(typeof(LongConvert))] public long goods_id { get; set; }
        /// <summary>单位ID</summary>
        [JsonConverter(typeof(LongConvert))] public long unit_id { get; set; }
        /// <summary>数量</summary>
        public decimal qty { get; set; }
        /// <summary>单价</summary>
        public decimal? price { get; set; }
    }
}
