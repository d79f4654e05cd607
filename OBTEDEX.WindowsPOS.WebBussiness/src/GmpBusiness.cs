/*
 * Sends Gmp data and runs the feedback calls; deriving from BaseBusiness also makes
 * DoSpecialCommand available. Every method passes its own MethodBase and arguments to
 * RequestTool.Instance.Post. SetGmpData fires the post and discards its AjaxResult<bool>. The
 * feedback methods return RequestReturnModel wrapped inside AjaxResult, one level deeper than
 * FeedBackBussiness.
 */
using System;
using System.Reflection;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.FeedBack;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class GmpBusiness : BaseBusiness, IGmpBusiness
    {

        /// <summary>
        /// Omitted optional arguments keep their defaults: ShopName and FileName are empty strings
        /// and FileData is null. All seven values go to Post in parameter order.
        /// </summary>
        public void SetGmpData(String Data, Int32 Type, String CityName, string DistristName, string ShopName = "", string FileName = "", byte[] FileData = null)
        {

            MethodBase method = MethodBase.GetCurrentMethod();
            // The returned result is ignored, so a false or error outcome is not reported to the
            // caller; only an exception from Post surfaces.
            RequestTool.Instance.Post<AjaxResult<bool>>(method, Data, Type, CityName, DistristName, ShopName, FileName, FileData);

        }

        #region 反馈系列

        public AjaxResult<RequestReturnModel<System.Collections.Generic.List<GetLaybyStoreIDResponse>>> GetLawbyStoreID(GetLawbyStoreID param)
        {
            return RequestTool.Instance.Post<AjaxResult<RequestReturnModel<System.Collections.Generic.List<GetLaybyStoreIDResponse>>>>(MethodBase.GetCurrentMethod(), param);
        }

        /// <summary>
        /// 获取反馈类型
        /// </summary>
        /// <returns></returns>
        public AjaxResult<RequestReturnModel<System.Collections.Generic.List<FeedBackListResponse>>> GetFeedBackTypeList()
        {
            return RequestTool.Instance.Post<AjaxResult<RequestReturnModel<System.Collections.Generic.List<FeedBackListResponse>>>>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// 添加反馈
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public AjaxResult<RequestReturnModel<string>> AddFeedBack(AddFeedBackRequest param)
        {
            return RequestTool.Instance.Post<AjaxResult<RequestReturnModel<string>>>(MethodBase.GetCurrentMethod(), param);
        }

        /// <summary>
        /// 通过id的获取反馈详情
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public AjaxResult<RequestReturnModel<GetDetailResponse>> GetDetailbyID(GetDetailsByIDRequest param)
        {
            return RequestTool.Instance.Post<AjaxResult<RequestReturnModel<GetDetailResponse>>>(MethodBase.GetCurrentMethod(), param);
        }
        #endregion
    }
}
