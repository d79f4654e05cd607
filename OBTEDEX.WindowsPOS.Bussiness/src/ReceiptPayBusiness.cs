/*
 * Handles receipt and payment confirmation bills using both local data and the server. Page lists
 * and bill details are read only from local data. Saving a confirmation tries the server first and
 * copies its result into local storage. If the server call throws, the bill is saved locally and
 * flagged offline, which lets callers tell an online save from a local-only one through IsOffLine.
 * Reversal goes to the server and, on success, updates local data with the balance entity the
 * server returned.
 */
using System;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    public class ReceiptPayBusiness : IReceiptPayBusiness
    {
        private static readonly object _Obj = new object();
        /// <summary>
        /// Shared instance, created lazily under _Obj by Instance.
        /// </summary>
        private static ReceiptPayBusiness _ReceiptPayBusiness;

        public static ReceiptPayBusiness Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_ReceiptPayBusiness == null)
                    {
                        _ReceiptPayBusiness = new ReceiptPayBusiness();
                    }
                    return _ReceiptPayBusiness;
                }
            }
        }

        private ReceiptPayBusiness() { }

        /// <summary>
        /// 获取往来账确认分页数据
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<receiptPayEntity>> RecepitPayPageList(Pagination pagination, string queryJson)
        {
            // Lists are served from local storage only, with no server call.
            return LocalBussiness.Instance.ReceiptPayBusiness.RecepitPayPageList(pagination, queryJson);
        }

        /// <summary>
        /// 获取往来账确认单据详情
        /// </summary>
        /// <returns></returns>
        public AjaxResult<SavePoPayReceiptParam> RecepitPayBillDataGet(long recepitPayID, bool isOnline)
        {
            // isOnline is passed to the local implementation, which decides how to use it.
            return LocalBussiness.Instance.ReceiptPayBusiness.RecepitPayBillDataGet(recepitPayID, isOnline);
        }
        /// <summary>
        /// 新增确认
        /// </summary>
        /// <param name="payReceipt"></param>
        /// <param name="payReceiptAccount"></param>
        /// <returns></returns>
        public AjaxResult<SavePoPayReceiptParam> SaveRecepitPayBillCheck(WindowsPOS.Model.po_pay_receiptEntity payReceipt, WindowsPOS.Model.po_pay_receipt_accountEntity payReceiptAccount, decimal payMoney, WindowsPOS.Model.OfflineUploadInfoEntity offlineUploadInfo)
        {
            try
            {
                // Server save first; its returned payReceipt, account and upload info are the
                // versions copied locally below.
                var result = WebBussiness.Instance.ReceiptPayBusiness.SaveRecepitPayBillCheck(payReceipt, payReceiptAccount, payMoney, offlineUploadInfo);
                if (result.type == ResultType.success)
                {
                    // The receipt is already saved on the server, so a failed local copy must not
                    // lead to the offline path.
                    try
                    {
                        LocalBussiness.Instance.UpdateLocalDataBusiness.SaveRecepitPayBillCheck(result.resultdata.payReceipt, result.resultdata.payReceiptAccount, payMoney, result.resultdata.offlineUploadInfo);
                    }
                    catch (Exception)
                    {
                    }
                }
                // Marks the result online for any outcome that did not throw, including an error
                // reported by the server.
                result.IsOffLine = false;
                return result;
            }
            catch (Exception)
            {
                // Reached only when the server call throws, for example when it cannot be reached;
                // the original arguments are then saved locally.
                try
                {
                    var result = LocalBussiness.Instance.ReceiptPayBusiness.SaveRecepitPayBillCheck(payReceipt, payReceiptAccount, payMoney, offlineUploadInfo);
                    if (result.type == ResultType.success)
                    {
                        // Offline flag tells the caller this bill exists only locally so far.
                        result.IsOffLine = true;
                        return result;
                    }
                    // A failed local save returns its own error result and message.
                    return result;
                }
                catch (Exception ex)
                {
                    // Both the server and the local save threw; only the local exception message
                    // is reported.
                    return new AjaxResult<SavePoPayReceiptParam>()
                    {
                        type = ResultType.error,
                        message = ex.Message
                    };
                }
            }
        }
        /// <summary>
        /// 往来账确认冲红
        /// </summary>
        /// <param name="originalBillId"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public AjaxResult<ReceiptPayRedParam> RecepitPayRed(long originalBillId, fc_ys_balanceEntity entity)
        {
            try
            {

                // Reversal needs the server; there is no offline fallback, unlike the save above.
                var result = WebBussiness.Instance.ReceiptPayBusiness.RecepitPayRed(originalBillId, entity);

                if (result.type == ResultType.success)
                {
                    // Updates local data with the server's returned balance entity rather than the
                    // one passed in.
                    LocalBussiness.Instance.ReceiptPayBusiness.RecepitPayRed(originalBillId,result.resultdata.fc_ys_balanceEntity);
                }
                return result;
            }
            catch (Exception ex)
            {
                // Covers exceptions from both the server reversal and the local update.
                return new AjaxResult<ReceiptPayRedParam>()
                {
                    type = ResultType.error,
                    message = ex.Message
                };
            }
        }
    }
}
