/*
 * Contract for writing bills into local data, together with the records of offline uploads.
 * Several calls copy signatures from other contracts, such as the receipt-back, receipt-pay,
 * retail-back and recycling-in saves. Others take the detail lists those contracts return, as the
 * two red calls do.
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
    /// 本地数据更新
    /// </summary>
    public interface IUpdateLocalDataBusiness
    {
        /// <summary>
        /// Takes a header and details but no state entity, and returns a bool instead of an
        /// OtherBackReturnParam.
        /// </summary>
        AjaxResult<bool> AddOtherBack(po_back_otherEntity backEntity, List<po_back_other_detailEntity> backDetail);
        /// <summary>
        /// Adjusts a member's owed value by the repayment amount and reports a bool.
        /// </summary>
        AjaxResult<bool> DeductionMemberCardOwingValue(long memberId, decimal repayment);
        /// <summary>
        /// Accepts the detail enumerable that IReceiptBackBusiness.ReceilpBackRed returns.
        /// ReceiptInRed below likewise accepts the result of IReceiptBackBusiness.ReceiptInRed.
        /// </summary>
        AjaxResult<bool> ReceilpBackRed(IEnumerable<po_back_receipt_detailEntity> backDetail);
        AjaxResult<bool> ReceiptInRed(IEnumerable<po_in_receipt_detailEntity> detail);
        AjaxResult<SavaRetailBackBillCheckParam> SavaRetailBackBillCheck(RetailBackEntity retailBack, List<RetailBackDetailEntity> listRetailBackDetail, List<RetailBackAccountEntity> listRetailBackAccount, decimal repayment, RetailCustomerEntity retailCustomerInfo);
        AjaxResult<RechargeBillDataGetParam> SaveMemberRecharge(mb_rechargeEntity rechargeEntity, List<mb_recharge_accountEntity> listAccountData, OfflineUploadInfoEntity offlineUploadInfo);
        /// <summary>
        /// Stores one OfflineUploadInfoEntity, the type that the save calls here carry and that
        /// SearchOfflineUploadInfo lists.
        /// </summary>
        AjaxResult<bool> SaveOfflineUploadInfo(OfflineUploadInfoEntity offlineUploadInfo);
        AjaxResult<bool> SaveReceilpBackBillCheck(po_back_receiptEntity backEntity, List<po_back_receipt_detailEntity> backDetail, List<po_back_receipt_accountEntity> accountList, decimal onCredit, string token);
        AjaxResult<SavePoPayReceiptParam> SaveRecepitPayBillCheck(po_pay_receiptEntity payReceipt, po_pay_receipt_accountEntity payReceiptAccount, decimal payMoney, OfflineUploadInfoEntity offlineUploadInfo);
        AjaxResult<int> SaveRecyclingInCheck(long orgId, long userId, RecyclingInEntity recyclingIn, List<RecyclingInDetailEntity> listRecyclingDetail, List<RecyclingInAccoutEntity> listRecyclingAccount, decimal owingMoney, RetailCustomerEntity retailCustomerInfo);
        /// <summary>
        /// Takes seven arguments, which is two fewer than IRetailBusiness.SaveRetailBillCheck: no
        /// marketing goods details and no QR code list.
        /// </summary>
        AjaxResult<SaveBillCheckParam> SaveRetailBillCheck(RetailEntity retail, List<RetailDetailEntity> listRetailDetail, List<RetailAccountEntity> listRetailAccount, decimal owingMoney, OfflineUploadInfoEntity offlineUploadInfo, RetailCustomerEntity retailCustomerInfo, List<prt_goods_activity_executeEntity> goodsExecute);
        /// <summary>
        /// Returns every upload record that matches the JSON query, without pagination.
        /// </summary>
        AjaxResult<IEnumerable<OfflineUploadInfoEntity>> SearchOfflineUploadInfo(string queryJson);
    }
}
