/*
 * Defines the numeric codes used for bill types, red-reversal styles, return codes, flags, and
 * payment, activity and reporting categories, each member carrying a Description text. Many enums
 * give one value several names. These aliases compare equal, and Enum.ToString or Enum.GetName on
 * such a value may return any one of them, so code should compare values rather than names.
 * Several enums describe the same stored field with the same numbers.
 */
using System.ComponentModel;

namespace OBTEDEX.PublicData.Enumeration
{
    /// <summary>
    /// 单据类型（与服务端 bill_type 一致：1 充值单，666 零售单，667 零售退货单，668 批发单，777 积分兑换单，999 会员还款单）。
    /// 同一种单据在代码中有多种写法，同义的成员取同一数值、同一描述。
    /// </summary>
    public enum BillType
    {
        /// <summary>
        /// 充值, Recharge and 会员充值 are all 1, so a switch cannot list two of them as separate cases.
        /// </summary>
        [Description("充值")] 充值 = 1,
        [Description("充值")] Recharge = 充值,
        [Description("充值")] 会员充值 = 充值,

        /// <summary>
        /// Four names map to 666; each alias repeats the description, so the text is the same
        /// whichever name is resolved.
        /// </summary>
        [Description("零售单")] 零售 = 666,
        [Description("零售单")] Retail = 零售,
        /// <summary>离线零售单上传类型</summary>
        [Description("零售单")] 超赞 = 零售,
        /// <summary>零售收银付款</summary>
        [Description("零售单")] 付款单 = 零售,

        [Description("零售退货单")] 零售退货 = 667,
        [Description("零售退货单")] RetailBack = 零售退货,
        /// <summary>
        /// RetailBack and retailBack differ only in case; a case-insensitive Enum.Parse may match
        /// either, and both are 667.
        /// </summary>
        [Description("零售退货单")] retailBack = 零售退货,
        [Description("零售退货单")] 销后退 = 零售退货,

        /// <summary>批发/接单/留样销售</summary>
        [Description("批发单")] Joinin = 668,
        [Description("批发单")] QuickSale = Joinin,
        [Description("批发单")] 线上订单 = Joinin,

        [Description("积分兑换单")] 积分兑换 = 777,
        [Description("积分兑换单")] Integral = 积分兑换,

        [Description("会员还款单")] Debt = 999,

        /// <summary>
        /// Members are not in numeric order; only the assigned numbers matter, so adding a member
        /// between groups does not shift any value.
        /// </summary>
        [Description("采购入库单")] 采购入库 = 101,
        [Description("采购入库单")] PurchaseWarehouse = 采购入库,
        [Description("采购入库单")] STOCKIN = 采购入库,

        [Description("采购退货单")] PurchaseBack = 102,
        [Description("采购退货单")] RECEIPTBACK = PurchaseBack,

        [Description("采购付款单")] 应付凭证 = 103,
        /// <summary>
        /// 应付凭证, CashPayment and RECEIPTPAY are all 103.
        /// </summary>
        [Description("采购付款单")] CashPayment = 应付凭证,
        [Description("采购付款单")] RECEIPTPAY = 应付凭证,

        [Description("采购对账单")] PurchaseCheck = 104,

        [Description("其它入库单")] OTHERINSTOCK = 201,
        [Description("其它出库单")] OTHEROUTSTOCK = 202,

        [Description("调拨单")] Transfer = 301,

        [Description("报降解单")] 报降解 = 401
    }

    /// <summary>
    /// 红冲单据样式（red 字段：0 正常，1 已被红冲的原单，2 红冲产生的单据）
    /// </summary>
    public enum RedBillStyle
    {
        /// <summary>
        /// Zero is the enum's default, so an unset RedBillStyle reads as NotRedBill.
        /// </summary>
        [Description("正常单据")] NotRedBill = 0,
        [Description("被红冲的原单")] OriginalBill = 1,
        [Description("红冲单")] CurrentBill = 2
    }

    /// <summary>
    /// 单据红冲标记
    /// </summary>
    public enum RedFlag
    {
        /// <summary>
        /// Normal is 0, the same number RedBillStyle uses for an ordinary bill.
        /// </summary>
        [Description("正常")] Normal = 0
    }

