/*
 * Checks network connectivity through the Windows IsNetworkAlive API and shows the modal
 * FrmOfflinePrompt window when the check reports no connection. A single shared instance is
 * created lazily under a lock, and the nested NetConnectState class wraps the API with one method
 * per connection flag.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    /// <summary>
    /// 名称：基础数据_离线操作提示窗口
    /// 时间：2012.4.7
    /// </summary>
    public class BaseOfflinePrompt
    {
        #region 私有变量
        private static BaseOfflinePrompt _BaseOfflinePrompt;
        private static readonly object _Obj = new object();
        private static bool _offlinePrompt = true;
        #endregion

        #region 构造函数
        /// <summary>
        /// 获取 离线操作提示窗口实例
        /// </summary>
        public static BaseOfflinePrompt Instance
        {
            get
            {
                // The lock makes concurrent first calls create only one instance.
                lock (_Obj)
                {
                    if (_BaseOfflinePrompt == null)
                    {
                        _BaseOfflinePrompt = new BaseOfflinePrompt();
                    }
                    return _BaseOfflinePrompt;
                }
            }
        }
        #endregion

        #region 获取离线商品操作信息
        /// <summary>
        /// 获取离线商品操作信息
        /// </summary>
        public void GetOfflinePrompt()
        {
            // Only IsLanOnLine is consulted; its result is kept in a static field and, when false,
            // the call blocks until the dialog is closed.
            _offlinePrompt = NetConnectState.IsLanOnLine();
            if (_offlinePrompt == false)
            {
                FrmOfflinePrompt frm = new FrmOfflinePrompt();
                frm.ShowDialog();
            }            
        }
        #endregion

        /// <summary>
        /// 服务器网络状态
        /// </summary>
        public static class NetConnectState
        {
            #region Windows API常量和函数
            private static int NETWORK_ALIVE_LAN = 1;
            private static int NETWORK_ALIVE_WLAN = 2;
            private static int NETWORK_ALIVE_AOL = 4;

            /// <summary>
            /// IsNetworkAlive takes its flags argument by reference, so each wrapper passes one of
            /// these static fields rather than a constant.
            /// </summary>
            [DllImport("sensapi.dll")]
            private static extern bool IsNetworkAlive(ref int connectionDescription);
            #endregion

            #region 判断LAN，WLAN，ALL
            /// <summary>
            /// *判断系统是否联入INTERNET(或LAN)
            /// 返回：如果在线，返回真，否则返回假。
            /// </summary>
            public static bool IsNetworkOnline()
            {
                // Both checks must pass for the result to be true.
                bool localOnline = IsLanOnLine();
                bool wlanOnline = IsWlanOnLine();
                return localOnline && wlanOnline;
            }
            public static bool IsLanOnLine()
            {
                return IsNetworkAlive(ref NETWORK_ALIVE_LAN);
            }
            public static bool IsWlanOnLine()
            {
                return IsNetworkAlive(ref NETWORK_ALIVE_WLAN);
            }
            public static bool IsAolOnLine()
            {
                return IsNetworkAlive(ref NETWORK_ALIVE_AOL);
            }
            #endregion
        }
    }
}
