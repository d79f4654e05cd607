using System.Linq;
using System.Windows.Forms;
using ClientHarness;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client;
using BaseData = OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.CommomData;
using Xunit;

namespace Client.System.Tests
{
    /// <summary>门店信息设置（门店、经营、操作员页签）、统一社会信用代码、关于系统</summary>
    public class OrganTests : IClassFixture<ClientSession>
    {
        readonly ClientSession session;
        public OrganTests(ClientSession session) { this.session = session; }

        /// <summary>
        /// Opens the form from a menu item and returns the last visible instance embedded in the
        /// main window.
        /// </summary>
        static T Embedded<T>(Form main, string menu) where T : Form
        {
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, menu));
            Ui.WaitFor(() => Ui.All<T>(main).Any(f => f.Visible), typeof(T).Name);
            return Ui.All<T>(main).Last(f => f.Visible);
        }

        /// <summary>切到按钮所在的页签（隐藏页签上的按钮点不动）并点击，等保存结果</summary>
        static void Save(Form f, string button, string text = "保存成功！")
        {
            var b = Ui.Find<Button>(f, button);
            Ui.Invoke(() => { if (b.Parent is TabPage page) ((TabControl)page.Parent).SelectedTab = page; });
            // Clears earlier toasts and messages, so the wait and the assertions after Save see
            // only this save's outcome.
            Ui.Reset();
            Ui.ClickSync(Ui.Find<Button>(f, button));
            // Success shows as a toast and a refusal as a message; either one ends the wait.
            Ui.WaitFor(() => Ui.Toasts.Contains(text) || Ui.Messages.Count > 0, button);
        }

        [Fact]
        public void OrganStoreSet_SocialCreditCode_About()
        {
            var main = session.LoginAsAdmin();
            var f = Embedded<FrmOrganStoreSet>(main, "ToolStripMenuItemOrgStoreSetting");
            Ui.WaitFor(() => Ui.Find<TextBox>(f, "txtShopName").Text != "", "门店资料");

            // 门店名称与地区（选到区县，存省市区三级）保存到后台，主窗体显示新名称（myEvent）
            Ui.SetText(Ui.Find<Control>(f, "txtShopName"), "绿野农资二店");
            // Only the district is set. The saved province and city follow from it: 410105 →
            // 410100 → 410000.
            Ui.Invoke(() => Ui.Find<BaseData.AreaSearchBase>(f, "areaStore").SelectedAreaID = 410105);
            Save(f, "btnStoreEdit");
            Assert.Empty(Ui.Messages);
            var shop = OrganizationBusiness.Instance.OrgShopGet().resultdata;
            Assert.Equal(("绿野农资二店", 410000L, 410100L, 410105L), (shop.shop_name, shop.province, shop.city, shop.district));
            // The main window's store name follows the save.
            Assert.Equal("绿野农资二店", Ui.Invoke(() => main.StoreName));

            // 经营：错误的联系电话被拒，正确的保存
            Ui.SetText(Ui.Find<Control>(f, "txtTelphone"), "12345");
            Save(f, "btnOperationEdit");
            // A five-digit phone number is refused.
            Assert.Equal(new[] { "请输入正确的联系电话！" }, Ui.Messages);
            Ui.SetText(Ui.Find<Control>(f, "txtTelphone"), "13912345678");
            Save(f, "btnOperationEdit");
            Assert.Equal("13912345678", OrganizationBusiness.Instance.OrgShopGet().resultdata.shop_telphone);

            // 操作员姓名：主窗体随之显示
            Ui.SetText(Ui.Find<Control>(f, "txtUserName"), "王店长");
            Save(f, "btnStaffEdit");
            Assert.Equal("操作员：王店长", Ui.Invoke(() => Ui.Field<Label>(main, "lblUserName").Text));

            // 统一社会信用代码：格式不符被拒，18 位代码保存后读回
            var code = Embedded<FrmSocialCreditCode>(main, "ToolStripMenuSocialu");
            // 14 characters, fewer than the 18 required.
            Ui.SetText(Ui.Find<Control>(code, "txtCreditCode"), "91440300MA5F12");
            Save(code, "btnSave");
            Assert.Equal(new[] { "统一社会信用代码为18位数字或大写字母，请检查！" }, Ui.Messages);
            // Lower-case letters are accepted and read back in upper case, as 91440300MA5F1234X7.
            Ui.SetText(Ui.Find<Control>(code, "txtCreditCode"), "91440300ma5f1234x7");
            Ui.SetText(Ui.Find<Control>(code, "txtLegalPerson"), "王法人");
            Ui.SetText(Ui.Find<Control>(code, "txtLinkMan"), "王店长");
            Ui.SetText(Ui.Find<Control>(code, "txtLinkTel"), "13912345678");
            Ui.SetText(Ui.Find<Control>(code, "txtAddress"), "郑州市金水区农业路 18 号");
            Save(code, "btnSave");
            Assert.Empty(Ui.Messages);
            Assert.Equal("91440300MA5F1234X7", OrganizationBusiness.Instance.GetOrgDescData().resultdata.org_credit_code);

            // 关于系统
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "menuItemAbout"));
            var about = Ui.WaitForm<FrmAbout>();
            var ver = typeof(FrmAbout).Assembly.GetName().Version;
            // The label shows the assembly version as Major.Minor.Build, without the revision.
            Assert.Equal(string.Format("版本号：V{0}.{1}.{2}", ver.Major, ver.Minor, ver.Build), Ui.Invoke(() => Ui.Find<Label>(about, "lblVersion").Text));
            // The shop name saved earlier in this test.
            Assert.Equal("门店：绿野农资二店", Ui.Invoke(() => Ui.Find<Label>(about, "lblShop").Text));
            Ui.CloseAll();
        }
    }
}
