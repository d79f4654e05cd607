/*
 * Contract for shop expense bills. It covers reading one bill, paging a list, reversing a bill
 * against a balance entity, and checking and saving a new bill with its payment account.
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
    /// 门店费用支出
    /// </summary>
    public interface IReceiptPayBusiness
    {
        /// <summary>
        /// The isOnline flag selects the kind of lookup by id. Both this call and the save call
        /// answer with a SavePoPayReceiptParam.
        /// </summary>
        AjaxResult<SavePoPayReceiptParam> RecepitPayBillDataGet(long recepitPayID, bool isOnline);
        AjaxResult<PaginationResult<receiptPayEntity>> RecepitPayPageList(Pagination pagination, string queryJson);
        /// <summary>
        /// Takes the original bill id together with an fc_ys_balanceEntity, and answers with a
        /// ReceiptPayRedParam.
        /// </summary>
        AjaxResult<ReceiptPayRedParam> RecepitPayRed(long originalBillId, fc_ys_balanceEntity entity);
        /// <summary>
        /// Takes a single account entity rather than a list, plus payMoney and offline upload info.
        /// IUpdateLocalDataBusiness.SaveRecepitPayBillCheck has the same signature.
        /// </summary>
        AjaxResult<SavePoPayReceiptParam> SaveRecepitPayBillCheck(po_pay_receiptEntity payReceipt, po_pay_receipt_accountEntity payReceiptAccount, decimal payMoney, OfflineUploadInfoEntity offlineUploadInfo);
    }
}
