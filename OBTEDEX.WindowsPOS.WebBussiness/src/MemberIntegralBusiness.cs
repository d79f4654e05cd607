/*
 * Forwards member points operations (granting points to a card, redeeming points, and changing a
 * card's points) to the remote service through the shared RequestTool singleton, with no local
 * checks and no state of its own. Each method hands Post its own MethodBase plus its arguments in
 * declaration order and returns the typed AjaxResult unchanged, so the outcome is decided entirely
 * by RequestTool and the server reply.
 */
using System.Reflection;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using Flurl;
using Flurl.Http;
using Newtonsoft.Json;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.WebBusiness;
using OBTEDEX.Util.Extension;
namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class MemberIntegralBusiness : IMemberIntegralBusiness
    {
        /// <summary>
        /// 保存赠送积分业务
        /// </summary>
        /// <param name="integral">金额</param>
        public AjaxResult<bool> GivingMbIntegral(decimal integral, string card_no)
        {
            // Post receives this method's MethodBase, so renaming the method or changing its
            // parameter list changes what the request tool is given.
            return RequestTool.Instance
                              .Post<AjaxResult<bool>>(MethodBase.GetCurrentMethod(), integral, card_no);
        }

        /// <summary>
        /// 积分兑换
        /// </summary>
        /// <param name="integral">积分</param>
        /// <returns></returns>
        public AjaxResult<ExchangeMbIntegralStatusParam> ExchangeMbIntegral(decimal integral, long member_id, List<mb_integral_detailEntity> MbIntegralDetailEntity, long shopID, long integral_man, mb_cardEntity mb_cardEntity, mb_integralEntity mb_integralEntity, MemberValueChangeLogEntity changeLogEntity, List<StockQtyEntity> listStockQty, List<InOutStockRecordEntity> inoutStockRecordList, List<mb_integral_detailEntity> integralDetailList, long departmentID)
        {
            // All twelve arguments are forwarded in declaration order with no null or empty-list
            // checks, including the two separate mb_integral_detailEntity lists, so what each list
            // holds is up to the caller.
            return RequestTool.Instance
                              .Post<AjaxResult<ExchangeMbIntegralStatusParam>>(MethodBase.GetCurrentMethod(), integral, member_id, MbIntegralDetailEntity, shopID, integral_man, mb_cardEntity, mb_integralEntity, changeLogEntity, listStockQty, inoutStockRecordList, integralDetailList, departmentID);
        }

        /// <summary>
        /// 更新会员卡积分
        /// </summary>
        /// <param name="integral"></param>
        /// <param name="member_id"></param>
        /// <returns></returns>
        public AjaxResult<bool> ChangeMemberIntegral(decimal integral, long member_id, string card_no)
        {
            // integral, member_id and card_no are sent as given; no check on the card or the
            // amount is done here.
            return RequestTool.Instance
                              .Post<AjaxResult<bool>>(MethodBase.GetCurrentMethod(), integral, member_id, card_no);
        }
    }
}
