/*
 * Drives the goods forms through the UI harness to check four behaviours: adding a goods item by
 * scanning a QR code, finding it by registration number and reloading its QR code on edit; showing
 * 1.5 in the base-unit row for a "1.5kg" spec; keeping the box row's price when the base unit
 * changes; and keeping exactly one base unit when ticked cells are clicked again. Each test logs
 * in first, then creates base data, then opens forms from the main window's menu fields. Each test
 * ends with Ui.CloseAll.
 */
using System.Linq;
using System.Windows.Forms;
using ClientHarness;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.Goods;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using Xunit;

namespace Client.Goods.Tests
{
    /// <summary>扫码新增商品（二维码显示在商品窗体中）、按登记证号查商品、修改时载入二维码；换基本单位后价格按新基本单位，已勾的基本单位再点仍是基本单位</summary>
    public partial class GoodsJobsTests
    {
        /// <summary>BaseData 再加一个分类（商品编号前缀与其他测试的分类不同）</summary>
        static System.Collections.Generic.Dictionary<string, long> BaseDataIn(string category)
        {
            // Takes the ids from BaseData and replaces the "cat" entry with a newly saved
            // category, so callers that pass these ids on get the new category.
            var ids = BaseData();
            ids["cat"] = GoodsCategoryBusiness.Instance.SaveGoodsCategory(new sys_goods_categoryEntity { goods_category_name = category, org_id = GlobalData.LoginMessage.OrganizationID, status = 1, is_deleted = 0 }, null).resultdata.category.goods_category_id;
            return ids;
        }

        [Fact]
        public void AddGoodsByQRCode_QRShown_ThenFoundByRegistrationNumber()
        {
            var main = Login();
            var ids = BaseDataIn("除草剂");
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemGoodsList"));
            var list = Ui.WaitForm<FrmGoodsManage>();
            Idle(list);
            Ui.Click(Ui.Find<Control>(list, "qrAdd"));
            var scan = Ui.WaitForm<FrmQRCodeScan>();
            // OK is clicked once with the text box empty, and the rejection toast must appear. The
            // same scan form then takes the real URL.
            Ui.Click(Ui.Find<Control>(scan, "btnOK"));
            Ui.WaitFor(() => Ui.Toasts.Contains("商品二维码不能为空！"), "空二维码被拒");
            const string url = "https://www.ncdxm.cn/q/86900123456789";
            Ui.SetText(Ui.Find<Control>(scan, "txtQRCode"), url);
            Ui.Click(Ui.Find<Control>(scan, "btnOK"));
            var frm = Ui.WaitForm<FrmGoodsOpreation>();
            var pic = Ui.Find<PictureBox>(frm, "picQRCode");
            // The image is read only after it has been set and the scan window is hidden.
            Ui.WaitFor(() => pic.BackgroundImage != null && !scan.Visible, "二维码图片");
            // ZXing decodes the rendered bitmap, which proves the picture encodes exactly the
            // scanned URL. The image is read through Ui.Invoke because it belongs to the UI
            // thread.
            Assert.Equal(url, new ZXing.BarcodeReader().Decode(Ui.Invoke(() => (System.Drawing.Bitmap)pic.BackgroundImage)).Text);

            FillGoods(frm, ids, "扫码草甘膦");
            Ui.SetText(Ui.Find<Control>(frm, "txtRegistrationKeyword"), "PD20240001");
            // 商品图片（图片框中选好的文件）经 Util.OSS FileManage 存入门店设置的 OSS（替身：程序目录下 OSSStore/<OSSEndPoint>/<桶>）
            string png = Temp(".png");
            // Writes a blank 40x30 PNG whose bytes are compared later with what ImageHelper
            // returns for the stored key, which checks the upload round trip.
            using (var bmp = new System.Drawing.Bitmap(40, 30)) bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            // Setting ListImagePath directly fills the image list without a file dialog.
            Ui.Invoke(() => Ui.Find<OBTEDEX.WindowsPOS.BaseControls.Controls.PicBox.ImageBoxList>(frm, "imageBoxListGoods").ListImagePath = new System.Collections.Generic.List<string> { png });
            Ui.Click(Ui.Find<Control>(frm, "btnOK"));
            Ui.WaitFor(() => Ui.Toasts.Contains("添加成功！"), "添加成功");
            // Looks the goods up by the scanned URL through the business layer, separately from
            // the UI.
            var saved = GoodsBusiness.Instance.GetGoodsByQRCode(url).resultdata;
            Assert.Equal("扫码草甘膦", saved.goods.goods_name);
            string key = saved.GoodsImages.Single().image_key;
            // The stored file must exist under OSSStore relative to the working directory. The key
            // is passed as the failure message.
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine("OSSStore", "oss-lynz", "lynz-goods-images", key)), key);
            Assert.Equal(System.IO.File.ReadAllBytes(png), System.IO.File.ReadAllBytes(OBTEDEX.WindowsPOS.Client.BaseData.ImageHelper.Instance.GetImage(key)));

