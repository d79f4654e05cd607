namespace OBTEDEX.WindowsPOS.Client.Receipt
{
    partial class FrmReceiptAccount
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
            this.lblBillType = new System.Windows.Forms.Label();
            this.lblCash = new System.Windows.Forms.Label();
            this.lblDiff = new System.Windows.Forms.Label();
            this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnEsc = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.SuspendLayout();
            // 
            // lblBillType
            // 
            this.lblBillType.AutoSize = true;
            this.lblBillType.BackColor = System.Drawing.Color.Transparent;
            this.lblBillType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblBillType.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblBillType.Location = new System.Drawing.Point(60, 60);
            this.lblBillType.Name = "lblBillType";
            this.lblBillType.Text = "单据类型：";
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.BackColor = System.Drawing.Color.Transparent;
            this.lblCash.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblCash.ForeColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.lblCash.Location = new System.Drawing.Point(60, 100);
            this.lblCash.Name = "lblCash";
            this.lblCash.Text = "现金：¥ 0";
            // 
            // lblDiff
            // 
            this.lblDiff.AutoSize = true;
            this.lblDiff.BackColor = System.Drawing.Color.Transparent;
            this.lblDiff.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblDiff.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblDiff.Location = new System.Drawing.Point(60, 140);
            this.lblDiff.Name = "lblDiff";
            this.lblDiff.Text = "赊欠：¥ 0";
            // 
            // btnOK
            // 
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.btnOK.BorderColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(50, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new System.Drawing.Size(160, 45);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定【Enter】";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnEsc
            // 
            this.btnEsc.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnEsc.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnEsc.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnEsc.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnEsc.Location = new System.Drawing.Point(240, 200);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Radius = 10;
            this.btnEsc.Size = new System.Drawing.Size(160, 45);
            this.btnEsc.TabIndex = 1;
            this.btnEsc.Text = "取消【Esc】";
            this.btnEsc.UseVisualStyleBackColor = true;
            this.btnEsc.Click += new System.EventHandler(this.btnEsc_Click);
            // 
            // FrmReceiptAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(450, 280);
            this.Controls.Add(this.lblBillType);
            this.Controls.Add(this.lblCash);
            this.Controls.Add(this.lblDiff);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnEsc);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Dialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReceiptAccount";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "结算确认";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblBillType;
        private System.Windows.Forms.Label lblCash;
        private System.Windows.Forms.Label lblDiff;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOK;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnEsc;
    }
}
