using System.ComponentModel;

namespace OBTEDEX.Util.Sms
{
    /// <summary>
    /// Values are the gateway's numeric result codes, so they have gaps and must not be renumbered.
    /// </summary>
    public enum SmsReturnCodeEnumNew
    {
        /// <summary>
        /// 多个手机号请求发送成功
        /// </summary>
        [Description("多个手机号请求发送成功")]
        SubmitSuccessful = 0,
        /// <summary>
        /// 发送成功（与 SubmitSuccessful 同码）
        /// </summary>
        [Description("发送成功")]
        Successful = 0,
        /// <summary>
        /// 限制IP段
        /// </summary>
        [Description("IP限制")]
        IPLimit = 2,
        /// <summary>
        /// 单个手机号请求发送成功
        /// </summary>
        [Description("单个手机号请求发送成功")]
        SingleSubmitSuccessful = 3,

        /// <summary>
        /// Codes 100 and above cover balance queries and request failures; codes below 100, plus
        /// -1, cover send results.
        /// </summary>
        [Description("用户不存在或账户已被冻结")]
        NoExistOrFrozenAccount = 4,

        /// <summary>
        /// 用户密码错误
        /// </summary>
        [Description("用户密码错误")]
        UserPasswordError = 5,

        /// <summary>
        /// 发送时间有误
        /// </summary>
        [Description("发送时间有误")]
        SendTimeError = 7,

        /// <summary>
        /// 发送内容有误
        /// </summary>
        [Description("发送内容有误")]
        ContentError = 8,

        /// <summary>
        /// 手机号码有误
        /// </summary>
        [Description("手机号码有误")]
        TelNumberError = 9,

        /// <summary>
        /// 扩展号码有误
        /// </summary>
        [Description("扩展号码有误")]
        ExpandTelNumberError = 10,

        /// <summary>
        /// 用户余额不足
        /// </summary>
        [Description("用户余额不足")]
        LackOfUserBalance = 11,

        /// <summary>
        /// 定时参数格式错误
        /// </summary>
        [Description("定时参数格式错误")]
        TimingParamsError = 15,

        /// <summary>
        /// 发送号码超出2000个
        /// </summary>
        [Description("发送号码超出2000个")]
        OverStepTelNumber=18,

        /// <summary>
        /// 服务器错误
        /// </summary>
        [Description("服务器错误")]
        ServerError = -1,

        /// <summary>
        /// 查询余额成功
        /// </summary>
        [Description("查询余额成功")]
        SmsCheckTheBalance = 100,
        /// <summary>
        /// 验证失败
        /// </summary>
        [Description("验证失败")]
        VerificationFailure = 101,
        /// <summary>
        /// 参数错误
        /// </summary>
        [Description("参数吴")]
        ParameterError = 201,

        /// <summary>
        /// 请求短信平台失败
        /// </summary>
        [Description("请求短信平台失败")]
        NetworkProblems = 202,

        
    }
}
