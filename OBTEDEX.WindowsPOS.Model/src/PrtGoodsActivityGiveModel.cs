using System.Collections.Generic;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 商品满赠活动赠送信息数据模型
    /// </summary>
    public class PrtGoodsActivityGiveModel
    {
        /// <summary>
        /// 活动满足后减额
        /// </summary>
        public decimal? DwindlePrice { get; set; }

        /// <summary>
        /// 活动折扣额
        /// </summary>
        public decimal? DiscountValue { get; set; }

        /// <summary>
        /// 赠送商品信息
        /// </summary>
        public List<GoodsActivityGiveGoodsModel> GiveGoods { get; set; }
    }

    /// <summary>
    /// 活动赠送商品信息数据模型
    /// </summary>
    public class GoodsActivityGiveGoodsModel
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        public long GoodsId { get; set; }

        /// <summary>
        /// 单位ID
        /// </summary>
        public long UnitId { get; set; }

        /// <summary>
        /// 赠送数量
        /// </summary>
        public decimal Qty { get; set; }
    }
}
