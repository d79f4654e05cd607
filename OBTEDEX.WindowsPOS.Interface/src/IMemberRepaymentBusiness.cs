/*
 * Contract for settling money a member owes. Both repayment calls take the member, the amount, the
 * shop, the department, the salesman and a comment. Each result comes back wrapped in AjaxResult.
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
    /// 欠款还款单
    /// </summary>
    public interface IMemberRepaymentBusiness
    {
        /// <summary>
        /// Takes no bill list, unlike MemberRepayment, so the member and the amount are the only
        /// targets it is given.
        /// </summary>
        AjaxResult<bool> MemberPartRepayment(long memberId, decimal repayment_money, long shopId, long departmentId, long salesman, string comment);
        AjaxResult<bool> MemberRepayment(long memberId, List<long> billIDs, decimal repayment_money, long shopId, long departmentId, long salesman, string comment);
        AjaxResult<MemberRepaymentBillDataGetParam> MemberRepaymentRed(long PrimaryKey);
    }
}
