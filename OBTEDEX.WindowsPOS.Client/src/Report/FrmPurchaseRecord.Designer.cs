namespace OBTEDEX.WindowsPOS.Client.Report
{
    partial class FrmPurchaseRecord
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
            this.BillDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RedState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBillRecord = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.pageRecord = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvReceiptDetail = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.panelBottom = new System.Windows.Forms.Panel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.btnRevoke = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panelSearch = new System.Windows.Forms.Panel();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.lblBillType = new System.Windows.Forms.Label();
            this.cmbBillType = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.lblKeyWords = new System.Windows.Forms.Label();
            this.txtKeyWords = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.btnSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnExport = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panelBottom.SuspendLayout();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceiptDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // BillDate
            // 
            this.BillDate.HeaderText = "开单日期";
            this.BillDate.ReadOnly = true;
            this.BillDate.Name = "BillDate";
            // 
            // BillCode
            // 
            this.BillCode.HeaderText = "单据编号";
            this.BillCode.ReadOnly = true;
            this.BillCode.Name = "BillCode";
            // 
            // BillTypeName
            // 
            this.BillTypeName.HeaderText = "类型";
            this.BillTypeName.ReadOnly = true;
            this.BillTypeName.Name = "BillTypeName";
            // 
            // SupplierName
            // 
            this.SupplierName.HeaderText = "供应商";
            this.SupplierName.ReadOnly = true;
            this.SupplierName.Name = "SupplierName";
            // 
            // BillAmount
            // 
            this.BillAmount.HeaderText = "金额";
            this.BillAmount.ReadOnly = true;
            this.BillAmount.Name = "BillAmount";
            // 
            // RedState
            // 
            this.RedState.HeaderText = "状态";
            this.RedState.ReadOnly = true;
            this.RedState.Name = "RedState";
            // 
            // dgvBillRecord
            // 
            this.dgvBillRecord.AllowUserToAddRows = false;
            this.dgvBillRecord.AllowUserToDeleteRows = false;
            this.dgvBillRecord.AllowUserToResizeRows = false;
            this.dgvBillRecord.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBillRecord.BackgroundColor = System.Drawing.Color.White;
            this.dgvBillRecord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBillRecord.ColumnHeadersHeight = 30;
            this.dgvBillRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBillRecord.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BillDate,
            this.BillCode,
            this.BillTypeName,
            this.SupplierName,
            this.BillAmount,
            this.RedState});
            this.dgvBillRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBillRecord.MultiSelect = false;
            this.dgvBillRecord.ReadOnly = true;
            this.dgvBillRecord.RowHeadersVisible = false;
            this.dgvBillRecord.RowTemplate.Height = 30;
            this.dgvBillRecord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBillRecord.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBillRecord_CellClick);
            this.dgvBillRecord.Name = "dgvBillRecord";
            this.dgvBillRecord.TabIndex = 0;
            // 
            // pageRecord
            // 
            this.pageRecord.BackColor = System.Drawing.Color.FromArgb(238, 247, 252);
            this.pageRecord.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageRecord.PageSize = 20;
            this.pageRecord.Size = new System.Drawing.Size(1024, 30);
            this.pageRecord.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageRecord_OnPaging);
            this.pageRecord.Name = "pageRecord";
            this.pageRecord.TabIndex = 1;
            // 
            // GoodsName
            // 
            this.GoodsName.HeaderText = "商品名称";
            this.GoodsName.ReadOnly = true;
            this.GoodsName.DataPropertyName = "goods_name";
            this.GoodsName.Name = "GoodsName";
            // 
            // GoodsSpec
            // 
            this.GoodsSpec.HeaderText = "规格";
            this.GoodsSpec.ReadOnly = true;
            this.GoodsSpec.DataPropertyName = "goods_spec";
            this.GoodsSpec.Name = "GoodsSpec";
            // 
            // UnitName
            // 
            this.UnitName.HeaderText = "单位";
            this.UnitName.ReadOnly = true;
            this.UnitName.DataPropertyName = "unit_name";
            this.UnitName.Name = "UnitName";
            // 
            // Qty
            // 
            this.Qty.HeaderText = "数量";
            this.Qty.ReadOnly = true;
            this.Qty.DataPropertyName = "qty";
            this.Qty.Name = "Qty";
            // 
            // UnitPrice
            // 
            this.UnitPrice.HeaderText = "单价";
            this.UnitPrice.ReadOnly = true;
            this.UnitPrice.DataPropertyName = "unit_price";
            this.UnitPrice.Name = "UnitPrice";
            // 
            // DiscountPrice
            // 
            this.DiscountPrice.HeaderText = "折后单价";
            this.DiscountPrice.ReadOnly = true;
            this.DiscountPrice.DataPropertyName = "discount_price";
            this.DiscountPrice.Name = "DiscountPrice";
            // 
            // Amount
            // 
            this.Amount.HeaderText = "金额";
            this.Amount.ReadOnly = true;
            this.Amount.DataPropertyName = "amount";
            this.Amount.Name = "Amount";
            // 
            // dgvReceiptDetail
            // 
            this.dgvReceiptDetail.AllowUserToAddRows = false;
            this.dgvReceiptDetail.AllowUserToDeleteRows = false;
            this.dgvReceiptDetail.AllowUserToResizeRows = false;
            this.dgvReceiptDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReceiptDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvReceiptDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReceiptDetail.ColumnHeadersHeight = 30;
            this.dgvReceiptDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvReceiptDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodsName,
            this.GoodsSpec,
            this.UnitName,
            this.Qty,
            this.UnitPrice,
            this.DiscountPrice,
            this.Amount});
            this.dgvReceiptDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvReceiptDetail.MultiSelect = false;
            this.dgvReceiptDetail.ReadOnly = true;
            this.dgvReceiptDetail.RowHeadersVisible = false;
            this.dgvReceiptDetail.RowTemplate.Height = 30;
            this.dgvReceiptDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReceiptDetail.Size = new System.Drawing.Size(1024, 200);
            this.dgvReceiptDetail.Name = "dgvReceiptDetail";
            this.dgvReceiptDetail.TabIndex = 2;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.lblTotal);
            this.panelBottom.Controls.Add(this.lblComment);
            this.panelBottom.Controls.Add(this.txtComment);
            this.panelBottom.Controls.Add(this.btnRevoke);
            this.panelBottom.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Size = new System.Drawing.Size(1024, 50);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.TabIndex = 3;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblTotal.Location = new System.Drawing.Point(10, 14);
            this.lblTotal.Text = "";
            this.lblTotal.Name = "lblTotal";
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.BackColor = System.Drawing.Color.Transparent;
            this.lblComment.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblComment.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblComment.Location = new System.Drawing.Point(640, 14);
            this.lblComment.Text = "备注：";
            this.lblComment.Name = "lblComment";
            // 
            // txtComment
            // 
            this.txtComment.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtComment.Location = new System.Drawing.Point(695, 11);
            this.txtComment.Size = new System.Drawing.Size(200, 27);
            this.txtComment.Name = "txtComment";
            this.txtComment.TabIndex = 4;
            // 
            // btnRevoke
            // 
            this.btnRevoke.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnRevoke.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnRevoke.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnRevoke.ForeColor = System.Drawing.Color.White;
            this.btnRevoke.Location = new System.Drawing.Point(910, 9);
            this.btnRevoke.Radius = 10;
            this.btnRevoke.Size = new System.Drawing.Size(70, 30);
            this.btnRevoke.Text = "撤销";
            this.btnRevoke.UseVisualStyleBackColor = true;
            this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.TabIndex = 5;
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.lblDate);
            this.panelSearch.Controls.Add(this.dtpFrom);
            this.panelSearch.Controls.Add(this.lblTo);
            this.panelSearch.Controls.Add(this.dtpTo);
            this.panelSearch.Controls.Add(this.lblBillType);
            this.panelSearch.Controls.Add(this.cmbBillType);
            this.panelSearch.Controls.Add(this.lblKeyWords);
            this.panelSearch.Controls.Add(this.txtKeyWords);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.btnExport);
            this.panelSearch.BackColor = System.Drawing.Color.Transparent;
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Size = new System.Drawing.Size(1024, 50);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.TabIndex = 6;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblDate.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblDate.Location = new System.Drawing.Point(10, 14);
            this.lblDate.Text = "日期：";
            this.lblDate.Name = "lblDate";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(60, 11);
            this.dtpFrom.Size = new System.Drawing.Size(130, 27);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.TabIndex = 7;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.BackColor = System.Drawing.Color.Transparent;
            this.lblTo.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblTo.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblTo.Location = new System.Drawing.Point(195, 14);
            this.lblTo.Text = "至";
            this.lblTo.Name = "lblTo";
            // 
            // dtpTo
            // 
            this.dtpTo.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(220, 11);
            this.dtpTo.Size = new System.Drawing.Size(130, 27);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.TabIndex = 8;
            // 
            // lblBillType
            // 
            this.lblBillType.AutoSize = true;
            this.lblBillType.BackColor = System.Drawing.Color.Transparent;
            this.lblBillType.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblBillType.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblBillType.Location = new System.Drawing.Point(365, 14);
            this.lblBillType.Text = "类型：";
            this.lblBillType.Name = "lblBillType";
            // 
            // cmbBillType
            // 
            this.cmbBillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBillType.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbBillType.FormattingEnabled = true;
            this.cmbBillType.Location = new System.Drawing.Point(420, 11);
            this.cmbBillType.Size = new System.Drawing.Size(120, 28);
            this.cmbBillType.Name = "cmbBillType";
            this.cmbBillType.TabIndex = 9;
            // 
            // lblKeyWords
            // 
            this.lblKeyWords.AutoSize = true;
            this.lblKeyWords.BackColor = System.Drawing.Color.Transparent;
            this.lblKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblKeyWords.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblKeyWords.Location = new System.Drawing.Point(555, 14);
            this.lblKeyWords.Text = "单号：";
            this.lblKeyWords.Name = "lblKeyWords";
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtKeyWords.Location = new System.Drawing.Point(610, 11);
            this.txtKeyWords.Size = new System.Drawing.Size(160, 27);
            this.txtKeyWords.PromptText = "单据编号";
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.TabIndex = 10;
            // 
            // btnSearch
            // 
            this.btnSearch.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnSearch.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(790, 9);
            this.btnSearch.Radius = 10;
            this.btnSearch.Size = new System.Drawing.Size(70, 30);
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.TabIndex = 11;
            // 
            // btnExport
            // 
            this.btnExport.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnExport.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnExport.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.Location = new System.Drawing.Point(870, 9);
            this.btnExport.Radius = 10;
            this.btnExport.Size = new System.Drawing.Size(70, 30);
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Name = "btnExport";
            this.btnExport.TabIndex = 12;
            // 
            // FrmPurchaseRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1024, 720);
            this.Controls.Add(this.dgvBillRecord);
            this.Controls.Add(this.pageRecord);
            this.Controls.Add(this.dgvReceiptDetail);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelSearch);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Normal;
            this.Name = "FrmPurchaseRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "采购台账";
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceiptDetail)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn BillDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn RedState;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvBillRecord;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pageRecord;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvReceiptDetail;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblComment;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtComment;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnRevoke;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label lblBillType;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbBillType;
        private System.Windows.Forms.Label lblKeyWords;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtKeyWords;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnExport;
    }
}
