/*
 * Submits an other-type return bill to the remote service in one call: header, detail lines and
 * status go to RequestTool.Post together with this method's MethodBase, and the typed result comes
 * back unchanged.
 */
using System.Collections.Generic;
using System.Reflection;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class OtherBackBusiness : IOtherBackBusiness
    {
        public AjaxResult<OtherBackReturnParam> AddOtherBack(po_back_otherEntity main, List<po_back_other_detailEntity> detail, po_back_other_stateEntity status)
        {
            AjaxResult<OtherBackReturnParam> ret = RequestTool.Instance
                                                              .Post<AjaxResult<OtherBackReturnParam>>(MethodBase.GetCurrentMethod(), main, detail, status);
            return ret;

        }
    }
}
