/*
 * Covers adding, finding and editing a goods item with two units through the goods form, the goods
 * list and the retail order screen. Results are checked both in the form grids and through the
 * business facade. BaseData creates units, a brand and a category through the facade. FillGoods
 * fills a fresh goods form, using MouseClick to raise mouse events by reflection wherever the form
 * must react to a click and not just to a value. Declaring the class fixture here gives every test
 * of the partial class the same ClientSession.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientHarness;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.Goods;
using OBTEDEX.WindowsPOS.Client.Sale;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using Xunit;

namespace Client.Goods.Tests
{
    /// <summary>商品：新增（两个单位、数据文件中的税率与毒性）后在商品列表中按编号找到，修改名称与价格后两个单位仍在，开单的商品搜索中找到；必填项为空被拒</summary>
    public partial class GoodsJobsTests : IClassFixture<ClientSession>
    {
        
        

        /// <summary>基础数据：单位 瓶/桶/箱、品牌、分类（经 Bussiness 门面，同各基础数据窗体所存）</summary>
        static Dictionary<string, long> BaseData()
        {
            // Everything is created under the logged-in organization.
            long org = GlobalData.LoginMessage.OrganizationID;
            var ids = new Dictionary<string, long>();
            // Each unit is saved through the facade, and its new id is kept under its own name.
            foreach (var name in new[] { "瓶", "桶", "箱" })
                ids[name] = UnitBusiness.Instance.SaveUnit(new sys_unitEntity { unit_name = name, org_id = org, status = 1, is_deleted = 0 }).resultdata.unit.unit_id;
            ids["brand"] = BrandBusiness.Instance.SaveBrand(new base_brandEntity { brand_name = "丰收", org_id = org, status = 1, is_deleted = 0 }).resultdata.brand.brand_id;
            ids["cat"] = GoodsCategoryBusiness.Instance.SaveGoodsCategory(new sys_goods_categoryEntity { goods_category_name = "杀虫剂", org_id = org, status = 1, is_deleted = 0 }, null).resultdata.category.goods_category_id;
            ids["tox"] = 8104; // 毒性、税率是后台数据文件中的（低毒；农业 0.0 等）
            return ids;
        }

        /// <summary>商品新增窗体：填名称、分类、品牌、毒性、规格，单位表第一行选 瓶（零售价 12.5），第二行选 箱（1 箱 = 10 瓶）</summary>
        /// <summary>在控件内某点按下并松开鼠标左键（界面线程上调用）</summary>
        static void MouseClick(Control control, Point point)
        {
            // One left click at point; the same arguments go to both calls.
            var args = new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0) };
            // OnMouseDown and OnMouseUp are protected, so they are invoked by reflection. This
            // runs the control's own mouse handling with no real input.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
        }

        static FrmGoodsOpreation FillGoods(FrmGoodsOpreation frm, Dictionary<string, long> ids, string name)
        {
            Ui.SetText(Ui.Find<Control>(frm, "txtGoodsName"), name);
            // 如鼠标：展开分类下拉框，树显示在弹出层内，点其中的分类
            var category = Ui.Find<TXTreeComboBox>(frm, "treeCMBGoodsCategory");
            // The combo's private TreeView, which is shown in a popup when the combo is dropped
            // down.
            var tree = Ui.Field<TreeView>(category, "_tree");
            Ui.Invoke(() => category.DroppedDown = true);
            // Waits until the tree and its popup parent are both visible.
            Ui.WaitFor(() => tree.Visible && tree.Parent != null && tree.Parent.Visible, "分类下拉框");
            Ui.Invoke(() =>
            {
                Func<TreeNodeCollection, IEnumerable<TreeNode>> all = null;
                // Recursive flattening: each node is followed by all of its descendants, in tree
                // order.
                all = ns => ns.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
                // Node tags hold ids as strings, so the category id is converted before comparing.
                Rectangle node = all(tree.Nodes).Single(n => (string)n.Tag == ids["cat"].ToString()).Bounds;
                // The node's screen bounds must lie inside the popup's client area, where a user
                // could see and click it.
                Assert.True(tree.Parent.RectangleToScreen(tree.Parent.ClientRectangle).Contains(tree.RectangleToScreen(node)));
                // Clicked 5 px in from the node's left edge, halfway down.
                MouseClick(tree, new Point(node.X + 5, node.Y + node.Height / 2));
            });
            // The click alone must have set the combo's value to the category id.
            Assert.Equal(ids["cat"].ToString(), Ui.Invoke(() => category.SelectedValue));
            Ui.Invoke(() => Ui.Find<ComboBox>(frm, "cmbGoodsBrand").SelectedValue = ids["brand"]);
            Ui.Invoke(() => Ui.Find<ComboBox>(frm, "cmbToxicityGrade").SelectedValue = ids["tox"]);
            Ui.SetText(Ui.Find<Control>(frm, "txtGoodsSpec"), "100g/瓶");
            // The form's private unit combo. Each value set here fills the next unit row, giving 瓶
            // in row 0 and 箱 in row 1.
            var units = Ui.Field<ComboBox>(frm, "_cmbGoodsUnits");
            var grid = Ui.Find<DataGridView>(frm, "dgvMulUnit");
            Ui.Invoke(() => units.SelectedValue = ids["瓶"]);
            Ui.Invoke(() => units.SelectedValue = ids["箱"]);
            Ui.Invoke(() =>
            {
                // Columns used: 0 unit, 1 conversion rate, 4 retail price, 5 member price. Row 0
                // (瓶) gets retail 12.5; row 1 (箱) gets rate 10, so 1 箱 = 10 瓶. Each cell becomes
                // current before its value is set.
                grid.CurrentCell = grid.Rows[0].Cells[4]; grid.Rows[0].Cells[4].Value = 12.5m;
                grid.CurrentCell = grid.Rows[1].Cells[1]; grid.Rows[1].Cells[1].Value = 10;
            });
            return frm;
        }

        [Fact]
        public void AddGoodsWithTwoUnits_FoundByCodeInGoodsListAndRetailSearch()
        {
            var main = Login();
            var ids = BaseData();
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemGoodsAdd"));
            var frm = FillGoods(Ui.WaitForm<FrmGoodsOpreation>(), ids, "O'Neil吡虫啉可湿性粉剂");
            string code = Ui.Invoke(() => Ui.Find<Control>(frm, "txtGoodsCode").Text);
            // The form fills in a code by itself, and this test expects SCJ00001.
            Assert.Equal("SCJ00001", code);
            // 如鼠标：点箱行（非基本单位）零售价、键入 120，点瓶行零售价（进入编辑、不改），再点箱行会员价：箱行仍为所填的 120
            var mul = Ui.Find<DataGridView>(frm, "dgvMulUnit");
            Action<int, int> click = (row, col) =>
            {
                // Centre of the cell's display rectangle, in grid coordinates.
                Rectangle r = mul.GetCellDisplayRectangle(col, row, false);
                MouseClick(mul, new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
            };
            // Clicking another cell ends the edit of the current one. Entering the 瓶 price and
            // leaving it unchanged must not reset the 箱 price typed just before.
            Ui.Invoke(() => { click(1, 4); mul.EditingControl.Text = "120"; click(0, 4); click(1, 5); });
            Assert.Equal(120m, Ui.Invoke(() => Convert.ToDecimal(mul.Rows[1].Cells[4].Value)));
            // 销售税率选“增值税-13”
            Ui.Invoke(() => Ui.Find<ComboBox>(frm, "cmbSaleTaxRateDefult").SelectedValue = 8003L);
            Ui.Click(Ui.Find<Control>(frm, "btnOK"));
            Ui.WaitFor(() => Ui.Toasts.Contains("添加成功！"), "添加成功");

            var saved = GoodsBusiness.Instance.SearchGoodsByKeyWords(code).Single();
            Assert.Equal(2, saved.multiUnits.Count);
            // 1 箱 = 10 瓶, as entered in FillGoods.
            Assert.Equal(10m, saved.multiUnits.Single(u => u.unit_id == ids["箱"]).conversion_rate);
            Assert.Equal(120m, saved.shopGoodsPrice.Single(p => p.unit_id == ids["箱"]).retail_price);
            Assert.Equal(8001, saved.goods.purchase_tax_rate_defult); // 数据文件中的“农业-0.0”
            Assert.Equal(8003, saved.goods.sale_tax_rate_defult);

            // 添加成功后窗体已清空，在其中再新增一个商品：是新商品，前一个仍在
            Ui.Reset();
            Ui.Click(Ui.Invoke(() => Ui.Field<Control>(main, "panelItemButtons").Controls.OfType<CircularCloseButton>().Single(b => b.ButtonFlag == frm.Name))); // 点该窗体的标签回到它
            Ui.SetText(Ui.Find<Control>(frm, "txtGoodsName"), "吡虫啉乳油");
            Ui.SetText(Ui.Find<Control>(frm, "txtGoodsSpec"), "200g/桶");
            // 如鼠标：点单位列第一格，下拉框中选 桶
            Ui.Invoke(() => { mul.CurrentCell = mul.Rows[0].Cells[0]; typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(mul, new object[] { new DataGridViewCellEventArgs(0, 0) }); Ui.Field<ComboBox>(frm, "_cmbGoodsUnits").SelectedValue = ids["桶"]; });
            Ui.Click(Ui.Find<Control>(frm, "btnOK"));
            Ui.WaitFor(() => Ui.Toasts.Contains("添加成功！"), "第二个商品添加成功");
            // The second save made a new goods item rather than updating the first, and the first
            // still has its two units.
            Assert.NotEqual(saved.goods.goods_id, GoodsBusiness.Instance.SearchGoodsByKeyWords("吡虫啉乳油").Single().goods.goods_id);
            Assert.Equal(2, GoodsBusiness.Instance.SearchGoodsByKeyWords(code).Single().multiUnits.Count);

            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemGoodsList"));
            var list = Ui.WaitForm<FrmGoodsManage>();
            Ui.SetText(Ui.Find<Control>(list, "txtKeyWords"), code);
            Ui.Click(Ui.Find<Control>(list, "btnSearch"));
            var grid = Ui.Find<DataGridView>(list, "dgvProductList");
            // The search by code gives exactly one row; column 0 is the code and column 1 the
            // name.
            Ui.WaitFor(() => grid.Rows.Count == 1 && (string)grid.Rows[0].Cells[0].Value == code, "商品列表按编号找到");
            Assert.Equal("O'Neil吡虫啉可湿性粉剂", Ui.Invoke(() => grid.Rows[0].Cells[1].Value));
            // 关键字带单引号也按名称找到
            Ui.Reset();
            // A keyword containing an apostrophe must still search normally.
            Ui.SetText(Ui.Find<Control>(list, "txtKeyWords"), "O'Neil");
            Ui.Click(Ui.Find<Control>(list, "btnSearch"));
            Idle(list);
            // Ui.Messages must stay empty after this search.
            Assert.Empty(Ui.Messages);
            Assert.Equal(code, Ui.Invoke(() => grid.Rows.Count == 1 ? grid.Rows[0].Cells[0].Value : null));

            // 修改：窗体带出品牌，改名称与瓶的零售价后两个单位仍在（本地与后台）
            Ui.Invoke(() => grid.Rows[0].Selected = true);
            Ui.Click(Ui.Find<Control>(list, "btnEdit"));
            // Picked by title, so the add form left open earlier is not taken instead.
            var edit = Forms.Wait<FrmGoodsOpreation>(f => f.Text == "商品-修改");
            Assert.Equal("丰收", Ui.Invoke(() => Ui.Find<ComboBox>(edit, "cmbGoodsBrand").Text));
            // 载入所存的销售税率与箱行自己的价格；改名称与箱行会员价后保存，二者仍在
            Assert.Equal(8003L, Ui.Invoke(() => Ui.Find<ComboBox>(edit, "cmbSaleTaxRateDefult").SelectedValue));
            Ui.SetText(Ui.Find<Control>(edit, "txtGoodsName"), "O'Neil吡虫啉粉剂");
            var units = Ui.Find<DataGridView>(edit, "dgvMulUnit");
            var box = Ui.Invoke(() => units.Rows.Cast<DataGridViewRow>().Single(r => "箱".Equals(r.Cells[0].Value)));
            Assert.Equal(120m, Ui.Invoke(() => Convert.ToDecimal(box.Cells[4].Value)));
            Ui.Invoke(() => { units.CurrentCell = box.Cells[5]; box.Cells[5].Value = 150m; });
            Ui.Click(Ui.Find<Control>(edit, "btnOK"));
            Ui.WaitFor(() => Ui.Toasts.Contains("修改成功！"), "修改成功");
            // Checked twice: through the local search and through the shop goods read from
            // WebBussiness.
            foreach (var edited in new[] { GoodsBusiness.Instance.SearchGoodsByKeyWords(code).Single(), WebBussiness.Instance.GoodsBusiness.ShopGoodsGet(GlobalData.LoginMessage.ShopID, saved.goods.goods_id).resultdata })
            {
                Assert.Equal("O'Neil吡虫啉粉剂", edited.goods.goods_name);
                // Sorting on x != 瓶 puts 瓶 first (false sorts before true), then 箱. Only this
                // goods item's units are counted.
                Assert.Equal(new[] { ids["瓶"], ids["箱"] }, edited.multiUnits.Where(u => u.goods_id == saved.goods.goods_id).Select(u => u.unit_id).OrderBy(x => x != ids["瓶"]));
                // 瓶 retail 12.5 from FillGoods, 箱 retail 120 from the mouse edit, 箱 member price
                // 150 from this edit.
                Assert.Equal(new decimal?[] { 12.5m, 120m, 150m }, new decimal?[] { edited.shopGoodsPrice.Single(p => p.unit_id == ids["瓶"]).retail_price, edited.shopGoodsPrice.Single(p => p.unit_id == ids["箱"]).retail_price, edited.shopGoodsPrice.Single(p => p.unit_id == ids["箱"]).member_price });
                Assert.Equal(8003, edited.goods.sale_tax_rate_defult);
            }
            Ui.WaitFor(() => grid.Rows.Count == 1 && "O'Neil吡虫啉粉剂".Equals(grid.Rows[0].Cells[1].Value), "列表中为修改后的名称");

            // The public OrderSale method is found by name and invoked to open the retail order
            // screen.
            main.GetType().GetMethod("OrderSale").Invoke(main, null);
            var retail = Ui.WaitForm<FrmRetail>();
            Ui.SetText(Ui.Find<Control>(retail, "txtProductKeyWords"), code);
            Ui.Click(Ui.Find<Control>(retail, "btnSearchGoods"));
            var order = Ui.Find<DataGridView>(retail, "dgvProductList");
            // Any cell in the order grid holding the new name counts as the goods item having been
            // added.
            Ui.WaitFor(() => order.Rows.Cast<DataGridViewRow>().Any(r => r.Cells.Cast<DataGridViewCell>().Any(c => "O'Neil吡虫啉粉剂".Equals(c.Value))), "开单中加入该商品");
            Ui.CloseAll();
        }
    }
}
