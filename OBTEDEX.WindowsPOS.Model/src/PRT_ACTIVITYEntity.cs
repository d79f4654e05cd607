using System.ComponentModel;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using OBTEDEX.Util.JsonConverters;
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// Promotion activity. status is 0 pending, 1 running, 2 ended. level is 0 other, 1 low, 2
    /// medium, 3 high. type is 0 card opening, 1 top-up, 2 purchase, and it is held in a long.
    /// </summary>
    public class prt_activityEntity:BaseEntity
    {
         /// <summary>
        ///  
        /// 活动ID
        /// 是否必填：True
        ///</summary>
        [Description("活动ID")]
        [JsonConverter(typeof(LongConvert))]
        public long activity_id { get; set; }
         /// <summary>
        ///  
        /// 活动编号
        /// 是否必填：True
        ///</summary>
        [Description("活动编号")]
        public string activity_code { get; set; }
         /// <summary>
        ///  
        /// 活动名称
        /// 是否必填：True
        ///</summary>
        [Description("活动名称")]
        public string activity_name { get; set; }
         /// <summary>
        ///  
        /// 状态 0：待进行，1：进行中，2：已结束
        /// 是否必填：True
        ///</summary>
        [Description("状态 0：待进行，1：进行中，2：已结束")]
        public int status { get; set; }
         /// <summary>
        ///  
        /// 开始时间
        /// 是否必填：True
        ///</summary>
        [Description("开始时间")]
        [JsonConverter(typeof(LongConvert))]
        public long effective_starttime { get; set; }
         /// <summary>
        ///  
        /// 结束时间
        /// 是否必填：True
        ///</summary>
        [Description("结束时间")]
        [JsonConverter(typeof(LongConvert))]
        public long effective_endtime { get; set; }
         /// <summary>
        ///  
        /// 活动级别 0：其它，1：低，2：中，3：高
        /// 是否必填：True
        ///</summary>
        [Description("活动级别 0：其它，1：低，2：中，3：高")]
        public int level { get; set; }
         /// <summary>
        ///  
        /// 活动类型 0：开卡赠送，1：充值赠送，2：消费赠送
        /// 是否必填：True
        ///</summary>
        [Description("活动类型 0：开卡赠送，1：充值赠送，2：消费赠送")]
        [JsonConverter(typeof(LongConvert))]
        public long type { get; set; }
         /// <summary>
        ///  
        /// 活动描述
        /// 是否必填：True
        ///</summary>
        [Description("活动描述")]
        public string desc { get; set; }
         /// <summary>
        ///  
        /// 0：未逻辑删除，1：已逻辑删除
        /// 是否必填：False
        ///</summary>
        [Description("0：未逻辑删除，1：已逻辑删除")]
        public int? is_deleted { get; set; }
         /// <summary>
        ///  
        /// 组织id
        /// 是否必填：True
        ///</summary>
        [Description("组织id")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [JsonConverter(typeof(LongConvert))]
        public long org_id { get; set; }
         /// <summary>
        ///  
        /// 阶梯数
        /// 是否必填：True
        ///</summary>
        [Description("阶梯数")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ladder_count { get; set; }
         /// <summary>
        ///  
        /// 创建人
        /// 是否必填：True
        ///</summary>
        [Description("创建人")]
        [JsonConverter(typeof(LongConvert))]
        public long creater { get; set; }
         /// <summary>
        ///  
        /// 创建时间
        /// 是否必填：True
        ///</summary>
        [Description("创建时间")]
        [JsonConverter(typeof(LongConvert))]
        public long create_time { get; set; }
         /// <summary>
        ///  
        /// 修改人
        /// 是否必填：False
        ///</summary>
        [Description("修改人")]
        [JsonConverter(typeof(LongConvert))]
        public long? modifier { get; set; }
         /// <summary>
        ///  
        /// 修改时间
        /// 是否必填：False
        ///</summary>
        [Description("修改时间")]
        [JsonConverter(typeof(LongConvert))]
        public long? modified_time { get; set; }
    }
}
