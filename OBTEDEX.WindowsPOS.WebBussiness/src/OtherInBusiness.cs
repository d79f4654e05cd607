/*
 * Submits an other-type stock-in bill in one call, passing header, detail lines and status in that
 * order to RequestTool.Post with the method's MethodBase and returning the OtherInReturnParam
 * result as received, with no local checks.
 */
using System.Collections.Generic;
using System.Reflection;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class OtherInBusiness : IOtherInBusiness
    {
        public AjaxResult<OtherInReturnParam> AddOther(po_in_otherEntity main, List<po_in_other_detailEntity> detail, po_in_other_stateEntity status)
        {
            AjaxResult<OtherInReturnParam> ret = RequestTool.Instance
                                                            .Post<AjaxResult<OtherInReturnParam>>(MethodBase.GetCurrentMethod(), main, detail, status);
            return ret;
        }
    }
}
