namespace OBTEDEX.WindowsPOS.Client
{
    partial class FrmLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.btnLogin = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.txtOrganazitionCode = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.txtUserCode = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.txtPassword = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.btnEditMember = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.circularButton1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.circularButton2 = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnReset = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnLoginImage = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.chkRememberUserCode = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox();
            this.chkRememberPassword = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox();
            this.chkRememberOrganization = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox();
            this.LabeFindPwd = new System.Windows.Forms.LinkLabel();
            this.LabeFindOrg = new System.Windows.Forms.LinkLabel();
            this.LabeRegister = new System.Windows.Forms.LinkLabel();
            this.panelProductSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.roundPanel1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.roundPanel2 = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.lbl_version = new System.Windows.Forms.Label();
            this.MenuStrip = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIContextMenuStrip(this.components);
            this.Oldversion = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStriPversion = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelProductSearch.SuspendLayout();
            this.roundPanel1.SuspendLayout();
            this.roundPanel2.SuspendLayout();
            this.MenuStrip.SuspendLayout();
            this.MenuStriPversion.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLogin
            // 
            this.btnLogin.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnLogin.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnLogin.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnLogin.ForeColor = System.Drawing.Color.White;
            this.btnLogin.Location = new System.Drawing.Point(75, 309);
            this.btnLogin.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnLogin.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Radius = 10;
            this.btnLogin.Size = new System.Drawing.Size(145, 30);
            this.btnLogin.TabIndex = 6;
            this.btnLogin.Text = "登录";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // txtOrganazitionCode
            // 
            this.txtOrganazitionCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOrganazitionCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrganazitionCode.Location = new System.Drawing.Point(35, 4);
            this.txtOrganazitionCode.Name = "txtOrganazitionCode";
            this.txtOrganazitionCode.OldText = null;
            this.txtOrganazitionCode.PromptColor = System.Drawing.Color.Gray;
            this.txtOrganazitionCode.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtOrganazitionCode.PromptText = "请输入组织";
            this.txtOrganazitionCode.Size = new System.Drawing.Size(260, 22);
            this.txtOrganazitionCode.TabIndex = 0;
            // 
            // txtUserCode
            // 
            this.txtUserCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtUserCode.Location = new System.Drawing.Point(35, 4);
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.OldText = null;
            this.txtUserCode.PromptColor = System.Drawing.Color.Gray;
            this.txtUserCode.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtUserCode.PromptText = "请输入账号(注册手机号)";
            this.txtUserCode.Size = new System.Drawing.Size(260, 22);
            this.txtUserCode.TabIndex = 1;
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPassword.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPassword.Location = new System.Drawing.Point(35, 4);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.OldText = null;
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.PromptColor = System.Drawing.Color.Gray;
            this.txtPassword.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtPassword.PromptText = "请输入密码";
            this.txtPassword.Size = new System.Drawing.Size(260, 22);
            this.txtPassword.TabIndex = 2;
            // 
            // btnEditMember
            // 
            this.btnEditMember.BackColor = System.Drawing.Color.Transparent;
            this.btnEditMember.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEditMember.BaseColor = System.Drawing.Color.Transparent;
            this.btnEditMember.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnEditMember.BorderWidth = 0;
            this.btnEditMember.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.dl_icon_bianhao;
            this.btnEditMember.Location = new System.Drawing.Point(6, 1);
            this.btnEditMember.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnEditMember.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnEditMember.Name = "btnEditMember";
            this.btnEditMember.Radius = 4;
            this.btnEditMember.Size = new System.Drawing.Size(28, 28);
            this.btnEditMember.TabIndex = 10;
            this.btnEditMember.UseVisualStyleBackColor = false;
            // 
            // circularButton1
            // 
            this.circularButton1.BackColor = System.Drawing.Color.Transparent;
            this.circularButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.circularButton1.BaseColor = System.Drawing.Color.Transparent;
            this.circularButton1.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.circularButton1.BorderWidth = 0;
            this.circularButton1.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.dl_icon_zhanghao;
            this.circularButton1.Location = new System.Drawing.Point(6, 1);
            this.circularButton1.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.circularButton1.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.circularButton1.Name = "circularButton1";
            this.circularButton1.Radius = 4;
            this.circularButton1.Size = new System.Drawing.Size(28, 28);
            this.circularButton1.TabIndex = 11;
            this.circularButton1.UseVisualStyleBackColor = false;
            // 
            // circularButton2
            // 
            this.circularButton2.BackColor = System.Drawing.Color.Transparent;
            this.circularButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.circularButton2.BaseColor = System.Drawing.Color.Transparent;
            this.circularButton2.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.circularButton2.BorderWidth = 0;
            this.circularButton2.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.menucaidan_icon_xiugaimima_01;
            this.circularButton2.Location = new System.Drawing.Point(6, 1);
            this.circularButton2.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.circularButton2.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.circularButton2.Name = "circularButton2";
            this.circularButton2.Radius = 4;
            this.circularButton2.Size = new System.Drawing.Size(28, 28);
            this.circularButton2.TabIndex = 12;
            this.circularButton2.UseVisualStyleBackColor = false;
            // 
            // btnReset
            // 
            this.btnReset.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnReset.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnReset.ForeColor = System.Drawing.Color.Black;
            this.btnReset.Location = new System.Drawing.Point(230, 309);
            this.btnReset.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnReset.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnReset.Name = "btnReset";
            this.btnReset.Radius = 10;
            this.btnReset.Size = new System.Drawing.Size(145, 30);
            this.btnReset.TabIndex = 7;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnLoginImage
            // 
            this.btnLoginImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLoginImage.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnLoginImage.BorderColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnLoginImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLoginImage.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.BigLOGO;
            this.btnLoginImage.Location = new System.Drawing.Point(0, 30);
            this.btnLoginImage.Margin = new System.Windows.Forms.Padding(0);
            this.btnLoginImage.MouseDownColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnLoginImage.MouseMoveColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnLoginImage.Name = "btnLoginImage";
            this.btnLoginImage.Radius = 4;
            this.btnLoginImage.Size = new System.Drawing.Size(450, 100);
            this.btnLoginImage.TabIndex = 14;
            this.btnLoginImage.UseVisualStyleBackColor = true;
            // 
            // chkRememberUserCode
            // 
            this.chkRememberUserCode.AutoSize = true;
            this.chkRememberUserCode.BackColor = System.Drawing.Color.Transparent;
            this.chkRememberUserCode.Checked = true;
            this.chkRememberUserCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRememberUserCode.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.chkRememberUserCode.Location = new System.Drawing.Point(183, 273);
            this.chkRememberUserCode.MinimumSize = new System.Drawing.Size(20, 20);
            this.chkRememberUserCode.Name = "chkRememberUserCode";
            this.chkRememberUserCode.Size = new System.Drawing.Size(84, 24);
            this.chkRememberUserCode.TabIndex = 4;
            this.chkRememberUserCode.Text = "记住账号";
            this.chkRememberUserCode.UseVisualStyleBackColor = false;
            // 
            // chkRememberPassword
            // 
            this.chkRememberPassword.AutoSize = true;
            this.chkRememberPassword.BackColor = System.Drawing.Color.Transparent;
            this.chkRememberPassword.Checked = true;
            this.chkRememberPassword.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRememberPassword.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.chkRememberPassword.Location = new System.Drawing.Point(295, 273);
            this.chkRememberPassword.MinimumSize = new System.Drawing.Size(20, 20);
            this.chkRememberPassword.Name = "chkRememberPassword";
            this.chkRememberPassword.Size = new System.Drawing.Size(84, 24);
            this.chkRememberPassword.TabIndex = 5;
            this.chkRememberPassword.Text = "记住密码";
            this.chkRememberPassword.UseVisualStyleBackColor = false;
            // 
            // chkRememberOrganization
            // 
            this.chkRememberOrganization.AutoSize = true;
            this.chkRememberOrganization.BackColor = System.Drawing.Color.Transparent;
            this.chkRememberOrganization.Checked = true;
            this.chkRememberOrganization.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRememberOrganization.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.chkRememberOrganization.Location = new System.Drawing.Point(75, 273);
            this.chkRememberOrganization.MinimumSize = new System.Drawing.Size(20, 20);
            this.chkRememberOrganization.Name = "chkRememberOrganization";
            this.chkRememberOrganization.Size = new System.Drawing.Size(84, 24);
            this.chkRememberOrganization.TabIndex = 3;
            this.chkRememberOrganization.Text = "记住组织";
            this.chkRememberOrganization.UseVisualStyleBackColor = false;
            // 
            // LabeFindPwd
            // 
            this.LabeFindPwd.ActiveLinkColor = System.Drawing.Color.FromArgb(90, 130, 190);
            this.LabeFindPwd.AutoSize = true;
            this.LabeFindPwd.BackColor = System.Drawing.Color.Transparent;
            this.LabeFindPwd.DisabledLinkColor = System.Drawing.Color.FromArgb(90, 130, 190);
            this.LabeFindPwd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.LabeFindPwd.LinkColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.LabeFindPwd.Location = new System.Drawing.Point(276, 354);
            this.LabeFindPwd.Name = "LabeFindPwd";
            this.LabeFindPwd.Size = new System.Drawing.Size(65, 20);
            this.LabeFindPwd.TabIndex = 10;
            this.LabeFindPwd.TabStop = true;
            this.LabeFindPwd.Text = "找回密码";
            this.LabeFindPwd.VisitedLinkColor = System.Drawing.Color.FromArgb(90, 130, 190);
            this.LabeFindPwd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabeFindPwd_LinkClicked);
            // 
            // LabeFindOrg
            // 
            this.LabeFindOrg.ActiveLinkColor = System.Drawing.Color.FromArgb(90, 130, 190);
            this.LabeFindOrg.AutoSize = true;
            this.LabeFindOrg.BackColor = System.Drawing.Color.Transparent;
            this.LabeFindOrg.DisabledLinkColor = System.Drawing.Color.FromArgb(90, 130, 190);
            this.LabeFindOrg.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.LabeFindOrg.LinkColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.LabeFindOrg.Location = new System.Drawing.Point(179, 354);
            this.LabeFindOrg.Name = "LabeFindOrg";
            this.LabeFindOrg.Size = new System.Drawing.Size(65, 20);
            this.LabeFindOrg.TabIndex = 9;
            this.LabeFindOrg.TabStop = true;
            this.LabeFindOrg.Text = "找回组织";
            this.LabeFindOrg.VisitedLinkColor = System.Drawing.Color.FromArgb(90, 130, 190);
            this.LabeFindOrg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabeFindOrg_LinkClicked);
            // 
            // LabeRegister
            // 
            this.LabeRegister.ActiveLinkColor = System.Drawing.Color.FromArgb(90, 130, 190);
            this.LabeRegister.AutoSize = true;
            this.LabeRegister.BackColor = System.Drawing.Color.Transparent;
            this.LabeRegister.DisabledLinkColor = System.Drawing.Color.FromArgb(90, 130, 190);
            this.LabeRegister.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.LabeRegister.LinkColor = System.Drawing.Color.FromArgb(66, 66, 66);
            this.LabeRegister.Location = new System.Drawing.Point(107, 353);
            this.LabeRegister.Name = "LabeRegister";
            this.LabeRegister.Size = new System.Drawing.Size(37, 20);
            this.LabeRegister.TabIndex = 8;
            this.LabeRegister.TabStop = true;
            this.LabeRegister.Text = "注册";
            this.LabeRegister.VisitedLinkColor = System.Drawing.Color.FromArgb(90, 130, 190);
            this.LabeRegister.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabeRegister_LinkClicked);
            // 
            // panelProductSearch
            // 
            this.panelProductSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panelProductSearch.BackColor = System.Drawing.Color.White;
            this.panelProductSearch.BoderColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.panelProductSearch.BoderWidth = 1;
            this.panelProductSearch.Controls.Add(this.btnEditMember);
            this.panelProductSearch.Controls.Add(this.txtOrganazitionCode);
            this.panelProductSearch.Location = new System.Drawing.Point(75, 148);
            this.panelProductSearch.Name = "panelProductSearch";
            this.panelProductSearch.Radius = 8;
            this.panelProductSearch.Size = new System.Drawing.Size(300, 30);
            this.panelProductSearch.TabIndex = 19;
            // 
            // roundPanel1
            // 
            this.roundPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.roundPanel1.BackColor = System.Drawing.Color.White;
            this.roundPanel1.BoderColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.roundPanel1.BoderWidth = 1;
            this.roundPanel1.Controls.Add(this.circularButton1);
            this.roundPanel1.Controls.Add(this.txtUserCode);
            this.roundPanel1.Location = new System.Drawing.Point(76, 193);
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.Radius = 8;
            this.roundPanel1.Size = new System.Drawing.Size(300, 30);
            this.roundPanel1.TabIndex = 20;
            // 
            // roundPanel2
            // 
            this.roundPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.roundPanel2.BackColor = System.Drawing.Color.White;
            this.roundPanel2.BoderColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.roundPanel2.BoderWidth = 1;
            this.roundPanel2.Controls.Add(this.circularButton2);
            this.roundPanel2.Controls.Add(this.txtPassword);
            this.roundPanel2.Location = new System.Drawing.Point(75, 237);
            this.roundPanel2.Name = "roundPanel2";
            this.roundPanel2.Radius = 8;
            this.roundPanel2.Size = new System.Drawing.Size(300, 30);
            this.roundPanel2.TabIndex = 21;
            // 
            // lbl_version
            // 
            this.lbl_version.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_version.AutoSize = true;
            this.lbl_version.BackColor = System.Drawing.Color.Transparent;
            this.lbl_version.Font = new System.Drawing.Font("微软雅黑", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_version.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lbl_version.Location = new System.Drawing.Point(368, 358);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new System.Drawing.Size(68, 16);
            this.lbl_version.TabIndex = 22;
            this.lbl_version.Text = "版本号堵堵堵";
            this.lbl_version.Click += new System.EventHandler(this.lbl_version_Click);
            // 
            // MenuStrip
            // 
            this.MenuStrip.Arrow = System.Drawing.Color.Black;
            this.MenuStrip.Back = System.Drawing.Color.White;
            this.MenuStrip.BackRadius = 4;
            this.MenuStrip.Base = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuStrip.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.MenuStrip.Fore = System.Drawing.Color.Black;
            this.MenuStrip.HoverFore = System.Drawing.Color.White;
            this.MenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuStrip.ItemAnamorphosis = true;
            this.MenuStrip.ItemBorder = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuStrip.ItemBorderShow = true;
            this.MenuStrip.ItemHover = System.Drawing.Color.FromArgb(200, 0, 165, 60);
            this.MenuStrip.ItemPressed = System.Drawing.Color.FromArgb(160, 0, 165, 60);
            this.MenuStrip.ItemRadius = 4;
            this.MenuStrip.ItemRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Oldversion});
            this.MenuStrip.ItemSplitter = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuStrip.Name = "MenuContextMenuStrip";
            this.MenuStrip.RadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStrip.Size = new System.Drawing.Size(148, 26);
            this.MenuStrip.TitleAnamorphosis = true;
            this.MenuStrip.TitleColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuStrip.TitleRadius = 4;
            this.MenuStrip.TitleRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            // 
            // Oldversion
            // 
            this.Oldversion.Name = "Oldversion";
            this.Oldversion.Size = new System.Drawing.Size(147, 22);
            this.Oldversion.Text = "版本号V3.6.6";
            // 
            // MenuStriPversion
            // 
            this.MenuStriPversion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem});
            this.MenuStriPversion.Name = "contextMenuStrip1";
            this.MenuStriPversion.Size = new System.Drawing.Size(148, 26);
            // 
            // toolStripMenuItem
            // 
            this.toolStripMenuItem.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.menucaidan_icon_shujutongbu_01;
            this.toolStripMenuItem.Name = "toolStripMenuItem";
            this.toolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.toolStripMenuItem.Text = "版本号V3.6.6";
            this.toolStripMenuItem.Click += new System.EventHandler(this.版本号V366ToolStripMenuItem_Click);
            // 
            // FrmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BorderWidth = 0;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(450, 387);
            this.Controls.Add(this.lbl_version);
            this.Controls.Add(this.roundPanel2);
            this.Controls.Add(this.roundPanel1);
            this.Controls.Add(this.panelProductSearch);
            this.Controls.Add(this.LabeRegister);
            this.Controls.Add(this.LabeFindOrg);
            this.Controls.Add(this.LabeFindPwd);
            this.Controls.Add(this.chkRememberPassword);
            this.Controls.Add(this.chkRememberOrganization);
            this.Controls.Add(this.chkRememberUserCode);
            this.Controls.Add(this.btnLoginImage);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnLogin);
            this.CornerRadius = 0;
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.Offset = new System.Drawing.Point(0, 0);
            this.Padding = new System.Windows.Forms.Padding(0);
            this.ResizeEnable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.FrmLogin_Shown);
            this.panelProductSearch.ResumeLayout(false);
            this.panelProductSearch.PerformLayout();
            this.roundPanel1.ResumeLayout(false);
            this.roundPanel1.PerformLayout();
            this.roundPanel2.ResumeLayout(false);
            this.roundPanel2.PerformLayout();
            this.MenuStrip.ResumeLayout(false);
            this.MenuStriPversion.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnLogin;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtOrganazitionCode;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtUserCode;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtPassword;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnEditMember;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton circularButton1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton circularButton2;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReset;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnLoginImage;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox chkRememberUserCode;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox chkRememberPassword;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox chkRememberOrganization;
        private System.Windows.Forms.LinkLabel LabeFindPwd;
        private System.Windows.Forms.LinkLabel LabeFindOrg;
        private System.Windows.Forms.LinkLabel LabeRegister;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel panelProductSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel roundPanel1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel roundPanel2;
        private System.Windows.Forms.Label lbl_version;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.UIContextMenuStrip MenuStrip;
        private System.Windows.Forms.ToolStripMenuItem Oldversion;
        private System.Windows.Forms.ContextMenuStrip MenuStriPversion;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem;
    }
}
