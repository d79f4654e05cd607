/*
 * Each row pairs one activity_id with one shop_id under an org_id, and all four IDs go through
 * LongConvert in JSON.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
	/// <summary>
	/// 活动与门店关联表
	/// </summary>
	public class prt_goods_activity_shopEntity : BaseEntity
    {
		/// <summary>
		/// activity_shop_id identifies the link row itself, not the activity and not the shop.
		/// </summary>
		[Description("门店关联ID")]
        [JsonConverter(typeof(LongConvert))]
        public long activity_shop_id{get;set;}
		[Description("活动ID")]
        [JsonConverter(typeof(LongConvert))]
        public long activity_id{get;set;}
		[Description("组织ID")]
        [JsonConverter(typeof(LongConvert))]
        public long org_id{get;set;}
		[Description("门店ID")]
        [JsonConverter(typeof(LongConvert))]
        public long shop_id{get;set;}
	}
}
