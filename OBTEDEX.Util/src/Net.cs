using System;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace OBTEDEX.Util
{
    /// <summary>
    /// 网络状态
    /// </summary>
    public static class Net
    {
        /// <summary>
        /// 是否联网：能连上接口服务器（OBTEDEXApiUrl）的端口；未配置时看本机是否有可用网卡
        /// </summary>
        public static bool IsNetworkOnline()
        {
            try
            {
                Uri api;
                if (!Uri.TryCreate(Config.GetValue("OBTEDEXApiUrl"), UriKind.Absolute, out api))
                {
                    return NetworkInterface.GetIsNetworkAvailable();
                }
                using (TcpClient client = new TcpClient())
                {
                    return client.ConnectAsync(api.Host, api.Port).Wait(3000) && client.Connected;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
