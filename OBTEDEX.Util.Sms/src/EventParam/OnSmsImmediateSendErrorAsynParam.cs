using System;

namespace OBTEDEX.Util.Sms.EventParam
{
    /// <summary>
    /// 立即发送出错（异步）事件参数
    /// </summary>
    public class OnSmsImmediateSendErrorAsynParam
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
        /// <summary>
        /// 短信流水号
        /// </summary>
        public string SmsModel { get; set; }
    }
}
