/*
 * Backs the goods edit form with lookups and display code: it paints the multi-unit grid's headers
 * and conversion cells, scans a QR code and finds goods that match it, loads brands and categories
 * (offering to create a missing one from typed text), places unit combo boxes over grid cells,
 * splits a spec string into quantity, unit and package unit, and flags pesticide and
 * restricted-pesticide goods. LoadGoodsCategoryData fills _ListPesticideGoodsCategoryTree, and
 * CheckIsPesticideGoods reads that list whenever the category selection or text changes, so it
 * finds nothing until categories have loaded. The painting code and the unit combo boxes both look
 * up names by id in _goodsUnits, which btnUnitAdd_Click can replace.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using System.Text.RegularExpressions;
using OBTEDEX.WindowsPOS.Model;
using System.Drawing;
using ThoughtWorks.QRCode.Codec;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.ERP.PlatformApi.Model;
using OBTEDEX.PublicData.Enumeration;

namespace OBTEDEX.WindowsPOS.Client.Goods
{
	public partial class FrmGoodsOpreation : BaseForm, ILoadFormFunction, ICloseFormFunction
	{
		private void dgvMulUnit_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				// Header cells are drawn by hand: a leading "*" is drawn in red and the rest of
				// the caption in green 10 px to the right. For example, "*Name" gives a red "*"
				// and then a green "Name".
				if (e.RowIndex == -1 && e.ColumnIndex > -1)
				{
					string strValue = Convert.ToString(e.Value);
					// Group 1 captures an optional leading asterisk and group 2 the rest of the
					// text; this pattern matches any string, even an empty one.
					Regex regex = new Regex("^(\\*?)(.*)");
					Match match = regex.Match(strValue);
					Graphics g = e.Graphics;

					Color gridColor = Color.FromArgb(184, 215, 168);
					Font font1 = new Font("微软雅黑", 11F);

					string strHead = strValue.Contains("*") ? "*" : "";
					string strTemp = strValue.Contains("*") ? match.Groups[2].Value : strValue;

					int x = e.CellBounds.Left + e.CellStyle.Padding.Left;
					x = strValue.Contains("*") ? x + 3 : x + 5;
					int y = e.CellBounds.Top + e.CellStyle.Padding.Top + 3;

					int width = e.CellBounds.Width - (e.CellStyle.Padding.Left + e.CellStyle.Padding.Right);
					// Height adds the padding where width subtracts it, so the text rectangle
					// reaches below the cell; PreserveGraphicsClipping keeps the drawing inside
					// the clip region the grid set.
					int height = e.CellBounds.Height + (e.CellStyle.Padding.Top + e.CellStyle.Padding.Bottom);

					g.DrawRectangle(new Pen(Color.White, 1), e.CellBounds);
					g.FillRectangle(new SolidBrush(gridColor), new Rectangle(e.CellBounds.Left + 1, e.CellBounds.Top + 1, e.CellBounds.Width - 1, e.CellBounds.Height - 1));


					if (!string.IsNullOrEmpty(strHead))
					{
						TextRenderer.DrawText(g, strHead, font1, new Rectangle(x, y, width, height), Color.Red,
							TextFormatFlags.EndEllipsis | TextFormatFlags.PreserveGraphicsClipping);
						x += 10;
					}
					TextRenderer.DrawText(e.Graphics, strTemp, font1, new Rectangle(x, y, width, height), Color.Green,
						TextFormatFlags.EndEllipsis | TextFormatFlags.PreserveGraphicsClipping);

					e.Handled = true;
				}

				// Returns for every header row, so the code below handles body cells only.
				if (e.RowIndex < 0) return;

				// Conversion cells are drawn as text built from the row's unit name. The unit id
				// comes from the Tag of the unit-name cell, and column 6 holds the base-unit flag.
				if (e.ColumnIndex == (int)CustColumns.UnitConversion)
				{
					long unitID = dgvMulUnit.Rows[e.RowIndex].Cells[(int)CustColumns.UnitName].Tag.ToLong();
					bool isBaseUnit = dgvMulUnit.Rows[e.RowIndex].Cells[6].Value.ToBool();

					if (isBaseUnit)
					{
						decimal value = dgvMulUnit.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToDecimal();
						// On the base-unit row this reads, for example, "1kg  =  1". First throws
						// if the id is not in _goodsUnits; the catch below then ends the handler
						// before Handled is set, so the grid paints the cell itself.
						string str = string.Format("1{0}  =  {1}", _goodsUnits.First(T => T.unit_id == unitID).unit_name, value.ToString("0.##"));

						Color cellColor = e.CellStyle.BackColor;
						Color cellForeColor = e.CellStyle.ForeColor;
						// A selected row is filled with the selection colours so the hand-drawn
						// cell matches the rest of the row.
						if (dgvMulUnit.Rows[e.RowIndex].Selected)
						{
							cellColor = e.CellStyle.SelectionBackColor;
							cellForeColor = e.CellStyle.SelectionForeColor;
						}

						e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
						using (Brush gridBrush = new SolidBrush(this.dgvMulUnit.GridColor))
						using (Brush cellBrush = new SolidBrush(cellColor))
						using (new SolidBrush(Color.Red))
						using (new Pen(gridBrush, 1))
						{
							e.Graphics.FillRectangle(cellBrush, e.CellBounds);
						}
						Rectangle rtText = new Rectangle((int)(e.CellBounds.X + 10), e.CellBounds.Y + 1, e.CellBounds.Width - 20, e.CellBounds.Height - 2);
						using (Brush brush = new SolidBrush(cellForeColor))
						{
							e.Graphics.DrawString(str, e.CellStyle.Font, brush, rtText, new StringFormat()
							{
								Alignment = StringAlignment.Center,
								LineAlignment = StringAlignment.Center
							});
						}

						e.Handled = true;
					}
					else if (unitID > 0)
					{
						// Other rows show how many base units one of their unit holds. The first
						// row flagged in column 6 gives the base unit; with no flagged row,
						// default painting is used.
						long baseUnitID = 0;
						foreach (DataGridViewRow row in dgvMulUnit.Rows)
						{
							if (row.Cells[6].Value.ToBool())
							{
								baseUnitID = row.Cells[(int)CustColumns.UnitName].Tag.ToLong();
								break;
							}
						}
						if (baseUnitID == 0) return;

						string baseUnitName = _goodsUnits.First(T => T.unit_id == baseUnitID).unit_name;
						decimal value = dgvMulUnit.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToDecimal();

						Color cellColor = e.CellStyle.BackColor;
						Color cellForeColor = e.CellStyle.ForeColor;
						if (dgvMulUnit.Rows[e.RowIndex].Selected)
						{
							cellColor = e.CellStyle.SelectionBackColor;
							cellForeColor = e.CellStyle.SelectionForeColor;
						}

						e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
						using (Brush gridBrush = new SolidBrush(this.dgvMulUnit.GridColor))
						using (Brush cellBrush = new SolidBrush(cellColor))
						using (new SolidBrush(Color.Red))
						using (new Pen(gridBrush, 1))
						{
							e.Graphics.FillRectangle(cellBrush, e.CellBounds);
						}
						Rectangle rtText = new Rectangle((int)(e.CellBounds.X + 10), e.CellBounds.Y + 1, e.CellBounds.Width - 20, e.CellBounds.Height - 2);
						using (Brush brush = new SolidBrush(cellForeColor))
						{
							// For example, a "box" row with value 12 over base unit "pc" shows
							// "1box  =  12pc"; the format "0.##" turns 12.50 into "12.5".
							string str = string.Format("1{0}  =  {1}{2}", _goodsUnits.First(T => T.unit_id == unitID).unit_name, value.ToString("0.##"), baseUnitName);
							e.Graphics.DrawString(str, e.CellStyle.Font, brush, rtText, new StringFormat()
							{
								Alignment = StringAlignment.Center,
								LineAlignment = StringAlignment.Center
							});
						}

						e.Handled = true;
					}
				}
			}
			catch (Exception)
			{

			}
		}

		private void btnsan_Click(object sender, EventArgs e)
		{
			ReadQRcode();
			// The scan button shows only while there is no QR image, and the delete button only
			// while there is one.
			btnsan.Visible = picQRCode.BackgroundImage == null;
			btnDeleteQRCode.Visible = picQRCode.BackgroundImage != null;
		}

		private void dgvMulUnit_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}

		/// <summary>
		/// Opens the scan dialog with the current URL. On OK it keeps the returned URL and calls
		/// CreateQRCode. When the form is not in edit mode it also looks up goods by that URL, lets
		/// the user pick one, fetches the full record by product id, stores it in
		/// _opreationGoodsMessage and binds it into the form.
		/// </summary>
		public void ReadQRcode()
		{
			FrmQRCodeScan frmOpreation = new FrmQRCodeScan(_IsEdit);
			frmOpreation.QRCodeURL = _QRCodeURL;
			if (frmOpreation.ShowDialog(this) == DialogResult.OK)
			{
				if (frmOpreation.QRCodeURL != _QRCodeURL)
				{
					_QRCodeURL = frmOpreation.QRCodeURL;
				}
				CreateQRCode();
				if (!_IsEdit)
				{
					var yunGoodsData = GoodsBusiness.Instance.GetProductListByQrcode(_QRCodeURL);
					// The picker opens only when the lookup did not return ERROR and holds at
					// least one goods entry; otherwise the QR code is kept and nothing else
					// changes.
					if (yunGoodsData.type != ResultType.ERROR && yunGoodsData.resultdata != null
						&& yunGoodsData.resultdata.goods != null && yunGoodsData.resultdata.goods.Count > 0)
					{
						string str = string.Format("根据二维码{0}查找到以下商品信息", _QRCodeURL);
						FrmGoodsSearchList frmGoodsSearchList = new FrmGoodsSearchList(yunGoodsData.resultdata.goods, str);
						if (frmGoodsSearchList.ShowDialog(this) == DialogResult.OK)
						{
							string product_id = Convert.ToString(frmGoodsSearchList.SelectedGood.product_id);
							if (!product_id.IsEmpty())
							{
								AjaxResult<SearchGoodsReturnParam> ajaxResult = GoodsBusiness.Instance.GetGoodsByProductId(product_id);
								if (ajaxResult != null && ajaxResult.type == ResultType.SUCCESS && ajaxResult.resultdata != null)
								{
									_opreationGoodsMessage = ajaxResult.resultdata;
									BindingYunGoodsData();
								}
							}
						}
					}
				}
			}
		}

		private void btnDeleteQRCode_Click(object sender, EventArgs e)
		{
			// Clearing the URL and the image together keeps the two buttons' visibility in step
			// with the empty state.
			if (Question("确定删除当前商品的二维码？") != DialogResult.OK) return;

			_QRCodeURL = string.Empty;
			picQRCode.BackgroundImage = null;

			btnsan.Visible = picQRCode.BackgroundImage == null;
			btnDeleteQRCode.Visible = picQRCode.BackgroundImage != null;
		}

		/// <summary>
		/// Runs when typed brand text matches no item. After confirmation it opens the brand editor
		/// with that name. With IsOldVersion the editor is modal and the list reloads here,
		/// selecting the new brand_id; otherwise the form is handed to SystemNoticeEvent under a
		/// fixed name and nothing reloads in this method.
		/// </summary>
		private void cmbGoodsBrand_MismatchText(string text)
		{
			DialogResult dr = Question(string.Format("未匹配到“{0}”，是否立即新增？", text));
			if (dr != DialogResult.OK)
			{
				return;
			}

			base_brandEntity brand = new base_brandEntity();
			brand.brand_name = text;
			FrmBrandOpreation frm = new FrmBrandOpreation(brand);
			frm.PreviousForm = this;
			if (Common.CommomData.IsOldVersion)
			{
				if (frm.ShowDialog(this) == DialogResult.OK)
				{
					LoadBrandData(frm.EditModel.brand_id.ToString());
				}
			}
			else
			{
				frm.Name = "FrmBrandOpreationAdd";
				SystemNoticeEvent.NoticeShowForm(frm);
			}
		}

		/// <summary>
		/// Binds every brand whose status is Normal and whose delete flag is No. It returns false
		/// and shows a message when the call fails or the list is empty, leaving the combo box as
		/// it was.
		/// </summary>
		private bool LoadBrandData(string brandID = "")
		{

			List<base_brandEntity> brandData = new List<base_brandEntity>();
			var dataBrand = LocalBussiness.Instance.BaseDataBusiness.GetBaseBrandList(
				string.Format("status={0} and is_deleted={1}", (int)DataStatus.Normal, (int)DataDeleteFlag.No));
			if (dataBrand == null || dataBrand.type != ResultType.SUCCESS || dataBrand.resultdata == null
				|| dataBrand.resultdata.Count() == 0)
			{
				ShowAutoCloseMessage("请先添加商品品牌！");
				return false;
			}
			brandData.AddRange(dataBrand.resultdata);

			// ValueMember and DisplayMember are set before DataSource so the binding uses them
			// straight away. brandID is converted to long to match the type of brand_id.
			cmbGoodsBrand.ValueMember = "brand_id";
			cmbGoodsBrand.DisplayMember = "brand_name";
			cmbGoodsBrand.DataSource = brandData;
			if (!string.IsNullOrEmpty(brandID)) cmbGoodsBrand.SelectedValue = brandID.ToLong();
			return true;
		}

		/// <summary>
		/// Loads active, not-deleted categories, rebuilds the pesticide subtree, binds the tree
		/// combo box from root parent 0, and selects goodsCategoryID when it is positive. It
		/// returns false only when the call gives no data.
		/// </summary>
		private bool LoadGoodsCategoryData(long goodsCategoryID)
		{

			var data = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(
				string.Format("status={0} and is_deleted={1}", (int)DataStatus.Normal, (int)DataDeleteFlag.No));
			if (data != null && data.resultdata != null)
			{

				goodsCategorys = data.resultdata;
				// The subtree starts at the category named exactly "农药". If no category has that
				// name, the pesticide list keeps whatever it held before.
				var firstNode = goodsCategorys.FirstOrDefault(T => T.goods_category_name == "农药");
				if (firstNode != null)
				{
					//重新计算列表
					GetGoodsCategoryTree(goodsCategorys, _ListPesticideGoodsCategoryTree, firstNode.goods_category_id);
				}

				List<TreeComboBoxSourceModel<sys_goods_categoryEntity>> resultData = new List<TreeComboBoxSourceModel<sys_goods_categoryEntity>>();
				GoodsCategoryBinding(resultData, data.resultdata, 0);

				treeCMBGoodsCategory.BindingDataSource<sys_goods_categoryEntity>(resultData);

				if (goodsCategoryID > 0)
					treeCMBGoodsCategory.SelectedValue = goodsCategoryID.ToString();

				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true only when the id is in the pesticide subtree; an empty or null list, or id
		/// 0, gives false. The result also shows or hides the five red required-field markers.
		/// </summary>
		bool CheckIsPesticideGoods(long goodsCategoryID)
		{
			bool bIs = false;
			if (_ListPesticideGoodsCategoryTree != null && _ListPesticideGoodsCategoryTree.Any())
			{
				bIs = _ListPesticideGoodsCategoryTree.Contains(goodsCategoryID);
			}

			lblGoodsFormsRed.Visible = bIs;
			lbGoodsProductRed.Visible = bIs;
			lbRegistrationNumberRed.Visible = bIs;
			lbErCodeRed.Visible = bIs;
			lbRegistrationNameRed.Visible = bIs;
			return bIs;
		}

		/// <summary>
		/// Walks the category tree depth-first from goodsCategoryID and adds each reached id once.
		/// Children named "农药原药" are skipped together with their whole subtrees. For example, root
		/// 5 with children 7 and 9, where 9 has that name, adds 5, then 7 and 7's descendants.
		/// </summary>
		private void GetGoodsCategoryTree(IEnumerable<sys_goods_categoryEntity> listGoodsCategory, List<long> listGoodsCategoryTree, long goodsCategoryID)
		{
			if (listGoodsCategoryTree == null)
				listGoodsCategoryTree = new List<long>();
			if (!listGoodsCategoryTree.Contains(goodsCategoryID))
			{
				listGoodsCategoryTree.Add(goodsCategoryID);
			}

			// The Contains check above stops repeated loads from adding duplicate ids; this return
			// ends the recursion at leaf nodes.
			if (listGoodsCategory == null || !listGoodsCategory.Any(T => T.parent_id == goodsCategoryID && !T.goods_category_name.Equals("农药原药"))) return;

			IEnumerable<sys_goods_categoryEntity> list = listGoodsCategory.Where(T => T.parent_id == goodsCategoryID && !T.goods_category_name.Equals("农药原药"));
			foreach (var item in list)
			{
				GetGoodsCategoryTree(listGoodsCategory, listGoodsCategoryTree, item.goods_category_id);
			}
		}

		private void btnUnitAdd_Click(object sender, EventArgs e)
		{
			// After a new unit is saved, the shared unit cache is reloaded and _goodsUnits is
			// reset to units with status 1 and is_deleted 0, or to an empty list when the cache
			// returns none.
			FrmUnitOpreation frmUnitOpreation = new FrmUnitOpreation(null);
			if (frmUnitOpreation.ShowDialog(this) == DialogResult.OK)
			{
				//重新加载数据
				BaseDataHeper.Instance.ReloadUnitData();
				var dataUnitsTemp = BaseDataHeper.Instance.GetGoodsUnitList();
				if (dataUnitsTemp == null || dataUnitsTemp.Count == 0)
					_goodsUnits = new List<sys_unitEntity>();
				else _goodsUnits = dataUnitsTemp.FindAll(T => T.status == 1 && T.is_deleted == 0);
			}
		}

		/// <summary>
		/// Same flow as for brands: in IsOldVersion mode a modal editor opens and the categories
		/// reload with the new id selected; otherwise the editor goes to SystemNoticeEvent under a
		/// fixed name.
		/// </summary>
		private void treeCMBGoodsCategory_MismatchText(string text)
		{
			DialogResult dr = Question(string.Format("未匹配到“{0}”，是否立即新增？", text));
			if (dr != DialogResult.OK)
			{
				return;
			}

			sys_goods_categoryEntity good_cate = new sys_goods_categoryEntity();
			good_cate.goods_category_name = text;
			FrmGoodsCategoryOpreation frm = new FrmGoodsCategoryOpreation(good_cate, 0);
			frm.PreviousForm = this;
			if (Common.CommomData.IsOldVersion)
			{
				if (frm.ShowDialog(this) == DialogResult.OK)
				{
					LoadGoodsCategoryData(frm.GoodsCategory.goods_category_id);
				}
			}
			else
			{
				frm.Name = "FrmGoodsCategoryOpreationAdd";
				SystemNoticeEvent.NoticeShowForm(frm);
			}
		}

		/// <summary>
		/// Places the floating unit combo box over grid cell (0,0) and lists only the units that
		/// GetSelectedUnits(0) does not return. The cell's current value and Tag are read from
		/// CurrentCell, not from cell (0,0).
		/// </summary>
		private void ShowFirstUnitToSelect()
		{
			_cmbGoodsUnits.Visible = true;
			_cmbGoodsUnits.Tag = 0;
			_cmbGoodsUnits.DisplayMember = "unit_name";
			_cmbGoodsUnits.ValueMember = "unit_id";
			var rCurrentCell = dgvMulUnit.GetCellDisplayRectangle(0, 0, false);
			string unitNumber = dgvMulUnit.CurrentCell.Value + "";
			long unitCurrentID = dgvMulUnit.CurrentCell.Tag.ToLong();

			var listSelectedUnits = GetSelectedUnits(0);
			//把没选择的显示出来
			List<sys_unitEntity> listUnitEntityTemp = new List<sys_unitEntity>();

			// When the cell has no unit yet (Tag not above 0), a blank entry with id 0 is put
			// first so the combo box can show "no unit".
			if (!(unitCurrentID > 0))
			{
				listUnitEntityTemp.Add(new sys_unitEntity() { unit_id = 0, unit_name = string.Empty });
			}

			listUnitEntityTemp.AddRange(_goodsUnits.Where(T => !listSelectedUnits.Contains(T.unit_id)));

			// _IsSystemSetData stays true while the data source, text and selection are set in
			// code, and is lowered only at the end.
			_IsSystemSetData = true;

			_cmbGoodsUnits.DataSource = listUnitEntityTemp;
			_cmbGoodsUnits.Text = unitNumber;
			if (unitCurrentID > 0)
			{
				_cmbGoodsUnits.SelectedValue = unitCurrentID;
				_cmbGoodsUnits.SelectedText = unitNumber;
			}
			else
			{
				_cmbGoodsUnits.SelectedValue = 0;
			}

			_cmbGoodsUnits.Font = new Font("微软雅黑", 11F);
			_cmbGoodsUnits.Left = rCurrentCell.Left;
			// Centres the combo box vertically in the cell; its width is set to the cell width.
			_cmbGoodsUnits.Top = rCurrentCell.Top + (rCurrentCell.Height - _cmbGoodsUnits.Height) / 2;
			_cmbGoodsUnits.Width = rCurrentCell.Width;
			_IsSystemSetData = false;
		}

		private void FrmGoodsOpreation_Shown(object sender, EventArgs e)
		{
			txtGoodsName.Focus();
			// When the form opened with a preloaded search result, a picker opens once the form is
			// visible. Picking a goods item fetches it by product id, stores it, draws the QR code
			// and binds the data.
			if (_yunGoodsDataList != null)
			{
				FrmGoodsSearchList frmGoodsSearchList = new FrmGoodsSearchList(_yunGoodsDataList.goods, _WindowsText);
				if (frmGoodsSearchList.ShowDialog(this) == DialogResult.OK)
				{
					string product_id = Convert.ToString(frmGoodsSearchList.SelectedGood.product_id);
					var opreationGoodsResult = GoodsBusiness.Instance.GetGoodsByProductId(product_id);
					if (opreationGoodsResult != null && opreationGoodsResult.type == ResultType.SUCCESS && opreationGoodsResult.resultdata != null)
					{
						_opreationGoodsMessage = opreationGoodsResult.resultdata;

						CreateQRCode();

						BindingYunGoodsData();
					}
					else if (!string.IsNullOrEmpty(opreationGoodsResult.message))
					{
						try
						{
							// On failure the error message is parsed as a response model, and any
							// parse exception is only written to the console.
							var opreationResult = opreationGoodsResult.message.ToObject<ResponseModel<YunGoodsInfoModel>>();
							if (opreationResult == null)
							{

							}
						}
						catch (Exception ex1)
						{
							Console.WriteLine(ex1.Message);
						}
					}
				}
			}
		}

		private void treeCMBGoodsCategory_TextChanged(object sender, EventArgs e)
		{
			if (treeCMBGoodsCategory.Text.IsEmpty())
			{
				CheckIsPesticideGoods(0);
			}
			else
			{
				// Every change to non-empty category text regenerates the goods code. The
				// pesticide check uses the selected value, or 0 when no node is selected.
				txtGoodsCode.Text = CreateGoodsCode();
				if (treeCMBGoodsCategory.SelectedValue == null)
				{
					CheckIsPesticideGoods(0);
				}
				else
					CheckIsPesticideGoods(treeCMBGoodsCategory.SelectedValue.ToLong());
			}
		}

		/// <summary>
		/// Hides the base-unit combo box, then moves it to the right edge of column 1 on the row
		/// flagged in column 6. If several rows are flagged, the last one sets its position; if
		/// none are, it stays hidden.
		/// </summary>
		private void ShowBaseUnitCombobox(GoodsSpecModel goodsSpecTemp = null)
		{
			_cmbGoodsBaseUnits.Visible = false;

			foreach (DataGridViewRow item in dgvMulUnit.Rows)
			{
				if (item.Cells[6].Value.ToBool())
				{
					var rCurrentCell = dgvMulUnit.GetCellDisplayRectangle(1, item.Index, false);
					_cmbGoodsBaseUnits.Left = rCurrentCell.Left + rCurrentCell.Width - _cmbGoodsBaseUnits.Width;
					_cmbGoodsBaseUnits.Top = rCurrentCell.Top + (rCurrentCell.Height - _cmbGoodsBaseUnits.Height) / 2;
					_cmbGoodsBaseUnits.Visible = true;

					if (goodsSpecTemp != null)
					{
						// 载入商品时写回规格数量，不触发按基本单位价格重算各行价格
						_IsSystemSetData = true;
						item.Cells[1].Value = goodsSpecTemp.specMetering;
						_IsSystemSetData = false;
						_cmbGoodsBaseUnits.SelectedValue = goodsSpecTemp.specUnit.ToString();
						_cmbGoodsBaseUnits.Text = goodsSpecTemp.specUnit.ToString();
					}
				}
			}
		}

		/// <summary>
		/// Splits a spec string into a metered amount, its unit and a package unit. The defaults
		/// are 1, "g" and unitName. For example, "500g*10瓶" with unitName "袋" gives 500, "g" and
		/// "瓶".
		/// </summary>
		protected GoodsSpecModel AnalyzeGoodsSpec(string goodsSpec, string unitName)
		{
			GoodsSpecModel result = new GoodsSpecModel()
			{
				specMetering = 1,
				specUnit = "g",
				packageUnit = unitName
			};
			if (string.IsNullOrEmpty(goodsSpec)) return result;
			bool isFirstPoint = false;

			// Units are tried in list order and only the first one found is used. "mg" and "kg"
			// come before "g", so "2kg" gives "kg", not "g" with an empty amount.
			string[] specUnits = new string[] { "mg", "kg", "g", "ml", "l", "毫克", "千克", "克", "毫升", "升", "公斤", "斤" };
			Regex rg = new Regex("^[0-9]+$");

			goodsSpec = goodsSpec.ToLower();

			#region 提取计量信息
			foreach (string item in specUnits)
			{
				if (goodsSpec.Contains(item))
				{
					int idx = goodsSpec.IndexOf(item);
					int sTmp = idx;
					// Walks left from the unit while characters are digits. The first '.' is
					// stepped over and a second one stops the walk.
					for (int i = idx; i > 0; i--)
					{
						if (goodsSpec.Substring(i - 1, 1) == ".")
						{
							if (isFirstPoint) break;
							isFirstPoint = true;
							continue;
						}
						Match m = rg.Match(goodsSpec.Substring(i - 1, 1));
						if (!m.Success) break;
						sTmp = i - 1;
					}
					// If no digit comes right before the unit, the defaults stay. The loop still
					// breaks, so later units in the list are not tried.
					if (sTmp != idx)
					{
						// The substring holds only ASCII digits and at most one '.' here. A digit run
						// too long for decimal throws OverflowException.
						result.specMetering = decimal.Parse(goodsSpec.Substring(sTmp, idx - sTmp).TrimStart('.'));
						result.specUnit = item;
					}
					break;
				}
			}

			#endregion

			#region 提取包装单位

			if (!goodsSpec.Contains("*")) return result;
			// Set to true so that any '.' after the "*" ends the scan; only whole digits are
			// accepted in the package count.
			isFirstPoint = true;

			int xIDX = goodsSpec.IndexOf("*");
			if (xIDX + 1 == goodsSpec.Length)
			{
				return result;
			}

			int sIndex = xIDX + 1;
			string packageUnitChinese = string.Empty;
			for (int j = sIndex; j < goodsSpec.Length; j++)
			{
				// Matches a single CJK ideograph. Consecutive ideographs make up the package unit,
				// and the first non-ideograph after them ends the scan.
				if (Regex.IsMatch(goodsSpec.Substring(j, 1), "[\u4e00-\u9fa5]+$"))
				{
					packageUnitChinese += goodsSpec.Substring(j, 1);
					continue;
				}
				else if (!string.IsNullOrEmpty(packageUnitChinese)) break;
				if (goodsSpec.Substring(j, 1) == ".")
				{
					if (isFirstPoint) break;
					isFirstPoint = true;
				}
				Match m = rg.Match(goodsSpec.Substring(j, 1));
				if (!m.Success)
				{
					break;
				}
				sIndex = j + 1;
			}

			// The package unit is replaced only when digits came after "*", ideographs followed
			// them, and they differ from unitName. "*瓶" with no count keeps the default.
			if (sIndex != xIDX + 1 && !string.IsNullOrEmpty(packageUnitChinese) && packageUnitChinese != unitName)
			{
				result.packageUnit = packageUnitChinese;
			}

			return result;

			#endregion 
		}

		private void treeCMBGoodsCategory_SelectedValueChanged(object sender, EventArgs e)
		{
			if (treeCMBGoodsCategory.SelectedValue == null)
			{
				CheckIsPesticideGoods(0);
			}
			else
				CheckIsPesticideGoods(treeCMBGoodsCategory.SelectedValue.ToLong());
		}

		private void txtingert_TextChanged(object sender, EventArgs e)
		{
			CheckRestrictedPesticide();
		}

		/// <summary>
		/// If the name or the active ingredient text contains any restricted pesticide name, the
		/// restriction combo box is forced to index 1 and locked. Otherwise it is unlocked and its
		/// selection is left as it is.
		/// </summary>
		private void CheckRestrictedPesticide()
		{
			bool nameContainsRestrictedPesticide = CheckIsRestrictedPesticide(txtGoodsName.Text);
			bool ingertContainsRestrictedPesticide = CheckIsRestrictedPesticide(txtingert.Text);
			if (nameContainsRestrictedPesticide || ingertContainsRestrictedPesticide)
			{
				cmBrestrictive.SelectedIndex = 1;
				cmBrestrictive.Enabled = false;
			}
			else
			{
				cmBrestrictive.Enabled = true;
			}
		}

		/// <summary>
		/// Uses a plain substring test against each entry in GlobalData.RestrictedPesticideNames;
		/// empty or null text always gives false.
		/// </summary>
		private bool CheckIsRestrictedPesticide(string text)
		{
			if (string.IsNullOrEmpty(text))
				return false;
			foreach (var item in GlobalData.RestrictedPesticideNames)
			{
				if (text.Contains(item))
					return true;
			}
			return false;
		}

		public void LoadForm()
		{
			// Reloads brands and keeps the current selection. A null SelectedValue becomes "", so
			// no selection is restored.
			LoadBrandData(cmbGoodsBrand.SelectedValue + "");
			ShowTooltip(label28);
		}

		public void CloseForm()
		{
			// Turning the tooltip off stops it from showing once the form is closing.
			toolTipMulUnits.Active = false;
		}

		private void dgvMulUnit_MouseEnter(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// 页签替换时窗体被直接释放（不触发 FormClosed），在此退订，免得已释放的窗体再收到品牌/分类通知和权限刷新
			SystemNoticeEvent.NoticeBrandUpdateEvent -= SystemNoticeEvent_NoticeBrandUpdateEvent;
			SystemNoticeEvent.NoticeGoodsCategoryUpdateEvent -= SystemNoticeEvent_NoticeGoodsCategoryUpdateEvent;
			PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
			base.Dispose(disposing);
		}
	}
}
