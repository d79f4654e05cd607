using OBTEDEX.Util.Sms.EventParam;

namespace OBTEDEX.Util.Sms
{
    /// <summary>
    /// 立即发送成功
    /// </summary>
    public delegate void SmsImmediateSendSuccessHanlder(object sender, OnSmsImmediateSendSuccessEventParam e);
    /// <summary>
    /// 立即发送成功（异步）
    /// </summary>
    public delegate void SmsImmediateSendSuccessAysnHanlder(object sender, OnSmsImmediateSendSuccessAysnParam e);
    /// <summary>
    /// 立即发送出错
    /// </summary>
    public delegate void SmsImmediateSendErrorOccurredHanlder(object sender, OnSmsImmediateSendErrorParam e);
    /// <summary>
    /// 立即发送出错（异步）
    /// </summary>
    public delegate void SmsImmediateSendErrorOccurredAysnHanlder(object sender, OnSmsImmediateSendErrorAsynParam e);
    /// <summary>
    /// 分组发送成功
    /// </summary>
    public delegate void SmsSendSmsByGroupsHanlder(object sender, OnSmsSendSmsByGroupsParam e);
    /// <summary>
    /// 分组发送成功（异步）
    /// </summary>
    public delegate void SmsSendSmsByGroupsAysnHanlder(object sender, OnSmsSendSmsByGroupsAsynParam e);
    /// <summary>
    /// 分组发送出错
    /// </summary>
    public delegate void SmsSendSmsByGroupsErrorOccurredHanlder(object sender, OnSmsSendSmsByGroupsErrorOccurredParam e);
    /// <summary>
    /// 分组发送出错（异步）
    /// </summary>
    public delegate void SmsSendSmsByGroupsErrorOccurredAysnHanlder(object sender, OnSmsSendSmsByGroupsErrorOccurredAysnParam e);
}
