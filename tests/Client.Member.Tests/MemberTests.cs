/*
 * Tests member screens through the main window and the Ui helper: adding members with card
 * writing, the member list, recharge, editing with card replacement and password reset, repayment,
 * disabling and deleting, and spreadsheet import. Login, AddMember and FindInList are shared
 * helpers, also used by the points exchange tests. Each test instance points the card device
 * directory at its own temporary folder, where card writes can be read back line by line. Seed
 * data is added through the business singletons, and results are checked both on screen and
 * through the business layer.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClientHarness;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client;
using OBTEDEX.WindowsPOS.Client.Member;
using OBTEDEX.WindowsPOS.Model;
using Xunit;

namespace Client.Member.Tests
{
    /// <summary>会员：办卡（写卡经读卡器替身）、会员列表、充值、编辑、补卡、改密、还款、导入</summary>
    public class MemberTests : IClassFixture<ClientSession>
    {
        /// <summary>
        /// This fixture is shared by all tests in the class.
        /// </summary>
        readonly ClientSession _s;
        /// <summary>读卡器替身的卡片目录（$OBTEDEX_DEVICE_DIR）：rfcard.txt 为放在读卡器上的空白卡</summary>
        readonly string _cardFile;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own card folder holding
        /// an empty rfcard.txt.
        /// </summary>
        public MemberTests(ClientSession s)
        {
            _s = s;
            // A GUID in the folder name keeps every test's folder separate.
            string dir = Path.Combine(Path.GetTempPath(), "member-card-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            _cardFile = Path.Combine(dir, "rfcard.txt");
            File.WriteAllText(_cardFile, "");
            // The variable is process-wide and is set before the test runs, so card writes during
            // the test go to this folder.
            Environment.SetEnvironmentVariable("OBTEDEX_DEVICE_DIR", dir);
        }

        /// <summary>登录并等主窗体的数据同步（会员级别、职员等下载到本地库）结束</summary>
        internal static FormMainTrilogy Login(ClientSession s)
        {
            // The cast assumes the new-version interface.
            var main = (FormMainTrilogy)s.LoginAsAdmin();
            // The private flag is polled for up to 60 seconds until synchronization ends.
            Ui.WaitFor(() => !Ui.Field<bool>(main, "_IsGetBaseDataing"), "数据同步", 60000);
            return main;
        }

        /// <summary>主窗体“会员新增”：填写并确认办卡</summary>
        internal static FrmMemberAdd AddMember(FormMainTrilogy main, string name, string tel, string cardNo)
        {
            // AddMember only submits the form; callers wait for the success or refusal message
            // themselves. An empty cardNo leaves the card field blank.
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemMemberAdd"));
            var add = Ui.WaitForm<FrmMemberAdd>();
            Ui.SetText(Ui.Find<Control>(add, "txtmember_name"), name);
            Ui.SetText(Ui.Find<Control>(add, "txtmember_tel"), tel);
            Ui.SetText(Ui.Find<Control>(add, "txtcard_no"), cardNo);
            Ui.Click(Ui.Find<Button>(add, "btnOK"));
            return add;
        }

        /// <summary>主窗体“会员列表”按手机号查询，返回列表窗体与表格各行</summary>
        internal static FrmMemberManage FindInList(FormMainTrilogy main, string tel, out System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>> rows)
        {
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemMemberList"));
            var list = Ui.WaitForm<FrmMemberManage>();
            Ui.SetText(Ui.Find<Control>(list, "txtKeyWords"), tel);
            // The search is clicked synchronously, so the grid rows read next already hold its
            // results.
            Ui.ClickSync(Ui.Find<Button>(list, "btnSearch"));
            rows = Ui.Rows(Ui.Find<DataGridView>(list, "gridview"));
            return list;
        }

        [Fact]
        public void AddMember_WritesCard_FoundByPhoneInList_DuplicatePhoneRefused()
        {
            var main = Login(_s);
            // This member gets a 10-digit card number, so the card is written.
            AddMember(main, "张农户", "13912345678", "1234567890");
            Ui.WaitFor(() => Ui.Messages.Contains("会员办理成功！"), "办卡");
            // 卡号写在第 4 扇区第 1 块（块 17）：10 位卡号补足 30 位再加长度 10
            Assert.Equal("12345678900000000000000000000010", File.ReadAllLines(_cardFile)[17]);

            FindInList(main, "13912345678", out var rows);
            var row = Assert.Single(rows);
            Assert.Equal("张农户", row["member_name"]);
            Assert.Equal("1234567890", row["card_no"]);
            Assert.Equal("正常", row["status"]);

            // Recorded messages are reset before each attempt, so each wait checks the response to
            // that attempt.
            Ui.Reset();
            // The phone number is the same as the first member's, so the duplicate check refuses
            // it.
            AddMember(main, "李农户", "13912345678", "");
            Ui.WaitFor(() => Ui.Messages.Contains("该手机号已被使用，请更换后重试"), "重复手机号");
            Ui.Reset();
            AddMember(main, "", "13900000000", "");
            Ui.WaitFor(() => Ui.Messages.Contains("请填写会员名称"), "空姓名");
            Ui.Reset();
            // A six-digit phone number fails the phone format check.
            AddMember(main, "王农户", "139123", "");
            Ui.WaitFor(() => Ui.Messages.Contains("请填写正确的会员手机号"), "错误手机号");
            // 同一办卡页（成功后清空留在标签页中）再办一张：会员级别要仍有选中项
            Ui.Reset();
            AddMember(main, "钱农户", "13911112222", "");
            Ui.WaitFor(() => Ui.Messages.Contains("会员办理成功！"), "再次办卡");
            Assert.Empty(Ui.Errors);
            Ui.CloseAll();
        }

        [Fact]
        public void Recharge100_BalanceShownInList_ZeroAmountRefused()
        {
            var main = Login(_s);
            // Two members share the prefix 1392222, so the search below matches both and opens the
            // pick list.
            AddMember(main, "赵二", "13922224444", "");
            Ui.WaitFor(() => Ui.Messages.Contains("会员办理成功！"), "办卡");
            Ui.Reset();
            AddMember(main, "赵农户", "13922223333", "");
            Ui.WaitFor(() => Ui.Messages.Contains("会员办理成功！"), "办卡");

            // 会员搜索：手机号片段匹配两个会员时在 FrmMemberSearchList 中选一个
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemMemberRecharge"));
            var search = Ui.WaitForm<FrmMemberSearch>();
            Ui.SetText(Ui.Find<Control>(search, "txtMemberKeyword"), "1392222");
            Ui.Click(Ui.Find<Button>(search, "btnSearchMember"));
            var pick = Ui.WaitForm<FrmMemberSearchList>();
            var pickGrid = Ui.Find<DataGridView>(pick, "dgvMemberList");
            Assert.Equal(2, Ui.Invoke(() => pickGrid.Rows.Count));
            // Cell 0 holds the member name, which picks the intended member out of the two.
            Ui.Invoke(() => pickGrid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "赵农户").Selected = true);
            Ui.Click(Ui.Find<Button>(pick, "btnOK"));
            var recharge = Ui.WaitForm<FrmMemberRecharge>();
            Assert.Equal("赵农户", Ui.Invoke(() => Ui.Find<Control>(recharge, "labmember_name").Text));

            Ui.SetText(Ui.Find<Control>(recharge, "txtAmount"), "0");
            // The click is synchronous, so the refusal is already recorded when Assert.Contains
            // runs.
            Ui.ClickSync(Ui.Find<Button>(recharge, "btnOK"));
            Assert.Contains("请填写正确的充值金额！", Ui.Messages);

            Ui.SetText(Ui.Find<Control>(recharge, "txtAmount"), "100");
            Ui.Click(Ui.Find<Button>(recharge, "btnOK"));
            Ui.WaitFor(() => Ui.Toasts.Contains("充值成功！"), "充值");
            Ui.WaitFor(() => recharge.IsDisposed || !recharge.Visible, "充值窗口关闭");
            // The confirmation naming the member and the 100 amount was shown before the recharge
            // went through.
            Assert.Contains("你正在为赵农户充值 [ 100 ] 元", Ui.Messages);

            FindInList(main, "13922223333", out var rows);
            // The list shows the balance as the text 100.
            Assert.Equal("100", Assert.Single(rows)["remaining_value"]);
            Assert.Empty(Ui.Errors);
            Ui.CloseAll();
        }
    
        [Fact]
        public void EditFromList_CardReplaced_PasswordReset_BalanceKept()
        {
            var main = Login(_s);
            AddMember(main, "孙农户", "13933334444", "1111111111");
            Ui.WaitFor(() => Ui.Messages.Contains("会员办理成功！"), "办卡");
            // A balance of 50 is seeded directly, so the test can check that editing and replacing
            // the card keep it.
            var member = MemberBusiness.Instance.MemberListGet(0, "{\"tel\":\"13933334444\"}").resultdata.Single();
            MemberBusiness.Instance.MemberRecharge(new mb_rechargeEntity { member_id = member.member_id, recharge_amount = 50, user_shop_id = 2001 },
                new System.Collections.Generic.List<mb_recharge_accountEntity> { new mb_recharge_accountEntity { account_id = 4001, pay_amount = 50 } }, null);

            var list = FindInList(main, "13933334444", out _);
            var grid = Ui.Find<DataGridView>(list, "gridview");
            Ui.Invoke(() => grid.Rows[0].Selected = true);
            // The row's Tag model is kept to build the password form later.
            var model = Ui.Invoke(() => (MemberInfoModel)grid.Rows[0].Tag);
            Ui.Click(Ui.Find<Button>(list, "btn_Edit"));
            var edit = Ui.WaitForm<FrmMemberEdit>();
            Assert.Equal("1111111111", Ui.Invoke(() => Ui.Find<Control>(edit, "txtcard_no").Text));

            // 补卡：新卡号与原卡号相同被拒；换新卡号写卡后保存
            Ui.Click(Ui.Find<Button>(edit, "btn_buKa"));
            var remedy = Ui.WaitForm<FrmMemberCardRemedy>();
            Ui.SetText(Ui.Find<Control>(remedy, "txtCardNo"), "1111111111");
            Ui.Click(Ui.Find<Button>(remedy, "btnOK"));
            // Replacing a card with its own number is refused with a toast.
            Ui.WaitFor(() => Ui.Toasts.Contains("新卡号不能与原卡号相同！"), "同卡号被拒");
            Ui.SetText(Ui.Find<Control>(remedy, "txtCardNo"), "2222222222");
            Ui.Click(Ui.Find<Button>(remedy, "btnOK"));
            Ui.WaitFor(() => Ui.Find<Control>(edit, "txtcard_no").Text == "2222222222", "补卡后卡号");
            // The new number is written in the same padded form at line index 17.
            Assert.Equal("22222222220000000000000000000010", File.ReadAllLines(_cardFile)[17]);

            Ui.SetText(Ui.Find<Control>(edit, "txtmember_name"), "孙大农");
            Ui.Click(Ui.Find<Button>(edit, "btnOK"));
            Ui.WaitFor(() => Ui.Toasts.Contains("修改会员信息成功！"), "编辑");

            // 改密（会员编辑中的“修改密码”打开的窗体）：两次不一致被拒，一致则保存 MD5
            var pwd = Ui.Invoke(() => new FrmMemberResetPwd(model));
            // ShowDialog is posted with the edit form as owner, so its modal loop does not block
            // the test thread.
            Ui.Post(() => pwd.ShowDialog(edit));
            Ui.WaitForm<FrmMemberResetPwd>();
            Ui.SetText(Ui.Find<Control>(pwd, "txtNewPwd"), "654321");
            Ui.SetText(Ui.Find<Control>(pwd, "txtConfirmPwd"), "654322");
            Ui.Click(Ui.Find<Button>(pwd, "btnOK"));
            Ui.WaitFor(() => Ui.Toasts.Contains("两次输入的密码不一致！"), "两次密码不一致被拒");
            Ui.SetText(Ui.Find<Control>(pwd, "txtConfirmPwd"), "654321");
            Ui.Click(Ui.Find<Button>(pwd, "btnOK"));
            Ui.WaitFor(() => Ui.Toasts.Contains("修改密码成功！"), "改密");

            var saved = MemberBusiness.Instance.MemberListGet(0, "{\"tel\":\"13933334444\"}").resultdata.Single();
            Assert.Equal("孙大农", saved.member_name);
            // The stored password is the 32-character MD5 of the new password.
            Assert.Equal(Md5Helper.MD5("654321", 32), saved.password);
            FindInList(main, "13933334444", out var rows);
            Assert.Equal("2222222222", rows.Single()["card_no"]);
            // The balance of 50 survives the card replacement and the edit.
            Assert.Equal("50", rows.Single()["remaining_value"]);
            Assert.Empty(Ui.Errors);
            Ui.CloseAll();
        }
    
        [Fact]
        public void ImportTwoMembersFromTemplate_WithBalanceAndPoints_BadRowsSkipped()
        {
            var main = Login(_s);
            // 按 bin/TemplateFile 中的模板（表头：姓名 手机号 身份证 地址 等级 卡号 积分 余额）填两行正确的、两行错误的
            var table = OBTEDEX.Util.Offices.ExcelHelper.ExcelImport(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TemplateFile", "ImportMemberTemplate.xlsx"), 0);
            // A valid row with a card number, 200 points and a balance of 80.
            table.Rows.Add("周农户", "13955550001", "", "金水区", "普通会员", "3333333333", "200", "80");
            table.Rows.Add("吴农户", "13955550002", "", "惠济区", "金卡会员", "", "0", "0");
            // The last two rows are expected to be skipped; this one has a five-digit phone
            // number.
            table.Rows.Add("郑农户", "12345", "", "", "普通会员", "", "0", "0");
            table.Rows.Add("冯农户", "13955550004", "", "", "银卡会员", "", "0", "0");
            string file = Path.Combine(Path.GetTempPath(), "members-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // The filled table is written to a new temporary workbook.
            OBTEDEX.Util.Offices.ExcelHelper.TableToExcel(table, file, true);

            var list = FindInList(main, "1395555", out _);
            Ui.Click(Ui.Find<Button>(list, "btnImport"));
            var import = Ui.WaitForm<FrmImportMember>();
            Ui.SetText(Ui.Find<Control>(import, "txtShowFileName"), file);
            // Cancel is queued before importing, to answer the save prompt that follows the
            // import.
            lock (Ui.Messages) Ui.Answers.Enqueue(DialogResult.Cancel);
            Ui.Click(Ui.Find<Button>(import, "BtnImport"));
            Ui.WaitFor(() => Ui.Messages.Contains("会员导入完毕！是否保存导入信息？"), "导入");
            Ui.Invoke(() => import.Close());

            FindInList(main, "1395555", out var rows);
            // OrderBy on a boolean puts false first, so the other name sorts ahead of 吴农户 whatever
            // the grid order; exactly these two must be present.
            Assert.Equal(new[] { "周农户", "吴农户" }, rows.Select(r => (string)r["member_name"]).OrderBy(n => n == "吴农户"));
            var first = rows.Single(r => (string)r["member_name"] == "周农户");
            Assert.Equal("3333333333", first["card_no"]);
            Assert.Equal("80", first["remaining_value"]);
            Assert.Equal("200", first["integral_value"]);
            Assert.Empty(Ui.Errors);
            Ui.CloseAll();
        }
    
        [Fact]
        public void FrmMemberImport_FileNotAWorkbook_UserToldImportFailed()
        {
            Login(_s);
            string file = Path.Combine(Path.GetTempPath(), "members-" + Guid.NewGuid().ToString("N") + ".xlsx");
            File.WriteAllText(file, "不是 Excel 工作簿");
            // This is a separate import form from FrmImportMember. It is built and shown directly
            // on the UI thread.
            var import = Ui.Invoke(() => { var f = new FrmMemberImport(); f.Show(); return f; });
            Ui.Invoke(() => Ui.Field<OpenFileDialog>(import, "openFileDialog1").FileName = file); // 同“选择文件”选中 file
            Ui.Click(Ui.Find<Button>(import, "BtnImport"));
            Ui.WaitFor(() => Ui.Messages.Any(m => m.StartsWith("导入失败!")), "导入失败提示");
            Ui.CloseAll();
        }
    
        [Fact]
        public void PartRepaymentFromList_OwingGoesDown_MoreThanOwingRefused()
        {
            var main = Login(_s);
            AddMember(main, "何农户", "13977778888", "");
            Ui.WaitFor(() => Ui.Messages.Contains("会员办理成功！"), "办卡");
            long memberId = MemberBusiness.Instance.MemberListGet(0, "{\"tel\":\"13977778888\"}").resultdata.Single().member_id;
            // 赊销 60 元（服务商品不占库存）
            var goods = GoodsBusiness.Instance.AddGoods(new GoodsEntity { org_id = 1001, goods_name = "植保服务", goods_code = "FW0001", goods_is_service = 1, base_unit_id = 1 },
                new System.Collections.Generic.List<GoodsMultiUnitsEntity>(), new System.Collections.Generic.List<ShopGoodsPriceEntity>(), new System.Collections.Generic.List<GoodsImageEntity>(), new GoodsQrCodeEntity(), new System.Collections.Generic.List<GoodsMedicalinfo>());
            // No payment rows are passed, and 60 goes in the argument after the two nulls, so the
            // whole 60 is left owing, as the list shows next.
            var sale = RetailBusiness.Instance.SaveRetailBillCheck(new RetailEntity { org_id = 1001, shop_id = 2001, stock_id = 3001, salesman = 5001, discount_rate = 100, member_id = memberId },
                new System.Collections.Generic.List<RetailDetailEntity> { new RetailDetailEntity { goods_id = goods.resultdata.goods.goods_id, unit_id = 1, qty = 1, sale_price = 60, cost_price = 40 } },
                new System.Collections.Generic.List<RetailAccountEntity>(), null, null, 60, null, null, null);
            Assert.Equal(ResultType.success, sale.type);

            var list = FindInList(main, "13977778888", out var rows);
            Assert.Equal("60", rows.Single()["owing_value"]);
            var grid = Ui.Find<DataGridView>(list, "gridview");
            Ui.Invoke(() => grid.Rows[0].Selected = true);
            Ui.Click(Ui.Find<Button>(list, "btnRepayment"));
            var repay = Ui.WaitForm<FrmMemberPartRepayment>();
            Ui.SetText(Ui.Find<Control>(repay, "txtRepaymentMoney"), "61");
            Ui.Click(Ui.Find<Button>(repay, "btnOK"));
            // 61 is more than the 60 owed, so it is refused.
            Ui.WaitFor(() => Ui.Toasts.Contains("还款金额不能大于欠款金额，请重新输入！"), "超过欠款被拒");
            Ui.SetText(Ui.Find<Control>(repay, "txtRepaymentMoney"), "25");
            Ui.Click(Ui.Find<Button>(repay, "btnOK"));
            Ui.WaitFor(() => Ui.Toasts.Contains("会员还款成功！"), "还款");

            // 60 − 25 leaves 35 owing, which the list refreshes to show.
            Ui.WaitFor(() => Ui.Rows(grid).Single()["owing_value"].Equals("35"), "列表中欠款");
            Assert.Empty(Ui.Errors);
            Ui.CloseAll();
        }
    
        [Fact]
        public void DisableThenRemoveFromList_AlsoInLocalCopy()
        {
            var main = Login(_s);
            AddMember(main, "林农户", "13988889999", "");
            Ui.WaitFor(() => Ui.Messages.Contains("会员办理成功！"), "办卡");
            var list = FindInList(main, "13988889999", out _);
            var grid = Ui.Find<DataGridView>(list, "gridview");
            Ui.Invoke(() => grid.Rows[0].Selected = true);
            Ui.ClickSync(Ui.Find<Button>(list, "btnEnable"));
            Ui.WaitFor(() => Ui.Messages.Contains("停用成功"), "停用");
            Ui.WaitFor(() => Ui.Rows(grid).Single()["status"].Equals("停用"), "列表显示停用");
            // After disabling, the member's status value in the business layer is 1.
            Assert.Equal(1, MemberBusiness.Instance.SearchMemberByKeywords("13988889999").resultdata.Single().MemberInfo.status);

            Ui.Invoke(() => grid.Rows[0].Selected = true);
            Ui.ClickSync(Ui.Find<Button>(list, "btnDelete"));
            Ui.WaitFor(() => Ui.Messages.Contains("删除成功！"), "删除");
            Ui.WaitFor(() => Ui.Rows(grid).Count == 0, "列表中已删除");
            // After deletion, the keyword search finds nothing.
            Assert.Empty(MemberBusiness.Instance.SearchMemberByKeywords("13988889999").resultdata);
            Assert.Empty(Ui.Errors);
            Ui.CloseAll();
        }
    }
}
