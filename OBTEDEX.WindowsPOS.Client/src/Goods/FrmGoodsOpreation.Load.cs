/*
 * Loads the goods edit form and reacts to unit choices in its unit grid. The load handler checks
 * permissions and fetches units, brands, toxicity grades, tax rates and the goods category,
 * cancelling the dialog when a required list is missing. It then fills the fields, the unit grid
 * and the pesticide grid, either from the shop goods API or from a message already set on the
 * form. Two hidden combo boxes are hosted inside dgvMulUnit and moved over cells. The
 * _IsSystemSetData flag stays true while code changes values itself, so the unit-selection handler
 * ignores those changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Util.Extension;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.ERP.PlatformApi;
using OBTEDEX.Equipment.Factory;
using System.Drawing.Printing;
using ThoughtWorks.QRCode.Codec;
using System.Runtime.Remoting.Contexts;


namespace OBTEDEX.WindowsPOS.Client.Goods
{
    public partial class FrmGoodsOpreation : OBTEDEX.WindowsPOS.BaseControls.Forms.BaseForm, ILoadFormFunction, ICloseFormFunction
    {
        /// <summary>
        /// Runs the whole form setup in order. Every failed required lookup sets DialogResult to
        /// Cancel and stops: missing units, brands, category, or the goods record itself.
        /// </summary>
        private void FrmGoodsOpreation_Load(object sender, EventArgs e)
        {
            // Applies permissions now, then subscribes so that each later LoadPermissionEvent
            // calls LoadPermission again.
            LoadPermission();
            OBTEDEX.WindowsPOS.Client.Common.PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;

            // While true, _cmbGoodsUnits_SelectedValueChanged returns at once, so the combo and
            // cell values set below do not run user-selection logic. It is cleared near the end of
            // the success path and stays true on the early-return paths.
            _IsSystemSetData = true;
            // Starts from index 0, and CheckRestrictedPesticide applies that state. The edit path
            // sets the index again from the goods record and calls it a second time.
            cmBrestrictive.SelectedIndex = 0;
            CheckRestrictedPesticide();
            // The filter string becomes "status=1 and is_deleted=0".
            AjaxResult<IEnumerable<sys_unitEntity>> iseAjaxResult = LocalBussiness.Instance.BaseDataBusiness.GetGoodsUnitList(string.Format("status={0} and is_deleted={1}", 1, 0));
            // A null result, a failed call, null data and an empty list are all treated the same:
            // the user is told to add units and the dialog is cancelled.
            if (iseAjaxResult == null || iseAjaxResult.type != ResultType.Succeed || iseAjaxResult.resultdata == null || iseAjaxResult.resultdata.Count() == 0)
            {
                ShowAutoCloseMessage("请先添加商品单位！");

                DialogResult = DialogResult.Cancel;
            }
            else
            {
                // The next statement narrows the list to units whose name contains one of the
                // listed words. Contains is a substring test, so any longer name holding one of
                // those words also passes. Where is deferred, so the filter runs again each time
                // _goodsUnits is enumerated.
                _goodsUnits = iseAjaxResult.resultdata;
                //标准化单位，若需增加其他单位，请修改添加“||s.unit_name.Equals("您要增加的单位")”即可
                _goodsUnits = _goodsUnits.Where(a => (a.unit_name.Contains("瓶") || a.unit_name.Contains("大包") || a.unit_name.Contains("小包") || a.unit_name.Contains("大袋") || a.unit_name.Contains("小袋") || a.unit_name.Contains("个") || a.unit_name.Contains("件") || a.unit_name.Contains("箱") || a.unit_name.Contains("卷") || a.unit_name.Contains("桶") || a.unit_name.Contains("台") || a.unit_name.Contains("吨") || a.unit_name.Contains("盒")) && !string.IsNullOrEmpty(a.unit_name));
                // A failed brand load cancels the dialog with no message from this method.
                bool isLoadBrand = LoadBrandData("");
                if (!isLoadBrand)
                {
                    DialogResult = DialogResult.Cancel;

                    return;
                }
                //农药毒性读取
                List<base_toxicity_gradeEntity> baseToxicityGradeList = new List<base_toxicity_gradeEntity>();
                // Toxicity grades are bound only when the call succeeds with data. Otherwise the
                // combo keeps no data source, and the edit path's SelectedValue on it has nothing
                // to match.
                AjaxResult<IEnumerable<base_toxicity_gradeEntity>> toxicityGradeInfo = LocalBussiness.Instance.BaseDataBusiness.GetToxicityGradeList(string.Format("is_deleted={0}", 0));
                if (toxicityGradeInfo != null && toxicityGradeInfo.type == ResultType.Succeed && toxicityGradeInfo.resultdata != null)
                {
                    baseToxicityGradeList.AddRange(toxicityGradeInfo.resultdata);
                    cmbToxicityGrade.ValueMember = "toxicity_grade_id";
                    cmbToxicityGrade.DisplayMember = "toxicity_grade_name";
                    cmbToxicityGrade.DataSource = baseToxicityGradeList;
                }

                // Builds the operation button column for the unit grid. It is appended after the
                // columns already defined on the grid.
                DataGridViewCellStyle aceDataGridViewCellStyle2 = new DataGridViewCellStyle();
                aceDataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
                aceDataGridViewCellStyle2.NullValue = null;
                aceDataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(233, 225, 179);
                OBTEDEX.WindowsPOS.BaseControls.Controls.ButtonsDatagridViewColumn btnCellUnitOpreation = new OBTEDEX.WindowsPOS.BaseControls.Controls.ButtonsDatagridViewColumn();
                btnCellUnitOpreation.DefaultCellStyle = aceDataGridViewCellStyle2;
                btnCellUnitOpreation.HeaderText = "操作";
                btnCellUnitOpreation.MinimumWidth = 80;
                btnCellUnitOpreation.Name = "clmMulUnitOpreation";
                btnCellUnitOpreation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
                btnCellUnitOpreation.Width = 80;
                dgvMulUnit.Columns.Add(btnCellUnitOpreation);

                // Only the width of the "Amount" column is changed here. Columns are otherwise
                // addressed by index 0 to 9 below.
                dgvMulUnit.Columns["Amount"].Width = 100;

                //初始化下拉框
                _cmbGoodsUnits.Visible = false;
                // The unit picker binds unit_id as its value and unit_name as its text. It is
                // given a data source only when it is moved onto a row in the selection handler.
                _cmbGoodsUnits.DisplayMember = "unit_name";
                _cmbGoodsUnits.ValueMember = "unit_id";
                _cmbGoodsUnits.DropDownStyle = ComboBoxStyle.DropDownList;
                _cmbGoodsUnits.SelectedValueChanged += _cmbGoodsUnits_SelectedValueChanged;

                // Fixed mass and volume unit names offered in the base-unit picker, in both Latin
                // and Chinese forms.
                _BaseUnitString.Add("g");
                _BaseUnitString.Add("mg");
                _BaseUnitString.Add("kg");
                _BaseUnitString.Add("ml");
                _BaseUnitString.Add("l");
                _BaseUnitString.Add("克");
                _BaseUnitString.Add("毫克");
                _BaseUnitString.Add("千克");
                _BaseUnitString.Add("毫升");
                _BaseUnitString.Add("升");
                _BaseUnitString.Add("斤");
                _BaseUnitString.Add("公斤");

                // Key and Value are the same string, so the picker's SelectedValue always equals
                // its shown text.
                List<KeyValuePair<string, string>> _GoodsBaseUnitList = new List<KeyValuePair<string, string>>();

                foreach (string _BaseUnitModel in _BaseUnitString)
                {
                    _GoodsBaseUnitList.Add(new KeyValuePair<string, string>(_BaseUnitModel, _BaseUnitModel));
                }
                _cmbGoodsBaseUnits.DataSource = _GoodsBaseUnitList;
                _cmbGoodsBaseUnits.Visible = false;
                _cmbGoodsBaseUnits.Font = new Font("微软雅黑", 11F);
                _cmbGoodsBaseUnits.DisplayMember = "Value";
                _cmbGoodsBaseUnits.ValueMember = "Key";
                _cmbGoodsBaseUnits.DropDownStyle = ComboBoxStyle.DropDownList;
                // "g" is preselected before the two handlers are attached, so this initial choice
                // does not call CreateGoodsSpec.
                _cmbGoodsBaseUnits.SelectedValue = "g";
                _cmbGoodsBaseUnits.SelectedIndexChanged += new EventHandler(_cmbGoodsBaseUnits_SelectedIndexChanged);
                _cmbGoodsBaseUnits.SelectedValueChanged += new EventHandler(_cmbGoodsBaseUnits_SelectedValueChanged);
                _cmbGoodsBaseUnits.Width = 55;

                //初始化单位表格
                dgvMulUnit.Rows.Add();
                // Together with the preceding Add, the unit grid always starts with three blank
                // rows. The selection handler's rowIndex < 2 check works on these three.
                dgvMulUnit.Rows.Add();
                dgvMulUnit.Rows.Add();

                //让数量不能变动
                foreach (DataGridViewRow multiUnit in dgvMulUnit.Rows)
                {
                    // Every cell except index 1 is made read-only in the rows that exist now. The
                    // edit path and the selection handler unlock price and flag cells later. Rows
                    // added further down by the edit path do not pass through this loop.
                    for (int i = 0; i < dgvMulUnit.Columns.Count; i++)
                    {
                        if (i == 1)
                            continue;
                        multiUnit.Cells[i].ReadOnly = true;
                    }
                }

                // Both pickers become child controls of the grid, so their Left and Top are grid
                // coordinates taken from cell display rectangles.
                dgvMulUnit.Controls.Add(_cmbGoodsUnits);
                dgvMulUnit.Controls.Add(_cmbGoodsBaseUnits);

                this.dgvMulUnit.CurrentCellChanged += new EventHandler(DgvMulUnit_CurrentCellChanged);
                dgvMulUnit.CellClick += new DataGridViewCellEventHandler(DgvMulUnit_CellClick);

                //初始化药品的表格
                OBTEDEX.WindowsPOS.BaseControls.Controls.ButtonsDatagridViewColumn btnDrugOpreation = new OBTEDEX.WindowsPOS.BaseControls.Controls.ButtonsDatagridViewColumn();
                // Same style and width as the unit grid's button column. It has a distinct name
                // and is added to dgvDrug.
                DataGridViewCellStyle aceDataGridViewCellStyl = new DataGridViewCellStyle();
                aceDataGridViewCellStyl.Alignment = DataGridViewContentAlignment.MiddleCenter;
                aceDataGridViewCellStyl.NullValue = null;
                aceDataGridViewCellStyl.SelectionBackColor = Color.FromArgb(233, 225, 179);
                btnDrugOpreation.DefaultCellStyle = aceDataGridViewCellStyl;
                btnDrugOpreation.HeaderText = "操作";
                btnDrugOpreation.MinimumWidth = 80;
                btnDrugOpreation.Name = "clmMulUnitOpreation2";
                btnDrugOpreation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
                btnDrugOpreation.Width = 80;
                dgvDrug.Columns.Add(btnDrugOpreation);

                // The pesticide grid also starts with three blank rows and grows in the edit path
                // when there are more records.
                dgvDrug.Rows.Add();
                dgvDrug.Rows.Add();
                dgvDrug.Rows.Add();

                dgvDrug.CellClick += new DataGridViewCellEventHandler(DgvDrug_CellClick);

                //加载进项税率和销项税
                List<base_rateEntity> dicPurchaseRate = new List<base_rateEntity>();
                // Purchase and sale rates are filled into two separate lists. The two combos
                // therefore get separate currency managers and do not move each other's selection.
                // A failed or empty rate request still calls InitDictionaryRate, passing null.
                List<base_rateEntity> dicSaleRate = new List<base_rateEntity>();
                AjaxResult<IEnumerable<base_rateEntity>> iseRateResult = LocalBussiness.Instance.BaseDataBusiness.GetBaseRateList(string.Format("status={0} and is_deleted={1}", 1, 0));
                if (iseRateResult == null || iseRateResult.type != ResultType.Succeed || iseRateResult.resultdata == null || iseRateResult.resultdata.Count() == 0)
                {
                    InitDictionaryRate(dicPurchaseRate, null);
                    InitDictionaryRate(dicSaleRate, null);
                }
                else
                {
                    InitDictionaryRate(dicPurchaseRate, iseRateResult.resultdata);
                    InitDictionaryRate(dicSaleRate, iseRateResult.resultdata);
                }

                cmbPurchaseTaxRateDefult.DisplayMember = "ratename";
                cmbPurchaseTaxRateDefult.ValueMember = "rate_id";
                cmbPurchaseTaxRateDefult.DataSource = dicPurchaseRate;
                // Preselects the purchase rate by its display text. In the edit path SelectedValue
                // from the goods record replaces it.
                cmbPurchaseTaxRateDefult.Text = "农业-0.0";

                cmbSaleTaxRateDefult.DisplayMember = "ratename";
                cmbSaleTaxRateDefult.ValueMember = "rate_id";
                cmbSaleTaxRateDefult.DataSource = dicSaleRate;

                // In edit mode the registration number search is hidden, so an existing goods item
                // keeps its registration number.
                if (_IsEdit)
                {
                    //不能修改备案编号
                    this.txtRegistrationNumber.HidewRegistrationSearch();
                }

                txtRegistrationNumber.SearchRegistrationEvent += SearchRegistrationEvent;

                // A missing category shows a message and cancels the dialog.
                if (!LoadGoodsCategoryData(_goodsCategoryID))
                {
                    ShowAutoCloseMessage("商品分类不存在！");

                    DialogResult = DialogResult.Cancel;

                    return;
                }

                //绑定控件数据
                GoodsSpecModel SpecMetrecal = null;
                // There are three cases. With _goodsOpreation set, the goods is fetched from the
                // shop API and shown. With only _opreationGoodsMessage set, its QR code and data
                // are bound through BindingYunGoodsData. With neither, the form stays blank for
                // new goods.
                if (_goodsOpreation != null)
                {
                    // Fetches the shop's copy of the goods by the logged-in shop ID and the goods
                    // ID.
                    AjaxResult<SearchGoodsReturnParam> shopGoodsInfo = GoodsBusiness.Instance.ShopGoodsGet
                                                                        (
                                                                            ShopID: GlobalData.LoginMessage.ShopID,
                                                                            GoodsID: _goodsOpreation.goods_id
                                                                        );
                    // Only a null result or a failed call type cancels the dialog here.
                    if (shopGoodsInfo == null || shopGoodsInfo.type != ResultType.Succeed)
                    {
                        ShowAutoCloseMessage("商品不存在！");

                        DialogResult = DialogResult.Cancel;

                        return;
                    }

                    // The fetched message is kept in _opreationGoodsMessage, and the unit, price,
                    // image, pesticide and QR sections below read from it.
                    _opreationGoodsMessage = shopGoodsInfo.resultdata;

                    GoodsEntity goods = shopGoodsInfo.resultdata.goods;


                    txtGoodsCode.Text = goods.goods_code;
                    txtGoodsName.Text = goods.goods_name;
                    // An empty short name is replaced by Str.PinYin of the goods name.
                    txtGoodsShortName.Text = string.IsNullOrEmpty(goods.goods_short_name) ?
                                             Str.PinYin(goods.goods_name) : goods.goods_short_name;
                    txtGoodsSpec.Text = goods.goods_spec;
                    cmbGoodsBrand.SelectedValue = goods.brand_id;
                    txtGoodsproduct.Text = goods.goods_product;

                    // goods_restrictive 0 maps to index 0 and any other value to index 1.
                    // CheckRestrictedPesticide is then run again for the loaded value.
                    if (goods.goods_restrictive == 0)
                    {
                        //禁止限用,药品限购
                        cmBrestrictive.SelectedIndex = 0;
                    }
                    else
                    {
                        cmBrestrictive.SelectedIndex = 1;
                    }
                    CheckRestrictedPesticide();

                    // is_integral 0 shows "是" and any other value shows "否". New goods default to
                    // "是" further down.
                    txCmbIsIntegral.Text = goods.is_integral == 0 ? "是" : "否";
                    txtingert.Text = goods.goods_ingredient;
                    txtGoodsForms.Text = goods.dosage_forms;

                    txtContents.Text = goods.contents;
                    txtGoodsOrigin.Text = goods.goods_origin;
                    txtGoodsBarcode.Text = goods.barcode;

                    //药品最小规格单位重量
                    txtMinUnitWeight.Text = goods.min_unit_weight == 0 ? "" : Convert.ToString(goods.min_unit_weight);
                    // goods_is_service must be exactly 1 for the box to be checked.
                    chkIsServerGoods.Checked = goods.goods_is_service == 1;
                    txtComment.Text = goods.comment;
                    // Tax rates are selected by rate_id. This overrides the text default set on
                    // the purchase combo earlier.
                    cmbPurchaseTaxRateDefult.SelectedValue = goods.purchase_tax_rate_defult;
                    cmbSaleTaxRateDefult.SelectedValue = goods.sale_tax_rate_defult;

                    //农药备案证号
                    txtRegistrationNumber.SearchText = goods.registration_number;
                    txtRegistrationHolder.Text = goods.registration_holder;
                    txtRegistrationName.Text = goods.registry_name;

                    //农药毒性等级
                    if (goods.toxicity_grade_id.HasValue==true && goods.toxicity_grade_id > 0) cmbToxicityGrade.SelectedValue = goods.toxicity_grade_id;

                    //商品单位
                    #region 商品单位
                    List<GoodsMultiUnitsEntity> multiUnits = _opreationGoodsMessage.multiUnits.ToList();

                    // Adds rows until there is one per unit. For example, 5 units add 2 rows to
                    // the initial 3. With 2 units the count is negative, no row is added, and the
                    // third row stays blank.
                    int missingUnitRows = multiUnits.Count - dgvMulUnit.Rows.Count;
                    for (int i = 0; i < missingUnitRows; i++)
                    {
                        dgvMulUnit.Rows.Add();
                    }

                    // Replaces a null shop price list with an empty one, so the per-unit
                    // FirstOrDefault lookup below always has a list to search.
                    if (_opreationGoodsMessage.shopGoodsPrice == null)
                        _opreationGoodsMessage.shopGoodsPrice = new List<OBTEDEX.WindowsPOS.Model.ShopGoodsPriceEntity>();

                    // Column layout per unit row: 0 holds the unit name, with unit_id in its Tag;
                    // 1 holds the quantity; 2 to 5 hold purchase, sale, retail and member prices;
                    // 6 to 9 flag the base, default purchase, default sale and default store
                    // units.
                    for (int i = 0; i < multiUnits.Count; i++)
                    {

                        GoodsMultiUnitsEntity multiUnitTemp = multiUnits[i];
                        dgvMulUnit.Rows[i].Cells[0].Value = GetGoodsUnitName(multiUnitTemp.unit_id);
                        dgvMulUnit.Rows[i].Cells[0].Tag = multiUnitTemp.unit_id;
                        // Non-base units show their conversion_rate. The base unit instead shows
                        // the metering parsed from the goods spec.
                        if (goods.base_unit_id != multiUnitTemp.unit_id)
                        {
                            dgvMulUnit.Rows[i].Cells[1].Value = multiUnitTemp.conversion_rate;
                        }
                        else
                        {
                            // The parsed spec is kept in SpecMetrecal so ShowBaseUnitCombobox can
                            // use it at the end of load.
                            SpecMetrecal = AnalyzeGoodsSpec(_opreationGoodsMessage.goods.goods_spec, GetGoodsUnitName(multiUnitTemp.unit_id));
                            dgvMulUnit.Rows[i].Cells[1].Value = SpecMetrecal.specMetering;
                            
                        }

                        // 商品多门店定义价格作处理
                        OBTEDEX.WindowsPOS.Model.ShopGoodsPriceEntity shopGoodsModel = _opreationGoodsMessage.shopGoodsPrice.FirstOrDefault(T => T.unit_id == multiUnitTemp.unit_id);
                        // A shop-specific price entry for this unit_id replaces the goods' own
                        // four prices. The first matching entry is used.
                        if (shopGoodsModel == null)
                        {
                            dgvMulUnit.Rows[i].Cells[2].Value = multiUnitTemp.purchase_price;//进价
                            dgvMulUnit.Rows[i].Cells[3].Value = multiUnitTemp.sale_price;//售价
                            dgvMulUnit.Rows[i].Cells[4].Value = multiUnitTemp.retail_price;//零售价
                            dgvMulUnit.Rows[i].Cells[5].Value = multiUnitTemp.member_price;//会员价
                        }
                        else
                        {
                            dgvMulUnit.Rows[i].Cells[2].Value = shopGoodsModel.purchase_price;//进价
                            dgvMulUnit.Rows[i].Cells[3].Value = shopGoodsModel.sale_price;//售价
                            dgvMulUnit.Rows[i].Cells[4].Value = shopGoodsModel.retail_price;//零售价
                            dgvMulUnit.Rows[i].Cells[5].Value = shopGoodsModel.member_price;//会员价
                        }

                        // Each flag is true only for the unit whose id matches the corresponding
                        // default on the goods record.
                        dgvMulUnit.Rows[i].Cells[6].Value = (goods.base_unit_id == multiUnitTemp.unit_id);
                        dgvMulUnit.Rows[i].Cells[7].Value = (goods.purchase_unit_id_defult == multiUnitTemp.unit_id);
                        dgvMulUnit.Rows[i].Cells[8].Value = (goods.sale_unit_id_defult == multiUnitTemp.unit_id);
                        dgvMulUnit.Rows[i].Cells[9].Value = (goods.store_unit_id_defult == multiUnitTemp.unit_id);
                        dgvMulUnit.Rows[i].Cells[2].ReadOnly = false;
                        dgvMulUnit.Rows[i].Cells[3].ReadOnly = false;
                        dgvMulUnit.Rows[i].Cells[4].ReadOnly = false;
                        dgvMulUnit.Rows[i].Cells[5].ReadOnly = false;
                        // A checked flag cell is locked so it cannot be unchecked. Unchecked flag
                        // cells stay editable so another unit can take the role.
                        dgvMulUnit.Rows[i].Cells[6].ReadOnly = (goods.base_unit_id == multiUnitTemp.unit_id);
                        dgvMulUnit.Rows[i].Cells[7].ReadOnly = (goods.purchase_unit_id_defult == multiUnitTemp.unit_id);
                        dgvMulUnit.Rows[i].Cells[8].ReadOnly = (goods.sale_unit_id_defult == multiUnitTemp.unit_id);
                        dgvMulUnit.Rows[i].Cells[9].ReadOnly = (goods.store_unit_id_defult == multiUnitTemp.unit_id);
                    }

                    //显示商品图片
                    List<string> imgs = new List<string>();
                    // Each image key is turned into a path by ImageHelper. The list is assigned
                    // even when empty.
                    if (_opreationGoodsMessage.GoodsImages != null && _opreationGoodsMessage.GoodsImages.Count > 0)
                    {
                        foreach (GoodsImageEntity goodsImage in _opreationGoodsMessage.GoodsImages)
                        {
                            imgs.Add(ImageHelper.Instance.GetImage(goodsImage.image_key));
                        }
                    }

                    imageBoxListGoods.ListImagePath = imgs;
                    #endregion

                    //绑定药品信息
                    List<GoodsMedicalinfo> drugs = _opreationGoodsMessage.goodsMedinfos.ToList();

                    // Pesticide rows grow the same way as unit rows: rows are added only when
                    // there are more than three records.
                    int missingDrugRows = drugs.Count - dgvDrug.Rows.Count;
                    for (int i = 0; i < missingDrugRows; i++)
                    {
                        dgvDrug.Rows.Add();
                    }

                    for (int i = 0; i < drugs.Count; i++)
                    {
                        GoodsMedicalinfo drugMessage = drugs[i];

                        // medical_id is stored in the Tag of both the crop cell and the prevention
                        // target cell.
                        dgvDrug.Rows[i].Cells[0].Tag = drugMessage.medical_id;
                        dgvDrug.Rows[i].Cells[0].Value = drugMessage.crop; //作物
                        dgvDrug.Rows[i].Cells[1].Tag = drugMessage.medical_id;
                        dgvDrug.Rows[i].Cells[1].Value = drugMessage.preventcrop; //防治对象
                        dgvDrug.Rows[i].Cells[2].Value = drugMessage.effectivemedical; //有效成分
                        dgvDrug.Rows[i].Cells[3].Value = drugMessage.useway; //使用方法
                        dgvDrug.Rows[i].Cells[4].Value = drugMessage.description; //说明
                    }

                    // A QR code, if present, has its URL stored in _QRCodeURL and is drawn. The
                    // image produced decides which QR buttons are shown after load.
                    if (_opreationGoodsMessage.GoodsQRCode != null)
                    {
                        _QRCodeURL = _opreationGoodsMessage.GoodsQRCode.qr_code;

                        CreateQRCode();
                    }
                }
                else if (_opreationGoodsMessage != null)
                {
                    if (_opreationGoodsMessage.GoodsQRCode != null)
                    {
                        _QRCodeURL = _opreationGoodsMessage.GoodsQRCode.qr_code;

                        CreateQRCode();
                    }

                    BindingYunGoodsData();
                }

                // New goods get a generated goods code and the integral flag "是". Edited goods
                // keep the values loaded above.
                if (!_IsEdit)
                {
                    txtGoodsCode.Text = CreateGoodsCode();
                    txCmbIsIntegral.Text = "是";
                }

                InitDrug();

                InitCellButtons();
                // The flag is cleared only after InitDrug and InitCellButtons, so from here on
                // picker changes are treated as user input.
                _IsSystemSetData = false;

                // The scan button and the delete button are mutually exclusive, based on whether a
                // QR image was drawn during load.
                btnsan.Visible = picQRCode.BackgroundImage == null;

                btnDeleteQRCode.Visible = picQRCode.BackgroundImage != null;

                ShowFirstUnitToSelect();
                // With _AddType 1, ReadQRcode is posted through BeginInvoke, so it runs after Load
                // returns and the form can finish showing.
                if (_AddType == 1)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        this.ReadQRcode();
                    }));
                }
                // SpecMetrecal is null for new goods, and also when no loaded unit matched the
                // base unit.
                ShowBaseUnitCombobox(SpecMetrecal);
            }
        }

        /// <summary>
        /// 修改单位选择事件
        /// </summary>
        private void _cmbGoodsUnits_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignores changes made by code, including the data source and selection reset done
            // further down in this handler.
            if (_IsSystemSetData)
                return;

            // The picker's Tag holds the grid row it is currently placed over.
            int rowIndex = _cmbGoodsUnits.Tag.ToInt();
            // The unit id goes to the cell's Tag and the unit name to its Value. Other code reads
            // the id from Tag, as the loop below does.
            dgvMulUnit.Rows[rowIndex].Cells[0].Tag = _cmbGoodsUnits.SelectedValue;
            dgvMulUnit.Rows[rowIndex].Cells[0].Value = _cmbGoodsUnits.Text;
            _cmbGoodsUnits.Visible = true;

            #region 处理单位数量
            //处理单位数量
            List<long> listSelectedUnits = GetSelectedUnits(rowIndex);
            // When GetSelectedUnits returns nothing for this row, the row is set up as the only
            // unit: quantity 1, prices editable, and all four flags checked and locked.
            if (listSelectedUnits.Count == 0)
            {
                dgvMulUnit.Rows[rowIndex].Cells[1].Value = 1;
                dgvMulUnit.Rows[rowIndex].Cells[2].ReadOnly = false;
                dgvMulUnit.Rows[rowIndex].Cells[3].ReadOnly = false;
                dgvMulUnit.Rows[rowIndex].Cells[4].ReadOnly = false;
                dgvMulUnit.Rows[rowIndex].Cells[5].ReadOnly = false;
                dgvMulUnit.Rows[rowIndex].Cells[6].Value = true;
                dgvMulUnit.Rows[rowIndex].Cells[6].ReadOnly = true;
                dgvMulUnit.Rows[rowIndex].Cells[7].Value = true;
                dgvMulUnit.Rows[rowIndex].Cells[7].ReadOnly = true;
                dgvMulUnit.Rows[rowIndex].Cells[8].Value = true;
                dgvMulUnit.Rows[rowIndex].Cells[8].ReadOnly = true;

                dgvMulUnit.Rows[rowIndex].Cells[9].Value = true;
                dgvMulUnit.Rows[rowIndex].Cells[9].ReadOnly = true;
            }
            else
            {
                // Otherwise prices become editable. In every row that has a unit, the base flag
                // stays locked only if it is already checked, and the three default flags are
                // unlocked.
                dgvMulUnit.Rows[rowIndex].Cells[2].ReadOnly = false;
                dgvMulUnit.Rows[rowIndex].Cells[3].ReadOnly = false;
                dgvMulUnit.Rows[rowIndex].Cells[4].ReadOnly = false;
                dgvMulUnit.Rows[rowIndex].Cells[5].ReadOnly = false;
                //已选择单位的行，默认单位列可编辑（已勾选的基本单位仍锁定，不能点掉）
                foreach (DataGridViewRow rw in this.dgvMulUnit.Rows)
                {
                    // Only rows whose Tag converts to an id above zero have a unit. Blank rows are
                    // left unchanged.
                    long _tagID = rw.Cells[0].Tag.ToLong();
                    if (_tagID > 0)
                    {
                        rw.Cells[6].ReadOnly = rw.Cells[6].Value.ToBool();
                        rw.Cells[7].ReadOnly = false;
                        rw.Cells[8].ReadOnly = false;
                        rw.Cells[9].ReadOnly = false;
                    }
                }
            }
            #endregion

            // Refreshes the operation buttons after the row contents change.
            InitCellButtons();

            //自动弹出下一行的选择单位
            if (rowIndex < 2)
            {
                // Only for rows 0 and 1 does the picker move on to the next row. For example,
                // choosing a unit in row 1 moves it to row 2. Choosing in row 2 or later leaves it
                // where it is.
                Rectangle aRectangle = dgvMulUnit.GetCellDisplayRectangle(0, rowIndex + 1, false);

                //从下拉框内删掉已选择的单位
                string unitName = dgvMulUnit.Rows[rowIndex + 1].Cells[0].Value + "";
                // Reads the next row's current unit, if any, so it can be shown again in the
                // picker.
                long unitID = dgvMulUnit.Rows[rowIndex + 1].Cells[0].Tag.ToLong();

                // The next row's choices exclude every unit id that GetSelectedUnits returns for
                // that row.
                listSelectedUnits = GetSelectedUnits(rowIndex + 1);
                List<OBTEDEX.WindowsPOS.Model.sys_unitEntity> goodsUnits2 = new List<sys_unitEntity>();
                goodsUnits2.AddRange(_goodsUnits.Where(T => !listSelectedUnits.Contains(T.unit_id)));

                // The flag is raised around the rebinding, so setting DataSource and SelectedValue
                // does not re-enter this handler. It is cleared after positioning.
                _IsSystemSetData = true;
                _cmbGoodsUnits.Tag = rowIndex + 1;
                _cmbGoodsUnits.DataSource = goodsUnits2;
                _cmbGoodsUnits.Text = unitName;

                //如果名称段不为空，则将所选内容加进去
                if (unitID > 0)
                {
                    // When the next row already has a unit, that unit is reselected in the new,
                    // filtered list.
                    _cmbGoodsUnits.SelectedValue = unitID;
                    _cmbGoodsUnits.SelectedText = unitName;
                }

                _cmbGoodsUnits.Font = new Font("微软雅黑", 11F);
                _cmbGoodsUnits.Left = aRectangle.Left;
                // Centres the picker vertically in the cell. For example, a 30 pixel cell and a 26
                // pixel combo give an offset of 2.
                _cmbGoodsUnits.Top = aRectangle.Top + (aRectangle.Height - _cmbGoodsUnits.Height) / 2;
                _cmbGoodsUnits.Width = aRectangle.Width;
                _IsSystemSetData = false;
            }

            // Puts the grid's current cell into edit mode and selects its content.
            dgvMulUnit.BeginEdit(true);
        }

        /// <summary>
        /// 改变最小单位名称
        /// </summary>
        private void _cmbGoodsBaseUnits_SelectedValueChanged(object sender, EventArgs e)
        {
            // Every change of base unit rebuilds the goods spec text through CreateGoodsSpec.
            CreateGoodsSpec();
        }

        /// <summary>
        /// Subscribed during load but has no body. Base unit changes take effect through the
        /// SelectedValueChanged handler.
        /// </summary>
        private void _cmbGoodsBaseUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
