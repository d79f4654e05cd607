namespace OBTEDEX.WindowsPOS.Client
{
    partial class FrmAbout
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
            this.lblSystemName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblShop = new System.Windows.Forms.Label();
            this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.SuspendLayout();
            // 
            // lblSystemName
            // 
            this.lblSystemName.BackColor = System.Drawing.Color.Transparent;
            this.lblSystemName.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.lblSystemName.Location = new System.Drawing.Point(20, 50);
            this.lblSystemName.Name = "lblSystemName";
            this.lblSystemName.Size = new System.Drawing.Size(380, 35);
            this.lblSystemName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblVersion.Location = new System.Drawing.Point(20, 95);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(380, 25);
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblShop
            // 
            this.lblShop.BackColor = System.Drawing.Color.Transparent;
            this.lblShop.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblShop.Location = new System.Drawing.Point(20, 125);
            this.lblShop.Name = "lblShop";
            this.lblShop.Size = new System.Drawing.Size(380, 25);
            this.lblShop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOK
            // 
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(145, 170);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new System.Drawing.Size(130, 39);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 230);
            this.Controls.Add(this.lblSystemName);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblShop);
            this.Controls.Add(this.btnOK);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.SaleForm;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAbout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于系统";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblSystemName;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblShop;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOK;
    }
}
