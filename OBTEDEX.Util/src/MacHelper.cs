using System;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;

namespace OBTEDEX.Util
{
    /// <summary>
    /// 机器信息
    /// </summary>
    public static class MacHelper
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct LASTINPUTINFO
        {
            public uint cbSize;
            public uint dwTime;
        }

        [DllImport("user32.dll")]
        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        internal static bool IsWindows
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        /// <summary>
        /// BIOS 序列号（非 Windows 取 /etc/machine-id）
        /// </summary>
        public static string GetBIOSNumber()
        {
            if (!IsWindows)
            {
                return File.ReadAllText("/etc/machine-id").Trim();
            }
            using (var searcher = new ManagementObjectSearcher("select SerialNumber from Win32_BIOS"))
            {
                foreach (ManagementObject mo in searcher.Get())
                {
                    return Convert.ToString(mo["SerialNumber"]).Trim();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 键盘鼠标空闲毫秒数（非 Windows 无法取得，按 0 即刚操作过）
        /// </summary>
        public static long GetIdleTick()
        {
            if (!IsWindows) return 0;
            LASTINPUTINFO info = new LASTINPUTINFO();
            info.cbSize = (uint)Marshal.SizeOf(info);
            if (!GetLastInputInfo(ref info)) return 0;
            return (uint)Environment.TickCount - info.dwTime;
        }
    }
}
