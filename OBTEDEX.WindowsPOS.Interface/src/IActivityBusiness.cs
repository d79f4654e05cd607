/*
 * Declares the promotion operations, each returning its payload inside AjaxResult<T>.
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
    /// 优惠活动
    /// </summary>
    public interface IActivityBusiness
    {
        /// <summary>
        /// Takes the bill, member, stock, department and salesperson IDs, plus an int activity
        /// type, a decimal value and a list of PrtActivityModel.
        /// </summary>
        AjaxResult<List<prt_activity_executeEntity>> ExcuteActivity(long saleManId, long stockId, long mainBillId, long memberId, long departmentId, int activityType, decimal decValue, List<PrtActivityModel> listActivityData);
        AjaxResult<PrtActivityPrintModel> GetActivityByMainBillId(long mainBillId);
        /// <summary>
        /// Returns a list of PrtActivityModel, the same type ExcuteActivity accepts as its last
        /// parameter.
        /// </summary>
        AjaxResult<List<PrtActivityModel>> MatchingActivity(int giveType, decimal decValue);
        AjaxResult<List<MatchingGoodsActivity>> MatchingGoodsActivity(long goods_id, int num);
    }
}
