/*
 * Wraps retail return bills. Saving goes first to WebBussiness, and only on success are the
 * returned bill, its details and its accounts written locally through
 * LocalBussiness.UpdateLocalDataBusiness. Reading a saved bill goes to the web side only. One
 * shared instance comes from Instance.
 */
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
namespace OBTEDEX.WindowsPOS.Bussiness
{
    public class RetailBackBusiness : IRetailBackBusiness
    {
        #region 构造函数
        private RetailBackBusiness() { }
        private static RetailBackBusiness _RetailBackBusiness;
        private static readonly object _Obj = new object();
        /// <summary>
        /// Created once under _Obj, which is locked on every read.
        /// </summary>
        public static RetailBackBusiness Instance
        {
            get
            {

                lock (_Obj)
                {
                    if (_RetailBackBusiness == null)
                    {
                        _RetailBackBusiness = new RetailBackBusiness();
                    }
                    return _RetailBackBusiness;
                }
            }
        }
        #endregion

        /// <summary>
        /// 保存零售退货单
        /// </summary>
        /// <param name="retailBack"></param>
        /// <param name="listRetailBackDetail"></param>
        /// <param name="listRetailBackAccount"></param>
        /// <param name="repayment"></param>
        /// <param name="retailCustomerInfo"></param>
        /// <returns></returns>
        public AjaxResult<SavaRetailBackBillCheckParam> SavaRetailBackBillCheck(RetailBackEntity retailBack, List<RetailBackDetailEntity> listRetailBackDetail, List<RetailBackAccountEntity> listRetailBackAccount, decimal repayment, RetailCustomerEntity retailCustomerInfo)
        {

            // The web save comes first, and its outcome decides whether anything is written
            // locally.
            AjaxResult<SavaRetailBackBillCheckParam> result = WebBussiness.Instance.RetailBackBusiness.SavaRetailBackBillCheck(retailBack, listRetailBackDetail, listRetailBackAccount, repayment, retailCustomerInfo);
            if (result.type == ResultType.success)
            {
                // The bill, detail list and account list come from the web result, while repayment
                // and retailCustomerInfo are the caller's own values. Nothing here catches
                // exceptions, so a failing local write reaches the caller after the web save has
                // already succeeded.
                LocalBussiness.Instance.UpdateLocalDataBusiness.SavaRetailBackBillCheck(result.resultdata.retailBack, result.resultdata.listRetailBackDetail, result.resultdata.listRetailBackAccount, repayment, retailCustomerInfo);
            }
            return result;
        }


        public AjaxResult<Model.ParameterModel.SaRetailBackBillGetParam> SaRetailBackBillGet(long SoRetailBackID)
        {
            // Reads only from the web side. The onLine switch used for retail bills does not exist
            // here.
            return WebBussiness.Instance.RetailBackBusiness.SaRetailBackBillGet(SoRetailBackID);
        }
    }
}
