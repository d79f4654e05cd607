using System.Linq;
using System.Windows.Forms;
using ClientHarness;
using OBTEDEX.WindowsPOS.Client.Policies;
using Xunit;

namespace Client.System.Tests
{
    /// <summary>提交意见后在政策公告列表中列出（替身的 Gmp 接口按 RequestReturnModel 回答）</summary>
    public class FeedBackTests : IClassFixture<ClientSession>
    {
        readonly ClientSession session;
        public FeedBackTests(ClientSession session) { this.session = session; }

        [Fact]
        public void SubmittedFeedBack_IsListedInPolicies_EmptyTitleRefused()
        {
            var main = session.LoginAsAdmin();
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "提交意见ToolStripMenuItem"));
            Ui.WaitFor(() => Ui.All<AddFeedBack>(main).Any(f => f.Visible), "AddFeedBack");
            var add = Ui.All<AddFeedBack>(main).Last(f => f.Visible);
            Ui.SetText(Ui.Find<Control>(add, "txtContent"), "扫码枪偶尔识别不到商品条码");
            Ui.ClickSync(Ui.Find<Button>(add, "btnSubmit"));
            // An empty title is refused before anything is submitted.
            Assert.Contains("请输入标题！", Ui.Messages);
            Ui.SetText(Ui.Find<Control>(add, "txtTitle"), "扫码问题");
            Ui.ClickSync(Ui.Find<Button>(add, "btnSubmit"));
            Ui.WaitFor(() => Ui.Toasts.Contains("提交成功，感谢您的反馈！"), "提交成功");

            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "政策公告ToolStripMenuItem"));
            Ui.WaitFor(() => Ui.All<PoliciesListManage>(main).Any(f => f.Visible), "PoliciesListManage");
            var list = Ui.All<PoliciesListManage>(main).Last(f => f.Visible);
            // The timeout text includes every message collected, so a failed wait shows what the
            // list or the server reported.
            Ui.WaitFor(() => Ui.Rows(Ui.Find<DataGridView>(list, "dgvPolicies")).Any(r => (string)r["colTitle"] == "扫码问题"), "列表中的意见：" + string.Join("|", Ui.Messages));
            Ui.CloseAll();
        }
    }
}
