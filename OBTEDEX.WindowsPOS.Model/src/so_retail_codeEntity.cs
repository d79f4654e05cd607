/*
 * Records each QR code scanned into a retail document and ties it to the document, its detail
 * line, the shop and the goods. The Table attribute is written with its full namespace because
 * System.ComponentModel.DataAnnotations.Schema, which is also imported, has its own
 * TableAttribute, so a bare Table would be ambiguous.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using OBTEDEX.Util.JsonConverters;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 扫码单据商品关联
    /// </summary>
    [OBTEDEX.SqlLite.Attributes.Table("so_retail_code", true, false)]
    public class so_retail_codeEntity : BaseEntity
    {
        /// <summary>
        /// code_retail_id alone is the key, so one retail_detail_id can have several scanned rows.
        /// </summary>
        [PrimaryKey]
        [Description("扫码商品ID")]
        [JsonConverter(typeof(LongConvert))]
        public long code_retail_id { get; set; }
        [Description("组织机构ID")]
        [JsonConverter(typeof(LongConvert))]
        public long org_id { get; set; }
        [Description("门店ID")]
        [JsonConverter(typeof(LongConvert))]
        public long shop_id { get; set; }
        [Description("单据ID")]
        [JsonConverter(typeof(LongConvert))]
        public long retail_id { get; set; }
        [Description("单据明细ID")]
        [JsonConverter(typeof(LongConvert))]
        public long retail_detail_id { get; set; }
        [Description("商品ID")]
        [JsonConverter(typeof(LongConvert))]
        public long goods_id { get; set; }
        [Description("二维码")]
        public string qr_code { get; set; }
        /// <summary>
        /// creater_time is a non-null long, so an unset value is 0 rather than missing.
        /// </summary>
        [Description("创建时间")]
        [JsonConverter(typeof(LongConvert))]
        public long creater_time { get; set; }
    }
}
