/*
 * Exercises BaseForm and two custom controls on a WinForms message loop: how a form that showed a
 * warning is torn down, the threading of Waiting with CrossThreadCalls and Question, focus after
 * an auto-close message, TXPager paging and TXTreeComboBox checked values.
 * TXMessageBoxExtensions.ShowMessageBox is one shared static that the Waiting test swaps for a
 * fake. The first test therefore puts the captured real one back before it runs. xUnit runs the
 * tests of one class one after another, so the swap never overlaps another test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using Xunit;

namespace BaseControls.Tests
{
    public class BaseControlsTests
    {
        /// <summary>
        /// A concrete form with nothing of its own, so each test sees only BaseForm's behaviour.
        /// </summary>
        private class TestForm : BaseForm { }
        /// <summary>
        /// Captured when the class is initialized, before any test replaces the static delegate, so
        /// the first test can restore the real message box whatever ran before it.
        /// </summary>
        private static readonly Func<IWin32Window, string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> RealMessageBox = TXMessageBoxExtensions.ShowMessageBox;

        [Fact]
        public void DialogThatShowedAWarning_ClosedUndisposed_FinalizedAfterItsFonts()
        {
            // 如 FrmSocialCreditCode、锁屏：对话框弹出过提示，关闭后不释放，之后由终结器按任意顺序终结字体、对话框与消息框
            TXMessageBoxExtensions.ShowMessageBox = RealMessageBox;
            TestForm form = new TestForm();
            form.Controls.Add(new TextBox { Font = new System.Drawing.Font("微软雅黑", 10.5F) });
            Form box = null;
            // Ticks every 300 ms while the modal warning pumps messages. The last open form owned
            // by the test form is taken to be the warning box, remembered in box and closed so
            // Warning returns.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) => { Form shown = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Owner == form); if (shown != null) (box = shown).Close(); };
            // Order matters: the timer must start before Warning blocks, and the form closes only
            // after the box has gone, which ends ShowDialog.
            form.Shown += (s, e) => { timer.Start(); form.Warning("请输入法人姓名！"); form.Close(); };
            form.ShowDialog();
            timer.Dispose();
            // The font is disposed first and neither form is disposed normally, so the calls below
            // meet a font that is already freed.
            form.Controls[0].Font.Dispose();
            // Form's protected Dispose(bool), looked up by its exact signature.
            MethodInfo dispose = typeof(Form).GetMethod("Dispose", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(bool) }, null);
            // Passing false takes the finalizer's path. The test passes if neither the form nor
            // the box throws here.
            dispose.Invoke(form, new object[] { false });
            dispose.Invoke(box, new object[] { false });
        }

        [Fact]
        public void Waiting_RunsWorkOffUiThread_CrossThreadCallsAndQuestionComeBackToIt()
        {
            using (TestForm form = new TestForm())
            {
                // Managed thread ids: ui is the test thread that owns the forms; the work and the
                // fake box fill in the others.
                int ui = Thread.CurrentThread.ManagedThreadId, worker = 0, cross = 0, box = 0;
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult answer = DialogResult.None;
                // 用户在询问框中点“确定”
                TXMessageBoxExtensions.ShowMessageBox = (owner, text, caption, b, icon) =>
                {
                    box = Thread.CurrentThread.ManagedThreadId;
                    buttons = b;
                    return DialogResult.OK;
                };
                // Wrapped so both passes below run the same body: record the worker thread,
                // marshal one call back, then ask a question from the worker.
                MethodInvoker work = () => form.Waiting(() =>
                {
                    worker = Thread.CurrentThread.ManagedThreadId;
                    form.CrossThreadCalls(form, () => cross = Thread.CurrentThread.ManagedThreadId);
                    answer = form.Question("是否继续？");
                });
                // 在 Load 中（如自动充值）与显示之后各等一次
                foreach (bool inLoad in new[] { true, false })
                {
                    // Cleared so each pass proves itself instead of reusing the previous pass's
                    // ids.
                    worker = cross = box = 0;
                    // First pass runs inside Load, raised by Show; second pass runs on the form
                    // already shown. The Load handler stays attached, but Load is not raised again
                    // for a form already shown.
                    if (inLoad) { form.Load += (s, e) => work(); form.Show(); } else work();
                    // Work ran off the UI thread, yet the cross-thread call and the question's box
                    // both ran on it, and Question used OK and Cancel.
                    Assert.NotEqual(ui, worker);
                    Assert.Equal(ui, cross);
                    Assert.Equal(ui, box);
                    Assert.Equal(MessageBoxButtons.OKCancel, buttons);
                    Assert.Equal(DialogResult.OK, answer);
                }
                // 工作结束时另一窗体的等待框在上（如保存后刷新列表时打开库存统计）：两个等待框都关闭，Waiting 返回
                using (TestForm other = new TestForm())
                {
                    other.Show();
                    var sw = System.Diagnostics.Stopwatch.StartNew();
                    // Safety net: after 10 s it cancels every modal form, so a wait that never
                    // closes fails the assertion below instead of hanging the run.
                    var guard = new System.Windows.Forms.Timer { Interval = 10000 };
                    guard.Tick += (s, e) => { guard.Stop(); Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = DialogResult.Cancel); };
                    guard.Start();
                    // The work only queues the other form's Waiting onto the UI thread and
                    // returns, so when this wait ends the other form's half-second wait is showing
                    // on top.
                    form.Waiting(() => form.BeginInvoke(new MethodInvoker(() => other.Waiting(() => Thread.Sleep(500)))));
                    guard.Stop();
                    // Under 10 s means the guard never had to cancel anything.
                    Assert.True(sw.ElapsedMilliseconds < 10000, "等待框未关闭");
                }
            }
        }

        [Fact]
        public void AutoCloseMessage_LeavesTheFocusInTheField()
        {
            using (TestForm form = new TestForm())
            {
                TextBox box = new TextBox();
                form.Controls.Add(box);
                // Shown before Focus so the text box can actually take the focus.
                form.Show();
                box.Focus();
                // The message closes by itself; afterwards focus must still be in the text box.
                form.ShowAutoCloseMessage("请输入正确的还款金额！");
                Assert.True(box.Focused);
            }
        }

        [Fact]
        public void TXPager_NextRaisesOnPagingWithNextPage_StopsAtLastPage()
        {
            using (Form form = new Form())
            {
                // 45 items at 20 per page make 3 pages (20, 20, 5), starting on page 1.
                TXPager pager = new TXPager { PageSize = 20, Total = 45 };
                form.Controls.Add(pager);
                form.Show();
                List<int> pages = new List<int>();
                pager.OnPaging += (s, e) => pages.Add(pager.PageIndex);
                // The next button is found by its caption among the buttons of the pager's first
                // child control.
                Button next = pager.Controls[0].Controls.OfType<Button>().Single(T => T.Text == "下一页");
                next.PerformClick();
                next.PerformClick();
                next.PerformClick();
                // The clicks go from page 1 to 2 and from 2 to 3. The third click, on the last
                // page, raises no OnPaging, so only 2 and 3 are recorded.
                Assert.Equal(new[] { 2, 3 }, pages);
                // A search puts paging back on page 1.
                pager.OnSearchClick(null, null);
                Assert.Equal(1, pager.PageIndex);
            }
        }

        [Fact]
        public void TXTreeComboBox_CheckedValuesFollowCheckedNodesOfBoundTree()
        {
            // Only leaves can be checked, so checking a parent stands for checking its leaves.
            TXTreeComboBox cmb = new TXTreeComboBox { CheckBox = true, IsOnlyLeafNodeCheck = true };
            cmb.BindingDataSource(new List<TreeComboBoxSourceModel<string>>
            {
                new TreeComboBoxSourceModel<string> { DisplayMember = "农药", ValueMember = 1, MultiLevelDataSourceMember = new List<TreeComboBoxSourceModel<string>>
                {
                    new TreeComboBoxSourceModel<string> { DisplayMember = "杀虫剂", ValueMember = 11 },
                    new TreeComboBoxSourceModel<string> { DisplayMember = "除草剂", ValueMember = 12 }
                } },
                new TreeComboBoxSourceModel<string> { DisplayMember = "化肥", ValueMember = 2 }
            });
            // Matched as a string even though ValueMember was given as an int.
            cmb.SelectedValue = "1";
            cmb.SelectedNode.Checked = true;
            // The parent 1 is not listed; only its leaves 11 and 12 are.
            Assert.Equal(new[] { "11", "12" }, cmb.CheckedValues);
            cmb.CheckedNodes[0].Checked = false;
            // Unchecking 11 leaves only 12, and the text shows the display member of the remaining
            // checked node.
            Assert.Equal(new[] { "12" }, cmb.CheckedValues);
            Assert.Equal("除草剂", cmb.Text);
        }
    }
}
