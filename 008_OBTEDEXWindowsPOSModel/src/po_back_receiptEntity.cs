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
    }
}
