/*
 * IsAvailable posts its reflected MethodBase and the given customVersion through RequestTool and
 * returns the bool answer wrapped in an AjaxResult, without comparing versions locally.
 */
using System.Reflection;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;


namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class UpdateBusiness : IUpdateBusiness
    {
        public AjaxResult<bool> IsAvailable(int customVersion)
        {
            return RequestTool.Instance.Post<AjaxResult<bool>>(MethodBase.GetCurrentMethod(), customVersion);
        }
    }
}
