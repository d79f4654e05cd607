/*
 * Feedback calls that return the service's RequestReturnModel directly. Each of the four methods
 * posts its request object through RequestTool.Instance.Post, or sends nothing in the case of
 * GetFeedBackTypeList. Unlike the GmpBusiness methods of the same names, the result has no
 * AjaxResult wrapper, so callers read the payload one level less deep.
 */
using System.Reflection;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.FeedBack;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class FeedBackBussiness : IFeedBackBussiness
    {

        public RequestReturnModel<System.Collections.Generic.List<GetLaybyStoreIDResponse>> GetLawbyStoreID(GetLawbyStoreID param)
        {

            return RequestTool.Instance.Post<RequestReturnModel<System.Collections.Generic.List<GetLaybyStoreIDResponse>>>(MethodBase.GetCurrentMethod(), param);
        }

        /// <summary>
        /// Sends only the method identity; no filter or paging argument is passed.
        /// </summary>
        public RequestReturnModel<System.Collections.Generic.List<FeedBackListResponse>> GetFeedBackTypeList()
        {
            return RequestTool.Instance.Post<RequestReturnModel<System.Collections.Generic.List<FeedBackListResponse>>>(MethodBase.GetCurrentMethod());
        }

        public RequestReturnModel<string> AddFeedBack(AddFeedBackRequest param)
        {
            return RequestTool.Instance.Post<RequestReturnModel<string>>(MethodBase.GetCurrentMethod(), param);
        }

        public RequestReturnModel<GetDetailResponse> GetDetailbyID(GetDetailsByIDRequest param)
        {
            return RequestTool.Instance.Post<RequestReturnModel<GetDetailResponse>>(MethodBase.GetCurrentMethod(), param);
        }
    }
}
