/*
 * Looks up the signed record for one organisation and shop by asking the web service through
 * WebBussiness. No local copy is read or written, and no exception is caught. All callers share
 * one lazily created instance, and creating it is guarded by a lock.
 */
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 用户已经已签名业务实现
    /// </summary>
    public class SysSmsSignedBusiness : ISysSmsSignedBusiness
    {
        /// <summary>
        /// 单例 锁
        /// </summary>
        private static readonly object _Obj = new object();

        /// <summary>
        /// 单例
        /// </summary>
        private static SysSmsSignedBusiness _SysSmsSignedBusiness;

        /// <summary>
        /// 单例实例
        /// </summary>
        public static SysSmsSignedBusiness Instance
        {
            get
            {
                // The lock ensures one instance even when several threads read Instance at the
                // same time.
                lock (_Obj)
                {
                    if (null == _SysSmsSignedBusiness)
                    {
                        _SysSmsSignedBusiness = new SysSmsSignedBusiness();
                    }
                    return _SysSmsSignedBusiness;
                }
            }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        private SysSmsSignedBusiness() { }

        /// <summary>
        /// 通过服务器查询指定用户的已签名信息
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="shopId"></param>
        /// <returns></returns>
        public AjaxResult<sys_sms_signedEntity> SearchSignedSingle(long orgId, long shopId)
        {
            // orgId and shopId go to the web layer unchanged. If no record matches, the outcome is
            // whatever the web side returns.
            return WebBussiness.Instance.SysSmsSignedBusiness.SearchSignedSingle(orgId, shopId);
        }

    }
}
