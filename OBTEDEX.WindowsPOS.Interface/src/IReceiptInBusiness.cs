/*
 * Contract with one call that records an inbound receipt bill in four parts.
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
    /// 入库
    /// </summary>
    public interface IReceiptInBusiness
    {
        /// <summary>
        /// The four parts are the header, the detail lines, the state record and the payment
        /// account lines. The answer is a ReceiptInReturnParam.
        /// </summary>
        AjaxResult<ReceiptInReturnParam> AddReceipt(po_in_receiptEntity main, List<po_in_receipt_detailEntity> detail, po_in_receipt_stateEntity status, List<po_in_receipt_accountEntity> account);
    }
}
