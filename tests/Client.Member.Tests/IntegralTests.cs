/*
 * Tests the points exchange screen against data seeded directly through the business singletons.
 * The screen's steps are picking a member and scanning goods, then quantity and discount totals,
 * then the exchange dialog's point checks and deduction, then the sales ledger entry. Further
 * tests cover pricing when retail or member price is null, deleting a row, and repricing once a
 * member is chosen after goods were scanned. Prices are set for shop 2001 in organisation 1001,
 * and totals are read from the screen's labels and grid cells.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClientHarness;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.Integral;
using OBTEDEX.WindowsPOS.Client.Report;
using OBTEDEX.WindowsPOS.Model;
using Xunit;

namespace Client.Member.Tests
{
    /// <summary>积分兑换：FrmIntegralExchange 选会员与商品 -> FrmIntegralOpreation 扣积分</summary>
    public class IntegralTests : IClassFixture<ClientSession>
    {
        /// <summary>
        /// This fixture is shared by all tests in the class.
        /// </summary>
        readonly ClientSession _s;
        public IntegralTests(ClientSession s) { _s = s; }

        [Fact]
        public void ExchangePointsForGoods_PointsGoDown_EmptyOrTooManyPointsRefused()
        {
            // Login also waits for base data synchronization, so member levels exist before a
            // member is added.
            var main = MemberTests.Login(_s);
            MemberTests.AddMember(main, "陈农户", "13966667777", "");
            Ui.WaitFor(() => Ui.Messages.Contains("会员办理成功！"), "办卡");
            // The member id is looked up with a JSON filter on the phone number.
            long memberId = MemberBusiness.Instance.MemberListGet(0, "{\"tel\":\"13966667777\"}").resultdata.Single().member_id;
            // The member is given 500 points to spend.
            Assert.Equal(ResultType.success, MemberIntegralBusiness.Instance.ChangeMemberIntegral(500, memberId, "").type);
            // The item is priced at retail 30 and member 25, so with a member selected it should
            // show 25.
            var goods = GoodsBusiness.Instance.AddGoods(new GoodsEntity { org_id = 1001, goods_name = "喷雾器", goods_code = "JF0001", base_unit_id = 1 },
                new List<GoodsMultiUnitsEntity>(), new List<ShopGoodsPriceEntity> { new ShopGoodsPriceEntity { shop_id = 2001, unit_id = 1, retail_price = 30, member_price = 25 } },
                new List<GoodsImageEntity>(), new GoodsQrCodeEntity(), new List<GoodsMedicalinfo>());
            Assert.Equal(ResultType.success, goods.type);

            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "menuItemExchange"));
            var exchange = Ui.WaitForm<FrmIntegralExchange>();
            Ui.SetText(Ui.Find<Control>(exchange, "txtMemberKeyword"), "13966667777");
            Ui.Click(Ui.Find<Button>(exchange, "btnSearchMember"));
            // Member info shows the 500 points seeded above.
            Ui.WaitFor(() => Ui.Find<Control>(exchange, "lblMemberInfo").Text.Contains("积分：500"), "选会员");
            Ui.SetText(Ui.Find<Control>(exchange, "txtProductKeyWords"), "JF0001");
            Ui.Click(Ui.Find<Button>(exchange, "btnSearchGoods"));
            Ui.WaitFor(() => Ui.Find<DataGridView>(exchange, "dgvProductList").Rows.Count == 1, "加商品");
            // With a member selected, one item costs the member price of 25.
            Assert.Equal("金额：¥ 25", Ui.Invoke(() => Ui.Find<Control>(exchange, "lblCostDiscount").Text));
            // 数量格上的“+”：数量 2，合计随之变
            var grid = Ui.Find<DataGridView>(exchange, "dgvProductList");
            // Column 7 holds the quantity; making it the current cell is what the plus button acts
            // on.
            Ui.Invoke(() => grid.CurrentCell = grid.Rows[0].Cells[7]);
            Ui.ClickSync(Ui.Field<Control>(exchange, "_BtnAddGoods"));
            // Quantity 2 at 25 gives 50.
            Assert.Equal("商品数量：2 金额：¥ 50", Ui.Invoke(() => Ui.Find<Control>(exchange, "lblQtyDiscount").Text + " " + Ui.Find<Control>(exchange, "lblCostDiscount").Text));

            Ui.Click(Ui.Find<Button>(exchange, "btnAccount"));
            var op = Ui.WaitForm<FrmIntegralOpreation>();
            // The exchange dialog carries over quantity 2 and amount 50.00.
            Assert.Equal("2 50.00", Ui.Invoke(() => Ui.Find<Control>(op, "num").Text + " " + Ui.Find<Control>(op, "price").Text));
            Ui.Click(Ui.Find<Button>(op, "btnOK"));
            // An empty points field is refused first.
            Ui.WaitFor(() => Ui.Messages.Contains("积分不能为空！"), "空积分被拒");
            Ui.SetText(Ui.Find<Control>(op, "txtIntegralExchang"), "501");
            Ui.Click(Ui.Find<Button>(op, "btnOK"));
            // 501 is more than the 500 points held, so it is refused.
            Ui.WaitFor(() => Ui.Messages.Contains("会员积分不足！"), "积分不足被拒");
            Ui.SetText(Ui.Find<Control>(op, "txtIntegralExchang"), "120");
            Ui.Click(Ui.Find<Button>(op, "btnOK"));
            Ui.WaitFor(() => Ui.Toasts.Contains("兑换成功！"), "兑换");

            var card = WebBussiness.Instance.MemberBusiness.SearchMemberByMemberID(memberId).resultdata.MemeberCardInfo;
            // 500 − 120 leaves 380 points on the card.
            Assert.Equal(380m, card.integral_value);
            // 销售台账列出积分兑换单及其积分与数量
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemConsume"));
            var ledger = Ui.WaitForm<FrmConsumeRecord>();
            Ui.WaitFor(() => Ui.Rows(Ui.Find<DataGridView>(ledger, "dgvBillRecord")).Any(r => (string)r["clmBillType"] == "积分兑换单") && Ui.Find<Control>(ledger, "lblEraseHead").Text.StartsWith("兑换积分："), "销售台账兑换单");
            // Substring(5) drops the five-character label, leaving the points figure 120.
            Assert.Equal(120m, decimal.Parse(Ui.Invoke(() => Ui.Find<Control>(ledger, "lblEraseHead").Text).Substring(5)));
            // The exchange bill has one detail row with quantity 2.
            Assert.Equal(2m, Convert.ToDecimal(Ui.Rows(Ui.Find<DataGridView>(ledger, "dgvProductList")).Single()["Qty"]));
            Assert.Empty(Ui.Errors);
            Ui.CloseAll();
        }

        /// <summary>折扣率 80 的一行再扫一次同一商品：单价列仍为零售价 30、折后价 24，数量 2 金额 48（折扣只打一次）</summary>
        [Fact]
        public void RatedRow_ScannedAgain_DiscountAppliedOnce()
        {
            var main = MemberTests.Login(_s);
            Assert.Equal(ResultType.success, GoodsBusiness.Instance.AddGoods(new GoodsEntity { org_id = 1001, goods_name = "药箱", goods_code = "JF0002", base_unit_id = 1 },
                new List<GoodsMultiUnitsEntity>(), new List<ShopGoodsPriceEntity> { new ShopGoodsPriceEntity { shop_id = 2001, unit_id = 1, retail_price = 30, member_price = 25 } },
                new List<GoodsImageEntity>(), new GoodsQrCodeEntity(), new List<GoodsMedicalinfo>()).type);
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "menuItemExchange"));
            var exchange = Ui.WaitForm<FrmIntegralExchange>();
            var grid = Ui.Find<DataGridView>(exchange, "dgvProductList");
            // Cell 4 is the unit price and cell 6 the discounted price; they are joined with both
            // summary labels into one string.
            Func<string> shown = () => Ui.Invoke(() => grid.Rows[0].Cells[4].Value + "|" + grid.Rows[0].Cells[6].Value + "|" + Ui.Find<Control>(exchange, "lblQtyDiscount").Text + " " + Ui.Find<Control>(exchange, "lblCostDiscount").Text);
            Action scan = () => { Ui.SetText(Ui.Find<Control>(exchange, "txtProductKeyWords"), "JF0002"); Ui.Click(Ui.Find<Button>(exchange, "btnSearchGoods")); };
            scan();
            Ui.WaitFor(() => grid.Rows.Count == 1, "加商品");
            Ui.Invoke(() => grid.Rows[0].Cells[5].Value = "80"); // 折扣率改为 80
            // 30 at rate 80 gives 24, and quantity 1 gives an amount of 24.
            Assert.Equal("30|24|商品数量：1 金额：¥ 24", shown());
            scan();
            // The second scan adds to the same row instead of adding a row, so the quantity label
            // moves to 2.
            Ui.WaitFor(() => Ui.Find<Control>(exchange, "lblQtyDiscount").Text == "商品数量：2", "再扫一次");
            // A second discount would give 19.2; the expected 24 each, 48 in total, shows the
            // discount was applied once.
            Assert.Equal("30|24|商品数量：2 金额：¥ 48", shown());
            Assert.Empty(Ui.Errors);
            Ui.CloseAll();
        }

        /// <summary>
        /// Either price may be null, so tests can seed goods that have no retail price or no member
        /// price.
        /// </summary>
        static void AddGoods(string name, string code, decimal? retail, decimal? member)
        {
            Assert.Equal(ResultType.success, GoodsBusiness.Instance.AddGoods(new GoodsEntity { org_id = 1001, goods_name = name, goods_code = code, base_unit_id = 1 },
                new List<GoodsMultiUnitsEntity>(), new List<ShopGoodsPriceEntity> { new ShopGoodsPriceEntity { shop_id = 2001, unit_id = 1, retail_price = retail, member_price = member } },
                new List<GoodsImageEntity>(), new GoodsQrCodeEntity(), new List<GoodsMedicalinfo>()).type);
        }

        /// <summary>把表格画到位图上（各行的单元格绘制即刻执行）</summary>
        static void Draw(DataGridView grid)
        {
            // Drawing to a throwaway bitmap makes every row's cell painting run now, so any error
            // raised while painting shows up in Ui.Errors.
            Ui.Invoke(() => { using (var b = new System.Drawing.Bitmap(grid.Width, grid.Height)) grid.DrawToBitmap(b, new System.Drawing.Rectangle(0, 0, grid.Width, grid.Height)); });
        }

        /// <summary>未选会员，扫入无会员价（null）的商品按零售价 12 计；再扫一件后删掉它，剩下的一行重算价格后仍为 12</summary>
        [Fact]
        public void NullMemberPriceGoods_Scanned_OtherRowDeleted()
        {
            var main = MemberTests.Login(_s);
            AddGoods("手套", "JF0003", 12, null);
            AddGoods("水壶", "JF0004", 20, 18);
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "menuItemExchange"));
            var exchange = Ui.WaitForm<FrmIntegralExchange>();
            var grid = Ui.Find<DataGridView>(exchange, "dgvProductList");
            Func<string> total = () => Ui.Invoke(() => grid.Rows.Count + "|" + Ui.Find<Control>(exchange, "lblCostDiscount").Text);
            Ui.SetText(Ui.Find<Control>(exchange, "txtProductKeyWords"), "JF0003");
            Ui.ClickSync(Ui.Find<Button>(exchange, "btnSearchGoods"));
            // With no member chosen, the item with no member price is charged its retail price of
            // 12.
            Assert.Equal("1|金额：¥ 12", total());
            Ui.SetText(Ui.Find<Control>(exchange, "txtProductKeyWords"), "JF0004");
            Ui.ClickSync(Ui.Find<Button>(exchange, "btnSearchGoods"));
            // 12 + 20 = 32 across two rows.
            Assert.Equal("2|金额：¥ 32", total());
            // 点第一行（后扫的水壶）的删除格
            Ui.Invoke(() => typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(9, 0) }));
            // Only the 12 item remains, and its recomputed price is still 12.
            Assert.Equal("1|金额：¥ 12", total());
            Draw(grid);
            Assert.Empty(Ui.Errors);
            Ui.CloseAll();
        }

        /// <summary>先扫商品（零售价 30）与无零售价（null，按 0 计）、会员价 8 的商品，再选会员：两行改按会员价，合计 25 + 8</summary>
        [Fact]
        public void GoodsScannedThenMemberChosen_RepricedAtMemberPrice()
        {
            var main = MemberTests.Login(_s);
            MemberTests.AddMember(main, "王农户", "13966668888", "");
            Ui.WaitFor(() => Ui.Messages.Contains("会员办理成功！"), "办卡");
            AddGoods("锄头", "JF0005", 30, 25);
            // A null retail price counts as 0 until a member is chosen.
            AddGoods("草帽", "JF0006", null, 8);
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "menuItemExchange"));
            var exchange = Ui.WaitForm<FrmIntegralExchange>();
            var grid = Ui.Find<DataGridView>(exchange, "dgvProductList");
            Func<string> total = () => Ui.Invoke(() => Ui.Find<Control>(exchange, "lblCostDiscount").Text);
            foreach (var code in new[] { "JF0005", "JF0006" })
            {
                Ui.SetText(Ui.Find<Control>(exchange, "txtProductKeyWords"), code);
                Ui.ClickSync(Ui.Find<Button>(exchange, "btnSearchGoods"));
            }
            // Before a member is chosen the rows show retail prices: 30 + 0 = 30.
            Assert.Equal("金额：¥ 30", total());
            Ui.SetText(Ui.Find<Control>(exchange, "txtMemberKeyword"), "13966668888");
            Ui.ClickSync(Ui.Find<Button>(exchange, "btnSearchMember"));
            // After choosing the member both rows switch to member price: 25 + 8 = 33.
            Assert.Equal("金额：¥ 33", total());
            Draw(grid);
            Assert.Empty(Ui.Errors);
            Ui.CloseAll();
        }
    }
}
