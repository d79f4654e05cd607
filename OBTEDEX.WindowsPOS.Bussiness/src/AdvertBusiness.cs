/*
 * Forwards advert, update-time, browser-URL and extra-service queries to the advert service on
 * WebBussiness through one shared instance. The three string queries build an error result with
 * empty message and data before the call. They return the service's own result when it completes
 * and fill in only the message when it throws. AdvertMoreServic builds its error result only
 * inside the catch. No caching or local storage is involved.
 */
using System;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    public class AdvertBusiness : IAdvertBusiness
    {
        private static readonly object _Obj = new object();
        /// <summary>
        /// Holds the shared AdvertBusiness instance despite its name; it is created lazily under
        /// _Obj.
        /// </summary>
        private static AdvertBusiness _UserBusiness;

        public static AdvertBusiness Instance
        {
            get
            {
                // Each read of Instance locks, so concurrent first reads still produce a single
                // object.
                lock (_Obj)
                {
                    if (_UserBusiness == null)
                    {
                        _UserBusiness = new AdvertBusiness();
                    }
                    return _UserBusiness;
                }
            }
        }
        ///// <summary>
        ///// 获取广告
        ///// </summary>
        ///// <returns></returns>
        public OBTEDEX.WindowsPOS.Model.AjaxResult<string> AdvertInfoGet(long orgId, long shopId)
        {
            // Pre-built fallback; it is returned only when the service call throws, with type
            // already set to error.
            var result = new AjaxResult<string>()
            {
                type = ResultType.error,
                message = string.Empty,
                resultdata = string.Empty
            };
            try
            {
                // A completed call returns the service result directly, including any error it
                // reports itself.
                return Bussiness.WebBussiness.Instance.AdvertBusiness.AdvertInfoGet(orgId, shopId);
            }
            catch (Exception ex)
            {
                // Keeps type error and resultdata empty, adding only the exception text.
                result.message = ex.Message;
            }
            return result;
        }
        ///// <summary>
        ///// 下载最后更新时间 
        ///// </summary>
        ///// <returns></returns>
        public OBTEDEX.WindowsPOS.Model.AjaxResult<string> DownUpdateUrlInfo()
        {
            var result = new AjaxResult<string>()
            {
                type = ResultType.error,
                message = string.Empty,
                resultdata = string.Empty
            };
            try
            {
                // Same pattern as AdvertInfoGet: pre-built error result, used only on exception.
                return Bussiness.WebBussiness.Instance.AdvertBusiness.DownUpdateUrlInfo();
            }
            catch (Exception ex)
            {
                result.message = ex.Message;
            }
            return result;
        }
        ///// <summary>
        ///// 下载浏览器url
        ///// </summary>
        ///// <returns></returns>
        public OBTEDEX.WindowsPOS.Model.AjaxResult<string> DownBrowserUrl()
        {
            var result = new AjaxResult<string>()
            {
                type = ResultType.error,
                message = string.Empty,
                resultdata = string.Empty
            };
            try
            {
                // No arguments are needed; the service alone decides which URL to return.
                return Bussiness.WebBussiness.Instance.AdvertBusiness.DownBrowserUrl();
            }
            catch (Exception ex)
            {
                result.message = ex.Message;
            }
            return result;
        }

        public AjaxResult<Model.base_serviceEntity> AdvertMoreServic(int servicType)
        {
            try
            {
                // servicType is passed through without validation.
                var result = Bussiness.WebBussiness.Instance.AdvertBusiness.AdvertMoreServic(servicType);

                return result;
            }
            catch (Exception ex)
            {
                // Built only after an exception, so resultdata stays at its default.
                var result = new AjaxResult<Model.base_serviceEntity>();

                result.message = ex.Message;
                result.type = ResultType.error;

                return result;
            }
        }
    }
}
