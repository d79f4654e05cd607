/*
 * Applies bill corrections and saves to the POS's local tables. It reverses receipts and returns,
 * and adjusts member card balances, stock rows, supplier balances and offline upload records. Each
 * operation reads entities with BaseManagerHelper.GetListWhere, changes them in memory, then
 * writes each one back by deleting its row by key and adding the entity again, so every update is
 * a delete followed by an insert. The stock-changing methods use QueuedOrStoredStock so that
 * several detail lines for the same goods add up on one queued row before a single write loop.
 * Most methods turn exceptions into an Error result, and only SaveRecepitPayBillCheck runs inside
 * a TransactionScope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Util;
using System.Transactions;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.Bussiness;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;

namespace OBTEDEX.WindowsPOS.LocalBussiness {
   /// <summary>
   /// Holds no fields, so each call works only from its arguments, GlobalData and the local tables.
   /// Success and Error, called unqualified, come from BaseBusiness and wrap the value in an
   /// AjaxResult.
   /// </summary>
   public class UpdateLocalDataBusiness : BaseBusiness, IUpdateLocalDataBusiness {
        /// <summary>
        /// 商品的库存行：本单前面的明细已改过（已排队待写）的行优先，否则从库里读，使同一商品的多行明细都记在同一行上
        /// </summary>
        private List<StockQtyEntity> QueuedOrStoredStock(List<StockQtyEntity> queued, long? goodsId) {
            // Rows already queued by earlier detail lines of the same bill win. For example, two
            // lines for goods 7 both land on stored row A: the first line reads A from the table
            // and queues it, and the second finds A in the queue and adjusts that copy, not a
            // fresh copy read from the table.
            var rows = queued.Where(T => T.goods_id == goodsId).ToList();
            // Falls back to the stored rows only when nothing is queued for the goods. When the
            // goods have no stored row either, callers see an empty result and build a new row.
            return rows.Count > 0 ? rows : BaseManagerHelper.GetListWhere<StockQtyEntity>(" goods_id=" + goodsId);
        }

        #region 入库红冲 2014-12-23 [出0，入1]
        /// <summary>
        /// 入库红冲
        /// </summary>
        /// <returns>成功与否</returns>
        public AjaxResult<bool> ReceiptInRed(System.Collections.Generic.IEnumerable<OBTEDEX.WindowsPOS.Model.po_in_receipt_detailEntity> detail) {
            try {
                // One timestamp is shared by every row this call creates or modifies.
                long _currTime = GlobalData.SystemDataNow.ToTimestamp();
                var createStock = new List<StockQtyEntity>();
                foreach (var pordel in detail) {
                    // Takes the first conversion row for the goods and unit pair. A pair without
                    // one fails on the index, and the catch below returns it as an Error.
                    var multiModel = BaseManagerHelper.GetListWhere<GoodsMultiUnitsEntity>(string.Format(" goods_id={0} and unit_id={1}", pordel.goods_id, pordel.unit_id))[0];
                    // Converts the line into base units, e.g. 3 boxes at conversion_rate 12 give
                    // 36. Reversing a receipt takes those units back out of stock.
                    decimal? qty = pordel.qty * multiModel.conversion_rate;
                    var stockModel = QueuedOrStoredStock(createStock, pordel.goods_id);
                    if (stockModel == null || stockModel.Count == 0) {
                        // Goods with no stock row get a new row holding the negative quantity. Its
                        // unit price is the line price per base unit, e.g. 24 / 12 = 2, rounded by
                        // ConvertHelper.RoundDecimal.
                        createStock.Add(new StockQtyEntity() {
                            goods_id = pordel.goods_id,
                            org_id = GlobalData.LoginMessage.OrganizationID,
                            production_time = _currTime,
                            batch_number = string.Empty,
                            int_qty = -qty.Value,
                            int_price = ConvertHelper.RoundDecimal(pordel.price.Value / multiModel.conversion_rate.Value),
                            ex_factory_time = _currTime,
                            creater = GlobalData.LoginMessage.UserID,
                            created_time = _currTime
                        });
                        continue;
                    }
                    // Because of the break, only the row with the latest ex_factory_time absorbs
                    // the whole quantity, even when it goes below zero.
                    foreach (var stock in stockModel.OrderByDescending(T => T.ex_factory_time)) {//同类商品，不分批次，根据出厂时间区分出厂时间晚的优先出库
                        stock.int_qty -= qty.Value;
                        stock.modifier = GlobalData.LoginMessage.UserID;
                        stock.modified_time = _currTime;
                        // The Contains check keeps a row that later lines reach again through
                        // QueuedOrStoredStock from being queued twice, which would write it twice.
                        if (!createStock.Contains(stock)) createStock.Add(stock);
                        break;
                    }
                }
                // Rows are written only after every detail line has been applied. Each row is
                // deleted by stock_qty_id and added back with its new values.
                foreach (var stock in createStock) {
                    BaseManagerHelper.Delete<StockQtyEntity>(stock.stock_qty_id);
                    BaseManagerHelper.AddEntity<StockQtyEntity>(stock);
                }
                return Success(true);
            } catch (Exception ex) {
                return Error(ex, false);
            }
        }
        #endregion

        #region 进项退货红冲 2014-12-24 [入0，出1]
        /// <summary>
        /// 进项退货红冲
        /// </summary>
        /// <returns>成功与否</returns>
        public AjaxResult<bool> ReceilpBackRed(IEnumerable<po_back_receipt_detailEntity> backDetail) {
            try {
                long _currTime = GlobalData.SystemDataNow.ToTimestamp();
                var createStock = new List<StockQtyEntity>();
                foreach (var pordel in backDetail) {
                    var multiModel = BaseManagerHelper.GetListWhere<GoodsMultiUnitsEntity>(string.Format(" goods_id={0} and unit_id={1}", pordel.goods_id, pordel.unit_id))[0];
                    // Reversing a purchase return puts goods back, so the base-unit quantity is
                    // added, not subtracted.
                    decimal? qty = pordel.qty * multiModel.conversion_rate.Value;
                    var stockModel = QueuedOrStoredStock(createStock, pordel.goods_id);
                    if (stockModel == null || stockModel.Count == 0) {
                        // Goods with no stock row get a new row holding the positive quantity,
                        // priced per base unit.
                        createStock.Add(new StockQtyEntity() {
                            goods_id = pordel.goods_id,
                            org_id = GlobalData.LoginMessage.OrganizationID,
                            production_time = _currTime,
                            batch_number = string.Empty,
                            int_qty = qty.Value,
                            int_price = ConvertHelper.RoundDecimal(pordel.price.Value / multiModel.conversion_rate.Value),
                            ex_factory_time = _currTime,
                            creater = GlobalData.LoginMessage.UserID,
                            created_time = _currTime
                        });
                        continue;
                    }
                    foreach (var stock in stockModel.OrderByDescending(T => T.ex_factory_time)) {//同类商品，不分批次，根据出厂时间区分出厂时间晚的优先出库
                        // The whole quantity goes onto the newest row only. Earlier lines for the
                        // same goods have already changed this row through the queue.
                        stock.int_qty += qty.Value;
                        stock.modifier = GlobalData.LoginMessage.UserID;
                        stock.modified_time = _currTime;
                        if (!createStock.Contains(stock)) createStock.Add(stock);
                        break;
                    }
                }
                // This is the same write phase as the receipt reversal: each queued row is deleted
                // by key and then re-added.
                foreach (var stock in createStock) {
                    BaseManagerHelper.Delete<StockQtyEntity>(stock.stock_qty_id);
                    BaseManagerHelper.AddEntity<StockQtyEntity>(stock);
                }
                return Success(true);
            } catch (Exception ex) {
                return Error(ex, false);
            }
        }
        #endregion

        #region 回收单冲误操作 2014-12-26

        /// <summary>
        ///  回收单冲误操作
        /// </summary>
        /// <returns>成功与否</returns>
        public AjaxResult<int> SaveRecyclingInCheck(long orgId, long userId, RecyclingInEntity recyclingIn, List<RecyclingInDetailEntity> listRecyclingDetail,
            List<RecyclingInAccoutEntity> listRecyclingAccount, decimal owingMoney, RetailCustomerEntity retailCustomerInfo) {
            // Every path of this method returns null instead of an AjaxResult, and it makes no
            // change when the bill has no member.
            if (recyclingIn.member_id <= 0) return null;//会员的回收单不添加库存

            // Uses the first card found for the member. A member without a card leaves everything
            // unchanged.
            var memberBank = BaseManagerHelper.GetListWhere<mb_cardEntity>("member_id=" + recyclingIn.member_id).FirstOrDefault();
            if (memberBank == null) return null;

            // Only two account lines are read: pay_method 1, whose amount goes to the card, and
            // pay_method 3, whose amount lowers the debt.
            var allList = listRecyclingAccount.Find(T => T.pay_method == 1); //储值卡和赠送卡总额
            var giftCard = listRecyclingAccount.Find(T => T.pay_method == 3);    //欠款总额
            var owingMoneyForUpdate = giftCard == null ? 0 : giftCard.pay_amount;
            // Nothing is written unless at least one of the two account lines exists.
            if (allList != null || giftCard != null) {
                decimal credit = 0;//储值卡
                decimal giftCardAmount = 0;//赠送卡
                if (allList != null) {
                    credit = allList.pay_amount;
                }
                // Example: a method-1 line of 50 and a method-3 line of 20 lower owing_value and
                // owing_value_sum by 20. They also raise give_value and remaining_value by 50.
                memberBank.owing_value = memberBank.owing_value - owingMoneyForUpdate;
                memberBank.owing_value_sum = memberBank.owing_value_sum - owingMoneyForUpdate;
                ///修改赠送卡金额
                memberBank.give_value = memberBank.give_value + credit;

                ///会员储值卡金额
                memberBank.recharge_value = memberBank.recharge_value + giftCardAmount;
                // giftCardAmount is never set above 0 here, so recharge_value stays the same and
                // remaining_value grows by credit alone.
                memberBank.remaining_value = memberBank.remaining_value + credit + giftCardAmount;

                memberBank.modifier = userId;
                memberBank.modified_time = DateTime.Now.ToTimestamp();
                // This method has no catch, so an exception from this write reaches the caller.
                BaseManagerHelper.Delete<mb_cardEntity>(memberBank.card_id);
                BaseManagerHelper.AddEntity<mb_cardEntity>(memberBank);
            }
            return null;    //成功不向窗口传值

        }
        #endregion

        #region 零售退货红冲 2014-12-26
        /// <summary>
        /// 零售退货红冲
        /// </summary>
        /// <returns></returns>
        public AjaxResult<SavaRetailBackBillCheckParam> SavaRetailBackBillCheck(RetailBackEntity retailBack, List<RetailBackDetailEntity> listRetailBackDetail,
            List<RetailBackAccountEntity> listRetailBackAccount, decimal repayment, RetailCustomerEntity retailCustomerInfo) {
            try {
                #region 初始化参数

                long _currTime = GlobalData.SystemDataNow.ToTimestamp();
                bool isHaveMemberApply = false;
                if (retailBack.member_id > 0 && !isHaveMemberApply) {
                    var enumTender = listRetailBackAccount.Find(T => T.pay_method == (int)TenderMediaSysNo.储值卡);
                    if (enumTender != null && enumTender.pay_amount > 0) {
                        isHaveMemberApply = true;
                    } else {
                        if (repayment > 0) isHaveMemberApply = true;
                    }
                }
                #endregion

                #region 会员红冲
                // The card is read even for a bill without a member, but it is used only inside
                // the member block below.
                mb_cardEntity membercard = BaseManagerHelper.GetListWhere<mb_cardEntity>("member_id=" + retailBack.member_id).FirstOrDefault();
                if (retailBack.member_id > 0) {

                    var credit = listRetailBackAccount.Find(T => T.pay_method == (int)TenderMediaSysNo.储值卡); //储值卡和赠送卡总额
                    decimal giftCardAmount = 0;
                    decimal rechargeAmount = 0;
                    var bounty = retailBack.bounty;

                    // The stored-value refund first fills the gift balance up to its current
                    // give_value, and the rest goes to the recharge balance. Example: give_value
                    // 30 and a refund of 50 give 30 to the gift balance and 20 to the recharge
                    // balance.
                    if (credit != null) {
                        if (membercard.give_value >= credit.pay_amount) {
                            giftCardAmount = credit.pay_amount;
                        } else {
                            giftCardAmount = membercard.give_value;
                            rechargeAmount = credit.pay_amount - membercard.give_value;
                        }
                    }
                    ///修改积分
                    membercard.integral_value = membercard.integral_value >= Math.Floor(retailBack.real_pay + retailBack.bounty) ? membercard.integral_value - Math.Floor(retailBack.real_pay + retailBack.bounty) : 0;
                    ///修改赠送卡金额
                    membercard.give_value = membercard.give_value + giftCardAmount;
                    membercard.give_value_sum = membercard.give_value_sum + giftCardAmount;

                    ///会员储值卡金额
                    membercard.recharge_value = membercard.recharge_value + rechargeAmount;
                    membercard.recharge_value_sum = membercard.recharge_value_sum + rechargeAmount;
                    // remaining_value rises by both parts of the refund, so it stays equal to its
                    // earlier value plus the stored-value amount refunded.
                    membercard.remaining_value = membercard.remaining_value + rechargeAmount + giftCardAmount;

                    ///会员欠款
                    membercard.owing_value = membercard.owing_value - repayment;

                    membercard.modifier = GlobalData.LoginMessage.UserID;
                    membercard.modified_time = _currTime;


                    // The bounty of the returned sale moves back from the consumed total into the
                    // available bounty.
                    membercard.bounty_consumption_amount = membercard.bounty_consumption_amount - bounty;
                    membercard.bounty_value = membercard.bounty_value + bounty;

                    // The card is written once, after all its fields have been changed.
                    BaseManagerHelper.Delete<mb_cardEntity>(membercard.card_id);
                    BaseManagerHelper.AddEntity<mb_cardEntity>(membercard);
                }
                #endregion

                #region 库存更新
                // Collects the stock rows touched by this return, shared across detail lines so
                // that lines for the same goods add up on one row.
                var createStockModel = new List<StockQtyEntity>();
                foreach (var retailBackDetailEntity in listRetailBackDetail) {
                    var totalQty = retailBackDetailEntity.back_qty;
                    var stockModel = QueuedOrStoredStock(createStockModel, retailBackDetailEntity.goods_id);
                    var multiModel = BaseManagerHelper.GetListWhere<GoodsMultiUnitsEntity>(string.Format("goods_id={0} and unit_id={1}", retailBackDetailEntity.goods_id, retailBackDetailEntity.unit_id));
                    // back_qty is in the line's unit. The first conversion row turns it into base
                    // units, e.g. 2 packs × 6 = 12.
                    totalQty = totalQty * multiModel[0].conversion_rate.Value;
                    if (stockModel == null || stockModel.Count == 0) {
                        // Goods with no stock row get a new row with a generated id, the return's
                        // warehouse and the line's cost price as unit price.
                        var stock = new StockQtyEntity {
                            stock_qty_id = IdWorker.Instance.CreateID(),
                            goods_id = retailBackDetailEntity.goods_id,
                            org_id = GlobalData.LoginMessage.OrganizationID,
                            stock_id = retailBack.stock_id,
                            production_time = _currTime,
                            batch_number = string.Empty,
                            int_qty = totalQty,
                            int_price = retailBackDetailEntity.cost_price,
                            ex_factory_time = _currTime,
                            creater = GlobalData.LoginMessage.UserID,
                            created_time = _currTime
                        };
                        createStockModel.Add(stock);
                        continue;
                    }
                    foreach (var item in stockModel.OrderByDescending(T => T.ex_factory_time)) {//同类商品，不分批次，根据出厂时间区分出厂时间晚的优先出库
                        // The returned quantity is added to the newest row only.
                        item.int_qty += totalQty;
                        item.modifier = GlobalData.LoginMessage.UserID;
                        item.modified_time = _currTime;
                        if (!createStockModel.Contains(item)) createStockModel.Add(item);
                        break;
                    }
                }
                // Every touched row is written only after all lines have been applied.
                foreach (var item in createStockModel) {
                    BaseManagerHelper.Delete<StockQtyEntity>(item.stock_qty_id);
                    BaseManagerHelper.AddEntity<StockQtyEntity>(item);
                }
                #endregion

                // On success the inputs are handed back unchanged, wrapped in the result.
                return Success(new SavaRetailBackBillCheckParam() { retailBack = retailBack, listRetailBackDetail = listRetailBackDetail, listRetailBackAccount = listRetailBackAccount });
            } catch (Exception ex) {
                return Error<SavaRetailBackBillCheckParam>(ex, (SavaRetailBackBillCheckParam)null);
            }
        }
        #endregion

        #region 会员充值单误操作

        /// <summary>
        /// 会员充值单误操作
        /// </summary>
        /// <param name="rechargeEntity">会员充值单</param>
        /// <param name="listAccountData">传到前台的结算账户数组</param>
        /// <returns>返回值：与服务端交互信息</returns>
        public AjaxResult<RechargeBillDataGetParam> SaveMemberRecharge(mb_rechargeEntity rechargeEntity, List<mb_recharge_accountEntity> listAccountData, OfflineUploadInfoEntity offlineUploadInfo) {
            try {
                long _currTime = GlobalData.SystemDataNow.ToTimestamp();

                // The member's first card is the one adjusted.
                mb_cardEntity membercard = BaseManagerHelper.GetListWhere<mb_cardEntity>("member_id=" + rechargeEntity.member_id).FirstOrDefault();
                // A normal recharge adds recharge_amount to the recharge balance, its running sum
                // and the remaining balance. Any other red flag subtracts the same amount from all
                // three.
                if (rechargeEntity.recharge_red == (int)RedFlag.Normal) {
                    membercard.recharge_value += rechargeEntity.recharge_amount;
                    membercard.recharge_value_sum += rechargeEntity.recharge_amount;
                    membercard.remaining_value += rechargeEntity.recharge_amount;
                } else {
                    membercard.recharge_value -= rechargeEntity.recharge_amount;
                    membercard.recharge_value_sum -= rechargeEntity.recharge_amount;
                    membercard.remaining_value -= rechargeEntity.recharge_amount;
                }
                membercard.modifier = GlobalData.LoginMessage.UserID;
                membercard.modified_time = _currTime;

                // Written back as a delete by card_id followed by an add.
                BaseManagerHelper.Delete<mb_cardEntity>(membercard.card_id);
                BaseManagerHelper.AddEntity<mb_cardEntity>(membercard);

                // The bill and its account lines are returned as given.
                return Success(new RechargeBillDataGetParam() { rechargeEntity = rechargeEntity, listAccountData = listAccountData });

            } catch (Exception ex) {
                return Error<RechargeBillDataGetParam>(ex, null);

            }
        }
        #endregion

        #region 保存离线单据上传单号

        /// <summary>
        /// 保存离线单据上传单号
        /// </summary>
        /// <param name="offlineUploadInfo">离线单据上传单号</param>
        /// <returns>成功与否</returns>
        public AjaxResult<bool> SaveOfflineUploadInfo(OfflineUploadInfoEntity offlineUploadInfo) {
            try {
                // Finds the stored upload record by the offline bill id and bill type, and uses
                // only the first match.
                var offlineInfoModel = BaseManagerHelper.GetListWhere<OfflineUploadInfoEntity>(string.Format("offline_bill_id={0} and bill_type={1}", offlineUploadInfo.offline_bill_id, offlineUploadInfo.bill_type)).FirstOrDefault();
                // Only the server bill id, bill code and upload time are copied over. The rest of
                // the stored record is kept.
                offlineInfoModel.bill_id = offlineUploadInfo.bill_id;
                offlineInfoModel.bill_code = offlineUploadInfo.bill_code;
                offlineInfoModel.upload_time = offlineUploadInfo.upload_time;
                // The record is replaced by delete and add under its own offline_upload_info_id.
                BaseManagerHelper.Delete<OfflineUploadInfoEntity>(offlineInfoModel.offline_upload_info_id);
                BaseManagerHelper.AddEntity<OfflineUploadInfoEntity>(offlineInfoModel);
                return Success(true);

            } catch (Exception ex) {
                return Error(ex, false);

            }

        }
        #endregion

        #region 进项退货误操作 2014-12-29
        /// <summary>
        /// 进项退货误操作
        /// </summary>
        public AjaxResult<bool> SaveReceilpBackBillCheck(po_back_receiptEntity backEntity, List<po_back_receipt_detailEntity> backDetail, List<po_back_receipt_accountEntity> accountList, decimal onCredit, string token) {
            try {
                long _currTime = GlobalData.SystemDataNow.ToTimestamp();
                var createStock = new List<StockQtyEntity>();
                foreach (var pordel in backDetail) {
                    var multiModel = BaseManagerHelper.GetListWhere<GoodsMultiUnitsEntity>(string.Format(" goods_id={0} and unit_id={1}", pordel.goods_id, pordel.unit_id))[0];
                    // Converts the returned quantity into base units with the first conversion row
                    // for the goods and unit.
                    decimal? qty = pordel.qty * multiModel.conversion_rate.Value;
                    var stockModel = QueuedOrStoredStock(createStock, pordel.goods_id);
                    if (stockModel == null || stockModel.Count == 0) {
                        // The new row's unit price is the line price divided by conversion_rate,
                        // rounded.
                        createStock.Add(new StockQtyEntity() {
                            goods_id = pordel.goods_id,
                            org_id = GlobalData.LoginMessage.OrganizationID,
                            stock_id = backEntity.stock_id,
                            production_time = _currTime,
                            batch_number = string.Empty,
                            int_qty = -qty.Value,
                            int_price = ConvertHelper.RoundDecimal(pordel.price.Value / multiModel.conversion_rate.Value),
                            ex_factory_time = _currTime,
                            creater = GlobalData.LoginMessage.UserID,
                            created_time = _currTime
                        });
                        continue;
                    }
                    // A returned purchase takes its quantity off the newest row only, and that row
                    // may go negative. Goods with no row get a new row holding the negative
                    // quantity, in the bill's warehouse.
                    foreach (var stock in stockModel.OrderByDescending(T => T.ex_factory_time)) {//同类商品，不分批次，根据出厂时间区分出厂时间晚的优先入库
                        stock.int_qty -= qty.Value;
                        stock.modifier = GlobalData.LoginMessage.UserID;
                        stock.modified_time = _currTime;
                        if (!createStock.Contains(stock)) createStock.Add(stock);
                        break;
                    }
                }
                // Writes every touched stock row after all lines have been applied.
                foreach (var stock in createStock) {
                    BaseManagerHelper.Delete<StockQtyEntity>(stock.stock_qty_id);
                    BaseManagerHelper.AddEntity<StockQtyEntity>(stock);
                }
                //更新当前供应商的预收账款余额
                var balance = WebBussiness.Instance.FcYsBalanceBusiness.FcYsBalanceList(null);
                // An empty or missing result leaves the local balance rows as they were.
                if (balance != null && balance.resultdata != null && balance.resultdata.Count() > 0) {
                    foreach (var balanceItem in balance.resultdata) {
                        BaseManagerHelper.Delete<fc_ys_balanceEntity>(balanceItem.payment_id);
                        BaseManagerHelper.AddEntity<fc_ys_balanceEntity>(balanceItem);
                    }
                }
                return Success(true);

            } catch (Exception ex) {
                return Error(ex, false);

            }


        }

        #endregion

        #region 零售单误操作 2014-12-29

        /// <summary>
        /// 零售单误操作
        /// </summary>
        /// <returns>Ajax返回结果</returns>

        public AjaxResult<SaveBillCheckParam> SaveRetailBillCheck(RetailEntity retail, List<RetailDetailEntity> listRetailDetail, List<RetailAccountEntity> listRetailAccount, decimal owingMoney,
            OfflineUploadInfoEntity offlineUploadInfo, RetailCustomerEntity retailCustomerInfo, List<prt_goods_activity_executeEntity> goodsExecute) {
            try {
                long _currTime = GlobalData.SystemDataNow.ToTimestamp();
                bool isHaveMemberApply = false;
                // isHaveMemberApply is set from the stored-value account line, but only when the
                // bill has a member.
                if (retail.member_id > 0) {
                    var retailAccountItem = listRetailAccount.Find(T => T.pay_method == (int)TenderMediaSysNo.储值卡);
                    if (retailAccountItem != null && retailAccountItem.pay_amount > 0) {
                        isHaveMemberApply = true;   //会员交易单修改会员资料
                    }
                }
                // Read once, before the member block. Inside that block the card is assumed to
                // exist.
                mb_cardEntity membercard = BaseManagerHelper.GetListWhere<mb_cardEntity>("member_id=" + retail.member_id).FirstOrDefault();
                //零售单插入会员表
                #region 会员表

                if (retail.member_id > 0) {
                    decimal creditAmount = 0;   //储值卡金额
                    var credit = listRetailAccount.Find(T => T.pay_method == (int)TenderMediaSysNo.储值卡);
                    if (credit != null) creditAmount = credit.pay_amount;

                    decimal giftCardAmount = 0;
                    decimal rechargeAmount = 0;
                    var bounty = retail.bounty;
                    // Payment from the card uses the gift balance first, and only the shortfall
                    // comes from the recharge balance. Example: give_value 30 and a card payment
                    // of 50 take 30 from the gift balance and 20 from the recharge balance.
                    if (membercard.give_value >= creditAmount) {
                        giftCardAmount = creditAmount;
                    } else {
                        giftCardAmount = membercard.give_value;
                        rechargeAmount = creditAmount - membercard.give_value;
                    }

                    //累积积分=(应付总金额-退货应退积分)*销售折扣-整单折让
                    decimal integralValue = listRetailDetail.Sum(t => t.give_integral);  //应付金额-退货应退积分
                    integralValue = ConvertHelper.RoundDecimal(integralValue * retail.discount_rate / 100);
                    integralValue = integralValue - retail.erase;
                    integralValue = integralValue > 0 ? ((int)integralValue) : 0;

                    //如果有欠款金额，等做应收单的时候再修改欠款、会员积分的信息
                    membercard.integral_value = integralValue > Math.Floor(owingMoney) ? membercard.integral_value + integralValue - Math.Floor(owingMoney) : membercard.integral_value;
                    membercard.integral_value_sum = integralValue > Math.Floor(owingMoney) ? membercard.integral_value_sum + integralValue - Math.Floor(owingMoney) : membercard.integral_value_sum;

                    ///修改赠送卡金额
                    membercard.give_value = membercard.give_value - giftCardAmount;

                    ///会员储值卡金额
                    membercard.recharge_value = membercard.recharge_value - rechargeAmount;
                    // remaining_value drops by the whole card payment, the gift part plus the
                    // recharge part.
                    membercard.remaining_value = membercard.remaining_value - rechargeAmount - giftCardAmount;

                    ///会员欠款
                    membercard.owing_value = membercard.owing_value + owingMoney;
                    membercard.owing_value_sum = membercard.owing_value_sum + owingMoney;

                    membercard.modifier = GlobalData.LoginMessage.UserID;
                    membercard.modified_time = _currTime;


                    // The bounty used on the sale moves from the available balance into the
                    // consumed total.
                    membercard.bounty_consumption_amount = membercard.bounty_consumption_amount + bounty;
                    membercard.bounty_value = membercard.bounty_value - bounty;

                    BaseManagerHelper.Delete<mb_cardEntity>(membercard.card_id);
                    BaseManagerHelper.AddEntity<mb_cardEntity>(membercard);
                }

                #endregion

                #region 库存表
                foreach (var retailDetailEntity in listRetailDetail) {
                    // The list is rebuilt for each detail line, and rows are re-read from the
                    // table. A later line for the same goods therefore sees what the earlier line
                    // wrote.
                    var createStockModel = new List<StockQtyEntity>();
                    var totalQty = retailDetailEntity.qty;//基准总数量
                    var stockModel = BaseManagerHelper.GetListWhere<StockQtyEntity>("goods_id=" + retailDetailEntity.goods_id);
                    var multiModel = BaseManagerHelper.GetListWhere<GoodsMultiUnitsEntity>(string.Format("goods_id={0} and unit_id={1}", retailDetailEntity.goods_id, retailDetailEntity.unit_id));
                    totalQty = totalQty * multiModel[0].conversion_rate.Value;
                    // Oldest rows are consumed first. Example: rows holding 5 and 10 and a need of
                    // 8 leave the first row at 0 and the second at 7. Rows are never set below
                    // zero here.
                    foreach (var item in stockModel.OrderBy(T => T.ex_factory_time)) {//同类商品，不分批次，根据出厂时间区分出厂时间早的优先出库
                        if (item.int_qty >= totalQty) {
                            item.int_qty -= totalQty;
                            item.modifier = GlobalData.LoginMessage.UserID;
                            item.modified_time = _currTime;
                            createStockModel.Add(item);//标识可以出库
                            break;
                        }
                        // Empties this row and carries the rest of the quantity on to the next
                        // newer row.
                        totalQty -= item.int_qty;
                        item.int_qty = 0;
                        item.modifier = GlobalData.LoginMessage.UserID;
                        item.modified_time = _currTime;
                        createStockModel.Add(item);
                    }
                    //更新
                    foreach (var item in createStockModel) {
                        BaseManagerHelper.Delete<StockQtyEntity>(item.stock_qty_id);
                        BaseManagerHelper.AddEntity<StockQtyEntity>(item);
                    }
                }
                #endregion

                #region 离线上传单号表

                // The upload record is updated only when one is passed in, and it is then expected
                // to be stored already.
                if (offlineUploadInfo != null) {
                    var offlineInfoModel = BaseManagerHelper.GetListWhere<OfflineUploadInfoEntity>(string.Format("offline_bill_id={0} and bill_type={1}", offlineUploadInfo.offline_bill_id, offlineUploadInfo.bill_type)).FirstOrDefault();
                    offlineInfoModel.bill_id = offlineUploadInfo.bill_id;
                    offlineInfoModel.bill_code = offlineUploadInfo.bill_code;
                    offlineInfoModel.upload_time = offlineUploadInfo.upload_time;
                    BaseManagerHelper.Delete<OfflineUploadInfoEntity>(offlineInfoModel.offline_upload_info_id);
                    BaseManagerHelper.AddEntity<OfflineUploadInfoEntity>(offlineInfoModel);
                }

                #endregion

                // Returns the inputs unchanged as the success value.
                return Success(new SaveBillCheckParam() { retail = retail, listRetailDetail = listRetailDetail, listRetailAccount = listRetailAccount });
            } catch (Exception ex) {
                return Error<SaveBillCheckParam>(ex, null);
            }
        }
        #endregion

        #region 会员操作类
        /// <summary>
        /// 扣减会员欠款金额
        /// </summary>
        /// <param name="memberId">会员卡Id</param>
        /// <param name="repayment">偿还金额</param>
        public AjaxResult<bool> DeductionMemberCardOwingValue(long memberId, decimal repayment) {


            // Only the current owing_value changes. owing_value_sum and the modifier fields stay
            // as they were.
            mb_cardEntity memberCard = BaseManagerHelper.GetListWhere<mb_cardEntity>("member_id=" + memberId).FirstOrDefault();
            // A member without a card gives Success(false) and writes nothing. The method has no
            // catch.
            if (memberCard != null) {
                memberCard.owing_value = memberCard.owing_value - repayment;
                BaseManagerHelper.Delete<mb_cardEntity>(memberCard.card_id);
                BaseManagerHelper.AddEntity<mb_cardEntity>(memberCard);

                return Success(true);
            } else return Success(false);
        }
        #endregion

        #region 保存应付单
        /// <summary>
        /// 保存应付单
        /// </summary>
        /// <returns></returns>
        public AjaxResult<SavePoPayReceiptParam> SaveRecepitPayBillCheck(po_pay_receiptEntity payReceipt, po_pay_receipt_accountEntity payReceiptAccount, decimal payMoney, OfflineUploadInfoEntity offlineUploadInfo) {
            int isBillSuccess;
            int isAccountSuccess;
            long? tempOld = 0;      //暂存上次主键
            try {
                long currTime = GlobalData.SystemDataNow.ToTimestamp();
                /////向本地完整保存应付单信息,以用于报表中汇总显示;
                using (TransactionScope ts = new TransactionScope()) {
                    try {
                        #region 应付单
                        // The bill gets a new id, and a second generated id, as text, is used as
                        // its code.
                        payReceipt.pay_id = IdWorker.Instance.CreateID();
                        payReceipt.pay_code = IdWorker.Instance.CreateID().ToString();
                        payReceipt.pay_date = currTime;
                        payReceipt.currency_id = 0;
                        payReceipt.posting_time = currTime;
                        payReceipt.state_id = 1;
                        payReceipt.red = 0;
                        payReceipt.creater = GlobalData.LoginMessage.UserID;
                        payReceipt.createdtime = currTime;
                        payReceipt.org_id = GlobalData.LoginMessage.OrganizationID;
                        payReceipt.posted_man = GlobalData.LoginMessage.UserID;

                        // AddEntity returns a count. A result below 1 leaves the method with null
                        // before Complete is called, so the whole scope is rolled back when it is
                        // disposed.
                        isBillSuccess = BaseManagerHelper.AddEntity<po_pay_receiptEntity>(payReceipt);
                        if (isBillSuccess < 1) return null;

                        #endregion



                        #region 应付单账户表 账户表表一张，记录应该付账的账户情况


                        //更新传递过来的登录人员的相关信息
                        payReceiptAccount.pay_accout_id = IdWorker.Instance.CreateID();
                        payReceiptAccount.org_id = GlobalData.LoginMessage.OrganizationID;
                        payReceiptAccount.retail_pay_id = payReceipt.pay_id;
                        payReceiptAccount.creater = GlobalData.LoginMessage.UserID;
                        payReceiptAccount.createdtime = currTime;
                        isAccountSuccess = BaseManagerHelper.AddEntity<po_pay_receipt_accountEntity>(payReceiptAccount);
                        if (isAccountSuccess < 1) return null;
                        #endregion

                        #region 应付单单据轨迹表 单据状态一张，用于记录应付单的单据状态

                        tempOld = 0;//记录上一个生命周期主键
                        // All order states of the organisation are read, sorted by state_index,
                        // and each becomes one history row for this bill.
                        var orderStateItems = BaseManagerHelper.GetListWhere<OrderStateEntity>(string.Format("org_id={0}", GlobalData.LoginMessage.OrganizationID.ToString())).OrderBy(T => T.state_index);

                        foreach (var item in orderStateItems) {

                            // Each history row points to the row written before it. Example:
                            // states A, B and C give A with old id 0, B with A's new id and C with
                            // B's new id.
                            var po_pay_receipt_stateItem = new po_pay_receipt_stateEntity() {
                                pay_state_id = IdWorker.Instance.CreateID(),
                                retail_pay_id = payReceipt.pay_id,
                                old_retail_state_id = tempOld,
                                state_id = item.state_id,
                                org_id = GlobalData.LoginMessage.OrganizationID,
                                operator_man = GlobalData.LoginMessage.UserID,
                                opreation_time = currTime
                            };
                            int poPayReceiptStateResult = BaseManagerHelper.AddEntity<po_pay_receipt_stateEntity>(po_pay_receipt_stateItem);
                            if (poPayReceiptStateResult < 1) return null;
                            tempOld = po_pay_receipt_stateItem.pay_state_id; //记录当前ID，用于记录下一次的状态历史 最后一次状态是记录的上一次状态的主键
                        }

                        #endregion
                        #region 更改应付为表格记录表
                        // A supplier may have no balance row yet; then there is nothing to lower.
                        var paymentBalance = BaseManagerHelper.GetListWhere<fc_ys_balanceEntity>(string.Format("org_id={0} and cust_offer_id={1}", GlobalData.LoginMessage.OrganizationID.ToString(), payReceipt.offer_id)).FirstOrDefault();

                        // payables_total drops by payMoney on the first balance row for this
                        // organisation and the bill's offer_id.
                        if (paymentBalance != null) {
                            paymentBalance.payables_total = paymentBalance.payables_total - payMoney;
                            BaseManagerHelper.Delete<fc_ys_balanceEntity>(paymentBalance.payment_id);
                            BaseManagerHelper.AddEntity<fc_ys_balanceEntity>(paymentBalance);
                        }

                        #endregion
                        #region 离线上传记录
                        // The upload record is optional. When one is given, its stored copy takes
                        // the server bill id, code and upload time.
                        if (offlineUploadInfo != null) {
                            var offlineInfoModel = BaseManagerHelper.GetListWhere<OfflineUploadInfoEntity>(string.Format("offline_bill_id={0} and bill_type={1}", offlineUploadInfo.offline_bill_id, offlineUploadInfo.bill_type)).FirstOrDefault();
                            offlineInfoModel.bill_id = offlineUploadInfo.bill_id;
                            offlineInfoModel.bill_code = offlineUploadInfo.bill_code;
                            offlineInfoModel.upload_time = offlineUploadInfo.upload_time;
                            BaseManagerHelper.Delete<OfflineUploadInfoEntity>(offlineInfoModel.offline_upload_info_id);
                            BaseManagerHelper.AddEntity<OfflineUploadInfoEntity>(offlineInfoModel);
                        }
                        #endregion
                        // Complete is reached only when every insert succeeded. Only then are the
                        // changes kept once the scope is disposed.
                        ts.Complete();
                    } catch (Exception) {
                        // Disposes the scope without Complete, which rolls the work back. The
                        // rethrow lets the outer catch turn the exception into an Error result.
                        ts.Dispose();
                        throw;
                    }
                }
                // payReceipt and payReceiptAccount now carry the ids and fields set above.
                return Success(new SavePoPayReceiptParam() { payReceipt = payReceipt, payReceiptAccount = payReceiptAccount, payMoney = payMoney, offlineUploadInfo = offlineUploadInfo });

            } catch (Exception ex) {
                return Error<SavePoPayReceiptParam>(ex, null);
            }
        }

        #endregion

        #region 通用接口
        /// <summary>
        /// 查询离线上传信息
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<OfflineUploadInfoEntity>> SearchOfflineUploadInfo(string queryJson) {
            try {
                // queryJson is passed unchanged as the GetListWhere condition, and the matching
                // upload records are returned.
                return Success<IEnumerable<OfflineUploadInfoEntity>>(BaseManagerHelper.GetListWhere<OfflineUploadInfoEntity>(queryJson));
            } catch (Exception ex) {
                return Error<IEnumerable<OfflineUploadInfoEntity>>(ex, null);
            }
        }

        #endregion
        #region 增加其他入库 2014
        /// <summary>
        /// 增加其他入库
        /// </summary>
        /// <returns>成功与否</returns>
        public AjaxResult<bool> AddOtherBack(po_back_otherEntity backEntity, List<po_back_other_detailEntity> backDetail) {
            try {
                long _currTime = GlobalData.SystemDataNow.ToTimestamp();
                var createStock = new List<StockQtyEntity>();
                foreach (var item in backDetail) {
                    var multiModel = BaseManagerHelper.GetListWhere<GoodsMultiUnitsEntity>(string.Format(" goods_id={0} and unit_id={1}", item.goods_id, item.unit_id))[0];
                    // Converts the line into base units with the first conversion row for the
                    // goods and unit.
                    decimal? qty = item.qty * multiModel.conversion_rate.Value;
                    var stockModel = QueuedOrStoredStock(createStock, item.goods_id);
                    if (stockModel == null || stockModel.Count == 0) {
                        // goods_id and stock_id are nullable on the bill and are read with .Value.
                        // The new row is priced per base unit.
                        createStock.Add(new StockQtyEntity() {
                            goods_id = item.goods_id.Value,
                            org_id = GlobalData.LoginMessage.OrganizationID,
                            stock_id = backEntity.stock_id.Value,
                            production_time = _currTime,
                            batch_number = string.Empty,
                            int_qty = -qty.Value,
                            int_price = ConvertHelper.RoundDecimal(item.price.Value / multiModel.conversion_rate.Value),
                            ex_factory_time = _currTime,
                            creater = GlobalData.LoginMessage.UserID,
                            created_time = _currTime
                        });
                        continue;
                    }
                    foreach (var stock in stockModel.OrderByDescending(T => T.ex_factory_time)) {//同类商品，不分批次，根据出厂时间区分出厂时间晚的优先出库
                        // This takes the quantity off the newest row only, which can leave it
                        // negative. Goods without any row get a new row holding the negative
                        // quantity.
                        stock.int_qty -= qty.Value;
                        stock.modifier = GlobalData.LoginMessage.UserID;
                        stock.modified_time = _currTime;
                        if (!createStock.Contains(stock)) createStock.Add(stock);
                        break;
                    }
                }
                // Each touched row is deleted by stock_qty_id and added again once all lines have
                // been applied.
                foreach (var stock in createStock) {
                    BaseManagerHelper.Delete<StockQtyEntity>(stock.stock_qty_id);
                    BaseManagerHelper.AddEntity<StockQtyEntity>(stock);
                }
                return Success(true);
            } catch (Exception ex) {
                return Error(ex, false);
            }
        }
        #endregion
    }
}
