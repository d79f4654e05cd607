/*
 * Declares the advert and service-info operations, all returning AjaxResult<T>.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.FeedBack;
using OBTEDEX.WindowsPOS.Model.GMP;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Model.PrintModel;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.WindowsPOS.Interface
{
    /// <summary>
    /// 广告业务交互对象
    /// </summary>
    public interface IAdvertBusiness
    {
        AjaxResult<string> AdvertInfoGet(long orgId, long shopId);
        AjaxResult<base_serviceEntity> AdvertMoreServic(int servicType);
        /// <summary>
        /// The update code calls methods with these two names on AdvertBusiness.Instance and treats
        /// an empty resultdata as no download URL.
        /// </summary>
        AjaxResult<string> DownBrowserUrl();
        AjaxResult<string> DownUpdateUrlInfo();
    }
}
