/*
 * Creates a purchase receipt by sending the header, detail rows, status and account rows to the
 * server. After a success result, it writes the server's returned copies of all four into the
 * local store. Exceptions from either side are caught and returned as an exception-typed
 * AjaxResult carrying only the message.
 */
using System;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 描 述：采购入库单主表业务
    /// 日 期：2018-04-17 20:34
    /// </summary>
    public class ReceiptInBusiness : IReceiptInBusiness
    {
        /// <summary>
        /// 实例变量
        /// </summary>
        private static ReceiptInBusiness _Business;
        /// <summary>
        /// 静态变量值
        /// </summary>
        private static readonly object _Obj = new object();

        /// <summary>
        /// 得到ReceiptInBusiness实例
        /// </summary>
        public static ReceiptInBusiness Instance
        {
            // The instance is created on first access under the lock and reused afterwards.
            get
            {
                lock (_Obj)
                {
                    if (_Business == null)
                    {
                        _Business = new ReceiptInBusiness();
                    }

                    return _Business;
                }
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        private ReceiptInBusiness()
        {
        }
        /// <summary>
        /// 采购入库创建采购入库单
        /// </summary>
        /// <param name="main"></param>
        /// <param name="detail"></param>
        /// <param name="status"></param>
        /// <param name="account"></param>
        /// <returns></returns>
        public AjaxResult<ReceiptInReturnParam> AddReceipt(po_in_receiptEntity main, List<po_in_receipt_detailEntity> detail, po_in_receipt_stateEntity status, List<po_in_receipt_accountEntity> account)
        {
            try
            {

                AjaxResult<ReceiptInReturnParam> r = WebBussiness.Instance.ReceiptInBusiness.AddReceipt(main, detail, status, account);
                if (r.type == ResultType.success)
                {
                    // Local storage gets main, detail, status and account from r.resultdata, not
                    // the caller's arguments, so the local rows match what the server returned.
                    LocalBussiness.Instance.ReceiptInBusiness.AddReceipt(r.resultdata.main, r.resultdata.detail, r.resultdata.status, r.resultdata.account);
                }

                // On a non-success result nothing is written locally and the server's result is
                // returned unchanged.
                return r;
            }
            catch (Exception ex)
            {
                return new AjaxResult<ReceiptInReturnParam> { type = ResultType.exception, message = ex.Message };

            }
        }
    }
}
