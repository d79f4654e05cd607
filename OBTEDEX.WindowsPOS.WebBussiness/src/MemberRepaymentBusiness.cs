/*
 * Sends member repayment requests to the remote service through RequestTool: settling named bills,
 * paying down part of a member's debt without a bill list, and reversing a repayment by its key.
 * The class keeps no state; each method passes its MethodBase and its arguments in order to Post
 * and returns the AjaxResult as received.
 */
using System.Collections.Generic;
using System.Reflection;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.WebBusiness;
using OBTEDEX.Util.Extension;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class MemberRepaymentBusiness : IMemberRepaymentBusiness
    {
        /// <summary>
        /// 会员还款业务
        /// </summary>
        /// <param name="memberId"></param>
        /// <param name="billIDs"></param>
        /// <param name="repayment_money"></param>
        /// <param name="shopId"></param>
        /// <param name="departmentId"></param>
        /// <param name="salesman"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public AjaxResult<bool> MemberRepayment(long memberId, List<long> billIDs, decimal repayment_money, long shopId, long departmentId, long salesman, string comment)
        {
            // billIDs is passed as given, so a null or empty list reaches Post unchanged, and
            // nothing here checks that repayment_money matches the listed bills.
            AjaxResult<bool> ret = RequestTool.Instance.Post<AjaxResult<bool>>(MethodBase.GetCurrentMethod(), memberId, billIDs, repayment_money, shopId, departmentId, salesman, comment);
            return ret;
        }


        public AjaxResult<bool> MemberPartRepayment(long memberId, decimal repayment_money, long shopId, long departmentId, long salesman, string comment)
        {
            // Takes the same parameters as MemberRepayment minus the bill list, so the caller
            // names no bill.
            AjaxResult<bool> ret = RequestTool.Instance.Post<AjaxResult<bool>>(MethodBase.GetCurrentMethod(), memberId, repayment_money, shopId, departmentId, salesman, comment);
            return ret;
        }
        /// <summary>
        /// 会员还款冲红
        /// </summary>
        /// <param name="PrimaryKey"></param>
        /// <returns></returns>
        public AjaxResult<MemberRepaymentBillDataGetParam> MemberRepaymentRed(long PrimaryKey)
        {
            // Only the key is sent, and the reply carries a MemberRepaymentBillDataGetParam rather
            // than a bool.
            AjaxResult<MemberRepaymentBillDataGetParam> ret = RequestTool.Instance.Post<AjaxResult<MemberRepaymentBillDataGetParam>>(MethodBase.GetCurrentMethod(), PrimaryKey);
            return ret;

        }
    }
}
