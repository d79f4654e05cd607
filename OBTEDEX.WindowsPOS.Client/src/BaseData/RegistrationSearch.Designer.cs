namespace OBTEDEX.WindowsPOS.Client.BaseData
{
    partial class RegistrationSearch
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.roundPanel1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.btnSearchRegistration = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.txtRegistrationKeyword = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.roundPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // roundPanel1
            // 
            this.roundPanel1.BackColor = System.Drawing.Color.White;
            this.roundPanel1.BoderColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.roundPanel1.BoderWidth = 1;
            this.roundPanel1.Controls.Add(this.label10);
            this.roundPanel1.Controls.Add(this.btnSearchRegistration);
            this.roundPanel1.Controls.Add(this.txtRegistrationKeyword);
            this.roundPanel1.Location = new System.Drawing.Point(0, 0);
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.Radius = 8;
            this.roundPanel1.Size = new System.Drawing.Size(200, 30);
            this.roundPanel1.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.BackColor = System.Drawing.Color.FromArgb(99, 99, 99);
            this.label10.Location = new System.Drawing.Point(170, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 30);
            this.label10.TabIndex = 3;
            // 
            // btnSearchRegistration
            // 
            this.btnSearchRegistration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchRegistration.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearchRegistration.BaseColor = System.Drawing.Color.Transparent;
            this.btnSearchRegistration.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSearchRegistration.BorderWidth = 0;
            this.btnSearchRegistration.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.shurukuang_icon_sousuo_01;
            this.btnSearchRegistration.Location = new System.Drawing.Point(173, 3);
            this.btnSearchRegistration.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnSearchRegistration.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnSearchRegistration.Name = "btnSearchRegistration";
            this.btnSearchRegistration.Radius = 4;
            this.btnSearchRegistration.Size = new System.Drawing.Size(23, 23);
            this.btnSearchRegistration.TabIndex = 2;
            this.btnSearchRegistration.UseVisualStyleBackColor = true;
            this.btnSearchRegistration.Click += new System.EventHandler(this.btnSearchRegistration_Click);
            // 
            // txtRegistrationKeyword
            // 
            this.txtRegistrationKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRegistrationKeyword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRegistrationKeyword.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRegistrationKeyword.Location = new System.Drawing.Point(3, 3);
            this.txtRegistrationKeyword.Name = "txtRegistrationKeyword";
            this.txtRegistrationKeyword.OldText = null;
            this.txtRegistrationKeyword.PromptColor = System.Drawing.Color.Gray;
            this.txtRegistrationKeyword.PromptFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRegistrationKeyword.PromptText = "输入农药登记证号搜索";
            this.txtRegistrationKeyword.Size = new System.Drawing.Size(168, 22);
            this.txtRegistrationKeyword.TabIndex = 1;
            // 
            // RegistrationSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.roundPanel1);
            this.Name = "RegistrationSearch";
            this.Size = new System.Drawing.Size(200, 30);
            this.roundPanel1.ResumeLayout(false);
            this.roundPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel roundPanel1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearchRegistration;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtRegistrationKeyword;
        private System.Windows.Forms.Label label10;
    }
}
