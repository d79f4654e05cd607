/*
 * Adds a points detail record on the web service and, only when that succeeds, adds the same
 * record locally through LocalBussiness. The web result is what gets returned. All callers share
 * one instance, created lazily under a lock.
 */
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 积分详情业务逻辑实现
    /// </summary>
    public class MemberIntegralDetailBusiness : IMemberIntegralDetailBusiness
    {
        /// <summary>
        /// 单例 锁
        /// </summary>
        private static readonly object _Obj = new object();

        /// <summary>
        /// 单例
        /// </summary>
        private static MemberIntegralDetailBusiness _MemberIntegralDetailBusiness;

        /// <summary>
        /// 单例实例
        /// </summary>
        public static MemberIntegralDetailBusiness Instance
        {
            get
            {
                // The lock makes creation happen once when several threads read Instance at the
                // same time.
                lock (_Obj)
                {
                    if (null == _MemberIntegralDetailBusiness)
                    {
                        _MemberIntegralDetailBusiness = new MemberIntegralDetailBusiness();
                    }
                    return _MemberIntegralDetailBusiness;
                }
            }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        private MemberIntegralDetailBusiness() { }

        /// <summary>
        /// 添加积分详情
        /// </summary>
        /// <param name="MbIntegralDetail"></param>
        /// <returns></returns>
        public AjaxResult<bool> AddMbIntegralDetail(mb_integral_detailEntity MbIntegralDetail)
        {
            // There is no try/catch here, so an exception from the web call propagates to the
            // caller and the local step is skipped.
            AjaxResult<bool> result = WebBussiness.Instance.MemberIntegralDetailBusiness.AddMbIntegralDetail(MbIntegralDetail);
            if (result.type == ResultType.Success)
            {
                // Receives the same object the web call got. Its result is ignored, so a local
                // failure still leaves a Success result for the caller.
                LocalBussiness.Instance.MemberIntegralDetailBusiness.AddMbIntegralDetail(MbIntegralDetail);
            }
            return result;
        }
    }
}
