using Newtonsoft.Json;
using OBTEDEX.SqlLite.Attributes;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 零售单表头实体（本地库表 Retail，离线零售时写入）
    /// </summary>
    [Table("Retail", true, false)]
    public class RetailEntity
    {
        /// <summary>零售单ID</summary>
        [PrimaryKey]
        [JsonConverter(typeof(LongConvert))] public long retail_id { get; set; }
        /// <summary>单据编号</summary>
        public string bill_code { get; set; }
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
        /// <summary>会员ID（0 为散客）</summary>
        [JsonConverter(typeof(LongConvert))] public long member_id { get; set; }
        /// <summary>营业员</summary>
        [JsonConverter(typeof(LongConvert))] public long salesman { get; set; }
        /// <summary>结算账户ID</summary>
        [JsonConverter(typeof(LongConvert))] public long accout_id { get; set; }
        /// <summary>币种</summary>
        public int currency { get; set; }
        /// <summary>应收金额</summary>
        public decimal receivable { get; set; }
        /// <summary>整单折扣率（0-100）</summary>
        public decimal discount_rate { get; set; }
        /// <summary>折扣金额</summary>
        public decimal discount { get; set; }
        /// <summary>抹零</summary>
        public decimal erase { get; set; }
        /// <summary>找零</summary>
        public decimal zase { get; set; }
        /// <summary>奖励金抵扣</summary>
        public decimal bounty { get; set; }
        /// <summary>实收金额</summary>
        public decimal paid_in { get; set; }
        /// <summary>实际金额</summary>
        public decimal real { get; set; }
        /// <summary>税</summary>
        public decimal tax { get; set; }
        /// <summary>单据状态</summary>
        public int state_id { get; set; }
        /// <summary>是否赠送</summary>
        public int is_give { get; set; }
        /// <summary>红冲标记</summary>
        public int red { get; set; }
        /// <summary>销售类型：0 零售，1 留样销售</summary>
        public int salestype { get; set; }
        /// <summary>说明</summary>
        public string explain { get; set; }
        /// <summary>施用作物/地点</summary>
        public string applied_crop_site { get; set; }
        /// <summary>购买人类型：1 个人，2 种植单位，3 其他</summary>
        public string store_membertype { get; set; }
        /// <summary>创建人</summary>
        [JsonConverter(typeof(LongConvert))] public long? creater { get; set; }
        /// <summary>创建时间</summary>
        [JsonConverter(typeof(LongConvert))] public long created_date { get; set; }
    }
}
