/*
 * Handles receipt and payment bills against the remote service through RequestTool: saving a bill
 * after a check and reversing an earlier one. The class keeps no state, and the posting methods
 * return the server's typed result unchanged.
 */
using System.Reflection;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class ReceiptPayBusiness : IReceiptPayBusiness
    {
        public AjaxResult<PaginationResult<receiptPayEntity>> RecepitPayPageList(Pagination pagination, string queryJson)
        {
            return null;
        }

        public AjaxResult<SavePoPayReceiptParam> RecepitPayBillDataGet(long recepitPayID, bool isOnline)
        {
            return null;
        }

        public AjaxResult<SavePoPayReceiptParam> SaveRecepitPayBillCheck(po_pay_receiptEntity payReceipt, po_pay_receipt_accountEntity payReceiptAccount, decimal payMoney, OfflineUploadInfoEntity offlineUploadInfo)
        {
            // The bill, its account line, the amount and the offline upload record are forwarded
            // in this order with no local validation; payMoney travels as its own argument rather
            // than being read from the entity.
            return RequestTool.Instance.Post<AjaxResult<SavePoPayReceiptParam>>(MethodBase.GetCurrentMethod(),
                                                                                payReceipt,
                                                                                payReceiptAccount,
                                                                                payMoney,
                                                                                offlineUploadInfo);
        }

        /// <summary>
        /// 冲红
        /// </summary>
        /// <param name="originalBillId"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public AjaxResult<ReceiptPayRedParam> RecepitPayRed(long originalBillId, fc_ys_balanceEntity entity)
        {
            // The original bill's ID is sent alongside the fc_ys_balanceEntity, and the reply type
            // ReceiptPayRedParam differs from the SavePoPayReceiptParam returned when saving.
            return RequestTool.Instance.Post<AjaxResult<ReceiptPayRedParam>>(MethodBase.GetCurrentMethod(), originalBillId, entity);
        }
    }
}
