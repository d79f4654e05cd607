namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    partial class AreaSearch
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
            this.components = new System.ComponentModel.Container();
            this.lblPath = new System.Windows.Forms.Label();
            this.btnBack = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.areaPanel = new OBTEDEX.WindowsPOS.Client.BaseData.AreaPanel();
            this.SuspendLayout();
            // 
            // lblPath
            // 
            this.lblPath.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblPath.Location = new System.Drawing.Point(3, 3);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(300, 22);
            this.lblPath.TabIndex = 0;
            this.lblPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBack
            // 
            this.btnBack.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnBack.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnBack.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnBack.ForeColor = System.Drawing.Color.White;
            this.btnBack.Location = new System.Drawing.Point(310, 2);
            this.btnBack.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnBack.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnBack.Name = "btnBack";
            this.btnBack.Radius = 10;
            this.btnBack.Size = new System.Drawing.Size(70, 24);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "返回上级";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // areaPanel
            // 
            this.areaPanel.AutoScroll = true;
            this.areaPanel.Location = new System.Drawing.Point(0, 30);
            this.areaPanel.Name = "areaPanel";
            this.areaPanel.Size = new System.Drawing.Size(385, 170);
            this.areaPanel.TabIndex = 2;
            // 
            // AreaSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.areaPanel);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.lblPath);
            this.Name = "AreaSearch";
            this.Size = new System.Drawing.Size(385, 200);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblPath;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnBack;
        private OBTEDEX.WindowsPOS.Client.BaseData.AreaPanel areaPanel;
    }
}
