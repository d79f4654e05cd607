using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 零售退货单表头实体
    /// </summary>
    public class RetailBackEntity
    {
        /// <summary>退货单ID</summary>
        [JsonConverter(typeof(LongConvert))] public long retail_back_id { get; set; }
        /// <summary>原零售单ID</summary>
        [JsonConverter(typeof(LongConvert))] public long retail_bill_id { get; set; }
        /// <summary>流水号</summary>
        public string code { get; set; }
        /// <summary>单据日期（时间戳）</summary>
        [JsonConverter(typeof(LongConvert))] public long bill_date { get; set; }
        /// <summary>组织ID</summary>
        [JsonConverter(typeof(LongConvert))] public long org_id { get; set; }
        /// <summary>门店ID</summary>
        [JsonConverter(typeof(LongConvert))] public long shop_id { get; set; }
        /// <summary>部门ID</summary>
        [JsonConverter(typeof(LongConvert))] public long department_id { get; set; }
        /// <summary>仓库ID</summary>
        [JsonConverter(typeof(LongConvert))] public long stock_id { get; set; }
        /// <summary>会员ID</summary>
        [JsonConverter(typeof(LongConvert))] public long member_id { get; set; }
        /// <summary>营业员</summary>
        [JsonConverter(typeof(LongConvert))] public long salesman { get; set; }
        /// <summary>结算账户ID</summary>
        [JsonConverter(typeof(LongConvert))] public long accout_id { get; set; }
        /// <summary>折扣率</summary>
        public decimal discount_rate { get; set; }
        /// <summary>折扣金额</summary>
        public decimal discount { get; set; }
        /// <summary>抹零</summary>
        public decimal erase { get; set; }
        /// <summary>退回奖励金</summary>
        public decimal bounty { get; set; }
        /// <summary>实退金额</summary>
        public decimal real_pay { get; set; }
        /// <summary>说明</summary>
        public string explain { get; set; }
    }
}
