/*
 * Fetches the SMS account that receives messages for one shop by forwarding the organisation and
 * shop IDs to the server through one shared instance.
 */
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    public class SysSmsAccountBusiness : ISysSmsAccountBusiness
    {
        private static readonly object _Obj = new object();
        private static SysSmsAccountBusiness _SysSmsAccountBusiness;

        public static SysSmsAccountBusiness Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_SysSmsAccountBusiness == null)
                    {
                        _SysSmsAccountBusiness = new SysSmsAccountBusiness();
                    }
                    return _SysSmsAccountBusiness;
                }
            }
        }

        /// <summary>
        /// Private so that Instance is the only way to obtain the object.
        /// </summary>
        private SysSmsAccountBusiness() { }

        /// <summary>
        /// 获取短信账户信息  按门店收短信
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="ShopId"></param>
        /// <returns></returns>
        public AjaxResult<sys_sms_accountEntity> ReceiveSmsAccountInfoByShop(long orgId, long ShopId)
        {
            // Exceptions from the service are not caught here and reach the caller.
            return Bussiness.WebBussiness.Instance.SysSmsAccountBusiness.ReceiveSmsAccountInfoByShop(orgId, ShopId);
        }
    }
}
