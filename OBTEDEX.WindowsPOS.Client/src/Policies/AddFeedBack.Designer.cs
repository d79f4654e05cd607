namespace OBTEDEX.WindowsPOS.Client.Policies
{
    partial class AddFeedBack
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
            this.lblFeedBackType = new System.Windows.Forms.Label();
            this.cmbFeedBackType = new System.Windows.Forms.ComboBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblContent = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.btnSubmit = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnReset = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.SuspendLayout();
            // 
            // lblFeedBackType
            // 
            this.lblFeedBackType.AutoSize = true;
            this.lblFeedBackType.BackColor = System.Drawing.Color.Transparent;
            this.lblFeedBackType.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblFeedBackType.Location = new System.Drawing.Point(40, 59);
            this.lblFeedBackType.Name = "lblFeedBackType";
            this.lblFeedBackType.Text = "*反馈类型：";
            // 
            // cmbFeedBackType
            // 
            this.cmbFeedBackType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFeedBackType.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.cmbFeedBackType.FormattingEnabled = true;
            this.cmbFeedBackType.Location = new System.Drawing.Point(150, 55);
            this.cmbFeedBackType.Name = "cmbFeedBackType";
            this.cmbFeedBackType.Size = new System.Drawing.Size(250, 27);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblTitle.Location = new System.Drawing.Point(40, 104);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "*标    题：";
            // 
            // txtTitle
            // 
            this.txtTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtTitle.Location = new System.Drawing.Point(150, 100);
            this.txtTitle.MaxLength = 50;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(600, 26);
            // 
            // lblContent
            // 
            this.lblContent.AutoSize = true;
            this.lblContent.BackColor = System.Drawing.Color.Transparent;
            this.lblContent.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblContent.Location = new System.Drawing.Point(40, 149);
            this.lblContent.Name = "lblContent";
            this.lblContent.Text = "*反馈内容：";
            // 
            // txtContent
            // 
            this.txtContent.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtContent.Location = new System.Drawing.Point(150, 145);
            this.txtContent.MaxLength = 500;
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContent.Size = new System.Drawing.Size(600, 260);
            // 
            // btnSubmit
            // 
            this.btnSubmit.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnSubmit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSubmit.ForeColor = System.Drawing.Color.White;
            this.btnSubmit.Location = new System.Drawing.Point(150, 430);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Radius = 10;
            this.btnSubmit.Size = new System.Drawing.Size(120, 39);
            this.btnSubmit.Text = "提交";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnReset
            // 
            this.btnReset.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnReset.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnReset.ForeColor = System.Drawing.Color.Black;
            this.btnReset.Location = new System.Drawing.Point(290, 430);
            this.btnReset.Name = "btnReset";
            this.btnReset.Radius = 10;
            this.btnReset.Size = new System.Drawing.Size(120, 39);
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // AddFeedBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblFeedBackType);
            this.Controls.Add(this.cmbFeedBackType);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblContent);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.btnReset);
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.SaleForm;
            this.Name = "AddFeedBack";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "提交意见";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblFeedBackType;
        private System.Windows.Forms.ComboBox cmbFeedBackType;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblContent;
        private System.Windows.Forms.TextBox txtContent;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSubmit;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReset;
    }
}
