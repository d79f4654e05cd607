namespace OBTEDEX.WindowsPOS.Client.Report
{
    partial class FrmReceiptOther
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
            this.lblGoodsName = new System.Windows.Forms.Label();
            this.lblGoodsSpec = new System.Windows.Forms.Label();
            this.lblStockQty = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.txtQty = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnEsc = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.SuspendLayout();
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.AutoSize = true;
            this.lblGoodsName.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblGoodsName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblGoodsName.Location = new System.Drawing.Point(50, 50);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Text = "商品名称：";
            // 
            // lblGoodsSpec
            // 
            this.lblGoodsSpec.AutoSize = true;
            this.lblGoodsSpec.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsSpec.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblGoodsSpec.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblGoodsSpec.Location = new System.Drawing.Point(50, 85);
            this.lblGoodsSpec.Name = "lblGoodsSpec";
            this.lblGoodsSpec.Text = "规格：";
            // 
            // lblStockQty
            // 
            this.lblStockQty.AutoSize = true;
            this.lblStockQty.BackColor = System.Drawing.Color.Transparent;
            this.lblStockQty.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblStockQty.ForeColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.lblStockQty.Location = new System.Drawing.Point(50, 120);
            this.lblStockQty.Name = "lblStockQty";
            this.lblStockQty.Text = "当前库存：";
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.BackColor = System.Drawing.Color.Transparent;
            this.lblQty.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblQty.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblQty.Location = new System.Drawing.Point(50, 167);
            this.lblQty.Name = "lblQty";
            this.lblQty.Text = "入库数量：";
            // 
            // txtQty
            // 
            this.txtQty.BackColor = System.Drawing.Color.Transparent;
            this.txtQty.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtQty.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtQty.Location = new System.Drawing.Point(160, 160);
            this.txtQty.Name = "txtQty";
            this.txtQty.Required = true;
            this.txtQty.Size = new System.Drawing.Size(220, 37);
            this.txtQty.TabIndex = 0;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblUnit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblUnit.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblUnit.Location = new System.Drawing.Point(390, 167);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Text = "";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.BackColor = System.Drawing.Color.Transparent;
            this.lblPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblPrice.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblPrice.Location = new System.Drawing.Point(50, 217);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Text = "成本单价：";
            // 
            // txtPrice
            // 
            this.txtPrice.BackColor = System.Drawing.Color.Transparent;
            this.txtPrice.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtPrice.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPrice.Location = new System.Drawing.Point(160, 210);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(220, 37);
            this.txtPrice.TabIndex = 1;
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.BackColor = System.Drawing.Color.Transparent;
            this.lblComment.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblComment.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblComment.Location = new System.Drawing.Point(50, 267);
            this.lblComment.Name = "lblComment";
            this.lblComment.Text = "说明：";
            // 
            // txtComment
            // 
            this.txtComment.BackColor = System.Drawing.Color.Transparent;
            this.txtComment.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtComment.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtComment.Location = new System.Drawing.Point(160, 260);
            this.txtComment.MaxLength = 100;
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(300, 70);
            this.txtComment.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.btnOK.BorderColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(80, 355);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new System.Drawing.Size(160, 45);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnEsc
            // 
            this.btnEsc.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnEsc.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnEsc.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnEsc.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnEsc.Location = new System.Drawing.Point(270, 355);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Radius = 10;
            this.btnEsc.Size = new System.Drawing.Size(160, 45);
            this.btnEsc.TabIndex = 4;
            this.btnEsc.Text = "取消";
            this.btnEsc.UseVisualStyleBackColor = true;
            this.btnEsc.Click += new System.EventHandler(this.btnEsc_Click);
            // 
            // FrmReceiptOther
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(510, 425);
            this.Controls.Add(this.lblGoodsName);
            this.Controls.Add(this.lblGoodsSpec);
            this.Controls.Add(this.lblStockQty);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnEsc);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Dialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReceiptOther";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "其他入库";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblGoodsName;
        private System.Windows.Forms.Label lblGoodsSpec;
        private System.Windows.Forms.Label lblStockQty;
        private System.Windows.Forms.Label lblQty;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtQty;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label lblPrice;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtPrice;
        private System.Windows.Forms.Label lblComment;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtComment;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOK;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnEsc;
    }
}
