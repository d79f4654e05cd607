/*
 * Coordinates purchase-return bills between the server and the local store: each operation calls
 * the server-side business first and touches local data only when that call returns success. The
 * two red-conversion methods also refresh the local fc_ys_balance table: they fetch the full list
 * from the server, replace every local row, then apply the returned detail rows locally. Those two
 * methods turn any exception into an exception-typed result. The supplier balance lookup is served
 * by the server alone.
 */
using System;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.CommomData;
namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 描 述：采购退货单主表业务
    /// 日 期：2018-04-17 20:37
    /// </summary>
    public class ReceiptBackBusiness : IReceiptBackBusiness
    {
        /// <summary>
        /// 实例变量
        /// </summary>
        private static ReceiptBackBusiness _Business;
        /// <summary>
        /// 静态变量值
        /// </summary>
        private static readonly object _Obj = new object();

        /// <summary>
        /// 得到ReceiptBackBusiness实例
        /// </summary>
        public static ReceiptBackBusiness Instance
        {
            // Each read locks _Obj, so a single instance is created even under concurrent first
            // access.
            get
            {
                lock (_Obj)
                {
                    if (_Business == null)
                    {
                        _Business = new ReceiptBackBusiness();
                    }

                    return _Business;
                }
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        private ReceiptBackBusiness()
        {
        }


        /// <summary>
        /// 开具采购退货单
        /// </summary>
        /// <param name="backEntity"></param>
        /// <param name="backDetail"></param>
        /// <param name="accountList"></param>
        /// <param name="onCredit"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public AjaxResult<bool> SaveReceilpBackBillCheck(po_back_receiptEntity backEntity, List<po_back_receipt_detailEntity> backDetail, List<po_back_receipt_accountEntity> accountList, decimal onCredit, string token)
        {
            AjaxResult<bool> r = WebBussiness.Instance.ReceiptBackBusiness.SaveReceilpBackBillCheck(backEntity, backDetail, accountList, onCredit, token);
            if (r.type == ResultType.success)
            {
                // The local update gets the caller's own arguments, token included, rather than
                // anything from the server result, which carries only a bool.
                LocalBussiness.Instance.UpdateLocalDataBusiness.SaveReceilpBackBillCheck(backEntity, backDetail, accountList, onCredit, token);
            }

            return r;
        }

        /// <summary>
        /// 获取供应商信息
        /// </summary>
        /// <param name="org_id"></param>
        /// <param name="supplierId"></param>
        /// <returns></returns>
        public AjaxResult<SupplierBalance> GetSupplierBalance(long org_id, long supplierId)
        {
            // No local fallback: whatever the web layer returns or throws reaches the caller
            // directly.
            return WebBussiness.Instance.ReceiptBackBusiness.GetSupplierBalance(org_id, supplierId);

        }

        /// <summary>
        /// 蓝字转采购单红字
        /// </summary>
        /// <param name="originalBillId">原单据ID</param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<po_back_receipt_detailEntity>> ReceilpBackRed(long originalBillId)
        {
            // The try also covers the local steps, so an exception after a successful server call
            // is still reported as an exception result, though the server already accepted the
            // change.
            try
            {
                AjaxResult<IEnumerable<po_back_receipt_detailEntity>> r = WebBussiness.Instance.ReceiptBackBusiness.ReceilpBackRed(originalBillId);
                if (r.type == ResultType.success)
                {
                    AjaxResult<IEnumerable<fc_ys_balanceEntity>> fcys = WebBussiness.Instance.FcYsBalanceBusiness.FcYsBalanceList();
                    // A null, failed or null-data balance response skips the refresh and keeps the
                    // existing local rows; the local bill update below still runs.
                    if (fcys != null && fcys.type == ResultType.success && fcys.resultdata != null)
                    {
                        // Clearing before inserting makes the local table a copy of the server
                        // list rather than a merge. For example, 3 local rows and 5 fetched rows
                        // end as just those 5.
                        DataBusiness.Instance.DeleteAll<fc_ys_balanceEntity>();
                        DataBusiness.Instance.BatchInsert<fc_ys_balanceEntity>(fcys.resultdata);
                    }

                    // Applied with the detail rows returned by the server, not reloaded from
                    // originalBillId.
                    LocalBussiness.Instance.UpdateLocalDataBusiness.ReceilpBackRed(r.resultdata);
                }

                return r;
            }
            catch (Exception ex)
            {
                // Only the message is kept; the exception type and stack trace are dropped.
                return new AjaxResult<IEnumerable<po_back_receipt_detailEntity>> { type = ResultType.exception, message = ex.Message };

            }



        }


        /// <summary>
        /// 蓝字转采购单红字
        /// </summary>
        /// <param name="originalBillId">原单据ID</param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<po_in_receipt_detailEntity>> ReceiptInRed(long originalBillId)
        {
            try
            {
                AjaxResult<IEnumerable<po_in_receipt_detailEntity>> r = WebBussiness.Instance.ReceiptBackBusiness.ReceiptInRed(originalBillId);
                // Same order as the return-bill path: nothing local happens unless the server
                // conversion succeeds.
                if (r.type == ResultType.success)
                {
                    AjaxResult<IEnumerable<fc_ys_balanceEntity>> fcys = WebBussiness.Instance.FcYsBalanceBusiness.FcYsBalanceList();
                    if (fcys != null && fcys.type == ResultType.success && fcys.resultdata != null)
                    {
                        DataBusiness.Instance.DeleteAll<fc_ys_balanceEntity>();
                        DataBusiness.Instance.BatchInsert<fc_ys_balanceEntity>(fcys.resultdata);
                    }

                    // After the same balance refresh, the server's purchase-receipt detail rows
                    // are passed to the local update.
                    LocalBussiness.Instance.UpdateLocalDataBusiness.ReceiptInRed(r.resultdata);
                }

                return r;
            }
            catch (Exception ex)
            {
                return new AjaxResult<IEnumerable<po_in_receipt_detailEntity>> { type = ResultType.exception, message = ex.Message };

            }



        }
    }
}
