/*
 * Forwards a fc_ys_balanceEntity list query to the remote service through
 * RequestTool.Instance.Post, passing its own reflection info and the queryJson string, and returns
 * the typed AjaxResult reply unchanged.
 */
using System.Collections.Generic;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class FcYsBalanceBusiness:IFcYsBalanceBusiness
    {
        public AjaxResult<IEnumerable<fc_ys_balanceEntity>> FcYsBalanceList(string queryJson)
        {
            return RequestTool.Instance.Post<AjaxResult<System.Collections.Generic.IEnumerable<fc_ys_balanceEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { queryJson });
        }
    }
}
