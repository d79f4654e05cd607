using System;
using System.Runtime.InteropServices;

namespace OBTEDEX.Util
{
    /// <summary>
    /// 系统时间
    /// </summary>
    public static class Time
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct SYSTEMTIME
        {
            public ushort wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetLocalTime(ref SYSTEMTIME time);

        /// <summary>
        /// 把本机时间设为服务器时间（只在 Windows 上；其他系统不改本机时钟）
        /// </summary>
        public static void SetLocalDateTime(DateTime dt)
        {
            if (!MacHelper.IsWindows) return;
            SYSTEMTIME st = new SYSTEMTIME
            {
                wYear = (ushort)dt.Year, wMonth = (ushort)dt.Month, wDay = (ushort)dt.Day,
                wHour = (ushort)dt.Hour, wMinute = (ushort)dt.Minute, wSecond = (ushort)dt.Second, wMilliseconds = (ushort)dt.Millisecond
            };
            SetLocalTime(ref st);
        }
    }
}
