namespace OBTEDEX.WindowsPOS.Client.Report
{
    partial class FrmReceiptRetailDetail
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
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvReceiptDetail = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.panelBottom = new System.Windows.Forms.Panel();
            this.lblExplain = new System.Windows.Forms.Label();
            this.txtExplain = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.btnClose = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panelAmount = new System.Windows.Forms.Panel();
            this.lblBillCode = new System.Windows.Forms.Label();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.lblBillType = new System.Windows.Forms.Label();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.lblHandler = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.lblReceiptUnitPrice = new System.Windows.Forms.Label();
            this.lblReceiptDiscountPrice = new System.Windows.Forms.Label();
            this.lblReceiptPreAmount = new System.Windows.Forms.Label();
            this.lblReceiptAmount = new System.Windows.Forms.Label();
            this.lblReceiptReceivable = new System.Windows.Forms.Label();
            this.lblReceiptCash = new System.Windows.Forms.Label();
            this.lblReceiptCredit = new System.Windows.Forms.Label();
            this.panelBottom.SuspendLayout();
            this.panelAmount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceiptDetail)).BeginInit();
            this.SuspendLayout();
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
            this.dgvReceiptDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReceiptDetail.MultiSelect = false;
            this.dgvReceiptDetail.ReadOnly = true;
            this.dgvReceiptDetail.RowHeadersVisible = false;
            this.dgvReceiptDetail.RowTemplate.Height = 30;
            this.dgvReceiptDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReceiptDetail.Name = "dgvReceiptDetail";
            this.dgvReceiptDetail.TabIndex = 0;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.lblExplain);
            this.panelBottom.Controls.Add(this.txtExplain);
            this.panelBottom.Controls.Add(this.btnClose);
            this.panelBottom.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Size = new System.Drawing.Size(900, 50);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.TabIndex = 1;
            // 
            // lblExplain
            // 
            this.lblExplain.AutoSize = true;
            this.lblExplain.BackColor = System.Drawing.Color.Transparent;
            this.lblExplain.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblExplain.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblExplain.Location = new System.Drawing.Point(10, 14);
            this.lblExplain.Text = "备注：";
            this.lblExplain.Name = "lblExplain";
            // 
            // txtExplain
            // 
            this.txtExplain.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtExplain.Location = new System.Drawing.Point(65, 11);
            this.txtExplain.Size = new System.Drawing.Size(600, 27);
            this.txtExplain.Name = "txtExplain";
            this.txtExplain.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnClose.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(790, 9);
            this.btnClose.Radius = 10;
            this.btnClose.Size = new System.Drawing.Size(70, 30);
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 3;
            // 
            // panelAmount
            // 
            this.panelAmount.Controls.Add(this.lblBillCode);
            this.panelAmount.Controls.Add(this.lblBillDate);
            this.panelAmount.Controls.Add(this.lblBillType);
            this.panelAmount.Controls.Add(this.lblSupplier);
            this.panelAmount.Controls.Add(this.lblHandler);
            this.panelAmount.Controls.Add(this.lblQty);
            this.panelAmount.Controls.Add(this.lblReceiptUnitPrice);
            this.panelAmount.Controls.Add(this.lblReceiptDiscountPrice);
            this.panelAmount.Controls.Add(this.lblReceiptPreAmount);
            this.panelAmount.Controls.Add(this.lblReceiptAmount);
            this.panelAmount.Controls.Add(this.lblReceiptReceivable);
            this.panelAmount.Controls.Add(this.lblReceiptCash);
            this.panelAmount.Controls.Add(this.lblReceiptCredit);
            this.panelAmount.BackColor = System.Drawing.Color.Transparent;
            this.panelAmount.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAmount.Size = new System.Drawing.Size(900, 110);
            this.panelAmount.Name = "panelAmount";
            this.panelAmount.TabIndex = 4;
            // 
            // lblBillCode
            // 
            this.lblBillCode.AutoSize = true;
            this.lblBillCode.BackColor = System.Drawing.Color.Transparent;
            this.lblBillCode.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblBillCode.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblBillCode.Location = new System.Drawing.Point(15, 10);
            this.lblBillCode.Text = "";
            this.lblBillCode.Name = "lblBillCode";
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBillDate.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblBillDate.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblBillDate.Location = new System.Drawing.Point(235, 10);
            this.lblBillDate.Text = "";
            this.lblBillDate.Name = "lblBillDate";
            // 
            // lblBillType
            // 
            this.lblBillType.AutoSize = true;
            this.lblBillType.BackColor = System.Drawing.Color.Transparent;
            this.lblBillType.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblBillType.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblBillType.Location = new System.Drawing.Point(455, 10);
            this.lblBillType.Text = "";
            this.lblBillType.Name = "lblBillType";
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.BackColor = System.Drawing.Color.Transparent;
            this.lblSupplier.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblSupplier.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblSupplier.Location = new System.Drawing.Point(675, 10);
            this.lblSupplier.Text = "";
            this.lblSupplier.Name = "lblSupplier";
            // 
            // lblHandler
            // 
            this.lblHandler.AutoSize = true;
            this.lblHandler.BackColor = System.Drawing.Color.Transparent;
            this.lblHandler.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblHandler.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblHandler.Location = new System.Drawing.Point(15, 35);
            this.lblHandler.Text = "";
            this.lblHandler.Name = "lblHandler";
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.BackColor = System.Drawing.Color.Transparent;
            this.lblQty.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblQty.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblQty.Location = new System.Drawing.Point(235, 35);
            this.lblQty.Text = "";
            this.lblQty.Name = "lblQty";
            // 
            // lblReceiptUnitPrice
            // 
            this.lblReceiptUnitPrice.AutoSize = true;
            this.lblReceiptUnitPrice.BackColor = System.Drawing.Color.Transparent;
            this.lblReceiptUnitPrice.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblReceiptUnitPrice.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblReceiptUnitPrice.Location = new System.Drawing.Point(455, 35);
            this.lblReceiptUnitPrice.Text = "";
            this.lblReceiptUnitPrice.Name = "lblReceiptUnitPrice";
            // 
            // lblReceiptDiscountPrice
            // 
            this.lblReceiptDiscountPrice.AutoSize = true;
            this.lblReceiptDiscountPrice.BackColor = System.Drawing.Color.Transparent;
            this.lblReceiptDiscountPrice.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblReceiptDiscountPrice.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblReceiptDiscountPrice.Location = new System.Drawing.Point(675, 35);
            this.lblReceiptDiscountPrice.Text = "";
            this.lblReceiptDiscountPrice.Name = "lblReceiptDiscountPrice";
            // 
            // lblReceiptPreAmount
            // 
            this.lblReceiptPreAmount.AutoSize = true;
            this.lblReceiptPreAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblReceiptPreAmount.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblReceiptPreAmount.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblReceiptPreAmount.Location = new System.Drawing.Point(15, 60);
            this.lblReceiptPreAmount.Text = "";
            this.lblReceiptPreAmount.Name = "lblReceiptPreAmount";
            // 
            // lblReceiptAmount
            // 
            this.lblReceiptAmount.AutoSize = true;
            this.lblReceiptAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblReceiptAmount.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblReceiptAmount.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblReceiptAmount.Location = new System.Drawing.Point(235, 60);
            this.lblReceiptAmount.Text = "";
            this.lblReceiptAmount.Name = "lblReceiptAmount";
            // 
            // lblReceiptReceivable
            // 
            this.lblReceiptReceivable.AutoSize = true;
            this.lblReceiptReceivable.BackColor = System.Drawing.Color.Transparent;
            this.lblReceiptReceivable.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblReceiptReceivable.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblReceiptReceivable.Location = new System.Drawing.Point(455, 60);
            this.lblReceiptReceivable.Text = "";
            this.lblReceiptReceivable.Name = "lblReceiptReceivable";
            // 
            // lblReceiptCash
            // 
            this.lblReceiptCash.AutoSize = true;
            this.lblReceiptCash.BackColor = System.Drawing.Color.Transparent;
            this.lblReceiptCash.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblReceiptCash.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblReceiptCash.Location = new System.Drawing.Point(675, 60);
            this.lblReceiptCash.Text = "";
            this.lblReceiptCash.Name = "lblReceiptCash";
            // 
            // lblReceiptCredit
            // 
            this.lblReceiptCredit.AutoSize = true;
            this.lblReceiptCredit.BackColor = System.Drawing.Color.Transparent;
            this.lblReceiptCredit.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblReceiptCredit.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblReceiptCredit.Location = new System.Drawing.Point(15, 85);
            this.lblReceiptCredit.Text = "";
            this.lblReceiptCredit.Name = "lblReceiptCredit";
            // 
            // FrmReceiptRetailDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dgvReceiptDetail);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelAmount);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Dialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "FrmReceiptRetailDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "采购单据详情";
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelAmount.ResumeLayout(false);
            this.panelAmount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceiptDetail)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvReceiptDetail;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Label lblExplain;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtExplain;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnClose;
        private System.Windows.Forms.Panel panelAmount;
        private System.Windows.Forms.Label lblBillCode;
        private System.Windows.Forms.Label lblBillDate;
        private System.Windows.Forms.Label lblBillType;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.Label lblHandler;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Label lblReceiptUnitPrice;
        private System.Windows.Forms.Label lblReceiptDiscountPrice;
        private System.Windows.Forms.Label lblReceiptPreAmount;
        private System.Windows.Forms.Label lblReceiptAmount;
        private System.Windows.Forms.Label lblReceiptReceivable;
        private System.Windows.Forms.Label lblReceiptCash;
        private System.Windows.Forms.Label lblReceiptCredit;
    }
}
