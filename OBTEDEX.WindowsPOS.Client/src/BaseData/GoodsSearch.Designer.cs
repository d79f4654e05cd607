namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    partial class GoodsSearch
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.roundPanel1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.txtProductKeyWords = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.btnSearchGoods = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.dgvSearchResult = new System.Windows.Forms.DataGridView();
            this.clmGoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGoodsSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRetailPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmStockQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchResult)).BeginInit();
            this.SuspendLayout();
            // 
            // roundPanel1
            // 
            this.roundPanel1.BackColor = System.Drawing.Color.White;
            this.roundPanel1.BoderColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.roundPanel1.BoderWidth = 1;
            this.roundPanel1.Controls.Add(this.txtProductKeyWords);
            this.roundPanel1.Controls.Add(this.label10);
            this.roundPanel1.Controls.Add(this.btnSearchGoods);
            this.roundPanel1.Location = new System.Drawing.Point(0, 0);
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.Radius = 8;
            this.roundPanel1.Size = new System.Drawing.Size(579, 30);
            this.roundPanel1.TabIndex = 0;
            // 
            // txtProductKeyWords
            // 
            this.txtProductKeyWords.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProductKeyWords.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProductKeyWords.Location = new System.Drawing.Point(7, 4);
            this.txtProductKeyWords.Name = "txtProductKeyWords";
            this.txtProductKeyWords.OldText = null;
            this.txtProductKeyWords.PromptColor = System.Drawing.Color.Gray;
            this.txtProductKeyWords.PromptFont = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProductKeyWords.PromptText = "输入商品编号/名称/拼音码/条码或扫描商品二维码";
            this.txtProductKeyWords.Size = new System.Drawing.Size(540, 22);
            this.txtProductKeyWords.TabIndex = 1;
            this.txtProductKeyWords.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductKeyWords_KeyDown);
            this.txtProductKeyWords.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProductKeyWords_KeyPress);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            this.label10.Location = new System.Drawing.Point(555, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 30);
            this.label10.TabIndex = 3;
            // 
            // btnSearchGoods
            // 
            this.btnSearchGoods.BaseColor = System.Drawing.Color.Transparent;
            this.btnSearchGoods.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSearchGoods.BorderWidth = 0;
            this.btnSearchGoods.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.shurukuang_icon_sousuo_01;
            this.btnSearchGoods.Location = new System.Drawing.Point(556, 0);
            this.btnSearchGoods.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnSearchGoods.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnSearchGoods.Name = "btnSearchGoods";
            this.btnSearchGoods.Radius = 4;
            this.btnSearchGoods.Size = new System.Drawing.Size(23, 30);
            this.btnSearchGoods.TabIndex = 2;
            this.btnSearchGoods.UseVisualStyleBackColor = true;
            this.btnSearchGoods.Click += new System.EventHandler(this.btnSearchGoods_Click);
            // 
            // dgvSearchResult
            // 
            this.dgvSearchResult.AllowUserToAddRows = false;
            this.dgvSearchResult.AllowUserToDeleteRows = false;
            this.dgvSearchResult.AllowUserToResizeRows = false;
            this.dgvSearchResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSearchResult.BackgroundColor = System.Drawing.Color.White;
            this.dgvSearchResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmGoodsCode,
            this.clmGoodsName,
            this.clmGoodsSpec,
            this.clmUnit,
            this.clmRetailPrice,
            this.clmStockQty});
            this.dgvSearchResult.Location = new System.Drawing.Point(0, 34);
            this.dgvSearchResult.MultiSelect = false;
            this.dgvSearchResult.Name = "dgvSearchResult";
            this.dgvSearchResult.ReadOnly = true;
            this.dgvSearchResult.RowHeadersVisible = false;
            this.dgvSearchResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearchResult.Size = new System.Drawing.Size(579, 251);
            this.dgvSearchResult.TabIndex = 4;
            this.dgvSearchResult.Visible = false;
            this.dgvSearchResult.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchResult_CellDoubleClick);
            // 
            // clmGoodsCode
            // 
            this.clmGoodsCode.HeaderText = "商品编号";
            this.clmGoodsCode.Name = "clmGoodsCode";
            // 
            // clmGoodsName
            // 
            this.clmGoodsName.FillWeight = 200F;
            this.clmGoodsName.HeaderText = "商品名称";
            this.clmGoodsName.Name = "clmGoodsName";
            // 
            // clmGoodsSpec
            // 
            this.clmGoodsSpec.HeaderText = "规格";
            this.clmGoodsSpec.Name = "clmGoodsSpec";
            // 
            // clmUnit
            // 
            this.clmUnit.FillWeight = 60F;
            this.clmUnit.HeaderText = "单位";
            this.clmUnit.Name = "clmUnit";
            // 
            // clmRetailPrice
            // 
            this.clmRetailPrice.FillWeight = 70F;
            this.clmRetailPrice.HeaderText = "零售价";
            this.clmRetailPrice.Name = "clmRetailPrice";
            // 
            // clmStockQty
            // 
            this.clmStockQty.FillWeight = 70F;
            this.clmStockQty.HeaderText = "库存";
            this.clmStockQty.Name = "clmStockQty";
            // 
            // GoodsSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvSearchResult);
            this.Controls.Add(this.roundPanel1);
            this.Name = "GoodsSearch";
            this.Size = new System.Drawing.Size(579, 285);
            this.SizeChanged += new System.EventHandler(this.GoodsSearch_SizeChanged);
            this.roundPanel1.ResumeLayout(false);
            this.roundPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel roundPanel1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtProductKeyWords;
        private System.Windows.Forms.Label label10;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearchGoods;
        private System.Windows.Forms.DataGridView dgvSearchResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGoodsSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRetailPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmStockQty;
    }
}
