namespace OBTEDEX.WindowsPOS.Client.Receipt
{
    partial class FrmReceiptInManageAccount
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
            this.lblZase = new System.Windows.Forms.Label();
            this.lblCostDiscount = new System.Windows.Forms.Label();
            this.txtCashPay = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtComment = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.cmbSalesMan = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtUserPassword = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPayableTotalBody = new System.Windows.Forms.Label();
            this.lblSupplierBody = new System.Windows.Forms.Label();
            this.lblPayableTotalHead = new System.Windows.Forms.Label();
            this.lblSupplierHead = new System.Windows.Forms.Label();
            this.btnEsc = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panelMemberPassword = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panelMemberPassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblZase
            // 
            this.lblZase.AutoSize = true;
            this.lblZase.BackColor = System.Drawing.Color.Transparent;
            this.lblZase.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblZase.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblZase.Location = new System.Drawing.Point(101, 106);
            this.lblZase.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblZase.Name = "lblZase";
            this.lblZase.Size = new System.Drawing.Size(137, 27);
            this.lblZase.TabIndex = 0;
            this.lblZase.Text = "赊欠：¥ 0.00 ";
            // 
            // lblCostDiscount
            // 
            this.lblCostDiscount.AutoSize = true;
            this.lblCostDiscount.BackColor = System.Drawing.Color.Transparent;
            this.lblCostDiscount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblCostDiscount.ForeColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.lblCostDiscount.Location = new System.Drawing.Point(101, 69);
            this.lblCostDiscount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCostDiscount.Name = "lblCostDiscount";
            this.lblCostDiscount.Size = new System.Drawing.Size(137, 27);
            this.lblCostDiscount.TabIndex = 0;
            this.lblCostDiscount.Text = "应付：¥ 0.00 ";
            // 
            // txtCashPay
            // 
            this.txtCashPay.BackColor = System.Drawing.Color.Transparent;
            this.txtCashPay.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtCashPay.CornerRadius = 2;
            this.txtCashPay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtCashPay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCashPay.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
            this.txtCashPay.Image = null;
            this.txtCashPay.ImageSize = new System.Drawing.Size(0, 0);
            this.txtCashPay.Location = new System.Drawing.Point(188, 202);
            this.txtCashPay.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCashPay.Name = "txtCashPay";
            this.txtCashPay.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCashPay.PasswordChar = '\0';
            this.txtCashPay.Required = false;
            this.txtCashPay.Size = new System.Drawing.Size(388, 37);
            this.txtCashPay.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label5.Location = new System.Drawing.Point(60, 209);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 27);
            this.label5.TabIndex = 0;
            this.label5.Text = "现金付款：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label6.Location = new System.Drawing.Point(21, -38);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 27);
            this.label6.TabIndex = 14;
            this.label6.Text = "消费密码： ";
            // 
            // txtComment
            // 
            this.txtComment.BackColor = System.Drawing.Color.Transparent;
            this.txtComment.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtComment.CornerRadius = 2;
            this.txtComment.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtComment.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtComment.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
            this.txtComment.Image = null;
            this.txtComment.ImageSize = new System.Drawing.Size(0, 0);
            this.txtComment.Location = new System.Drawing.Point(188, 329);
            this.txtComment.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtComment.PasswordChar = '\0';
            this.txtComment.Required = false;
            this.txtComment.Size = new System.Drawing.Size(388, 96);
            this.txtComment.TabIndex = 4;
            // 
            // cmbSalesMan
            // 
            this.cmbSalesMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesMan.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbSalesMan.FormattingEnabled = true;
            this.cmbSalesMan.Location = new System.Drawing.Point(188, 269);
            this.cmbSalesMan.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbSalesMan.Name = "cmbSalesMan";
            this.cmbSalesMan.Size = new System.Drawing.Size(373, 28);
            this.cmbSalesMan.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label8.Location = new System.Drawing.Point(96, 329);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 27);
            this.label8.TabIndex = 0;
            this.label8.Text = "说明： ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label7.Location = new System.Drawing.Point(75, 271);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 27);
            this.label7.TabIndex = 0;
            this.label7.Text = "经手人： ";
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
            this.txtUserPassword.ImageSize = new System.Drawing.Size(0, 0);
            this.txtUserPassword.Location = new System.Drawing.Point(160, 5);
            this.txtUserPassword.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtUserPassword.Name = "txtUserPassword";
            this.txtUserPassword.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUserPassword.PasswordChar = '*';
            this.txtUserPassword.Required = false;
            this.txtUserPassword.Size = new System.Drawing.Size(375, 44);
            this.txtUserPassword.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label3.Location = new System.Drawing.Point(29, 11);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 27);
            this.label3.TabIndex = 0;
            this.label3.Text = "操作密码： ";
            // 
            // lblPayableTotalBody
            // 
            this.lblPayableTotalBody.AutoSize = true;
            this.lblPayableTotalBody.BackColor = System.Drawing.Color.Transparent;
            this.lblPayableTotalBody.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblPayableTotalBody.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblPayableTotalBody.Location = new System.Drawing.Point(487, 159);
            this.lblPayableTotalBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPayableTotalBody.Name = "lblPayableTotalBody";
            this.lblPayableTotalBody.Size = new System.Drawing.Size(48, 27);
            this.lblPayableTotalBody.TabIndex = 28;
            this.lblPayableTotalBody.Text = "      ";
            // 
            // lblSupplierBody
            // 
            this.lblSupplierBody.AutoSize = true;
            this.lblSupplierBody.BackColor = System.Drawing.Color.Transparent;
            this.lblSupplierBody.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblSupplierBody.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblSupplierBody.Location = new System.Drawing.Point(168, 159);
            this.lblSupplierBody.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSupplierBody.Name = "lblSupplierBody";
            this.lblSupplierBody.Size = new System.Drawing.Size(36, 27);
            this.lblSupplierBody.TabIndex = 27;
            this.lblSupplierBody.Text = "    ";
            // 
            // lblPayableTotalHead
            // 
            this.lblPayableTotalHead.AutoSize = true;
            this.lblPayableTotalHead.BackColor = System.Drawing.Color.Transparent;
            this.lblPayableTotalHead.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblPayableTotalHead.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblPayableTotalHead.Location = new System.Drawing.Point(359, 159);
            this.lblPayableTotalHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPayableTotalHead.Name = "lblPayableTotalHead";
            this.lblPayableTotalHead.Size = new System.Drawing.Size(112, 27);
            this.lblPayableTotalHead.TabIndex = 0;
            this.lblPayableTotalHead.Text = "累计应付：";
            // 
            // lblSupplierHead
            // 
            this.lblSupplierHead.AutoSize = true;
            this.lblSupplierHead.BackColor = System.Drawing.Color.Transparent;
            this.lblSupplierHead.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblSupplierHead.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblSupplierHead.Location = new System.Drawing.Point(81, 159);
            this.lblSupplierHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSupplierHead.Name = "lblSupplierHead";
            this.lblSupplierHead.Size = new System.Drawing.Size(92, 27);
            this.lblSupplierHead.TabIndex = 0;
            this.lblSupplierHead.Text = "供应商：";
            // 
            // btnEsc
            // 
            this.btnEsc.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnEsc.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnEsc.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnEsc.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnEsc.Location = new System.Drawing.Point(363, 445);
            this.btnEsc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnEsc.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnEsc.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Radius = 10;
            this.btnEsc.Size = new System.Drawing.Size(200, 50);
            this.btnEsc.TabIndex = 30;
            this.btnEsc.Text = "取消【Esc】";
            this.btnEsc.UseVisualStyleBackColor = true;
            this.btnEsc.Click += new System.EventHandler(this.btnEsc_Click);
            // 
            // btnOK
            // 
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.btnOK.BorderColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(127, 445);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnOK.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnOK.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new System.Drawing.Size(200, 50);
            this.btnOK.TabIndex = 29;
            this.btnOK.Text = "确定【Enter】";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panelMemberPassword
            // 
            this.panelMemberPassword.BackColor = System.Drawing.Color.Transparent;
            this.panelMemberPassword.Controls.Add(this.txtUserPassword);
            this.panelMemberPassword.Controls.Add(this.label3);
            this.panelMemberPassword.Location = new System.Drawing.Point(28, 260);
            this.panelMemberPassword.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelMemberPassword.Name = "panelMemberPassword";
            this.panelMemberPassword.Size = new System.Drawing.Size(583, 54);
            this.panelMemberPassword.TabIndex = 2;
            this.panelMemberPassword.TabStop = true;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label2.Location = new System.Drawing.Point(37, 146);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(600, 1);
            this.label2.TabIndex = 31;
            // 
            // FrmReceiptInManageAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(667, 529);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnEsc);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblPayableTotalBody);
            this.Controls.Add(this.lblSupplierBody);
            this.Controls.Add(this.lblPayableTotalHead);
            this.Controls.Add(this.lblSupplierHead);
            this.Controls.Add(this.txtCashPay);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.cmbSalesMan);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblZase);
            this.Controls.Add(this.lblCostDiscount);
            this.Controls.Add(this.panelMemberPassword);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Dialog;
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReceiptInManageAccount";
            this.ShowInTaskbar = false;
            this.Text = "采购入库结算";
            this.panelMemberPassword.ResumeLayout(false);
            this.panelMemberPassword.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblZase;
        private System.Windows.Forms.Label lblCostDiscount;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtCashPay;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtComment;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbSalesMan;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtUserPassword;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblPayableTotalBody;
        private System.Windows.Forms.Label lblSupplierBody;
        private System.Windows.Forms.Label lblPayableTotalHead;
        private System.Windows.Forms.Label lblSupplierHead;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnEsc;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOK;
        private System.Windows.Forms.Panel panelMemberPassword;
        private System.Windows.Forms.Label label2;
    }
}
