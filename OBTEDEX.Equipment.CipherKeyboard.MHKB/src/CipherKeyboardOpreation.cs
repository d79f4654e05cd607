/*
 * Checks a password typed on a USB PIN pad against a stored value. It links the pad, sets DES
 * mode, reads a six-character entry, optionally MD5-hashes it, releases the device, then compares.
 * Failing to link or to set the mode throws; a mismatch returns false.
 */
using System;
using System.Text;
using OBTEDEX.Equipment.ICipherKeyboard;
using OBTEDEX.Util;

namespace OBTEDEX.Equipment.CipherKeyboard.MHKB
{
    /// <summary>
    /// 美和科技密码键盘操作类
    /// </summary>
    public class CipherKeyboardOpreation : ICipherKeyboardOpreation
    {
        /// <summary>
        /// 密码校验
        /// </summary>
        /// <param name="passWord">被校验密码</param>
        /// <param name="timeOut">超时时间</param>
        /// <param name="securityType">加密方式</param>
        /// <returns>验证成功，返回true,验证失败，返回false</returns>
        public bool PasswordVerification(string passWord, int timeOut, string securityType)
        {
            // A null or empty stored password counts as verified, and the keyboard is never
            // opened.
            if (string.IsNullOrEmpty(passWord))
                return true;
            else
            {
                try
                {
                    int res = CipherKeyboardNative.kb_link_usb();
                    string strKeyInput = string.Empty; //输入的密码
                    // The link call signals success with 1, while kb_set_des_mode below signals
                    // success with 0.
                    if (res == 1)
                    {
                        res = CipherKeyboardNative.kb_set_des_mode(1);
                        if (res == 0)
                        {
                            CipherKeyboardNative.kb_setpasslen(6);     //设置密码长度
                            StringBuilder Password = new StringBuilder();
                            // The wait is fixed at 15 here, and the timeOut argument does not
                            // reach the device.
                            CipherKeyboardNative.kb_getpin(Password, 15);      //15秒超时
                            strKeyInput = Password.ToString();
                            //被校验密码已按加密方式保存（会员密码为MD5），输入的密码按同样方式加密后比较
                            if (securityType == "md5")
                                strKeyInput = Md5Helper.MD5(strKeyInput, 32);
                            // The device is released before the comparison, so the false return
                            // below leaves nothing open.
                            CipherKeyboardNative.kb_close_port();
                            CipherKeyboardNative.kb_closepad();
                            CipherKeyboardNative.kb_unlink_usb();     //关闭USB连接（kb_close_port 只关串口）
                            if (strKeyInput != passWord)  //密码错误
                            {
                                return false;
                            }
                        }
                        else
                        {
                            CipherKeyboardNative.kb_close_port();
                            CipherKeyboardNative.kb_closepad();
                            CipherKeyboardNative.kb_unlink_usb();
                            throw new Exception("设置加密模式失败");
                        }
                    }
                    else
                    {
                        // This path closes the port and pad but does not call kb_unlink_usb before
                        // throwing.
                        CipherKeyboardNative.kb_close_port();
                        CipherKeyboardNative.kb_closepad();
                        throw new Exception("密码键盘打开失败");
                    }
                }
                catch (Exception)
                {
                    // Rethrowing keeps the original stack trace for the caller.
                    throw;
                }
                // This is reached only after the entered value matched.
                return true;
            }
        }
    }
}
