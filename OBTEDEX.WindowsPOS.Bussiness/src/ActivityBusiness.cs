/*
 * Wraps the sale-activity operations behind a single shared instance that forwards each call to
 * the matching activity service on WebBussiness. Every method returns that service's AjaxResult
 * unchanged when the call completes. If the call throws, the method builds a new result of the
 * same type with type error and the exception message, and leaves resultdata at its default. No
 * state is kept besides the cached instance, so calls can be made in any order.
 */
using System;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 销售活动逻辑类
    /// </summary>
    public class ActivityBusiness : IActivityBusiness
    {
        /// <summary>
        /// Lock object that serialises first creation of the shared instance.
        /// </summary>
        private static readonly object _Obj = new object();
        /// <summary>
        /// Cached instance, created on the first read of Instance and reused afterwards.
        /// </summary>
        private static ActivityBusiness _ActivityBusiness;

        /// <summary>
        /// Every read takes the lock, so two threads reading at once get the same object and only
        /// one is ever built.
        /// </summary>
        public static ActivityBusiness Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_ActivityBusiness == null)
                    {
                        _ActivityBusiness = new ActivityBusiness();
                    }
                    return _ActivityBusiness;
                }
            }
        }

        /// <summary>
        /// Private so that Instance is the only way to get an object of this class.
        /// </summary>
        private ActivityBusiness()
        {

        }
        /// <summary>
        /// 销售活动执行
        /// </summary>
        /// <param name="saleManId">业务员</param>
        /// <param name="stockId">门店</param>
        /// <param name="mainBillId">销售单主表单号ID</param>
        /// <param name="memberId">会员ID</param>
        /// <param name="departmentId">部门ID</param>
        /// <param name="activityType">活动方式</param>
        /// <param name="decValue">匹配值 规则：匹配活动开关为以货挣货，则匹配值为销售单小计；匹配开关为现金和积分则用会员卡计算得到的应收金额</param>
        /// <param name="listActivityData">参加活动的销售活动完成赠品数量添加</param>
        /// <returns></returns>
        public AjaxResult<List<prt_activity_executeEntity>> ExcuteActivity(long saleManId, long stockId, long mainBillId, long memberId, long departmentId, int activityType, decimal decValue, List<PrtActivityModel> listActivityData)
        {
            try
            {
                // Passes every argument through unchanged; decValue follows the matching rule
                // described for the parameter above. An error result returned without an exception
                // also comes back as is.
                var result = WebBussiness.Instance.ActivityBusiness.ExcuteActivity(saleManId, stockId, mainBillId, memberId, departmentId, activityType, decValue, listActivityData);
                return result;
            }
            catch (Exception ex)
            {
                // Only reached when the service call throws; the caller gets no partial activity
                // list, just the message.
                var result = new AjaxResult<List<prt_activity_executeEntity>>();

                result.message = ex.Message;
                result.type = ResultType.error;
                return result;
            }

        }
        /// <summary>
        /// 匹配现金、积分返券活动 
        /// </summary>
        /// <param name="giveType">活动方式</param>
        /// <param name="decValue">匹配值 规则：匹配活动开关为以货挣货，则匹配值为销售单小计；匹配开关为现金和积分则用会员卡计算得到的应收金额</param>
        /// <returns>List<PrtActivityModel></returns>
        public AjaxResult<List<PrtActivityModel>> MatchingActivity(int giveType, decimal decValue)
        {

            try
            {
                // giveType and decValue go to the service unchanged; no local matching is done
                // here.
                var result = WebBussiness.Instance.ActivityBusiness.MatchingActivity(giveType, decValue);
                return result;
            }
            catch (Exception ex)
            {
                var result = new AjaxResult<List<PrtActivityModel>>();
                result.message = ex.Message;
                result.type = ResultType.error;
                return result;
            }

        }
        /// <summary>
        /// 通过销售单ID获取参加销售活动信息数据进行打印
        /// </summary>
        /// <param name="mainBillId">销售小票流水号</param>
        /// <returns></returns>
        public AjaxResult<PrtActivityPrintModel> GetActivityByMainBillId(long mainBillId)
        {
            try
            {
                // Print data comes only from the remote service; there is no local fallback when
                // it fails.
                var result = WebBussiness.Instance.ActivityBusiness.GetActivityByMainBillId(mainBillId);
                return result;
            }
            catch (Exception ex)
            {
                var result = new AjaxResult<PrtActivityPrintModel>();

                result.message = ex.Message;
                result.type = ResultType.error;
                return result;
            }

        }

        /// <summary>
        /// 匹配商品内部活动
        /// </summary>
        /// <param name="goods_id">商品ID</param>
        /// <param name="num">数量</param>
        /// <returns>List< MatchingGoodsActivity></returns>
        public AjaxResult<List<MatchingGoodsActivity>> MatchingGoodsActivity(long goods_id, int num)
        {
            try
            {
                // goods_id and num are forwarded unchanged, with no check for a zero or negative
                // quantity.
                var result = WebBussiness.Instance.ActivityBusiness.MatchingGoodsActivity(goods_id, num);
                return result;
            }
            catch (Exception ex)
            {
                var result = new AjaxResult<List<MatchingGoodsActivity>>();

                result.message = ex.Message;
                result.type = ResultType.error;
                return result;
            }

        }
    }
}
