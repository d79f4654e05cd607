/*
 * Describes a bill header with its bill, member and operator fields as flat properties for
 * Newtonsoft.Json. Each property carries a Description attribute with its label, which reflection
 * can read.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using OBTEDEX.Util.JsonConverters;

namespace OBTEDEX.WindowsPOS.Model.ViewModel
{
    /// <summary>
    /// Only the four long fields (bill_id, bill_date, member_id, user_id) use the LongConvert
    /// converter. The strings, amount, bill_type and red use default serialization, so a new long
    /// field needs the same attribute to be handled alike. user_name and user_id share the label
    /// "操作人", so that label alone cannot tell the two apart.
    /// </summary>
    public class MemberRepaymentHead
    {
        #region 构造函数
        /// <summary>
        /// Nothing is set here: the longs and ints start at 0, amount at 0m and the strings at
        /// null.
        /// </summary>
        public MemberRepaymentHead() { }
        #endregion

        #region 属性

        /// <summary>
        /// 单据id
        /// </summary>
        [Description("单据id")]
        [JsonConverter(typeof(LongConvert))]
        public long bill_id { get; set; }
        /// <summary>
        /// 单据编码
        /// </summary>
        [Description("单据编码")]
        public string bill_code { get; set; }
        /// <summary>
        /// 开单日期
        /// </summary>
        [Description("开单日期")]
        [JsonConverter(typeof(LongConvert))]
        public long bill_date { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        [Description("金额")]
        public decimal amount { get; set; }
        /// <summary>
        /// 会员id
        /// </summary>
        [Description("会员id")]
        [JsonConverter(typeof(LongConvert))]
        public long member_id { get; set; }
        /// <summary>
        /// 会员名称
        /// </summary>
        [Description("会员名称")]
        public string member_name { get; set; }
        /// <summary>
        /// 会员电话
        /// </summary>
        [Description("会员电话")]
        public string member_tel { get; set; }
        /// <summary>
        /// 会员卡号
        /// </summary>
        [Description("会员卡号")]
        public string member_code { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        [Description("操作人")]
        public string user_name { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        [Description("操作人")]
        [JsonConverter(typeof(LongConvert))]
        public long user_id { get; set; }
        /// <summary>
        ///单据类型
        /// </summary>
        [Description("单据类型")]
        public int bill_type { get; set; }
        /// <summary>
        ///单据红冲状态
        /// </summary>
        [Description("单据红冲状态")]
        public int red { get; set; }
        /// <summary>
        ///会员还款说明
        /// </summary>
        [Description("会员还款说明")]
        public string explain { get; set; }      

        #endregion

    }
}
