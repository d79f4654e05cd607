/*
 * Carries one report row per member with org, shop and member identifiers and three nullable
 * decimals: a recycled quantity, a sold quantity and a rate. The long identifiers pass through the
 * LongConvert converter, and every property has a Description label.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model.ViewModel
{
    /// <summary>
    /// recycle_rate is a stored value, not computed from recycle_qty and sale_qty here, so whoever
    /// fills the row must keep it consistent. All three decimals are nullable, so null means no
    /// value, which is not the same as zero.
    /// </summary>
    public class RecycleReportViewModel
    {
        /// <summary>
        /// 标识ID
        /// </summary>
        [Description("标识ID")]
        [JsonConverter(typeof(LongConvert))]
        public long report_id { get; set; }

        /// <summary>
        /// 组织ID
        /// </summary>
        [Description("组织ID")]
        [JsonConverter(typeof(LongConvert))]
        public long org_id { get; set; }

        /// <summary>
        /// 绑定门店ID
        /// </summary>
        [Description("绑定门店ID")]
        [JsonConverter(typeof(LongConvert))]
        public long shop_id { get; set; }

        /// <summary>
        /// 会员ID
        /// </summary>
        [Description("会员ID")]
        [JsonConverter(typeof(LongConvert))]
        public long member_id { get; set; }

        /// <summary>
        /// 会员名称
        /// </summary>
        [Description("会员名称")]
        public string member_name { get; set; }

        /// <summary>
        /// 会员手机号
        /// </summary>
        [Description("会员手机号")]
        public string member_tel { get; set; }

        /// <summary>
        /// 回收数量
        /// </summary>
        [Description("回收数量")]
        public Decimal? recycle_qty { get; set; }

        /// <summary>
        /// 销售数量
        /// </summary>
        [Description("销售数量")]
        public Decimal? sale_qty { get; set; }

        /// <summary>
        /// 回收率
        /// </summary>
        [Description("回收率")]
        public Decimal? recycle_rate { get; set; }


    }
}
