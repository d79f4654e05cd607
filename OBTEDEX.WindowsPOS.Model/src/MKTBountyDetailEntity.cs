/*
 * Records one movement of bounty money. It names the organization, shop, member, activity, bill
 * and bill line it belongs to, the amount moved, and the activity, shop and member balances stored
 * with it. Every id is a long passed through LongConvert for JSON, amounts are decimal, and three
 * int codes give the object, the cause and the bill type. Unlike the table-mapped classes here, it
 * declares only plain properties.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 奖励金流水
    /// </summary>
    public class MKTBountyDetailEntity
    {
        [Description("奖励金流水ID")]
        [JsonConverter(typeof(LongConvert))]
        public long bounty_detail_id { set; get; }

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

        [Description("二维码")]
        public string qr_code { set; get; }

        /// <summary>
        /// bounty is the amount of this single movement. The three balances below are values stored
        /// with the row, and nothing in this class computes them.
        /// </summary>
        [Description("奖励金发生金额")]
        public decimal bounty { set; get; }

        [Description("活动奖励金实时余额")]
        public decimal activity_bounty { set; get; }

        [Description("门店奖励金实时余额")]
        public decimal shop_bounty { set; get; }

        [Description("会员奖励金实时余额")]
        public decimal member_bounty { set; get; }

        [Description("对象类型（0：门店；1：会员）")]
        public int object_type { set; get; }

        [Description("发生类型（0：活动；1：消费）")]
        public int function_type { set; get; }

        [Description("单据类型")]
        public int bill_type { set; get; }
    }
}
