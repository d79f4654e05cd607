/*
 * Holds one tier of a goods activity: once meet_Num of goods_id in unit_id is reached,
 * activity_discount applies, and it is read as a gift quantity, a discount or a price cut
 * depending on the activity type. For example, a gift tier with meet_Num 10 and activity_discount
 * 2 gives 2 of goos_id in giving_unit_id.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
	/// <summary>
	/// 商品赠送活动阶梯表
	/// </summary>
	public class prt_goods_associated_activityEntity : BaseEntity
	{
		[Description("商品关联ID")]
		[JsonConverter(typeof(LongConvert))]
		public long activity_goods_id{get;set;}
		[Description("组织ID")]
		[JsonConverter(typeof(LongConvert))]
		public long org_id{get;set;}
		[Description("活动ID")]
		[JsonConverter(typeof(LongConvert))]
		public long activity_id{get;set;}
		[Description("商品ID")]
		[JsonConverter(typeof(LongConvert))]
		public long goods_id{get;set;}
		[Description("商品单位ID")]
		[JsonConverter(typeof(LongConvert))]
		public long unit_id{get;set;}
		[Description("满足数量")]
		public int meet_Num{get;set;}
		[Description("商品级别")]
		public int level{get;set;}
		/// <summary>
		/// The property keeps the spelling goos_id, and it holds the ID of the gift goods, not of
		/// the goods being bought.
		/// </summary>
		[Description("赠送商品ID")]
		[JsonConverter(typeof(LongConvert))]
		public long goos_id{get;set;}
		[Description("赠送商品单位ID")]
		[JsonConverter(typeof(LongConvert))]
		public long giving_unit_id{get;set;}
		[Description("赠送额（满赠数量、折扣额、直降额）")]
		public decimal activity_discount{get;set;}
	}
}
