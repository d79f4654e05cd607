/*
 * Adjusts and stores member card points and records point exchanges in the local store, with each
 * write done as a delete of the existing row followed by an insert of the new one.
 * ChangeMemberIntegral loads a member's cards and adds a signed amount to one card's balance.
 * ExchangeMbIntegral takes entities already prepared by the caller and writes them back in turn.
 * Both methods turn an exception into an error result rather than letting it propagate.
 */
using System;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// 会员积分业务类
    /// </summary>
    public class MemberIntegralBusiness :BaseBusiness, IMemberIntegralBusiness
    {
        /// <summary>
        /// 变动会员卡积分
        /// </summary>
        /// <param name="integral">变动值</param>
        /// <param name="member_id">会员ID</param>
        /// <returns>返回成功失败</returns>
        public AjaxResult<bool> ChangeMemberIntegral(decimal integral, long member_id, string card_no)
        {
            try
            {
                // The member's cards are found by member_id; the card matching card_no is changed,
                // or the first card when card_no is empty.
                var mbCardEntity = BaseManagerHelper.GetListWhere<mb_cardEntity>(string.Format(" member_id={0} ", member_id));
                // With no cards for the member, nothing is written and the call still reports
                // success.
                if (mbCardEntity != null && mbCardEntity.Count > 0)
                {
                    var card = mbCardEntity.Find(T => string.IsNullOrEmpty(card_no) || T.card_no == card_no);
                    // A card_no that matches none of the member's cards also ends in success with
                    // no change.
                    if (card == null) return Success(true);
                    // The card row is removed and re-added with the new balance, so it is replaced
                    // rather than updated in place; a negative integral lowers the balance, e.g.
                    // 100 with -30 gives 70.
                    BaseManagerHelper.Delete<mb_cardEntity>(card);
                    card.integral_value = card.integral_value + integral;
                    BaseManagerHelper.AddEntity(card);
                }
                return Success(true);
            }
            catch (Exception ex)
            {
                return Error(ex, false);
            }
        }

        /// <summary>
        /// 兑换积分
        /// </summary>
        /// <param name="integral">积分</param>
        /// <returns>兑换是否成功</returns>
        public AjaxResult<ExchangeMbIntegralStatusParam> ExchangeMbIntegral(decimal integral, long member_id, List<mb_integral_detailEntity> MbIntegralDetailEntity, long shopID,long integral_man,mb_cardEntity mb_cardEntity,mb_integralEntity mb_integralEntity,
            MemberValueChangeLogEntity changeLogEntity,List<StockQtyEntity> listStockQty,List<InOutStockRecordEntity> inoutStockRecordList,List<mb_integral_detailEntity> integralDetailList,long departmentID)
        {
            try
            {
                // Each entity is written by deleting its row by id and inserting the given object,
                // in the order card, integral record, change log, stock rows, integral details.
                // Nothing here rolls back, so an exception part way returns an error with the
                // earlier writes already made.
                BaseManagerHelper.Delete<mb_cardEntity>(mb_cardEntity.card_id);
                BaseManagerHelper.AddEntity(mb_cardEntity);
                BaseManagerHelper.Delete<mb_integralEntity>(mb_integralEntity.integral_id);
                BaseManagerHelper.AddEntity(mb_integralEntity);
                BaseManagerHelper.Delete<MemberValueChangeLogEntity>(changeLogEntity.member_value_change_id);
                BaseManagerHelper.AddEntity(changeLogEntity);
                foreach (var item in listStockQty)
                {
                    BaseManagerHelper.Delete<StockQtyEntity>(item.stock_qty_id);
                    BaseManagerHelper.AddEntity(item);
                }
                foreach (var item in integralDetailList)
                {
                    BaseManagerHelper.Delete<mb_integral_detailEntity>(item.mb_integral_detail_id);
                    BaseManagerHelper.AddEntity(item);
                }
                // The result carries the same objects that were passed in, so the caller gets back
                // the values as written.
                return Success(new ExchangeMbIntegralStatusParam()
                {
                    mb_cardEntity = mb_cardEntity,
                    mb_integralEntity = mb_integralEntity,
                    changeLogEntity = changeLogEntity,
                    listStockQty = listStockQty,
                    inoutStockRecordList = inoutStockRecordList,
                    integralDetailList = integralDetailList
                });
            }
            catch (Exception ex)
            {
                return Error<ExchangeMbIntegralStatusParam>(ex, null);
            }
        }

        /// <summary>
        /// 赠送积分
        /// </summary>
        /// <returns>赠送是否成功</returns>
        #region 赠送积分
        public AjaxResult<bool> GivingMbIntegral(decimal integral, string card_no)
        {
            return Success(true);
        }
        #endregion
    }
}
