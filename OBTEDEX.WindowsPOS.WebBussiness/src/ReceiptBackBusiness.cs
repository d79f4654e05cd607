/*
 * Forwards purchase return-bill operations to RequestTool.Instance.Post. These cover submitting a
 * return bill with its details and account lines, fetching a supplier's balance, and loading the
 * detail lines of an original bill so it can be returned. Each method hands Post its own
 * MethodBase from reflection plus its arguments in declared order, and no state is held between
 * calls.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;


namespace OBTEDEX.WindowsPOS.WebBussiness
{
    /// <summary>
    /// Implements IReceiptBackBusiness, so callers can depend on the interface instead of this
    /// class.
    /// </summary>
    public class ReceiptBackBusiness : IReceiptBackBusiness
    {

        /// <summary>
        /// 商品退货单开单
        /// </summary>
        /// <param name="backEntity"></param>
        /// <param name="backDetail"></param>
        /// <param name="accountList"></param>
        /// <param name="onCredit"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public AjaxResult<bool> SaveReceilpBackBillCheck(po_back_receiptEntity backEntity, List<po_back_receipt_detailEntity> backDetail, List<po_back_receipt_accountEntity> accountList, decimal onCredit, string token) {

            // The token string is passed as an ordinary argument after the bill, its detail and
            // account lists and the onCredit amount. The argument order here must stay in step
            // with the parameter list.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), backEntity, backDetail, accountList, onCredit,token);
        }

        /// <summary>
        /// 根据单据Id查询供货单位应收金额
        /// </summary>
        /// <param name="org_id"></param>
        /// <param name="supplierId"></param>
        /// <returns></returns>
        public AjaxResult<SupplierBalance> GetSupplierBalance(long org_id, long supplierId) {

            // org_id and supplierId are both long, so swapping them at a call site compiles
            // without any error.
            return RequestTool.Instance.Post<AjaxResult<SupplierBalance>>(System.Reflection.MethodBase.GetCurrentMethod(), org_id, supplierId);
        }

        /// <summary>
        /// 红冲完清收货单退货是获取该单据详情
        /// </summary>
        /// <param name="originalBillId"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<po_back_receipt_detailEntity>> ReceilpBackRed(long originalBillId) {

            // Takes the same long originalBillId as ReceiptInRed but asks for back-receipt detail
            // entities.
            return RequestTool.Instance.Post<AjaxResult<IEnumerable<po_back_receipt_detailEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), originalBillId);
        }

        /// <summary>
        /// 完结、完清入库单退货列表
        /// </summary>
        /// <param name="originalBillId"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<po_in_receipt_detailEntity>> ReceiptInRed(long originalBillId) {

            // Here the same kind of bill ID yields in-receipt detail entities instead.
            return RequestTool.Instance.Post<AjaxResult<IEnumerable<po_in_receipt_detailEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), originalBillId);
        }


    }
}
