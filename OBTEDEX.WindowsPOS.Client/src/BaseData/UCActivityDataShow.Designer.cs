namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    partial class UCActivityDataShow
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblActivity = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblActivity
            // 
            this.lblActivity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblActivity.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblActivity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.lblActivity.Location = new System.Drawing.Point(0, 0);
            this.lblActivity.Name = "lblActivity";
            this.lblActivity.Size = new System.Drawing.Size(549, 32);
            this.lblActivity.TabIndex = 0;
            this.lblActivity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UCActivityDataShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblActivity);
            this.Name = "UCActivityDataShow";
            this.Size = new System.Drawing.Size(549, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblActivity;
    }
}
