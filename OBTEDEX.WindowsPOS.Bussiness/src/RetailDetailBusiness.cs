/*
 * Reads the goods sales ledger from the server by forwarding a JSON query and shop ID through one
 * shared instance.
 */
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Interface;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    public class RetailDetailBusiness : IRetailDetailBusiness
    {
        private static readonly object _Obj = new object();
        private static RetailDetailBusiness _RetailDetailBusiness;

        public static RetailDetailBusiness Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_RetailDetailBusiness == null)
                    {
                        _RetailDetailBusiness = new RetailDetailBusiness();
                    }
                    return _RetailDetailBusiness;
                }
            }
        }

        private RetailDetailBusiness() { }

        /// <summary>
        /// 通过条件获取商品销售流水账
        /// </summary>
        /// <param name="queryJson"></param>
        public AjaxResult<IEnumerable<RetailDetailEntity>> SoRetailDetailListGet(string queryJson, long shopId)
        {
            // No exception handling, so service failures reach the caller; shopId is forwarded
            // alongside the query string.
            return Bussiness.WebBussiness.Instance.RetailDetailBusiness.SoRetailDetailListGet(queryJson, shopId);
        }
    }
}
