/*
 * Gives the POS client four promotion-activity calls. Each is a one-line forward to the shared
 * RequestTool.Instance.Post, passing the current method's MethodBase and then its arguments in
 * parameter order. The class keeps no state and catches nothing, so any exception from Post
 * reaches the caller.
 */
using System.Collections.Generic;
using System.Reflection;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ViewModel;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class ActivityBusiness : IActivityBusiness
    {
        public AjaxResult<List<prt_activity_executeEntity>> ExcuteActivity(long saleManId, long stockId, long mainBillId, long memberId, long departmentId, int activityType, decimal decValue, List<PrtActivityModel> listActivityData)
        {
            // Arguments go to Post in declaration order, so reordering the parameters changes what
            // Post receives for each position.
            return RequestTool.Instance.Post<AjaxResult<List<prt_activity_executeEntity>>>(MethodBase.GetCurrentMethod(), saleManId, stockId, mainBillId, memberId, departmentId, activityType, decValue, listActivityData);
        }

        public AjaxResult<List<PrtActivityModel>> MatchingActivity(int giveType, decimal decValue)
        {
            return RequestTool.Instance.Post<AjaxResult<List<PrtActivityModel>>>(MethodBase.GetCurrentMethod(), giveType, decValue);
        }

        public AjaxResult<PrtActivityPrintModel> GetActivityByMainBillId(long mainBillId)
        {
            return RequestTool.Instance.Post<AjaxResult<PrtActivityPrintModel>>(MethodBase.GetCurrentMethod(), mainBillId);
        }

        public AjaxResult<List<MatchingGoodsActivity>> MatchingGoodsActivity(long goods_id, int num)
        {
            // goods_id and num are passed on unchanged; nothing here checks them, so zero or
            // negative counts go through as given.
            return RequestTool.Instance.Post<AjaxResult<List<MatchingGoodsActivity>>>(MethodBase.GetCurrentMethod(), goods_id, num);
        }
    }
}
