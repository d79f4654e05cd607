/*
 * Records a purchase receipt's effect on local stock and then refreshes the local copy of prepaid
 * balances. Each receipt line is converted to base units through the goods' unit conversion rate.
 * It then either creates a new stock row for the goods in the receiving stock or is added onto an
 * existing one. All touched rows are collected first and written afterwards. The receipt objects
 * themselves are returned to the caller as passed in, and any exception becomes an error result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using OBTEDEX.Data;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.PublicData.Enumeration;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// 采购收货
    /// </summary>
    public class ReceiptInBusiness : BaseBusiness, IReceiptInBusiness
    {

        /// <summary>  
        /// 采购收货
        /// </summary>  
        public AjaxResult<ReceiptInReturnParam> AddReceipt(po_in_receiptEntity main, List<po_in_receipt_detailEntity> detail, po_in_receipt_stateEntity status, List<po_in_receipt_accountEntity> account)
        {
            try
            {
                // One timestamp is taken for the whole receipt, so every created or modified stock
                // row gets the same time.
                var now = GlobalData.SystemDataNow.ToTimestamp();
                var stockQty = new List<StockQtyEntity>();
                foreach (var item in detail)
                {
                    //更新本地库存

                    var multiUnitsInfo = BaseManagerHelper.GetListWhere<GoodsMultiUnitsEntity>(string.Format(" goods_id={0} and unit_id={1}", item.goods_id, item.unit_id))[0];
                        
                    // The conversion row is the first match for the goods and unit, and quantities
                    // become base units, e.g. 2 boxes at a rate of 12 give 24. A missing
                    // conversion row, or a null qty or rate, throws and ends in the error result.
                    var int_qty = item.qty * multiUnitsInfo.conversion_rate;
                    //主单位库存没有这个商品的时候，就插入库存中
                    var listStockQty = BaseManagerHelper.GetListWhere<StockQtyEntity>(string.Format(" goods_id={0} and stock_id={1}", item.goods_id, main.stock_id));
                    if (listStockQty == null || listStockQty.Count == 0)
                    {
                        // A new stock row stores the price per base unit, rounded, e.g. a price of
                        // 24 per box at rate 12 gives 2.
                        var stockQtyInfo = new StockQtyEntity()
                        {
                            stock_qty_id = IdWorker.Instance.CreateID(),
                            goods_id = item.goods_id,
                            org_id = GlobalData.LoginMessage.OrganizationID,
                            stock_id = main.stock_id,
                            production_time = now,
                            batch_number = string.Empty,
                            int_qty = int_qty.Value,
                            int_price = ConvertHelper.RoundDecimal(item.price.Value / multiUnitsInfo.conversion_rate.Value),
                            ex_factory_time = now,
                            creater = GlobalData.LoginMessage.UserID,
                            created_time = now,
                        };
                        stockQty.Add(stockQtyInfo);

                    }
                    //主单位库存有这个商品，则更新库存内容
                    else
                    {
                        // Only the row with the latest ex_factory_time is updated; the break stops
                        // after the first row.
                        foreach (var row in from T in listStockQty orderby T.ex_factory_time descending select T)
                        {
                            // If that row was already changed by an earlier line, it is reused
                            // from stockQty, so quantities add up and the ReferenceEquals check
                            // adds each row to the list only once.
                            var info = stockQty.FirstOrDefault(s => s.stock_qty_id == row.stock_qty_id) ?? row;
                            info.int_qty += int_qty.Value;
                            info.modifier = GlobalData.LoginMessage.UserID; ;
                            info.modified_time = now;
                            if (ReferenceEquals(info, row))
                                stockQty.Add(info);
                            break;
                        }
                    }
                }

                // Saving is delete-then-insert by stock_qty_id, so an existing row is replaced
                // whole and a new one is inserted. If two detail lines share a goods_id with stock,
                // both quantities are added to the same in-memory row, which is written once.
                foreach (var item in stockQty)
                {
                    BaseManagerHelper.Delete<StockQtyEntity>(item.stock_qty_id);
                    BaseManagerHelper.AddEntity(item);
                }
               

                 

                //更新预收款信息
                var listYsBalanceInfo = WebBussiness.Instance.FcYsBalanceBusiness.FcYsBalanceList(null);
                // Prepaid balances come from the web business with no filter, and each one
                // replaces the local row with the same payment_id; a result with no data skips
                // this step.
                if (listYsBalanceInfo != null && listYsBalanceInfo.resultdata != null && listYsBalanceInfo.resultdata.Count() > 0)
                {
                    foreach (var item in listYsBalanceInfo.resultdata)
                    {
                        BaseManagerHelper.Delete<fc_ys_balanceEntity>(item.payment_id);
                        BaseManagerHelper.AddEntity(item);
                    }
                }

                return Success(new ReceiptInReturnParam()
                {
                    main = main,
                    detail = detail,
                    status = status,
                    account = account,
                });
            }
            catch (Exception e)
            {
                return Error<ReceiptInReturnParam>(e, GetType(), null);
            }
        }
    }
}
