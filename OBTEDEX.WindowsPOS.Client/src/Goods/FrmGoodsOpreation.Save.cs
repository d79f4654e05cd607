/*
 * Handles the save side of the goods add/edit form: editing the unit grid, the constructors that
 * put the form into add or edit mode, a category ancestry lookup, and the OK handler. The OK
 * handler checks the inputs in a fixed order and stops at the first failure. It then turns the
 * form and its two grids into a goods entity plus lists of units, shop prices and medical rows.
 * Image uploads and the add or edit call run inside Waiting, and every control change goes through
 * CrossThreadCalls. _IsEdit, set by the constructors, chooses between the add call and the edit
 * call. When _opreationGoodsMessage is filled, its entity, QR record and images are reused. After
 * a successful save, the goods' rows in the local code table are rewritten and the result is sent
 * on to the platform.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using OBTEDEX.Equipment.Factory;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Util.Log;
namespace OBTEDEX.WindowsPOS.Client.Goods
{
    ///<summary>
    ///商品操作
    ///</summary>
    public partial class FrmGoodsOpreation : BaseForm, ILoadFormFunction, ICloseFormFunction
    {

        #region 毒极品
        /// <summary>
        /// Runs when a unit is picked in the overlay combo for the current row of dgvMulUnit. While
        /// _IsSystemSetData is set the handler does nothing, so a selection made by code leaves the
        /// row untouched. Otherwise the unit name goes into cell 0's Value and its id into cell 0's
        /// Tag, which the save loop later reads as unit_id.
        /// </summary>
        private void _cmbGoodsUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsSystemSetData)
                return;
            dgvMulUnit.CurrentRow.Cells[0].Value = _cmbGoodsUnits.Text;
            dgvMulUnit.CurrentRow.Cells[0].Tag = _cmbGoodsUnits.SelectedValue;
            _cmbGoodsUnits.Visible = true;
            // GetSelectedUnits is given the current row index. An empty result sends this row down
            // the first-unit path below.
            List<long> units = GetSelectedUnits(dgvMulUnit.CurrentCell.RowIndex);
            // First-unit case: the conversion rate is set to 1 and price cells 2 to 5 are opened
            // for input. Flags 6 to 9 (base, default purchase, default sale and default store
            // unit, as the save loop reads them) are all checked and locked, so this unit holds
            // every role.
            if (units.Count == 0)
            {
                //默认把第一单位设置为基本单位
                dgvMulUnit.CurrentRow.Cells[1].Value = 1;
                dgvMulUnit.CurrentRow.Cells[2].ReadOnly = false;
                dgvMulUnit.CurrentRow.Cells[3].ReadOnly = false;
                dgvMulUnit.CurrentRow.Cells[4].ReadOnly = false;
                dgvMulUnit.CurrentRow.Cells[5].ReadOnly = false;
                dgvMulUnit.CurrentRow.Cells[6].Value = true;
                dgvMulUnit.CurrentRow.Cells[6].ReadOnly = true;

                dgvMulUnit.CurrentRow.Cells[7].Value = true;
                dgvMulUnit.CurrentRow.Cells[7].ReadOnly = true;
                dgvMulUnit.CurrentRow.Cells[8].Value = true;
                dgvMulUnit.CurrentRow.Cells[8].ReadOnly = true;
                dgvMulUnit.CurrentRow.Cells[9].Value = true;
                dgvMulUnit.CurrentRow.Cells[9].ReadOnly = true;
            }
            else
            {
                // The price cells of the current row become editable on both paths.
                dgvMulUnit.CurrentRow.Cells[2].ReadOnly = false;
                dgvMulUnit.CurrentRow.Cells[3].ReadOnly = false;
                dgvMulUnit.CurrentRow.Cells[4].ReadOnly = false;
                dgvMulUnit.CurrentRow.Cells[5].ReadOnly = false;
                // Rows with a chosen unit (Tag above 0) get their four flag columns unlocked, so
                // the user can move the base and default roles to another unit. Rows without a
                // unit stay as they are. 已勾选的基本单位格仍锁定，不能点掉。
                foreach (DataGridViewRow row in dgvMulUnit.Rows)
                {
                    long unit_id = row.Cells[0].Tag.ToLong();
                    if (unit_id > 0)
                    {
                        row.Cells[6].ReadOnly = row.Cells[6].Value.ToBool();
                        row.Cells[7].ReadOnly = false;
                        row.Cells[8].ReadOnly = false;
                        row.Cells[9].ReadOnly = false;
                    }
                }
            }
            // Cell buttons are rebuilt after the ReadOnly changes. BeginEdit(true) then reopens
            // the current cell for editing with its content selected.
            InitCellButtons();
            dgvMulUnit.BeginEdit(true);
        }

        #region 定义属性

        /// <summary>
        /// Opens an empty add form under the given category. addType is kept in _AddType.
        /// </summary>
        public FrmGoodsOpreation(long goodsCategoryID, int addType)
            : this()
        {
            _goodsCategoryID = goodsCategoryID;
            this.Text = "商品-新增";
            this._IsEdit = false;
            _AddType = addType;
        }

        /// <summary>
        /// Add mode started from a text. If ValidateUtil accepts the text as a QR code URL, it
        /// becomes _QRCodeURL and CreateQRCode is called; otherwise it is put into the goods name
        /// box. The category id stays 0.
        /// </summary>
        public FrmGoodsOpreation(string goodsMessage)
            : this()
        {
            _goodsCategoryID = 0;
            this.Text = "商品-新增";
            bool isQRCodeURL = ValidateUtil.IsQRCodeURL(goodsMessage);
            if (isQRCodeURL)
            {
                this._QRCodeURL = goodsMessage;
                CreateQRCode();
            }
            else
            {
                this.txtGoodsName.Text = goodsMessage;
            }
            this._IsEdit = false;
        }

        /// <summary>
        /// Edit mode. The entity and its goods_class_id are stored and _IsEdit is set, which makes
        /// btnOK_Click call EditGoods instead of AddGoods.
        /// </summary>
        public FrmGoodsOpreation(GoodsEntity goodsOpreation)
            : this()
        {
            _goodsCategoryID = goodsOpreation.goods_class_id;
            _goodsOpreation = goodsOpreation;
            this.Text = "商品-修改";
            this._IsEdit = true;
        }

        ///<summary>
        ///新增商品
        ///</summary>
        public FrmGoodsOpreation(SearchGoodsMultiReturnParam yunGoodsData, string QRCodeURL, string WindowsText = "")
            : this()
        {
            // The cloud search result, the QR URL and a window title are only stored in fields
            // here. With _IsEdit false, saving adds a new goods.
            _yunGoodsDataList = yunGoodsData;
            _QRCodeURL = QRCodeURL;
            _WindowsText = WindowsText;
            this.Text = "商品-新增";
            this._IsEdit = false;
        }
        #endregion

        /// <summary>
        /// Walks up goodsCategorys and returns the name of the first ancestor whose parent_id is 0.
        /// Example: C sits under B, which sits under top-level A. For C, B's parent_id is A's id
        /// rather than 0, so the method recurses with B, finds A with parent_id 0 and returns A's
        /// name. Both First calls throw InvalidOperationException when nothing matches, so id and
        /// every parent on the way must be present in the list.
        /// </summary>
        private string GetFirstParent(long id)
        {
            var category = goodsCategorys.First(p => p.goods_category_id == id);
            var parent = goodsCategorys.First(p => p.goods_category_id == category.parent_id);
            if (parent.parent_id == 0)
            {
                return parent.goods_category_name;
            }
            else
                return GetFirstParent(parent.goods_category_id);
        }

        /// <summary>
        /// 确定新增或者修改商品
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // CVI is the conversion rate forced onto the base unit row in the unit loop below.
            int CVI = 1; //换算率
            // The text "否" in the integral combo maps to 1, and any other choice maps to 0.
            int chkisInt = txCmbIsIntegral.SelectedItem.ToString() == "否" ? 1 : 0;
            // EndEdit commits a cell that is still being edited, so the grid loops read the typed
            // value and not the previous one.
            dgvMulUnit.EndEdit();
            GoodsEntity goodsEntity = new GoodsEntity();
            // For an edit, or cloud goods brought in, the loaded entity is reused, keeping its
            // goods_id. It is cleared with the form after a successful add, so the next save adds
            // a new goods.
            if (_opreationGoodsMessage != null)
                goodsEntity = _opreationGoodsMessage.goods;
            // Checks run in this order. Each failed check shows a message, focuses its control and
            // returns before anything is uploaded or saved.
            if (treeCMBGoodsCategory.SelectedValue == null || string.IsNullOrEmpty(treeCMBGoodsCategory.SelectedValue))
            {
                this.ShowAutoCloseMessage("请选择商品分类");

                this.treeCMBGoodsCategory.Focus();
                return;
            }
            // Any non-deleted category in local data whose parent_id is the selected one makes the
            // selection invalid, so goods can only be filed under leaf categories.
            var prorelation = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList("parent_id=" + treeCMBGoodsCategory.SelectedValue.ToLong() + " and " + "is_deleted=" + 0);
            if (prorelation != null && prorelation.resultdata != null && prorelation.resultdata.Count() > 0)
            {
                this.ShowAutoCloseMessage("不能选择父级商品分类作为分类");
                this.treeCMBGoodsCategory.Focus();
                return;
            }
            // Brand, toxicity and both tax-rate combos must have a SelectedValue. The brand and
            // tax-rate values are later cast straight to long.
            if (cmbGoodsBrand.SelectedValue == null)
            {
                this.ShowAutoCloseMessage("请选择商品品牌");
                this.cmbGoodsBrand.Focus();
                return;
            }
            if (cmbToxicityGrade.SelectedValue == null)
            {
                this.ShowAutoCloseMessage("请选择商品毒性");
                this.cmbToxicityGrade.Focus();
                return;
            }
            if (cmbPurchaseTaxRateDefult.SelectedValue == null)
            {
                this.ShowAutoCloseMessage("请选择商品采购默认税率");
                this.cmbPurchaseTaxRateDefult.Focus();
                return;
            }
            if (cmbSaleTaxRateDefult.SelectedValue == null)
            {
                this.ShowAutoCloseMessage("请选择商品销售默认税率");
                this.cmbSaleTaxRateDefult.Focus();
                return;
            }
            // Index -1 means nothing is chosen. Later, index 0 becomes goods_restrictive 0 and any
            // other index becomes 1.
            int intcmBrestrictive = cmBrestrictive.SelectedIndex;
            if (intcmBrestrictive < 0)
            {
                this.ShowAutoCloseMessage("请选择是否是限制性农药");
                this.cmBrestrictive.Focus();
                return;
            }
            // The weight may be left empty, in which case it is saved as 0. If filled, it must
            // pass IsRegDecimalMult.
            if (!txtMinUnitWeight.Text.IsEmpty() && !ValidateUtil.IsRegDecimalMult(txtMinUnitWeight.Text))
            {
                this.ShowAutoCloseMessage("最小重量单位只能是允许带有小数位的数字！");
                txtMinUnitWeight.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtGoodsSpec.Text))
            {
                this.ShowAutoCloseMessage("请填写规格");
                this.txtGoodsSpec.Focus();
                return;
            }
            // The dosage form is trimmed back into its box before the check, so text of only
            // spaces counts as empty.
            txtGoodsForms.Text = txtGoodsForms.Text.Trim();
            // The visibility of the red marker labels decides whether the dosage form,
            // manufacturer, registration number, registration name and QR checks apply at all.
            if (lblGoodsFormsRed.Visible)
            {
                if (string.IsNullOrEmpty(txtGoodsForms.Text))
                {
                    this.ShowAutoCloseMessage("请填写剂型");
                    this.txtGoodsForms.Focus();
                    return;
                }
            }
            if (lbGoodsProductRed.Visible)
            {
                if (string.IsNullOrEmpty(txtGoodsproduct.Text))
                {
                    this.ShowAutoCloseMessage("请填写生产厂家");
                    this.txtGoodsproduct.Focus();
                    return;
                }
            }
            if (lbRegistrationNumberRed.Visible)
            {
                // The registration number is read from SearchText, here and when it is copied onto
                // the entity.
                if (string.IsNullOrEmpty(txtRegistrationNumber.SearchText))
                {
                    this.ShowAutoCloseMessage("请填写登记证号");
                    this.txtRegistrationNumber.Focus();
                    return;
                }
            }
            if (lbRegistrationNameRed.Visible)
            {
                if (string.IsNullOrEmpty(txtRegistrationName.Text.Trim()))
                {
                    this.ShowAutoCloseMessage("请填写登记名称");
                    this.txtRegistrationName.Focus();
                    return;
                }
            }
            // This check looks at the picture's BackgroundImage, not at _QRCodeURL.
            if (lbErCodeRed.Visible)
            {
                if (this.picQRCode.BackgroundImage == null)
                {
                    this.ShowAutoCloseMessage("请生成二维码");
                    this.txtGoodsBarcode.Focus();
                    return;
                }
            }
            // Control values are copied onto the entity first. The goods name is checked only at
            // the end of this block.
            goodsEntity.is_integral = chkisInt;
            goodsEntity.goods_code = txtGoodsCode.Text;
            goodsEntity.goods_name = txtGoodsName.Text;
            goodsEntity.goods_short_name = txtGoodsShortName.Text;
            goodsEntity.goods_spec = txtGoodsSpec.Text;
            goodsEntity.brand_id = (long)cmbGoodsBrand.SelectedValue;
            goodsEntity.goods_class_id = treeCMBGoodsCategory.SelectedValue.ToLong();
            goodsEntity.goods_product = txtGoodsproduct.Text;

            if (cmBrestrictive.SelectedIndex == 0)
            {
                goodsEntity.goods_restrictive = 0;
            }
            else
            {
                goodsEntity.goods_restrictive = 1;
            }

            goodsEntity.dosage_forms = txtGoodsForms.Text;//原为ComboBox控件，现为TextBox控件
            goodsEntity.goods_ingredient = txtingert.Text;
            goodsEntity.contents = txtContents.Text;
            goodsEntity.goods_origin = txtGoodsOrigin.Text;
            goodsEntity.barcode = txtGoodsBarcode.Text;
            goodsEntity.registration_number = txtRegistrationNumber.SearchText;

            goodsEntity.registration_holder = txtRegistrationHolder.Text;
            goodsEntity.registry_name = txtRegistrationName.Text;
            goodsEntity.toxicity_grade_id = cmbToxicityGrade.SelectedValue == null ? 0 : cmbToxicityGrade.SelectedValue.ToLong();
            if (chkIsServerGoods.Checked)
            {
                goodsEntity.goods_is_service = 1;//是服务类商品
            }
            else
            {
                goodsEntity.goods_is_service = 0;
            }
            goodsEntity.comment = txtComment.Text;
            goodsEntity.purchase_tax_rate_defult = (long)cmbPurchaseTaxRateDefult.SelectedValue;
            goodsEntity.sale_tax_rate_defult = (long)cmbSaleTaxRateDefult.SelectedValue;
            // Empty text gives 0. Non-empty text has already passed the decimal check above.
            goodsEntity.min_unit_weight = !txtMinUnitWeight.Text.IsEmpty() ? txtMinUnitWeight.Text.ToDecimal() : 0;
            if (string.IsNullOrEmpty(goodsEntity.goods_name))
            {
                this.ShowAutoCloseMessage("请填写商品名称");
                this.txtGoodsName.Focus();
                return;
            }
            //支持多单位
            List<GoodsMultiUnitsEntity> listMultiUnits = new List<GoodsMultiUnitsEntity>();
            List<ShopGoodsPriceEntity> shopGoodsPrice = new List<ShopGoodsPriceEntity>();

            // Each row whose cell 0 Tag holds a positive unit id yields one unit entry and one
            // shop price entry. Rows with a null or non-positive Tag are skipped. Columns are: 1
            // conversion rate, 2 purchase price, 3 sale price, 4 retail price, 5 member price, and
            // 6 to 9 the base and default purchase, sale and store flags.
            foreach (DataGridViewRow row in dgvMulUnit.Rows)
            {
                if (row.Cells[0].Tag == null)//是否选择了单位，单位下拉框
                    continue;
                long unit_id = row.Cells[0].Tag.ToLong();
                if (unit_id > 0)
                {
                    GoodsMultiUnitsEntity multiUnit = new GoodsMultiUnitsEntity();
                    multiUnit.goods_id = goodsEntity.goods_id;
                    multiUnit.unit_id = unit_id;
                    // Prices are rounded with ConvertHelper.RoundDecimal once, and both the unit
                    // entry and the shop price entry use those rounded values, so the two agree.
                    multiUnit.conversion_rate = row.Cells[1].Value.ToDecimal();
                    multiUnit.purchase_price = ConvertHelper.RoundDecimal(row.Cells[2].Value.ToDecimal());
                    multiUnit.sale_price = ConvertHelper.RoundDecimal(row.Cells[3].Value.ToDecimal());
                    multiUnit.retail_price = ConvertHelper.RoundDecimal(row.Cells[4].Value.ToDecimal());
                    multiUnit.member_price = ConvertHelper.RoundDecimal(row.Cells[5].Value.ToDecimal());
                    // One non-positive rate aborts the whole save. The check comes before the
                    // base-unit override, so a base row holding 0 is rejected even though 1 would
                    // replace it.
                    if (multiUnit.conversion_rate <= 0)
                    {
                        this.ShowAutoCloseMessage("多单位换算率必须为正数");
                        return;
                    }
                    if (row.Cells[6].Value.ToBool())
                    {
                        multiUnit.is_base_unit = 1;
                        goodsEntity.base_unit_id = unit_id;
                        // The base unit is stored with a rate of 1 whatever was typed. Example: a
                        // base row showing 10 is saved with 1, while other rows keep their own
                        // rates.
                        multiUnit.conversion_rate = CVI; //换算率
                    }
                    else
                    {
                        multiUnit.is_base_unit = 0;
                    }
                    // If several rows check the same default flag, the last of them in grid order
                    // sets the id. If no row checks it, the field keeps the value the entity
                    // already had.
                    if (row.Cells[7].Value.ToBool())
                    {
                        goodsEntity.purchase_unit_id_defult = unit_id;
                    }

                    if (row.Cells[8].Value.ToBool())
                    {
                        goodsEntity.sale_unit_id_defult = unit_id;
                    }

                    if (row.Cells[9].Value.ToBool())
                    {
                        goodsEntity.store_unit_id_defult = unit_id;
                    }
                    listMultiUnits.Add(multiUnit);

                    // The price entry repeats the unit's prices for the shop and organisation of
                    // the current login.
                    ShopGoodsPriceEntity shopGoodsPriceInstance = new ShopGoodsPriceEntity();
                    shopGoodsPriceInstance.shop_id = GlobalData.LoginMessage.ShopID;
                    shopGoodsPriceInstance.goods_id = goodsEntity.goods_id;
                    shopGoodsPriceInstance.unit_id = unit_id;
                    shopGoodsPriceInstance.org_id = GlobalData.LoginMessage.OrganizationID;
                    shopGoodsPriceInstance.retail_price = multiUnit.retail_price;
                    shopGoodsPriceInstance.member_price = multiUnit.member_price;
                    shopGoodsPriceInstance.purchase_price = multiUnit.purchase_price;
                    shopGoodsPriceInstance.sale_price = multiUnit.sale_price;
                    shopGoodsPrice.Add(shopGoodsPriceInstance);
                }
            }
            // At least one unit row is required. With none, nothing is sent.
            if (listMultiUnits == null || listMultiUnits.Count == 0)
            {
                this.ShowAutoCloseMessage("请添加商品多单位");
                return;
            }
            List<GoodsMedicalinfo> listGoodsMedinfo = new List<GoodsMedicalinfo>();
            // A medical row is kept when cell 0 has a Tag of 0 or more. The medical_id itself
            // comes from cell 1's Tag, and empty cells are stored as empty strings.
            foreach (DataGridViewRow row in dgvDrug.Rows)
            {
                if (row.Cells[0].Tag == null)
                    continue;
                long medical_id = row.Cells[0].Tag.ToLong();
                if (medical_id >= 0)
                {
                    GoodsMedicalinfo medInfoInstance = new GoodsMedicalinfo();
                    medInfoInstance.medical_id = row.Cells[1].Tag.ToLong();
                    medInfoInstance.goods_id = goodsEntity.goods_id;
                    medInfoInstance.crop = row.Cells[0].Value == null ? "" : row.Cells[0].Value.ToString();
                    medInfoInstance.preventcrop = row.Cells[1].Value == null ? "" : row.Cells[1].Value.ToString();
                    medInfoInstance.effectivemedical = row.Cells[2].Value == null ? "" : row.Cells[2].Value.ToString();
                    medInfoInstance.useway = row.Cells[3].Value == null ? "" : row.Cells[3].Value.ToString();
                    medInfoInstance.description = row.Cells[4].Value == null ? "" : row.Cells[4].Value.ToString();
                    listGoodsMedinfo.Add(medInfoInstance);
                }
            }

            //商品图片处理
            List<GoodsImageEntity> listGoodsImage = new List<GoodsImageEntity>();
            //获取当前选择的商品图片路径并上传图片服务器
            List<string> imageListSelected = imageBoxListGoods.ListImagePath;
            // A null image list is treated as having no images.
            if (imageListSelected == null)
                imageListSelected = new List<string>();
            GoodsQrCodeEntity goodsQRCode;
            // Without a QR URL, no QR record is sent. Otherwise the loaded goods' QR record is
            // reused when there is one, and its qr_code is overwritten with _QRCodeURL.
            if (string.IsNullOrEmpty(_QRCodeURL))
                goodsQRCode = null;
            else
            {
                //商品二维码数据发送
                if (_opreationGoodsMessage != null && _opreationGoodsMessage.GoodsQRCode != null)
                { goodsQRCode = _opreationGoodsMessage.GoodsQRCode; }
                else
                { goodsQRCode = new GoodsQrCodeEntity(); }
                goodsQRCode.qr_code = _QRCodeURL;
                string goodsQRCodeURL = string.Empty;
                if (goodsQRCode != null && !string.IsNullOrEmpty(goodsQRCode.qr_code))
                {
                    // A URL that fails IsQRCodeURL stops the save before any upload starts.
                    if (!ValidateUtil.IsQRCodeURL(goodsQRCode.qr_code))
                    {
                        this.ShowAutoCloseMessage("商品二维码格式错误！");
                        return;
                    }
                    goodsQRCodeURL = ValidateUtil.GetGoodsQRCodeInURL(goodsQRCode.qr_code);
                }
            }

            // The rest runs inside Waiting. Control access goes through CrossThreadCalls, and
            // btnOK is disabled for the whole run so a second click cannot start another upload
            // and save.
            this.Waiting(
                   () =>
                   {
                       this.CrossThreadCalls(this, () =>
                       {
                           btnOK.Enabled = false;
                       });
                       // Images keep the order of ListImagePath. A path whose file name equals an
                       // image_key of the loaded goods reuses that stored entry without uploading.
                       // Any other path is uploaded and recorded under the key SaveImage returns,
                       // with its URL built as OSSImagePath plus that key.
                       foreach (string image in imageListSelected)
                       {
                           string imageKey = Path.GetFileName(image);
                           //判断路径是否发生了改变 如果没有改变则在优先级列表中获取
                           if (_opreationGoodsMessage != null && _opreationGoodsMessage.GoodsImages != null && _opreationGoodsMessage.GoodsImages.Exists(T => T.image_key == imageKey))
                           {
                               //如果该图片已经存在则在当前优先级中添加一条数据
                               listGoodsImage.Add(_opreationGoodsMessage.GoodsImages.Find(T => T.image_key == imageKey));
                           }
                           else//NET上传图片
                           {
                               //如果该图片没有存在过，则上传图片服务器，在当前优先级中添加一条数据
                               imageKey = ImageHelper.Instance.SaveImage(image);
                               if (string.IsNullOrEmpty(imageKey)) continue;//上传失败的图片不记入商品
                               GoodsImageEntity imageEntity = new GoodsImageEntity()
                               {
                                   image_key = imageKey,
                                   image_url = ImageHelper.Instance.OSSImagePath + imageKey,
                                   image_name = imageKey,
                                   image_size = string.Empty
                               };
                               listGoodsImage.Add(imageEntity);
                           }
                       }
                       // _IsEdit chooses AddGoods or EditGoods. Both calls receive the same six
                       // payloads, and their results are handled inside CrossThreadCalls.
                       if (!_IsEdit)
                       {
                           //新增商品
                           AjaxResult<SearchGoodsReturnParam> returnMessage = GoodsBusiness.Instance.AddGoods(goodsEntity, listMultiUnits, shopGoodsPrice, listGoodsImage, goodsQRCode, listGoodsMedinfo);
                           this.CrossThreadCalls(this, () =>
                           {
                               if (returnMessage.type == ResultType.True)
                               {
                                   // The returned goods becomes the loaded goods, so the code row
                                   // below uses the id and org_id the server returned.
                                   _opreationGoodsMessage = returnMessage.resultdata;
                                   //先使用减法将编码数据插入sys_goods_code表，之后替换为在服务端插入
                                   Match m = reg.Match(goodsEntity.goods_code);
                                   // If the code matches the form's reg pattern, group 1 is stored
                                   // as goods_spec and group 2 as goods_number, parsed with
                                   // Convert.ToInt32, in the local code table.
                                   if (m.Success && m.Groups.Count > 2)
                                   {
                                       var x = new SysGoodsCodeEntity
                                       {
                                           goods_id = _opreationGoodsMessage.goods.goods_id,
                                           org_id = _opreationGoodsMessage.goods.org_id,
                                           goods_spec = m.Groups[1].Value,
                                           goods_number = Convert.ToInt32(m.Groups[2].Value)
                                       };
                                       DataBusiness.Instance.Insert(x);
                                   }
                                   this.ShowAutoCloseMessage("添加成功！");
                                   // In the new-version flow the form stays open for another
                                   // entry. Text fields are emptied, combos go back to their first
                                   // item, the unit grid gets three blank rows, images, medical
                                   // rows and the QR are cleared, and the previous form is
                                   // notified. In the old version, setting DialogResult to OK
                                   // closes the form when it was shown modally.
                                   if (!Common.CommomData.IsOldVersion)
                                   {
                                       this.txtGoodsCode.Text = "";
                                       this.txtGoodsName.Text = "";
                                       this.txtGoodsShortName.Text = "";
                                       this.txtGoodsSpec.Text = "";
                                       this.cmbGoodsBrand.SelectedIndex = 0;
                                       this.txtGoodsproduct.Text = "";
                                       this.cmBrestrictive.SelectedIndex = 0;
                                       this.CheckRestrictedPesticide();
                                       this.txCmbIsIntegral.Text = "是";
                                       this.txtingert.Text = "";
                                       this.txtGoodsForms.Text = "";
                                       this.txtContents.Text = "";
                                       this.txtGoodsOrigin.Text = "";
                                       this.txtGoodsBarcode.Text = "";
                                       this.txtMinUnitWeight.Text = "";
                                       this.chkIsServerGoods.Checked = false;
                                       this.txtComment.Text = "";
                                       this.cmbPurchaseTaxRateDefult.SelectedIndex = 0;
                                       this.cmbSaleTaxRateDefult.SelectedIndex = 0;
                                       this.txtRegistrationNumber.SearchText = "";
                                       this.txtRegistrationHolder.Text = "";
                                       this.txtRegistrationName.Text = "";
                                       this.cmbToxicityGrade.SelectedIndex = 0;
                                       dgvMulUnit.Rows.Clear();
                                       for (int i = 0; i < 3; i++)
                                       {
                                           dgvMulUnit.Rows.Add();
                                       }
                                       List<string> listImage = new List<string>();
                                       imageBoxListGoods.ListImagePath = listImage;
                                       dgvDrug.Rows.Clear();
                                       this._QRCodeURL = "";
                                       _opreationGoodsMessage = null;
                                       this.CreateQRCode();
                                       SystemNoticeEvent.NoticeShowForm(this.PreviousForm);
                                   }
                                   else
                                   {
                                       this.DialogResult = DialogResult.OK;
                                   }
                                   // Other forms are told about the change, and the saved goods is
                                   // pushed to the platform. Images are pushed only when the
                                   // server's reply includes an image list.
                                   SystemNoticeEvent.NoticeGoodsUpdate();
                                   SendPlatformGmp(returnMessage.resultdata.goods);
                                   if (returnMessage.resultdata.GoodsImages != null)
                                   {
                                       //区分链接和商品图片。商品图片存储在image_src中，链接地址存储在image_url中
                                       SendPlatformGmpImage(returnMessage.resultdata, listGoodsImage);
                                   }
                               }
                               else
                               {
                                   // When the server's message equals this literal, the local code
                                   // table is reloaded and a new code may be generated, so
                                   // pressing OK again can use a fresh code.
                                   if (returnMessage.message == "商品编码重复")
                                   {
                                       UpdateSysGoodsCodeList();
                                   }
                                   this.ShowAutoCloseMessage("添加失败！" + returnMessage.message);
                               }
                           });
                       }
                       else
                       {
                           //修改商品
                           AjaxResult<SearchGoodsReturnParam> returnMessage = GoodsBusiness.Instance.EditGoods(goodsEntity, listMultiUnits, shopGoodsPrice, listGoodsImage, goodsQRCode, listGoodsMedinfo);
                           this.CrossThreadCalls(this, () =>
                           {
                               if (returnMessage.type == ResultType.True)
                               {
                                   this.ShowAutoCloseMessage("修改成功！");
                                   SystemNoticeEvent.NoticeShowForm(this.PreviousForm);
                                   // The old-version flow closes the dialog through DialogResult.
                                   // The new-version flow leaves the edit form open.
                                   if (Common.CommomData.IsOldVersion)
                                   {
                                       this.DialogResult = DialogResult.OK;
                                   }
                                   else
                                   {
                                       SystemNoticeEvent.NoticeShowForm(this.PreviousForm);
                                   }
                                   SystemNoticeEvent.NoticeGoodsUpdate();
                                   //先使用减法将编码数据插入sys_goods_code表，之后替换为在服务端插入
                                   Match m = reg.Match(goodsEntity.goods_code);
                                   // The goods' code rows are first deleted by goods_id, so a
                                   // changed code replaces the old spec and number. If the new
                                   // code no longer matches reg, the goods ends up with no code
                                   // row.
                                   var lstGoodsCode = new List<KeyValuePair<string, object>>();
                                   lstGoodsCode.Add(new KeyValuePair<string, object>("goods_id", goodsEntity.goods_id));
                                   DataBusiness.Instance.Delete<SysGoodsCodeEntity>(lstGoodsCode);
                                   if (m.Success && m.Groups.Count > 2)
                                   {
                                       var x = new SysGoodsCodeEntity
                                       {
                                           goods_id = _opreationGoodsMessage.goods.goods_id,
                                           org_id = _opreationGoodsMessage.goods.org_id,
                                           goods_spec = m.Groups[1].Value,
                                           goods_number = Convert.ToInt32(m.Groups[2].Value)
                                       };
                                       DataBusiness.Instance.Insert(x);
                                   }
                                   // Only the returned goods is sent, after the local code rows
                                   // have been rewritten.
                                   SendPlatformGmp(returnMessage.resultdata.goods);
                                   // listGoodsImage was created with new, so images are pushed
                                   // after every successful edit.
                                   if (listGoodsImage != null)
                                   {
                                       //区分链接和商品图片。商品图片存储在image_src中，链接地址存储在image_url中
                                       //图像文件名达到限制长度时会拆分为url和src存储。
                                       SendPlatformGmpImage(returnMessage.resultdata, listGoodsImage);
                                   }
                               }
                               else
                               {
                                   if (returnMessage.message == "商品编码重复")
                                   {
                                       UpdateSysGoodsCodeList();
                                   }
                                   this.ShowAutoCloseMessage("修改失败！" + returnMessage.message);
                               }
                           });
                       }
                       // btnOK is enabled again after either branch has handled its result.
                       this.CrossThreadCalls(this, () =>
                       {
                           btnOK.Enabled = true;
                       });
                   });
        }

        /// <summary>
        /// Reloads the local code table from the server and refills txtGoodsCode, but only when the
        /// current code is 1 to 3 letters or digits followed by exactly five digits. Example: for
        /// "AB12345", group 1 first takes "AB1", which leaves only four digits, so it backtracks to
        /// "AB" and "12345". "AB1234" does not match, and nothing happens.
        /// </summary>
        private void UpdateSysGoodsCodeList()
        {
            try
            {
                Regex r = new Regex(@"^([a-zA-Z0-9]{1,3})(\d{5}$)");
                Match m = r.Match(txtGoodsCode.Text);
                if (m.Success && m.Groups.Count > 2)
                {
                    var response = WebBussiness.Instance.BaseDataBusiness.GetSysGoodsCodeList("");
                    if (response.type != ResultType.Error && response.resultdata != null)
                    {
                        // Local rows are replaced only when the call did not return Error and did
                        // return data. CreateGoodsCode runs only if the batch insert reports at
                        // least one row.
                        DataBusiness.Instance.DeleteAll<SysGoodsCodeEntity>();
                        int result = DataBusiness.Instance.BatchInsert(response.resultdata);
                        if (result > 0)
                        {
                            txtGoodsCode.Text = CreateGoodsCode();
                        }
                    }
                    // An error response is logged, and the local table is left as it was.
                    if (response.type == ResultType.Error)
                    {
                        LogFactory.GetLogger(this.GetType()).Error(response.message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged by its message and swallowed, so a failed reload does
                // not break the save handler's failure path.
                LogFactory.GetLogger(this.GetType()).Error(ex.Message);
            }
        }
        #endregion
    }
}
