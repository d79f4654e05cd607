/*
 * Retail return bills are checked and saved, and fetched by id, by posting each method's reflected
 * MethodBase and its arguments through RequestTool.Instance and returning the typed AjaxResult.
 */
using System.Collections.Generic;
using System.Reflection;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class RetailBackBusiness : IRetailBackBusiness
    {
        /// <summary>
        /// All five arguments are sent in declaration order in one request: both detail lists, the
        /// repayment amount and the customer info.
        /// </summary>
        public AjaxResult<SavaRetailBackBillCheckParam> SavaRetailBackBillCheck(RetailBackEntity retailBack,
            List<RetailBackDetailEntity> listRetailBackDetail, List<RetailBackAccountEntity> listRetailBackAccount,
            decimal repayment, RetailCustomerEntity retailCustomerInfo)
        {
            return RequestTool.Instance.Post<AjaxResult<SavaRetailBackBillCheckParam>>(MethodBase.GetCurrentMethod(),
                retailBack, listRetailBackDetail, listRetailBackAccount, repayment, retailCustomerInfo);
        }

        public AjaxResult<SaRetailBackBillGetParam> SaRetailBackBillGet(long SoRetailBackID)
        {
            return RequestTool.Instance.Post<AjaxResult<SaRetailBackBillGetParam>>(MethodBase.GetCurrentMethod(),
                SoRetailBackID);
        }
    }
}
