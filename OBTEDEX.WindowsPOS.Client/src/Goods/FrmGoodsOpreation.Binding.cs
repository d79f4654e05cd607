/*
 * Fills and maintains the goods editing form's unit grid (dgvMulUnit) and drug grid (dgvDrug), and
 * derives the spec text and goods code from the category and units. SearchRegistrationEvent stores
 * a search result in _opreationGoodsMessage; BindingYunGoodsData then copies that result into the
 * controls, fills the unit grid, and generates a code when a category is set. InitCellButtons and
 * InitDrug rebuild each row's action buttons. The button click handlers add or remove rows and
 * then call those init methods again. The unit grid uses a fixed column layout: 0 is the unit name
 * with the unit id in its Tag, 1 the conversion rate, 2–5 prices, 6–9 the base, purchase, sale and
 * store default flags, and 10 the buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Kernel;
using OBTEDEX.WindowsPOS.BaseControls.Kernel.Kernel;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Goods
{
    public partial class FrmGoodsOpreation : BaseForm, ILoadFormFunction, ICloseFormFunction
    {
        /// <summary>
        /// 生成商品规格
        /// </summary>
        private void CreateGoodsSpec()
        {
            try
            {
                foreach (DataGridViewRow itemRow in dgvMulUnit.Rows)
                {
                    // Column 6 is the base-unit flag, so the spec comes from the first row marked
                    // as base unit, and the break below stops the search there.
                    if (itemRow.Cells[6].Value.ToBool())
                    {
                        decimal conversionRate = itemRow.Cells[1].Value.ToDecimal();
                        string baseUnitName = _BaseUnitString[_cmbGoodsBaseUnits.SelectedIndex];
                        var unitID = itemRow.Cells[0].Tag.ToLong();
                        // Example: rate 12.50 formats as "12.5" through "0.##"; with base unit
                        // name "pc" and row unit "box", the text becomes "12.5pc/box". The base
                        // unit name comes from _BaseUnitString at the index currently selected in
                        // _cmbGoodsBaseUnits.
                        txtGoodsSpec.Text = string.Format("{0}{1}/{2}",
                            conversionRate.ToString("0.##"),
                            baseUnitName,
                            this._goodsUnits?.First(T => T.unit_id == unitID)?.unit_name);
                        break;
                    }
                }
            }
            catch (Exception e)
            { }
        }

        /// <summary>
        /// 生成商品编号
        /// </summary>
        /// <returns></returns>
        private string CreateGoodsCode()
        {
            // Returns an empty code when no category is chosen.
            string goodsTypes = treeCMBGoodsCategory.Text;
            if (goodsTypes.IsEmpty()) return "";
            // Rebuilds the code last generated by this method from the stored abbreviation and
            // number, for example "ABC" and 7 give "ABC00007".
            var createFalseCode = _goodsCategoryAbbrev + _goodsCategoryNumber.ToString().PadLeft(5, '0');
            // A code the user typed that differs from the last generated one is returned
            // unchanged, so choosing a category again never overwrites a manual entry.
            if (!string.IsNullOrEmpty(createFalseCode) && !string.IsNullOrEmpty(txtGoodsCode.Text) && txtGoodsCode.Text != createFalseCode)
                return txtGoodsCode.Text;

            string number = "00001";

            // Only the text after the last space of the category display text is used. It is
            // converted with PinYin() and cut to at most three characters.
            string[] fristFitst = goodsTypes.Split(' ');
            string goodsCategoryAbbrev = fristFitst.Last().PinYin();
            goodsCategoryAbbrev = goodsCategoryAbbrev.Length > 3 ? goodsCategoryAbbrev.Substring(0, 3) : goodsCategoryAbbrev;
            // The abbreviation and, further down, the number are stored so the next call can
            // recognise its own generated code.
            _goodsCategoryAbbrev = goodsCategoryAbbrev;
            // The abbreviation is matched against the goods_spec column for the logged-in
            // organization. Single quotes are doubled so the value stays inside the SQL string
            // literal.
            var wheres = string.Format("org_id ={0} AND goods_spec ='{1}'", GlobalData.LoginMessage.OrganizationID,
                goodsCategoryAbbrev.Replace("'", "''"));
            var result =
                LocalBussiness.Instance.BaseDataBusiness.GetSysGoodsCodeList(wheres);
            if (result != null && result.resultdata != null && result.resultdata.Count() > 0)
            {
                // Collects the numbers already used for this abbreviation. The loop below takes
                // the lowest free number from 1 to 99999, padded to five digits. Example: used
                // {1,2,4} gives "00003".
                var maxNumbers = result.resultdata.Select(t => t.goods_number).ToList();
                var falseNumbers =
                    Enumerable.Range(1, 99999)
                        .Where(t => !maxNumbers.Contains(t))
                        .ToArray();
                foreach (var falseNumber in falseNumbers)
                {
                    number = falseNumber.ToString().PadLeft(5, '0');
                    break;
                }
            }
            // With no existing codes the number stays "00001".
            _goodsCategoryNumber = Convert.ToInt32(number);

            return goodsCategoryAbbrev + number;
        }

        /// <summary>
        /// 查找药品关联事件
        /// </summary>
        /// <param name="returnParam"></param>
        private void SearchRegistrationEvent(SearchGoodsReturnParam returnParam)
        {
            // A null result, for example from a cancelled search, leaves the form unchanged.
            if (returnParam != null)
            {
                _opreationGoodsMessage = returnParam;
                BindingYunGoodsData();
            }
        }

        /// <summary>
        /// 绑定云端药品数据
        /// </summary>
        private void BindingYunGoodsData()
        {
            // Every field is overwritten from the search result's goods entity. Combo values are
            // assigned only when the id is positive, so zero or missing ids keep the current
            // selection.
            GoodsEntity goodsEntity = _opreationGoodsMessage.goods;
            txtGoodsName.Text = goodsEntity.goods_name;
            // When the short name is empty, the PinYin() form of the goods name is used instead.
            txtGoodsShortName.Text = string.IsNullOrEmpty(goodsEntity.goods_short_name) ? goodsEntity.goods_name.PinYin() : goodsEntity.goods_short_name;
            txtGoodsSpec.Text = goodsEntity.goods_spec;
            if (goodsEntity.brand_id > 0)
                cmbGoodsBrand.SelectedValue = goodsEntity.brand_id;
            if (goodsEntity.goods_class_id > 0)
            {
                // Selecting the category first lets CreateGoodsCode read the new category text
                // from treeCMBGoodsCategory.
                treeCMBGoodsCategory.SelectedValue = Convert.ToString(goodsEntity.goods_class_id);
                txtGoodsCode.Text = CreateGoodsCode();
            }
            txtGoodsproduct.Text = goodsEntity.goods_product;
            // A restrictive value of 0 maps to the first entry. Any other value maps to the
            // second. CheckRestrictedPesticide runs after the selection is set.
            if (goodsEntity.goods_restrictive == 0)
            {
                cmBrestrictive.SelectedIndex = 0;
            }
            else
            {
                cmBrestrictive.SelectedIndex = 1;
            }
            CheckRestrictedPesticide();
            txtingert.Text = goodsEntity.goods_ingredient;
            txtGoodsForms.Text = goodsEntity.dosage_forms;
            txtContents.Text = goodsEntity.contents;
            txtGoodsOrigin.Text = goodsEntity.goods_origin;
            txtGoodsBarcode.Text = goodsEntity.barcode;
            chkIsServerGoods.Checked = goodsEntity.goods_is_service == 1;
            txtComment.Text = goodsEntity.comment;
            if (goodsEntity.purchase_tax_rate_defult > 0)
                cmbPurchaseTaxRateDefult.SelectedValue = goodsEntity.purchase_tax_rate_defult;
            if (goodsEntity.sale_tax_rate_defult > 0)
                cmbSaleTaxRateDefult.SelectedValue = goodsEntity.sale_tax_rate_defult;
            txtRegistrationNumber.SearchText = goodsEntity.registration_number;
            txtRegistrationHolder.Text = goodsEntity.registration_holder;
            txtRegistrationName.Text = goodsEntity.registry_name;
            if (goodsEntity.toxicity_grade_id.HasValue && goodsEntity.toxicity_grade_id.Value > 0)
                cmbToxicityGrade.SelectedValue = goodsEntity.toxicity_grade_id;
            // A missing unit list is replaced with an empty one, so the loops below simply do
            // nothing.
            if (_opreationGoodsMessage.multiUnits == null)
            {
                _opreationGoodsMessage.multiUnits = new List<GoodsMultiUnitsEntity>();
            }
            var multiUnits = _opreationGoodsMessage.multiUnits.ToList();
            // Rows are only added, never removed. If the grid already has more rows than units,
            // the extra rows keep their contents.
            int missingRows = multiUnits.Count - dgvMulUnit.Rows.Count;
            for (int i = 0; i < missingRows; i++)
            {
                dgvMulUnit.Rows.Add();
            }
            if (_opreationGoodsMessage.shopGoodsPrice == null) _opreationGoodsMessage.shopGoodsPrice = new List<ShopGoodsPriceEntity>();
            for (int i = 0; i < multiUnits.Count; i++)
            {
                var multiUnitTemp = multiUnits[i];
                dgvMulUnit.Rows[i].Cells[0].Value = GetGoodsUnitName(multiUnitTemp.unit_id);
                dgvMulUnit.Rows[i].Cells[0].Tag = multiUnitTemp.unit_id;
                dgvMulUnit.Rows[i].Cells[1].Value = multiUnitTemp.conversion_rate;
                // A shop-specific price entry for the same unit takes priority over the prices
                // stored on the unit row.
                var shopprice =
                    _opreationGoodsMessage.shopGoodsPrice.FirstOrDefault(T => T.unit_id == multiUnitTemp.unit_id);
                if (shopprice == null)
                {
                    dgvMulUnit.Rows[i].Cells[2].Value = multiUnitTemp.purchase_price;
                    dgvMulUnit.Rows[i].Cells[3].Value = multiUnitTemp.sale_price;
                    dgvMulUnit.Rows[i].Cells[4].Value = multiUnitTemp.retail_price;
                    dgvMulUnit.Rows[i].Cells[5].Value = multiUnitTemp.member_price;
                }
                else
                {
                    dgvMulUnit.Rows[i].Cells[2].Value = shopprice.purchase_price;
                    dgvMulUnit.Rows[i].Cells[3].Value = shopprice.sale_price;
                    dgvMulUnit.Rows[i].Cells[4].Value = shopprice.retail_price;
                    dgvMulUnit.Rows[i].Cells[5].Value = shopprice.member_price;
                }
                // Each flag cell is true only for the unit whose id matches the goods' default for
                // that role. A checked flag cell is also made read-only, so it cannot be unchecked
                // in place.
                dgvMulUnit.Rows[i].Cells[6].Value = goodsEntity.base_unit_id == multiUnitTemp.unit_id;
                dgvMulUnit.Rows[i].Cells[7].Value = goodsEntity.purchase_unit_id_defult == multiUnitTemp.unit_id;
                dgvMulUnit.Rows[i].Cells[8].Value = goodsEntity.sale_unit_id_defult == multiUnitTemp.unit_id;
                dgvMulUnit.Rows[i].Cells[9].Value = goodsEntity.store_unit_id_defult == multiUnitTemp.unit_id;
                dgvMulUnit.Rows[i].Cells[2].ReadOnly = false;
                dgvMulUnit.Rows[i].Cells[3].ReadOnly = false;
                dgvMulUnit.Rows[i].Cells[4].ReadOnly = false;
                dgvMulUnit.Rows[i].Cells[5].ReadOnly = false;
                dgvMulUnit.Rows[i].Cells[6].ReadOnly = (goodsEntity.base_unit_id == multiUnitTemp.unit_id);
                dgvMulUnit.Rows[i].Cells[7].ReadOnly = (goodsEntity.purchase_unit_id_defult == multiUnitTemp.unit_id);
                dgvMulUnit.Rows[i].Cells[8].ReadOnly = (goodsEntity.sale_unit_id_defult == multiUnitTemp.unit_id);
                dgvMulUnit.Rows[i].Cells[9].ReadOnly = (goodsEntity.store_unit_id_defult == multiUnitTemp.unit_id);
            }
            //图像信息
            List<string> imgs = new List<string>();
            // Each image key is resolved through ImageHelper. The image list is replaced even when
            // it is empty, which clears images shown before.
            if (_opreationGoodsMessage.GoodsImages != null && _opreationGoodsMessage.GoodsImages.Count > 0)
            {
                foreach (var item in _opreationGoodsMessage.GoodsImages)
                {
                    imgs.Add(ImageHelper.Instance.GetImage(item.image_key));
                }
            }
            imageBoxListGoods.ListImagePath = imgs;
        }

        /// <summary>
        /// 初始化表格按钮
        /// </summary>
        private void InitCellButtons()
        {
            // Column 10 holds the action buttons. Rows with a unit id greater than zero get a
            // delete button, and the last such row also gets an add button. Rows without a unit
            // get no buttons and are locked.
            for (int i = 0; i < dgvMulUnit.Rows.Count; i++)
            {
                var goodsUnitId = dgvMulUnit.Rows[i].Cells[0].Tag.ToLong();
                ButtonsDataGridCell cell = dgvMulUnit.Rows[i].Cells[10] as ButtonsDataGridCell;
                if (cell.Buttons == null) cell.Buttons = new List<CircularButton>();
                if (goodsUnitId > 0)
                {
                    cell.ReadOnly = false;
                    // Buttons are identified by their text, so repeated calls reuse existing
                    // buttons instead of adding duplicates.
                    if (i == dgvMulUnit.Rows.Count - 1)//最后一条记录
                    {
                        if (!cell.Buttons.Exists(T => T.Text == "删除"))
                        {
                            cell.Buttons.Add(CreateCellButton("删除", goodsUnitId));
                        }
                        if (!cell.Buttons.Exists(T => T.Text == "新增"))
                        {
                            cell.Buttons.Add(CreateCellButton("新增", goodsUnitId));
                        }
                        // Only delete and add stay visible on the last row.
                        cell.Buttons.ForEach(T => T.Visible = T.Text == "删除" || T.Text == "新增");
                    }
                    else
                    {
                        // On other rows only delete stays visible, which hides an add button left
                        // over from when this row was the last one.
                        if (cell.Buttons.Exists(T => T.Text == "删除"))
                        {
                            cell.Buttons.ForEach(T => T.Visible = T.Text == "删除");
                        }
                        else
                        {
                            cell.Buttons.Add(CreateCellButton("删除", goodsUnitId));
                        }
                    }
                }
                else
                {
                    // Hides the old buttons before the list is replaced, so they stop showing in
                    // the cell.
                    if (cell.Buttons != null)
                    {
                        cell.Buttons.ForEach(T => T.Visible = false);
                    }
                    cell.Buttons = new List<CircularButton>();
                    cell.ReadOnly = true;
                }
                dgvMulUnit.Invalidate();
            }
        }

        /// <summary>
        /// 创建表格按钮
        /// </summary>
        private CircularButton CreateCellButton(string text, object tag)
        {
            // The tag (the unit id for grid buttons) is fixed when the button is created.
            // CellButton_Click uses it to find the row to delete.
            var btn = new CircularButton()
            {
                Visible = true,
                Text = text,
                Tag = tag
            };
            btn.Click += CellButton_Click;
            return btn;
        }

        /// <summary>
        /// 初始化表格药品按钮
        /// </summary>
        public void InitDrug()
        {
            // Same button scheme as InitCellButtons, applied to column 5 of the drug grid. The Tag
            // in column 0 is set to the row index by DgvDrug_CellClick.
            for (int i = 0; i < dgvDrug.Rows.Count; i++)
            {
                var goodsUnitId = dgvDrug.Rows[i].Cells[0].Tag.ToLong();
                ButtonsDataGridCell drucell = dgvDrug.Rows[i].Cells[5] as ButtonsDataGridCell;
                if (drucell.Buttons == null) drucell.Buttons = new List<CircularButton>();
                // This check is ">= 0", so a row whose Tag is 0 also gets buttons.
                if (goodsUnitId >= 0)
                {
                    if (i == dgvDrug.Rows.Count - 1)//最后一条记录
                    {
                        if (!drucell.Buttons.Exists(T => T.Text == "删除"))
                        {
                            drucell.Buttons.Add(CreatedruButten("删除", goodsUnitId));
                        }
                        if (!drucell.Buttons.Exists(T => T.Text == "新增"))
                        {
                            drucell.Buttons.Add(CreatedruButten("新增", goodsUnitId));
                        }
                        drucell.Buttons.ForEach(T => T.Visible = T.Text == "删除" || T.Text == "新增");
                    }
                    else
                    {
                        if (drucell.Buttons.Exists(T => T.Text == "删除"))
                        {
                            drucell.Buttons.ForEach(T => T.Visible = T.Text == "删除");
                        }
                        else
                        {
                            drucell.Buttons.Add(CreatedruButten("删除", goodsUnitId));
                        }
                    }
                }
                else
                {
                    if (drucell.Buttons != null)
                    {
                        drucell.Buttons.ForEach(T => T.Visible = false);
                    }
                    // Unlike the unit grid, the cell is not made read-only here.
                    drucell.Buttons = new List<CircularButton>();
                }
                dgvDrug.Invalidate();
            }
        }

        /// <summary>
        /// 药品按钮
        /// </summary>
        /// <param name="text"></param>
        /// <param name="tag"></param>
        /// <returns></returns>
        private CircularButton CreatedruButten(string text, object tag)
        {
            var btn = new CircularButton()
            {
                Visible = true,
                Text = text,
                Tag = tag
            };
            btn.Click += DrgcellButton_Click;
            return btn;
        }

        /// <summary>
        /// 药品按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DrgcellButton_Click(object sender, EventArgs e)
        {
            CircularButton btn = sender as CircularButton;
            if (btn.Text == "新增")
            {
                // Every cell of the new row except the last (button) column is made editable.
                int rowindex = dgvDrug.Rows.Add();
                for (int i = 0; i < dgvDrug.Columns.Count - 1; i++)
                {
                    dgvDrug.Rows[rowindex].Cells[i].ReadOnly = false;
                }
                // Buttons are rebuilt so the add button moves to the new last row.
                InitDrug();
                dgvDrug.Invalidate();
            }
            else if (btn.Text == "删除")
            {
                // Delete removes the row that holds the current cell, not a row found through the
                // button's tag.
                int rowindex = dgvDrug.CurrentCell.RowIndex;
                dgvDrug.Rows.RemoveAt(rowindex);
                InitDrug();
                dgvDrug.Invalidate();
            }
        }

        /// <summary>
        /// Handles the add and delete buttons of the unit grid.
        /// </summary>
        private void CellButton_Click(object sender, System.EventArgs e)
        {
            var btn = sender as CircularButton;
            if (btn.Text == "新增")
            {
                // Cells of a new unit row start read-only. The unit is then chosen through the
                // combo that DgvMulUnit_CellClick shows over column 0.
                int rowindex = dgvMulUnit.Rows.Add();
                for (int i = 0; i < dgvMulUnit.Columns.Count - 1; i++)
                {
                    dgvMulUnit.Rows[rowindex].Cells[i].ReadOnly = true;
                }
                InitCellButtons();
                dgvMulUnit.Invalidate();
            }
            else if (btn.Text == "删除")
            {
                // Delete finds rows by comparing the column 0 unit id with the unit id stored in
                // the button's Tag.
                foreach (DataGridViewRow row in dgvMulUnit.Rows)
                {
                    if (row.Cells[0].Tag.ToLong() == btn.Tag.ToLong())
                    {
                        // A row flagged as base unit (column 6) is refused with a message, and the
                        // method stops there.
                        if (row.Cells[6].Value.ToBool())
                        {
                            this.ShowAutoCloseMessage("基本单位不能删除！");
                            return;
                        }
                        dgvMulUnit.Rows.Remove(row);
                        InitCellButtons();
                        dgvMulUnit.Invalidate();
                        this.ShowAutoCloseMessage("删除成功！");
                    }
                }

            }
        }

        /// <summary>
        /// 药品表格点击处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvDrug_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 of the clicked row is made editable.
            if (dgvDrug.CurrentRow != null) dgvDrug.CurrentRow.Cells[0].ReadOnly = false;
            if (dgvDrug.CurrentCell != null && dgvDrug.CurrentCell.RowIndex >= 0 && dgvDrug.CurrentCell.RowIndex < dgvDrug.Rows.Count)
            {
                // For columns 0–5, the row index is stored in the column 0 Tag, the cell enters
                // edit mode, and the buttons are refreshed.
                if (dgvDrug.CurrentCell.ColumnIndex >= 0 && dgvDrug.CurrentCell.ColumnIndex <= 5)
                {
                    int index = dgvDrug.CurrentRow.Index;
                    dgvDrug.Rows[index].Cells[0].Tag = index;
                    dgvDrug.BeginEdit(true);
                    InitDrug();
                }
            }
        }


        /// <summary>
        /// 商品单位、进货价表格点击处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvMulUnit_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvMulUnit.CurrentCell != null && dgvMulUnit.CurrentCell.RowIndex >= 0 && dgvMulUnit.CurrentCell.RowIndex < dgvMulUnit.Rows.Count)
            {
                // Column 0 shows the floating unit combo. Clicks on other columns hide it again.
                _cmbGoodsUnits.Visible = true;
                if (dgvMulUnit.CurrentCell.ColumnIndex == 0)
                {
                    Rectangle rect = dgvMulUnit.GetCellDisplayRectangle(dgvMulUnit.CurrentCell.ColumnIndex,
                        dgvMulUnit.CurrentCell.RowIndex, false);
                    string unitName = dgvMulUnit.CurrentCell.Value + "";
                    var unitID = dgvMulUnit.CurrentCell.Tag.ToLong();
                    // The combo lists only units not used in other rows, so one unit cannot appear
                    // twice. The current row's own unit stays in the list.
                    var listSelectedUnits = GetSelectedUnits(dgvMulUnit.CurrentCell.RowIndex);
                    List<sys_unitEntity> menus = new List<sys_unitEntity>();
                    menus.AddRange(_goodsUnits.Where(T => !listSelectedUnits.Contains(T.unit_id)));
                    // The flag is set while the combo's data and selection are changed in code,
                    // and cleared once placement is done.
                    _IsSystemSetData = true;
                    // The row index is kept in the combo's Tag so the row being edited is known
                    // after a selection.
                    _cmbGoodsUnits.Tag = dgvMulUnit.CurrentCell.RowIndex;
                    _cmbGoodsUnits.DataSource = menus;
                    _cmbGoodsUnits.Text = unitName;
                    if (unitID > 0)
                    {
                        _cmbGoodsUnits.SelectedValue = unitID;
                        _cmbGoodsUnits.SelectedText = unitName;
                    }
                    _cmbGoodsUnits.Font = new Font("微软雅黑", 11);
                    _cmbGoodsUnits.Left = rect.Left;
                    // Centres the combo vertically in the cell. Example: cell top 100, height 30,
                    // combo height 24 gives top 103.
                    _cmbGoodsUnits.Top = rect.Top + (rect.Height - _cmbGoodsUnits.Height) / 2;
                    _cmbGoodsUnits.Width = rect.Width;
                    _cmbGoodsUnits.DroppedDown = true;
                    _IsSystemSetData = false;
                }
                else
                {
                    _cmbGoodsUnits.Visible = false;
                }

                // Columns 1–5 (rate and the four prices) enter edit mode directly.
                if (dgvMulUnit.CurrentCell.ColumnIndex > 0 && dgvMulUnit.CurrentCell.ColumnIndex <= 5)
                {
                    dgvMulUnit.BeginEdit(true);
                }
            }
        }

        /// <summary>
        /// 当前单元更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvMulUnit_CurrentCellChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 商品分类绑定
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="goodsCategoryData"></param>
        /// <param name="currentID"></param>
        private void GoodsCategoryBinding(List<TreeComboBoxSourceModel<sys_goods_categoryEntity>> dataSource, IEnumerable<sys_goods_categoryEntity> goodsCategoryData, long currentID)
        {
            // Builds the category tree recursively: each category whose parent_id equals currentID
            // becomes a node, and its children are added below it.
            if (goodsCategoryData == null) return;
            // The category with the excluded name is skipped. Because its subtree is never
            // visited, its descendants are left out as well.
            foreach (sys_goods_categoryEntity gcItemData in goodsCategoryData.Where(T => T.parent_id == currentID && !T.goods_category_name.Equals("农药原药")))
            {
                TreeComboBoxSourceModel<sys_goods_categoryEntity> item = new TreeComboBoxSourceModel<sys_goods_categoryEntity>();
                item.DisplayMember = gcItemData.goods_category_name;
                item.ValueMember = gcItemData.goods_category_id;
                item.SourceDataModel = gcItemData;
                item.MultiLevelDataSourceMember = new List<TreeComboBoxSourceModel<sys_goods_categoryEntity>>();
                GoodsCategoryBinding(item.MultiLevelDataSourceMember, goodsCategoryData, gcItemData.goods_category_id);
                dataSource.Add(item);
            }
        }

        /// <summary>
        /// 获取单位名称
        /// </summary>
        /// <param name="goodsUnitId"></param>
        /// <returns></returns>
        private string GetGoodsUnitName(long goodsUnitId)
        {
            // Returns an empty string when the id is not among the loaded units, for example 0 on
            // an empty row.
            var unit = _goodsUnits.FirstOrDefault(T => T.unit_id == goodsUnitId);
            if (unit == null) return string.Empty;
            return unit.unit_name;
        }

        /// <summary>
        /// 初始化税率
        /// </summary>
        /// <param name="dicRate"></param>
        /// <param name="listRates"></param>
        private void InitDictionaryRate(List<base_rateEntity> dicRate, IEnumerable<base_rateEntity> listRates)
        {
            // Appends one display entry per rate, copying only rate_id and a name joined with its
            // size. Example: "VAT" and 13 give "VAT-13". A null source adds nothing.
            if (listRates != null)
            {
                foreach (var item in listRates)
                {
                    dicRate.Add(new base_rateEntity()
                    {
                        rate_id = item.rate_id,
                        ratename = item.ratename + "-" + item.ratesize
                    });
                }
            }
        }

        /// <summary>
        /// 获取选择的单位
        /// </summary>
        /// <returns></returns>
        private List<long> GetSelectedUnits(int rowIndex)
        {
            // Collects the unit ids of all rows except rowIndex, ignoring ids of zero or less.
            // Example: Tags 5, 0, 7 with rowIndex 2 give [5].
            List<long> result = new List<long>();
            for (int i = 0; i < dgvMulUnit.Rows.Count; i++)
            {
                if (i == rowIndex) continue;
                var id = dgvMulUnit.Rows[i].Cells[0].Tag.ToLong();
                if (id > 0) result.Add(id);
            }
            return result;
        }

    }
}
