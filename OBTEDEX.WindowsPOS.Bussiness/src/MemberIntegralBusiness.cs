/*
 * Keeps member points changes in step between the web service and the local store. Each operation
 * runs on WebBussiness first, and only when that call reports ResultType.Success is the same
 * operation replayed on LocalBussiness. The caller always gets the web result back, so the outcome
 * of the local step never changes what is reported. The exchange path sends nulls for the detail
 * objects to the web side, then hands the local side the card, points, log, stock and detail data
 * that the web side returned. All callers share one lazily created instance.
 */
using System;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 积分业务实现
    /// </summary>
    public class MemberIntegralBusiness : IMemberIntegralBusiness
    {
        /// <summary>
        /// 单例 锁
        /// </summary>
        private static readonly object _Obj = new object();

        /// <summary>
        /// 单例
        /// </summary>
        private static MemberIntegralBusiness _MemberIntegralBusiness;

        /// <summary>
        /// 单例实例
        /// </summary>
        public static MemberIntegralBusiness Instance
        {
            get
            {
                // Taking the lock on every get means the instance is created once, even when
                // several threads ask at the same moment. After creation the lock only guards a
                // null check and a return.
                lock (_Obj)
                {
                    if (null == _MemberIntegralBusiness)
                    {
                        _MemberIntegralBusiness = new MemberIntegralBusiness();
                    }
                    return _MemberIntegralBusiness;
                }
            }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        private MemberIntegralBusiness() { }

        /// <summary>
        /// 增加会员积分(客户端接口)
        /// </summary>
        /// <param name="integral">增加的会员积分</param>
        /// <param name="card_no">会员卡号</param>
        /// <returns></returns>
        public AjaxResult<bool> GivingMbIntegral(decimal integral, string card_no)
        {
            // This method has no try/catch, so an exception from the web call or the local call
            // reaches the caller directly.
            AjaxResult<bool> result = WebBussiness.Instance.MemberIntegralBusiness.GivingMbIntegral(integral, card_no);
            if (result.type == ResultType.Success)
            {
                // Runs only after the web side accepted the change, so points the server rejected
                // are never added locally. The local call's own result is not checked.
                LocalBussiness.Instance.MemberIntegralBusiness.GivingMbIntegral(integral, card_no);
            }
            return result;
        }

        /// <summary>
        /// 开单积分兑换
        /// </summary>
        /// <returns></returns>
        public AjaxResult<ExchangeMbIntegralStatusParam> ExchangeMbIntegral(decimal integral, long member_id, List<mb_integral_detailEntity> MbIntegralDetailEntity, long shopID, long integral_man, mb_cardEntity mb_cardEntity, mb_integralEntity mb_integralEntity, MemberValueChangeLogEntity changeLogEntity, List<StockQtyEntity > listStockQty, List<InOutStockRecordEntity> inoutStockRecordList, List<mb_integral_detailEntity> integralDetailList, long departmentID)
        {
            // The six detail arguments are sent as null on purpose. The web side builds those
            // objects and returns them in resultdata for the local step below.
            AjaxResult<ExchangeMbIntegralStatusParam> result = WebBussiness.Instance.MemberIntegralBusiness.ExchangeMbIntegral(integral, member_id, MbIntegralDetailEntity, shopID, integral_man, null, null, null, null, null, null, departmentID);
            if (result.type == ResultType.Success)
            {
                // Takes the card, points, change log, stock, stock-record and detail data from
                // result.resultdata instead of from this method's own parameters. The local
                // records therefore match what the server produced. The caller's mb_cardEntity
                // through integralDetailList arguments are not read anywhere in this method.
                LocalBussiness.Instance.MemberIntegralBusiness.ExchangeMbIntegral(integral, member_id, MbIntegralDetailEntity, shopID, integral_man, result.resultdata.mb_cardEntity, result.resultdata.mb_integralEntity, result.resultdata.changeLogEntity, result.resultdata.listStockQty, result.resultdata.inoutStockRecordList, result.resultdata.integralDetailList, departmentID);
            }
            return result;
        }

        /// <summary>
        /// 积分兑换抵现
        /// </summary>
        /// <param name="integral"></param>
        /// <param name="member_id"></param>
        /// <param name="card_no"></param>
        /// <returns></returns>
        public AjaxResult<bool> ChangeMemberIntegral(decimal integral, long member_id, string card_no)
        {
            try
            {
                // Unlike the two methods above, this one wraps both the web step and the local
                // step in try/catch.
                AjaxResult<bool> result = WebBussiness.Instance.MemberIntegralBusiness.ChangeMemberIntegral(integral, member_id, card_no);
                if (result.type == ResultType.Success)
                {
                    // Follows the same order as the other methods: the local change happens only
                    // after the web side succeeds.
                    LocalBussiness.Instance.MemberIntegralBusiness.ChangeMemberIntegral(integral, member_id, card_no);
                }
                return result;
            }
            catch (Exception ex)
            {
                // An exception from either call, including the local one after a web success,
                // becomes an Error result with resultdata false. The caller then cannot tell
                // whether the server side already applied the change.
                return new AjaxResult<bool>
                {
                    type = ResultType.Error,
                    message = ex.Message,
                    resultdata = false
                };
            }
        }
    }
}
