/*
 * Fetches advert and service information: each method forwards its MethodBase and arguments to
 * RequestTool.Instance.Post and returns the typed AjaxResult. Deriving from BaseBusiness also
 * makes DoSpecialCommand available on instances.
 */
using System.Reflection;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class AdvertBusiness : BaseBusiness, IAdvertBusiness
    {
        public AjaxResult<string> AdvertInfoGet(long orgId, long shopId)
        {
            return RequestTool.Instance.Post<AjaxResult<string>>(MethodBase.GetCurrentMethod(), orgId, shopId);
        }

        /// <summary>
        /// DownUpdateUrlInfo and DownBrowserUrl send no arguments, so the method identity is the
        /// only input that differs between their two calls to Post.
        /// </summary>
        public AjaxResult<string> DownUpdateUrlInfo()
        {
            return RequestTool.Instance.Post<AjaxResult<string>>(MethodBase.GetCurrentMethod());
        }

        public AjaxResult<string> DownBrowserUrl()
        {
            return RequestTool.Instance.Post<AjaxResult<string>>(MethodBase.GetCurrentMethod());
        }

        public AjaxResult<base_serviceEntity> AdvertMoreServic(int servicType)
        {
            return RequestTool.Instance.Post<AjaxResult<base_serviceEntity>>(MethodBase.GetCurrentMethod(), servicType);
        }
    }
}
