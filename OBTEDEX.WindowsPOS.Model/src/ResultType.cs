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
        authorityerror = 5,

        /// <summary>
        /// 无数据
        /// </summary>
        [Description("无数据")]
        dataNone = 6,

        // 以下为代码中使用的其他写法：与服务端返回的 type 比较，同义者取同一数值
        /// <summary>成功（同 success）</summary>
        Success = success,
        /// <summary>成功（同 success）</summary>
        SUCCESS = success,
        /// <summary>成功（同 success）</summary>
        Succeed = success,
        /// <summary>成功（同 success）</summary>
        successful = success,
        /// <summary>成功（同 success）</summary>
        Successful = success,
        /// <summary>成功（同 success）</summary>
        Ok = success,
        /// <summary>成功（同 success）</summary>
        OK = success,
        /// <summary>成功（同 success）</summary>
        True = success,
        /// <summary>正常（同 success）</summary>
        正常 = success,
        /// <summary>调用成功（同 success）</summary>
        TargetInvokeSuccess = success,
        /// <summary>错误（同 error）</summary>
        Error = error,
        /// <summary>错误（同 error）</summary>
        ERROR = error,
        /// <summary>异常（同 error）</summary>
        exception = error,
        /// <summary>失败（同 error）</summary>
        fail = error,
        /// <summary>失败（同 error）</summary>
        failure = error,
        /// <summary>参数错误（同 error）</summary>
        errorparam = error

    }
}
