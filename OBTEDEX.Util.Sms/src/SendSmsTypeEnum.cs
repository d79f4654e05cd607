/*
 * Message categories, each labelled with a Chinese Description, that select which of the sender's
 * templates applies.
 */
using System.ComponentModel;

namespace OBTEDEX.Util.Sms
{
    /// <summary>
    /// 短信类型（决定使用的短信模板）
    /// </summary>
    public enum SendSmsTypeEnum
    {
        [Description("充值")]
        Recharge,
        [Description("消费")]
        Consumption,
        [Description("退货")]
        RetrunGoods,
        [Description("积分兑换")]
        Exchange,
        [Description("开卡")]
        OpenCard,
        [Description("群发")]
        GroupSms,
        [Description("催款")]
        Dunning
    }
}
