namespace OBTEDEX.WindowsPOS.Client.Receipt
{
    partial class FrmReceiptReconcileOpreation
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
            this.lblSupplier = new System.Windows.Forms.Label();
            this.lblPayable = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.txtMoney = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnEsc = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.SuspendLayout();
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.BackColor = System.Drawing.Color.Transparent;
            this.lblSupplier.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblSupplier.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblSupplier.Location = new System.Drawing.Point(60, 55);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Text = "供应商：";
            // 
            // lblPayable
            // 
            this.lblPayable.AutoSize = true;
            this.lblPayable.BackColor = System.Drawing.Color.Transparent;
            this.lblPayable.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblPayable.ForeColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.lblPayable.Location = new System.Drawing.Point(60, 95);
            this.lblPayable.Name = "lblPayable";
            this.lblPayable.Text = "应付金额：¥ 0";
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.BackColor = System.Drawing.Color.Transparent;
            this.lblMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblMoney.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblMoney.Location = new System.Drawing.Point(60, 142);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Text = "付款金额：";
            // 
            // txtMoney
            // 
            this.txtMoney.BackColor = System.Drawing.Color.Transparent;
            this.txtMoney.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtMoney.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMoney.Location = new System.Drawing.Point(170, 135);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(280, 37);
            this.txtMoney.TabIndex = 0;
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.BackColor = System.Drawing.Color.Transparent;
            this.lblComment.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblComment.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblComment.Location = new System.Drawing.Point(60, 192);
            this.lblComment.Name = "lblComment";
            this.lblComment.Text = "说明：";
            // 
            // txtComment
            // 
            this.txtComment.BackColor = System.Drawing.Color.Transparent;
            this.txtComment.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtComment.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtComment.Location = new System.Drawing.Point(170, 185);
            this.txtComment.MaxLength = 100;
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(280, 70);
            this.txtComment.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.btnOK.BorderColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(80, 280);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new System.Drawing.Size(160, 45);
            this.btnOK.TabIndex = 2;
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
            this.btnEsc.Location = new System.Drawing.Point(270, 280);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Radius = 10;
            this.btnEsc.Size = new System.Drawing.Size(160, 45);
            this.btnEsc.TabIndex = 3;
            this.btnEsc.Text = "取消";
            this.btnEsc.UseVisualStyleBackColor = true;
            this.btnEsc.Click += new System.EventHandler(this.btnEsc_Click);
            // 
            // FrmReceiptReconcileOpreation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(510, 350);
            this.Controls.Add(this.lblSupplier);
            this.Controls.Add(this.lblPayable);
            this.Controls.Add(this.lblMoney);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnEsc);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Dialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReceiptReconcileOpreation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "供应商付款";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.Label lblPayable;
        private System.Windows.Forms.Label lblMoney;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtMoney;
        private System.Windows.Forms.Label lblComment;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtComment;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOK;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnEsc;
    }
}
