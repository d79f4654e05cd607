/*
 * Collects basic facts about the local machine and its network state through static read-only
 * properties: connectivity, machine name, OS name and service pack, first IPv4 address, CPU count,
 * physical memory and logical drives. Each property reads the value on every access; nothing is
 * cached. Connectivity comes from a wininet P/Invoke, with a fallback to the .NET network check
 * when that DLL cannot be loaded. The OS name comes from a table of major/minor versions, memory
 * from a WMI query, and the IP address from a DNS lookup of the host's own name.
 */
using System;
using System.Linq;
using System.Management;
using System.Net.Sockets;
using System.Net;
using System.Runtime.InteropServices;

namespace OBTEDEX.Updater.Com
{
    public static class APIHelper
    {
        [DllImport("Iphlpapi.dll")]
        private static extern int SendARP(int DestIP, int SrcIP,
            ref long MacAddr, ref int PhyAddrLen);

        [DllImport("Iphlpapi.dll")]
        private static extern int inet_addr(string ipaddr);

        #region 判断连接状态

        [DllImport("wininet")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);
        /// <summary>
        /// 是否连接
        /// </summary>
        public static bool IsConnect
        {
            get
            {
                var value = 0;
                // Reports connected only when the API returns true and the description value it
                // writes back is not exactly 32; on platforms without wininet the
                // DllNotFoundException falls back to whether any network interface is up.
                try { return InternetGetConnectedState(out value, 0) && (value != 32); }
                catch (DllNotFoundException) { return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable(); }//非Windows无wininet
            }
        }
        #endregion

        /// <summary>
        /// 获取计算机名称
        /// </summary>
        public static string MachineName
        {
            get
            {
                return System.Environment.MachineName ?? string.Empty;
            }
        }

        /// <summary>
        /// 获取操作系统的版本
        /// </summary>
        public static string OsVersionName
        {
            get
            {
                return GetOsName(System.Environment.OSVersion.Version) ?? string.Empty;
            }
        }

        /// <summary>
        /// 获取IP地址
        /// </summary>
        /// <returns></returns>
        public static string IPAddress
        {
            get
            {
                return GetLocalIp();
            }
        }

        /// <summary>
        /// 获取操作系统的服务包的名称
        /// </summary>
        public static string OsServciePackName
        {
            get
            {
                return System.Environment.OSVersion.ServicePack ?? string.Empty;
            }
        }

        /// <summary>
        /// 获取CPU核数
        /// </summary>
        public static int CpuNumber
        {
            get
            {
                return System.Environment.ProcessorCount;
            }
        }

        /// <summary>
        /// 获取物理内存
        /// </summary>
        public static int MemorySize
        {
            get
            {
                return GetPhsicalMemory();
            }
        }

        /// <summary>
        /// 获取本机的逻辑驱动器
        /// </summary>
        public static string[] LocalDrivers
        {
            get
            {
                return System.Environment.GetLogicalDrives();
            }
        }
        #region 私有方法
        /// <summary>
        /// Maps a major.minor pair to a display name by exact match, for example 6.1 gives "Windows
        /// 7" and 10.0 gives "Windows 10"; any major of 4 or lower gives "Windows NT", and unlisted
        /// pairs such as 6.4 or 5.2 give an empty string.
        /// </summary>
        private static string GetOsName(Version ver)
        {
            string verName = string.Empty;
            if (ver.Major == 5 && ver.Minor == 1) verName = "Windows XP";
            else if (ver.Major == 6 && ver.Minor == 0) verName = "Windows Vista";
            else if (ver.Major == 6 && ver.Minor == 1) verName = "Windows 7";
            else if (ver.Major == 5 && ver.Minor == 0) verName = "Windows 2000";
            else if (ver.Major == 10 && ver.Minor == 0) verName = "Windows 10";
            else if (ver.Major == 6 && ver.Minor == 3) verName = "Windows 8.1 ";
            else if (ver.Major == 6 && ver.Minor == 2) verName = "Windows 8";
            else if (ver.Major <= 4) verName = "Windows NT";
            return verName;
        }

        /// <summary>
        /// Sums the Capacity property, in bytes, of every Win32_PhysicalMemory instance and
        /// converts the total to MiB by dividing by 1024 twice; for example two 8 GiB modules give
        /// 17179869184 bytes and return 16384. Instances with a null Capacity are skipped, but if
        /// any value fails to parse the whole result is 0, not a partial sum.
        /// </summary>
        private static int GetPhsicalMemory()
        {
            ManagementObjectSearcher objMemory = new ManagementObjectSearcher();
            objMemory.Query = new SelectQuery("Win32_PhysicalMemory ", "", new string[] { "Capacity" });
            ManagementObjectCollection moReturn = objMemory.Get();
            ManagementObjectCollection.ManagementObjectEnumerator moEnumerator = moReturn.GetEnumerator();
            long capacity = 0;
            while (moEnumerator.MoveNext())
            {
                ManagementBaseObject mo = moEnumerator.Current;
                if (mo.Properties["Capacity"].Value != null)
                {
                    try
                    {
                        capacity += long.Parse(mo.Properties["Capacity"].Value.ToString());
                    }
                    catch
                    {
                        return 0;
                    }
                }
            }
            return (int)((((capacity / 1024) / 1024)));
        }

        /// <summary>
        /// 获取本机的局域网IP
        /// </summary>
        /// <returns></returns>
        private static string GetLocalIp()
        {
            // Resolves the host's own name through DNS and returns the first IPv4 address in the
            // result; an empty address list gives an empty string, and IPv6 entries are passed
            // over.
            string hostName = Dns.GetHostName();
            IPHostEntry localhost = Dns.GetHostEntry(hostName);
            if (localhost == null) return string.Empty;
            if (localhost.AddressList.Length == 0) return string.Empty;
            var localIpAddress = localhost.AddressList.Where(p => p.AddressFamily == AddressFamily.InterNetwork).FirstOrDefault();
            return localIpAddress.ToString();
        }

        #endregion
    }
}
