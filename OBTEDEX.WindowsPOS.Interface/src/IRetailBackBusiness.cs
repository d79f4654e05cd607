/*
 * Contract for retail returns: reading a return bill by id, and checking and saving a new return
 * with its details, accounts, repayment and retail customer.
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
    /// 零售退货单
    /// </summary>
    public interface IRetailBackBusiness
    {
        /// <summary>
        /// Fetches by SoRetailBackID and answers with a SaRetailBackBillGetParam.
        /// </summary>
        AjaxResult<SaRetailBackBillGetParam> SaRetailBackBillGet(long SoRetailBackID);
        /// <summary>
        /// Has the same signature as IUpdateLocalDataBusiness.SavaRetailBackBillCheck. The
        /// repayment decimal travels beside the account lines.
        /// </summary>
        AjaxResult<SavaRetailBackBillCheckParam> SavaRetailBackBillCheck(RetailBackEntity retailBack, List<RetailBackDetailEntity> listRetailBackDetail, List<RetailBackAccountEntity> listRetailBackAccount, decimal repayment, RetailCustomerEntity retailCustomerInfo);
    }
}
