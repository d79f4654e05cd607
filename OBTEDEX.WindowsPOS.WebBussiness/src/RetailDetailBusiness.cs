/*
 * Forwards the order-detail request to the remote service through RequestTool.Instance.Post,
 * passing the method's own reflection info with queryJson and shopId, and returns the typed list
 * reply unchanged.
 */
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;
using OBTEDEX.Util;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    /// <summary>
    /// 订单详情
    /// </summary>
    public class RetailDetailBusiness : IRetailDetailBusiness
    {
        /// <summary>
        /// 加载订单详情
        /// </summary>
        /// <param name="queryJson"></param>
        /// <param name="shopId"></param>
        /// <returns></returns>
        public AjaxResult<System.Collections.Generic.IEnumerable<RetailDetailEntity>> SoRetailDetailListGet(string queryJson, long shopId)
        {
            // Arguments go in declaration order, queryJson then shopId; the reply, including any
            // failure code, is not inspected here.
            return RequestTool.Instance.Post<AjaxResult<System.Collections.Generic.IEnumerable<RetailDetailEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { queryJson, shopId });
        }

    }
}
