using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 采购入库单状态实体
    /// </summary>
    public class po_in_receipt_stateEntity
    {
        /// <summary>组织ID</summary>
        [JsonConverter(typeof(LongConvert))] public long org_id { get; set; }
        /// <summary>状态</summary>
        public int state_id { get; set; }
    }
}
