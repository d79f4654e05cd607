namespace OBTEDEX.WindowsPOS.Client
{
    partial class FrmCashShow
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.lblPaid = new System.Windows.Forms.Label();
            this.lblStorePay = new System.Windows.Forms.Label();
            this.lblChange = new System.Windows.Forms.Label();
            this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnCancel = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.SuspendLayout();
            // 
            // lblPaid
            // 
            this.lblPaid.AutoSize = true;
            this.lblPaid.BackColor = System.Drawing.Color.Transparent;
            this.lblPaid.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblPaid.Location = new System.Drawing.Point(60, 55);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Size = new System.Drawing.Size(110, 27);
            this.lblPaid.TabIndex = 0;
            this.lblPaid.Text = "实收现金：";
            // 
            // lblStorePay
            // 
            this.lblStorePay.AutoSize = true;
            this.lblStorePay.BackColor = System.Drawing.Color.Transparent;
            this.lblStorePay.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblStorePay.Location = new System.Drawing.Point(60, 95);
            this.lblStorePay.Name = "lblStorePay";
            this.lblStorePay.Size = new System.Drawing.Size(110, 27);
            this.lblStorePay.TabIndex = 1;
            this.lblStorePay.Text = "储值支付：";
            // 
            // lblChange
            // 
            this.lblChange.AutoSize = true;
            this.lblChange.BackColor = System.Drawing.Color.Transparent;
            this.lblChange.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            this.lblChange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.lblChange.Location = new System.Drawing.Point(60, 140);
            this.lblChange.Name = "lblChange";
            this.lblChange.Size = new System.Drawing.Size(80, 31);
            this.lblChange.TabIndex = 2;
            this.lblChange.Text = "找零：";
            // 
            // btnOK
            // 
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(60, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new System.Drawing.Size(134, 39);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定 【Enter】";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(210, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 10;
            this.btnCancel.Size = new System.Drawing.Size(130, 39);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消 【Esc】";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmCashShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 260);
            this.Controls.Add(this.lblPaid);
            this.Controls.Add(this.lblStorePay);
            this.Controls.Add(this.lblChange);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.SaleForm;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCashShow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "收银确认";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPaid;
        private System.Windows.Forms.Label lblStorePay;
        private System.Windows.Forms.Label lblChange;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOK;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnCancel;
    }
}
