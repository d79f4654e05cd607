/*
 * Data shapes for promotions: a goods promotion with its shops and goods, a matched member
 * activity carrying gift recharge and points, a matched goods promotion with its type, and a print
 * summary of what a bill gives away. Only the print summary has logic, where Any decides whether
 * there is anything to print. ID and type fields carry the LongConvert JSON converter.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 商品促销活动（活动主表、适用门店、活动商品）
    /// </summary>
    public class PrtGoodsActivityBaseModel
    {
        /// <summary>活动主表</summary>
        public prt_goods_activityEntity GoodsActivityMain { get; set; }
        /// <summary>适用门店</summary>
        public List<prt_goods_activity_shopEntity> GoodsActivityShops { get; set; }
        /// <summary>活动商品</summary>
        public List<prt_goods_associated_activityEntity> ActivityGoods { get; set; }
    }

    /// <summary>
    /// 单据赠送活动打印信息
    /// </summary>
    public class PrtActivityPrintModel
    {
        /// <summary>赠送储值</summary>
        public decimal rechargeValue { get; set; }
        /// <summary>赠送积分</summary>
        public decimal integralValue { get; set; }
        /// <summary>赠送商品</summary>
        public List<RetailDetailEntity> retailGoodsDetailList { get; set; }

        /// <summary>是否有赠送（储值、积分或商品）</summary>
        public bool Any()
        {
            // True if recharge or points are above zero or the goods list has items. For example,
            // 0 recharge, 0 points and a null list give false, while 0, 0 and one gift line give
            // true. Negative values count as no gift.
            return rechargeValue > 0 || integralValue > 0 || (retailGoodsDetailList != null && retailGoodsDetailList.Count > 0);
        }
    }

    /// <summary>
    /// 匹配到的营销活动（开卡、充值、消费赠送）：结算时原样提交执行，按活动ID记执行记录，赠送储值与积分用于打印
    /// </summary>
    public class PrtActivityModel
    {
        /// <summary>活动ID</summary>
        [JsonConverter(typeof(LongConvert))] public long activity_id { get; set; }
        /// <summary>活动名称</summary>
        public string activity_name { get; set; }
        /// <summary>活动描述</summary>
        public string desc { get; set; }
        /// <summary>赠送储值</summary>
        public decimal give_recharge { get; set; }
        /// <summary>赠送积分</summary>
        public decimal give_integral { get; set; }
    }

    /// <summary>
    /// 匹配到的商品促销活动
    /// </summary>
    public class MatchingGoodsActivity
    {
        /// <summary>活动ID</summary>
        [JsonConverter(typeof(LongConvert))] public long goods_activity_id { get; set; }
        /// <summary>活动编号</summary>
        public string goods_activity_code { get; set; }
        /// <summary>活动名称</summary>
        public string goods_activity_name { get; set; }
        /// <summary>活动类型 0：满赠，1：直降，2：打折</summary>
        [JsonConverter(typeof(LongConvert))] public long type { get; set; }
    }
}
