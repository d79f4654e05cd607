using System;
using System.Windows.Forms;

namespace OBTEDEX.WindowsPOS.BaseControls.Forms
{
    /// <summary>
    /// 不依赖窗体的消息框；所有消息框都经过 ShowMessageBox 弹出
    /// </summary>
    public static class TXMessageBoxExtensions
    {
        /// <summary>
        /// 弹出消息框的唯一入口（所属窗口、内容、标题、按钮、图标）；测试可替换为自动应答
        /// </summary>
        public static Func<IWin32Window, string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> ShowMessageBox =
            (owner, text, caption, buttons, icon) => MessageBox.Show(owner, text, caption, buttons, icon);

        /// <summary>询问框：选“确定”返回 DialogResult.OK</summary>
        public static DialogResult Question(string message)
        {
            return ShowMessageBox(null, message, "温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>提示框</summary>
        public static DialogResult Info(string message)
        {
            return ShowMessageBox(null, message, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
