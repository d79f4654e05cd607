/*
 * Saves an "other return" bill on the server and, once the server reports success, writes the same
 * bill to local data. No exception handling exists here, so failures from either side reach the
 * caller.
 */
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Interface;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    public class OtherBackBusiness : IOtherBackBusiness
    {
        #region 计算属性
        private static readonly object _Obj = new object();
        /// <summary>
        /// Shared instance, created lazily under _Obj by Instance.
        /// </summary>
        private static OtherBackBusiness _Business;
        public static OtherBackBusiness Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_Business == null)
                    {
                        _Business = new OtherBackBusiness();
                    }
                    return _Business;
                }
            }
        }
        private OtherBackBusiness() { }
        #endregion

        #region 其他退料业务

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="backEntity"></param>
        /// <param name="backDetail"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public AjaxResult<WindowsPOS.Model.OtherBackReturnParam> AddOtherBack(WindowsPOS.Model.po_back_otherEntity backEntity, List<WindowsPOS.Model.po_back_other_detailEntity> backDetail, po_back_other_stateEntity status)
        {
            // The server call receives the bill header, its detail rows and the status entity.
            var result = Bussiness.WebBussiness.Instance.OtherBackBusiness.AddOtherBack(backEntity, backDetail, status);

            if (result.type == ResultType.success)
            {
                // The local copy uses the caller's own header and detail objects, not
                // server-returned data, and does not receive the status entity.
                Bussiness.LocalBussiness.Instance.UpdateLocalDataBusiness.AddOtherBack(backEntity, backDetail);
            }

            return result;
        }

    
        #endregion
    }
}
