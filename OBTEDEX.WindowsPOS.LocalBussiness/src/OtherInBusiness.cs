/*
 * Books an other-inbound receipt into local stock. Each detail line is converted to the base unit
 * through its goods unit row. The amount is then added to the newest existing stock record for
 * that goods and storage point, or a new stock record is made. All changed and new records are
 * collected first, then written afterward by deleting each one by id and adding it again. The
 * main, detail and status objects are returned as passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.PublicData.Enumeration;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    public class OtherInBusiness : BaseBusiness, IOtherInBusiness
    {
       #region  新增

       /// <summary> 
       /// 其他入库单
       /// </summary>
       /// <returns></returns>
       public AjaxResult<OtherInReturnParam> AddOther(po_in_otherEntity main, List<po_in_other_detailEntity> detail, po_in_other_stateEntity status)
       {
           // Every lookup and calculation finishes before the first delete, so a failure in any of
           // them returns an error before any stock row is touched.
           try
           {
               //获取时间戳，时间到毫秒
               long ticks = GlobalData.SystemDataNow.ToTimestamp();
               //库存表
               List<StockQtyEntity> newStockQtyEntitys = new List<StockQtyEntity>();
               //循环
               foreach (po_in_other_detailEntity dt in detail)
               {
                  // The first matching unit row is used; if there is none, indexing throws and the
                  // catch returns an error.
                  GoodsMultiUnitsEntity  unit=BaseManagerHelper.GetListWhere<GoodsMultiUnitsEntity>(string.Format(" goods_id={0} and unit_id={1}", dt.goods_id, dt.unit_id))[0];

                   // Converts the line to base units: for example, qty 2 with conversion_rate 12
                   // gives 24. A null on either side makes qty null, and qty.Value then throws.
                   decimal? qty = dt.qty * (unit.conversion_rate );
                   //根据商品ID查询库存
                   List<StockQtyEntity> stockQtyEntityList = BaseManagerHelper.GetListWhere<StockQtyEntity>(string.Format(" goods_id={0} and stock_id={1}", dt.goods_id, main.stock_id));
                   //判断库存是否存在  
                   if (stockQtyEntityList == null || stockQtyEntityList.Count == 0)
                   {
                       // The unit price is converted the same way: for example, price 24 per unit
                       // with rate 12 gives 2 per base unit, rounded by
                       // ConvertHelper.RoundDecimal.
                       StockQtyEntity newStockQtyEntity = new StockQtyEntity()
                       {
                           stock_qty_id = IdWorker.Instance.CreateID(),//ID
                           goods_id = dt.goods_id,//商品Id
                           org_id = GlobalData.LoginMessage.OrganizationID,//组织机构id
                           stock_id = main.stock_id,//存储点id
                           production_time = ticks,//生产时间
                           batch_number = string.Empty,//批次号
                           int_qty = qty.Value,//数量
                           int_price = ConvertHelper.RoundDecimal(dt.price.Value / unit.conversion_rate.Value),//单价(换算单位)
                           ex_factory_time = ticks,//出厂时间
                           creater = GlobalData.LoginMessage.UserID,//创建人
                           created_time = ticks,//创建时间
                       };
                       newStockQtyEntitys.Add(newStockQtyEntity);
                   }
                   else
                   {
                       //遍历结果集，根据出厂时间降序排序（取第一条数据改为新记录）
                       foreach (StockQtyEntity item in stockQtyEntityList.OrderByDescending(T => T.ex_factory_time))
                       {
                           // Only the record with the latest ex_factory_time is increased, because
                           // the break below stops the loop after the first record in descending
                           // order.
                           item.int_qty += qty.Value;//入库数量
                           item.modifier = GlobalData.LoginMessage.UserID;//更改人
                           item.modified_time = ticks;//更改时间
                           newStockQtyEntitys.Add(item);
                           break;
                       }
                   }
               }
               //更新库存 
               foreach (StockQtyEntity item in newStockQtyEntitys)
               {
                   //删除
                   BaseManagerHelper.Delete<StockQtyEntity>(item.stock_qty_id);
                   //新增
                   BaseManagerHelper.AddEntity<StockQtyEntity>(item);
               }
               return Success<OtherInReturnParam>(new OtherInReturnParam()
               {
                   main = main,
                   detail = detail,
                   status = status
               });

           }
           catch (Exception ex)
           {
               return Error<OtherInReturnParam>(ex, GetType(), null);
           }
       }
       #endregion
    }
}
