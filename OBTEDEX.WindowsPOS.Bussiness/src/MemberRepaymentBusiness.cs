/*
 * Records member debt repayments on the server and then mirrors the effect in local data through
 * LocalBussiness. Full and partial repayment both reduce the member card's locally stored owing
 * value by repayment_money, but only after the server reports success. The reversal path saves the
 * recharge entity and account list returned by the server locally. Any exception from either side
 * is turned into an error result carrying the exception message.
 */
using System;
using System.Collections.Generic;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    public class MemberRepaymentBusiness : IMemberRepaymentBusiness
    {
        private static readonly object _Obj = new object();
        /// <summary>
        /// Shared instance, created lazily under _Obj by Instance.
        /// </summary>
        private static MemberRepaymentBusiness _MemberRepaymentBusiness;

        public static MemberRepaymentBusiness Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_MemberRepaymentBusiness == null)
                    {
                        _MemberRepaymentBusiness = new MemberRepaymentBusiness();
                    }

                    return _MemberRepaymentBusiness;
                }
            }
        }

        private MemberRepaymentBusiness() { }

        /// <summary>
        /// 全还欠款 
        /// </summary>
        /// <param name="memberId">会员ID</param>
        /// <param name="billIDs">欠款流水账号</param>
        /// <param name="repayment_money">还款金额</param>
        /// <param name="shopId">门店ID</param>
        /// <param name="departmentId">部门ID</param>
        /// <param name="salesman">业务员ID</param>
        /// <param name="comment">备注</param>
        public AjaxResult<bool> MemberRepayment(long memberId, List<long> billIDs, decimal repayment_money, long shopId, long departmentId, long salesman, string comment = "")
        {
            try
            {
                // The server is updated first; local data is touched only once it has accepted the
                // repayment.
                var result = WebBussiness.Instance.MemberRepaymentBusiness.MemberRepayment(memberId, billIDs, repayment_money, shopId, departmentId, salesman, comment);
                //本地 清零会员线上欠款
                if (result.type == ResultType.success)
                {
                    // Deducts repayment_money from the member card's locally stored owing value;
                    // with a failed server result the local value is left as it was.
                    LocalBussiness.Instance.UpdateLocalDataBusiness.DeductionMemberCardOwingValue(memberId, repayment_money);
                }
                return result;
            }
            catch (Exception ex)
            {
                return new AjaxResult<bool>()
                {
                    type = ResultType.error,
                    message = ex.Message
                };
            }
        }

        /// <summary>
        /// 部分还款
        /// </summary>
        /// <param name="memberId">会员ID</param>
        /// <param name="repayment_money">还款金额</param>
        /// <param name="shopId">门店ID</param>
        /// <param name="departmentId">部门ID</param>
        /// <param name="salesman">业务员ID</param>
        /// <param name="comment">备注</param>
        /// <returns></returns>
        public AjaxResult<bool> MemberPartRepayment(long memberId, decimal repayment_money, long shopId, long departmentId, long salesman, string comment)
        {
            try
            {
                // The partial form sends no bill IDs; the server decides which debts the amount
                // covers.
                var result = WebBussiness.Instance.MemberRepaymentBusiness.MemberPartRepayment(memberId, repayment_money, shopId, departmentId, salesman, comment);
                //本地 清零会员线上欠款
                if (result.type == ResultType.success)
                {
                    // Same local deduction as the full repayment, using the amount sent to the
                    // server.
                    LocalBussiness.Instance.UpdateLocalDataBusiness.DeductionMemberCardOwingValue(memberId, repayment_money);
                }
                return result;
            }
            catch (Exception ex)
            {
                return new AjaxResult<bool>()
                {
                    type = ResultType.error,
                    message = ex.Message
                };
            }
        }

        public AjaxResult<MemberRepaymentBillDataGetParam> MemberRepaymentRed(long PrimaryKey)
        {
            try
            {
                // PrimaryKey identifies the repayment record to reverse on the server.
                var result = WebBussiness.Instance.MemberRepaymentBusiness.MemberRepaymentRed(PrimaryKey);

                if (result.type == ResultType.success)
                {
                    // Stores the server's recharge entity and account rows locally, passing null
                    // for the third argument.
                    LocalBussiness.Instance.UpdateLocalDataBusiness.SaveMemberRecharge(result.resultdata.rechargeEntity, result.resultdata.listAccountData, null);
                }
                // Set for any result that comes back without an exception, success or not, since
                // no offline path exists here.
                result.IsOffLine = false;
                return result;
            }
            catch (Exception ex)
            {
                // Covers exceptions from both the server call and the local save.
                return new AjaxResult<MemberRepaymentBillDataGetParam>()
                {
                    type = ResultType.error,
                    message = ex.Message
                };
            }
        }
    }
}
