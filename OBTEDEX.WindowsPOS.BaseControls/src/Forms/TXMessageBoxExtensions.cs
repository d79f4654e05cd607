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
            (owner, text, caption, buttons, icon) =>
            {
                DialogResult result = MessageBox.Show(owner, text, caption, buttons, icon);
                // Mono 关闭后的消息框仍是所属窗体的 OwnedForms：解除，否则两者被终结时消息框的 Dispose 重排已终结的所属窗体（GDI+ InvalidParameter，进程退出）
                Form[] owned = owner is Form ? ((Form)owner).OwnedForms : new Form[0];
                // Only the newest owned form is checked, and only once it is hidden, so an owned
                // window that is still showing keeps its owner.
                if (owned.Length > 0 && !owned[owned.Length - 1].Visible)
                    owned[owned.Length - 1].Owner = null;
                return result;
            };

        /// <summary>询问框：选“确定”返回 DialogResult.OK</summary>
        public static DialogResult Question(string message)
        {
            // With a null owner there is no owning form, so the OwnedForms clean-up is skipped.
            // Returns OK or Cancel.
            return ShowMessageBox(null, message, "温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>提示框</summary>
        public static DialogResult Info(string message)
        {
            return ShowMessageBox(null, message, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
