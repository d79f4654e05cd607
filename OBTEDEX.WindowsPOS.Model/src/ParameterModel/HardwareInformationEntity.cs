/*
 * Data holder for client machine details with no logic; every field, including memory size and IP
 * address, is a string, so formatting is left to whoever fills it.
 */
namespace OBTEDEX.WindowsPOS.Model.ParameterModel
{
    /// <summary>
    /// 客户端硬件信息，随每次请求以 JSON 发往服务端（ClientData）
    /// </summary>
    public class HardwareInformationEntity
    {
        public string ComputerName { get; set; }
        public string DiskID { get; set; }
        public string CpuID { get; set; }
        public string IpAddress { get; set; }
        public string LoginUserName { get; set; }
        public string MacAddress { get; set; }
        public string OSVersionName { get; set; }
        public string SystemType { get; set; }
        public string TotalPhysicalMemory { get; set; }
        public string ClientVersionName { get; set; }
    }
}
