using System;

namespace OBTEDEX.Util.Sms.EventParam
{
    /// <summary>
    /// 分组发送出错事件参数
    /// </summary>
    public class OnSmsSendSmsByGroupsErrorOccurredParam
    {
        /// <summary>
        /// 错误代码
        /// </summary>
        public SmsReturnCodeEnum ErrorCode { get; set; }
        /// <summary>
        /// 出错的短信数据（实体或实体列表）
        /// </summary>
        public object ErrorData { get; set; }
        /// <summary>
        /// 错误原因
        /// </summary>
        public Exception Exception { get; set; }
    }
}
