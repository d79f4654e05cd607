/*
 * Exposes password verification on a cipher keyboard whose implementation is loaded by reflection
 * from its device assembly on first use, so this factory needs no compile-time reference to it.
 * The lock covers only the creation of the shared instance; the verification itself runs outside
 * it, so calls can overlap.
 */
using OBTEDEX.Equipment.ICipherKeyboard;

namespace OBTEDEX.Equipment.Factory.CipherKeyboard
{
    /// <summary>
    /// 密码键盘工厂（美和密码键盘，程序集 OBTEDEX.Equipment.CipherKeyboard.MHKB）
    /// </summary>
    public static class CipherKeyboardOpreation
    {
        private static readonly object _lockObj = new object();
        /// <summary>
        /// Created once and reused for every later verification.
        /// </summary>
        private static ICipherKeyboardOpreation _CipherKeyboardOpreation;

        /// <summary>
        /// 密码校验
        /// </summary>
        /// <param name="passWord">被校验密码</param>
        /// <param name="timeOut">超时时间（秒）</param>
        /// <param name="securityType">加密方式</param>
        public static bool PasswordVerification(string passWord, int timeOut, string securityType)
        {
            lock (_lockObj)
            {
                if (_CipherKeyboardOpreation == null)
                    _CipherKeyboardOpreation = EquipmentLoader.CreateAssembly<ICipherKeyboardOpreation>("OBTEDEX.Equipment.CipherKeyboard.MHKB", "OBTEDEX.Equipment.CipherKeyboard.MHKB.CipherKeyboardOpreation");
            }
            return _CipherKeyboardOpreation.PasswordVerification(passWord, timeOut, securityType);
        }
    }
}
