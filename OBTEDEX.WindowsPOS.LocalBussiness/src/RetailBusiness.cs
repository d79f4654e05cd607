/*
 * Loads a saved retail sale with all its related rows, and saves a new retail sale. Saving first
 * prices every line and the bill as a whole, then checks the payment total, stock per goods, and
 * the member card's bounty, status and balance, returning a ReturnCode on the first failure. After
 * that, one transaction adds the bill, its lines, payments, an optional debt row and a member card
 * update with its change log. The same transaction rewrites stock batches and adds marketing rows,
 * QR code rows and an offline upload record. The public SaveRetailBillCheck wraps the private
 * writer and turns its code or exception into an AjaxResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.LocalBussiness;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// Database access goes through BaseManagerHelper. Login user and organization come from
    /// GlobalData.LoginMessage.
    /// </summary>
    public class RetailBusiness : BaseBusiness, IRetailBusiness
    {
        #region 获取数据

        /// <summary>
        /// Gathers one retail bill and its related rows by the same ID. Details, payments,
        /// marketing rows and the member log are matched on bill_id, and QR codes on retail_id.
        /// </summary>
        public AjaxResult<RetailBillDataGetParam> RetailBillDataGet(long recepitPayID, bool isOnline)
        {
            try
            {

                // Each list comes straight from its own query, so a bill with no rows of a kind
                // yields an empty list. Only the first member value log row is kept.
                return Success(new RetailBillDataGetParam()
                {
                    retail = BaseManagerHelper.GetEntity<RetailEntity>(recepitPayID),
                    listRetailDetail = BaseManagerHelper.GetListWhere<RetailDetailEntity>("bill_id="+recepitPayID),
                    listRetailAccount = BaseManagerHelper.GetListWhere<RetailAccountEntity>("bill_id=" + recepitPayID),
                    listGoodsMKTDetail = BaseManagerHelper.GetListWhere<MKTGoodsDetailEntity>("bill_id=" + recepitPayID),
                    listRetailQrCode = BaseManagerHelper.GetListWhere<so_retail_codeEntity>("retail_id=" + recepitPayID),
                    memberValueChangeLog = BaseManagerHelper.GetListWhere<MemberValueChangeLogEntity>("bill_id=" + recepitPayID).FirstOrDefault(),
                });
            }
            catch (Exception e)
            {
                // Any exception from the seven lookups becomes an Error result for this type.
                return Error<RetailBillDataGetParam>(e, GetType(), null);
            }
        }
        #endregion

      
        #region 保存零售

        /// <summary>
        /// Only the first seven arguments are passed on to the writer.
        /// </summary>
        public AjaxResult<SaveBillCheckParam> SaveRetailBillCheck(RetailEntity retail, List<RetailDetailEntity> listRetailDetail, List<RetailAccountEntity> listRetailAccount, List<MKTGoodsDetailEntity> listGoodsMKTDetail, List<so_retail_codeEntity> listRetailQrCode, decimal owingMoney, OfflineUploadInfoEntity offlineUploadInfo,RetailCustomerEntity retailCustomerInfo,List<prt_goods_activity_executeEntity> goodsExecute)
        {
            try
            {

                // The writer changes the passed objects in place, filling IDs, amounts and dates,
                // before it returns a code.
                var result = SaveRetailBillCheckBll(retail, listRetailDetail, listRetailAccount, listGoodsMKTDetail, listRetailQrCode, owingMoney, offlineUploadInfo);


                if (result == (int)ReturnCode.success)
                {
                    // The returned bill, lines and payment lines are the caller's objects as
                    // changed by the save, including the computed amounts and generated IDs.
                    return Success(new SaveBillCheckParam()
                    {
                        retail = retail,
                        listRetailDetail = listRetailDetail,
                        listRetailAccount = listRetailAccount,
                        owingMoney = owingMoney,
                    });

                }
                else
                {
                    // Non-success codes such as InsufficientPayment or qtyNotEnouth become errors
                    // carrying the code's enum description.
                    return Error<SaveBillCheckParam>(EnumHelper.GetDescription<ReturnCode>(result), result, null);
                }

            }

            catch (Exception e)
            {
                // Exceptions thrown by the writer land here, including missing goods, missing
                // units and database errors rethrown after rollback.
                return Error<SaveBillCheckParam>(e, GetType(), null);
            }
        }

        /// <summary>
        /// 保存零售
        /// </summary>
        /// <param name="retail"></param>
        /// <param name="listRetailDetail"></param>
        /// <param name="listRetailAccount"></param>
        /// <param name="listGoodsMKTDetail"></param>
        /// <param name="listRetailQrCode"></param>
        /// <returns></returns>
        private int SaveRetailBillCheckBll(RetailEntity retail, List<RetailDetailEntity> listRetailDetail, List<RetailAccountEntity> listRetailAccount, List<MKTGoodsDetailEntity> listGoodsMKTDetail, List<so_retail_codeEntity> listRetailQrCode, decimal owingMoney, OfflineUploadInfoEntity offlineUploadInfo)
        {
            // One timestamp is shared by the bill, stock changes, payments, debt, member card and
            // log.
            long now = GlobalData.SystemDataNow.ToTimestamp();


            bool isExistRetailPayType = false;

            // Set when the sale has no goods lines. Service sales skip all stock checks and
            // deductions.
            bool isService = false;
            // Filled during the member checks, then changed and rewritten inside the transaction.
            mb_cardEntity memberCard = null;
            // Holds every stock batch object to be rewritten, already reduced in memory.
            List<StockQtyEntity> listStock = new List<StockQtyEntity>();
            // A null payment list becomes empty, so the Sum below and the later Find calls do not
            // throw.
            if (listRetailAccount == null)
                listRetailAccount = new List<RetailAccountEntity>();
            // Sum of all submitted payment lines. In the service branch it prices the single line,
            // and it must not exceed paid_in below, or the sale is rejected as underpaid.
            decimal owingmoney = listRetailAccount.Sum(T => T.pay_amount);
         
            string strMsg = string.Empty;
            if (listRetailDetail.Count > 0)
            {
                listRetailDetail.ForEach(T =>
                {
                    T.org_id = GlobalData.LoginMessage.OrganizationID;
                    // Amounts are rounded per line with RoundDecimal before being stored.
                    T.cost_amount = (T.cost_price * T.qty).RoundDecimal();
                    T.sale_amount = (T.sale_price * T.qty).RoundDecimal();
                    // A rate outside 1..100 is treated as no discount. So 0 means full price, not
                    // free.
                    if (T.discount_rate <= 0 || T.discount_rate > 100)
                    {
                        T.discount_rate = 100;
                    }
                    // Worked example: sale_price 20, rate 85, qty 3 gives discount_price 17,
                    // sale_amount 60, discount_amount 60 - 51 = 9.
                    T.discount_price = (T.sale_price * T.discount_rate / 100).RoundDecimal();
                    T.discount_amount =T.sale_amount -  (T.discount_price * T.qty).RoundDecimal();
                    // reference_cost, original_integral and the zeroed fields are overwritten
                    // whatever the caller sent.
                    T.reference_cost = T.cost_amount;
                    // tax is a percentage, so tax 13 on a price of 100 gives tax_price 113.
                    T.tax_price = (T.sale_price * (T.tax + 100) / 100).RoundDecimal();
                    T.tax_amount = (T.tax_price * T.qty).RoundDecimal();
                    T.original_integral = T.sale_amount;
                    T.give_integral = 0;
                    T.is_gift = 0;
                    T.returned_qty = 0;
                });
            }
            else
            {
                // With no goods lines, the sale is booked as one service line for a goods row
                // whose goods_code equals retail.org_id. FirstOrDefault().goods_id throws if no
                // such goods row exists.
                isService = true;
                // retail.org_id is formatted into the goods_code comparison.
                var listGoods = BaseManagerHelper.GetListWhere<GoodsEntity>(string.Format("goods_code='{0}'",retail.org_id));
                // The single line is priced at the payment total plus the debt. Example: payments
                // 80 and owingMoney 20 give a qty-1 line priced 100.
                listRetailDetail.Add(new RetailDetailEntity()
                {
                    goods_id = listGoods.FirstOrDefault().goods_id,
                    unit_id = listGoods.FirstOrDefault().base_unit_id,
                    qty = 1,
                    cost_price = owingmoney + owingMoney,
                    discount_rate = 100,
                    discount_price = owingmoney + owingMoney,
                    sale_price = owingmoney + owingMoney,
                    sale_amount = owingmoney + owingMoney,
                });
            }


            // Line totals after line discounts. The bill-level discount below is taken from this
            // figure.
            decimal receivable = listRetailDetail.Sum(T => T.sale_amount - T.discount_amount);
            // As in the line check, a rate outside 1..100 is treated as no discount.
            if (retail.discount_rate <= 0 || retail.discount_rate > 100) retail.discount_rate = 100;
            // Example: receivable 100, rate 90 gives discount 10.
            decimal discount = receivable - (receivable * retail.discount_rate / 100).RoundDecimal();
            // bill_code is a freshly generated ID as text, replacing any caller value.
            retail.bill_code = IdWorker.Instance.CreateID().ToString();
            retail.bill_date =now;
            retail.currency = 0;
            retail.receivable = receivable;
            if (retail.discount_rate > 100 || retail.discount_rate <= 0)
            {
                retail.discount_rate = 100;
            }
            // With receivable 100 and rate 90, discount is 10, and paid_in below becomes 90 minus
            // erase and bounty.
            retail.discount = discount;
            // erase and bounty come from the caller. Bounty is later checked against, and deducted
            // from, the member card's bounty_value.
            retail.paid_in = retail.receivable - retail.discount - retail.erase - retail.bounty;
            retail.real = retail.paid_in;
            retail.state_id = 3;
            retail.is_give = 0;
            retail.red = 0;
            retail.tax = 0;
            // Underpayment is checked before any stock or member lookup.
            if (retail.paid_in < owingmoney)
            {
                // Example: receivable 100, discount 10, erase 0, bounty 0 give paid_in 90. Payment
                // lines totalling 95 return InsufficientPayment, while lines totalling 90 pass.
                return (int) ReturnCode.InsufficientPayment;
            }
         
            List<GoodsMultiUnitsEntity> listGoodsUnits = new List<GoodsMultiUnitsEntity>();
            List<GoodsEntity> listGoodsEntity = new List<GoodsEntity>();
            if (listRetailDetail == null || listRetailDetail.Count == 0)
            {
                return (int)ReturnCode.notGoodsForRetail;
            }
            else
            {

                // For goods sales, each line is checked against stock and its batches are reduced
                // in memory before anything is written.
                if (!isService)
                {
                    foreach (var temp in listRetailDetail)
                    {
                        // listGoodsEntity caches goods rows, so repeated lines for the same goods
                        // load it only once.
                        var goods = listGoodsEntity.FirstOrDefault(T => T.goods_id == temp.goods_id);
                        if (goods == null)
                        {
                            goods = BaseManagerHelper.GetEntity<GoodsEntity>(temp.goods_id);
                            if (goods == null)
                            {
                                // A line whose goods_id has no goods row aborts the save with an
                                // exception rather than a ReturnCode.
                                throw new Exception("商品不存在");
                            }
                            listGoodsEntity.Add(goods);
                        }
                        // Goods flagged as services need no stock.
                        if (goods.goods_is_service == 1)
                        {
                            continue;
                        }
                        // Stock is read only from the bill's stock_id. Batches in other stocks are
                        // not considered.
                        var listStockQty = BaseManagerHelper.GetListWhere<StockQtyEntity>(
                           string.Format("goods_id={0} and stock_id={1}", temp.goods_id, retail.stock_id));
                        //单位数改
                        decimal unitQty = temp.qty;
                        // Quantities in a non-base unit are converted to base units. Example: a
                        // box with conversion_rate 12 and qty 2 gives unitQty 24.
                        if (temp.unit_id != goods.base_unit_id)
                        {
                            // listGoodsUnits caches the unit conversions already loaded for this
                            // sale.
                            var goodsUnit = listGoodsUnits.FirstOrDefault(T => T.goods_id == temp.goods_id && T.unit_id == temp.unit_id);
                            if (goodsUnit == null)
                            {
                                goodsUnit = BaseManagerHelper.GetListWhere<GoodsMultiUnitsEntity>(string.Format("goods_id={0} and unit_id={1}", temp.goods_id, temp.unit_id)).FirstOrDefault();
                                if (goodsUnit == null)
                                {
                                    throw new Exception(string.Format("商品【{0}】单位不存在", goods.goods_name));
                                }
                                listGoodsUnits.Add(goodsUnit);
                            }
                            // conversion_rate.Value throws when the multi-unit row has no rate.
                            unitQty *= goodsUnit.conversion_rate.Value;
                        }

                        // qtyCount adds up every line for the same goods, in base units. The stock
                        // check then covers the combined demand of repeated lines, not just this
                        // one.
                        decimal qtyCount = 0;
                        // Counts all lines of this goods, including the current one, using the
                        // same unit conversion.
                        foreach (RetailDetailEntity rd in listRetailDetail.Where(T => T.goods_id == temp.goods_id))
                        {

                            if (rd.unit_id != goods.base_unit_id)
                            {
                                var goodsUnit = listGoodsUnits.FirstOrDefault(T => T.goods_id == rd.goods_id && T.unit_id == rd.unit_id);
                                if (goodsUnit == null)
                                {
                                    goodsUnit = BaseManagerHelper.GetListWhere<GoodsMultiUnitsEntity>(string.Format("goods_id={0} and unit_id={1}", rd.goods_id, rd.unit_id)).FirstOrDefault();
                                    if (goodsUnit == null)
                                    {
                                        throw new Exception(string.Format("商品【{0}】单位不存在", goods.goods_name));
                                    }
                                    listGoodsUnits.Add(goodsUnit);
                                }
                                qtyCount += rd.qty * goodsUnit.conversion_rate.Value;
                            }
                            else
                            {
                                qtyCount += rd.qty;
                            }
                        }
                        // Only the total across batches for this goods and stock is checked
                        // against demand, and a goods item with no stock rows is refused.
                        if (listStockQty == null || listStockQty.Count == 0 || listStockQty.Sum(T => T.int_qty) < qtyCount)
                        {
                            return (int)ReturnCode.qtyNotEnouth;
                        }
                        // Any batch already changed by an earlier line is swapped in for its fresh
                        // copy, so the stock check above used the database figures while the
                        // deductions here build on earlier ones.
                        listStockQty = listStockQty.Select(T => listStock.FirstOrDefault(S => S.stock_qty_id == T.stock_qty_id) ?? T).ToList();
                        // Deducts oldest ex_factory_time first. Each batch touched is queued for
                        // rewriting, and nothing is written until the transaction.
                        foreach (var tempStock in listStockQty.OrderBy(T => T.ex_factory_time))
                        {
                            // For a repeated goods line, batches already queued are reused, so
                            // earlier deductions carry over to this line.
                            if (tempStock.int_qty >= unitQty)
                            {
                                // Example: oldest batches hold 5 and 10 and unitQty is 8. The
                                // first batch drops to 0 and leaves 3, then the second drops to 7
                                // and the loop stops.
                                tempStock.int_qty -= unitQty;
                                tempStock.modifier = GlobalData.LoginMessage.UserID;
                                tempStock.modified_time = now;
                                listStock.Add(tempStock);
                                break;
                            }
                            else
                            {
                                unitQty -= tempStock.int_qty;
                                tempStock.int_qty = 0;
                                tempStock.modifier = GlobalData.LoginMessage.UserID;
                                tempStock.modified_time = now;
                                listStock.Add(tempStock);
                                continue;
                            }

                        }
                    }
                }


                //会员相关数据获取
                if (retail.member_id > 0)
                {
                    //会员
                    mb_member_infoEntity memberData = BaseManagerHelper.GetEntity<mb_member_infoEntity>(retail.member_id);
                    // A member_id with no member row stops the save before anything is written.
                    if (memberData == null)
                    {
                        return (int)ReturnCode.memberNotFound;
                    }
                    //会员卡
                    memberCard = BaseManagerHelper.GetListWhere<mb_cardEntity>(" member_id=" + retail.member_id).FirstOrDefault();
                    if (memberCard == null)
                    {
                        return (int)ReturnCode.memberNotFound;
                    }
                    // The card must hold at least the bounty the bill spends. Example:
                    // bounty_value 5 and retail.bounty 8 return noLotteryValue.
                    if (memberCard.bounty_value < retail.bounty)
                    {
                        return (int)ReturnCode.noLotteryValue;
                    }
                    // The frozen check runs after the card and bounty checks, so those codes take
                    // precedence.
                    if (memberData.status!=0)
                    {
                        return (int)ReturnCode.memberNotUnfrozen;
                    }
                    if (listRetailAccount != null && listRetailAccount.Count > 0)
                    {
                        // pay_method 1 is the card-balance payment. Only its amount is checked
                        // against remaining_value.
                        RetailAccountEntity take = listRetailAccount.Find(T => T.pay_method == 1);
                        // Only a positive card payment is checked. A zero or negative card line
                        // passes.
                        if (take != null && take.pay_amount > 0)
                        {
                            if (memberCard.remaining_value < take.pay_amount)
                            {
                                return (int)ReturnCode.memberNotEnough;
                            }
                        }
                        isExistRetailPayType = true;
                    }
                }
                else
                {
                    if (listRetailAccount != null && listRetailAccount.Count > 0)
                    {
                        // A card-balance payment with no member is refused.
                        RetailAccountEntity take = listRetailAccount.Find(T => T.pay_method == 1);
                        // Card lines with a zero amount are allowed without a member.
                        if (take != null && take.pay_amount > 0)
                        {
                            return (int)ReturnCode.noMember;
                        }
                    }
                }
                // Recording a debt needs a member, because owing_value is stored on the member
                // card.
                if (owingMoney > 0)
                {
                    // A positive owingMoney with no member returns ctimemberErrror before the
                    // transaction opens.
                    if (retail.member_id <= 0)
                    {
                        return (int)ReturnCode.ctimemberErrror;
                    }
                }
                // Every insert and rewrite below commits only if trans.Complete() is reached. Any
                // exception rolls all of them back.
                using (TransactionScope trans = new TransactionScope())
                {
                    try
                    {
                        // creater is set here and read back later as user_id on the upload record.
                        retail.creater = GlobalData.LoginMessage.UserID;
                        retail.created_date = now;
                        // The new retail_id is the bill_id linking details, payments, debt, member
                        // log, marketing rows and the upload record, so it must be set before
                        // those inserts.
                        retail.retail_id = IdWorker.Instance.CreateID();
                        // Row counts from these inserts are not checked, so only an exception
                        // stops the save.
                        BaseManagerHelper.AddEntity(retail);
                        foreach (RetailDetailEntity temp in listRetailDetail)
                        {
                            // Each line gets the new retail_id as its bill_id. The lines keep
                            // whatever primary key the caller set.
                            temp.bill_id = retail.retail_id;
                            BaseManagerHelper.AddEntity(temp);
                        }
                        if (listRetailAccount != null && listRetailAccount.Count > 0)
                        {
                            foreach (RetailAccountEntity temp in listRetailAccount)
                            {
                                temp.creater = GlobalData.LoginMessage.UserID;
                                temp.createdtime = now;
                                temp.bill_id = retail.retail_id;
                                // Every payment line receives a new key, whatever the caller set.
                                temp.retail_accout_id = IdWorker.Instance.CreateID();
                                BaseManagerHelper.AddEntity(temp);
                            }
                        }
                        // The debt row records owingMoney against the member and bill, with
                        // owing_date and repayment_date both set to now.
                        if (owingMoney > 0)
                        {
                            OwingInfoEntity owingInfo = new OwingInfoEntity();
                            owingInfo.org_id = GlobalData.LoginMessage.OrganizationID;
                            owingInfo.member_id = retail.member_id;
                            owingInfo.bill_id = retail.retail_id;
                            owingInfo.owing_date = now;
                            owingInfo.repayment_date = now;
                            owingInfo.shop_id = retail.shop_id;
                            owingInfo.salesman = retail.salesman;
                            owingInfo.department_id = retail.department_id;
                            owingInfo.owing_money = owingMoney;
                            owingInfo.owing_info_id = IdWorker.Instance.CreateID();
                            BaseManagerHelper.AddEntity(owingInfo);
                        }
                        if (retail.member_id > 0)
                        {
                            // listRetailAccount is never null here, because a null list was
                            // replaced at the start.
                            RetailAccountEntity take = listRetailAccount.Find(T => T.pay_method == 1);
                            decimal giveValue = 0,
                                rechargeValue = 0;
                            // bountyFlip keeps the bill's bounty for the card's consumption and
                            // remaining-bounty fields.
                            decimal bountyFlip = retail.bounty;
                            if (take != null)
                            {
                                // Card payment spends give_value first, and the remainder comes
                                // from recharge_value. Example: give 30, pay 50 gives giveValue 30
                                // and rechargeValue 20.
                                if (memberCard.give_value >= take.pay_amount)
                                {
                                    giveValue = take.pay_amount;
                                }
                                else
                                {
                                    giveValue = memberCard.give_value;
                                    rechargeValue = take.pay_amount - memberCard.give_value;
                                }
                            }
                            // Points earned equal paid_in plus bounty.
                            memberCard.integral_value += retail.paid_in + retail.bounty;
                            memberCard.integral_value_sum += retail.paid_in + retail.bounty;
                            memberCard.give_value -= giveValue;
                            memberCard.recharge_value -= rechargeValue;
                            // remaining_value drops by the whole card payment, equal to the two
                            // parts taken from give_value and recharge_value.
                            memberCard.remaining_value -= rechargeValue + giveValue;
                            // A debt on the bill raises both the current and the running owing
                            // totals on the card.
                            memberCard.owing_value += owingMoney;
                            memberCard.owing_value_sum += owingMoney;

                            memberCard.modifier = GlobalData.LoginMessage.UserID;
                            memberCard.modified_time = now;
                            //扣除彩票总额值
                            memberCard.bounty_consumption_amount = memberCard.bounty_consumption_amount + bountyFlip;
                            memberCard.bounty_value = memberCard.bounty_value - bountyFlip;
                            // The card is updated by deleting and re-inserting the whole row under
                            // the same card_id.
                            BaseManagerHelper.Delete<mb_cardEntity>(memberCard.card_id);
                            // The re-inserted row carries every field as adjusted above.
                            BaseManagerHelper.AddEntity(memberCard);


                            // The memberCard fields were already adjusted above. The log's balance
                            // figures take those adjusted values.
                            MemberValueChangeLogEntity memberValueChange = new MemberValueChangeLogEntity()
                            {
                                member_value_change_id = IdWorker.Instance.CreateID(),
                                bill_id = retail.retail_id,
                                bill_type = 666,
                                member_id = retail.member_id,
                                org_id = GlobalData.LoginMessage.OrganizationID,
                                integral_value = memberCard.integral_value,
                                integral_value_sum = memberCard.integral_value_sum,
                                give_value_sum = memberCard.give_value_sum - giveValue,
                                recharge_value_sum = memberCard.recharge_value_sum - rechargeValue,
                                give_value = memberCard.give_value,
                                recharge_value = memberCard.recharge_value,
                                remaining_value = memberCard.remaining_value,
                                integral_value_change = retail.paid_in + retail.bounty,
                                give_value_change = -giveValue,
                                recharge_value_change = -rechargeValue,
                                owing_value_change = owingMoney, /*记录积分欠费金额*/
                                owing_value = memberCard.owing_value,
                                owing_value_sum = memberCard.owing_value_sum,
                                creater = GlobalData.LoginMessage.UserID,
                                created_date = now,
                            };
                            BaseManagerHelper.AddEntity(memberValueChange);
                        }
                        // Stock rows are replaced by delete and insert, keeping stock_qty_id.
                        foreach (StockQtyEntity temp in listStock)
                        {
                            // Each batch row is deleted by stock_qty_id and then inserted again
                            // with its reduced int_qty.
                            BaseManagerHelper.Delete<StockQtyEntity>(temp.stock_qty_id);
                            BaseManagerHelper.AddEntity(temp);
                        }
                        // A null list of marketing or QR rows is skipped, and each row is tied to
                        // the new bill.
                        if (listGoodsMKTDetail != null)
                        {
                            foreach (MKTGoodsDetailEntity temp in listGoodsMKTDetail)
                            {
                                temp.bill_id = retail.retail_id;
                                BaseManagerHelper.AddEntity(temp);
                            }
                        }
                        if (listRetailQrCode != null)
                        {
                            foreach (var tempQrCode in listRetailQrCode)
                            {
                                tempQrCode.retail_id = retail.retail_id;
                                BaseManagerHelper.AddEntity(tempQrCode);
                            }
                        }
                        // The caller's offlineUploadInfo is ignored, and a fresh upload record is
                        // built. bill_id 0 and upload_time 0 mark the record as not yet uploaded.
                        offlineUploadInfo = new OfflineUploadInfoEntity()
                        {
                            offline_upload_info_id = IdWorker.Instance.CreateID(),
                            bill_type = 666,
                            offline_bill_id = retail.retail_id,
                            offline_bill_code = retail.bill_code,
                            offline_bill_time = retail.bill_date,
                            user_id = retail.creater.Value,
                            shop_id = (long)retail.shop_id,
                            org_id = retail.org_id,
                            explain = String.Empty,
                            terminal_data = MacHelper.GetBIOSNumber(),
                            bill_id = 0,
                            bill_code = "",
                            upload_time = 0,
                        };
                        // The upload record is the last insert before Complete, in the same
                        // transaction as the bill.
                        BaseManagerHelper.AddEntity(offlineUploadInfo);

                        // Only here do the bill and all its related writes become permanent.
                        trans.Complete();
                    }
                    catch (Exception e)
                    {
                        // Dispose without Complete rolls back. The using block would dispose the
                        // scope again, which is harmless.
                        trans.Dispose();
                        // Rethrowing sends the error to SaveRetailBillCheck, which returns it as
                        // an Error result.
                        throw;
                    }

                }

            }
            // Reached only when the transaction completed without an exception.
            return (int) ReturnCode.success;
            #endregion
        }

        public AjaxResult<IEnumerable<RetailEntity>> SoRetailListGet(string queryJson, long shopId)
        {
            return null;
        }
    }
}
