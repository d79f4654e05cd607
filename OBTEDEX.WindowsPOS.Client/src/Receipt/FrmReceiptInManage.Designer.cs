namespace OBTEDEX.WindowsPOS.Client.Receipt
{
    partial class FrmReceiptInManage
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.cmbSupplier = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.dgvProductList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDelete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.panelProductSearchList = new System.Windows.Forms.Panel();
            this.goodsSearchBox = new OBTEDEX.WindowsPOS.Client.BaseData.GoodsSearch();
            this.panelAccount = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.lblQty = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRemoveZero = new System.Windows.Forms.TextBox();
            this.btnGetPutOrder = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnAccount = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).BeginInit();
            this.panelProductSearchList.SuspendLayout();
            this.panelAccount.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.BackColor = System.Drawing.Color.Transparent;
            this.lblSupplier.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblSupplier.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblSupplier.Location = new System.Drawing.Point(16, 45);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Text = "供应商：";
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupplier.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbSupplier.FormattingEnabled = true;
            this.cmbSupplier.Location = new System.Drawing.Point(100, 42);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(280, 28);
            this.cmbSupplier.TabIndex = 0;
            // 
            // dgvProductList
            // 
            this.dgvProductList.AllowUserToAddRows = false;
            this.dgvProductList.AllowUserToDeleteRows = false;
            this.dgvProductList.AllowUserToResizeRows = false;
            this.dgvProductList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProductList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(184, 215, 168);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Green;
            this.dgvProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductList.ColumnHeadersHeight = 30;
            this.dgvProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductName,
            this.Specification,
            this.Unit,
            this.UnitPrice,
            this.Qty,
            this.Amount,
            this.clmDelete});
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvProductList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProductList.EnableHeadersVisualStyles = false;
            this.dgvProductList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvProductList.Location = new System.Drawing.Point(16, 80);
            this.dgvProductList.MultiSelect = false;
            this.dgvProductList.Name = "dgvProductList";
            this.dgvProductList.RowHeadersVisible = false;
            this.dgvProductList.RowTemplate.Height = 30;
            this.dgvProductList.Size = new System.Drawing.Size(992, 370);
            this.dgvProductList.TabIndex = 1;
            this.dgvProductList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellContentClick);
            this.dgvProductList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellEndEdit);
            // 
            // ProductName
            // 
            this.ProductName.FillWeight = 200F;
            this.ProductName.HeaderText = "商品名称";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            // 
            // Specification
            // 
            this.Specification.HeaderText = "规格";
            this.Specification.Name = "Specification";
            this.Specification.ReadOnly = true;
            // 
            // Unit
            // 
            this.Unit.FillWeight = 60F;
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            // 
            // UnitPrice
            // 
            this.UnitPrice.HeaderText = "进价";
            this.UnitPrice.Name = "UnitPrice";
            // 
            // Qty
            // 
            this.Qty.HeaderText = "数量";
            this.Qty.Name = "Qty";
            // 
            // Amount
            // 
            this.Amount.HeaderText = "金额";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            // 
            // clmDelete
            // 
            this.clmDelete.FillWeight = 50F;
            this.clmDelete.HeaderText = "操作";
            this.clmDelete.Name = "clmDelete";
            this.clmDelete.ReadOnly = true;
            this.clmDelete.Text = "删除";
            this.clmDelete.UseColumnTextForLinkValue = true;
            // 
            // panelProductSearchList
            // 
            this.panelProductSearchList.Controls.Add(this.goodsSearchBox);
            this.panelProductSearchList.Location = new System.Drawing.Point(16, 461);
            this.panelProductSearchList.Name = "panelProductSearchList";
            this.panelProductSearchList.Size = new System.Drawing.Size(579, 285);
            this.panelProductSearchList.TabIndex = 2;
            // 
            // goodsSearchBox
            // 
            this.goodsSearchBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.goodsSearchBox.Location = new System.Drawing.Point(0, 0);
            this.goodsSearchBox.Name = "goodsSearchBox";
            this.goodsSearchBox.Size = new System.Drawing.Size(579, 285);
            this.goodsSearchBox.TabIndex = 0;
            this.goodsSearchBox.AddGoodsToListShowEvent += new OBTEDEX.WindowsPOS.Client.BaseData.GoodsSearch.DelAddGoodsToListShow(this.goodsSearchBox_AddGoodsToListShowEvent);
            // 
            // panelAccount
            // 
            this.panelAccount.BackColor = System.Drawing.Color.FromArgb(255, 255, 187);
            this.panelAccount.Controls.Add(this.lblQty);
            this.panelAccount.Controls.Add(this.lblTotal);
            this.panelAccount.Controls.Add(this.label1);
            this.panelAccount.Controls.Add(this.txtRemoveZero);
            this.panelAccount.Controls.Add(this.btnGetPutOrder);
            this.panelAccount.Controls.Add(this.btnAccount);
            this.panelAccount.Location = new System.Drawing.Point(610, 461);
            this.panelAccount.Name = "panelAccount";
            this.panelAccount.Size = new System.Drawing.Size(398, 285);
            this.panelAccount.TabIndex = 3;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.BackColor = System.Drawing.Color.Transparent;
            this.lblQty.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblQty.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblQty.Location = new System.Drawing.Point(20, 20);
            this.lblQty.Name = "lblQty";
            this.lblQty.Text = "数量：0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label1.Location = new System.Drawing.Point(20, 65);
            this.label1.Name = "label1";
            this.label1.Text = "抹零：";
            // 
            // txtRemoveZero
            // 
            this.txtRemoveZero.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRemoveZero.Location = new System.Drawing.Point(90, 62);
            this.txtRemoveZero.Name = "txtRemoveZero";
            this.txtRemoveZero.Size = new System.Drawing.Size(150, 29);
            this.txtRemoveZero.TabIndex = 0;
            this.txtRemoveZero.TextChanged += new System.EventHandler(this.txtRemoveZero_TextChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold);
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.lblTotal.Location = new System.Drawing.Point(20, 110);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "应付：¥ 0";
            // 
            // btnGetPutOrder
            // 
            this.btnGetPutOrder.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnGetPutOrder.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnGetPutOrder.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnGetPutOrder.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnGetPutOrder.Location = new System.Drawing.Point(20, 200);
            this.btnGetPutOrder.Name = "btnGetPutOrder";
            this.btnGetPutOrder.Radius = 10;
            this.btnGetPutOrder.Size = new System.Drawing.Size(160, 55);
            this.btnGetPutOrder.TabIndex = 1;
            this.btnGetPutOrder.Text = "挂单/取单";
            this.btnGetPutOrder.UseVisualStyleBackColor = true;
            this.btnGetPutOrder.Click += new System.EventHandler(this.btnGetPutOrder_Click);
            // 
            // btnAccount
            // 
            this.btnAccount.BaseColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.btnAccount.BorderColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.btnAccount.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnAccount.ForeColor = System.Drawing.Color.White;
            this.btnAccount.Location = new System.Drawing.Point(210, 200);
            this.btnAccount.Name = "btnAccount";
            this.btnAccount.Radius = 10;
            this.btnAccount.Size = new System.Drawing.Size(160, 55);
            this.btnAccount.TabIndex = 2;
            this.btnAccount.Text = "结算";
            this.btnAccount.UseVisualStyleBackColor = true;
            this.btnAccount.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // FrmReceiptInManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.lblSupplier);
            this.Controls.Add(this.cmbSupplier);
            this.Controls.Add(this.dgvProductList);
            this.Controls.Add(this.panelProductSearchList);
            this.Controls.Add(this.panelAccount);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Child;
            this.Name = "FrmReceiptInManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "采购入库";
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).EndInit();
            this.panelProductSearchList.ResumeLayout(false);
            this.panelAccount.ResumeLayout(false);
            this.panelAccount.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblSupplier;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbSupplier;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvProductList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewLinkColumn clmDelete;
        private System.Windows.Forms.Panel panelProductSearchList;
        private OBTEDEX.WindowsPOS.Client.BaseData.GoodsSearch goodsSearchBox;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel panelAccount;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRemoveZero;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnGetPutOrder;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnAccount;
    }
}
