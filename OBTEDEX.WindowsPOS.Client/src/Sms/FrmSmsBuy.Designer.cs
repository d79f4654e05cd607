namespace OBTEDEX.WindowsPOS.Client.Sms
{
    partial class FrmSmsBuy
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblBalance = new System.Windows.Forms.Label();
            this.dgvPackage = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picQRCode = new System.Windows.Forms.PictureBox();
            this.lblPayTip = new System.Windows.Forms.Label();
            this.btnBuy = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnPaid = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnCancel = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.timerPay = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQRCode)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.BackColor = System.Drawing.Color.Transparent;
            this.lblBalance.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblBalance.Location = new System.Drawing.Point(20, 50);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Text = "可用短信数量：0 条";
            // 
            // dgvPackage
            // 
            this.dgvPackage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colQty,
            this.colPrice,
            this.colRemark});
            this.dgvPackage.AllowUserToAddRows = false;
            this.dgvPackage.AllowUserToDeleteRows = false;
            this.dgvPackage.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPackage.BackgroundColor = System.Drawing.Color.White;
            this.dgvPackage.ColumnHeadersHeight = 32;
            this.dgvPackage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPackage.Location = new System.Drawing.Point(20, 85);
            this.dgvPackage.MultiSelect = false;
            this.dgvPackage.Name = "dgvPackage";
            this.dgvPackage.ReadOnly = true;
            this.dgvPackage.RowHeadersVisible = false;
            this.dgvPackage.RowTemplate.Height = 30;
            this.dgvPackage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPackage.Size = new System.Drawing.Size(460, 310);
            // 
            // colName
            // 
            this.colName.FillWeight = 30F;
            this.colName.HeaderText = "套餐名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colQty
            // 
            this.colQty.FillWeight = 20F;
            this.colQty.HeaderText = "短信条数";
            this.colQty.Name = "colQty";
            this.colQty.ReadOnly = true;
            // 
            // colPrice
            // 
            this.colPrice.FillWeight = 20F;
            this.colPrice.HeaderText = "价格(元)";
            this.colPrice.Name = "colPrice";
            this.colPrice.ReadOnly = true;
            // 
            // colRemark
            // 
            this.colRemark.FillWeight = 30F;
            this.colRemark.HeaderText = "说明";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            // 
            // picQRCode
            // 
            this.picQRCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picQRCode.Location = new System.Drawing.Point(510, 85);
            this.picQRCode.Name = "picQRCode";
            this.picQRCode.Size = new System.Drawing.Size(220, 220);
            this.picQRCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblPayTip
            // 
            this.lblPayTip.AutoSize = false;
            this.lblPayTip.BackColor = System.Drawing.Color.Transparent;
            this.lblPayTip.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblPayTip.Location = new System.Drawing.Point(500, 315);
            this.lblPayTip.Name = "lblPayTip";
            this.lblPayTip.Size = new System.Drawing.Size(240, 60);
            this.lblPayTip.Text = "选择套餐后点击【购买】生成付款二维码";
            // 
            // btnBuy
            // 
            this.btnBuy.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnBuy.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnBuy.ForeColor = System.Drawing.Color.White;
            this.btnBuy.Location = new System.Drawing.Point(150, 415);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Radius = 10;
            this.btnBuy.Size = new System.Drawing.Size(120, 39);
            this.btnBuy.Text = "购买";
            this.btnBuy.UseVisualStyleBackColor = true;
            this.btnBuy.Click += new System.EventHandler(this.btnBuy_Click);
            // 
            // btnPaid
            // 
            this.btnPaid.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnPaid.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPaid.ForeColor = System.Drawing.Color.White;
            this.btnPaid.Location = new System.Drawing.Point(300, 415);
            this.btnPaid.Name = "btnPaid";
            this.btnPaid.Radius = 10;
            this.btnPaid.Size = new System.Drawing.Size(130, 39);
            this.btnPaid.Text = "已完成支付";
            this.btnPaid.UseVisualStyleBackColor = true;
            this.btnPaid.Click += new System.EventHandler(this.btnPaid_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(460, 415);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 10;
            this.btnCancel.Size = new System.Drawing.Size(120, 39);
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // timerPay
            // 
            this.timerPay.Interval = 3000;
            this.timerPay.Tick += new System.EventHandler(this.timerPay_Tick);
            // 
            // FrmSmsBuy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.dgvPackage);
            this.Controls.Add(this.picQRCode);
            this.Controls.Add(this.lblPayTip);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.btnPaid);
            this.Controls.Add(this.btnCancel);
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.SaleForm;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSmsBuy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "短信购买";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQRCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblBalance;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvPackage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.PictureBox picQRCode;
        private System.Windows.Forms.Label lblPayTip;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnBuy;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnPaid;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnCancel;
        private System.Windows.Forms.Timer timerPay;
    }
}
