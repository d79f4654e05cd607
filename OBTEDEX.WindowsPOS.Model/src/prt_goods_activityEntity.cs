/*
 * Holds one goods promotion header as it is exchanged as JSON: its code and name, the effective
 * start and end, the level, the type, and whether it covers all shops or all goods. Shop links and
 * tier rows are kept in separate entities, each with an activity_id described as the activity ID.
 * Most ID and time fields are read and written by Newtonsoft.Json through the LongConvert
 * converter.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
	/// <summary>
	/// 商品赠送活动设置表
	/// </summary>
	public class prt_goods_activityEntity : BaseEntity
    {
		[Description("活动ID")]
        [JsonConverter(typeof(LongConvert))]
        public long goods_activity_id{get;set;}
		[Description("组织ID")]
        [JsonConverter(typeof(LongConvert))]
        public long org_id{get;set;}
		[Description("活动编号")]
        public string goods_activity_code{get;set;}
		[Description("活动名称")]
        public string goods_activity_name{get;set;}
		/// <summary>
		/// status is nullable, so a missing value falls outside the three coded states.
		/// </summary>
		[Description("状态  0.未进行 1.进行中 2.已结束")]
        public byte? status{get;set;}
		[Description("是否全部门店执行（0：否；1：是）")]
        public int is_all_shop { get; set; }
		[Description("开始时间")]
        [JsonConverter(typeof(LongConvert))]
        public long effective_starttime{get;set;}
		[Description("结束时间")]
        [JsonConverter(typeof(LongConvert))]
        public long effective_endtime{get;set;}
		[Description("活动级别 0：其它，1：低，2：中，3：高")]
		public int level{get;set;}
		/// <summary>
		/// type is a long read through LongConvert, even though its Description lists only the
		/// codes 0, 1 and 2.
		/// </summary>
		[Description("活动类型 0：满赠，1：直降，2：打折")]
        [JsonConverter(typeof(LongConvert))]
        public long type{get;set;}
		/// <summary>
		/// According to its Description, 1 means normal and 0 means logically deleted, which is the
		/// reverse of what the name suggests.
		/// </summary>
		[Description("是否删除 1：正常  0：逻辑删除")]
        public byte? is_deleted{get;set;}
        [Description("是否是全部商品打折（0：否；1：是）")]
        public int is_all_discount { get; set; }
        /// <summary>
        /// discount_rate is nullable, and its Description ties it to the whole-goods discount that
        /// is_all_discount set to 1 turns on.
        /// </summary>
        [Description("全部打折折扣率")]
        public decimal? discount_rate { get; set; }
        [Description("创建者")]
        [JsonConverter(typeof(LongConvert))]
        public long? creater{get;set;}
		[Description("创建日期")]
        public long? created_time{get;set;}
		[Description("修改者")]
        [JsonConverter(typeof(LongConvert))]
        public long? modifier{get;set;}
		[Description("修改日期")]
        public long? modified_time{get;set;}
	}
}
