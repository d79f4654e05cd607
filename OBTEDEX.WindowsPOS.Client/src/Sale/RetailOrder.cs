using OBTEDEX.WindowsPOS.Model;
using System.Collections.Generic;
using System;

namespace OBTEDEX.WindowsPOS.Client.Sale {
    #region 零售订单实体类
    /// <summary>
    /// 零售订单实体类
    /// </summary>
    public class RetailOrder {
        /// <summary>
        /// 零售单据ID
        /// </summary>
        public Int64 OrderID { get; set; }

        /// <summary>
        /// 订单时间
        /// </summary>
        public DateTime OrderDateTime { get; set; }

        /// <summary>
        /// 会员信息
        /// </summary>
        public mb_member_infoEntity MemberInfo { set; get; }

        /// <summary>
        /// 会员的卡信息
        /// </summary>
        public mb_cardEntity MemberCardInfo { get; set; }

        /// <summary>
        /// 零售明细
        /// </summary>
        public List<RetailDetailEntity> RetailDetail { set; get; }

        /// <summary>
        /// None of the list properties has an initializer, so each stays null until a caller
        /// assigns it. Check for null before adding to or enumerating these lists.
        /// </summary>
        public List<SearchGoodsReturnParam> ListGoodsDetail { set; get; }
        /// <summary>
        /// Holds promotion details for goods. Nothing here ties its entries to RetailDetail, so any
        /// matching between the two is done outside this class.
        /// </summary>
        public List<MKTGoodsDetailEntity> ListGoodsMKTDetail { set; get; }

        /// <summary>
        /// Holds the codes scanned for this sale.
        /// </summary>
        public List<so_retail_codeEntity> listRetailQrCode { set; get; }

        /// <summary>
        /// 总折扣
        /// </summary>
        public decimal TotalDiscountRate { get; set; }

        /// <summary>
        /// 舍零
        /// </summary>
        public decimal NoSmallChange { set; get; }
    }
    #endregion
}
