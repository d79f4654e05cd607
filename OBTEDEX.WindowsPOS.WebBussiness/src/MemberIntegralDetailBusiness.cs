/*
 * Adds one member integral detail record by posting the mb_integral_detailEntity through
 * RequestTool.Instance.Post and returning its AjaxResult<bool> unchanged.
 */
using System.Reflection;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class MemberIntegralDetailBusiness : IMemberIntegralDetailBusiness
    {

        public AjaxResult<bool> AddMbIntegralDetail(mb_integral_detailEntity MbIntegralDetail)
        {
            return RequestTool.Instance.Post<AjaxResult<bool>>(MethodBase.GetCurrentMethod(), MbIntegralDetail);
        }
    }
}
