/*
 * Carries one recycle-and-reuse record tied to a sold goods line. It holds the bill id, detail id,
 * code, type and date, the goods and unit, and the member. It also holds the sold quantity next to
 * the recycled quantity, plus the organization and shop. It extends BaseEntity. Each id and
 * bill_date goes through LongConvert when Newtonsoft reads or writes the property as JSON.
 */
using System;
using System.ComponentModel;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 回收再利用
    /// </summary>
    public class RecycleEntity: BaseEntity
    {
        [Description("单据ID")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long bill_id { get; set; }
        [Description("明细单据ID")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long detail_id { get; set; }
        [Description("单据编码")]
        public string bill_code { get; set; }
        [Description("单据类型")]
        public decimal? bill_type { get; set; }
        [Description("开单日期")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long bill_date { get; set; }
        [Description("商品ID")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long goods_id { get; set; }
        [Description("会员ID")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long member_id { get; set; }
        /// <summary>
        /// is_member is a plain Boolean kept next to member_id. Nothing here ties the two together,
        /// so setting one leaves the other as it was.
        /// </summary>
        [Description("是否是会员")]
        public Boolean is_member { get; set; }
        [Description("商品单位")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long unit_id { get; set; }
        [Description("销售数量")]
        public decimal? qty { get; set; }
        /// <summary>
        /// recycle_qty sits beside qty, the sold count. Both are nullable, so a count that was
        /// never sent reads as null rather than 0.
        /// </summary>
        [Description("回收数量")]
        public decimal? recycle_qty { get; set; }
        [Description("组织ID")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long org_id { get; set; }
        /// <summary>
        /// shop_id is the only nullable id here, so a record can carry no shop. org_id and the
        /// other ids read 0 when unset.
        /// </summary>
        [Description("门店id")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long? shop_id { get; set; }
    }
}
