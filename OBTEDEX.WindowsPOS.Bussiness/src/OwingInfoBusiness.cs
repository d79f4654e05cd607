/*
 * Reads member debt data from the web service only. It can return the amount still owed on a bill,
 * or a paged log of a member's debt operations between two times. Neither method touches local
 * storage. An exception from the web call is turned into an AjaxResult with type Error and the
 * exception text as message, so callers check type instead of catching exceptions.
 */
using System;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 会员欠款业务实现
    /// </summary>
    public class OwingInfoBusiness : IOwingInfoBusiness
    {
        /// <summary>
        /// 单例 锁
        /// </summary>
        private static readonly object _Obj = new object();

        /// <summary>
        /// 单例
        /// </summary>
        private static OwingInfoBusiness _OwingInfoBusiness;

        /// <summary>
        /// 单例实例
        /// </summary>
        public static OwingInfoBusiness Instance
        {
            get
            {
                // The lock makes the single instance get created once, even with concurrent
                // callers.
                lock (_Obj)
                {
                    if (null == _OwingInfoBusiness)
                    {
                        _OwingInfoBusiness = new OwingInfoBusiness();
                    }
                    return _OwingInfoBusiness;
                }
            }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        private OwingInfoBusiness() { }

        /// <summary>
        /// 获取欠款票据欠款金额
        /// </summary>
        public AjaxResult<Decimal> BillOwingGet(Int64 BillID)
        {
            try
            {
                // The web result is passed back unchanged.
                return WebBussiness.Instance.OwingInfoBusiness.BillOwingGet(BillID);
            }
            catch (Exception ex)
            {
                // resultdata is left at the default decimal value, zero, which looks like a zero
                // debt. Callers must check type before trusting the amount.
                return new AjaxResult<Decimal>
                {
                    type = ResultType.Error,
                    message = ex.Message
                };
            }
        }

        /// <summary>
        /// 会员欠款操作记录分页
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="memberId"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<MemberOwingLog>> GetMemberOwingLog(Pagination pagination, long memberId, DateTime startTime, DateTime endTime)
        {
            try
            {
                // The pagination, member id and time range go through as given. No range or order
                // check is made here.
                return WebBussiness.Instance.OwingInfoBusiness.GetMemberOwingLog(pagination, memberId, startTime, endTime);
            }
            catch (Exception ex)
            {

                // resultdata stays null in this error result, so a caller that reads the page
                // without testing type gets a null.
                return new AjaxResult<PaginationResult<MemberOwingLog>>
                {
                    type = ResultType.Error,
                    message = ex.Message
                };
            }
        }

    }
}
