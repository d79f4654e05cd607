using System;

namespace OBTEDEX.Util.Sms.EventParam
{
    /// <summary>
    /// 立即发送成功（异步）事件参数
    /// </summary>
    public class OnSmsImmediateSendSuccessAysnParam
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool IsSuccess { get; set; }
        /// <summary>
        /// 当前进度（单条为100，分组为提交条数）
        /// </summary>
        public int CurrentProgress { get; set; }
        /// <summary>
        /// 提示信息
        /// </summary>
        public string Info { get; set; }
        /// <summary>
        /// 短信流水号
        /// </summary>
        public string SmsModel { get; set; }
    }
}
