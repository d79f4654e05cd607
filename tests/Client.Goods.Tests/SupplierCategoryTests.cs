/*
 * Tests that drive the client's supplier list, category tree and parameter-setting forms through
 * the Ui harness, checking grid columns, message boxes and toasts. The supplier test seeds a
 * supplier and linkman through SupplierBusiness, then on one list form searches by linkman, edits
 * the linkman, toggles the status twice and records a collection and then a payment, so each stage
 * depends on the state the previous one left. The second test cancels the disable confirmation
 * twice and expects the same prompt both times. The third adds a top-level category, a child
 * category under it and a toxicity grade, each time submitting an empty name first to see it
 * refused.
 */
using System.Linq;
using System.Windows.Forms;
using ClientHarness;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client;
using OBTEDEX.WindowsPOS.Client.Goods;
using OBTEDEX.WindowsPOS.Client.Receipt;
using OBTEDEX.WindowsPOS.Client.Supplier;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using Xunit;

namespace Client.Goods.Tests
{
    /// <summary>供应商按联系人查找、改联系人后按新联系人查找、停用/启用、收款/付款改变应付；分类下加子分类；毒性等级新增</summary>
    public partial class GoodsJobsTests
    {
        [Fact]
        public void Supplier_FoundByLinkman_DisableEnable_CollectAndPayChangePayable()
        {
            var main = Login();
            long org = GlobalData.LoginMessage.OrganizationID;
            // The supplier is written straight through the business layer with status 1, and only
            // its linkman text is used afterwards as the search keyword.
            SupplierBusiness.Instance.AddBaseSupplier(new base_supplierEntity { supplier_name = "青禾农资", org_id = org, status = 1 }, new base_supplier_linkmanEntity { linkman_name = "王青禾", org_id = org });
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemSupplierManage"));
            var list = Ui.WaitForm<FrmSupplierManage>();
            Ui.SetText(Ui.Find<Control>(list, "txtKeyWords"), "王青禾");
            Ui.ClickSync(Ui.Find<Control>(list, "btnSearch"));
            // The keyword is the linkman, yet the expected row is the supplier name, so this
            // checks that the search also matches linkman names.
            Assert.Equal(new[] { "青禾农资" }, Column(list, "dgvSupplierList", "SupplierName"));

            // 编辑：改联系人后按新联系人找到、旧联系人找不到
            Select(list, "dgvSupplierList", 0);
            Ui.Click(Ui.Find<Control>(list, "btnEdit"));
            // The dialog is matched by its window title as well as its type, so an add dialog of
            // the same form type would not satisfy the wait.
            var edit = Forms.Wait<FrmSupplierOpreation>(f => f.Text == "供应商-编辑");
            Assert.Equal("王青禾", Ui.Invoke(() => Ui.Find<Control>(edit, "txtLinkMan").Text));
            Ui.SetText(Ui.Find<Control>(edit, "txtLinkMan"), "李青禾");
            Ui.Click(Ui.Find<Control>(edit, "btnOK"));
            Ui.WaitFor(() => !edit.Visible, "编辑保存");
            // After the edit, the old linkman must give an empty list and the new one exactly this
            // supplier; a search that still hit the old contact fails on the first pass.
            foreach (var name in new[] { "王青禾", "李青禾" })
            {
                Ui.SetText(Ui.Find<Control>(list, "txtKeyWords"), name);
                Ui.ClickSync(Ui.Find<Control>(list, "btnSearch"));
                Assert.Equal(name == "李青禾" ? new[] { "青禾农资" } : new string[0], Column(list, "dgvSupplierList", "SupplierName"));
            }

            // The same btnStart button is expected to flip the status, first to 停用 and then back
            // to 启用, so the array order matters and the supplier ends enabled for the steps below.
            foreach (var status in new[] { "停用", "启用" })
            {
                Select(list, "dgvSupplierList", 0);
                Ui.ClickSync(Ui.Find<Control>(list, "btnStart"));
                Ui.WaitFor(() => Column(list, "dgvSupplierList", "status").SequenceEqual(new[] { status }), status);
            }

            // Each step is "button:amount:expected payable". Collecting 50 makes the first row's
            // payable 50, then paying 20 leaves 50 − 20 = 30, so the second step relies on the
            // first.
            foreach (var step in new[] { "btnCollection:50:50", "btnPayment:20:30" })
            {
                var s = step.Split(':');
                Select(list, "dgvSupplierList", 0);
                Ui.Click(Ui.Find<Control>(list, s[0]));
                var pay = Forms.Wait<FrmReceiptReconcileOpreation>(f => true);
                // Only the collection dialog is submitted empty first, to see the refusal message
                // before the real amount is typed.
                if (s[0] == "btnCollection")
                {
                    Ui.Click(Ui.Find<Control>(pay, "btnOK"));
                    Ui.WaitFor(() => Ui.Messages.Contains("请输入正确的收款金额！"), "空金额被拒");
                }
                Ui.SetText(Ui.Find<Control>(pay, "txtMoney"), s[1]);
                Ui.Click(Ui.Find<Control>(pay, "btnOK"));
                // Both conditions are polled together, so the wait ends only once the dialog has
                // closed and the list shows the expected payable.
                Ui.WaitFor(() => !pay.Visible && decimal.Parse(Column(list, "dgvSupplierList", "AmountPayable")[0]) == decimal.Parse(s[2]), "应付 " + s[2]);
            }
            Ui.CloseAll();
        }

