/*
 * Uploads bills that were saved only locally while offline, and forwards local-store writes to the
 * local data layer. UploadOfflineBill finds the offline upload record for a bill type and local
 * bill id, and refuses a record that already carries a bill_id. Otherwise it reloads the bill from
 * the local store and resubmits it to the service. On success, the upload record returned by the
 * service is written back locally through SaveOfflineUploadInfo. The remaining methods forward
 * their arguments unchanged to LocalBussiness.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.Util;
using OBTEDEX.Data;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    public class UpdateLocalDataBusiness : IUpdateLocalDataBusiness
    {
        static UpdateLocalDataBusiness _UpdateLocalDataBusiness;

        private static readonly object _Obj = new object();

        /// <summary>
        /// The lock keeps the lazy creation to a single instance across threads.
        /// </summary>
        public static UpdateLocalDataBusiness Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_UpdateLocalDataBusiness == null)
                    {
                        _UpdateLocalDataBusiness = new UpdateLocalDataBusiness();
                    }
                    return _UpdateLocalDataBusiness;
                }
            }
        }

        private UpdateLocalDataBusiness()
        {
        }

        /// <summary>
        /// Passes the filter string straight to the local layer; UploadOfflineBill builds the same
        /// kind of filter for its own lookup.
        /// </summary>
        public AjaxResult<IEnumerable<OfflineUploadInfoEntity>> SearchOfflineUploadInfo(string queryJson)
        {
            return LocalBussiness.Instance.UpdateLocalDataBusiness.SearchOfflineUploadInfo(queryJson);
        }

        /// <summary>
        /// Every refusal or error returns type fail with resultdata false. Success with true is
        /// returned only when the service accepts the bill. A refusal from the service is reported
        /// through its message rather than thrown.
        /// </summary>
        public AjaxResult<bool> UploadOfflineBill(int billType, long billID)
        {
            try
            {
                // The filter matches both the bill type and the local bill id. For example,
                // billType 1 and billID 42 give "bill_type=1 and offline_bill_id=42".
                AjaxResult<IEnumerable<OfflineUploadInfoEntity>> searchResult = LocalBussiness.Instance.UpdateLocalDataBusiness.SearchOfflineUploadInfo(string.Format("bill_type={0} and offline_bill_id={1}", billType, billID));
                if(searchResult.type != ResultType.success)
                    return new AjaxResult<bool>() { type = ResultType.fail, message = "离线数据不存在！",resultdata=false };

                // An empty result is handled like a failed search. After this, only the first
                // matching record is used.
                if (searchResult.resultdata == null || searchResult.resultdata.Count() == 0)
                    return new AjaxResult<bool>() { type = ResultType.fail, message = "离线数据不存在！", resultdata = false };

                OfflineUploadInfoEntity offline = searchResult.resultdata.FirstOrDefault();

                // A positive bill_id is treated as already uploaded, so the bill is not sent
                // again.
                if (offline.bill_id > 0)
                    return new AjaxResult<bool>() { type = ResultType.fail, message = "该单据已经上传成功！", resultdata = false };

                // Created fresh on each call, so at most the one org_id entry added below is in
                // it.
                Dictionary<long, long> dictionary = new Dictionary<long, long>();
                // Each handled case returns. Cases that break, and bill types with no case, end at
                // the final fail result below the switch.
                switch (OBTEDEX.Util.EnumHelper.GetEnumObject(BillType.超赞,billType))
                {
                    case BillType.超赞:
                        {
                            // Reloads the bill with onLine false, because an offline bill exists
                            // only in the local store. A null resultdata throws on the next use
                            // and ends in the catch.
                            AjaxResult<RetailBillDataGetParam> retailBillResult = LocalBussiness.Instance.RetailBusiness.RetailBillDataGet(offline.offline_bill_id, false);
                            // The owing change from the member value log, or 0 when the bill has
                            // no log, is sent as the owingMoney argument.
                            decimal iChange = 0;
                            if (retailBillResult.resultdata.memberValueChangeLog != null)
                            {
                                iChange = retailBillResult.resultdata.memberValueChangeLog.owing_value_change;
                            }

                            if (!dictionary.ContainsKey(retailBillResult.resultdata.retail.org_id))
                            {
                                // Looks up goods whose goods_code equals the bill's org_id. The
                                // goods_id found is stored for that org_id, or 0 when the list is
                                // empty. Example: org_id 12 with no goods of code '12' maps to 0.
                                AjaxResult<IEnumerable<GoodsEntity>> goodsResult = LocalBussiness.Instance.BaseDataBusiness.GetGoodsList(string.Format("goods_code='{0}'", retailBillResult.resultdata.retail.org_id));
                                if (goodsResult != null && goodsResult.resultdata != null)
                                {
                                    GoodsEntity goods = goodsResult.resultdata.FirstOrDefault();
                                    if (goods != null)
                                    {
                                        dictionary.Add(retailBillResult.resultdata.retail.org_id, goods.goods_id);
                                    }
                                    else
                                    {
                                        dictionary.Add(retailBillResult.resultdata.retail.org_id, 0);
                                    }
                                }
                            }

                            // A bill with exactly one detail line whose goods_id equals the mapped
                            // id is uploaded with an empty detail list. For example, a single line
                            // with goods_id 0 under the 0 mapping above is dropped.
                            if(retailBillResult.resultdata.listRetailDetail.Count == 1 && retailBillResult.resultdata.listRetailDetail[0].goods_id == dictionary[retailBillResult.resultdata.retail.org_id])
                            {
                                retailBillResult.resultdata.listRetailDetail = new List<RetailDetailEntity>();
                            }
                            // Resubmits the reloaded header, details, accounts, marketing and
                            // QR-code lists together with the local offline record. Null is passed
                            // for the goods activity list.
                            AjaxResult<SaveBillCheckParam> resultRetail = WebBussiness.Instance.RetailBusiness.SaveRetailBillCheck(retailBillResult.resultdata.retail, retailBillResult.resultdata.listRetailDetail, retailBillResult.resultdata.listRetailAccount,retailBillResult.resultdata.listGoodsMKTDetail,retailBillResult.resultdata.listRetailQrCode, iChange, offline, retailBillResult.resultdata.retailCustomerInfo,null);
                            if (resultRetail.type == ResultType.success)
                            {
                                // Stores the upload record returned by the service in the local
                                // store, where the bill_id check above reads it. The result of
                                // this save is not checked.
                                SaveOfflineUploadInfo(resultRetail.resultdata.offlineUploadInfo);
                                return new AjaxResult<bool>() { type = ResultType.success, resultdata = true };
                            }else
                            {
                                return new AjaxResult<bool>() { type = ResultType.fail, message=resultRetail.message, resultdata=false };
                            }
                        }
                    case BillType.会员充值:
                        {
                            // Recharges are reloaded locally and resubmitted with the same offline
                            // record. When the service refuses, its message is passed on.
                            AjaxResult<RechargeBillDataGetParam> rechargeResult = LocalBussiness.Instance.MemberBusiness.RechargeDetailGet(offline.offline_bill_id, false);
                            AjaxResult<RechargeBillDataGetParam> result = WebBussiness.Instance.MemberBusiness.MemberRecharge(rechargeResult.resultdata.rechargeEntity, rechargeResult.resultdata.listAccountData,offline);
                            if (result.type == ResultType.success)
                            {
                                SaveOfflineUploadInfo(result.resultdata.offlineUploadInfo);
                                return new AjaxResult<bool>() { type = ResultType.success, resultdata = true };
                            }
                            else
                            {
                                return new AjaxResult<bool>() { type = ResultType.fail, message = result.message, resultdata = false };
                            }
                        }
                    // These bill types have no upload path and end at the unsupported-type
                    // message.
                    case BillType.线上订单:
                        break;
                    case BillType.销后退:
                        break;
                    case BillType.报降解:
                        break;
                    case BillType.应付凭证:
                        {
                            // Both the receipt and its account must be present. Otherwise the case
                            // breaks and the caller gets the unsupported-type message rather than
                            // a missing-data one.
                            AjaxResult<SavePoPayReceiptParam> payReceiptResult = LocalBussiness.Instance.ReceiptPayBusiness.RecepitPayBillDataGet(offline.offline_bill_id, false);
                            if (payReceiptResult != null && payReceiptResult.resultdata != null)
                            {
                                if (payReceiptResult.resultdata.payReceipt != null && payReceiptResult.resultdata.payReceiptAccount != null)
                                {
                                    // The payMoney argument is the receipt's pay_actucal_pay
                                    // converted with ToDecimal.
                                    AjaxResult<SavePoPayReceiptParam> resultReceipt = WebBussiness.Instance.ReceiptPayBusiness.SaveRecepitPayBillCheck(payReceiptResult.resultdata.payReceipt, payReceiptResult.resultdata.payReceiptAccount, payReceiptResult.resultdata.payReceipt.pay_actucal_pay.ToDecimal(), offline);
                                    if (resultReceipt.type == ResultType.success)
                                    {
                                        SaveOfflineUploadInfo(resultReceipt.resultdata.offlineUploadInfo);
                                        return new AjaxResult<bool>() { type = ResultType.success, resultdata = true };
                                    }
                                    else
                                    {
                                        return new AjaxResult<bool>() { type = ResultType.fail, message = resultReceipt.message, resultdata = false };
                                    }
                                }
                            }
                        }
                        break;
                }
                // Reached by bill types without an upload path, and by a 应付凭证 bill that is missing
                // its receipt or account.
                return new AjaxResult<bool>() { type = ResultType.fail, message = "该单据类型暂不支持上传！", resultdata = false };
            }catch(System.Exception e)
            {
                // Any exception, such as one from a missing local bill or from the service call,
                // becomes a fail result carrying the exception's message.
                return new AjaxResult<bool>() { type = ResultType.fail, message = e.Message, resultdata = false };
            }
        }

        /// <summary>
        /// Writes the upload record through the local layer. UploadOfflineBill calls this after
        /// each accepted upload.
        /// </summary>
        public AjaxResult<bool> SaveOfflineUploadInfo(OfflineUploadInfoEntity offlineUploadInfo)
        {
            return LocalBussiness.Instance.UpdateLocalDataBusiness.SaveOfflineUploadInfo(offlineUploadInfo);
        }

        #region 本地数据保存(转本地数据层)

        /// <summary>
        /// From here to the end of the region, each method passes its arguments unchanged to the
        /// local layer's method of the same name and returns that result.
        /// </summary>
        public AjaxResult<bool> ReceiptInRed(IEnumerable<po_in_receipt_detailEntity> detail)
        {
            return LocalBussiness.Instance.UpdateLocalDataBusiness.ReceiptInRed(detail);
        }

        public AjaxResult<bool> ReceilpBackRed(IEnumerable<po_back_receipt_detailEntity> backDetail)
        {
            return LocalBussiness.Instance.UpdateLocalDataBusiness.ReceilpBackRed(backDetail);
        }

        public AjaxResult<int> SaveRecyclingInCheck(long orgId, long userId, RecyclingInEntity recyclingIn, List<RecyclingInDetailEntity> listRecyclingDetail,
            List<RecyclingInAccoutEntity> listRecyclingAccount, decimal owingMoney, RetailCustomerEntity retailCustomerInfo)
        {
            return LocalBussiness.Instance.UpdateLocalDataBusiness.SaveRecyclingInCheck(orgId, userId, recyclingIn, listRecyclingDetail, listRecyclingAccount, owingMoney, retailCustomerInfo);
        }

        public AjaxResult<SavaRetailBackBillCheckParam> SavaRetailBackBillCheck(RetailBackEntity retailBack, List<RetailBackDetailEntity> listRetailBackDetail,
            List<RetailBackAccountEntity> listRetailBackAccount, decimal repayment, RetailCustomerEntity retailCustomerInfo)
        {
            return LocalBussiness.Instance.UpdateLocalDataBusiness.SavaRetailBackBillCheck(retailBack, listRetailBackDetail, listRetailBackAccount, repayment, retailCustomerInfo);
        }

        public AjaxResult<RechargeBillDataGetParam> SaveMemberRecharge(mb_rechargeEntity rechargeEntity, List<mb_recharge_accountEntity> listAccountData, OfflineUploadInfoEntity offlineUploadInfo)
        {
            return LocalBussiness.Instance.UpdateLocalDataBusiness.SaveMemberRecharge(rechargeEntity, listAccountData, offlineUploadInfo);
        }

        public AjaxResult<bool> SaveReceilpBackBillCheck(po_back_receiptEntity backEntity, List<po_back_receipt_detailEntity> backDetail, List<po_back_receipt_accountEntity> accountList, decimal onCredit, string token)
        {
            return LocalBussiness.Instance.UpdateLocalDataBusiness.SaveReceilpBackBillCheck(backEntity, backDetail, accountList, onCredit, token);
        }

        /// <summary>
        /// The goods activity list is forwarded as given; RetailBusiness passes null for it when
        /// mirroring an online save.
        /// </summary>
        public AjaxResult<SaveBillCheckParam> SaveRetailBillCheck(RetailEntity retail, List<RetailDetailEntity> listRetailDetail, List<RetailAccountEntity> listRetailAccount, decimal owingMoney,
            OfflineUploadInfoEntity offlineUploadInfo, RetailCustomerEntity retailCustomerInfo, List<prt_goods_activity_executeEntity> goodsExecute)
        {
            return LocalBussiness.Instance.UpdateLocalDataBusiness.SaveRetailBillCheck(retail, listRetailDetail, listRetailAccount, owingMoney, offlineUploadInfo, retailCustomerInfo, goodsExecute);
        }

        /// <summary>
        /// The member id and repayment are forwarded as given, with no range check on repayment
        /// here.
        /// </summary>
        public AjaxResult<bool> DeductionMemberCardOwingValue(long memberId, decimal repayment)
        {
            return LocalBussiness.Instance.UpdateLocalDataBusiness.DeductionMemberCardOwingValue(memberId, repayment);
        }

        public AjaxResult<SavePoPayReceiptParam> SaveRecepitPayBillCheck(po_pay_receiptEntity payReceipt, po_pay_receipt_accountEntity payReceiptAccount, decimal payMoney, OfflineUploadInfoEntity offlineUploadInfo)
        {
            return LocalBussiness.Instance.UpdateLocalDataBusiness.SaveRecepitPayBillCheck(payReceipt, payReceiptAccount, payMoney, offlineUploadInfo);
        }

        public AjaxResult<bool> AddOtherBack(po_back_otherEntity backEntity, List<po_back_other_detailEntity> backDetail)
        {
            return LocalBussiness.Instance.UpdateLocalDataBusiness.AddOtherBack(backEntity, backDetail);
        }

        #endregion
    }
}