    /// <summary>
    /// 本地业务返回码
    /// </summary>
    public enum ReturnCode
    {
        [Description("成功")] Success = 0,
        /// <summary>
        /// Success and success are both 0, so checks against either name agree; every failure code
        /// is non-zero.
        /// </summary>
        [Description("成功")] success = Success,
        [Description("数据库操作失败")] DataBaseError = 1,
        [Description("支付金额不足")] InsufficientPayment = 2,
        [Description("没有零售商品")] notGoodsForRetail = 3,
        [Description("库存数量不足")] qtyNotEnouth = 4,
        [Description("会员不存在")] memberNotFound = 5,
        [Description("奖励金不足")] noLotteryValue = 6,
        [Description("会员已冻结")] memberNotUnfrozen = 7,
        [Description("会员储值余额不足")] memberNotEnough = 8,
        [Description("非会员不能使用储值支付")] noMember = 9,
        [Description("散客不能赊欠")] ctimemberErrror = 10
    }

    /// <summary>
    /// 启用状态（status：1 启用，0 停用）
    /// </summary>
    public enum Status
    {
        /// <summary>
        /// stoped is 0, so a default Status value means disabled.
        /// </summary>
        [Description("停用")] stoped = 0,
        [Description("启用")] started = 1
    }

    /// <summary>
    /// 数据状态
    /// </summary>
    public enum DataStatus
    {
        /// <summary>
        /// Only 1 is named; any other stored value casts to an unnamed DataStatus.
        /// </summary>
        [Description("正常")] Normal = 1
    }

    /// <summary>
    /// 删除标记（is_deleted）
    /// </summary>
    public enum DataDeleteFlag
    {
        /// <summary>
        /// DataDeleteFlag, Is_deleted and IsDeleted all use 0 for a row that is not deleted; only
        /// Is_deleted names 1 as deleted.
        /// </summary>
        [Description("未删除")] No = 0
    }

    /// <summary>
    /// 删除标记（is_deleted）
    /// </summary>
    public enum Is_deleted
    {
        [Description("否")] no = 0,
        [Description("是")] yes = 1
    }

    /// <summary>
    /// 删除标记（is_deleted）
    /// </summary>
    public enum IsDeleted
    {
        [Description("未删除")] NotDeleted = 0
    }

    /// <summary>
    /// 是否
    /// </summary>
    public enum IsTrueOrFalse
    {
        /// <summary>
        /// Zero is False, so an unset IsTrueOrFalse reads as no.
        /// </summary>
        [Description("否")] False = 0,
        [Description("是")] True = 1
    }

    /// <summary>
    /// 是否限制性农药（goods_restrictive）
    /// </summary>
    public enum GoodsRestrictiveEnum
    {
        [Description("否")] IsFalse = 0,
        [Description("是")] IsTrue = 1
    }

    /// <summary>
    /// 自动打印方式（GlobalData.AutoPrintType）
    /// </summary>
    public enum AutoPrintType
    {
        /// <summary>
        /// NoPrint is 0, so a default AutoPrintType does not print.
        /// </summary>
        [Description("不打印")] NoPrint = 0,
        [Description("自动打印")] AutoPrint = 1
    }

    /// <summary>
    /// 付款方式（pay_method：0 现金，1 储值，3 欠款抵扣）
    /// </summary>
    public enum PaymentStyle
    {
        /// <summary>
        /// No member has 2, so a pay_method of 2 casts to an unnamed value and Enum.IsDefined
        /// returns false for it.
        /// </summary>
        [Description("现金")] CashPayment = 0,
        [Description("储值")] StoredValue = 1,
        [Description("欠款抵扣")] BalanceDeductions = 3
    }

    /// <summary>
    /// 付款方式（pay_method）
    /// </summary>
    public enum PaymentMethod
    {
        /// <summary>
        /// PaymentMethod, PayMethod and PayMethodDetail all use 0 for cash and 1 for stored value,
        /// as TenderMediaSysNo does for 1, so casting between them keeps the meaning.
        /// </summary>
        [Description("现金支付")] 现金支付 = 0,
        [Description("储值卡支付")] 储值卡支付 = 1
    }

