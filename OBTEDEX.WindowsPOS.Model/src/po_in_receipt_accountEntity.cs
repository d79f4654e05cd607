using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 采购入库单付款账户实体
    /// </summary>
    public class po_in_receipt_accountEntity
    {
        /// <summary>账户ID</summary>
        [JsonConverter(typeof(LongConvert))] public long account_id { get; set; }
        /// <summary>付款方式</summary>
        public int pay_method { get; set; }
        /// <summary>付款金额</summary>
        public decimal pay_amount { get; set; }
    }
}
