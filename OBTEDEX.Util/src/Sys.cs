using Microsoft.Win32;

namespace OBTEDEX.Util
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public static class Sys
    {
        private const string FipsKey = @"SYSTEM\CurrentControlSet\Control\Lsa\FipsAlgorithmPolicy";

        /// <summary>
        /// 读取 FIPS 策略（"1" 启用，"0" 关闭）
        /// </summary>
        public static string GetFIPSValue()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(FipsKey))
            {
                return key == null ? "0" : (key.GetValue("Enabled") ?? 0).ToString();
            }
        }

        /// <summary>
        /// 设置 FIPS 策略
        /// </summary>
        public static void SetFIPSValue(bool enabled)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(FipsKey))
            {
                key.SetValue("Enabled", enabled ? 1 : 0, RegistryValueKind.DWord);
            }
        }
    }
}
