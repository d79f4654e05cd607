/*
 * Reads the receivable write-off list by forwarding a JSON query string to the matching
 * WebBussiness service through one shared instance.
 */
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.FcYsBalanceBusiness
{
    public class FcYsBalanceBusiness : IFcYsBalanceBusiness
    {
        private static readonly object _Obj = new object();
        private static FcYsBalanceBusiness _FcYsBalanceBusiness;

        public static FcYsBalanceBusiness Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_FcYsBalanceBusiness == null)
                    {
                        _FcYsBalanceBusiness = new FcYsBalanceBusiness();
                    }

                    return _FcYsBalanceBusiness;
                }
            }
        }

        /// <summary>
        /// Private so that Instance is the only way to obtain the object.
        /// </summary>
        private FcYsBalanceBusiness() { }

        /// <summary>
        /// 获取应收款核销列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<fc_ys_balanceEntity>> FcYsBalanceList(string queryJson)
        {
            // No try/catch here, so an exception from the service reaches the caller instead of
            // being wrapped in an error result.
            return Bussiness.WebBussiness.Instance.FcYsBalanceBusiness.FcYsBalanceList(queryJson);
        }
    }
}
