namespace OBTEDEX.WindowsPOS.Client.Member
{
	partial class FrmMemberEdit
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// 页签替换时窗体被直接释放（不触发 FormClosed），在此退订，免得已释放的窗体再收到权限刷新
			OBTEDEX.WindowsPOS.Client.Common.PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label4 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.lblJLJ = new System.Windows.Forms.Label();
			this.txtGiveMoney = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
			this.txtJLJ = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
			this.txtRemark = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
			this.labRemark = new System.Windows.Forms.Label();
			this.btnCancel = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
			this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
			this.btn_resetPwd = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
			this.btn_ModifyPwd = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
			this.txtowing_value = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
			this.btn_enable = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
			this.label14 = new System.Windows.Forms.Label();
			this.btn_buKa = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
			this.txtintegral_value = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtcreated_date = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtcard_no = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtrecharge_value = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.cmb_member_level_id = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
			this.ckxmember_card_type = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtrecommend_member_id = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtpicture_path = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtidentification = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtmember_tel = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtmember_name = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
			this.btnMemberEnd = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
			this.btnMemberStart = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.label4.Location = new System.Drawing.Point(33, 30);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(58, 20);
			this.label4.TabIndex = 4;
			this.label4.Text = "姓名： ";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.lblJLJ);
			this.panel1.Controls.Add(this.txtGiveMoney);
			this.panel1.Controls.Add(this.txtJLJ);
			this.panel1.Controls.Add(this.txtRemark);
			this.panel1.Controls.Add(this.labRemark);
			this.panel1.Controls.Add(this.btnCancel);
			this.panel1.Controls.Add(this.btnOK);
			this.panel1.Controls.Add(this.btn_resetPwd);
			this.panel1.Controls.Add(this.btn_ModifyPwd);
			this.panel1.Controls.Add(this.txtowing_value);
			this.panel1.Controls.Add(this.btn_enable);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.btn_buKa);
			this.panel1.Controls.Add(this.txtintegral_value);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.txtcreated_date);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.txtcard_no);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.txtrecharge_value);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.cmb_member_level_id);
			this.panel1.Controls.Add(this.ckxmember_card_type);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.txtrecommend_member_id);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.txtpicture_path);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.txtidentification);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.txtmember_tel);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.txtmember_name);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.btnMemberEnd);
			this.panel1.Controls.Add(this.btnMemberStart);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 30);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(674, 489);
			this.panel1.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.label2.Location = new System.Drawing.Point(274, 117);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(84, 20);
			this.label2.TabIndex = 53;
			this.label2.Text = "赠送余额：";
			// 
			// lblJLJ
			// 
			this.lblJLJ.AutoSize = true;
			this.lblJLJ.BackColor = System.Drawing.Color.Transparent;
			this.lblJLJ.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblJLJ.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.lblJLJ.Location = new System.Drawing.Point(259, 292);
			this.lblJLJ.Name = "lblJLJ";
			this.lblJLJ.Size = new System.Drawing.Size(99, 20);
			this.lblJLJ.TabIndex = 53;
			this.lblJLJ.Text = "奖励金余额：";
			this.lblJLJ.Visible = false;
			// 
			// txtGiveMoney
			// 
			this.txtGiveMoney.BackColor = System.Drawing.Color.Transparent;
			this.txtGiveMoney.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
			this.txtGiveMoney.CornerRadius = 3;
			this.txtGiveMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtGiveMoney.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtGiveMoney.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
			this.txtGiveMoney.Image = null;
			this.txtGiveMoney.ImageSize = new System.Drawing.Size(0, 0);
			this.txtGiveMoney.Location = new System.Drawing.Point(368, 112);
			this.txtGiveMoney.Name = "txtGiveMoney";
			this.txtGiveMoney.Padding = new System.Windows.Forms.Padding(2);
			this.txtGiveMoney.PasswordChar = '\0';
			this.txtGiveMoney.ReadOnly = true;
			this.txtGiveMoney.Required = false;
			this.txtGiveMoney.Size = new System.Drawing.Size(160, 30);
			this.txtGiveMoney.TabIndex = 52;
			// 
			// txtJLJ
			// 
			this.txtJLJ.BackColor = System.Drawing.Color.Transparent;
			this.txtJLJ.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
			this.txtJLJ.CornerRadius = 3;
			this.txtJLJ.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtJLJ.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtJLJ.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
			this.txtJLJ.Image = null;
			this.txtJLJ.ImageSize = new System.Drawing.Size(0, 0);
			this.txtJLJ.Location = new System.Drawing.Point(368, 289);
			this.txtJLJ.Name = "txtJLJ";
			this.txtJLJ.Padding = new System.Windows.Forms.Padding(2);
			this.txtJLJ.PasswordChar = '\0';
			this.txtJLJ.ReadOnly = true;
			this.txtJLJ.Required = false;
			this.txtJLJ.Size = new System.Drawing.Size(160, 30);
			this.txtJLJ.TabIndex = 52;
			// 
			// txtRemark
			// 
			this.txtRemark.BackColor = System.Drawing.Color.Transparent;
			this.txtRemark.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
			this.txtRemark.CornerRadius = 3;
			this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 13F);
			this.txtRemark.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtRemark.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
			this.txtRemark.Image = null;
			this.txtRemark.ImageSize = new System.Drawing.Size(0, 0);
			this.txtRemark.Location = new System.Drawing.Point(96, 329);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Padding = new System.Windows.Forms.Padding(2);
			this.txtRemark.PasswordChar = '\0';
			this.txtRemark.Required = false;
			this.txtRemark.Size = new System.Drawing.Size(432, 28);
			this.txtRemark.TabIndex = 51;
			// 
			// labRemark
			// 
			this.labRemark.AutoSize = true;
			this.labRemark.BackColor = System.Drawing.Color.Transparent;
			this.labRemark.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.labRemark.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.labRemark.Location = new System.Drawing.Point(32, 334);
			this.labRemark.Name = "labRemark";
			this.labRemark.Size = new System.Drawing.Size(58, 20);
			this.labRemark.TabIndex = 50;
			this.labRemark.Text = "备注： ";
			// 
			// btnCancel
			// 
			this.btnCancel.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
			this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 13F);
			this.btnCancel.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Location = new System.Drawing.Point(368, 393);
			this.btnCancel.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
			this.btnCancel.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Radius = 10;
			this.btnCancel.Size = new System.Drawing.Size(159, 39);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "取消 【Esc】";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
			this.btnOK.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btnOK.Font = new System.Drawing.Font("微软雅黑", 13F);
			this.btnOK.ForeColor = System.Drawing.Color.White;
			this.btnOK.Location = new System.Drawing.Point(155, 393);
			this.btnOK.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
			this.btnOK.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.btnOK.Name = "btnOK";
			this.btnOK.Radius = 10;
			this.btnOK.Size = new System.Drawing.Size(159, 39);
			this.btnOK.TabIndex = 7;
			this.btnOK.Text = "确定 【Enter】";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btn_resetPwd
			// 
			this.btn_resetPwd.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
			this.btn_resetPwd.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btn_resetPwd.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.btn_resetPwd.ForeColor = System.Drawing.Color.White;
			this.btn_resetPwd.Location = new System.Drawing.Point(557, 155);
			this.btn_resetPwd.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
			this.btn_resetPwd.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.btn_resetPwd.Name = "btn_resetPwd";
			this.btn_resetPwd.Radius = 10;
			this.btn_resetPwd.Size = new System.Drawing.Size(80, 30);
			this.btn_resetPwd.TabIndex = 12;
			this.btn_resetPwd.Text = "重置密码";
			this.btn_resetPwd.UseVisualStyleBackColor = true;
			this.btn_resetPwd.Visible = false;
			this.btn_resetPwd.Click += new System.EventHandler(this.btn_resetPwd_Click);
			// 
			// btn_ModifyPwd
			// 
			this.btn_ModifyPwd.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
			this.btn_ModifyPwd.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btn_ModifyPwd.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.btn_ModifyPwd.ForeColor = System.Drawing.Color.White;
			this.btn_ModifyPwd.Location = new System.Drawing.Point(557, 112);
			this.btn_ModifyPwd.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
			this.btn_ModifyPwd.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.btn_ModifyPwd.Name = "btn_ModifyPwd";
			this.btn_ModifyPwd.Radius = 10;
			this.btn_ModifyPwd.Size = new System.Drawing.Size(80, 30);
			this.btn_ModifyPwd.TabIndex = 11;
			this.btn_ModifyPwd.Text = "修改密码";
			this.btn_ModifyPwd.UseVisualStyleBackColor = true;
			this.btn_ModifyPwd.Visible = false;
			this.btn_ModifyPwd.Click += new System.EventHandler(this.btn_ModifyPwd_Click);
			// 
			// txtowing_value
			// 
			this.txtowing_value.BackColor = System.Drawing.Color.Transparent;
			this.txtowing_value.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
			this.txtowing_value.CornerRadius = 3;
			this.txtowing_value.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtowing_value.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtowing_value.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
			this.txtowing_value.Image = null;
			this.txtowing_value.ImageSize = new System.Drawing.Size(0, 0);
			this.txtowing_value.Location = new System.Drawing.Point(368, 158);
			this.txtowing_value.Name = "txtowing_value";
			this.txtowing_value.Padding = new System.Windows.Forms.Padding(2);
			this.txtowing_value.PasswordChar = '\0';
			this.txtowing_value.ReadOnly = true;
			this.txtowing_value.Required = false;
			this.txtowing_value.Size = new System.Drawing.Size(160, 30);
			this.txtowing_value.TabIndex = 9;
			// 
			// btn_enable
			// 
			this.btn_enable.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
			this.btn_enable.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btn_enable.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.btn_enable.ForeColor = System.Drawing.Color.White;
			this.btn_enable.Location = new System.Drawing.Point(557, 24);
			this.btn_enable.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
			this.btn_enable.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.btn_enable.Name = "btn_enable";
			this.btn_enable.Radius = 10;
			this.btn_enable.Size = new System.Drawing.Size(80, 30);
			this.btn_enable.TabIndex = 9;
			this.btn_enable.Text = "启用";
			this.btn_enable.UseVisualStyleBackColor = true;
			this.btn_enable.Click += new System.EventHandler(this.btn_enable_Click);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label14.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.label14.Location = new System.Drawing.Point(275, 163);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(88, 20);
			this.label14.TabIndex = 47;
			this.label14.Text = "赊欠金额： ";
			// 
			// btn_buKa
			// 
			this.btn_buKa.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
			this.btn_buKa.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btn_buKa.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.btn_buKa.ForeColor = System.Drawing.Color.White;
			this.btn_buKa.Location = new System.Drawing.Point(557, 67);
			this.btn_buKa.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
			this.btn_buKa.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.btn_buKa.Name = "btn_buKa";
			this.btn_buKa.Radius = 10;
			this.btn_buKa.Size = new System.Drawing.Size(80, 30);
			this.btn_buKa.TabIndex = 10;
			this.btn_buKa.Text = "补卡";
			this.btn_buKa.UseVisualStyleBackColor = true;
			this.btn_buKa.Click += new System.EventHandler(this.btn_buKa_Click);
			// 
			// txtintegral_value
			// 
			this.txtintegral_value.BackColor = System.Drawing.Color.Transparent;
			this.txtintegral_value.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
			this.txtintegral_value.CornerRadius = 3;
			this.txtintegral_value.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtintegral_value.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtintegral_value.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
			this.txtintegral_value.Image = null;
			this.txtintegral_value.ImageSize = new System.Drawing.Size(0, 0);
			this.txtintegral_value.Location = new System.Drawing.Point(368, 202);
			this.txtintegral_value.Name = "txtintegral_value";
			this.txtintegral_value.Padding = new System.Windows.Forms.Padding(2);
			this.txtintegral_value.PasswordChar = '\0';
			this.txtintegral_value.ReadOnly = true;
			this.txtintegral_value.Required = false;
			this.txtintegral_value.Size = new System.Drawing.Size(160, 30);
			this.txtintegral_value.TabIndex = 10;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label9.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.label9.Location = new System.Drawing.Point(304, 207);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(54, 20);
			this.label9.TabIndex = 45;
			this.label9.Text = "积分：";
			// 
			// txtcreated_date
			// 
			this.txtcreated_date.BackColor = System.Drawing.Color.Transparent;
			this.txtcreated_date.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
			this.txtcreated_date.CornerRadius = 3;
			this.txtcreated_date.Enabled = false;
			this.txtcreated_date.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtcreated_date.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtcreated_date.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
			this.txtcreated_date.Image = null;
			this.txtcreated_date.ImageSize = new System.Drawing.Size(0, 0);
			this.txtcreated_date.Location = new System.Drawing.Point(368, 246);
			this.txtcreated_date.Name = "txtcreated_date";
			this.txtcreated_date.Padding = new System.Windows.Forms.Padding(2);
			this.txtcreated_date.PasswordChar = '\0';
			this.txtcreated_date.ReadOnly = true;
			this.txtcreated_date.Required = false;
			this.txtcreated_date.Size = new System.Drawing.Size(160, 30);
			this.txtcreated_date.TabIndex = 11;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label11.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.label11.Location = new System.Drawing.Point(275, 251);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(88, 20);
			this.label11.TabIndex = 12;
			this.label11.Text = "注册时间： ";
			// 
			// txtcard_no
			// 
			this.txtcard_no.BackColor = System.Drawing.Color.Transparent;
			this.txtcard_no.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
			this.txtcard_no.CornerRadius = 3;
			this.txtcard_no.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtcard_no.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtcard_no.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
			this.txtcard_no.Image = null;
			this.txtcard_no.ImageSize = new System.Drawing.Size(0, 0);
			this.txtcard_no.Location = new System.Drawing.Point(368, 25);
			this.txtcard_no.Name = "txtcard_no";
			this.txtcard_no.Padding = new System.Windows.Forms.Padding(2);
			this.txtcard_no.PasswordChar = '\0';
			this.txtcard_no.ReadOnly = true;
			this.txtcard_no.Required = false;
			this.txtcard_no.Size = new System.Drawing.Size(160, 30);
			this.txtcard_no.TabIndex = 6;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.label1.Location = new System.Drawing.Point(309, 29);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 20);
			this.label1.TabIndex = 41;
			this.label1.Text = "卡号：";
			// 
			// txtrecharge_value
			// 
			this.txtrecharge_value.BackColor = System.Drawing.Color.Transparent;
			this.txtrecharge_value.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
			this.txtrecharge_value.CornerRadius = 3;
			this.txtrecharge_value.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtrecharge_value.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtrecharge_value.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
			this.txtrecharge_value.Image = null;
			this.txtrecharge_value.ImageSize = new System.Drawing.Size(0, 0);
			this.txtrecharge_value.Location = new System.Drawing.Point(368, 69);
			this.txtrecharge_value.Name = "txtrecharge_value";
			this.txtrecharge_value.Padding = new System.Windows.Forms.Padding(2);
			this.txtrecharge_value.PasswordChar = '\0';
			this.txtrecharge_value.ReadOnly = true;
			this.txtrecharge_value.Required = false;
			this.txtrecharge_value.Size = new System.Drawing.Size(160, 30);
			this.txtrecharge_value.TabIndex = 7;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label13.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.label13.Location = new System.Drawing.Point(274, 74);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(88, 20);
			this.label13.TabIndex = 36;
			this.label13.Text = "充值余额： ";
			// 
			// cmb_member_level_id
			// 
			this.cmb_member_level_id.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_member_level_id.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.cmb_member_level_id.FormattingEnabled = true;
			this.cmb_member_level_id.Location = new System.Drawing.Point(94, 114);
			this.cmb_member_level_id.Name = "cmb_member_level_id";
			this.cmb_member_level_id.Size = new System.Drawing.Size(160, 28);
			this.cmb_member_level_id.TabIndex = 2;
			// 
			// ckxmember_card_type
			// 
			this.ckxmember_card_type.AutoSize = true;
			this.ckxmember_card_type.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.ckxmember_card_type.Location = new System.Drawing.Point(96, 291);
			this.ckxmember_card_type.MinimumSize = new System.Drawing.Size(20, 20);
			this.ckxmember_card_type.Name = "ckxmember_card_type";
			this.ckxmember_card_type.Size = new System.Drawing.Size(88, 24);
			this.ckxmember_card_type.TabIndex = 19;
			this.ckxmember_card_type.Text = "无卡会员";
			this.ckxmember_card_type.UseVisualStyleBackColor = true;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label10.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.label10.Location = new System.Drawing.Point(120, 291);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(69, 20);
			this.label10.TabIndex = 6;
			this.label10.Text = "无卡会员";
			// 
			// txtrecommend_member_id
			// 
			this.txtrecommend_member_id.BackColor = System.Drawing.Color.Transparent;
			this.txtrecommend_member_id.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
			this.txtrecommend_member_id.CornerRadius = 3;
			this.txtrecommend_member_id.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtrecommend_member_id.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtrecommend_member_id.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
			this.txtrecommend_member_id.Image = null;
			this.txtrecommend_member_id.ImageSize = new System.Drawing.Size(0, 0);
			this.txtrecommend_member_id.Location = new System.Drawing.Point(94, 249);
			this.txtrecommend_member_id.MaxLength = 10;
			this.txtrecommend_member_id.Name = "txtrecommend_member_id";
			this.txtrecommend_member_id.Padding = new System.Windows.Forms.Padding(2);
			this.txtrecommend_member_id.PasswordChar = '\0';
			this.txtrecommend_member_id.Required = false;
			this.txtrecommend_member_id.Size = new System.Drawing.Size(160, 28);
			this.txtrecommend_member_id.TabIndex = 5;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label8.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.label8.Location = new System.Drawing.Point(16, 253);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(73, 20);
			this.label8.TabIndex = 14;
			this.label8.Text = "推荐人： ";
			// 
			// txtpicture_path
			// 
			this.txtpicture_path.BackColor = System.Drawing.Color.Transparent;
			this.txtpicture_path.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
			this.txtpicture_path.CornerRadius = 3;
			this.txtpicture_path.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtpicture_path.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtpicture_path.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
			this.txtpicture_path.Image = null;
			this.txtpicture_path.ImageSize = new System.Drawing.Size(0, 0);
			this.txtpicture_path.Location = new System.Drawing.Point(94, 202);
			this.txtpicture_path.Name = "txtpicture_path";
			this.txtpicture_path.Padding = new System.Windows.Forms.Padding(2);
			this.txtpicture_path.PasswordChar = '\0';
			this.txtpicture_path.Required = false;
			this.txtpicture_path.Size = new System.Drawing.Size(160, 28);
			this.txtpicture_path.TabIndex = 4;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.label7.Location = new System.Drawing.Point(32, 206);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(58, 20);
			this.label7.TabIndex = 12;
			this.label7.Text = "地址： ";
			// 
			// txtidentification
			// 
			this.txtidentification.BackColor = System.Drawing.Color.Transparent;
			this.txtidentification.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
			this.txtidentification.CornerRadius = 3;
			this.txtidentification.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.txtidentification.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtidentification.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
			this.txtidentification.Image = null;
			this.txtidentification.ImageSize = new System.Drawing.Size(0, 0);
			this.txtidentification.Location = new System.Drawing.Point(94, 158);
			this.txtidentification.Name = "txtidentification";
			this.txtidentification.Padding = new System.Windows.Forms.Padding(2);
			this.txtidentification.PasswordChar = '\0';
			this.txtidentification.Required = false;
			this.txtidentification.Size = new System.Drawing.Size(160, 28);
			this.txtidentification.TabIndex = 3;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label6.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.label6.Location = new System.Drawing.Point(17, 162);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(73, 20);
			this.label6.TabIndex = 10;
			this.label6.Text = "身份证： ";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.label5.Location = new System.Drawing.Point(32, 118);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(58, 20);
			this.label5.TabIndex = 8;
			this.label5.Text = "等级： ";
			// 
			// txtmember_tel
			// 
			this.txtmember_tel.BackColor = System.Drawing.Color.Transparent;
			this.txtmember_tel.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
			this.txtmember_tel.CornerRadius = 3;
			this.txtmember_tel.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtmember_tel.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtmember_tel.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
			this.txtmember_tel.Image = null;
			this.txtmember_tel.ImageSize = new System.Drawing.Size(0, 0);
			this.txtmember_tel.Location = new System.Drawing.Point(94, 66);
			this.txtmember_tel.Name = "txtmember_tel";
			this.txtmember_tel.Padding = new System.Windows.Forms.Padding(2);
			this.txtmember_tel.PasswordChar = '\0';
			this.txtmember_tel.Required = false;
			this.txtmember_tel.Size = new System.Drawing.Size(160, 28);
			this.txtmember_tel.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.label3.Location = new System.Drawing.Point(18, 69);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(73, 20);
			this.label3.TabIndex = 6;
			this.label3.Text = "手机号： ";
			// 
			// txtmember_name
			// 
			this.txtmember_name.BackColor = System.Drawing.Color.Transparent;
			this.txtmember_name.BorderColor = System.Drawing.Color.FromArgb(153, 153, 153);
			this.txtmember_name.CornerRadius = 3;
			this.txtmember_name.Font = new System.Drawing.Font("微软雅黑", 13F);
			this.txtmember_name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtmember_name.HeightLightBolorColor = System.Drawing.Color.FromArgb(140, 0, 165, 60);
			this.txtmember_name.Image = null;
			this.txtmember_name.ImageSize = new System.Drawing.Size(0, 0);
			this.txtmember_name.Location = new System.Drawing.Point(94, 27);
			this.txtmember_name.Name = "txtmember_name";
			this.txtmember_name.Padding = new System.Windows.Forms.Padding(2);
			this.txtmember_name.PasswordChar = '\0';
			this.txtmember_name.Required = false;
			this.txtmember_name.Size = new System.Drawing.Size(160, 28);
			this.txtmember_name.TabIndex = 0;
			// 
			// btnMemberEnd
			// 
			this.btnMemberEnd.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
			this.btnMemberEnd.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btnMemberEnd.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.btnMemberEnd.ForeColor = System.Drawing.Color.White;
			this.btnMemberEnd.Location = new System.Drawing.Point(207, 400);
			this.btnMemberEnd.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
			this.btnMemberEnd.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.btnMemberEnd.Name = "btnMemberEnd";
			this.btnMemberEnd.Radius = 10;
			this.btnMemberEnd.Size = new System.Drawing.Size(80, 30);
			this.btnMemberEnd.TabIndex = 9;
			this.btnMemberEnd.Text = "停用";
			this.btnMemberEnd.UseVisualStyleBackColor = true;
			// 
			// btnMemberStart
			// 
			this.btnMemberStart.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
			this.btnMemberStart.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.btnMemberStart.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.btnMemberStart.ForeColor = System.Drawing.Color.White;
			this.btnMemberStart.Location = new System.Drawing.Point(207, 395);
			this.btnMemberStart.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
			this.btnMemberStart.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.btnMemberStart.Name = "btnMemberStart";
			this.btnMemberStart.Radius = 10;
			this.btnMemberStart.Size = new System.Drawing.Size(80, 30);
			this.btnMemberStart.TabIndex = 9;
			this.btnMemberStart.Text = "启用";
			this.btnMemberStart.UseVisualStyleBackColor = true;
			// 
			// FrmMemberEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CapitionLogo = null;
			this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
			this.ClientSize = new System.Drawing.Size(680, 522);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Dialog;
			this.Location = new System.Drawing.Point(0, 0);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmMemberEdit";
			this.ShowInTaskbar = false;
			this.Text = "会员编辑";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel panel1;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox ckxmember_card_type;
		private System.Windows.Forms.Label label10;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtrecommend_member_id;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtmember_tel;
		private System.Windows.Forms.Label label3;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtmember_name;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmb_member_level_id;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtcard_no;
		private System.Windows.Forms.Label label1;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtrecharge_value;
		private System.Windows.Forms.Label label13;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtowing_value;
		private System.Windows.Forms.Label label14;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtintegral_value;
		private System.Windows.Forms.Label label9;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtcreated_date;
		private System.Windows.Forms.Label label11;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btn_resetPwd;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btn_ModifyPwd;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btn_enable;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btn_buKa;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtpicture_path;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtidentification;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnCancel;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOK;
		private System.Windows.Forms.Label labRemark;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtRemark;
		private System.Windows.Forms.Label lblJLJ;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtJLJ;
		private System.Windows.Forms.Label label2;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txtGiveMoney;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnMemberEnd;
		private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnMemberStart;
	}
}