    /// <summary>
    /// 退款方式（pay_method）
    /// </summary>
    public enum PayMethod
    {
        [Description("现金")] Cash = 0,
        [Description("会员储值")] Member = 1
    }

    /// <summary>
    /// 付款方式明细（pay_method）
    /// </summary>
    public enum PayMethodDetail
    {
        [Description("现金")] Cash = 0,
        [Description("会员储值")] Member = 1
    }

    /// <summary>
    /// 支付介质（pay_method）
    /// </summary>
    public enum TenderMediaSysNo
    {
        [Description("储值卡")] 储值卡 = 1
    }

    /// <summary>
    /// 奖励金对象类型（object_type：0 门店，1 会员）
    /// </summary>
    public enum ActiveBountyType
    {
        /// <summary>
        /// Only 1 is named; the value 0 for a store has no member.
        /// </summary>
        [Description("会员返现")] ActiveCashGift = 1
    }

    /// <summary>
    /// 奖励金发生类型（function_type：0 活动，1 消费）
    /// </summary>
    public enum SourceType
    {
        /// <summary>
        /// Only 1 is named; the value 0 for an activity has no member.
        /// </summary>
        [Description("消费单")] ReconciliationOrder = 1
    }

    /// <summary>
    /// 营销活动类型（0 开卡赠送，1 充值赠送，2 消费赠送）
    /// </summary>
    public enum PrtActivityType
    {
        [Description("开卡赠送")] BuyMember = 0,
        [Description("充值赠送")] Recharge = 1,
        /// <summary>
        /// Its value 2 is reused by ObjType.零售终端.
        /// </summary>
        [Description("消费赠送")] 消费赠送 = 2
    }

    /// <summary>
    /// 活动执行对象（ExcuteActivity 以此作为活动类型：零售终端上执行的是消费赠送）
    /// </summary>
    public enum ObjType
    {
        /// <summary>
        /// Taken from PrtActivityType by cast, so it is 2 and follows any change to that member.
        /// </summary>
        [Description("零售终端")] 零售终端 = (int)PrtActivityType.消费赠送
    }

    /// <summary>
    /// 会员卡类型（member_card_type：0 无卡会员，1 IC卡）
    /// </summary>
    public enum MemberType
    {
        /// <summary>
        /// NoCard is 0, so a default MemberType is a member without a card.
        /// </summary>
        [Description("无卡会员")] NoCard = 0,
        [Description("IC卡会员")] Card = 1
    }

    /// <summary>
    /// 短信开关（is_sms_open_card 等）
    /// </summary>
    public enum SmsStatus
    {
        /// <summary>
        /// SmsStatus, ServiceEnableEnum and EnumBaseService each name only the enabled value 1; a
        /// stored 0 casts to an unnamed value.
        /// </summary>
        [Description("开启")] Open = 1
    }

    /// <summary>
    /// 服务开关（service_enable）
    /// </summary>
    public enum ServiceEnableEnum
    {
        [Description("开启")] 开启 = 1
    }

    /// <summary>
    /// 服务开关（service_enable）
    /// </summary>
    public enum EnumBaseService
    {
        [Description("启用")] Isenable = 1
    }

    /// <summary>
    /// 更多服务类型（AdvertMoreServic 的 servicType，与 OBTEDEX.WindowsPOS.Model.ServicEnum 一致）
    /// </summary>
    public enum EnumActionType
    {
        /// <summary>
        /// Only 3 is named; other service types cast to unnamed values.
        /// </summary>
        [Description("新品推荐")] NewRecommend = 3
    }

    /// <summary>
    /// 监管平台（GMP）上报数据类型（SetGmpData 的 Type）
    /// </summary>
    public enum InterfaceType
    {
        /// <summary>
        /// GmpJktType continues this numbering with 3, so neither enum should reuse the other's
        /// numbers.
        /// </summary>
        [Description("农资产品")] DOGMTHOD = 1,
        [Description("农资产品图片")] DOGMTHODIMAGE = 2
    }

    /// <summary>
    /// 监管平台（GMP）上报数据类型（SetGmpData 的 Type，与 InterfaceType 同一编号）
    /// </summary>
    public enum GmpJktType
    {
        [Description("会员新增")] MemberAdd = 3
    }
}
