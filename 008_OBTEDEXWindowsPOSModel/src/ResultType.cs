using System.ComponentModel;

namespace OBTEDEX.WindowsPOS.Model
{
    /// <summary>
    /// Outcome kind of an operation; the numeric values are explicit, so code that stores or
    /// compares them relies on these exact numbers staying fixed.
    /// </summary>
    public enum ResultType
    {
        /// <summary>
        /// 消息
        /// </summary>
         [Description("消息结果类型")]
        info = 0,
        /// <summary>
        /// 成功
        /// </summary>
        [Description("成功结果类型")]
        success = 1,
        /// <summary>
        /// 警告
        /// </summary>
        [Description("警告结果类型")]
        warning = 2,
        /// <summary>
        /// 错误
        /// </summary>
        [Description("异常结果类型")]
        error=3,
        /// <summary>
        /// 签名错误
        /// </summary>
        [Description("签名错误")]
        signatureerror = 4,

        /// <summary>
        /// 无权限
        /// </summary>
        [Description("无权限")]
        authorityerror = 5

    }
}
