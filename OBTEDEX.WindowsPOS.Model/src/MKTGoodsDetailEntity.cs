/*
 * Holds per-goods bounty detail for one bill line: the organization, shop, member, activity, bill,
 * bill line and goods ids, a QR code string, and the bounty amounts for shop and member. It maps
 * to the ProductRateDetail table and inherits BaseEntity. That gives it the cache key, audit and
 * shop and counter filter properties too, along with the GetFromExpand hooks.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using OBTEDEX.SqlLite.Attributes;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 商品奖励金明细
    /// </summary>
    [TableAttribute("ProductRateDetail", true, true)]
    public class MKTGoodsDetailEntity : BaseEntity
    {
        /// <summary>
        /// mkt_goods_detail_id is the only property marked as primary key, and every id here,
        /// including created_time, goes through LongConvert for JSON.
        /// </summary>
        [Description("商品明细ID")]
        [PrimaryKeyAttribute]
        [JsonConverter(typeof(LongConvert))]
        public long mkt_goods_detail_id { set; get; }

        [Description("组织机构ID")]
        [JsonConverter(typeof(LongConvert))]
        public long org_id { set; get; }

        [Description("门店ID")]
        [JsonConverter(typeof(LongConvert))]
        public long shop_id { set; get; }

        [Description("会员ID")]
        [JsonConverter(typeof(LongConvert))]
        public long member_id { set; get; }

        [Description("活动ID")]
        [JsonConverter(typeof(LongConvert))]
        public long activity_id { set; get; }

        [Description("单据ID")]
        [JsonConverter(typeof(LongConvert))]
        public long bill_id { set; get; }

        [Description("单据明细ID")]
        [JsonConverter(typeof(LongConvert))]
        public long bill_detail_id { set; get; }

        [Description("商品ID")]
        [JsonConverter(typeof(LongConvert))]
        public long goods_id { set; get; }

        [Description("二维码")]
        public string qr_code { set; get; }

        [Description("门店奖励金额")]
        public decimal shop_bounty { set; get; }

        [Description("会员奖励金额")]
        public decimal member_bounty { set; get; }

        /// <summary>
        /// is_retail_back is typed as a plain int, so the type itself does not limit it to the 0
        /// and 1 its description names.
        /// </summary>
        [Description("是否退货（0：否；1：是）")]
        public int is_retail_back { set; get; }

        [Description("创建时间")]
        [JsonConverter(typeof(LongConvert))]
        public long created_time { set; get; }
    }
}
