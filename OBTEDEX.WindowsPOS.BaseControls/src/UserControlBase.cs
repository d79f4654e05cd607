using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;

namespace OBTEDEX.WindowsPOS
{
    /// <summary>
    /// 用户控件基类（客户端 BaseData 下的控件继承它），提供提示框
    /// </summary>
    public class UserControlBase : UserControl
    {
        /// <summary>提示框（在界面线程弹出）</summary>
        public DialogResult Info(string message)
        {
            // Invoke runs the call on the UI thread and blocks until the box is closed, then hands
            // back its result. FindForm is null when the control is not on a form.
            if (InvokeRequired)
                return (DialogResult)Invoke(new System.Func<DialogResult>(() => Info(message)));
            return TXMessageBoxExtensions.ShowMessageBox(FindForm(), message, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}

namespace OBTEDEX.Client.Base
{
    /// <summary>
    /// 旧命名空间下的用户控件基类（MemberSearch 继承它）
    /// </summary>
    public class UserControlBase : OBTEDEX.WindowsPOS.UserControlBase
    {
    }
}
