namespace OBTEDEX.WindowsPOS.Client.Member
{
    partial class FrmMemberRecharge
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.ActivityDataBox = new OBTEDEX.WindowsPOS.Client.BaseData.UCActivityDataShow();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.txtAmount = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.btnEsc = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.cmbSalesMan = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.labmember_name = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panelUserPassword = new System.Windows.Forms.Panel();
            this.txtUserPassword = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelMain.SuspendLayout();
            this.panelUserPassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelMain.BackColor = System.Drawing.Color.White;
            this.panelMain.Controls.Add(this.label6);
            this.panelMain.Controls.Add(this.ActivityDataBox);
            this.panelMain.Controls.Add(this.txtComment);
            this.panelMain.Controls.Add(this.txtAmount);
            this.panelMain.Controls.Add(this.btnEsc);
            this.panelMain.Controls.Add(this.btnOK);
            this.panelMain.Controls.Add(this.cmbSalesMan);
            this.panelMain.Controls.Add(this.label5);
            this.panelMain.Controls.Add(this.labmember_name);
            this.panelMain.Controls.Add(this.label7);
            this.panelMain.Controls.Add(this.label3);
            this.panelMain.Controls.Add(this.label4);
            this.panelMain.Controls.Add(this.panelUserPassword);
            this.panelMain.Location = new System.Drawing.Point(3, 31);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(617, 330);
            this.panelMain.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label6.Location = new System.Drawing.Point(33, 238);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 20);
            this.label6.TabIndex = 46;
            this.label6.Text = "活动赠送：";
            // 
            // ActivityDataBox
            // 
            this.ActivityDataBox.BackColor = System.Drawing.Color.White;
            this.ActivityDataBox.Location = new System.Drawing.Point(37, 261);
            this.ActivityDataBox.Name = "ActivityDataBox";
            this.ActivityDataBox.Size = new System.Drawing.Size(549, 0);
            this.ActivityDataBox.TabIndex = 45;
            this.ActivityDataBox.UCActivityControlHeight = 32;
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(123, 150);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(463, 72);
            this.txtComment.TabIndex = 44;
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.Transparent;
            this.txtAmount.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtAmount.CornerRadius = 2;
            this.txtAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtAmount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAmount.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
            this.txtAmount.Image = null;
            this.txtAmount.ImageAlignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtAmount.ImageSize = new System.Drawing.Size(0, 0);
            this.txtAmount.Location = new System.Drawing.Point(123, 67);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Padding = new System.Windows.Forms.Padding(2);
            this.txtAmount.PasswordChar = '\0';
            this.txtAmount.Required = false;
            this.txtAmount.Size = new System.Drawing.Size(299, 26);
            this.txtAmount.TabIndex = 0;
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // btnEsc
            // 
            this.btnEsc.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnEsc.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnEsc.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnEsc.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnEsc.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnEsc.Location = new System.Drawing.Point(329, 281);
            this.btnEsc.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnEsc.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Radius = 10;
            this.btnEsc.Size = new System.Drawing.Size(160, 37);
            this.btnEsc.TabIndex = 5;
            this.btnEsc.Text = "取消【Esc】";
            this.btnEsc.UseVisualStyleBackColor = true;
            this.btnEsc.Click += new System.EventHandler(this.btnEsc_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.btnOK.BorderColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(137, 281);
            this.btnOK.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnOK.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new System.Drawing.Size(160, 37);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定【Enter】";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cmbSalesMan
            // 
            this.cmbSalesMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesMan.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbSalesMan.FormattingEnabled = true;
            this.cmbSalesMan.Location = new System.Drawing.Point(123, 109);
            this.cmbSalesMan.Name = "cmbSalesMan";
            this.cmbSalesMan.Size = new System.Drawing.Size(299, 25);
            this.cmbSalesMan.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label5.Location = new System.Drawing.Point(43, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 21);
            this.label5.TabIndex = 40;
            this.label5.Text = "经手人：";
            // 
            // labmember_name
            // 
            this.labmember_name.AutoSize = true;
            this.labmember_name.BackColor = System.Drawing.Color.Transparent;
            this.labmember_name.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labmember_name.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labmember_name.Location = new System.Drawing.Point(123, 31);
            this.labmember_name.Name = "labmember_name";
            this.labmember_name.Size = new System.Drawing.Size(15, 20);
            this.labmember_name.TabIndex = 38;
            this.labmember_name.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label7.Location = new System.Drawing.Point(63, 149);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 20);
            this.label7.TabIndex = 29;
            this.label7.Text = "说明：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label3.Location = new System.Drawing.Point(33, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 20);
            this.label3.TabIndex = 24;
            this.label3.Text = "充值金额：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label4.Location = new System.Drawing.Point(33, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 20);
            this.label4.TabIndex = 22;
            this.label4.Text = "充值会员：";
            // 
            // panelUserPassword
            // 
            this.panelUserPassword.BackColor = System.Drawing.Color.Transparent;
            this.panelUserPassword.Controls.Add(this.txtUserPassword);
            this.panelUserPassword.Controls.Add(this.label1);
            this.panelUserPassword.Location = new System.Drawing.Point(549, 8);
            this.panelUserPassword.Name = "panelUserPassword";
            this.panelUserPassword.Size = new System.Drawing.Size(437, 43);
            this.panelUserPassword.TabIndex = 43;
            // 
            // txtUserPassword
            // 
            this.txtUserPassword.BackColor = System.Drawing.Color.Transparent;
            this.txtUserPassword.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtUserPassword.CornerRadius = 2;
            this.txtUserPassword.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtUserPassword.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtUserPassword.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
            this.txtUserPassword.Image = null;
            this.txtUserPassword.ImageAlignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txtUserPassword.ImageSize = new System.Drawing.Size(0, 0);
            this.txtUserPassword.Location = new System.Drawing.Point(120, 6);
            this.txtUserPassword.Name = "txtUserPassword";
            this.txtUserPassword.Padding = new System.Windows.Forms.Padding(2);
            this.txtUserPassword.PasswordChar = '*';
            this.txtUserPassword.Required = false;
            this.txtUserPassword.Size = new System.Drawing.Size(299, 31);
            this.txtUserPassword.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label1.Location = new System.Drawing.Point(-1, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 21);
            this.label1.TabIndex = 9;
            this.label1.Text = "操作密码： ";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(3, 30);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(617, 1);
            this.label2.TabIndex = 4;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmMemberRecharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(623, 364);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Dialog;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemberRecharge";
            this.Text = "会员充值";
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.panelUserPassword.ResumeLayout(false);
            this.panelUserPassword.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labmember_name;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbSalesMan;
        private System.Windows.Forms.Label label5;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnEsc;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOK;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtAmount;
        private System.Windows.Forms.Panel panelUserPassword;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtUserPassword;
        private System.Windows.Forms.Label label1;
        private OBTEDEX.WindowsPOS.Client.BaseData.UCActivityDataShow ActivityDataBox;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Label label6;
    }
}
