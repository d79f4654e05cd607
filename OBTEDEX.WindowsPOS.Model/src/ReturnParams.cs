/*
 * Bundles the results that saving, adding or red-reversing a bill hands back: each class only
 * holds a header, its detail rows and its state, plus payment accounts where a bill has them. None
 * of them has logic or checks, so any property may be null or an empty list unless the code that
 * fills it says otherwise. Nothing here ties the detail rows or the state to their header.
 */
using System.Collections.Generic;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 会员新增/修改返回：会员资料与会员卡
    /// </summary>
    public class MemberInfoReturnParam
    {
        public mb_member_infoEntity mb_member_info { get; set; }
        public mb_cardEntity mb_card { get; set; }
    }

    /// <summary>
    /// 其他入库单保存返回：表头、明细、状态
    /// </summary>
    public class OtherInReturnParam
    {
        public po_in_otherEntity main { get; set; }
        public List<po_in_other_detailEntity> detail { get; set; }
        public po_in_other_stateEntity status { get; set; }
    }

    /// <summary>
    /// 其他出库单保存返回：表头、明细、状态
    /// </summary>
    public class OtherBackReturnParam
    {
        public po_back_otherEntity main { get; set; }
        public List<po_back_other_detailEntity> detail { get; set; }
        public po_back_other_stateEntity status { get; set; }
    }

    /// <summary>
    /// 采购入库单保存返回：表头、明细、状态、付款账户
    /// </summary>
    public class ReceiptInReturnParam
    {
        public po_in_receiptEntity main { get; set; }
        public List<po_in_receipt_detailEntity> detail { get; set; }
        public po_in_receipt_stateEntity status { get; set; }
        /// <summary>
        /// A purchase receipt can be paid from several accounts, so this is a list, while
        /// SavePoPayReceiptParam below holds a single payment account.
        /// </summary>
        public List<po_in_receipt_accountEntity> account { get; set; }
    }

    /// <summary>
    /// 付款单红冲返回：原单ID与红冲后的应付余额
    /// </summary>
    public class ReceiptPayRedParam
    {
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))] public long originalBillId { get; set; }
        public fc_ys_balanceEntity fc_ys_balanceEntity { get; set; }
    }

    /// <summary>
    /// 付款单保存返回：付款单、付款账户、付款金额、离线上传信息
    /// </summary>
    public class SavePoPayReceiptParam
    {
        public po_pay_receiptEntity payReceipt { get; set; }
        public po_pay_receipt_accountEntity payReceiptAccount { get; set; }
        /// <summary>
        /// The amount is kept beside the account entity rather than read from it, so the two can
        /// differ.
        /// </summary>
        public decimal payMoney { get; set; }
        public OfflineUploadInfoEntity offlineUploadInfo { get; set; }
    }
}
