/*
 * Carries the head of a retail sale bill with its payment breakdown. It holds the bill id, code
 * and date, salesperson, currency, and member or walk-in buyer. The amounts are receivable, cash,
 * stored value (with separate gifted and recharged balance payments), rounding-off, change,
 * actually received, owing and repayment. It also holds the whole-bill discount, status and
 * reversal flag. SingleRetailViewModel holds one as retailHead beside its RetailDetailViewModel
 * lines. The ids and retail_date pass through LongConvert for Newtonsoft JSON.
 */
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 零售单表头账户信息
    /// </summary>
    public class RetailViewModel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public RetailViewModel() {}

        [System.ComponentModel.Description("单据id")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long retail_id { get; set; }

        [System.ComponentModel.Description("单据编码")]
        public string retail_code { get; set; }

        [System.ComponentModel.Description("开单日期")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long retail_date { get; set; }

        [System.ComponentModel.Description("经销人，或者销售人Id")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long retail_salesman { get; set; }

        [System.ComponentModel.Description("经销人，或者销售人名称")]
        public string retail_salesman_name { get; set; }

        [System.ComponentModel.Description("币种")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long retail_currency { get; set; }


        [System.ComponentModel.Description("币种名称")]
        public string retail_currency_name { get; set; }

        [System.ComponentModel.Description("应收金额")]
        public decimal? retail_receivable { get; set; }

        [System.ComponentModel.Description("收现金额")]
        public decimal? retail_cash { get; set; }
        /// <summary>
        /// retail_memberValue is the stored-value amount. give_value_pay and recharge_value_pay
        /// below split payment between gifted and recharged balance; no code here relates them to
        /// retail_memberValue.
        /// </summary>
        [System.ComponentModel.Description("储值金额")]
        public decimal? retail_memberValue { get; set; }
        /// <summary>
        /// Unlike most amounts here, these two are non-nullable decimals, so an unset value reads
        /// as 0 rather than null.
        /// </summary>
        [System.ComponentModel.Description("赠送余额支付")]
        public decimal give_value_pay { get; set; }
        [System.ComponentModel.Description("充值余额支付")]
        public decimal recharge_value_pay { get; set; }

        [System.ComponentModel.Description("抹零金额")]
        public decimal? retail_erase { get; set; }

        /// <summary>
        /// retail_zase holds the change handed back to the buyer. It sits next to retail_erase, the
        /// rounded-off amount.
        /// </summary>
        [System.ComponentModel.Description("找零")]
        public decimal? retail_zase { get; set; }

        [System.ComponentModel.Description("实收金额")]
        public decimal? retail_real { get; set; }

        /// <summary>
        /// state_id is an int here, while RetailBackViewModel uses a long for the same status
        /// field.
        /// </summary>
        [System.ComponentModel.Description("状态：0 表示草稿，1 表示提交，2 表示审核，3 表示复核")]
        public int state_id { get; set; }

        [System.ComponentModel.Description("会员id")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long member_id { get; set; }

        [System.ComponentModel.Description("会员id")]
        public string member_name { get; set; }

        [System.ComponentModel.Description("非会员名称")]
        public string retail_customer_name { get; set; }

        [System.ComponentModel.Description("非会员电话")]
        public string retail_customer_tel { get; set; }

        [System.ComponentModel.Description("整单折扣")]
        public decimal? retail_discount { get; set; }

        [System.ComponentModel.Description("组织ID")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long retail_org_id { get; set; }

        [System.ComponentModel.Description("会员卡号")]
        public string card_no { get; set; }

        [System.ComponentModel.Description("会员手机号")]
        public string member_tel { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        [System.ComponentModel.Description("操作人")]
        public long? posted_man { get; set; }

        [System.ComponentModel.Description("单据红冲状态")]
        public int? red { get; set; }

        /// <summary>
        /// owing is nullable but repayment is not. An unset repayment therefore reads 0, while an
        /// unset owing reads null.
        /// </summary>
        [System.ComponentModel.Description("赊欠")]
        public decimal? owing { get; set; }

        [System.ComponentModel.Description("还款")]
        public decimal repayment { get; set; }

        [System.ComponentModel.Description("说明")]
        public string comment { get; set; }
        /// <summary>
        /// bounty has no Description and is a non-nullable decimal, unlike the nullable bounty on
        /// RetailBackViewModel.
        /// </summary>
        public decimal bounty { get; set; }

    }
}
