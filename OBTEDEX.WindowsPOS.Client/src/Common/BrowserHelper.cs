/*
 * Opens a URL in the default browser through one shared instance. A failed launch is logged and
 * never thrown to the caller.
 */
using System;
using System.Diagnostics;
using OBTEDEX.Util.Log;

namespace OBTEDEX.WindowsPOS.Client.Common
{
    /// <summary>
    /// 用系统默认浏览器打开网址
    /// </summary>
    public class BrowserHelper
    {
        private static readonly BrowserHelper _Instance = new BrowserHelper();

        public static BrowserHelper Instance
        {
            get { return _Instance; }
        }

        /// <summary>
        /// 打开网址（Windows 交给外壳打开，Linux 用 xdg-open）
        /// </summary>
        public void Open(string url)
        {
            try
            {
                // On Unix the URL is passed to xdg-open. On other platforms Process.Start is given
                // the URL itself, for the shell to open.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    Process.Start("xdg-open", url);
                else
                    Process.Start(url);
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
            }
        }
    }
}
