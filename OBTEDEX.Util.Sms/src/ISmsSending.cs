/*
 * Contract for an SMS sender. It exposes the account details, endpoint URLs and per-type message
 * templates it holds, and a settable SendSmsType that picks among those templates. It also reports
 * balance and sent-count figures. Send methods cover one entity, a batch of entities, grouped
 * entities and a plain phone-plus-text message, and each entity style has a bool-returning and a
 * Task-returning form. Success and error events are declared in pairs, with a separate Aysn event
 * for each.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace OBTEDEX.Util.Sms
{
    /// <summary>
    /// 短信发送接口（SmsFactory.CreateSmsSending 返回；SmsSendingNew、SmsSending 实现）
    /// </summary>
    public interface ISmsSending
    {
        /// <summary>
        /// 账户余额
        /// </summary>
        decimal AccountBalance { get; }
        /// <summary>
        /// 当前已发送数量
        /// </summary>
        decimal CurrentSendedQty { get; }
        string UserName { get; }
        string PassWord { get; }
        /// <summary>
        /// 短信类型，决定使用的模板
        /// </summary>
        SendSmsTypeEnum SendSmsType { get; set; }
        string ImmediateUrl { get; }
        string GroupSmsUrl { get; }
        string CheckBalanceUrl { get; }
        /// <summary>
        /// The seven templates match the seven SendSmsTypeEnum members one to one.
        /// </summary>
        string RechargeTemplate { get; }
        string ConsumptionTemplate { get; }
        string ReturnGoodsTemplate { get; }
        string ExchangeTemplate { get; }
        string OpenCardTemplate { get; }
        string GroupSmsTemplate { get; }
        string DunningSmsTemplate { get; }
        string SensitiveWordsUrl { get; }

        /// <summary>
        /// Each event uses the matching delegate from SmsHanlders, whose parameter types carry
        /// progress, info or error code, data and exception.
        /// </summary>
        event SmsImmediateSendSuccessHanlder OnSmsImmediateSendSuccess;
        event SmsImmediateSendSuccessAysnHanlder OnSmsImmediateSendSuccessAysn;
        event SmsImmediateSendErrorOccurredHanlder OnSmsImmediateSendErrorOccurred;
        event SmsImmediateSendErrorOccurredAysnHanlder OnSmsImmediateSendErrorOccurredAysn;
        event SmsSendSmsByGroupsHanlder OnSmsSendSmsByGroups;
        event SmsSendSmsByGroupsAysnHanlder OnSmsSendSmsByGroupsAysn;
        event SmsSendSmsByGroupsErrorOccurredHanlder OnSmsSendSmsByGroupsErrorOccurred;
        event SmsSendSmsByGroupsErrorOccurredAysnHanlder OnSmsSendSmsByGroupsErrorOccurredAysn;

        /// <summary>
        /// 立即发送（实体须含 SmsContent、SerialNumber、Tel）
        /// </summary>
        bool ImmediateSend<TSmsModel>(TSmsModel smsModel) where TSmsModel : class, new();
        Task<bool> ImmediateSendAsyn<TSmsModel>(TSmsModel smsModel) where TSmsModel : class, new();
        /// <summary>
        /// The batch forms take a list of the same entity type as ImmediateSend, under the same
        /// class, new() constraint.
        /// </summary>
        bool ImmediateBatchSend<TSmsModel>(IList<TSmsModel> smsModel) where TSmsModel : class, new();
        Task<bool> ImmediateBatchSendAsyn<TSmsModel>(IList<TSmsModel> smsModel) where TSmsModel : class, new();
        /// <summary>
        /// 分组发送（实体须含 SmsContent、SmsTel、SmsExtend、SmsSerialNumber、SignedName）
        /// </summary>
        bool SendSmsByGroups<TSmsGroupModel>(IList<TSmsGroupModel> model) where TSmsGroupModel : class, new();
        Task<bool> SendSmsByGroupsAsyn<TSmsGroupModel>(IList<TSmsGroupModel> model) where TSmsGroupModel : class, new();
        /// <summary>
        /// 普通发送
        /// </summary>
        bool SendSms(string tel, string message);
    }
}
