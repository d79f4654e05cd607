namespace OBTEDEX.WindowsPOS.Client.Recycle
{
    partial class FrmRecycleOutMain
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
            this.PackingName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Material = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WeightAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRecycleDetail = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.panelBottom = new System.Windows.Forms.Panel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnDeleteLine = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnSave = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panelEntry = new System.Windows.Forms.Panel();
            this.lblPacking = new System.Windows.Forms.Label();
            this.cmbPacking = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.lblQty = new System.Windows.Forms.Label();
            this.txtQty = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.btnAddLine = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panelCompany = new System.Windows.Forms.Panel();
            this.lblCompany = new System.Windows.Forms.Label();
            this.cmbCompany = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.lblExplain = new System.Windows.Forms.Label();
            this.txtExplain = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.panelBottom.SuspendLayout();
            this.panelEntry.SuspendLayout();
            this.panelCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecycleDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // PackingName
            // 
            this.PackingName.HeaderText = "包装名称";
            this.PackingName.ReadOnly = true;
            this.PackingName.Name = "PackingName";
            // 
            // Material
            // 
            this.Material.HeaderText = "材质";
            this.Material.ReadOnly = true;
            this.Material.Name = "Material";
            // 
            // Spec
            // 
            this.Spec.HeaderText = "规格";
            this.Spec.ReadOnly = true;
            this.Spec.Name = "Spec";
            // 
            // Qty
            // 
            this.Qty.HeaderText = "数量";
            this.Qty.ReadOnly = true;
            this.Qty.Name = "Qty";
            // 
            // Price
            // 
            this.Price.HeaderText = "单价";
            this.Price.ReadOnly = true;
            this.Price.Name = "Price";
            // 
            // Amount
            // 
            this.Amount.HeaderText = "金额";
            this.Amount.ReadOnly = true;
            this.Amount.Name = "Amount";
            // 
            // WeightAmount
            // 
            this.WeightAmount.HeaderText = "重量";
            this.WeightAmount.ReadOnly = true;
            this.WeightAmount.Name = "WeightAmount";
            // 
            // dgvRecycleDetail
            // 
            this.dgvRecycleDetail.AllowUserToAddRows = false;
            this.dgvRecycleDetail.AllowUserToDeleteRows = false;
            this.dgvRecycleDetail.AllowUserToResizeRows = false;
            this.dgvRecycleDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRecycleDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvRecycleDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRecycleDetail.ColumnHeadersHeight = 30;
            this.dgvRecycleDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRecycleDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PackingName,
            this.Material,
            this.Spec,
            this.Qty,
            this.Price,
            this.Amount,
            this.WeightAmount});
            this.dgvRecycleDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRecycleDetail.MultiSelect = false;
            this.dgvRecycleDetail.ReadOnly = true;
            this.dgvRecycleDetail.RowHeadersVisible = false;
            this.dgvRecycleDetail.RowTemplate.Height = 30;
            this.dgvRecycleDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecycleDetail.Name = "dgvRecycleDetail";
            this.dgvRecycleDetail.TabIndex = 0;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.lblTotal);
            this.panelBottom.Controls.Add(this.btnDeleteLine);
            this.panelBottom.Controls.Add(this.btnSave);
            this.panelBottom.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Size = new System.Drawing.Size(1024, 50);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.TabIndex = 1;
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
            // btnDeleteLine
            // 
            this.btnDeleteLine.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnDeleteLine.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnDeleteLine.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnDeleteLine.ForeColor = System.Drawing.Color.White;
            this.btnDeleteLine.Location = new System.Drawing.Point(780, 9);
            this.btnDeleteLine.Radius = 10;
            this.btnDeleteLine.Size = new System.Drawing.Size(70, 30);
            this.btnDeleteLine.Text = "删除";
            this.btnDeleteLine.UseVisualStyleBackColor = true;
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnSave.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(860, 9);
            this.btnSave.Radius = 10;
            this.btnSave.Size = new System.Drawing.Size(70, 30);
            this.btnSave.Text = "出库";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 3;
            // 
            // panelEntry
            // 
            this.panelEntry.Controls.Add(this.lblPacking);
            this.panelEntry.Controls.Add(this.cmbPacking);
            this.panelEntry.Controls.Add(this.lblQty);
            this.panelEntry.Controls.Add(this.txtQty);
            this.panelEntry.Controls.Add(this.lblPrice);
            this.panelEntry.Controls.Add(this.txtPrice);
            this.panelEntry.Controls.Add(this.btnAddLine);
            this.panelEntry.BackColor = System.Drawing.Color.Transparent;
            this.panelEntry.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEntry.Size = new System.Drawing.Size(1024, 50);
            this.panelEntry.Name = "panelEntry";
            this.panelEntry.TabIndex = 4;
            // 
            // lblPacking
            // 
            this.lblPacking.AutoSize = true;
            this.lblPacking.BackColor = System.Drawing.Color.Transparent;
            this.lblPacking.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblPacking.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblPacking.Location = new System.Drawing.Point(10, 14);
            this.lblPacking.Text = "回收包装：";
            this.lblPacking.Name = "lblPacking";
            // 
            // cmbPacking
            // 
            this.cmbPacking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPacking.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbPacking.FormattingEnabled = true;
            this.cmbPacking.Location = new System.Drawing.Point(95, 11);
            this.cmbPacking.Size = new System.Drawing.Size(200, 28);
            this.cmbPacking.Name = "cmbPacking";
            this.cmbPacking.TabIndex = 5;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.BackColor = System.Drawing.Color.Transparent;
            this.lblQty.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblQty.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblQty.Location = new System.Drawing.Point(310, 14);
            this.lblQty.Text = "数量：";
            this.lblQty.Name = "lblQty";
            // 
            // txtQty
            // 
            this.txtQty.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtQty.Location = new System.Drawing.Point(365, 11);
            this.txtQty.Size = new System.Drawing.Size(100, 27);
            this.txtQty.Name = "txtQty";
            this.txtQty.TabIndex = 6;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.BackColor = System.Drawing.Color.Transparent;
            this.lblPrice.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblPrice.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblPrice.Location = new System.Drawing.Point(480, 14);
            this.lblPrice.Text = "单价：";
            this.lblPrice.Name = "lblPrice";
            // 
            // txtPrice
            // 
            this.txtPrice.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtPrice.Location = new System.Drawing.Point(535, 11);
            this.txtPrice.Size = new System.Drawing.Size(100, 27);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.TabIndex = 7;
            // 
            // btnAddLine
            // 
            this.btnAddLine.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnAddLine.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnAddLine.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnAddLine.ForeColor = System.Drawing.Color.White;
            this.btnAddLine.Location = new System.Drawing.Point(655, 9);
            this.btnAddLine.Radius = 10;
            this.btnAddLine.Size = new System.Drawing.Size(70, 30);
            this.btnAddLine.Text = "添加";
            this.btnAddLine.UseVisualStyleBackColor = true;
            this.btnAddLine.Click += new System.EventHandler(this.btnAddLine_Click);
            this.btnAddLine.Name = "btnAddLine";
            this.btnAddLine.TabIndex = 8;
            // 
            // panelCompany
            // 
            this.panelCompany.Controls.Add(this.lblCompany);
            this.panelCompany.Controls.Add(this.cmbCompany);
            this.panelCompany.Controls.Add(this.lblExplain);
            this.panelCompany.Controls.Add(this.txtExplain);
            this.panelCompany.BackColor = System.Drawing.Color.Transparent;
            this.panelCompany.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCompany.Size = new System.Drawing.Size(1024, 50);
            this.panelCompany.Name = "panelCompany";
            this.panelCompany.TabIndex = 9;
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblCompany.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblCompany.Location = new System.Drawing.Point(10, 14);
            this.lblCompany.Text = "回收单位：";
            this.lblCompany.Name = "lblCompany";
            // 
            // cmbCompany
            // 
            this.cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompany.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.Location = new System.Drawing.Point(95, 11);
            this.cmbCompany.Size = new System.Drawing.Size(250, 28);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.TabIndex = 10;
            // 
            // lblExplain
            // 
            this.lblExplain.AutoSize = true;
            this.lblExplain.BackColor = System.Drawing.Color.Transparent;
            this.lblExplain.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblExplain.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblExplain.Location = new System.Drawing.Point(360, 14);
            this.lblExplain.Text = "备注：";
            this.lblExplain.Name = "lblExplain";
            // 
            // txtExplain
            // 
            this.txtExplain.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtExplain.Location = new System.Drawing.Point(415, 11);
            this.txtExplain.Size = new System.Drawing.Size(320, 27);
            this.txtExplain.Name = "txtExplain";
            this.txtExplain.TabIndex = 11;
            // 
            // FrmRecycleOutMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.dgvRecycleDetail);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelEntry);
            this.Controls.Add(this.panelCompany);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Normal;
            this.Name = "FrmRecycleOutMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "包装回收出库";
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelEntry.ResumeLayout(false);
            this.panelEntry.PerformLayout();
            this.panelCompany.ResumeLayout(false);
            this.panelCompany.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecycleDetail)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn PackingName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Material;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn WeightAmount;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvRecycleDetail;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Label lblTotal;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnDeleteLine;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSave;
        private System.Windows.Forms.Panel panelEntry;
        private System.Windows.Forms.Label lblPacking;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbPacking;
        private System.Windows.Forms.Label lblQty;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtQty;
        private System.Windows.Forms.Label lblPrice;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtPrice;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnAddLine;
        private System.Windows.Forms.Panel panelCompany;
        private System.Windows.Forms.Label lblCompany;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbCompany;
        private System.Windows.Forms.Label lblExplain;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtExplain;
    }
}