        [Fact]
        public void Supplier_DisableCancelled_StaysEnabled()
        {
            var main = Login();
            long org = GlobalData.LoginMessage.OrganizationID;
            SupplierBusiness.Instance.AddBaseSupplier(new base_supplierEntity { supplier_name = "禾丰农资", org_id = org, status = 1 }, new base_supplier_linkmanEntity { linkman_name = "赵禾丰", org_id = org });
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemSupplierManage"));
            var list = Ui.WaitForm<FrmSupplierManage>();
            Ui.SetText(Ui.Find<Control>(list, "txtKeyWords"), "禾丰农资");
            Ui.ClickSync(Ui.Find<Control>(list, "btnSearch"));
            // 点“停用”后在确认框选取消：供应商仍为启用，再点仍问停用
            for (int i = 0; i < 2; i++)
            {
                Select(list, "dgvSupplierList", 0);
                // Reset comes before queuing the answer so that Messages holds only this pass's
                // prompt, which the assertion requires to be the single entry; the queued Cancel
                // answers the confirmation.
                Ui.Reset();
                Ui.Answers.Enqueue(DialogResult.Cancel);
                Ui.ClickSync(Ui.Find<Control>(list, "btnStart"));
                // Seeing the disable question again on the second pass shows that the cancelled
                // first pass left the supplier enabled.
                Assert.Equal(new[] { "是否确认停用？" }, Ui.Messages);
            }
            Ui.CloseAll();
        }

        [Fact]
        public void CategoryAddedUnderParent_AndToxicityGradeAdded()
        {
            Login();
            // The category form is created on the UI thread and shown through
            // SystemNoticeEvent.NoticeShowForm instead of through a main-form menu.
            var tree = Ui.Invoke(() => { var f = new FrmGoodsCategoryManage(); SystemNoticeEvent.NoticeShowForm(f); return f; });
            var nodes = Ui.Find<TreeView>(tree, "treeGoodsCategory");
            foreach (var name in new[] { "种子", "玉米种" })
            {
                // 先选根节点（顶级分类）加“种子”，再选“种子”加“玉米种”
                Ui.Invoke(() => nodes.SelectedNode = name == "种子" ? nodes.Nodes[0] : nodes.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "种子"));
                Ui.Click(Ui.Find<Control>(tree, "btnAdd"));
                // Waiting for an add dialog whose name box is still empty picks the freshly opened
                // dialog.
                var add = Forms.Wait<FrmGoodsCategoryOpreation>(f => f.Controls.Find("txtCategoryName", true)[0].Text == "");
                if (name == "种子")
                {
                    Ui.Click(Ui.Find<Control>(add, "btnOK"));
                    Ui.WaitFor(() => Ui.Toasts.Contains("商品分类名不能为空！"), "空分类名被拒");
                }
                Ui.SetText(Ui.Find<Control>(add, "txtCategoryName"), name);
                Ui.Click(Ui.Find<Control>(add, "btnOK"));
                // 种子 must appear under the root node, and for 玉米种 the match also requires it to
                // sit under 种子, so adding it at the top level would time out.
                Ui.WaitFor(() => nodes.Nodes[0].Nodes.Cast<TreeNode>().Any(n => n.Text == "种子" && (name == "种子" || n.Nodes.Cast<TreeNode>().Any(c => c.Text == name))), name + " 在分类树中");
            }

            var setting = Ui.Invoke(() => { var f = new FrmBasicParameterSetting(); f.Show(); return f; });
            // The toxicity-grade controls are on tabPage6, and the add button only becomes
            // selectable once that page is shown, which the next wait relies on.
            Ui.Invoke(() => Ui.Find<TabControl>(setting, "tabControlSet").SelectedTab = (TabPage)Ui.Find<Control>(setting, "tabPage6"));
            var btnAdd = Ui.Find<Button>(setting, "btnToxicityGradeAdd");
            Ui.WaitFor(() => btnAdd.CanSelect, "毒性等级页签显示");
            Ui.SetText(Ui.Find<Control>(setting, "txtToxicityGradeName"), ""); // 表格选中行的名称会填入输入框
            Ui.ClickSync(btnAdd);
            Ui.WaitFor(() => Ui.Toasts.Contains("毒性等级名称不能为空！"), "空毒性等级名被拒");
            Ui.SetText(Ui.Find<Control>(setting, "txtToxicityGradeName"), "未定级"); // 数据文件中已有剧毒至微毒
            Ui.ClickSync(btnAdd);
            // The new grade counts as saved only when it appears in the grid's name column after
            // the synchronous click.
            Assert.Contains("未定级", Column(setting, "dgvToxicityGrade", "ToxicityGradeName"));
            Ui.CloseAll();
        }
    }
}
