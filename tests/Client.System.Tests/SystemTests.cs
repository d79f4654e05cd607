using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClientHarness;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Client.PrintCenter;
using OBTEDEX.WindowsPOS.CommomData;
using Xunit;


namespace Client.System.Tests
{
    /// <summary>修改登录密码、锁屏、系统设置（主窗体“系统设置”菜单与锁屏计时）</summary>
    public class SystemTests : IClassFixture<ClientSession>
    {
        readonly ClientSession session;
        public SystemTests(ClientSession session) { this.session = session; }

        static FrmModifyLoginPassword OpenModifyPassword(Form main)
        {
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "toolStripMenuItemBasicParameterSetting"));
            return Ui.WaitForm<FrmModifyLoginPassword>();
        }

        static void Fill(Form f, string oldPwd, string newPwd, string confirm)
        {
            Ui.SetText(Ui.Find<Control>(f, "txtOldPwd"), oldPwd);
            Ui.SetText(Ui.Find<Control>(f, "txtNewPwd"), newPwd);
            Ui.SetText(Ui.Find<Control>(f, "txtConfirmPwd"), confirm);
            Ui.ClickSync(Ui.Find<Button>(f, "btnOK"));
        }

        [Fact]
        public void ModifyPassword_WrongOldRefused_RightOldSavedOnServer()
        {
            var main = session.LoginAsAdmin();
            var f = OpenModifyPassword(main);
            Fill(f, "654321", "abc888", "abc888");
            Assert.Contains("原密码错误，请重新输入！", Ui.Messages);
            Fill(f, "123456", "abc888", "abc999");
            Assert.Contains("两次输入的新密码不一致！", Ui.Messages);
            Fill(f, "123456", "abc888", "abc888");
            Ui.WaitFor(() => f.IsDisposed || !f.Visible, "改密窗体关闭");
            Assert.Equal("abc888", GlobalData.LoginMessage.UserPassWord);
            Ui.CloseAll();

            // 后台已改：旧密码登录被拒，新密码可登录；再改回
            Assert.Equal("用户名或密码错误", UserBusiness.Instance.Login("admin", "123456", "lynz").message);
            session.MarkPaid();
            session.SubmitLogin("lynz", "admin", "abc888");
            main = Ui.WaitForm<FormMainTrilogy>(30000);
            f = OpenModifyPassword(main);
            Fill(f, "abc888", "123456", "123456");
            Ui.WaitFor(() => f.IsDisposed || !f.Visible, "改密窗体关闭");
            Ui.CloseAll();
        }

        [Fact]
        public void TabPageRemovedForLackingPermission_ComesBackWhenPermissionsReload()
        {
            session.LoginAsAdmin();
            var all = GlobalData.LoginMessage.Permissions;
            var setting = Ui.Invoke(() => { var f = new FrmBasicParameterSetting(); f.Show(); return f; });
            var page = Ui.Find<TabPage>(setting, "tabPage1");
            try
            {
                // 权限中没有 tabPage1 的 1.1.3.1：页签移除，再次载入权限仍移除；有了该权限再载入时页签回到原处
                GlobalData.LoginMessage.Permissions = all.Where(p => p != "1.1.3.1").ToList();
                Ui.Invoke(() => PermissionCheck.Instance.SetPermission(page));
                Ui.Invoke(() => PermissionCheck.Instance.SetPermission(page));
                Assert.Null(Ui.Invoke(() => page.Parent));
                GlobalData.LoginMessage.Permissions = all;
                Ui.Invoke(() => PermissionCheck.Instance.SetPermission(page));
                Assert.Same(Ui.Find<TabControl>(setting, "tabControlSet"), Ui.Invoke(() => page.Parent));
            }
            finally { GlobalData.LoginMessage.Permissions = all; Ui.CloseAll(); }
        }

        [Fact]
        public void IdleLock_UnlocksWithOperatorPasswordOnly()
        {
            var main = session.LoginAsAdmin();
            var timer = Ui.Field<Timer>(main, "timer");
            int ticks = 0; // 锁屏时长 1 分钟：计时器每次计 1 秒，第 61 次才锁屏（此处每 0.1 秒一次）
            Ui.Invoke(() => { GlobalData.IsEnableProtect = 1; GlobalData.ProtectTimeout = 1; Ui.IdleFilter.iOperCount = 0; timer.Tick += (s, e) => ticks++; timer.Interval = 100; timer.Start(); });
            var screen = Ui.WaitForm<FrmScreen>();
            Assert.True(ticks >= 60, "锁屏前计时 " + ticks + " 次");
            Ui.SetText(Ui.Find<Control>(screen, "txtPassword"), "888888"); // 另一操作员 sy01 的密码
            Ui.ClickSync(Ui.Find<Button>(screen, "btnUnlock"));
            Assert.Contains("密码错误，请重新输入！", Ui.Messages);
            Assert.True(Ui.Invoke(() => screen.Visible));
            Ui.SetText(Ui.Find<Control>(screen, "txtPassword"), "123456");
            Ui.ClickSync(Ui.Find<Button>(screen, "btnUnlock"));
            Ui.WaitFor(() => screen.IsDisposed || !screen.Visible, "锁屏关闭");
            Assert.True(Ui.Invoke(() => timer.Enabled), "解锁后重新计时");
            Ui.Invoke(() => { timer.Stop(); timer.Interval = 1000; GlobalData.ProtectTimeout = 60; });
            Assert.False(main.IsDisposed);
            Ui.CloseAll();
        }

        [Fact]
        public void SystemSet_SavedSettingsAreReadByPrintCode()
        {
            string config = OBTEDEX.Util.Json.JsonFolder;
            var saved = new[] { "PrintSetModel", "IDCardModel", "ProtectSetModel" }.Select(n => Path.Combine(config, n + ".json"))
                .ToDictionary(p => p, p => File.Exists(p) ? File.ReadAllText(p) : null);
            try
            {
                var main = session.LoginAsAdmin();
                Ui.Click(Ui.Field<ToolStripMenuItem>(main, "ToolStripMenuItemSystemSetting"));
                var f = Ui.WaitForm<FrmSystemSet>();
                Assert.Equal("无操作时长(分钟)：", Ui.Invoke(() => Ui.Find<Label>(f, "lblProtectTimeout").Text));
                Ui.SetText(Ui.Find<Control>(f, "txtCompanyName"), "");
                Ui.ClickSync(Ui.Find<Button>(f, "btnSave"));
                Assert.Contains("请输入小票抬头！", Ui.Messages);
                Ui.Invoke(() =>
                {
                    Ui.Find<TextBox>(f, "txtCompanyName").Text = "绿野农资测试店";
                    Ui.Find<ComboBox>(f, "cmbPrintWidth").SelectedIndex = 0;
                    Ui.Find<NumericUpDown>(f, "numPrintNumbers").Value = 2;
                    Ui.Find<CheckBox>(f, "chkPropagandaText").Checked = true;
                    Ui.Find<TextBox>(f, "txtPropagandaText").Text = "科学用药";
                    Ui.Find<CheckBox>(f, "chkProtect").Checked = false;
                });
                Ui.ClickSync(Ui.Find<Button>(f, "btnSave"));
                Ui.WaitFor(() => Ui.Toasts.Contains("保存成功！"), "保存成功提示");
                Assert.False(Ui.Invoke(() => Ui.Field<Timer>(main, "timer").Enabled), "关闭锁屏后停止计时");

                PrintHelper.Instance.PrintSet = null; // 打印代码重新从本地设置读取
                var print = PrintHelper.Instance.PrintSet;
                Assert.Equal("绿野农资测试店", print.CompanyName);
                Assert.Equal(58, print.PrintPageZize);
                Assert.Equal(2, print.PrintSizePerOneTimes);
                Assert.True(print.IsPrintPropagandaText);
                Assert.Equal("科学用药", print.PropagandaText);
                Assert.Equal(2, OBTEDEX.Util.Json.GetJsonObject<OBTEDEX.WindowsPOS.Model.PrintModel.ProtectSetModel>().IsEnableProtect);
                Ui.CloseAll();
            }
            finally
            {
                foreach (var p in saved) { if (p.Value == null) File.Delete(p.Key); else File.WriteAllText(p.Key, p.Value); }
                PrintHelper.Instance.PrintSet = null;
            }
        }
    }
}
