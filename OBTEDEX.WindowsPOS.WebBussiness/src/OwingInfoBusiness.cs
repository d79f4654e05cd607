/*
 * Queries bill and member debt from the remote service through RequestTool, keeping no state; each
 * method posts its MethodBase and arguments and returns the result unchanged.
 */
using System;
using System.Reflection;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;
using OBTEDEX.WindowsPOS.Model.ViewModel;


namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class OwingInfoBusiness : IOwingInfoBusiness
    {
        /// <summary>
        /// 根据单据Guid获取单据欠款
        /// </summary>
        /// <param name="BillID"></param>
        /// <returns></returns>
        public AjaxResult<decimal> BillOwingGet(long BillID) {
            // Only the bill's long ID is sent; the owing amount comes back as a decimal in
            // resultdata.
            return RequestTool.Instance.Post<AjaxResult<decimal>>(MethodBase.GetCurrentMethod(), BillID);
        }
        /// <summary>
        /// 获取会员的欠款日志列表
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="memberId"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<MemberOwingLog>> GetMemberOwingLog(Pagination pagination, long memberId, DateTime startTime, DateTime endTime)
        {
            // The date range and pagination go out as given; nothing here checks that startTime
            // comes before endTime.
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<MemberOwingLog>>>(MethodBase.GetCurrentMethod(), pagination, memberId, startTime, endTime);
         }
    }
}
