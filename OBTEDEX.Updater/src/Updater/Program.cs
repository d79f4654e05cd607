/*
 * Windows Forms entry point that passes the raw command-line arguments to FrmUpdate and runs its
 * message loop until the form closes.
 */
using System;
using System.Windows.Forms;

namespace OBTEDEX.Updater
{
    static class Program
    {
        /// <summary>
        /// 升级程序的主入口点，参数为主程序传入的四个Base64参数
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmUpdate(args));
        }
    }
}
