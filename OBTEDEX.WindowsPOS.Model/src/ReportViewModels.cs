/*
 * Row and header shapes for report exports and bill-detail screens: member recharges and
 * repayments, recharge and points-exchange bills, retail returns, purchase receipts and returns,
 * the cashier reconciliation report, and member debt records. None of these classes has logic. ID,
 * person and time fields are longs carrying the LongConvert JSON converter, while money and
 * quantities are decimals, some of them nullable. The reconciliation report pairs counts with
 * amounts and names each row through a Description attribute. Repayment details combine a header
 * type from the ViewModel namespace with a list of repaid bill rows.
 */
using System.ComponentModel;
using System.Collections.Generic;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 会员充值导出行
    /// </summary>
    public class MbRechargeView
    {
        /// <summary>充值单号</summary>
        public string recharge_code { get; set; }
        /// <summary>充值时间</summary>
        [JsonConverter(typeof(LongConvert))] public long recharge_date { get; set; }
        /// <summary>会员姓名</summary>
        public string member_name { get; set; }
        /// <summary>电话</summary>
        public string member_tel { get; set; }
        /// <summary>卡号</summary>
        public string card_no { get; set; }
        /// <summary>身份证号</summary>
        public string identification { get; set; }
        /// <summary>经手人</summary>
        [JsonConverter(typeof(LongConvert))] public long? recharge_man { get; set; }
        /// <summary>充值金额</summary>
        public decimal recharge_amount { get; set; }
        /// <summary>说明</summary>
        public string recharge_explain { get; set; }
    }

    /// <summary>
    /// 会员还款导出行
    /// </summary>
    public class MemberRepaymentView
    {
        /// <summary>单据编号</summary>
        public string bill_code { get; set; }
        /// <summary>单据时间</summary>
        [JsonConverter(typeof(LongConvert))] public long bill_date { get; set; }
        /// <summary>会员姓名</summary>
        public string member_name { get; set; }
        /// <summary>电话</summary>
        public string member_tel { get; set; }
        /// <summary>卡号</summary>
        public string card_no { get; set; }
        /// <summary>身份证号</summary>
        public string identification { get; set; }
        /// <summary>经手人</summary>
        [JsonConverter(typeof(LongConvert))] public long salesman { get; set; }
        /// <summary>还款金额</summary>
        public decimal repayment_money { get; set; }
        /// <summary>说明</summary>
        public string explain { get; set; }
    }

    /// <summary>
    /// 充值单详情表头
    /// </summary>
    public class RechargeViewModel
    {
        /// <summary>充值单ID</summary>
        [JsonConverter(typeof(LongConvert))] public long recharge_id { get; set; }
        /// <summary>充值单号</summary>
        public string recharge_code { get; set; }
        /// <summary>会员姓名</summary>
        public string member_name { get; set; }
        /// <summary>电话</summary>
        public string member_tel { get; set; }
        /// <summary>卡号</summary>
        public string card_no { get; set; }
        /// <summary>充值金额</summary>
        public decimal? recharge_amount { get; set; }
        /// <summary>经手人</summary>
        [JsonConverter(typeof(LongConvert))] public long? recharge_man { get; set; }
        /// <summary>录单人</summary>
        [JsonConverter(typeof(LongConvert))] public long? posted_man { get; set; }
        /// <summary>红冲标记</summary>
        public int? red { get; set; }
        /// <summary>备注</summary>
        public string comment { get; set; }
    }

    /// <summary>
    /// 积分兑换单详情表头
    /// </summary>
    public class IntegralViewModel
    {
        /// <summary>兑换单号</summary>
        public string integral_code { get; set; }
        /// <summary>卡号</summary>
        public string card_no { get; set; }
        /// <summary>会员姓名</summary>
        public string member_name { get; set; }
        /// <summary>电话</summary>
        public string member_tel { get; set; }
        /// <summary>兑换积分</summary>
        public decimal integral_amount { get; set; }
        /// <summary>经手人</summary>
        [JsonConverter(typeof(LongConvert))] public long integral_man { get; set; }
        /// <summary>录单人</summary>
        [JsonConverter(typeof(LongConvert))] public long? posted_man { get; set; }
        /// <summary>红冲标记</summary>
        public int? red { get; set; }
    }

    /// <summary>
    /// 积分兑换单详情明细
    /// </summary>
    public class IntegralDetailViewModel
    {
        /// <summary>商品名称</summary>
        public string goods_name { get; set; }
        /// <summary>规格</summary>
        public string goods_spec { get; set; }
        /// <summary>品牌</summary>
        public string brand_name { get; set; }
        /// <summary>单位</summary>
        public string unit_name { get; set; }
        /// <summary>兑换数量</summary>
        public decimal exchange_qty { get; set; }
        /// <summary>兑换积分</summary>
        public decimal integral_amount { get; set; }
        /// <summary>成本价</summary>
        public decimal cost_price { get; set; }
        /// <summary>成本金额</summary>
        public decimal cost_amount { get; set; }
    }

    /// <summary>
    /// 零售退货单详情明细
    /// </summary>
    public class RetailBackDetailViewModel
    {
        /// <summary>商品编码</summary>
        public string goods_code { get; set; }
        /// <summary>商品名称</summary>
        public string goods_name { get; set; }
        /// <summary>规格</summary>
        public string goods_spec { get; set; }
        /// <summary>品牌</summary>
        public string brand_name { get; set; }
        /// <summary>单位</summary>
        public string unit_name { get; set; }
        /// <summary>退货数量</summary>
        public decimal back_qty { get; set; }
        /// <summary>退货单价</summary>
        public decimal back_price { get; set; }
        /// <summary>折扣率</summary>
        public decimal discount_rate { get; set; }
        /// <summary>折后价</summary>
        public decimal discount_price { get; set; }
        /// <summary>退货金额</summary>
        public decimal? back_amount { get; set; }
        /// <summary>折扣金额</summary>
        public decimal discount_amount { get; set; }
    }

    /// <summary>
    /// 零售退货单详情账户
    /// </summary>
    public class RetailBackAccountViewModel
    {
        /// <summary>退款金额</summary>
        public decimal pay_amount { get; set; }
    }

    /// <summary>
    /// 采购入库单详情表头：入库单表头与供应商名称、合计金额、红冲标记
    /// </summary>
    public class ReceiptInViewModel
    {
        /// <summary>入库单ID</summary>
        [JsonConverter(typeof(LongConvert))] public long in_id { get; set; }
        /// <summary>入库单号</summary>
        public string in_code { get; set; }
        /// <summary>入库日期</summary>
        [JsonConverter(typeof(LongConvert))] public long in_date { get; set; }
        /// <summary>组织ID</summary>
        [JsonConverter(typeof(LongConvert))] public long in_org_id { get; set; }
        /// <summary>供应商ID</summary>
        [JsonConverter(typeof(LongConvert))] public long in_offer_id { get; set; }
        /// <summary>供应商名称</summary>
        public string supplier_name { get; set; }
        /// <summary>采购员</summary>
        [JsonConverter(typeof(LongConvert))] public long in_buyer { get; set; }
        /// <summary>经手人</summary>
        [JsonConverter(typeof(LongConvert))] public long? handlerPerson { get; set; }
        /// <summary>仓库ID</summary>
        [JsonConverter(typeof(LongConvert))] public long stock_id { get; set; }
        /// <summary>应付金额（抹零后）</summary>
        public decimal? in_erased { get; set; }
        /// <summary>实付金额</summary>
        public decimal? in_actucal_pay { get; set; }
        /// <summary>说明</summary>
        public string in_explain { get; set; }
        /// <summary>单据金额</summary>
        public decimal amount { get; set; }
        /// <summary>红冲标记 0：正常，1：已红冲，2：红冲单</summary>
        public int red { get; set; }
    }

    /// <summary>
    /// 采购入库单详情明细
    /// </summary>
    public class ReceiptInDetailViewModel
    {
        /// <summary>商品名称</summary>
        public string goods_name { get; set; }
        /// <summary>规格</summary>
        public string goods_spec { get; set; }
        /// <summary>单位</summary>
        public string unit_name { get; set; }
        /// <summary>数量</summary>
        public decimal qty { get; set; }
        /// <summary>单价</summary>
        public decimal unit_price { get; set; }
        /// <summary>折后价</summary>
        public decimal discount_price { get; set; }
        /// <summary>金额</summary>
        public decimal amount { get; set; }
    }

    /// <summary>
    /// 采购退货单详情表头：退货单表头与供应商名称、合计金额、红冲标记
    /// </summary>
    public class ReceiptBackViewModel
    {
        /// <summary>退货单ID</summary>
        [JsonConverter(typeof(LongConvert))] public long back_id { get; set; }
        /// <summary>退货单号</summary>
        public string back_code { get; set; }
        /// <summary>退货日期</summary>
        [JsonConverter(typeof(LongConvert))] public long back_date { get; set; }
        /// <summary>组织ID</summary>
        [JsonConverter(typeof(LongConvert))] public long back_org_id { get; set; }
        /// <summary>供应商ID</summary>
        [JsonConverter(typeof(LongConvert))] public long back_offer_id { get; set; }
        /// <summary>供应商名称</summary>
        public string supplier_name { get; set; }
        /// <summary>经手人</summary>
        [JsonConverter(typeof(LongConvert))] public long back_buyer { get; set; }
        /// <summary>仓库ID</summary>
        [JsonConverter(typeof(LongConvert))] public long stock_id { get; set; }
        /// <summary>应退金额（抹零后）</summary>
        public decimal? back_erased { get; set; }
        /// <summary>实退金额</summary>
        public decimal? back_actucal_pay { get; set; }
        /// <summary>单据金额</summary>
        public decimal amount { get; set; }
        /// <summary>红冲标记 0：正常，1：已红冲，2：红冲单</summary>
        public int red { get; set; }
    }

    /// <summary>
    /// 采购退货单详情明细
    /// </summary>
    public class ReceiptBackDetailViewModel
    {
        /// <summary>商品名称</summary>
        public string goods_name { get; set; }
        /// <summary>规格</summary>
        public string goods_spec { get; set; }
        /// <summary>单位</summary>
        public string unit_name { get; set; }
        /// <summary>数量</summary>
        public decimal qty { get; set; }
        /// <summary>单价</summary>
        public decimal unit_price { get; set; }
        /// <summary>折后价</summary>
        public decimal discount_price { get; set; }
        /// <summary>金额</summary>
        public decimal amount { get; set; }
    }

    /// <summary>
    /// 收银对账报表：各行以 Description 为名称显示
    /// </summary>
    public class ReconciliationViewModel
    {
        /// <summary>
        /// Count of retail bills. As the class comment states, this Description text is what
        /// appears as the row's name, so editing the text changes the label shown.
        /// </summary>
        [Description("零售单数")]
        public int retail_num { get; set; }
        /// <summary>
        /// Receivable retail amount, kept in its own field apart from the received amount on the
        /// next row, so the two can differ.
        /// </summary>
        [Description("零售应收金额")]
        public decimal retail_amount { get; set; }
        /// <summary>
        /// Amount actually received on retail bills, shown beside the receivable amount above.
        /// </summary>
        [Description("零售实收金额")]
        public decimal retail_real { get; set; }
        /// <summary>
        /// Count of retail return bills; it is an int like the other counts, while the amount
        /// beside it is a decimal.
        /// </summary>
        [Description("退货单数")]
        public int retail_back_num { get; set; }
        /// <summary>
        /// Total amount of retail returns that goes with the return count above.
        /// </summary>
        [Description("退货金额")]
        public decimal retail_back_amount { get; set; }
        /// <summary>
        /// Number of member recharges, paired with the recharge amount below.
        /// </summary>
        [Description("充值笔数")]
        public int recharge_num { get; set; }
        /// <summary>
        /// Total recharged money for the recharges counted above.
        /// </summary>
        [Description("充值金额")]
        public decimal recharge_amount { get; set; }
        /// <summary>
        /// Number of member repayments of debt, paired with the repayment amount below.
        /// </summary>
        [Description("还款笔数")]
        public int repayment_num { get; set; }
        /// <summary>
        /// Total money repaid against member debt.
        /// </summary>
        [Description("还款金额")]
        public decimal repayment_amount { get; set; }
        /// <summary>
        /// Money taken in cash; it begins the breakdown by payment method that runs through the
        /// next three rows.
        /// </summary>
        [Description("现金收款")]
        public decimal cash_amount { get; set; }
        /// <summary>
        /// Money taken through bank payment, part of the payment-method breakdown.
        /// </summary>
        [Description("银行收款")]
        public decimal bank_amount { get; set; }
        /// <summary>
        /// Money paid from member stored-value cards, part of the payment-method breakdown.
        /// </summary>
        [Description("储值卡支付")]
        public decimal member_pay_amount { get; set; }
        /// <summary>
        /// Amount sold on credit to members, part of the payment-method breakdown.
        /// </summary>
        [Description("赊欠金额")]
        public decimal owing_amount { get; set; }
        /// <summary>
        /// Total income. The class holds no code that derives it from the rows above, so whatever
        /// fills the report must set it.
        /// </summary>
        [Description("收入合计")]
        public decimal income_total { get; set; }
    }

    /// <summary>
    /// 会员欠款记录：赊欠单与还款单，带累计欠款
    /// </summary>
    public class MemberOwingLog
    {
        /// <summary>单据ID</summary>
        [JsonConverter(typeof(LongConvert))] public long bill_id { get; set; }
        /// <summary>单据编号</summary>
        public string bill_code { get; set; }
        /// <summary>单据时间</summary>
        [JsonConverter(typeof(LongConvert))] public long bill_date { get; set; }
        /// <summary>单据类型（666 零售单，999 还款单）</summary>
        public int bill_type { get; set; }
        /// <summary>欠款金额</summary>
        public decimal owing_money { get; set; }
        /// <summary>还款金额</summary>
        public decimal repayment_money { get; set; }
        /// <summary>累计欠款</summary>
        public decimal balance { get; set; }
    }

    /// <summary>
    /// 会员还款单详情：表头与还款明细
    /// </summary>
    public class MemberRepaymentDetail
    {
        /// <summary>表头</summary>
        public ViewModel.MemberRepaymentHead memberRepaymentHead { get; set; }
        /// <summary>还款明细</summary>
        public List<MemberRepaymentDetailRow> memberRepaymentDetail { get; set; }
    }

    /// <summary>
    /// 会员还款单明细行（被还款的欠款单据）
    /// </summary>
    public class MemberRepaymentDetailRow
    {
        /// <summary>单据编号</summary>
        public string bill_code { get; set; }
        /// <summary>单据时间</summary>
        [JsonConverter(typeof(LongConvert))] public long bill_date { get; set; }
        /// <summary>单据金额</summary>
        public decimal bill_money { get; set; }
        /// <summary>本次还款</summary>
        public decimal pay_money { get; set; }
        /// <summary>剩余欠款</summary>
        public decimal owing_money { get; set; }
    }
}
