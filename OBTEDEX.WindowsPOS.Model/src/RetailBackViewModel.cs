/*
 * Carries the head of a retail return bill together with its payment figures. These include the
 * bill id, code and date, salesperson, currency, and member or walk-in buyer. They also include
 * the due, cash, stored-value, rounding-off and actually received amounts, the whole-bill
 * discount, status and reversal flag. The ids and bill_date go through LongConvert for Newtonsoft
 * JSON; state_id, though a long, does not. SingleRetailBackViewModel holds one of these as
 * retailBackHead, next to the return lines and the account view.
 */
namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// 销售退货单头表与账户
    /// </summary>
    public class RetailBackViewModel
    {
        [System.ComponentModel.Description("单据id")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long retail_back_id { get; set; }

        [System.ComponentModel.Description("单据编码")]
        public string code { get; set; }

        [System.ComponentModel.Description("开单日期")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long bill_date { get; set; }

        /// <summary>
        /// The salesperson is carried both as an id and as its display name. Nothing in this class
        /// keeps the two in step.
        /// </summary>
        [System.ComponentModel.Description("经销人，或者销售人Id")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long salesman { get; set; }

        [System.ComponentModel.Description("经销人，或者销售人名称")]
        public string salesman_name { get; set; }

        [System.ComponentModel.Description("币种")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long currency { get; set; }


        [System.ComponentModel.Description("币种名称")]
        public string currency_name { get; set; }

        /// <summary>
        /// Every money field here is a nullable decimal, so an amount that was never sent reads as
        /// null, not 0. Code that sums these amounts has to handle null itself.
        /// </summary>
        [System.ComponentModel.Description("应收金额")]
        public decimal? need_pay { get; set; }

        [System.ComponentModel.Description("收现金额")]
        public decimal? cash_pay { get; set; }
        [System.ComponentModel.Description("收现金额")]
        public decimal? memberValue_pay { get; set; }


        [System.ComponentModel.Description("抹零金额")]
        public decimal? erase { get; set; }

        [System.ComponentModel.Description("实收金额")]
        public decimal? real_pay { get; set; }

        /// <summary>
        /// state_id is non-nullable, so a bill whose status was never set reads as 0, which the
        /// description gives as draft.
        /// </summary>
        [System.ComponentModel.Description("状态：0 表示草稿，1 表示提交，2 表示审核，3 表示复核")]
        public long state_id { get; set; }

        [System.ComponentModel.Description("会员id")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long member_id { get; set; }

        [System.ComponentModel.Description("会员id")]
        public string member_name { get; set; }

        /// <summary>
        /// retail_customer_name and retail_customer_tel hold the non-member buyer. member_id is not
        /// nullable, so it reads 0 when no member is set.
        /// </summary>
        [System.ComponentModel.Description("非会员名称")]
        public string retail_customer_name { get; set; }

        [System.ComponentModel.Description("非会员电话")]
        public string retail_customer_tel { get; set; }

        [System.ComponentModel.Description("整单折扣")]
        public decimal? discount { get; set; }

        [System.ComponentModel.Description("组织ID")]
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        public long org_id { get; set; }

        [System.ComponentModel.Description("会员卡号")]
        public string card_no { get; set; }

        [System.ComponentModel.Description("会员手机号")]
        public string member_tel { get; set; }

        /// <summary>
        /// posted_man is nullable, unlike the other ids here, so a bill can come back with no
        /// operator.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(OBTEDEX.Util.JsonConverters.LongConvert))]
        [System.ComponentModel.Description("操作人")]
        public long? posted_man { get; set; }

        /// <summary>
        /// red holds the reversal (red-offset) state as a nullable int. No values for it are
        /// defined in this class.
        /// </summary>
        [System.ComponentModel.Description("单据红冲状态")]
        public int? red { get; set; }
        [System.ComponentModel.Description("说明")]
        public string comment { get; set; }
        [System.ComponentModel.Description("说明")]
        public decimal? bounty { get; set; }

    }
}
