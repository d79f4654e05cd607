namespace OBTEDEX.WindowsPOS.Client.Report
{
    partial class FrmGoodsReceiptRecod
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabReceiptRecord = new System.Windows.Forms.TabControl();
            this.tabpGoodsReceiptRecord = new System.Windows.Forms.TabPage();
            this.GoodsNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReceiptAVGPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvProductList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.pageGoods = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.panelGoodsSearch = new System.Windows.Forms.Panel();
            this.lblGoodsDate = new System.Windows.Forms.Label();
            this.dtpGoodsFrom = new System.Windows.Forms.DateTimePicker();
            this.lblGoodsTo = new System.Windows.Forms.Label();
            this.dtpGoodsTo = new System.Windows.Forms.DateTimePicker();
            this.btnGoodsSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnGoodsExport = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.tabpSupplierReceiptRecord = new System.Windows.Forms.TabPage();
            this.SupplierNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountBeforeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountAfterAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierReceiptOperate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gdv_supplierGridView = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.pageSupplier = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.panelSupplierSearch = new System.Windows.Forms.Panel();
            this.lblSupplierDate = new System.Windows.Forms.Label();
            this.dtpSupplierFrom = new System.Windows.Forms.DateTimePicker();
            this.lblSupplierTo = new System.Windows.Forms.Label();
            this.dtpSupplierTo = new System.Windows.Forms.DateTimePicker();
            this.btnSupplierSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnSupplierExport = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.tabReceiptRecord.SuspendLayout();
            this.tabpGoodsReceiptRecord.SuspendLayout();
            this.panelGoodsSearch.SuspendLayout();
            this.tabpSupplierReceiptRecord.SuspendLayout();
            this.panelSupplierSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdv_supplierGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // tabReceiptRecord
            // 
            this.tabReceiptRecord.Controls.Add(this.tabpGoodsReceiptRecord);
            this.tabReceiptRecord.Controls.Add(this.tabpSupplierReceiptRecord);
            this.tabReceiptRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabReceiptRecord.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.tabReceiptRecord.Name = "tabReceiptRecord";
            this.tabReceiptRecord.TabIndex = 0;
            // 
            // tabpGoodsReceiptRecord
            // 
            this.tabpGoodsReceiptRecord.Controls.Add(this.dgvProductList);
            this.tabpGoodsReceiptRecord.Controls.Add(this.pageGoods);
            this.tabpGoodsReceiptRecord.Controls.Add(this.panelGoodsSearch);
            this.tabpGoodsReceiptRecord.Text = "商品采购统计";
            this.tabpGoodsReceiptRecord.UseVisualStyleBackColor = true;
            this.tabpGoodsReceiptRecord.Name = "tabpGoodsReceiptRecord";
            // 
            // GoodsNum
            // 
            this.GoodsNum.HeaderText = "序号";
            this.GoodsNum.ReadOnly = true;
            this.GoodsNum.Name = "GoodsNum";
            // 
            // GoodsCode
            // 
            this.GoodsCode.HeaderText = "商品编码";
            this.GoodsCode.ReadOnly = true;
            this.GoodsCode.Name = "GoodsCode";
            // 
            // GoodsName
            // 
            this.GoodsName.HeaderText = "商品名称";
            this.GoodsName.ReadOnly = true;
            this.GoodsName.Name = "GoodsName";
            // 
            // GoodsSpec
            // 
            this.GoodsSpec.HeaderText = "规格";
            this.GoodsSpec.ReadOnly = true;
            this.GoodsSpec.Name = "GoodsSpec";
            // 
            // UnitName
            // 
            this.UnitName.HeaderText = "单位";
            this.UnitName.ReadOnly = true;
            this.UnitName.Name = "UnitName";
            // 
            // Qty
            // 
            this.Qty.HeaderText = "采购数量";
            this.Qty.ReadOnly = true;
            this.Qty.Name = "Qty";
            // 
            // ReceiptAVGPrice
            // 
            this.ReceiptAVGPrice.HeaderText = "采购均价";
            this.ReceiptAVGPrice.ReadOnly = true;
            this.ReceiptAVGPrice.Name = "ReceiptAVGPrice";
            // 
            // Amount
            // 
            this.Amount.HeaderText = "采购金额";
            this.Amount.ReadOnly = true;
            this.Amount.Name = "Amount";
            // 
            // operate
            // 
            this.operate.HeaderText = "操作";
            this.operate.ReadOnly = true;
            this.operate.Name = "operate";
            // 
            // dgvProductList
            // 
            this.dgvProductList.AllowUserToAddRows = false;
            this.dgvProductList.AllowUserToDeleteRows = false;
            this.dgvProductList.AllowUserToResizeRows = false;
            this.dgvProductList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProductList.BackgroundColor = System.Drawing.Color.White;
            this.dgvProductList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvProductList.ColumnHeadersHeight = 30;
            this.dgvProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodsNum,
            this.GoodsCode,
            this.GoodsName,
            this.GoodsSpec,
            this.UnitName,
            this.Qty,
            this.ReceiptAVGPrice,
            this.Amount,
            this.operate});
            this.dgvProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProductList.MultiSelect = false;
            this.dgvProductList.ReadOnly = true;
            this.dgvProductList.RowHeadersVisible = false;
            this.dgvProductList.RowTemplate.Height = 30;
            this.dgvProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellClick);
            this.dgvProductList.Name = "dgvProductList";
            this.dgvProductList.TabIndex = 1;
            // 
            // pageGoods
            // 
            this.pageGoods.BackColor = System.Drawing.Color.FromArgb(238, 247, 252);
            this.pageGoods.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageGoods.PageSize = 20;
            this.pageGoods.Size = new System.Drawing.Size(1024, 30);
            this.pageGoods.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageGoods_OnPaging);
            this.pageGoods.Name = "pageGoods";
            this.pageGoods.TabIndex = 2;
            // 
            // panelGoodsSearch
            // 
            this.panelGoodsSearch.Controls.Add(this.lblGoodsDate);
            this.panelGoodsSearch.Controls.Add(this.dtpGoodsFrom);
            this.panelGoodsSearch.Controls.Add(this.lblGoodsTo);
            this.panelGoodsSearch.Controls.Add(this.dtpGoodsTo);
            this.panelGoodsSearch.Controls.Add(this.btnGoodsSearch);
            this.panelGoodsSearch.Controls.Add(this.btnGoodsExport);
            this.panelGoodsSearch.BackColor = System.Drawing.Color.Transparent;
            this.panelGoodsSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGoodsSearch.Size = new System.Drawing.Size(1024, 50);
            this.panelGoodsSearch.Name = "panelGoodsSearch";
            this.panelGoodsSearch.TabIndex = 3;
            // 
            // lblGoodsDate
            // 
            this.lblGoodsDate.AutoSize = true;
            this.lblGoodsDate.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsDate.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblGoodsDate.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblGoodsDate.Location = new System.Drawing.Point(10, 14);
            this.lblGoodsDate.Text = "日期：";
            this.lblGoodsDate.Name = "lblGoodsDate";
            // 
            // dtpGoodsFrom
            // 
            this.dtpGoodsFrom.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.dtpGoodsFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpGoodsFrom.Location = new System.Drawing.Point(60, 11);
            this.dtpGoodsFrom.Size = new System.Drawing.Size(130, 27);
            this.dtpGoodsFrom.Name = "dtpGoodsFrom";
            this.dtpGoodsFrom.TabIndex = 4;
            // 
            // lblGoodsTo
            // 
            this.lblGoodsTo.AutoSize = true;
            this.lblGoodsTo.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsTo.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblGoodsTo.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblGoodsTo.Location = new System.Drawing.Point(195, 14);
            this.lblGoodsTo.Text = "至";
            this.lblGoodsTo.Name = "lblGoodsTo";
            // 
            // dtpGoodsTo
            // 
            this.dtpGoodsTo.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.dtpGoodsTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpGoodsTo.Location = new System.Drawing.Point(220, 11);
            this.dtpGoodsTo.Size = new System.Drawing.Size(130, 27);
            this.dtpGoodsTo.Name = "dtpGoodsTo";
            this.dtpGoodsTo.TabIndex = 5;
            // 
            // btnGoodsSearch
            // 
            this.btnGoodsSearch.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnGoodsSearch.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnGoodsSearch.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnGoodsSearch.ForeColor = System.Drawing.Color.White;
            this.btnGoodsSearch.Location = new System.Drawing.Point(370, 9);
            this.btnGoodsSearch.Radius = 10;
            this.btnGoodsSearch.Size = new System.Drawing.Size(70, 30);
            this.btnGoodsSearch.Text = "查询";
            this.btnGoodsSearch.UseVisualStyleBackColor = true;
            this.btnGoodsSearch.Click += new System.EventHandler(this.btnGoodsSearch_Click);
            this.btnGoodsSearch.Name = "btnGoodsSearch";
            this.btnGoodsSearch.TabIndex = 6;
            // 
            // btnGoodsExport
            // 
            this.btnGoodsExport.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnGoodsExport.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnGoodsExport.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnGoodsExport.ForeColor = System.Drawing.Color.White;
            this.btnGoodsExport.Location = new System.Drawing.Point(450, 9);
            this.btnGoodsExport.Radius = 10;
            this.btnGoodsExport.Size = new System.Drawing.Size(70, 30);
            this.btnGoodsExport.Text = "导出";
            this.btnGoodsExport.UseVisualStyleBackColor = true;
            this.btnGoodsExport.Click += new System.EventHandler(this.btnGoodsExport_Click);
            this.btnGoodsExport.Name = "btnGoodsExport";
            this.btnGoodsExport.TabIndex = 7;
            // 
            // tabpSupplierReceiptRecord
            // 
            this.tabpSupplierReceiptRecord.Controls.Add(this.gdv_supplierGridView);
            this.tabpSupplierReceiptRecord.Controls.Add(this.pageSupplier);
            this.tabpSupplierReceiptRecord.Controls.Add(this.panelSupplierSearch);
            this.tabpSupplierReceiptRecord.Text = "供应商采购统计";
            this.tabpSupplierReceiptRecord.UseVisualStyleBackColor = true;
            this.tabpSupplierReceiptRecord.Name = "tabpSupplierReceiptRecord";
            // 
            // SupplierNum
            // 
            this.SupplierNum.HeaderText = "序号";
            this.SupplierNum.ReadOnly = true;
            this.SupplierNum.Name = "SupplierNum";
            // 
            // SupplierName
            // 
            this.SupplierName.HeaderText = "供应商";
            this.SupplierName.ReadOnly = true;
            this.SupplierName.Name = "SupplierName";
            // 
            // SupplierTel
            // 
            this.SupplierTel.HeaderText = "电话";
            this.SupplierTel.ReadOnly = true;
            this.SupplierTel.Name = "SupplierTel";
            // 
            // SupplierQty
            // 
            this.SupplierQty.HeaderText = "采购数量";
            this.SupplierQty.ReadOnly = true;
            this.SupplierQty.Name = "SupplierQty";
            // 
            // DiscountBeforeAmount
            // 
            this.DiscountBeforeAmount.HeaderText = "折前金额";
            this.DiscountBeforeAmount.ReadOnly = true;
            this.DiscountBeforeAmount.Name = "DiscountBeforeAmount";
            // 
            // DiscountAfterAmount
            // 
            this.DiscountAfterAmount.HeaderText = "折后金额";
            this.DiscountAfterAmount.ReadOnly = true;
            this.DiscountAfterAmount.Name = "DiscountAfterAmount";
            // 
            // SupplierReceiptOperate
            // 
            this.SupplierReceiptOperate.HeaderText = "操作";
            this.SupplierReceiptOperate.ReadOnly = true;
            this.SupplierReceiptOperate.Name = "SupplierReceiptOperate";
            // 
            // gdv_supplierGridView
            // 
            this.gdv_supplierGridView.AllowUserToAddRows = false;
            this.gdv_supplierGridView.AllowUserToDeleteRows = false;
            this.gdv_supplierGridView.AllowUserToResizeRows = false;
            this.gdv_supplierGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gdv_supplierGridView.BackgroundColor = System.Drawing.Color.White;
            this.gdv_supplierGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gdv_supplierGridView.ColumnHeadersHeight = 30;
            this.gdv_supplierGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gdv_supplierGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SupplierNum,
            this.SupplierName,
            this.SupplierTel,
            this.SupplierQty,
            this.DiscountBeforeAmount,
            this.DiscountAfterAmount,
            this.SupplierReceiptOperate});
            this.gdv_supplierGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdv_supplierGridView.MultiSelect = false;
            this.gdv_supplierGridView.ReadOnly = true;
            this.gdv_supplierGridView.RowHeadersVisible = false;
            this.gdv_supplierGridView.RowTemplate.Height = 30;
            this.gdv_supplierGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdv_supplierGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdv_supplierGridView_CellClick);
            this.gdv_supplierGridView.Name = "gdv_supplierGridView";
            this.gdv_supplierGridView.TabIndex = 8;
            // 
            // pageSupplier
            // 
            this.pageSupplier.BackColor = System.Drawing.Color.FromArgb(238, 247, 252);
            this.pageSupplier.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageSupplier.PageSize = 20;
            this.pageSupplier.Size = new System.Drawing.Size(1024, 30);
            this.pageSupplier.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageSupplier_OnPaging);
            this.pageSupplier.Name = "pageSupplier";
            this.pageSupplier.TabIndex = 9;
            // 
            // panelSupplierSearch
            // 
            this.panelSupplierSearch.Controls.Add(this.lblSupplierDate);
            this.panelSupplierSearch.Controls.Add(this.dtpSupplierFrom);
            this.panelSupplierSearch.Controls.Add(this.lblSupplierTo);
            this.panelSupplierSearch.Controls.Add(this.dtpSupplierTo);
            this.panelSupplierSearch.Controls.Add(this.btnSupplierSearch);
            this.panelSupplierSearch.Controls.Add(this.btnSupplierExport);
            this.panelSupplierSearch.BackColor = System.Drawing.Color.Transparent;
            this.panelSupplierSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSupplierSearch.Size = new System.Drawing.Size(1024, 50);
            this.panelSupplierSearch.Name = "panelSupplierSearch";
            this.panelSupplierSearch.TabIndex = 10;
            // 
            // lblSupplierDate
            // 
            this.lblSupplierDate.AutoSize = true;
            this.lblSupplierDate.BackColor = System.Drawing.Color.Transparent;
            this.lblSupplierDate.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblSupplierDate.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblSupplierDate.Location = new System.Drawing.Point(10, 14);
            this.lblSupplierDate.Text = "日期：";
            this.lblSupplierDate.Name = "lblSupplierDate";
            // 
            // dtpSupplierFrom
            // 
            this.dtpSupplierFrom.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.dtpSupplierFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSupplierFrom.Location = new System.Drawing.Point(60, 11);
            this.dtpSupplierFrom.Size = new System.Drawing.Size(130, 27);
            this.dtpSupplierFrom.Name = "dtpSupplierFrom";
            this.dtpSupplierFrom.TabIndex = 11;
            // 
            // lblSupplierTo
            // 
            this.lblSupplierTo.AutoSize = true;
            this.lblSupplierTo.BackColor = System.Drawing.Color.Transparent;
            this.lblSupplierTo.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblSupplierTo.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblSupplierTo.Location = new System.Drawing.Point(195, 14);
            this.lblSupplierTo.Text = "至";
            this.lblSupplierTo.Name = "lblSupplierTo";
            // 
            // dtpSupplierTo
            // 
            this.dtpSupplierTo.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.dtpSupplierTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSupplierTo.Location = new System.Drawing.Point(220, 11);
            this.dtpSupplierTo.Size = new System.Drawing.Size(130, 27);
            this.dtpSupplierTo.Name = "dtpSupplierTo";
            this.dtpSupplierTo.TabIndex = 12;
            // 
            // btnSupplierSearch
            // 
            this.btnSupplierSearch.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnSupplierSearch.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSupplierSearch.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSupplierSearch.ForeColor = System.Drawing.Color.White;
            this.btnSupplierSearch.Location = new System.Drawing.Point(370, 9);
            this.btnSupplierSearch.Radius = 10;
            this.btnSupplierSearch.Size = new System.Drawing.Size(70, 30);
            this.btnSupplierSearch.Text = "查询";
            this.btnSupplierSearch.UseVisualStyleBackColor = true;
            this.btnSupplierSearch.Click += new System.EventHandler(this.btnSupplierSearch_Click);
            this.btnSupplierSearch.Name = "btnSupplierSearch";
            this.btnSupplierSearch.TabIndex = 13;
            // 
            // btnSupplierExport
            // 
            this.btnSupplierExport.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnSupplierExport.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSupplierExport.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSupplierExport.ForeColor = System.Drawing.Color.White;
            this.btnSupplierExport.Location = new System.Drawing.Point(450, 9);
            this.btnSupplierExport.Radius = 10;
            this.btnSupplierExport.Size = new System.Drawing.Size(70, 30);
            this.btnSupplierExport.Text = "导出";
            this.btnSupplierExport.UseVisualStyleBackColor = true;
            this.btnSupplierExport.Click += new System.EventHandler(this.btnSupplierExport_Click);
            this.btnSupplierExport.Name = "btnSupplierExport";
            this.btnSupplierExport.TabIndex = 14;
            // 
            // FrmGoodsReceiptRecod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.tabReceiptRecord);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Normal;
            this.Name = "FrmGoodsReceiptRecod";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "采购统计";
            this.tabReceiptRecord.ResumeLayout(false);
            this.tabReceiptRecord.PerformLayout();
            this.tabpGoodsReceiptRecord.ResumeLayout(false);
            this.tabpGoodsReceiptRecord.PerformLayout();
            this.panelGoodsSearch.ResumeLayout(false);
            this.panelGoodsSearch.PerformLayout();
            this.tabpSupplierReceiptRecord.ResumeLayout(false);
            this.tabpSupplierReceiptRecord.PerformLayout();
            this.panelSupplierSearch.ResumeLayout(false);
            this.panelSupplierSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdv_supplierGridView)).EndInit();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.TabControl tabReceiptRecord;
        protected System.Windows.Forms.TabPage tabpGoodsReceiptRecord;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceiptAVGPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn operate;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvProductList;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pageGoods;
        private System.Windows.Forms.Panel panelGoodsSearch;
        private System.Windows.Forms.Label lblGoodsDate;
        private System.Windows.Forms.DateTimePicker dtpGoodsFrom;
        private System.Windows.Forms.Label lblGoodsTo;
        private System.Windows.Forms.DateTimePicker dtpGoodsTo;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnGoodsSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnGoodsExport;
        private System.Windows.Forms.TabPage tabpSupplierReceiptRecord;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountBeforeAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountAfterAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierReceiptOperate;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView gdv_supplierGridView;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pageSupplier;
        private System.Windows.Forms.Panel panelSupplierSearch;
        private System.Windows.Forms.Label lblSupplierDate;
        private System.Windows.Forms.DateTimePicker dtpSupplierFrom;
        private System.Windows.Forms.Label lblSupplierTo;
        private System.Windows.Forms.DateTimePicker dtpSupplierTo;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSupplierSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSupplierExport;
    }
}
