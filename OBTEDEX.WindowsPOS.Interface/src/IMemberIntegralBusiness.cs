/*
 * Declares member point changes, exchange and giving, each returning AjaxResult<T>.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.FeedBack;
using OBTEDEX.WindowsPOS.Model.GMP;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Model.PrintModel;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.WindowsPOS.Interface
{
    /// <summary>
    /// 会员积分
    /// </summary>
    public interface IMemberIntegralBusiness
    {
        AjaxResult<bool> ChangeMemberIntegral(decimal integral, long member_id, string card_no);
        /// <summary>
        /// Takes twelve arguments, including two lists of mb_integral_detailEntity, the stock
        /// quantity and in/out record lists, the card, integral and change-log entities, and shop
        /// and department IDs.
        /// </summary>
        AjaxResult<ExchangeMbIntegralStatusParam> ExchangeMbIntegral(decimal integral, long member_id, List<mb_integral_detailEntity> MbIntegralDetailEntity, long shopID, long integral_man, mb_cardEntity mb_cardEntity, mb_integralEntity mb_integralEntity, MemberValueChangeLogEntity changeLogEntity, List<StockQtyEntity> listStockQty, List<InOutStockRecordEntity> inoutStockRecordList, List<mb_integral_detailEntity> integralDetailList, long departmentID);
        /// <summary>
        /// Takes only a card number, with no member ID.
        /// </summary>
        AjaxResult<bool> GivingMbIntegral(decimal integral, string card_no);
    }
}
