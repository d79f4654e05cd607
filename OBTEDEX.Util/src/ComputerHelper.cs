/*
 * Collects one snapshot of machine facts in a private constructor reached through Instance():
 * name, user, OS, bitness, the first IPv4 address, the first active non-loopback MAC, and CPU,
 * disk and memory values. The first call builds the object and later calls return the stored one.
 * On Windows the CPU, disk and memory values come from WMI queries through Wmi; otherwise they
 * come from /proc and MacHelper. All setters are private, so the values never change after
 * construction.
 */
using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace OBTEDEX.Util
{
    /// <summary>
    /// 计算机信息（第一次调用时读取）
    /// </summary>
    public class ComputerHelper
    {
        private static ComputerHelper _instance;

        public string ComputerName { get; private set; }
        public string DiskID { get; private set; }
        public string CpuID { get; private set; }
        public string IpAddress { get; private set; }
        public string LoginUserName { get; private set; }
        public string MacAddress { get; private set; }
        public string OSVersionName { get; private set; }
        public string SystemType { get; private set; }
        public string TotalPhysicalMemory { get; private set; }

        public static ComputerHelper Instance()
        {
            if (_instance == null) _instance = new ComputerHelper();
            return _instance;
        }

        private ComputerHelper()
        {
            ComputerName = Environment.MachineName;
            LoginUserName = Environment.UserName;
            OSVersionName = Environment.OSVersion.ToString();
            SystemType = Environment.Is64BitOperatingSystem ? "x64" : "x86";
            // This is the first IPv4 address the host name resolves to. IPv6 addresses are
            // skipped, and the value is empty when no IPv4 address exists.
            IpAddress = Dns.GetHostAddresses(Dns.GetHostName())
                .Where(p => p.AddressFamily == AddressFamily.InterNetwork).Select(p => p.ToString()).FirstOrDefault() ?? string.Empty;
            // This is the MAC of the first interface that is up and not loopback.
            // PhysicalAddress.ToString writes it as hex digits with no separators.
            MacAddress = NetworkInterface.GetAllNetworkInterfaces()
                .Where(p => p.OperationalStatus == OperationalStatus.Up && p.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(p => p.GetPhysicalAddress().ToString()).FirstOrDefault() ?? string.Empty;
            if (MacHelper.IsWindows)
            {
                // Win32_ComputerSystem reports TotalPhysicalMemory in bytes.
                CpuID = Wmi("Win32_Processor", "ProcessorId");
                DiskID = Wmi("Win32_DiskDrive", "SerialNumber");
                TotalPhysicalMemory = Wmi("Win32_ComputerSystem", "TotalPhysicalMemory");
            }
            else
            {
                //非 Windows：从 /proc 读取
                CpuID = File.ReadAllLines("/proc/cpuinfo").Where(p => p.StartsWith("model name")).Select(p => p.Substring(p.IndexOf(':') + 1).Trim()).FirstOrDefault() ?? string.Empty;
                DiskID = MacHelper.GetBIOSNumber();
                // With no MemTotal line the text falls back to "0", which gives "0" bytes.
                string mem = File.ReadAllLines("/proc/meminfo").FirstOrDefault(p => p.StartsWith("MemTotal")) ?? "0";
                // /proc/meminfo counts in kB, so the digits are multiplied by 1024 to give bytes
                // like the Windows branch: "MemTotal: 16384 kB" gives 16777216.
                TotalPhysicalMemory = (long.Parse(new string(mem.Where(char.IsDigit).ToArray())) * 1024).ToString();
            }
        }

        private static string Wmi(string table, string field)
        {
            // The WQL text is built from the two arguments. Only the first returned object's value
            // is used, trimmed, and an empty string is returned when the query finds nothing.
            using (var searcher = new ManagementObjectSearcher("select " + field + " from " + table))
            {
                foreach (ManagementObject mo in searcher.Get())
                {
                    return Convert.ToString(mo[field]).Trim();
                }
            }
            return string.Empty;
        }
    }
}
