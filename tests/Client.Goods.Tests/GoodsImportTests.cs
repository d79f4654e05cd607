/*
 * Builds an import workbook from the shipped goods template and drives the goods list's import and
 * export through Mono's file dialogs. It then checks the import record, the saved goods and the
 * exported rows. AnswerFileDialog fills each dialog by reflection on Mono's private FileDialog
 * fields. Idle waits out BaseForm's waiting box before the list is used. Temp gives each file a
 * unique temp path.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientHarness;
using NPOI.HSSF.UserModel;
using OBTEDEX.Util.Offices;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.Goods;
using Xunit;

namespace Client.Goods.Tests
{
    /// <summary>商品列表：按导入模板导入两个商品（一个带箱单位），新品牌、单位在商品窗体中可选，导出 Excel 再读回</summary>
    public partial class GoodsJobsTests
    {
        /// <summary>答复 Mono 的打开/保存文件对话框：文件名框填入 path，点“打开/保存”</summary>
        static readonly System.Collections.Generic.HashSet<Form> answered = new System.Collections.Generic.HashSet<Form>();
        /// <summary>
        /// Each dialog is answered once. The answered set keeps the dialogs already filled, so one
        /// still closing is not filled again and the next wait finds the next dialog.
        /// </summary>
        static void AnswerFileDialog(string path)
        {
            Form dlg = null;
            // The dialog is recognized by Mono's internal form type name, CommonDialog+DialogForm.
            Ui.WaitFor(() => (dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !answered.Contains(f) && f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")) != null, "文件对话框");
            answered.Add(dlg);
            Ui.Invoke(() =>
            {
                // The dialog form's private owner field holds the FileDialog. Its private
                // file-name box and open/save button are then reached by field name.
                var owner = dlg.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
                Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
                ((ComboBox)field("fileNameComboBox")).Text = path;
                // The click is queued through Ui.Post instead of being run inside this Invoke.
                Ui.Post(((Button)field("openSaveButton")).PerformClick);
            });
        }

        /// <summary>等窗体的等待框（BaseForm.Waiting）关闭</summary>
        static void Idle(Form f) { System.Threading.Thread.Sleep(500); Ui.WaitFor(() => Ui.Field<object>(f, "_waitingForm") == null, f.Name + " 等待框关闭"); }

        /// <summary>
        /// The GUID prefix keeps files apart; name supplies the extension.
        /// </summary>
        static string Temp(string name) { return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + name); }

        [Fact]
        public void ImportTwoGoodsFromTemplate_ThenExportAndReadBack()
        {
            var main = Login();
            // 模板第 2 行是列名，其下：商品一（瓶，另一行 箱=12 瓶），商品二（盒）；商品三缺“毒性”被拒
            var book = new HSSFWorkbook(File.OpenRead(Path.Combine("TemplateFile", "GoodsImportTemplate.xls")));
            var sheet = book.GetSheetAt(0);
            // Row index 1 holds the column names; a name's position in head is the cell index for
            // that column.
            var head = sheet.GetRow(1).Cells.Select(c => c.StringCellValue).ToList();
            // Each entry is column=value. The second entry has only unit columns, so it becomes
            // the 箱 unit of DR001 instead of a new goods item.
            string[][] rows =
            {
                new[] { "商品编号=DR001", "商品名称=导入杀虫剂", "品牌=导入牌", "商品分类=农药-杀虫剂", "毒性=低毒", "限制性农药=否", "单位名称=瓶", "换算率=1", "零售价=20" },
                new[] { "单位名称=箱", "换算率=12", "零售价=220", "采购默认单位=是" },
                new[] { "商品编号=DR002", "商品名称=导入复合肥", "品牌=导入牌", "商品分类=肥料", "毒性=无毒", "限制性农药=否", "单位名称=盒", "换算率=1", "零售价=85" },
                new[] { "商品编号=DR003", "商品名称=缺毒性", "品牌=导入牌", "商品分类=肥料", "限制性农药=否", "单位名称=袋", "换算率=1" },
            };
            for (int r = 0; r < rows.Length; r++)
            {
                // Data starts at row index 2, straight under the names. Every key here must match
                // a name in the header.
                var row = sheet.CreateRow(2 + r);
                foreach (var kv in rows[r].Select(s => s.Split('=')))
                    row.CreateCell(head.IndexOf(kv[0])).SetCellValue(kv[1]);
            }
            string file = Temp(".xls"), record = Temp(".xls");
            // Written to a new temp file; the template on disk is left untouched.
            using (var fs = File.Create(file)) book.Write(fs);

            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemGoodsList"));
            var list = Ui.WaitForm<FrmGoodsManage>();
            // The list may show its waiting box on opening; import is clicked only after that box
            // closes.
            Idle(list);
            Ui.Click(Ui.Find<Control>(list, "btnImport"));
            AnswerFileDialog(file);
            AnswerFileDialog(record); // “是否保存导入信息？”默认答确定，再选导入记录的文件
            Ui.WaitFor(() => Ui.Toasts.Contains("保存商品导入记录完成！"), "导入记录已保存");
            var result = ExcelHelper.ExcelImport(record, 0).Rows.Cast<System.Data.DataRow>().Select(r => r["商品编号"] + ":" + r["导入信息"]).ToArray();
            // One line per written row. The unit-only row has neither code nor message, and DR003
            // is refused for its missing 毒性.
            Assert.Equal(new[] { "DR001:导入成功", ":", "DR002:导入成功", "DR003:毒性不能为空" }, result);

            var goods = GoodsBusiness.Instance.SearchGoodsByKeyWords("DR001").Single();
            // Conversion rates 1 and 12, sorted so storage order does not matter.
            Assert.Equal(new[] { 1m, 12m }, goods.multiUnits.Select(u => u.conversion_rate.Value).OrderBy(x => x));
            // The category path 农药-杀虫剂 resolves to the 杀虫剂 category.
            Assert.Equal("杀虫剂", OBTEDEX.WindowsPOS.Client.BaseData.BaseDataHeper.Instance.GetGoodsCategoryName((long)goods.goods.goods_class_id));
            // 采购默认单位=是 on the 箱 row makes that unit the purchase default.
            Assert.Equal(goods.multiUnits.Single(u => u.conversion_rate == 12).unit_id, goods.goods.purchase_unit_id_defult);
            // 导入新建的品牌、单位是启用的，商品窗体的列表中有
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemGoodsAdd"));
            var frm = Ui.WaitForm<FrmGoodsOpreation>();
            // The brand combo's data source is a list of brand entities, and it includes the brand
            // the import created.
            Assert.Contains("导入牌", Ui.Invoke(() => ((System.Collections.Generic.List<OBTEDEX.WindowsPOS.Model.base_brandEntity>)Ui.Find<ComboBox>(frm, "cmbGoodsBrand").DataSource).Select(b => b.brand_name).ToList()));
            Assert.Contains("盒", Ui.Field<System.Collections.Generic.IEnumerable<OBTEDEX.WindowsPOS.Model.sys_unitEntity>>(frm, "_goodsUnits").Select(u => u.unit_name));
            Ui.Click(Ui.Field<ToolStripMenuItem>(main, "MenuItemGoodsList"));
            // The list form is fetched again after returning to it from the menu.
            list = Ui.WaitForm<FrmGoodsManage>();

            // 导出：第 1 行空、第 2 行列名，其下是商品行与其另一单位的行（与导入的格式相同）
            string export = Temp(".xls");
            Idle(list);
            Ui.SetText(Ui.Find<Control>(list, "txtKeyWords"), "DR001"); // 只导出搜索框中的商品
            Ui.Click(Ui.Find<Control>(list, "btnExport"));
            AnswerFileDialog(export);
            Ui.WaitFor(() => Ui.Toasts.Contains("导出成功！"), "导出成功");
            // Read with 1 here, against 0 for the import record above, because the export's column
            // names are on its second row.
            var back = ExcelHelper.ExcelImport(export, 1).Rows.Cast<System.Data.DataRow>().Select(r => r["商品编号"] + "|" + r["商品名称"] + "|" + r["单位名称"] + "|" + r["换算率"] + "|" + r["零售价"]).ToArray();
            // DR001, then its 箱 row with code and name left blank, in the same shape as the
            // import.
            Assert.Equal(new[] { "DR001|导入杀虫剂|瓶|1|20", "||箱|12|220" }, back);
            Ui.CloseAll();
        }
    }
}
