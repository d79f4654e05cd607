using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ClientHarness;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client;
using OBTEDEX.WindowsPOS.Client.Sms;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using Xunit;

namespace Client.System.Tests
{
    /// <summary>短信：购买套餐（默认未付款，测试标记付款后余额增加），发给选中的两位会员扣两条并见于群发记录与接收人，定时发送见于定时记录</summary>
    public class SmsTests : IClassFixture<ClientSession>
    {
        readonly ClientSession session;
        public SmsTests(ClientSession session) { this.session = session; }

        /// <summary>“可用短信数量：N 条”中的条数</summary>
        static int Balance(FrmSms sms) { return int.Parse(Ui.Invoke(() => Ui.Find<Label>(sms, "lb_BanlanceQty").Text).Replace("可用短信数量：", "").Replace(" 条", "")); }

        [Fact]
        public void BuyPackage_PaidByTest_ThenSendToTwoChosenMembers_LowersBalanceByTwo()
        {
            var main = session.LoginAsAdmin();
            var login = GlobalData.LoginMessage;
            foreach (var (name, tel) in new[] { ("钱农户", "13900000101"), ("孙农户", "13900000102") })
                Assert.Equal(ResultType.success, MemberBusiness.Instance.AddMember(new mb_member_infoEntity { org_id = login.OrganizationID, member_name = name, member_tel = tel, user_shop_id = login.ShopID },
                    new mb_cardEntity { org_id = login.OrganizationID, card_no = "S" + tel, user_shop_id = login.ShopID }).type);

            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "menuItemSms"));
            Ui.WaitFor(() => Ui.All<FrmSms>(main).Any(f => f.Visible), "FrmSms");
            var sms = Ui.All<FrmSms>(main).Last(f => f.Visible);
            Assert.Equal(0, Balance(sms));

            // 购买：下单后未付款，“已支付”被拒；测试经替身标记付款后到账
            Ui.Click(Ui.Find<Control>(sms, "circularButton1"));
            var buy = Ui.WaitForm<FrmSmsBuy>();
            Ui.Invoke(() => Ui.Find<DataGridView>(buy, "dgvPackage").Rows[0].Selected = true);
            Ui.ClickSync(Ui.Find<Button>(buy, "btnBuy"));
            Assert.False(string.IsNullOrEmpty(buy.OrderNo), string.Join("|", Ui.Messages));
            Ui.ClickSync(Ui.Find<Button>(buy, "btnPaid"));
            Assert.Contains("订单尚未支付成功，请扫码支付后稍候再试！", Ui.Messages);
            using (var web = new WebClient())
                web.UploadData(session.Url + "test/smspaid", Encoding.UTF8.GetBytes("{\"orderNo\":\"" + buy.OrderNo + "\"}"));
            Ui.Click(Ui.Find<Button>(buy, "btnPaid"));
            Ui.WaitFor(() => buy.IsDisposed || !buy.Visible, "购买窗体关闭");
            Ui.WaitFor(() => Balance(sms) == 500, "余额 500");

