/*
 * Manages one goods record: the multi-unit price grid dgvMulUnit, the unit and price edit rules,
 * the Escape and Enter shortcuts, the QR code picture, and sending goods data and images to a
 * supervision platform. The grid code works by column index. Column 1 holds the ratio, columns 2,
 * 4 and 5 hold prices, column 6 is the base-unit checkbox, columns 7 to 9 are further
 * single-choice checkboxes, and the Tag of cell 0 carries the unit relation id. A row with no id
 * in that Tag counts as blank. The shared flag _IsSystemSetData is set around every write the code
 * makes to a cell or text box, so the change handlers return at once instead of validating or
 * recalculating their own output. The platform sends run through AsyncLib.Work, and their failures
 * are only logged.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.Model;
using System.Text.RegularExpressions;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.ERP.PlatformApi;
using OBTEDEX.Equipment.Factory;
using OBTEDEX.Equipment.IRFCard;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Model.GMP;
using Newtonsoft.Json;
using System.Drawing;
using ThoughtWorks.QRCode.Codec;
using System.IO;
using System.Drawing.Imaging;

namespace OBTEDEX.WindowsPOS.Client.Goods
{
    /// <summary>
    /// 商品管理-商品资料调整-商品管理
    /// </summary>
    public partial class FrmGoodsOpreation : BaseForm, ILoadFormFunction,ICloseFormFunction
    {
        #region 发送党规数据到监管平台

        /// <summary>
        /// Builds an NZGoodsModel from the saved entity and the form's controls, serializes it to
        /// JSON and sends it through SetGmpData. The values come from the category tree, the
        /// toxicity combo, the text boxes and the login shop's name, city and district. Because the
        /// method is async void, the caller cannot await it and no exception reaches the caller;
        /// the catch below logs it instead.
        /// </summary>
        private async void SendPlatformGmp(GoodsEntity entity)
        {
            try
            {
                // The product attribute is the selected category's own text. The main-use field
                // gets the name that GetFirstParent finds for the selected category id.
                string className = treeCMBGoodsCategory.SelectedText;
                string firstClassName = GetFirstParent(treeCMBGoodsCategory.SelectedValue.ToLong());
                NZGoodsModel model = new NZGoodsModel
                {
                    INFONUM_ = entity.goods_id.ToString(),
                    NZCP_NAME = entity.goods_name,
                    NZCP_FULLNAME = entity.goods_name,
                    NZCP_JIX = entity.dosage_forms,
                    NZCP_GUIG = entity.goods_spec,
                    NZCP_BEND = entity.goods_origin,
                    NZCP_SHENGCQY = entity.goods_product,
                    NZCP_DUX = cmbToxicityGrade.SelectedText,
                    NZCP_BEIZ = entity.comment,
                    NZCP_ZHUYYW = firstClassName,
                    NZCP_CHANPSX = className,
                    //这块业务要求本店的数据 从登录门店信息里面取数据
                    NZCP_NONGZDNAME = GlobalData.LoginMessage.ShopName,
                    NZCP_NONGZDCITY = BaseDataHeper.Instance.GetAreaNameByAreaID(GlobalData.LoginMessage.city),
                    NZCP_NONGZDCOUNTY = BaseDataHeper.Instance.GetAreaNameByAreaID(GlobalData.LoginMessage.district),

                    NZCP_MINGSCF = txtingert.Text.Trim(),
                    NZCP_DENGJZH = txtRegistrationNumber.Text.Trim(),
                    NZCP_JIXQT = txtGoodsForms.Text.Trim()

                };
                // The model is filled from controls before this await, so the background lambda
                // reads no control and only serializes the finished model.
                await AsyncLib.Work(() =>
                {
                    WebBussiness.Instance.GetGmpBusiness.SetGmpData(JsonConvert.SerializeObject(model), (int)InterfaceType.DOGMTHOD, model.NZCP_NONGZDCITY, model.NZCP_NONGZDCOUNTY, "", "", null);

                });
            }
            catch (Exception ex)
            {
                OBTEDEX.Util.Log.LogFactory.GetLogger(typeof(AsyncLib)).Error("添加或修改商品后向监管平台发送数据出现异常，详细信息：" + ex.Message, ex);
            }
        }


        /// <summary>
        /// Sends one request per image, one after another, each awaited before the next is built.
        /// An exception on any image ends the loop, so later images are not sent, and it is logged
        /// once by the catch.
        /// </summary>
        private async void SendPlatformGmpImage(SearchGoodsReturnParam entity, List<GoodsImageEntity> listGoodsImage)
        {
            try
            {
                // The city and district names are resolved once, before the loop, and reused for
                // every image.
                string cityName = BaseDataHeper.Instance.GetAreaNameByAreaID(GlobalData.LoginMessage.city);
                string districtName = BaseDataHeper.Instance.GetAreaNameByAreaID(GlobalData.LoginMessage.district);
                for (int i = 0; i < listGoodsImage.Count; i++)
                {
                    NZGoodsFileModel model = new NZGoodsFileModel
                    {
                        INFONUM_ = entity.goods.goods_id.ToString(),
                        NONGZCPFILE_NAME = entity.goods.goods_name,
                        NONGZCPFILE_FULLNAME = entity.goods.goods_name,
                        NONGZCPFILE_GUIG = entity.goods.goods_spec,
                        NONGZCPFILE_SHENGCQY = entity.goods.goods_product,
                        NONGZCPFILE_FILENAME = listGoodsImage[i].image_name,
                        NONGZCPFILE_CHANPBM = entity.goods.goods_code,
                        NONGZCPFILE_JIX = txtGoodsForms.Text.Trim(),
                        NONGZCPFILE_DUX = cmbToxicityGrade.SelectedText
                    };
                    // The image URL is used as a local file path. The bytes are read inside the
                    // background lambda by getImageByte.
                    string imagePath = listGoodsImage[i].image_url.ToString();

                    await AsyncLib.Work(() =>
                    {
                        // If the file cannot be read, getImageByte returns null and this request
                        // goes out without file bytes.
                        WebBussiness.Instance.GetGmpBusiness.SetGmpData(JsonConvert.SerializeObject(model), (int)InterfaceType.DOGMTHODIMAGE, cityName, districtName, GlobalData.LoginMessage.ShopName, "NONGZCPFILE_FILE", getImageByte(imagePath));

                    });

                }
            }
            catch (Exception ex)
            {
                OBTEDEX.Util.Log.LogFactory.GetLogger(typeof(AsyncLib)).Error("添加或修改商品后向监管平台发送数据出现异常，详细信息：" + ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens the file at imagePath and reads its full length into a buffer sized from the
        /// stream's Length. Any failure to open or read makes the method return null rather than
        /// throw.
        /// </summary>
        private byte[] getImageByte(string imagePath)
        {
            byte[] btyte;
            try
            {
                using (FileStream streamObj = new FileStream(imagePath, FileMode.Open))
                {
                    btyte = new byte[streamObj.Length];
                    streamObj.Read(btyte, 0, btyte.Length);
                }
            }
            catch (Exception)
            {
                return null;
            }

            return btyte;
        }
        #endregion
       

        /// <summary>
        /// Validates an edited cell in columns 1 to 5, then recalculates the row prices from the
        /// base unit and rebuilds the goods spec. It returns at once when the code itself is
        /// writing the grid, or when no cell is current.
        /// </summary>
        private void dgvMulUnit_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_IsSystemSetData)
                return;

            if (dgvMulUnit.CurrentCell == null) return;

            if (dgvMulUnit.CurrentCell.ColumnIndex >= 1 && dgvMulUnit.CurrentCell.ColumnIndex <= 5)
            {
                // An empty cell is left as it is, and no prices are recalculated for it.
                if(string.IsNullOrEmpty(dgvMulUnit.CurrentCell.Value + ""))
                    return;


                decimal value=0;
                // Non-numeric input is replaced with 1. The flag stops this write from running the
                // handler again, and the cell is reopened for editing.
                if (!decimal.TryParse(dgvMulUnit.CurrentCell.Value+"",out value))
                {
                    _IsSystemSetData = true;
                    dgvMulUnit.CurrentCell.Value = 1;  
                    _IsSystemSetData = false;
                   
                    ShowAutoCloseMessage("必须填写数值！");
                    dgvMulUnit.BeginEdit(true);
                    return;
                }


                // The ratio must match a positive integer with no decimal point. Example: typing 3
                // passes. Typing 1.5 or 0 fails and resets the cell to 1. Because the decimal
                // keeps the scale it was parsed with, 2.0 also fails.
                if (dgvMulUnit.CurrentCell.ColumnIndex == 1)
                {
                    //配比验证
                    if (!Regex.IsMatch(value.ToString(), @"^[1-9]\d*$"))
                    {
                        _IsSystemSetData = true;
                        dgvMulUnit.CurrentCell.Value = 1;
                        _IsSystemSetData = false;
                        ShowAutoCloseMessage("必须填写正整数！");
                        dgvMulUnit.BeginEdit(true);
                        return;
                    }
                }

                // Every price column and the ratio must be greater than zero. A value of 0 or
                // below is reset to 1.
                if (value <= 0)
                {
                    _IsSystemSetData = true;
                    dgvMulUnit.CurrentCell.Value = 1;
                    _IsSystemSetData = false;
                    ShowAutoCloseMessage("必须填写大于零的数值！");
                    dgvMulUnit.BeginEdit(true);
                    return;
                }
                // When rounding changes the value, the rounded value is written back under the
                // flag. No message is shown in this case.
                var dPrice = ConvertHelper.RoundDecimal(value);
                if (dPrice != value)
                {
                    _IsSystemSetData = true;
                    dgvMulUnit.CurrentCell.Value = dPrice;
                    _IsSystemSetData = false;
                    dgvMulUnit.BeginEdit(true);
                }

            }
            else
            {
                // For edits outside columns 1 to 5, the base-unit combo box is refreshed and
                // validation is skipped.
                ShowBaseUnitCombobox(null);
            }


            decimal cost_price = 0;
            decimal purchase_price = 0;
            decimal sale_price = 0;

            // Takes the cost, purchase and sale prices from the row checked in column 6. If
            // several rows are checked, the last one wins. If none is checked, all three stay 0.
            for (int i = 0; i < dgvMulUnit.Rows.Count; i++)
            {
                var cell = (DataGridViewCheckBoxCell)dgvMulUnit.Rows[i].Cells[6];

                var value = Convert.ToBoolean(cell.Value);
                if (!value)
                    continue;

                cost_price = dgvMulUnit.Rows[i].Cells[2].Value.ToDecimal();
                purchase_price = dgvMulUnit.Rows[i].Cells[4].Value.ToDecimal();
                sale_price = dgvMulUnit.Rows[i].Cells[5].Value.ToDecimal();
            }
            decimal rate = 0;
            // Each row's prices become the base price times that row's ratio, and the base row
            // uses a ratio of 1. Example: base sale price 10 and ratio 12 give a sale price of
            // 120. Rows with a ratio below 1 are skipped.
            for (int i = 0; i < dgvMulUnit.Rows.Count; i++)
            {
                rate = dgvMulUnit.Rows[i].Cells[1].Value.ToDecimal();
                if (dgvMulUnit.Rows[i].Cells[6].Value.ToBool())
                {
                    rate = 1;
                }
                if (rate < 1)
                    continue;

                // This check is made against the edited row. An edit to the ratio always cascades
                // to every row. An edit to a price cascades only when no other row is the base,
                // which means the edited row is the base row itself or no row is checked.
                var isOtherCellChecked = IsOtherCellChecked(6, dgvMulUnit.CurrentCell.RowIndex);

                if (dgvMulUnit.CurrentCell.ColumnIndex == 1 || !isOtherCellChecked)
                {
                    _IsSystemSetData = true;
                    dgvMulUnit.Rows[i].Cells[2].Value = cost_price * rate;
                    dgvMulUnit.Rows[i].Cells[4].Value = purchase_price * rate;
                    dgvMulUnit.Rows[i].Cells[5].Value = sale_price * rate;
                    _IsSystemSetData = false;
                }
            }
            // The goods spec is rebuilt after the grid changes, even when nothing was written
            // here.
            CreateGoodsSpec();
        }

        /// <summary>
        /// Returns true as soon as any row other than rowIndex has a true checkbox in columnIndex.
        /// The cast requires that column to be a checkbox column.
        /// </summary>
        private bool IsOtherCellChecked(int columnIndex, int rowIndex)
        {
            bool ischecked = false;

            for (int i = 0; i < dgvMulUnit.Rows.Count; i++)
            {
                if (i == rowIndex)
                    continue;

                var cell = (DataGridViewCheckBoxCell)dgvMulUnit.Rows[i].Cells[columnIndex];
                var value = Convert.ToBoolean(cell.Value);

                if (value)
                {
                    ischecked = true;
                    break;
                }
            }
            return ischecked;
        }

        /// <summary>
        /// Unchecks the given column in every row except rowIndex, and makes those cells editable
        /// again, so only the clicked row keeps the mark. Each write is wrapped in the flag so
        /// CellValueChanged ignores it.
        /// </summary>
        private void SetOtherCellUnChecked(int columnIndex, int rowIndex)
        {
            for (int i = 0; i < dgvMulUnit.Rows.Count; i++)
            {
                if (i == rowIndex)
                    continue;

                var value = dgvMulUnit.Rows[i].Cells[columnIndex].Value.ToBool();
                if (value)
                {
                    _IsSystemSetData = true;
                    dgvMulUnit.Rows[i].Cells[columnIndex].Value = false;
                    dgvMulUnit.Rows[i].Cells[columnIndex].ReadOnly = false;
                    _IsSystemSetData = false;
                }
            }
        }

        /// <summary>
        /// Every change to the name overwrites the short name with its pinyin form, which discards
        /// any manual edit, and then runs the restricted-pesticide check again.
        /// </summary>
        private void txtGoodsName_TextChanged(object sender, EventArgs e)
        {
            txtGoodsShortName.Text = Str.PinYin(txtGoodsName.Text);
            CheckRestrictedPesticide();
        }

        private void dgvMulUnit_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the checkbox columns 6 to 9 are handled here.
            if (dgvMulUnit.CurrentCell.ColumnIndex < 6 || dgvMulUnit.CurrentCell.ColumnIndex > 9)
                return;


            // Blank rows (with no relation id) and locked cells ignore clicks, so a checked base
            // or option cell cannot be unchecked by clicking it again.
            var goods_unit_relation_id = dgvMulUnit.CurrentRow.Cells[0].Tag.ToLong();
            if (goods_unit_relation_id <=0)
                return;

            if (dgvMulUnit.CurrentCell.ReadOnly)
                return;

            var cell = (DataGridViewCheckBoxCell)dgvMulUnit.CurrentCell;
            var value = Convert.ToBoolean(cell.Value);

            // Choosing a new base unit: when another row was the base, that row's mark is cleared
            // and its cell unlocked, and the clicked row is set to true.
            if (dgvMulUnit.CurrentCell.ColumnIndex == 6)
            {
                var isOtherCellChecked = IsOtherCellChecked(dgvMulUnit.CurrentCell.ColumnIndex, dgvMulUnit.CurrentCell.RowIndex);

                if (isOtherCellChecked)
                {
                    for (int i = 0; i < dgvMulUnit.Rows.Count; i++)
                    {
                        long goodsid = dgvMulUnit.Rows[i].Cells[0].Tag.ToLong();
                        if (goodsid <= 0)
                            continue;

                        if (i == dgvMulUnit.CurrentCell.RowIndex)
                        {
                            _IsSystemSetData = true;
                            dgvMulUnit.Rows[i].Cells[dgvMulUnit.CurrentCell.ColumnIndex].Value = true;
                            _IsSystemSetData = false;
                            continue;
                        }

                        var cvalue = dgvMulUnit.Rows[i].Cells[dgvMulUnit.CurrentCell.ColumnIndex].Value;
                        value = cvalue.ToBool();

                        if (value)
                        {
                            _IsSystemSetData = true;
                            dgvMulUnit.Rows[i].Cells[dgvMulUnit.CurrentCell.ColumnIndex].Value = false;
                            dgvMulUnit.Rows[i].Cells[dgvMulUnit.CurrentCell.ColumnIndex].ReadOnly = false;
                            _IsSystemSetData = false;
                        }

                    }

                    decimal rate = 0;
                    decimal cost_price = 0;
                    decimal purchase_price = 0;
                    decimal sale_price = 0;

                    // The prices of the newly chosen base row become the source. Each row with a
                    // ratio of 1 or more is then priced as source price times its ratio, and the
                    // base row keeps its own prices at ratio 1. Example: source cost 5 and ratio
                    // 10 give a cost of 50.
                    cost_price = dgvMulUnit.Rows[dgvMulUnit.CurrentCell.RowIndex].Cells[2].Value.ToDecimal();
                    purchase_price = dgvMulUnit.Rows[dgvMulUnit.CurrentCell.RowIndex].Cells[4].Value.ToDecimal();
                    sale_price = dgvMulUnit.Rows[dgvMulUnit.CurrentCell.RowIndex].Cells[5].Value.ToDecimal();

                    for (int i = 0; i < dgvMulUnit.Rows.Count; i++)
                    {
                        rate = dgvMulUnit.Rows[i].Cells[1].Value.ToDecimal();
                        if (rate < 1)
                            continue;

                        _IsSystemSetData = true;

                        dgvMulUnit.Rows[i].Cells[1].Value = "";
                        dgvMulUnit.Rows[i].Cells[1].Value = rate;

                        if (dgvMulUnit.Rows[i].Cells[6].Value.ToBool())
                        {
                            rate = 1;
                        }

                        dgvMulUnit.Rows[i].Cells[2].Value = cost_price * rate;
                        dgvMulUnit.Rows[i].Cells[4].Value = purchase_price * rate;
                        dgvMulUnit.Rows[i].Cells[5].Value = sale_price * rate;
                        _IsSystemSetData = false;
                    }

                }
                // 勾选的基本单位格锁定（同 7~9 列），再点不能取消勾选；只能勾选别的行来换基本单位
                _IsSystemSetData = true;
                dgvMulUnit.CurrentCell.ReadOnly = true;
                _IsSystemSetData = false;
                // After the lock, the goods spec and the base-unit combo box are rebuilt. EndEdit
                // then commits the checkbox edit that is still pending in the grid.
                CreateGoodsSpec();

                ShowBaseUnitCombobox(null);
                dgvMulUnit.EndEdit();

            }
            else if (dgvMulUnit.CurrentCell.ColumnIndex >= 7 && dgvMulUnit.CurrentCell.ColumnIndex <= 9)
            {
                // Columns 7 to 9 each allow one checked row. Other rows are cleared and unlocked,
                // and the clicked cell is locked, as in column 6.
                var isOtherCellChecked = IsOtherCellChecked(dgvMulUnit.CurrentCell.ColumnIndex, dgvMulUnit.CurrentCell.RowIndex);
                if (isOtherCellChecked)
                {
                    SetOtherCellUnChecked(dgvMulUnit.CurrentCell.ColumnIndex, dgvMulUnit.CurrentCell.RowIndex);
                }
                dgvMulUnit.CurrentCell.ReadOnly = true;
            }

        }

        /// <summary>
        /// Adds an extended window style bit to the form's creation parameters. On the systems that
        /// IsXpOr2003 accepts, it adds a second bit and sets Opacity to 1.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cpm = base.CreateParams;

                cpm.ExStyle |= 0x02000000;
                if (IsXpOr2003)
                {
                    cpm.ExStyle |= 0x00080000;
                    this.Opacity = 1;
                }

                return cpm;
            }
        }

        /// <summary>
        /// True only on the Win32NT platform when the major version is 5 and the minor version is
        /// not 0. Version 5.0 and every other version give false.
        /// </summary>
        private bool IsXpOr2003
        {
            get
            {
                var CurrOS = Environment.OSVersion;
                var Info = CurrOS.Version;

                if (CurrOS.Platform == PlatformID.Win32NT)
                    if (Info.Major == 5 && Info.Minor != 0) return true;
                    else return false;
                else return false;
            }
        }

        /// <summary>
        /// Removes the first selected row from the grid, unless it is the checked base unit or a
        /// blank row. Each case shows its own message.
        /// </summary>
        private void btnRemoveUnit_Click(object sender, EventArgs e)
        {
            if (dgvMulUnit.SelectedRows == null || dgvMulUnit.SelectedRows.Count == 0)
                return;

            var row = dgvMulUnit.SelectedRows[0];
            long goods_unit_relation_id = row.Cells[0].Tag.ToLong();
            if (goods_unit_relation_id > 0)
            {
                if (row.Cells[6].Value.ToBool())
                {
                    ShowAutoCloseMessage("基本单位不能删除！");
                }
                else
                {
                    dgvMulUnit.Rows.Remove(row);
                    ShowAutoCloseMessage("删除成功！");
                }
            }
            else
            {
                ShowAutoCloseMessage("该单位为空！");
            }

        }

        /// <summary>
        /// Refuses to add a row while any row is still blank, so at most one blank row exists at a
        /// time.
        /// </summary>
        private void btnAddUnit_Click(object sender, EventArgs e)
        {

            var isEmpty = false;
            foreach (DataGridViewRow row in dgvMulUnit.Rows)
            {
                var goods_unit_relation_id = row.Cells[0].Tag.ToLong();
                if (goods_unit_relation_id <= 0)
                {
                    isEmpty = true;
                    break;
                }

            }

            if (isEmpty)
            {
                ShowAutoCloseMessage("请在空白行填写单位数据！");
                return;
            }

            // In the new row every cell except the last column is made read-only.
            var index=dgvMulUnit.Rows.Add();
            for (int col = 0; col < dgvMulUnit.Columns.Count-1; col++)
            {
                dgvMulUnit.Rows[index].Cells[col].ReadOnly = true;
            }

        }
        /// <summary>
        /// 文本框数值显示格式。
        /// </summary>
        private void Price_TextChanged(object sender, EventArgs e)
        {
            // Writes made under the flag are skipped, including the rewrite below, which would
            // otherwise run this handler again.
            if (_IsSystemSetData)
                return;

            var txt = sender as TextBox;
            if (txt == null) return;

            // The text is rewritten only when rounding changes the parsed value. The format 0.##
            // shows up to two decimals without trailing zeros, so 1.5 is shown as 1.5.
            var dValue = txt.Text.ToDecimal();
            var dPrice = ConvertHelper.RoundDecimal(dValue);
            if (dValue != dPrice)
            {
                _IsSystemSetData = true;
                txt.Text = dPrice.ToString("0.##");
                _IsSystemSetData = false;
            }
        }

        /// <summary>
        /// In the old mode the form closes as a cancelled dialog. Otherwise the previous form is
        /// brought back through the notice event.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if(Common.CommomData.IsOldVersion)
                DialogResult = DialogResult.Cancel;
            else
            {
                SystemNoticeEvent.NoticeShowForm(this.PreviousForm);
            }
        }

        #region 功能：处理取消、确认的快捷键

        /// <summary>
        /// 重写键盘按下消息。
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape runs the cancel handler and Enter runs the OK handler. Returning true marks
            // the key as handled so it goes no further, and every other key goes to the base
            // processing.
            bool isHandle = true;
            switch (keyData)
            {
                case Keys.Escape:
                    //ESC:取消
                    btnCancel_Click(null, null);
                    break;
                case Keys.Return:
                    //回车键
                    btnOK_Click(null, null);
                    break;
                default:
                    isHandle = false;
                    break;
            }

            if (isHandle)
                return true;
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
        #region 处理进项税率变事件。

        private void cmbPurchaseTaxRateDefult_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion

      

        #region 二维码生成于扫描 

        /// <summary>
        /// After ReadQRcode, the scan button is shown only while there is no picture, and the
        /// delete button only while there is one.
        /// </summary>
        private void btnStartScan_Click(object sender, EventArgs e)
        {
            ReadQRcode();
            btnsan.Visible = (picQRCode.BackgroundImage == null) ? true : false;
            btnDeleteQRCode.Visible = (picQRCode.BackgroundImage == null) ? false : true;

        }




        /// <summary>
        /// An empty _QRCodeURL clears the picture. Otherwise the URL is encoded as a byte-mode QR
        /// bitmap with scale 8 and error correction level M, and the bytes come from the GB2312
        /// encoding.
        /// </summary>
        private void CreateQRCode()
        {
            if (string.IsNullOrEmpty(_QRCodeURL))
            {
                picQRCode.BackgroundImage = null;
                btnsan.Visible = (picQRCode.BackgroundImage == null) ? true : false;
                btnDeleteQRCode.Visible = (picQRCode.BackgroundImage == null) ? false : true;
                return;
            }
            else
            {
                QRCodeEncoder qrCodeEncoder = new QRCodeEncoder();
                //设置编码模式
                qrCodeEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;

                //设置编码测量度
                qrCodeEncoder.QRCodeScale = 8;
                //设置编码版本
                qrCodeEncoder.QRCodeVersion = 0;
                //设置编码错误纠正
                qrCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;

                System.Drawing.Bitmap bitMap = qrCodeEncoder.Encode(_QRCodeURL, System.Text.Encoding.GetEncoding("GB2312"));


                // The button visibility rule matches the one in btnStartScan_Click: scan shows
                // when there is no image, delete shows when there is one.
                picQRCode.BackgroundImage = bitMap;
                btnsan.Visible = (picQRCode.BackgroundImage == null) ? true : false;
                btnDeleteQRCode.Visible = (picQRCode.BackgroundImage == null) ? false : true;
            }

        }



        #endregion
    }
}
