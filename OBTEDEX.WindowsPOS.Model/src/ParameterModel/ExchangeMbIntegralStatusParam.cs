/*
 * Bundles an integral amount, card number, operator id, shop id and department id with member
 * card, integral and change-log entities, plus lists of stock, stock-record and integral-detail
 * entities. The first five members are properties and the rest are public fields.
 */
using System.Collections.Generic;

namespace OBTEDEX.WindowsPOS.Model.ParameterModel
{
    /// <summary>
    /// 兑换积分使用
    /// </summary>
    public class ExchangeMbIntegralStatusParam
    {
        public decimal integral { get; set; }
        public string card_no { get; set; }
        public long integral_man { get; set; }
        public long shopID { get; set; }
        public long departmentID { get; set; }
        public List<mb_integral_detailEntity> MbIntegralDetailEntity;
        public mb_cardEntity mb_cardEntity;
        public mb_integralEntity mb_integralEntity;
        public MemberValueChangeLogEntity changeLogEntity;
        /// <summary>
        /// These three lists start explicitly null, like the other reference members, so a caller
        /// must create them before adding items.
        /// </summary>
        public List<StockQtyEntity> listStockQty = null;
        public List<InOutStockRecordEntity> inoutStockRecordList = null;
        public List<mb_integral_detailEntity> integralDetailList = null;
    }
}
