/*
 * Drives the running client through ClientSession and the Ui helpers the way a user would. Brand,
 * unit, tax-rate and supplier forms are opened from the main menu or through NoticeShowForm, then
 * filled and saved. Results are read back from the list grids or from the toasts that Ui records.
 * Login strips stale main-form handlers at the start of each test. Column and Select read and
 * select grid rows on the UI thread. Forms.Wait picks out one form when several of the same type
 * may be open.
 */
using System.Linq;
using System.Windows.Forms;
using ClientHarness;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Client;
using OBTEDEX.WindowsPOS.Client.Goods;
using OBTEDEX.WindowsPOS.Client.Supplier;
using Xunit;

namespace Client.Goods.Tests
{
    /// <summary>基础数据：品牌（新增、空名被拒、编辑、删除）、单位、税率；供应商（带联系人新增、按名称查询）</summary>
    public partial class GoodsJobsTests
    {
        /// <summary>
        /// One session shared by every test of this partial class through its class fixture.
        /// </summary>
        readonly ClientSession session;
        public GoodsJobsTests(ClientSession session) { this.session = session; }

        /// <summary>
        /// 登录；前面测试的主窗体已关闭释放，但仍挂在静态的 SystemNoticeEvent.NoticeShowFormEvent 上（程序中一个进程只有一个主窗体），
        /// 去掉这些处理，免得 NoticeShowForm 打开的窗体被旧主窗体接去
        /// </summary>
        MainForm Login()
        {
            var main = session.LoginAsAdmin();
            var field = typeof(SystemNoticeEvent).GetField("NoticeShowFormEvent", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            // Rebuilt on the UI thread from the current invocation list, minus handlers whose
            // target is a disposed form. It is written back by reflection because the backing
            // field is private and static.
            Ui.Invoke(() => field.SetValue(null, System.Delegate.Combine(((System.Delegate)field.GetValue(null)).GetInvocationList().Where(h => !(h.Target is Form f && f.IsDisposed)).ToArray())));
            return main;
        }

        static string[] Column(Form frm, string grid, string column)
        {
            // Each row is indexed by column name; appending an empty string turns a null cell into
            // an empty string.
            return Ui.Rows(Ui.Find<DataGridView>(frm, grid)).Select(r => r[column] + "").ToArray();
        }

        static void Select(Form frm, string grid, int row)
        {
            // Selection is cleared first, so exactly one row is selected for the Edit or Delete
            // that follows.
            Ui.Invoke(() => { var g = Ui.Find<DataGridView>(frm, grid); g.ClearSelection(); g.Rows[row].Selected = true; });
        }

        [Fact]
        public void Brand_AddRefuseEmptyEditDelete_InBrandList()
        {
            var main = Login();
            // The brand list is opened from the main menu.
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemBrandList"));
            var list = Ui.WaitForm<FrmBrandManage>();

            Ui.Click(Ui.Find<Control>(list, "btnAdd"));
            var add = Ui.WaitForm<FrmBrandOpreation>();
            // OK with no name must be refused with a toast, leaving the form open for the next
            // try.
            Ui.Click(Ui.Find<Control>(add, "btnOK"));
            Ui.WaitFor(() => Ui.Toasts.Contains("商品品牌名不能为空！"), "空品牌名被拒");
            Ui.SetText(Ui.Find<Control>(add, "txtBrandName"), "绿野");
            Ui.Click(Ui.Find<Control>(add, "btnOK"));
            Ui.WaitFor(() => Column(list, "dgvBrandList", "BrandName").Contains("绿野"), "新增的品牌在列表中");

            // The row index is kept for the edit and delete that follow.
            int row = System.Array.IndexOf(Column(list, "dgvBrandList", "BrandName"), "绿野");
            Select(list, "dgvBrandList", row);
            Ui.Click(Ui.Find<Control>(list, "btnEdit"));
            // The add form may still be open, so the edit form is the FrmBrandOpreation that is
            // not it.
            var edit = Forms.Wait<FrmBrandOpreation>(f => f != add);
            Assert.Equal("绿野", Ui.Invoke(() => Ui.Find<Control>(edit, "txtBrandName").Text));
            Ui.SetText(Ui.Find<Control>(edit, "txtBrandName"), "绿野牌");
            Ui.Click(Ui.Find<Control>(edit, "btnOK"));
            // Passes only when that same row shows the new name and no row shows the old one.
            Ui.WaitFor(() => Column(list, "dgvBrandList", "BrandName")[row] == "绿野牌" && !Column(list, "dgvBrandList", "BrandName").Contains("绿野"), "编辑后的品牌名");

            Select(list, "dgvBrandList", row);
            Ui.Click(Ui.Find<Control>(list, "btnDelete"));
            Ui.WaitFor(() => !Column(list, "dgvBrandList", "BrandName").Contains("绿野牌"), "删除后不在列表中");
            Ui.CloseAll();
        }

        [Fact]
        public void UnitAndTaxRate_AddedThroughTheirLists()
        {
            Login();
            // Created on the UI thread and opened through NoticeShowForm instead of a menu item.
            var units = Ui.Invoke(() => { var f = new FrmUnitManage(); SystemNoticeEvent.NoticeShowForm(f); return f; });
            Ui.Click(Ui.Find<Control>(units, "btnAdd"));
            var unit = Ui.WaitForm<FrmUnitOpreation>();
            Ui.SetText(Ui.Find<Control>(unit, "txtUnitName"), "箱");
            Ui.Click(Ui.Find<Control>(unit, "btnOK"));
            Ui.WaitFor(() => Column(units, "dgvUnitList", "UnitName").Contains("箱"), "新增的单位在列表中");

            var rates = Ui.Invoke(() => { var f = new FrmRateManage(); SystemNoticeEvent.NoticeShowForm(f); return f; });
            // The rate form edits inside the list form itself, so its fields and Save button are
            // found on it and no dialog is waited for.
            Ui.ClickSync(Ui.Find<Control>(rates, "btnAdd"));
            Ui.SetText(Ui.Find<Control>(rates, "txtRateName"), "消费税"); // 数据文件中已有农业、增值税
            // A negative rate must be refused before 9 is accepted.
            Ui.SetText(Ui.Find<Control>(rates, "txtRateSize"), "-1");
            Ui.ClickSync(Ui.Find<Control>(rates, "btnSave"));
            Ui.WaitFor(() => Ui.Toasts.Contains("税率请输入不小于0的数字！"), "负税率被拒");
            Ui.SetText(Ui.Find<Control>(rates, "txtRateSize"), "9");
            Ui.ClickSync(Ui.Find<Control>(rates, "btnSave"));
            Ui.WaitFor(() => Column(rates, "dgvRateList", "RateName").Contains("消费税"), "新增的税率在列表中");
            Ui.CloseAll();
        }

        [Fact]
        public void Supplier_AddWithLinkman_ShownAndFoundByName()
        {
            var main = Login();
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemSupplierManage"));
            var list = Ui.WaitForm<FrmSupplierManage>();
            foreach (var name in new[] { "丰田农资", "绿源种业", "金穗化肥" })
            {
                Ui.Click(Ui.Find<Control>(list, "btnAdd"));
                // A fresh add form has the new-supplier title and an empty name box, which passes
                // over an earlier add form that may still be showing.
                var add = Forms.Wait<FrmSupplierOpreation>(f => f.Text == "供应商-新增" && f.Controls.Find("txtSupplierName", true)[0].Text == "");
                // The empty-name refusal is checked only on the first pass.
                if (name == "丰田农资")
                {
                    Ui.Click(Ui.Find<Control>(add, "btnOK"));
                    Ui.WaitFor(() => Ui.Toasts.Contains("供应商名称不能为空！"), "空供应商名被拒");
                }
                Ui.SetText(Ui.Find<Control>(add, "txtSupplierName"), name);
                // Linkman is 联系人 plus the first two characters of the name, e.g. 联系人丰田 for 丰田农资.
                Ui.SetText(Ui.Find<Control>(add, "txtLinkMan"), "联系人" + name.Substring(0, 2));
                Ui.Click(Ui.Find<Control>(add, "btnOK"));
                Ui.WaitFor(() => Column(list, "dgvSupplierList", "SupplierName").Contains(name), name + " 在供应商列表中");
            }
            Assert.Contains("联系人丰田", Column(list, "dgvSupplierList", "BaseSupplierLinkman"));

            Ui.SetText(Ui.Find<Control>(list, "txtKeyWords"), "绿源");
            // Of the three suppliers added, searching 绿源 must leave only 绿源种业.
            Ui.ClickSync(Ui.Find<Control>(list, "btnSearch"));
            Assert.Equal(new[] { "绿源种业" }, Column(list, "dgvSupplierList", "SupplierName"));
            Ui.CloseAll();
        }
    }

    static class Forms
    {
        /// <summary>等到一个满足条件的、显示着的某类窗体</summary>
        public static T Wait<T>(System.Func<T, bool> match) where T : Form
        {
            T found = null;
            // found is set inside the condition, so the form that satisfied the wait is the one
            // returned. LastOrDefault takes the most recently opened match.
            Ui.WaitFor(() => (found = Application.OpenForms.OfType<T>().LastOrDefault(f => !f.IsDisposed && f.Visible && match(f))) != null, typeof(T).Name);
            return found;
        }
    }
}
