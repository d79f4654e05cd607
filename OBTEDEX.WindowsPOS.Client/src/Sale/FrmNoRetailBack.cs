/*
 * Collects an inbound cost price for returned goods that have no stock price above zero and are
 * not services, then writes it onto the caller's return lines. On load, each such goods becomes
 * one grid row. Name, brand, spec and unit are read-only, and an editable price cell starts at 0.
 * The goods id rides in the name cell's Tag. Every change to a price cell is rounded back into
 * that cell. OK copies each row's price into every return line with that goods id, recomputes its
 * cost amount and closes with DialogResult.OK; Esc closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Sale
{
    /// <summary>
    /// Dialog listing returned goods with no recorded stock price that are not services, so the
    /// cashier can enter an inbound cost price that is then written onto the matching return lines.
    /// </summary>
    public class FrmNoRetailBack : BaseControls.Forms.BaseForm
    {
        private OBTEDEXDataGridView dgvProductList;
        private CircularButton btnOK;
        private CircularButton btnEsc;
        private Label lblCostBillCode;
        /// <summary>
        /// The column order fixes the cell indexes the code relies on: 0 name (goods id in Tag), 1
        /// brand, 2 spec, 3 unit, 4 cost price.
        /// </summary>
        private DataGridViewTextBoxColumn PName;
        private DataGridViewTextBoxColumn Brands;
        private DataGridViewTextBoxColumn Specification;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn UnitPrice;

       #region 参数定义
        List<SearchGoodsReturnParam> _listGoodsDetail = new List<SearchGoodsReturnParam>();
        /// <summary>
        /// Public so the caller can read it after OK; after construction it is the caller's own
        /// list, not the empty one created here.
        /// </summary>
        public List<RetailBackDetailEntity> _listBackDetail = new List<RetailBackDetailEntity>();
        #endregion

        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmNoRetailBack"/> class.
        /// </summary>
        public FrmNoRetailBack( List<SearchGoodsReturnParam> listGoodsDetail, List<RetailBackDetailEntity> listBackDetail)
        {
            // Both lists are kept by reference, so cost prices set on OK land in the caller's own
            // return line objects.
            _listGoodsDetail   = listGoodsDetail;
            _listBackDetail    = listBackDetail;
            InitializeComponent();
        }
        #region 窗体事件

        private void FrmNoRetailBack_Load(object sender, EventArgs e)
        {
            // Runs after the constructor has stored both lists and wired the grid events, so
            // values written while filling rows already pass through the rounding handler.
            ShowGoodsRetailList();

        }

        /// <summary>
        /// 加载商品信息
        /// </summary>
        void ShowGoodsRetailList()
        {
            int i = 0;
           
            // A null stockQty does not by itself skip a goods, and a null goods_is_service counts
            // as not a service.
            foreach (SearchGoodsReturnParam r in _listGoodsDetail)
            {
                // Goods that already have a stock price above zero, or are services, need no cost
                // entry and are left out of the grid.
                if ((r.stockQty != null && r.stockQty.int_price > 0) || r.goods.goods_is_service.GetValueOrDefault() == 1)
                {
                    continue;
                }
                // i counts only the goods kept, so grid row i is the i-th shown goods, not the
                // i-th list entry.
                if (dgvProductList.Rows.Count <= _listGoodsDetail.Count)
                {
                    // With user-added rows off, Rows.Count equals i here and never exceeds the
                    // list length, so one row is added for each kept goods; for example, 5 entries
                    // with 2 skipped give 3 rows.
                    dgvProductList.Rows.Add();
                }
                GoodsEntity goods = r.goods;

                // The goods id in the name cell's Tag is what OK uses to match return lines, so it
                // must stay a long.
                dgvProductList.Rows[i].Cells[0].Tag = goods.goods_id;
                dgvProductList.Rows[i].Cells[0].Value = goods.goods_name;
                dgvProductList.Rows[i].Cells[0].ReadOnly = true;
                dgvProductList.Rows[i].Cells[1].Value = BaseDataHeper.Instance.GetGoodsBrandName(goods.brand_id);
                dgvProductList.Rows[i].Cells[1].ReadOnly = true;
                dgvProductList.Rows[i].Cells[2].Value = goods.goods_spec;
                dgvProductList.Rows[i].Cells[2].ReadOnly = true;
                dgvProductList.Rows[i].Cells[3].Value = BaseDataHeper.Instance.GetGoodsUnitName(goods.base_unit_id);
                dgvProductList.Rows[i].Cells[3].ReadOnly = true;
                // Storing the int 0 raises CellValueChanged, which replaces it with a rounded
                // decimal 0.
                dgvProductList.Rows[i].Cells[4].Value = 0;
                dgvProductList.Rows[i].Cells[4].ReadOnly = false;
                dgvProductList.Rows[i].Cells[4].Style.BackColor = Color.White;
                dgvProductList.Rows[i].Cells[4].Style.ForeColor = Color.Red;
                i++;
            }
        }


        private void dgvProductList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            // Selecting the cell and starting the edit here lets one click open the price for
            // typing.
            this.dgvProductList.CurrentCell = this.dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Passing true selects the whole cell text, so typed digits replace the old price; a
            // read-only cell does not enter edit mode.
            this.dgvProductList.BeginEdit(true);

            if (e.RowIndex >= 0)
            {
                long goodId = dgvProductList.Rows[e.RowIndex].Cells[0].Tag.ToLong();
                if (goodId < 0)
                {
                    return;
                }

            }
        }

        private void dgvProductList_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            dgvProductList.Cursor = Cursors.Default;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x02000000 is WS_EX_COMPOSITED, which paints the form and its children
                // double-buffered to cut flicker.
                cp.ExStyle |= 0x02000000;

                if (this.IsXpOr2003)
                {
                    //判定是否为win 2k或win xp or win 2003 操作系统，如果是则支持子窗体为透明
                    //通过添加一个WindowsExtendedStyle.Layered样式来实现
                    cp.ExStyle |= 0x00080000;
                    //当子窗体为win2k或win xp或win2003 操作系统下时，将窗体设置为不透明。
                    this.Opacity = 1;
                }
                return cp;
            }
        }

        /// <summary>
        /// 得到一个值，判断是否为win Xp 或win 2003 操作系统
        /// </summary>
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                Version vs = os.Version;
                // Version 5.0 fails this check; only 5.1 and 5.2 pass.
                if (os.Platform == PlatformID.Win32NT
                    && (vs.Major == 5 && vs.Minor != 0))
                    return true;
                else
                    return false;
            }
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
           
            try
            {
                // For example, a row priced 2.5 applied to a line with back_qty 3 sets cost_price
                // to 2.5 and cost_amount to the rounded 7.5. A null price cell or a Tag that is
                // not a boxed long also throws here.
                foreach (DataGridViewRow dr in dgvProductList.Rows)
                {
                    // Every return line with this goods id gets the same price. If a later row
                    // fails to parse, rows handled before it keep their new price.
                    // 成本金额随成本价重算（退货窗体的合计在本窗口之前已按零售价算过）
                    _listBackDetail.Where(p => p.goods_id == (long)dr.Cells[0].Tag).ForEach(d => { d.cost_price = Convert.ToDecimal(dr.Cells[4].Value.ToString().Trim()); d.cost_amount = ConvertHelper.RoundDecimal(d.cost_price * d.back_qty); });
                }
                // Setting DialogResult closes the modal dialog; on a parse failure it stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception)
            {

               // This one message is shown for any exception from the loop, not only a badly
               // formatted number.
               Warning("成本价格必须为两位小数以内的数值!");
            }
            
        }

        private void btnEsc_Click(object sender, EventArgs e)
        {
            // Only OK writes prices, so after Cancel the caller's return lines keep whatever cost
            // they had before.
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion


        /// <summary>
        /// Writing the price cell's Value raises this event again. When loading stores the int 0,
        /// decimal.Equals on a boxed int is false, so 0m is written back once; the next event sees
        /// an equal decimal and stops.
        /// </summary>
        private void dgvProductList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4 && e.RowIndex != -1)
            {
                // Only the price column is rounded, and the rounded value is written back, so OK
                // reads the same number that is shown.
                decimal dec = ConvertHelper.RoundDecimal(dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToDecimal());
                // 值未变时不再写回（Mono 的表格每次赋值都触发本事件，否则无限递归）
                if (!dec.Equals(dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
                    dgvProductList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dec;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// User row adding and deleting are off, so the grid holds only rows added in code. The
        /// price column displays with format N2, and the notice label starts hidden. The three grid
        /// handlers and both button clicks are wired here, before Load runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nameCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle brandCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle specCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle unitCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle priceCellStyle = new DataGridViewCellStyle();
            this.dgvProductList = new OBTEDEXDataGridView(this.components);
            this.PName = new DataGridViewTextBoxColumn();
            this.Brands = new DataGridViewTextBoxColumn();
            this.Specification = new DataGridViewTextBoxColumn();
            this.Unit = new DataGridViewTextBoxColumn();
            this.UnitPrice = new DataGridViewTextBoxColumn();
            this.btnOK = new CircularButton(this.components);
            this.btnEsc = new CircularButton(this.components);
            this.lblCostBillCode = new Label();
            ((ISupportInitialize)this.dgvProductList).BeginInit();
            this.SuspendLayout();
            // 
            // dgvProductList
            // 
            this.dgvProductList.AllowUserToAddRows = false;
            this.dgvProductList.AllowUserToDeleteRows = false;
            this.dgvProductList.AllowUserToResizeColumns = false;
            this.dgvProductList.AllowUserToResizeRows = false;
            this.dgvProductList.BackgroundColor = Color.White;
            this.dgvProductList.BorderStyle = BorderStyle.None;
            this.dgvProductList.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvProductList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = Color.FromArgb(184, 215, 168);
            headerCellStyle.Font = new Font("微软雅黑", 12.22642F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            headerCellStyle.ForeColor = Color.Green;
            headerCellStyle.SelectionBackColor = Color.FromArgb(35, 172, 56);
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvProductList.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvProductList.ColumnHeadersHeight = 50;
            this.dgvProductList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProductList.Columns.AddRange(new DataGridViewColumn[] {
            this.PName,
            this.Brands,
            this.Specification,
            this.Unit,
            this.UnitPrice});
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("微软雅黑", 12.5F, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = Color.FromArgb(233, 225, 179);
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvProductList.DefaultCellStyle = defaultCellStyle;
            this.dgvProductList.EnableHeadersVisualStyles = false;
            this.dgvProductList.GridColor = Color.WhiteSmoke;
            this.dgvProductList.Location = new Point(10, 80);
            this.dgvProductList.MultiSelect = false;
            this.dgvProductList.Name = "dgvProductList";
            this.dgvProductList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderCellStyle.BackColor = Color.FromArgb(184, 215, 168);
            rowHeaderCellStyle.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            rowHeaderCellStyle.ForeColor = Color.Green;
            rowHeaderCellStyle.SelectionBackColor = Color.FromArgb(35, 172, 56);
            rowHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvProductList.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.dgvProductList.RowHeadersVisible = false;
            this.dgvProductList.RowTemplate.Height = 45;
            this.dgvProductList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductList.Size = new Size(675, 354);
            this.dgvProductList.TabIndex = 9;
            this.dgvProductList.CellClick += new DataGridViewCellEventHandler(this.dgvProductList_CellClick);
            this.dgvProductList.CellMouseEnter += new DataGridViewCellEventHandler(this.dgvProductList_CellMouseEnter);
            this.dgvProductList.CellValueChanged += new DataGridViewCellEventHandler(this.dgvProductList_CellValueChanged);
            // 
            // PName
            // 
            this.PName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            nameCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            nameCellStyle.BackColor = Color.White;
            nameCellStyle.Font = new Font("微软雅黑", 10F);
            nameCellStyle.ForeColor = Color.FromArgb(64, 64, 64);
            nameCellStyle.NullValue = null;
            nameCellStyle.SelectionBackColor = Color.FromArgb(233, 225, 179);
            nameCellStyle.SelectionForeColor = Color.Black;
            this.PName.DefaultCellStyle = nameCellStyle;
            this.PName.HeaderText = "商品名";
            this.PName.MinimumWidth = 140;
            this.PName.Name = "PName";
            this.PName.ReadOnly = true;
            this.PName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Brands
            // 
            this.Brands.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            brandCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            brandCellStyle.Font = new Font("微软雅黑", 10F);
            brandCellStyle.ForeColor = Color.FromArgb(64, 64, 64);
            brandCellStyle.SelectionBackColor = Color.FromArgb(233, 225, 179);
            brandCellStyle.SelectionForeColor = Color.Black;
            this.Brands.DefaultCellStyle = brandCellStyle;
            this.Brands.HeaderText = "品牌";
            this.Brands.MinimumWidth = 140;
            this.Brands.Name = "Brands";
            this.Brands.ReadOnly = true;
            this.Brands.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Specification
            // 
            this.Specification.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            specCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            specCellStyle.Font = new Font("微软雅黑", 10F);
            specCellStyle.ForeColor = Color.FromArgb(64, 64, 64);
            specCellStyle.SelectionBackColor = Color.FromArgb(233, 225, 179);
            specCellStyle.SelectionForeColor = Color.Black;
            this.Specification.DefaultCellStyle = specCellStyle;
            this.Specification.HeaderText = "规格";
            this.Specification.MinimumWidth = 140;
            this.Specification.Name = "Specification";
            this.Specification.ReadOnly = true;
            this.Specification.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Unit
            // 
            this.Unit.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            unitCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            unitCellStyle.Font = new Font("微软雅黑", 10F);
            unitCellStyle.ForeColor = Color.FromArgb(64, 64, 64);
            unitCellStyle.SelectionBackColor = Color.FromArgb(233, 225, 179);
            unitCellStyle.SelectionForeColor = Color.Black;
            this.Unit.DefaultCellStyle = unitCellStyle;
            this.Unit.HeaderText = "单位";
            this.Unit.MinimumWidth = 70;
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // UnitPrice
            // 
            this.UnitPrice.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            priceCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            priceCellStyle.BackColor = Color.White;
            priceCellStyle.Font = new Font("微软雅黑", 10F);
            priceCellStyle.ForeColor = Color.FromArgb(207, 37, 84);
            priceCellStyle.Format = "N2";
            priceCellStyle.NullValue = null;
            priceCellStyle.SelectionBackColor = Color.FromArgb(233, 225, 179);
            priceCellStyle.SelectionForeColor = Color.FromArgb(207, 37, 84);
            this.UnitPrice.DefaultCellStyle = priceCellStyle;
            this.UnitPrice.HeaderText = "成本价";
            this.UnitPrice.MinimumWidth = 70;
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.ReadOnly = true;
            this.UnitPrice.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnOK.BaseColor = Color.FromArgb(255, 130, 0);
            this.btnOK.BorderColor = Color.FromArgb(255, 130, 0);
            this.btnOK.Font = new Font("微软雅黑", 13F);
            this.btnOK.ForeColor = Color.White;
            this.btnOK.Location = new Point(145, 457);
            this.btnOK.MouseDownColor = Color.FromArgb(51, 181, 229);
            this.btnOK.MouseMoveColor = Color.FromArgb(232, 232, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new Size(150, 40);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "确定【Enter】";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnEsc
            // 
            this.btnEsc.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnEsc.BaseColor = Color.WhiteSmoke;
            this.btnEsc.BorderColor = Color.FromArgb(204, 204, 204);
            this.btnEsc.Font = new Font("微软雅黑", 13F);
            this.btnEsc.ForeColor = Color.FromArgb(51, 51, 51);
            this.btnEsc.Location = new Point(412, 457);
            this.btnEsc.MouseDownColor = Color.FromArgb(51, 181, 229);
            this.btnEsc.MouseMoveColor = Color.FromArgb(232, 232, 232);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Radius = 10;
            this.btnEsc.Size = new Size(150, 40);
            this.btnEsc.TabIndex = 11;
            this.btnEsc.Text = "取消【Esc】";
            this.btnEsc.UseVisualStyleBackColor = true;
            this.btnEsc.Click += new EventHandler(this.btnEsc_Click);
            // 
            // lblCostBillCode
            // 
            this.lblCostBillCode.AutoSize = true;
            this.lblCostBillCode.BackColor = Color.Transparent;
            this.lblCostBillCode.Font = new Font("微软雅黑", 13F);
            this.lblCostBillCode.ForeColor = Color.Red;
            this.lblCostBillCode.Location = new Point(15, 45);
            this.lblCostBillCode.Name = "lblCostBillCode";
            this.lblCostBillCode.Size = new Size(424, 24);
            this.lblCostBillCode.TabIndex = 13;
            this.lblCostBillCode.Text = "以下商品没有进行过交易，需要录入对应的入库成本";
            this.lblCostBillCode.TextAlign = ContentAlignment.BottomCenter;
            this.lblCostBillCode.Visible = false;
            // 
            // FrmNoRetailBack
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new Font("微软雅黑", 12F);
            this.ClientSize = new Size(694, 524);
            this.Controls.Add(this.lblCostBillCode);
            this.Controls.Add(this.btnEsc);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgvProductList);
            this.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.FormStyle = FormStyleEnum.Dialog;
            this.Location = new Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNoRetailBack";
            this.ShowInTaskbar = false;
            this.Text = "温馨提示";
            this.Load += new EventHandler(this.FrmNoRetailBack_Load);
            ((ISupportInitialize)this.dgvProductList).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
