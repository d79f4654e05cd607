using System.ComponentModel;

namespace OBTEDEX.Util.Sms
{
    /// <summary>
    /// 短信平台返回代码（分组发送的应答为数字，直接转换为本枚举），编号与 SmsReturnCodeEnumNew 一致
    /// </summary>
    public enum SmsReturnCodeEnum
    {
        /// <summary>
        /// 发送成功
        /// </summary>
        [Description("发送成功")]
        Successful = 0,
        /// <summary>
        /// 提交成功
        /// </summary>
        [Description("提交成功")]
        SubmitSuccessful = 0,
        /// <summary>
        /// 用户不存在或账户已被冻结
        /// </summary>
        [Description("用户不存在或账户已被冻结")]
        NoExistOrFrozenAccount = 4,
        /// <summary>
        /// 用户密码错误
        /// </summary>
        [Description("用户密码错误")]
        UserPasswordError = 5,
        /// <summary>
        /// 参数错误
        /// </summary>
        [Description("参数错误")]
        ParameterError = 201,
        /// <summary>
        /// 请求短信平台失败
        /// </summary>
        [Description("请求短信平台失败")]
        NetworkProblems = 202,
    }
}
