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
    /// <summary>商品：新增（两个单位）后在商品列表与开单的商品搜索中按编号找到；必填项为空被拒</summary>
    public partial class GoodsJobsTests : IClassFixture<ClientSession>
    {
        
        

        /// <summary>基础数据：单位 瓶/桶/箱、品牌、分类、毒性、税率（经 001 门面，同各基础数据窗体所存）</summary>
        static Dictionary<string, long> BaseData()
        {
            long org = GlobalData.LoginMessage.OrganizationID;
            var ids = new Dictionary<string, long>();
            foreach (var name in new[] { "瓶", "桶", "箱" })
                ids[name] = UnitBusiness.Instance.SaveUnit(new sys_unitEntity { unit_name = name, org_id = org, status = 1, is_deleted = 0 }).resultdata.unit.unit_id;
            ids["brand"] = BrandBusiness.Instance.SaveBrand(new base_brandEntity { brand_name = "丰收", org_id = org, status = 1, is_deleted = 0 }).resultdata.brand.brand_id;
            ids["cat"] = GoodsCategoryBusiness.Instance.SaveGoodsCategory(new sys_goods_categoryEntity { goods_category_name = "杀虫剂", org_id = org, status = 1, is_deleted = 0 }, null).resultdata.category.goods_category_id;
            ids["tox"] = ToxicityGradeBusiness.Instance.SaveToxicityGrade(new base_toxicity_gradeEntity { toxicity_grade_name = "低毒", org_id = org, is_deleted = 0 }).resultdata.toxicity.toxicity_grade_id;
            RateBusiness.Instance.SaveRate(new base_rateEntity { ratename = "农业", ratesize = "0.0", org_id = org, status = 1, is_deleted = 0 });
            return ids;
        }

        /// <summary>商品新增窗体：填名称、分类、品牌、毒性、规格，单位表第一行选 瓶（零售价 12.5），第二行选 箱（1 箱 = 10 瓶）</summary>
        static FrmGoodsOpreation FillGoods(FrmGoodsOpreation frm, Dictionary<string, long> ids, string name)
        {
            Ui.SetText(Ui.Find<Control>(frm, "txtGoodsName"), name);
            // 如鼠标：展开分类下拉框，树显示在弹出层内，点其中的分类
            var category = Ui.Find<TXTreeComboBox>(frm, "treeCMBGoodsCategory");
            var tree = Ui.Field<TreeView>(category, "_tree");
            Ui.Invoke(() => category.DroppedDown = true);
            Ui.WaitFor(() => tree.Visible && tree.Parent != null && tree.Parent.Visible, "分类下拉框");
            Ui.Invoke(() =>
            {
                Func<TreeNodeCollection, IEnumerable<TreeNode>> all = null;
                all = ns => ns.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
                Rectangle node = all(tree.Nodes).Single(n => (string)n.Tag == ids["cat"].ToString()).Bounds;
                Assert.True(tree.Parent.RectangleToScreen(tree.Parent.ClientRectangle).Contains(tree.RectangleToScreen(node)));
                var args = new object[] { new MouseEventArgs(MouseButtons.Left, 1, node.X + 5, node.Y + node.Height / 2, 0) };
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, args);
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, args);
            });
            Assert.Equal(ids["cat"].ToString(), Ui.Invoke(() => category.SelectedValue));
            Ui.Invoke(() => Ui.Find<ComboBox>(frm, "cmbGoodsBrand").SelectedValue = ids["brand"]);
            Ui.Invoke(() => Ui.Find<ComboBox>(frm, "cmbToxicityGrade").SelectedValue = ids["tox"]);
            Ui.SetText(Ui.Find<Control>(frm, "txtGoodsSpec"), "100g/瓶");
            var units = Ui.Field<ComboBox>(frm, "_cmbGoodsUnits");
            var grid = Ui.Find<DataGridView>(frm, "dgvMulUnit");
            Ui.Invoke(() => units.SelectedValue = ids["瓶"]);
            Ui.Invoke(() => units.SelectedValue = ids["箱"]);
            Ui.Invoke(() =>
            {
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
            var frm = FillGoods(Ui.WaitForm<FrmGoodsOpreation>(), ids, "吡虫啉可湿性粉剂");
            string code = Ui.Invoke(() => Ui.Find<Control>(frm, "txtGoodsCode").Text);
            Assert.Equal("SCJ00001", code);
            Ui.Click(Ui.Find<Control>(frm, "btnOK"));
            Ui.WaitFor(() => Ui.Toasts.Contains("添加成功！"), "添加成功");

            var saved = GoodsBusiness.Instance.SearchGoodsByKeyWords(code).Single();
            Assert.Equal(2, saved.multiUnits.Count);
            Assert.Equal(10m, saved.multiUnits.Single(u => u.unit_id == ids["箱"]).conversion_rate);
            Assert.Equal(125m, saved.shopGoodsPrice.Single(p => p.unit_id == ids["箱"]).retail_price);

            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemGoodsList"));
            var list = Ui.WaitForm<FrmGoodsManage>();
            Ui.SetText(Ui.Find<Control>(list, "txtKeyWords"), code);
            Ui.Click(Ui.Find<Control>(list, "btnSearch"));
            var grid = Ui.Find<DataGridView>(list, "dgvProductList");
            Ui.WaitFor(() => grid.Rows.Count == 1 && (string)grid.Rows[0].Cells[0].Value == code, "商品列表按编号找到");
            Assert.Equal("吡虫啉可湿性粉剂", Ui.Invoke(() => grid.Rows[0].Cells[1].Value));

            main.GetType().GetMethod("OrderSale").Invoke(main, null);
            var retail = Ui.WaitForm<FrmRetail>();
            Ui.SetText(Ui.Find<Control>(retail, "txtProductKeyWords"), code);
            Ui.Click(Ui.Find<Control>(retail, "btnSearchGoods"));
            var order = Ui.Find<DataGridView>(retail, "dgvProductList");
            Ui.WaitFor(() => order.Rows.Cast<DataGridViewRow>().Any(r => r.Cells.Cast<DataGridViewCell>().Any(c => "吡虫啉可湿性粉剂".Equals(c.Value))), "开单中加入该商品");
            Ui.CloseAll();
        }
    }
}
