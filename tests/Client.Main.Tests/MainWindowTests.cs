/*
 * Tests the POS client's login refusals and main window through the shared ClientSession fixture
 * and the Ui helper. The areas covered are toolbar navigation, the home page tile, data
 * synchronization, tax rate lookup, today's trade summary and the idle lock screen. Each test logs
 * in, finds controls by field or control name, often by reflection, and drives them on the UI
 * thread. It then waits on recorded messages, toasts or UI state with Ui.WaitFor, and ends with
 * Ui.CloseAll so the next test starts with no forms open. ClickThroughToolbar, Open and
 * SelectedTab together click every toolbar entry and popup item in turn, record which form each
 * one opens, and close that form before the next click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClientHarness;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using Xunit;

namespace Client.Main.Tests
{
    /// <summary>门店未付费（替身默认）与登录校验：各自一份替身</summary>
    public class LoginTests : IClassFixture<ClientSession>
    {
        /// <summary>
        /// xUnit creates one ClientSession for this class and hands the same instance to every test
        /// in it, so login state and the paid flag carry over between these tests.
        /// </summary>
        readonly ClientSession session;
        public LoginTests(ClientSession session) { this.session = session; }

        [Fact]
        public void UnpaidStore_ShowsRenewPrompt_AndStaysAtLogin()
        {
            // The Cancel answer is queued before login because the renewal confirmation appears
            // during SubmitLogin and takes the next queued answer.
            Ui.Answers.Enqueue(DialogResult.Cancel); // 不打开续费网页
            var login = session.SubmitLogin("lynz", "admin", "123456");
            // The test waits for three things together: the expiry message was shown, exactly one
            // login form is open, and no modal form is left, meaning the prompt has closed again.
            Ui.WaitFor(() => Ui.Messages.Contains("您注册的门店已过期，点击确定续费。") && Application.OpenForms.OfType<FrmLogin>().Count() == 1 && !Application.OpenForms.OfType<Form>().Any(f => f.Modal), "续费提示");
            Assert.True(Ui.Invoke(() => login.Visible));
            // The login must not have reached the main window.
            Assert.Null(Ui.Open<FormMainTrilogy>());
            Ui.CloseAll();
        }

        [Fact]
        public void EmptyOrganisationOrWrongPassword_Refused()
        {
            // Marking the store paid stops the renewal prompt from cutting in ahead of the input
            // checks tested here.
            session.MarkPaid();
            // An empty organisation is refused before the user name and password are checked.
            session.SubmitLogin("", "admin", "123456");
            Ui.WaitFor(() => Ui.Messages.Contains("请输入组织！"), "请输入组织");
            // The organisation is now filled in and the password differs from the correct 123456,
            // so only the credential check can refuse it.
            session.SubmitLogin("lynz", "admin", "654321");
            Ui.WaitFor(() => Ui.Messages.Contains("用户名或密码错误"), "密码错误");
            Assert.Null(Ui.Open<FormMainTrilogy>());
            Ui.CloseAll();
        }
    }

    public class MainWindowTests : IClassFixture<ClientSession>
    {
        readonly ClientSession session;
        public MainWindowTests(ClientSession session) { this.session = session; }

        [Fact]
        public void PaidStore_LogsIn_ToolbarPopupsOpenTheirScreensAsTabsOrDialogs()
        {
            // On the default new-version interface LoginAsAdmin returns the tabbed main window.
            var main = session.LoginAsAdmin();
            Assert.IsType<FormMainTrilogy>(main);
            // The two names given are skipped, matched against toolbar ItemTag values and popup
            // item texts.
            var opened = ClickThroughToolbar(main, "服务推荐", "到期缴费");
            // The order follows the toolbar, then each popup's items. Entries marked 对话框 opened as
            // a dialog; the rest opened as a tab and are named by the form in the selected tab.
            Assert.Equal(new[] { "开单销售=FrmRetail", "销售退货=FrmRetailBack", "采购入库=FrmReceiptInManage", "采购退货=FrmReceiptBackManege", "供应商新增=FrmSupplierOpreation",
                "供应商列表=FrmSupplierManage", "商品新增=FrmGoodsOpreation", "商品列表=FrmGoodsManage", "品牌新增=FrmBrandOpreation", "品牌列表=FrmBrandManage", "会员新增=FrmMemberAdd",
                "会员充值=FrmMemberSearch(对话框)", "会员列表=FrmMemberManage", "销售台账=FrmConsumeRecord", "采购台账=FrmPurchaseRecord", "库存台账=FrmGoodsStockReport",
                "收银对账统计=FrmReconciliationReport", "商品销售统计=FrmGoodsSaleRecod", "客户销售统计=FrmCustomerSaleRecod", "商品采购统计=FrmGoodsReceiptRecod",
                "供应商采购统计=FrmSupplierReceiptRecod", "商品库存统计=FrmGoodsStockRecod", "回收率统计=FrmRecycleReport", "密码修改=FrmModifyLoginPassword(对话框)", "基础设置=FrmSystemSet",
                "门店信息设置=FrmOrganStoreSet", "统一社会信用代码=FrmSocialCreditCode", "政策公告=PoliciesListManage", "提交意见=AddFeedBack", "包装入库=FrmRecycleInMain",
                "包装出库=FrmRecycleOutMain", "回收包装=FrmRecycleManage", "回收单位=FrmRecyclingCompanyManage", "入库台账=FrmRecycleInRecod", "出库台账=FrmRecycleOutRecod",
                "短信发送=FrmSms", "积分兑换=FrmIntegralExchange" }, opened);
            // The inner exception is taken when present, so a failure thrown through reflection
            // shows its real cause.
            Assert.Empty(Ui.Errors.Select(e => (e.InnerException ?? e).ToString()));
            Ui.CloseAll();
        }

        [Fact]
        public void OldVersion_FormMainEmbedsFrmRetail_ToolbarOpensScreens()
        {
            // This login form is built only to click its version menu, which switches the client
            // to the old interface. It is disposed before the real login.
            var login = Ui.Invoke(() => new FrmLogin());
            Ui.ClickSync(Ui.Field<ToolStripMenuItem>(login, "toolStripMenuItem")); // 登录界面的版本菜单：切换到旧版界面
            Ui.Invoke(() => login.Dispose());
            // The finally block puts the old-version flag back, because it is static and would
            // otherwise change the main window for every later test.
            try
            {
                var main = session.LoginAsAdmin();
                // With the flag set, the same login yields the old FormMain instead of the tabbed
                // window.
                Assert.IsType<FormMain>(main);
                // The old main window embeds exactly one retail form.
                Assert.Single(Ui.All<OBTEDEX.WindowsPOS.Client.Sale.FrmRetail>(main));
                var opened = ClickThroughToolbar(main, "NewRecomd", "MoreService", "StoreRank", "短 信 ", "更多营销功能");
                // In the old interface every screen opens as a dialog. 商品 and 供应商 each appear
                // twice because two popups contain them.
                Assert.Equal(new[] { "ActivateMemberCard=FrmMemberAdd(对话框)", "MemberRecharge=FrmMemberSearch(对话框)", "MemberManage=FrmMemberManage(对话框)",
                    "销售台账=FrmConsumeRecord(对话框)", "采购台账=FrmPurchaseRecord(对话框)", "其它出入库台账=FrmStockRecord(对话框)", "ReturnGoods=FrmRetailBack(对话框)",
                    "采购入库=FrmReceiptInManage(对话框)", "采购退货=FrmReceiptBackManege(对话框)", "采购对账=FrmReceiptReconcileManage(对话框)", "积分兑换=FrmIntegralExchange(对话框)",
                    "收银对账单=FrmReconciliationReport(对话框)", "销售统计=FrmGoodsSaleRecodOld(对话框)", "采购统计=FrmGoodsReceiptRecodOld(对话框)", "商品库存状况表=FrmGoodsStockRecod(对话框)",
                    "商品品牌=FrmBrandManage(对话框)", "商品分类=FrmGoodsCategoryManage(对话框)", "商品单位=FrmUnitManage(对话框)", "商品税率=FrmRateManage(对话框)", "商品=FrmGoodsManage(对话框)",
                    "供应商分类=FrmSupplierCategoryManage(对话框)", "供应商=FrmSupplierManage(对话框)", "商品=FrmGoodsManage(对话框)", "供应商=FrmSupplierManage(对话框)",
                    "基础参数设置=FrmBasicParameterSetting(对话框)", "系统设置=FrmSystemSet(对话框)", "修改门店信息=FrmOrganStoreSet(对话框)", "包装管理=FrmRecycleManage(对话框)",
                    "回收单位管理=FrmRecyclingCompanyManage(对话框)", "包装入库=FrmRecycleInMain(对话框)", "包装出库=FrmRecycleOutMain(对话框)", "Recycle=FrmGoodsRecycleRecod(对话框)" }, opened);
                Assert.Empty(Ui.Errors.Select(e => (e.InnerException ?? e).ToString()));
            }
            finally { OBTEDEX.WindowsPOS.Client.Common.CommomData.IsOldVersion = false; Ui.CloseAll(); }
        }

        [Fact]
        public void HomePageTile_OpensRetailTabThroughNoticeShowForm_OnceOnly()
        {
            var main = session.LoginAsAdmin();
            Ui.Invoke(() => main.Size = new System.Drawing.Size(1366, 768)); // 用户的屏幕：开单销售比显示区高
            // The home page is itself a form embedded in the main window.
            var home = Ui.All<FormHomePage>(main).Single();
            // The first route into retail is the label; the second, after going back home, is the
            // picture. Both must land on the same tab.
            Ui.ClickSync(Ui.Find<Control>(home, "labSale"));
            Ui.WaitFor(() => SelectedTab(main) == "FrmRetail", "开单销售标签页");
            Ui.ClickSync(Ui.Field<CircularButton>(main, "btnHomePage"));
            Ui.WaitFor(() => SelectedTab(main) == "FormHomePage", "首页");
            Ui.ClickSync(Ui.Find<Control>(home, "picSale"));
            Ui.WaitFor(() => SelectedTab(main) == "FrmRetail", "再次打开开单销售");
            // Exactly one visible close button is flagged FrmRetail, so reopening reused the tab
            // instead of adding a second one.
            var tab = Assert.Single(Ui.All<CircularCloseButton>(main), b => b.ButtonFlag == "FrmRetail" && b.Visible);
            Assert.NotEqual(tab.SelectedBackColor.ToArgb(), tab.ForeColor.ToArgb()); // 标签页文字看得见
            // Both the selected and the base background must differ from the text colour.
            Assert.NotEqual(tab.BaseColor.ToArgb(), tab.ForeColor.ToArgb());
            // 再次打开的页面（比显示区大）同首次一样有滚动条，显示区不盖住它
            var show = Ui.Field<System.Windows.Forms.Panel>(main, "panelFormShow");
            var bar = Ui.Field<VScrollBar>(main, "vScrollBarPanelShow");
            // Both conditions are read in one UI-thread call: the scrollbar shows, and the display
            // panel ends at or left of it.
            Assert.True(Ui.Invoke(() => bar.Visible && show.Right <= bar.Left));
            Ui.CloseAll();
        }

        [Fact]
        public void Synchronization_DownloadsBrandSavedOnServerIntoLocalCopy()
        {
            var main = session.LoginAsAdmin();
            // The brand is saved through the web business layer only, so at first it exists on the
            // server but not in the local copy checked next.
            var saved = WebBussiness.Instance.BrandBusiness.SaveBrand(new base_brandEntity { brand_name = "同步品牌", org_id = GlobalData.LoginMessage.OrganizationID, status = 1, is_deleted = 0 });
            Assert.Equal(ResultType.success, saved.type);
            // The check reads the local store, which should change only after synchronization.
            Func<bool> local = () => LocalBussiness.Instance.BaseDataBusiness.GetBaseBrandList(null).resultdata.Any(b => b.brand_name == "同步品牌");
            Assert.False(local());
            // 供应商采购统计（商品页已移除）、商品新增、会员编辑（会员列表中选中后编辑）打开、关闭、再打开（旧窗体被释放）后同步仍重设权限而不出错
            var login = GlobalData.LoginMessage; // 会员不属本门店：不计入今日新增会员数
            // This member has no user_shop_id, unlike the one in
            // TodayTradeSummary_CountsMemberAddedToday.
            MemberBusiness.Instance.AddMember(new mb_member_infoEntity { org_id = login.OrganizationID, member_name = "钱农户", member_tel = "13900000008" }, new mb_cardEntity { org_id = login.OrganizationID, card_no = "C20180008" });
            // The helper clicks a menu item field of the main window by its field name.
            Action<string> menu = name => Ui.ClickSync(Ui.Field<ToolStripItem>(main, name));
            // Editing a member means opening the member list, waiting until the grid has rows,
            // selecting the first row and clicking its edit button, which opens FrmMemberEdit as a
            // tab.
            Action editMember = () =>
            {
                menu("MenuItemMemberList");
                var list = Ui.All<OBTEDEX.WindowsPOS.Client.Member.FrmMemberManage>(main).Single();
                Ui.WaitFor(() => Ui.Find<DataGridView>(list, "gridview").Rows.Count > 0, "会员列表");
                Ui.Invoke(() => Ui.Find<DataGridView>(list, "gridview").Rows[0].Selected = true);
                Ui.ClickSync(Ui.Find<Button>(list, "btn_Edit"));
            };
            // Each screen is opened twice. After the first opening its tab is closed, so the
            // second opening builds a new form while the first has been released.
            foreach (var screen in new[] { Tuple.Create<Action, string>(() => menu("MenuItemSupplierReceipt"), "FrmSupplierReceiptRecod"),
                Tuple.Create<Action, string>(() => menu("MenuItemGoodsAdd"), "FrmGoodsOpreationAdd"), Tuple.Create(editMember, "FrmMemberEdit") })
                for (int i = 0; i < 2; i++)
                {
                    screen.Item1();
                    // Single makes sure that exactly one tab button carries the screen's flag
                    // after each opening.
                    var tab = Ui.Invoke(() => Ui.Field<Control>(main, "panelItemButtons").Controls.OfType<CircularCloseButton>().Single(b => b.ButtonFlag == screen.Item2));
                    // The private close handler is invoked directly with the tab button as sender,
                    // just as clicking the tab's close button would do.
                    if (i == 0) Ui.Invoke(() => typeof(FormMainTrilogy).GetMethod("CloseButton_ClickCloseEvent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { tab, EventArgs.Empty }));
                }
            // The status bar is cleared first so that the wait below only matches text written by
            // this synchronization.
            Ui.Invoke(() => main.BottomStatusBarText = "");
            Ui.ClickSync(Ui.Field<Label>(main, "Synchronization"));
            // Synchronization counts as finished when the status bar shows today's summary and the
            // brand saved earlier has reached the local copy.
            Ui.WaitFor(() => main.BottomStatusBarText.StartsWith("今日") && local(), "数据同步");
            Ui.CloseAll();
        }

        [Fact]
        public void DefaultRate_IsFirstOfRateTable_AfterRateLookedUpByIdOrName()
        {
            session.LoginAsAdmin();
            // The rows are read in table order, which is the order the indexes below refer to.
            var rates = LocalBussiness.Instance.BaseDataBusiness.GetBaseRateList(null).resultdata.ToList();
            Assert.Equal(3, rates.Count); // 农业 0、增值税 9、增值税 13
            var cache = OBTEDEX.WindowsPOS.Client.BaseData.BaseDataHeper.Instance;
            // 税率缓存为空时先按编号、按名称查后面的税率，默认税率仍为税率表的第一条
            cache.ReloadRate();
            // rates[2] is the 13 rate; after looking it up first, the default must still be row 0,
            // not the row just fetched.
            Assert.Equal(13m, cache.GetReceiptRate(rates[2].rate_id));
            Assert.Equal(rates[0].rate_id, cache.GetDefultRateID());
            cache.ReloadRate();
            // The name lookup returns rates[1], the first of the two rows with that name.
            Assert.Equal(rates[1].rate_id, cache.GetReceiptRateID("增值税"));
            Assert.Equal(rates[0].rate_id, cache.GetDefultRateID());
            Ui.CloseAll();
        }

        [Fact]
        public void TodayTradeSummary_CountsMemberAddedToday()
        {
            var main = session.LoginAsAdmin();
            var login = GlobalData.LoginMessage;
            // Giving the member this shop's id is what makes it count as a new member today.
            var added = MemberBusiness.Instance.AddMember(new mb_member_infoEntity { org_id = login.OrganizationID, member_name = "赵农户", member_tel = "13900000009", user_shop_id = login.ShopID },
                new mb_cardEntity { org_id = login.OrganizationID, card_no = "C20180001", user_shop_id = login.ShopID, remaining_value = 0 });
            Assert.Equal(ResultType.success, added.type);
            // 充值 200 后撤销、再充值 300；一张 55 元的零售单撤销：撤销的都不计入
            Func<decimal, long> recharge = amount => MemberBusiness.Instance.MemberRecharge(new mb_rechargeEntity { member_id = added.resultdata.mb_member_info.member_id, recharge_org_id = login.OrganizationID, user_shop_id = login.ShopID, recharge_amount = amount },
                new List<mb_recharge_accountEntity> { new mb_recharge_accountEntity { account_id = login.cash_id, pay_method = 0, pay_amount = amount } }, null).resultdata.rechargeEntity.recharge_id;
            // 200 is recharged and reversed, then 300 is recharged, so cash recharge should come
            // to 300.
            Assert.Equal(ResultType.success, MemberBusiness.Instance.MemberRechargeRed(recharge(200m)).type);
            recharge(300m);
            // A service item lets the sale be saved without any stock.
            var goods = GoodsBusiness.Instance.AddGoods(new GoodsEntity { org_id = login.OrganizationID, goods_name = "植保服务", goods_code = "FW0001", goods_is_service = 1, base_unit_id = 1 },
                new List<GoodsMultiUnitsEntity>(), new List<ShopGoodsPriceEntity>(), new List<GoodsImageEntity>(), new GoodsQrCodeEntity(), new List<GoodsMedicalinfo>());
            // A single 55 cash sale, reversed at once by RedBill, so the sales total should be 0.
            var sale = RetailBusiness.Instance.SaveRetailBillCheck(new RetailEntity { org_id = login.OrganizationID, shop_id = login.ShopID, stock_id = login.StockID, salesman = login.UserID, discount_rate = 100 },
                new List<RetailDetailEntity> { new RetailDetailEntity { goods_id = goods.resultdata.goods.goods_id, unit_id = 1, qty = 1, sale_price = 55, cost_price = 40 } },
                new List<RetailAccountEntity> { new RetailAccountEntity { account_id = login.cash_id, pay_method = 0, pay_amount = 55 } }, null, null, 0, null, null, null);
            Assert.Equal(ResultType.success, WebBussiness.Instance.BillBusiness.RedBill(sale.resultdata.retail.retail_id, 666).type);
            Ui.ClickSync(Ui.Field<ToolStripMenuItem>(main, "toolStripMenuTodayTradeData"));
            // Expected figures: one new member, sales 0 because the 55 bill was reversed, and cash
            // recharge 300 because the 200 was reversed. The trailing space stops 300 from also
            // matching a longer number.
            Ui.WaitFor(() => main.BottomStatusBarText.StartsWith("今日新增会员数：1  销售总额：0  现金充值：300 "), "今日交易统计");
            Ui.CloseAll();
        }

        [Fact]
        public void IdleTimer_OpensFrmScreen_UnlockNeedsTheLoginPassword()
        {
            var main = session.LoginAsAdmin();
            Assert.Equal(1, GlobalData.IsEnableProtect); // 没有保存锁屏设置（ProtectSetModel）时默认开启
            GlobalData.ProtectTimeout = 1; // 分钟
            try
            {
                // With the timeout at 1 minute, an idle count of 60 seconds already reaches the
                // limit, so the lock screen should appear within the 10 second wait.
                Ui.IdleFilter.iOperCount = 60; // 已无操作 60 秒
                var screen = Ui.WaitForm<FrmScreen>(10000);
                // The main window's timer stays stopped while the screen is locked.
                Assert.False(Ui.Field<System.Windows.Forms.Timer>(main, "timer").Enabled);
                // 654321 differs from the login password 123456, so unlocking must be refused.
                Ui.SetText(Ui.Find<Control>(screen, "txtPassword"), "654321");
                Ui.Click(Ui.Find<Control>(screen, "btnUnlock"));
                Ui.WaitFor(() => Ui.Messages.Contains("密码错误，请重新输入！"), "密码错误");
                Ui.SetText(Ui.Find<Control>(screen, "txtPassword"), "123456");
                Ui.Click(Ui.Find<Control>(screen, "btnUnlock"));
                // After the correct password the lock screen hides and the main timer runs again.
                Ui.WaitFor(() => !screen.Visible && Ui.Field<System.Windows.Forms.Timer>(main, "timer").Enabled, "解锁");
            }
            finally { GlobalData.ProtectTimeout = 60; Ui.CloseAll(); } // 同 LoadSystemSeting 的默认
        }

        /// <summary>
        /// 逐个点击工具栏的项，弹出菜单时再逐个点击其中的项，记下每次打开的窗体：“菜单项=窗体类型”，
        /// 对话框记为“窗体类型(对话框)”并随即关掉；FormMainTrilogy 的标签页记为选中的标签页里的窗体
        /// </summary>
        static List<string> ClickThroughToolbar(MainForm main, params string[] skip)
        {
            var opened = new List<string>();
            // The toolbar is a private field, read by name.
            var bar = Ui.Field<UIToolBar>(main, "toolBarHeadMenu");
            // Every ContextMenuStrip field of the main window is collected by reflection so that
            // Open can tell which popup a toolbar click made visible.
            var strips = main.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => typeof(ContextMenuStrip).IsAssignableFrom(f.FieldType)).Select(f => (ContextMenuStrip)f.GetValue(main)).ToList();
            // Visible, non-skipped items are snapshotted on the UI thread before any clicking
            // starts.
            foreach (var item in Ui.Invoke(() => bar.Items.Where(i => i.Visible && !skip.Contains(i.ItemTag)).ToList()))
            {
                // The click is raised through the protected OnMouseClick at 30 pixels in from the
                // item's left edge and at its vertical middle; for example, ItemY 10 and
                // ItemHeight 40 give y = 30.
                var strip = Open(main, () => typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 1, item.ItemX + 30, item.ItemY + item.ItemHeight / 2, 0) }), item.ItemTag, opened, strips);
                // A null strip means the item opened a screen directly, and Open has already
                // recorded it.
                if (strip == null) continue;
                // 有下级菜单的项点其下级
                foreach (var mi in Ui.Invoke(() => strip.Items.OfType<ToolStripMenuItem>().SelectMany(i => i.HasDropDownItems ? i.DropDownItems.OfType<ToolStripMenuItem>() : new[] { i }).Where(i => i.Available && !skip.Contains(i.Text)).ToList()))
                    Open(main, () => Ui.Click(mi), mi.Text, opened, strips);
            }
            // Entries come back in click order, which is the order the tests compare against.
            return opened;
        }

        /// <summary>
        /// Open snapshots the open forms and the selected tab, posts the click, and then waits for
        /// one of three results: a popup, a new dialog or a tab change. It closes everything new
        /// and records "label=what" only when no popup appeared.
        /// </summary>
        static ContextMenuStrip Open(MainForm main, Action click, string label, List<string> opened, List<ContextMenuStrip> strips)
        {
            var before = Ui.Invoke(() => Application.OpenForms.Cast<Form>().ToList());
            var tabBefore = SelectedTab(main);
            // The click is posted rather than invoked, because a click that shows a modal dialog
            // would otherwise block the test thread until that dialog closed.
            Ui.Post(() => click());
            ContextMenuStrip strip = null;
            string what = null;
            Ui.WaitFor(() =>
            {
                strip = strips.FirstOrDefault(s => s.Visible);
                // 对话框加载完（Load 中的 Waiting 等待框已关）才算打开：加载中关闭它，Mono 下关闭不生效，它随后又显示出来
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.TopLevel && f is BaseForm && f.Visible && Ui.Field<object>(f, "_waitingForm") == null);
                // A dialog wins over a tab change. If neither happened, what stays null and the
                // wait goes on.
                what = dialog != null ? dialog.GetType().Name + "(对话框)" : SelectedTab(main) != tabBefore ? SelectedTab(main) : null;
                return strip != null || what != null;
            }, label, 10000);
            // 关对话框要投递（在 Invoke 里关闭 FrmSms 对话框会使 Mono 进程退出）
            Ui.Post(() =>
            {
                // The popup is closed along with every new top-level form, so the next item starts
                // from the same set of forms.
                strip?.Close();
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.TopLevel).ToList()) f.Close();
            });
            Ui.WaitFor(() =>
            {
                // 窗体加载时若还在等待框里，先前的关闭不生效：等待框关掉后再关一次
                var left = Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.TopLevel && f.Visible).ToList();
                // Leftover forms are closed again unless a waiting box is still among them; in
                // that case the loop waits for it to go first.
                if (left.Any() && !left.Any(f => f.GetType().Name == "WaitingForm")) Ui.Post(() => left.ForEach(f => f.Close()));
                return !left.Any();
            }, "关闭 " + what);
            // Popups are not recorded themselves; only their items are, through separate Open
            // calls.
            if (strip == null) opened.Add(label + "=" + what);
            return strip;
        }

        /// <summary>FormMainTrilogy 当前显示的标签页里的窗体类型（FormMain 为 null）</summary>
        static string SelectedTab(MainForm main)
        {
            // The search is recursive. FormMain has no such panel, which is how the null result
            // for the old interface comes about.
            var show = main.Controls.Find("panelFormShow", true).FirstOrDefault();
            // The visible child panel holds the current tab's embedded form, and its type name is
            // returned.
            return show?.Controls.OfType<System.Windows.Forms.Panel>().Where(p => p.Visible).SelectMany(p => p.Controls.OfType<BaseForm>()).FirstOrDefault()?.GetType().Name;
        }
    }
}
