/*
 * Contract for purchase returns. It reads a supplier balance, fetches the detail lines of an
 * original inbound bill or return bill for reversal, and checks and saves a return bill with its
 * accounts and credit amount.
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
    /// 进货退货主表
    /// </summary>
    public interface IReceiptBackBusiness
    {
        AjaxResult<SupplierBalance> GetSupplierBalance(long org_id, long supplierId);
        /// <summary>
        /// Returns the detail lines of the original bill, typed to fit the parameter of
        /// IUpdateLocalDataBusiness.ReceilpBackRed.
        /// </summary>
        AjaxResult<IEnumerable<po_back_receipt_detailEntity>> ReceilpBackRed(long originalBillId);
        /// <summary>
        /// Its result type is what IUpdateLocalDataBusiness.ReceiptInRed accepts.
        /// </summary>
        AjaxResult<IEnumerable<po_in_receipt_detailEntity>> ReceiptInRed(long originalBillId);
        /// <summary>
        /// Has the same signature as IUpdateLocalDataBusiness.SaveReceilpBackBillCheck, including
        /// the trailing token string and the onCredit amount.
        /// </summary>
        AjaxResult<bool> SaveReceilpBackBillCheck(po_back_receiptEntity backEntity, List<po_back_receipt_detailEntity> backDetail, List<po_back_receipt_accountEntity> accountList, decimal onCredit, string token);
    }
}
