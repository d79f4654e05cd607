namespace OBTEDEX.WindowsPOS.Client.Recycle
{
    partial class FrmRecycleInAccount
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
            this.label2 = new System.Windows.Forms.Label();
            this.lblTotalMoney = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnEsc = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.txtComment = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbSalesMan = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panelMember = new System.Windows.Forms.Panel();
            this.txtOwingPay = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRechargePay = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCashPay = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblMemberMessage = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtaddress = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.lbladdress = new System.Windows.Forms.Label();
            this.btn_readCard = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.txtIDC = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTel = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUser = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panelMember.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label2.Location = new System.Drawing.Point(24, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(450, 1);
            this.label2.TabIndex = 6;
            // 
            // lblTotalMoney
            // 
            this.lblTotalMoney.BackColor = System.Drawing.Color.White;
            this.lblTotalMoney.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblTotalMoney.ForeColor = System.Drawing.Color.FromArgb(255, 130, 0);
            this.lblTotalMoney.Location = new System.Drawing.Point(0, 0);
            this.lblTotalMoney.Name = "lblTotalMoney";
            this.lblTotalMoney.Size = new System.Drawing.Size(494, 60);
            this.lblTotalMoney.TabIndex = 5;
            this.lblTotalMoney.Text = "应退：¥ 0.00  ";
            this.lblTotalMoney.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnEsc);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.txtComment);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.cmbSalesMan);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.lblMemberMessage);
            this.panel1.Controls.Add(this.panelMember);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lblTotalMoney);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(494, 455);
            this.panel1.TabIndex = 7;
            // 
            // btnEsc
            // 
            this.btnEsc.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnEsc.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnEsc.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnEsc.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnEsc.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnEsc.Location = new System.Drawing.Point(267, 391);
            this.btnEsc.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnEsc.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Radius = 10;
            this.btnEsc.Size = new System.Drawing.Size(150, 40);
            this.btnEsc.TabIndex = 14;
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
            this.btnOK.Location = new System.Drawing.Point(85, 390);
            this.btnOK.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnOK.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new System.Drawing.Size(150, 40);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "确定【Enter】";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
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
            this.txtComment.Location = new System.Drawing.Point(154, 301);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Padding = new System.Windows.Forms.Padding(2);
            this.txtComment.PasswordChar = '\0';
            this.txtComment.Required = false;
            this.txtComment.Size = new System.Drawing.Size(239, 75);
            this.txtComment.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label8.Location = new System.Drawing.Point(85, 301);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 21);
            this.label8.TabIndex = 11;
            this.label8.Text = "说明： ";
            // 
            // cmbSalesMan
            // 
            this.cmbSalesMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesMan.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbSalesMan.FormattingEnabled = true;
            this.cmbSalesMan.Location = new System.Drawing.Point(154, 266);
            this.cmbSalesMan.Name = "cmbSalesMan";
            this.cmbSalesMan.Size = new System.Drawing.Size(239, 28);
            this.cmbSalesMan.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label7.Location = new System.Drawing.Point(71, 268);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 21);
            this.label7.TabIndex = 10;
            this.label7.Text = "经手人： ";
            // 
            // panelMember
            // 
            this.panelMember.Controls.Add(this.txtOwingPay);
            this.panelMember.Controls.Add(this.label6);
            this.panelMember.Controls.Add(this.txtRechargePay);
            this.panelMember.Controls.Add(this.label4);
            this.panelMember.Controls.Add(this.txtCashPay);
            this.panelMember.Controls.Add(this.label5);
            this.panelMember.Location = new System.Drawing.Point(28, 101);
            this.panelMember.Name = "panelMember";
            this.panelMember.Size = new System.Drawing.Size(450, 165);
            this.panelMember.TabIndex = 8;
            // 
            // txtOwingPay
            // 
            this.txtOwingPay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOwingPay.BackColor = System.Drawing.Color.Transparent;
            this.txtOwingPay.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtOwingPay.CornerRadius = 2;
            this.txtOwingPay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtOwingPay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOwingPay.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
            this.txtOwingPay.Image = null;
            this.txtOwingPay.ImageSize = new System.Drawing.Size(0, 0);
            this.txtOwingPay.Location = new System.Drawing.Point(125, 40);
            this.txtOwingPay.Name = "txtOwingPay";
            this.txtOwingPay.Padding = new System.Windows.Forms.Padding(2);
            this.txtOwingPay.PasswordChar = '\0';
            this.txtOwingPay.Required = false;
            this.txtOwingPay.Size = new System.Drawing.Size(240, 35);
            this.txtOwingPay.TabIndex = 34;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label6.Location = new System.Drawing.Point(28, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 21);
            this.label6.TabIndex = 33;
            this.label6.Text = "欠款抵扣： ";
            // 
            // txtRechargePay
            // 
            this.txtRechargePay.BackColor = System.Drawing.Color.Transparent;
            this.txtRechargePay.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtRechargePay.CornerRadius = 2;
            this.txtRechargePay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtRechargePay.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRechargePay.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
            this.txtRechargePay.Image = null;
            this.txtRechargePay.ImageSize = new System.Drawing.Size(0, 0);
            this.txtRechargePay.Location = new System.Drawing.Point(125, 81);
            this.txtRechargePay.Name = "txtRechargePay";
            this.txtRechargePay.Padding = new System.Windows.Forms.Padding(2);
            this.txtRechargePay.PasswordChar = '\0';
            this.txtRechargePay.Required = false;
            this.txtRechargePay.Size = new System.Drawing.Size(240, 35);
            this.txtRechargePay.TabIndex = 27;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label4.Location = new System.Drawing.Point(28, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 21);
            this.label4.TabIndex = 25;
            this.label4.Text = "储值退款： ";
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
            this.txtCashPay.Location = new System.Drawing.Point(126, 121);
            this.txtCashPay.Name = "txtCashPay";
            this.txtCashPay.Padding = new System.Windows.Forms.Padding(2);
            this.txtCashPay.PasswordChar = '\0';
            this.txtCashPay.Required = false;
            this.txtCashPay.Size = new System.Drawing.Size(239, 35);
            this.txtCashPay.TabIndex = 24;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label5.Location = new System.Drawing.Point(28, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 21);
            this.label5.TabIndex = 26;
            this.label5.Text = "现金退款： ";
            // 
            // lblMemberMessage
            // 
            this.lblMemberMessage.BackColor = System.Drawing.Color.White;
            this.lblMemberMessage.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblMemberMessage.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblMemberMessage.Location = new System.Drawing.Point(28, 172);
            this.lblMemberMessage.Name = "lblMemberMessage";
            this.lblMemberMessage.Size = new System.Drawing.Size(450, 21);
            this.lblMemberMessage.TabIndex = 23;
            this.lblMemberMessage.Text = "会员：  示例会员 储值余额：¥ 0.00 ";
            this.lblMemberMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMemberMessage.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.txtaddress);
            this.panel2.Controls.Add(this.lbladdress);
            this.panel2.Controls.Add(this.btn_readCard);
            this.panel2.Controls.Add(this.txtIDC);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtTel);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txtUser);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(28, 99);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(450, 165);
            this.panel2.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(7, 96);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 21);
            this.label13.TabIndex = 26;
            this.label13.Text = "*";
            this.label13.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(7, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 21);
            this.label12.TabIndex = 27;
            this.label12.Text = "*";
            this.label12.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(7, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 21);
            this.label11.TabIndex = 28;
            this.label11.Text = "*";
            this.label11.Visible = false;
            // 
            // txtaddress
            // 
            this.txtaddress.BackColor = System.Drawing.Color.Transparent;
            this.txtaddress.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtaddress.CornerRadius = 2;
            this.txtaddress.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtaddress.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtaddress.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
            this.txtaddress.Image = null;
            this.txtaddress.ImageSize = new System.Drawing.Size(0, 0);
            this.txtaddress.Location = new System.Drawing.Point(125, 120);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.Padding = new System.Windows.Forms.Padding(2);
            this.txtaddress.PasswordChar = '\0';
            this.txtaddress.Required = false;
            this.txtaddress.Size = new System.Drawing.Size(240, 36);
            this.txtaddress.TabIndex = 30;
            // 
            // lbladdress
            // 
            this.lbladdress.AutoSize = true;
            this.lbladdress.BackColor = System.Drawing.Color.White;
            this.lbladdress.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbladdress.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbladdress.Location = new System.Drawing.Point(58, 129);
            this.lbladdress.Name = "lbladdress";
            this.lbladdress.Size = new System.Drawing.Size(63, 21);
            this.lbladdress.TabIndex = 31;
            this.lbladdress.Text = "地址： ";
            // 
            // btn_readCard
            // 
            this.btn_readCard.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btn_readCard.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btn_readCard.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_readCard.ForeColor = System.Drawing.Color.White;
            this.btn_readCard.Location = new System.Drawing.Point(379, 9);
            this.btn_readCard.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btn_readCard.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btn_readCard.Name = "btn_readCard";
            this.btn_readCard.Radius = 10;
            this.btn_readCard.Size = new System.Drawing.Size(67, 29);
            this.btn_readCard.TabIndex = 29;
            this.btn_readCard.Text = "读卡[End]";
            this.btn_readCard.UseVisualStyleBackColor = true;
            // 
            // txtIDC
            // 
            this.txtIDC.BackColor = System.Drawing.Color.Transparent;
            this.txtIDC.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtIDC.CornerRadius = 2;
            this.txtIDC.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtIDC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIDC.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
            this.txtIDC.Image = null;
            this.txtIDC.ImageSize = new System.Drawing.Size(0, 0);
            this.txtIDC.Location = new System.Drawing.Point(125, 82);
            this.txtIDC.Name = "txtIDC";
            this.txtIDC.Padding = new System.Windows.Forms.Padding(2);
            this.txtIDC.PasswordChar = '\0';
            this.txtIDC.Required = false;
            this.txtIDC.Size = new System.Drawing.Size(240, 35);
            this.txtIDC.TabIndex = 24;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label9.Location = new System.Drawing.Point(27, 90);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 21);
            this.label9.TabIndex = 25;
            this.label9.Text = "身份证号： ";
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.Color.Transparent;
            this.txtTel.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtTel.CornerRadius = 2;
            this.txtTel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtTel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTel.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
            this.txtTel.Image = null;
            this.txtTel.ImageSize = new System.Drawing.Size(0, 0);
            this.txtTel.Location = new System.Drawing.Point(124, 44);
            this.txtTel.Name = "txtTel";
            this.txtTel.Padding = new System.Windows.Forms.Padding(2);
            this.txtTel.PasswordChar = '\0';
            this.txtTel.Required = false;
            this.txtTel.Size = new System.Drawing.Size(241, 35);
            this.txtTel.TabIndex = 22;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label3.Location = new System.Drawing.Point(27, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 21);
            this.label3.TabIndex = 23;
            this.label3.Text = "手机号码： ";
            // 
            // txtUser
            // 
            this.txtUser.BackColor = System.Drawing.Color.Transparent;
            this.txtUser.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtUser.CornerRadius = 2;
            this.txtUser.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtUser.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtUser.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
            this.txtUser.Image = null;
            this.txtUser.ImageSize = new System.Drawing.Size(0, 0);
            this.txtUser.Location = new System.Drawing.Point(125, 6);
            this.txtUser.Name = "txtUser";
            this.txtUser.Padding = new System.Windows.Forms.Padding(2);
            this.txtUser.PasswordChar = '\0';
            this.txtUser.Required = false;
            this.txtUser.Size = new System.Drawing.Size(240, 35);
            this.txtUser.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label1.Location = new System.Drawing.Point(27, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 21);
            this.label1.TabIndex = 21;
            this.label1.Text = "零售客户： ";
            // 
            // FrmRecycleInAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(500, 488);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Dialog;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRecycleInAccount";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "回收入库结算";
            this.Load += new System.EventHandler(this.FrmRecycleInAccount_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelMember.ResumeLayout(false);
            this.panelMember.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTotalMoney;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtaddress;
        private System.Windows.Forms.Label lbladdress;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btn_readCard;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtIDC;
        private System.Windows.Forms.Label label9;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtTel;
        private System.Windows.Forms.Label label3;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtUser;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelMember;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtRechargePay;
        private System.Windows.Forms.Label label4;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtCashPay;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblMemberMessage;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtOwingPay;
        private System.Windows.Forms.Label label6;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbSalesMan;
        private System.Windows.Forms.Label label7;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtComment;
        private System.Windows.Forms.Label label8;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnEsc;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOK;
    }
}
