/*
 * Program entry point. It installs exception logging, works out the administrator and service
 * flags, registers the shared input filter, and runs the login form. The filter resets a public
 * static idle counter on any key or mouse input, and that counter is read outside this class.
 */
using System;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.CommomData;

namespace OBTEDEX.WindowsPOS.Client
{
    static class Program
    {
        /// <summary>
        /// 键盘鼠标监听：无操作计数（秒），主窗体计时器据此锁屏
        /// </summary>
        public static MessageFilter msgFilter = new MessageFilter();

        /// <summary>
        /// 应用程序的主入口点。参数 "1" 表示由登录界面以管理员身份（runas）重新启动
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Logs exceptions thrown on the UI thread.
            Application.ThreadException += (s, e) => LogFactory.GetLogger("Program-Main").Error(e.Exception);
            // Logs exceptions from any other thread. A non-Exception object becomes null through
            // the as cast.
            AppDomain.CurrentDomain.UnhandledException += (s, e) => LogFactory.GetLogger("Program-Main").Error(e.ExceptionObject as Exception);
            try
            {
                // The flag is true if the first argument is "1" or the current Windows identity is
                // in the Administrators role. If this throws, the error is logged and the flag is
                // left unchanged.
                GlobalData.IsAdministrator = (args.Length > 0 && args[0] == "1")
                    || new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger("Program-Main").Error(ex);
            }
            //随客户端发布了系统服务时，安装/更新服务需要管理员权限
            GlobalData.IsServiceStart = Directory.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Service"));

            // Both calls must run before any window is created, because
            // SetCompatibleTextRenderingDefault throws once one exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Adding the filter before Run lets it see input for the login form and every later
            // window.
            Application.AddMessageFilter(msgFilter);
            Application.Run(new FrmLogin());
        }
    }

    /// <summary>
    /// 消息过滤：有键盘或鼠标操作时清零无操作计数
    /// </summary>
    public class MessageFilter : IMessageFilter
    {
        public int iOperCount = 0;

        public bool PreFilterMessage(ref Message m)
        {
            //WM_KEYDOWN、WM_MOUSEMOVE、WM_LBUTTONDOWN、WM_RBUTTONDOWN、WM_MOUSEWHEEL
            if (m.Msg == 0x0100 || m.Msg == 0x0200 || m.Msg == 0x0201 || m.Msg == 0x0204 || m.Msg == 0x020A)
            {
                iOperCount = 0;
            }
            // Returning false passes every message on to its control, so the filter only observes.
            return false;
        }
    }
}
