namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    partial class AreaSearchBase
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
            this.txtAeraName = new System.Windows.Forms.TextBox();
            this.btnSpan = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtAeraName
            // 
            this.txtAeraName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAeraName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAeraName.Location = new System.Drawing.Point(0, 0);
            this.txtAeraName.Name = "txtAeraName";
            this.txtAeraName.Size = new System.Drawing.Size(364, 29);
            this.txtAeraName.TabIndex = 0;
            this.txtAeraName.TextChanged += new System.EventHandler(this.txtAeraName_TextChanged);
            // 
            // btnSpan
            // 
            this.btnSpan.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSpan.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSpan.Location = new System.Drawing.Point(364, 0);
            this.btnSpan.Name = "btnSpan";
            this.btnSpan.Size = new System.Drawing.Size(30, 30);
            this.btnSpan.TabIndex = 1;
            this.btnSpan.Text = "…";
            this.btnSpan.UseVisualStyleBackColor = true;
            this.btnSpan.Click += new System.EventHandler(this.btnSpan_Click);
            // 
            // AreaSearchBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtAeraName);
            this.Controls.Add(this.btnSpan);
            this.Name = "AreaSearchBase";
            this.Size = new System.Drawing.Size(394, 30);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtAeraName;
        private System.Windows.Forms.Button btnSpan;
    }
}
