/*
 * Saves an "other in" bill on the server and, once the server reports success, stores the header,
 * details and status the server returned through the local OtherInBusiness. Exceptions are not
 * caught, so they reach the caller.
 */
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Interface;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    public class OtherInBusiness : IOtherInBusiness
    {
        #region 计算属性
        private static readonly object _Obj = new object();
        /// <summary>
        /// Shared instance, created lazily under _Obj by Instance.
        /// </summary>
        private static OtherInBusiness _Business;
        public static OtherInBusiness Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_Business == null)
                    {
                        _Business = new OtherInBusiness();
                    }
                    return _Business;
                }
            }
        }
        private OtherInBusiness() { }
        #endregion

        #region 其他业务接口
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="main"></param>
        /// <param name="detail"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public AjaxResult<WindowsPOS.Model.OtherInReturnParam> AddOther(WindowsPOS.Model.po_in_otherEntity main, List<WindowsPOS.Model.po_in_other_detailEntity> detail, po_in_other_stateEntity status)
        {
            // The server is called first; nothing is written locally if it throws or returns an
            // error.
            var result = Bussiness.WebBussiness.Instance.OtherInBusiness.AddOther(main, detail, status);

            if (result.type == ResultType.success)
            {
                // Stores the server's returned header, details and status, not the objects passed
                // in, so values filled in by the server are kept locally.
                Bussiness.LocalBussiness.Instance.OtherInBusiness.AddOther(result.resultdata.main, result.resultdata.detail, result.resultdata.status);
            }

            return result;
        }
        #endregion
    }
}
