using System.Collections.Generic;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 会员信息（会员资料与会员卡合并，供会员编辑、列表使用）
    /// </summary>
    public class MemberInfoModel
    {
        /// <summary>会员ID</summary>
        [JsonConverter(typeof(LongConvert))] public long member_id { get; set; }
        /// <summary>组织ID</summary>
        [JsonConverter(typeof(LongConvert))] public long org_id { get; set; }
        /// <summary>所属门店</summary>
        [JsonConverter(typeof(LongConvert))] public long user_shop_id { get; set; }
        /// <summary>会员姓名</summary>
        public string member_name { get; set; }
        /// <summary>简称</summary>
        public string member_short_name { get; set; }
        /// <summary>电话</summary>
        public string member_tel { get; set; }
        /// <summary>性别</summary>
        public int member_gender { get; set; }
        /// <summary>生日</summary>
        [JsonConverter(typeof(LongConvert))] public long? birthday { get; set; }
        /// <summary>身份证号</summary>
        public string identification { get; set; }
        /// <summary>会员等级</summary>
        [JsonConverter(typeof(LongConvert))] public long member_level_id { get; set; }
        /// <summary>会员卡类型</summary>
        public int member_card_type { get; set; }
        /// <summary>密码</summary>
        public string password { get; set; }
        /// <summary>照片路径</summary>
        public string picture_path { get; set; }
        /// <summary>推荐人</summary>
        public string recommend_member_id { get; set; }
        /// <summary>备注</summary>
        public string comment { get; set; }
        /// <summary>状态</summary>
        public int status { get; set; }
        /// <summary>创建人</summary>
        [JsonConverter(typeof(LongConvert))] public long creater { get; set; }
        /// <summary>会员创建时间</summary>
        [JsonConverter(typeof(LongConvert))] public long created_date { get; set; }
        /// <summary>修改人</summary>
        [JsonConverter(typeof(LongConvert))] public long? modifier { get; set; }
        /// <summary>会员修改时间</summary>
        [JsonConverter(typeof(LongConvert))] public long? modified_date { get; set; }
        /// <summary>会员卡ID</summary>
        [JsonConverter(typeof(LongConvert))] public long card_id { get; set; }
        /// <summary>卡号</summary>
        public string card_no { get; set; }
        /// <summary>发卡人</summary>
        [JsonConverter(typeof(LongConvert))] public long? granter { get; set; }
        /// <summary>发卡时间</summary>
        [JsonConverter(typeof(LongConvert))] public long? grant_date { get; set; }
        /// <summary>卡创建时间</summary>
        [JsonConverter(typeof(LongConvert))] public long? createdtime { get; set; }
        /// <summary>卡修改时间</summary>
        [JsonConverter(typeof(LongConvert))] public long? modifiedtime { get; set; }
        /// <summary>储值余额</summary>
        public decimal remaining_value { get; set; }
        /// <summary>充值余额</summary>
        public decimal recharge_value { get; set; }
        /// <summary>累计充值</summary>
        public decimal recharge_value_sum { get; set; }
        /// <summary>赠送余额</summary>
        public decimal give_value { get; set; }
        /// <summary>累计赠送</summary>
        public decimal give_value_sum { get; set; }
        /// <summary>积分</summary>
        public decimal integral_value { get; set; }
        /// <summary>累计积分</summary>
        public decimal integral_value_sum { get; set; }
        /// <summary>欠款</summary>
        public decimal owing_value { get; set; }
        /// <summary>累计欠款</summary>
        public decimal owing_value_sum { get; set; }
        /// <summary>奖励金</summary>
        public decimal bounty_value { get; set; }
        /// <summary>开卡金额</summary>
        public decimal initMoney { get; set; }
        /// <summary>消费金额</summary>
        public decimal ConsumptionAmount { get; set; }
    }
}