            // 指定会员：选择窗体中勾选两位
            var specified = Ui.Find<RadioButton>(sms, "rb_SpecifiedMember");
            Ui.Post(() =>
            {
                specified.Checked = true;
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(specified, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
            });
            var choose = Ui.WaitForm<FrmSmsChooseMember>();
            Ui.Invoke(() => Ui.Find<CheckBox>(choose, "chkAll").Checked = true);
            Ui.ClickSync(Ui.Find<Button>(choose, "btnOK"));
            Ui.WaitFor(() => Ui.Find<Label>(sms, "lb_MembersQty").Text == "2", "已选两人");

            Ui.Invoke(() =>
            {
                Ui.Find<RadioButton>(sms, "rb_Immediately").Checked = true;
                Ui.Find<TextBox>(sms, "txtSmsComment").Text = "春耕O'Neil农资到货欢迎选购";
            });
            Ui.Reset();
            Ui.Click(Ui.Find<Button>(sms, "btn_Submit"));
            Ui.WaitFor(() => Ui.Messages.Count > 0 || Application.OpenForms.OfType<FrmMessage>().Any(), "发送结果");
            Assert.Null(Ui.Open<FrmMessage>());
            Assert.Equal("发送成功", Ui.Messages[0]);
            Assert.Equal(498, Balance(sms));

            // 群发记录（切到该页签后按带单引号的关键字查询）
            Ui.Invoke(() => { var tabs = Ui.Find<TabControl>(sms, "tb_sms_control"); tabs.SelectedTab = tabs.TabPages["tp_BatchSmsRecord"]; Ui.Find<Control>(sms, "txt_GroupSms_KeyWords").Text = "O'Neil"; });
            Ui.ClickSync(Ui.Find<Control>(sms, "cb_GroupSms_Search"));
            var rows = Ui.Rows(Ui.Find<DataGridView>(sms, "dgv_GroupSms_Record"));
            Assert.Contains(rows, r => r.Values.Any(v => (v?.ToString() ?? "").Contains("春耕O'Neil农资到货欢迎选购")));

            // 点接收人列查看该批次接收人（FrmSmsSearchPeople）
            var groupGrid = Ui.Find<DataGridView>(sms, "dgv_GroupSms_Record");
            Ui.Post(() => typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(groupGrid, new object[] { new DataGridViewCellEventArgs(2, 0) }));
            var people = Ui.WaitForm<FrmSmsSearchPeople>();
            Ui.WaitFor(() => Ui.Rows(Ui.Find<DataGridView>(people, "dgv_ReciverInfo")).Count == 2, "两位接收人");
            Ui.Invoke(() => people.Close());

            // 定时发送给全部会员：早于当前时间被拒；明天 10:00 提交后扣条数并见于定时发送记录
            Ui.Invoke(() =>
            {
                var tabs = Ui.Find<TabControl>(sms, "tb_sms_control"); tabs.SelectedTab = tabs.TabPages["tp_NewSms"];
                Ui.Find<RadioButton>(sms, "rb_AllMember").Checked = true;
                Ui.Find<RadioButton>(sms, "rb_OnTime").Checked = true;
                Ui.Find<TextBox>(sms, "txtSmsComment").Text = "明日复合肥特价";
                Ui.Find<DateTimePicker>(sms, "dtp_YMD").Value = GlobalData.SystemDataNow.Date.AddDays(-1);
                Ui.Find<TextBox>(sms, "txt_HH").Text = "10";
                Ui.Find<TextBox>(sms, "txt_MM").Text = "00";
            });
            int all = int.Parse(Ui.Invoke(() => Ui.Find<Label>(sms, "lb_MembersQty").Text));
            Ui.Reset();
            Ui.ClickSync(Ui.Find<Button>(sms, "btn_Submit"));
            Ui.WaitFor(() => Ui.Messages.Count > 0, "早于当前时间");
            Assert.Equal("当前所选时间早于系统时间，请重新选择", Ui.Messages[0]);
            Ui.Invoke(() => Ui.Find<DateTimePicker>(sms, "dtp_YMD").Value = GlobalData.SystemDataNow.Date.AddDays(1));
            Ui.Reset();
            Ui.ClickSync(Ui.Find<Button>(sms, "btn_Submit"));
            Ui.WaitFor(() => Ui.Messages.Count > 0, "定时发送结果");
            Assert.Equal("提交成功", Ui.Messages[0]);
            Assert.Equal("", Ui.Invoke(() => Ui.Find<TextBox>(sms, "txtSmsComment").Text)); // 成功后重置
            Ui.WaitFor(() => Balance(sms) == 498 - all, "余额减少 " + all);
            Ui.Invoke(() =>
            {
                var tabs = Ui.Find<TabControl>(sms, "tb_sms_control"); tabs.SelectedTab = tabs.TabPages["tp_OnTimeSms"]; // 默认日期范围（创建时间）：近一个月至今天
            });
            Ui.ClickSync(Ui.Find<Control>(sms, "cb_Search"));
            Assert.Contains(Ui.Rows(Ui.Find<DataGridView>(sms, "dgv_OnTime_Record")), r => r.Values.Any(v => (v?.ToString() ?? "").Contains("明日复合肥特价")));
            // “短信数量”页签的购买记录：已付订单的状态（第 6 列）为“充值完成”
            var buys = Ui.Find<DataGridView>(sms, "dgv_Buy");
            Ui.Invoke(() => { var tabs = Ui.Find<TabControl>(sms, "tb_sms_control"); tabs.SelectedTab = tabs.TabPages["tp_SmsQty"]; });
            Ui.ClickSync(Ui.Find<Control>(sms, "btn_SearchaBuy"));
            Ui.WaitFor(() => Ui.Rows(buys).Count == 1, "购买记录");
            Assert.Equal("充值完成", Ui.Invoke(() => buys.Rows[0].Cells[5].Value));
            Ui.CloseAll();
        }
    }

    /// <summary>短信发给全部会员并填通知号码：余额不足的提示按会员加通知号码计人数，再提交一次人数不变（通知号码不留在会员列表里）</summary>
    public class SmsNoticeTests : IClassFixture<ClientSession>
    {
        readonly ClientSession session;
        public SmsNoticeTests(ClientSession session) { this.session = session; }

        [Fact]
        public void AllMembersWithNoticeNumber_SubmittedTwice_CountsTheNoticeNumberOnce()
        {
            var main = session.LoginAsAdmin();
            var login = GlobalData.LoginMessage;
            Assert.Equal(ResultType.success, MemberBusiness.Instance.AddMember(new mb_member_infoEntity { org_id = login.OrganizationID, member_name = "周农户", member_tel = "13900000111", user_shop_id = login.ShopID },
                new mb_cardEntity { org_id = login.OrganizationID, card_no = "S13900000111", user_shop_id = login.ShopID }).type);
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "menuItemSms"));
            Ui.WaitFor(() => Ui.All<FrmSms>(main).Any(f => f.Visible), "FrmSms");
            var sms = Ui.All<FrmSms>(main).Last(f => f.Visible);
            Ui.Invoke(() =>
            {
                Ui.Find<RadioButton>(sms, "rb_AllMember").Checked = true;
                Ui.Find<RadioButton>(sms, "rb_Immediately").Checked = true;
                Ui.Find<TextBox>(sms, "txtSmsComment").Text = "农资到货";
                Ui.Find<TextBox>(sms, "txt_NoticePhoneNumber").Text = "13900000112";
            });
            int members = int.Parse(Ui.Invoke(() => Ui.Find<Label>(sms, "lb_MembersQty").Text));
            for (int i = 0; i < 2; i++)
            {
                Ui.Click(Ui.Find<Button>(sms, "btn_Submit"));
                FrmMessage lack = null;
                Ui.WaitFor(() => (lack = Application.OpenForms.OfType<FrmMessage>().FirstOrDefault(f => f.Visible)) != null, "短信不足提示");
                Assert.StartsWith("本次发送 " + (members + 1) + " 人", Ui.Invoke(() => Ui.Find<Label>(lack, "lblMessage").Text));
                Ui.Post(() => lack.Close());
                Ui.WaitFor(() => !lack.Visible, "关闭短信不足提示");
            }
            Ui.CloseAll();
        }
    }
}