            // 再新增商品：按登记证号查询，列出刚才的商品
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemGoodsAdd"));
            // The predicate picks an operation form other than frm, so the new add window is used
            // and not the one the goods was saved from.
            var add = Forms.Wait<FrmGoodsOpreation>(f => f != frm);
            Ui.SetText(Ui.Find<Control>(add, "txtRegistrationKeyword"), "PD20240001");
            Ui.Click(Ui.Find<Control>(add, "btnSearchRegistration"));
            var found = Ui.WaitForm<FrmGoodsSearchList>();
            // The registration search must list only the goods saved above.
            Assert.Equal(new[] { "扫码草甘膦" }, Column(found, "dgvGoodsList", "GoodsProductName"));
            Ui.Click(Ui.Find<Control>(found, "btnCancel"));

            // 修改该商品：窗体载入其二维码
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemGoodsList"));
            // Reuses the list window found at the start of the test. Its keyword search narrows
            // the grid to the saved name.
            Ui.SetText(Ui.Find<Control>(list, "txtKeyWords"), "扫码草甘膦");
            Ui.Click(Ui.Find<Control>(list, "btnSearch"));
            var rows = Ui.Find<DataGridView>(list, "dgvProductList");
            // Column 1 of the product grid holds the goods name, and exactly one row must match.
            Ui.WaitFor(() => rows.Rows.Count == 1 && "扫码草甘膦".Equals(rows.Rows[0].Cells[1].Value), "商品列表按名称找到");
            Select(list, "dgvProductList", 0);
            Ui.Click(Ui.Find<Control>(list, "btnEdit"));
            // The edit window is told apart by its caption.
            var edit = Forms.Wait<FrmGoodsOpreation>(f => f.Text == "商品-修改");
            Assert.Equal(url, new ZXing.BarcodeReader().Decode(Ui.Invoke(() => (System.Drawing.Bitmap)Ui.Find<PictureBox>(edit, "picQRCode").BackgroundImage)).Text);
            Ui.CloseAll();
        }

        [Fact]
        public void EditGoodsWithSpec1Point5kg_BaseRowShows1Point5()
        {
            Login();
            var ids = BaseData();
            long org = GlobalData.LoginMessage.OrganizationID;
            // Creates the goods directly with one base-unit row and spec "1.5kg/瓶", so only the
            // form's loading of that spec is under test.
            var goods = GoodsBusiness.Instance.AddGoods(new GoodsEntity { goods_name = "草甘膦", goods_code = "CGL" + System.Guid.NewGuid().ToString("N").Substring(0, 6), goods_spec = "1.5kg/瓶", base_unit_id = ids["瓶"], goods_class_id = ids["cat"], org_id = org },
                new System.Collections.Generic.List<GoodsMultiUnitsEntity> { new GoodsMultiUnitsEntity { unit_id = ids["瓶"], is_base_unit = 1, conversion_rate = 1, retail_price = 30m } },
                new System.Collections.Generic.List<ShopGoodsPriceEntity> { new ShopGoodsPriceEntity { shop_id = GlobalData.LoginMessage.ShopID, unit_id = ids["瓶"], retail_price = 30m, org_id = org } },
                new System.Collections.Generic.List<GoodsImageEntity>(), new GoodsQrCodeEntity(), new System.Collections.Generic.List<GoodsMedicalinfo>()).resultdata.goods;
            // Passing the goods to the constructor opens the form for editing. It is built and
            // shown on the UI thread.
            var edit = Ui.Invoke(() => { var f = new FrmGoodsOpreation(goods); f.Show(); return f; });
            var grid = Ui.Find<DataGridView>(edit, "dgvMulUnit");
            // Cell 1 of the base row must show the number from the spec, 1.5.
            Assert.Equal(1.5m, Ui.Invoke(() => grid.Rows[0].Cells[1].Value));
            Ui.CloseAll();
        }

        [Fact]
        public void ChangeBaseUnitToBox_BoxRowKeepsItsOwnPrice()
        {
            var main = Login();
            var ids = BaseDataIn("杀菌剂");
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemGoodsAdd"));
            var frm = FillGoods(Ui.WaitForm<FrmGoodsOpreation>(), ids, "多菌灵");
            var grid = Ui.Find<DataGridView>(frm, "dgvMulUnit");
            // Checks the baseline first: after FillGoods the box row (row 1) is priced 125 in
            // column 4.
            Assert.Equal(125m, Ui.Invoke(() => System.Convert.ToDecimal(grid.Rows[1].Cells[4].Value)));
            // 勾选第二行（箱）的“基本单位”
            Ui.Invoke(() =>
            {
                // Setting CurrentCell and then calling the protected OnCellContentClick through
                // reflection imitates a click on the check box in column 6. This raises the grid's
                // CellContentClick handlers as a real click would.
                grid.CurrentCell = grid.Rows[1].Cells[6];
                typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(6, 1) });
            });
            // After the switch only the box row is ticked as the base unit.
            Assert.Equal(new object[] { false, true }, Ui.Invoke(() => new[] { grid.Rows[0].Cells[6].Value, grid.Rows[1].Cells[6].Value }));
            // The box row keeps its own price of 125 and is not recomputed from the new base unit.
            Assert.Equal(125m, Ui.Invoke(() => System.Convert.ToDecimal(grid.Rows[1].Cells[4].Value)));
            Ui.CloseAll();
        }

        [Fact]
        public void BaseUnitTickedCellClickedAgain_StaysBase()
        {
            var main = Login();
            var ids = BaseDataIn("杀螨剂");
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemGoodsAdd"));
            var frm = FillGoods(Ui.WaitForm<FrmGoodsOpreation>(), ids, "哒螨灵");
            var grid = Ui.Find<DataGridView>(frm, "dgvMulUnit");
            // 点“基本单位”格：已勾的瓶行（选过第二个单位后），再勾箱行，再点箱行：始终一行为基本单位，箱行价格不归零
            foreach (int row in new[] { 0, 1, 1 })
            {
                Ui.Invoke(() =>
                {
                    grid.CurrentCell = grid.Rows[row].Cells[6];
                    typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(6, row) });
                });
                // Expected ticks follow the clicked row. Clicking row 0 (already base) gives
                // {true, false}. Clicking row 1 gives {false, true}, and clicking row 1 again must
                // still give {false, true}.
                Assert.Equal(new[] { row == 0, row == 1 }, Ui.Invoke(() => new[] { System.Convert.ToBoolean(grid.Rows[0].Cells[6].Value), System.Convert.ToBoolean(grid.Rows[1].Cells[6].Value) }));
                // The box price must stay 125 after every click, including the repeated one.
                Assert.Equal(125m, Ui.Invoke(() => System.Convert.ToDecimal(grid.Rows[1].Cells[4].Value)));
            }
            Ui.CloseAll();
        }
    }
}
