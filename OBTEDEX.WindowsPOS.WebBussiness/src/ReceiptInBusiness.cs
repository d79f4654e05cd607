/*
 * Forwards the creation of an inbound receipt to RequestTool.Instance.Post in two forms, with and
 * without a list of account payment lines. Each call carries the calling method's MethodBase and
 * its arguments, and returns a ReceiptInReturnParam wrapped in AjaxResult.
 */
using System.Collections.Generic;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Model.ViewModel;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness {
    /// <summary>
    /// Keeps no fields, so the two add calls do not affect each other.
    /// </summary>
    public class ReceiptInBusiness : IReceiptInBusiness {

        #region 新增

        /// <summary>
        /// 入库单_新增_完结、完清
        /// </summary>
        /// <param name="main">收货单主表对象</param>
        /// <param name="detail">收货单明细对象</param>
        /// <param name="status">收货单状态</param>
        /// <param name="account">账户支付清单</param>
        /// <returns>单据Id及最终状态</returns>
        public AjaxResult<ReceiptInReturnParam> AddReceipt(po_in_receiptEntity main, List<po_in_receipt_detailEntity> detail, po_in_receipt_stateEntity status, List<po_in_receipt_accountEntity> account) {
            // Sends four values in this order: header, detail list, state entity and account list.
            return RequestTool.Instance.Post<AjaxResult<ReceiptInReturnParam>>(System.Reflection.MethodBase.GetCurrentMethod(),  main, detail, status, account);
        }

        /// <summary>
        /// 入库单_新增_完结、完清
        /// </summary>
        /// <param name="main">收货单主表对象</param>
        /// <param name="detail">收货单明细对象</param>
        /// <param name="status">收货单状态</param>
        /// <returns>单据Id及最终状态</returns>
        public AjaxResult<ReceiptInReturnParam> AddReceiptOther(po_in_receiptEntity main, List<po_in_receipt_detailEntity> detail, po_in_receipt_stateEntity status) {
            // Same as AddReceipt without the account list, so the two calls differ in both their
            // MethodBase and their argument count.
            return RequestTool.Instance.Post<AjaxResult<ReceiptInReturnParam>>(System.Reflection.MethodBase.GetCurrentMethod(), main, detail, status);
        }
        #endregion
    }
}
