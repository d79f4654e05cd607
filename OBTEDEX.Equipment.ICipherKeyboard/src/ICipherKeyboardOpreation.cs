namespace OBTEDEX.Equipment.ICipherKeyboard
{
    /// <summary>
    /// 密码键盘操作接口
    /// </summary>
    public interface ICipherKeyboardOpreation
    {
        /// <summary>
        /// 密码校验
        /// </summary>
        /// <param name="passWord">被校验密码</param>
        /// <param name="timeOut">超时时间（秒）</param>
        /// <param name="securityType">加密方式</param>
        /// <returns>验证成功，返回true,验证失败，返回false</returns>
        bool PasswordVerification(string passWord, int timeOut, string securityType);
    }
}
