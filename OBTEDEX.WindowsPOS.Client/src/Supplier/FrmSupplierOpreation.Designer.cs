namespace OBTEDEX.WindowsPOS.Client.Supplier
{
    partial class FrmSupplierOpreation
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLinkMan = new System.Windows.Forms.TextBox();
            this.labLinkName = new System.Windows.Forms.Label();
            this.labRed = new System.Windows.Forms.Label();
            this.txTSupplierComment = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.txtSupplierAddress = new System.Windows.Forms.TextBox();
            this.labRedone = new System.Windows.Forms.Label();
            this.cmbSupplierCategory = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.txtSupplierTel = new System.Windows.Forms.TextBox();
            this.txtSupplierTaxpayerCode = new System.Windows.Forms.TextBox();
            this.txtSupplierName = new System.Windows.Forms.TextBox();
            this.labBank = new System.Windows.Forms.Label();
            this.labAddress = new System.Windows.Forms.Label();
            this.labBankHolder = new System.Windows.Forms.Label();
            this.labName = new System.Windows.Forms.Label();
            this.txtSupplierBank = new System.Windows.Forms.TextBox();
            this.txtSupplierAccount = new System.Windows.Forms.TextBox();
            this.txtSupplierFax = new System.Windows.Forms.TextBox();
            this.txtSupplierShortName = new System.Windows.Forms.TextBox();
            this.labAccount = new System.Windows.Forms.Label();
            this.labFax = new System.Windows.Forms.Label();
            this.labTel = new System.Windows.Forms.Label();
            this.labShortName = new System.Windows.Forms.Label();
            this.labComment = new System.Windows.Forms.Label();
            this.txtSupplierBankHolder = new System.Windows.Forms.TextBox();
            this.labTaxpayerCode = new System.Windows.Forms.Label();
            this.labType = new System.Windows.Forms.Label();
            this.txtSupplierCode = new System.Windows.Forms.TextBox();
            this.labcode = new System.Windows.Forms.Label();
            this.btnCancel = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSupplierLicenseId = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label1.Location = new System.Drawing.Point(3, 30);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(662, 31);
            this.label1.TabIndex = 10;
            this.label1.Text = "基本信息";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLinkMan
            // 
            this.txtLinkMan.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtLinkMan.Location = new System.Drawing.Point(160, 79);
            this.txtLinkMan.Name = "txtLinkMan";
            this.txtLinkMan.Size = new System.Drawing.Size(171, 29);
            this.txtLinkMan.TabIndex = 9;
            // 
            // labLinkName
            // 
            this.labLinkName.AutoSize = true;
            this.labLinkName.BackColor = System.Drawing.Color.Transparent;
            this.labLinkName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labLinkName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labLinkName.Location = new System.Drawing.Point(80, 82);
            this.labLinkName.Name = "labLinkName";
            this.labLinkName.Size = new System.Drawing.Size(69, 20);
            this.labLinkName.TabIndex = 11;
            this.labLinkName.Text = "联系人：";
            // 
            // labRed
            // 
            this.labRed.AutoSize = true;
            this.labRed.ForeColor = System.Drawing.Color.Red;
            this.labRed.Location = new System.Drawing.Point(39, 50);
            this.labRed.Name = "labRed";
            this.labRed.Size = new System.Drawing.Size(11, 12);
            this.labRed.TabIndex = 10;
            this.labRed.Text = "*";
            // 
            // txTSupplierComment
            // 
            this.txTSupplierComment.BackColor = System.Drawing.Color.Transparent;
            this.txTSupplierComment.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.txTSupplierComment.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txTSupplierComment.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txTSupplierComment.HeightLightBolorColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.txTSupplierComment.Image = null;
            this.txTSupplierComment.ImageSize = new System.Drawing.Size(0, 0);
            this.txTSupplierComment.Location = new System.Drawing.Point(160, 304);
            this.txTSupplierComment.Multiline = true;
            this.txTSupplierComment.Name = "txTSupplierComment";
            this.txTSupplierComment.Padding = new System.Windows.Forms.Padding(2);
            this.txTSupplierComment.PasswordChar = '\0';
            this.txTSupplierComment.Required = false;
            this.txTSupplierComment.Size = new System.Drawing.Size(484, 134);
            this.txTSupplierComment.TabIndex = 12;
            // 
            // txtSupplierAddress
            // 
            this.txtSupplierAddress.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSupplierAddress.Location = new System.Drawing.Point(160, 268);
            this.txtSupplierAddress.Name = "txtSupplierAddress";
            this.txtSupplierAddress.Size = new System.Drawing.Size(484, 29);
            this.txtSupplierAddress.TabIndex = 11;
            // 
            // labRedone
            // 
            this.labRedone.AutoSize = true;
            this.labRedone.ForeColor = System.Drawing.Color.Red;
            this.labRedone.Location = new System.Drawing.Point(350, 16);
            this.labRedone.Name = "labRedone";
            this.labRedone.Size = new System.Drawing.Size(11, 12);
            this.labRedone.TabIndex = 7;
            this.labRedone.Text = "*";
            // 
            // cmbSupplierCategory
            // 
            this.cmbSupplierCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupplierCategory.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbSupplierCategory.FormattingEnabled = true;
            this.cmbSupplierCategory.Location = new System.Drawing.Point(160, 43);
            this.cmbSupplierCategory.Name = "cmbSupplierCategory";
            this.cmbSupplierCategory.Size = new System.Drawing.Size(171, 29);
            this.cmbSupplierCategory.TabIndex = 2;
            this.cmbSupplierCategory.Visible = false;
            // 
            // txtSupplierTel
            // 
            this.txtSupplierTel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSupplierTel.Location = new System.Drawing.Point(160, 42);
            this.txtSupplierTel.MaxLength = 12;
            this.txtSupplierTel.Name = "txtSupplierTel";
            this.txtSupplierTel.Size = new System.Drawing.Size(171, 29);
            this.txtSupplierTel.TabIndex = 4;
            // 
            // txtSupplierTaxpayerCode
            // 
            this.txtSupplierTaxpayerCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSupplierTaxpayerCode.Location = new System.Drawing.Point(160, 151);
            this.txtSupplierTaxpayerCode.Name = "txtSupplierTaxpayerCode";
            this.txtSupplierTaxpayerCode.Size = new System.Drawing.Size(484, 29);
            this.txtSupplierTaxpayerCode.TabIndex = 8;
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSupplierName.Location = new System.Drawing.Point(464, 7);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Size = new System.Drawing.Size(180, 29);
            this.txtSupplierName.TabIndex = 1;
            // 
            // labBank
            // 
            this.labBank.AutoSize = true;
            this.labBank.BackColor = System.Drawing.Color.Transparent;
            this.labBank.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labBank.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labBank.Location = new System.Drawing.Point(65, 236);
            this.labBank.Name = "labBank";
            this.labBank.Size = new System.Drawing.Size(88, 20);
            this.labBank.TabIndex = 4;
            this.labBank.Text = "开户银行： ";
            // 
            // labAddress
            // 
            this.labAddress.AutoSize = true;
            this.labAddress.BackColor = System.Drawing.Color.Transparent;
            this.labAddress.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labAddress.Location = new System.Drawing.Point(95, 268);
            this.labAddress.Name = "labAddress";
            this.labAddress.Size = new System.Drawing.Size(58, 20);
            this.labAddress.TabIndex = 4;
            this.labAddress.Text = "地址： ";
            // 
            // labBankHolder
            // 
            this.labBankHolder.AutoSize = true;
            this.labBankHolder.BackColor = System.Drawing.Color.Transparent;
            this.labBankHolder.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labBankHolder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labBankHolder.Location = new System.Drawing.Point(65, 120);
            this.labBankHolder.Name = "labBankHolder";
            this.labBankHolder.Size = new System.Drawing.Size(88, 20);
            this.labBankHolder.TabIndex = 4;
            this.labBankHolder.Text = "银行户名： ";
            // 
            // labName
            // 
            this.labName.AutoSize = true;
            this.labName.BackColor = System.Drawing.Color.Transparent;
            this.labName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labName.Location = new System.Drawing.Point(359, 11);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(99, 20);
            this.labName.TabIndex = 4;
            this.labName.Text = "供应商名称：";
            // 
            // txtSupplierBank
            // 
            this.txtSupplierBank.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSupplierBank.Location = new System.Drawing.Point(160, 232);
            this.txtSupplierBank.Name = "txtSupplierBank";
            this.txtSupplierBank.Size = new System.Drawing.Size(484, 29);
            this.txtSupplierBank.TabIndex = 10;
            // 
            // txtSupplierAccount
            // 
            this.txtSupplierAccount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSupplierAccount.Location = new System.Drawing.Point(464, 116);
            this.txtSupplierAccount.Name = "txtSupplierAccount";
            this.txtSupplierAccount.Size = new System.Drawing.Size(180, 29);
            this.txtSupplierAccount.TabIndex = 7;
            // 
            // txtSupplierFax
            // 
            this.txtSupplierFax.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSupplierFax.Location = new System.Drawing.Point(464, 78);
            this.txtSupplierFax.Name = "txtSupplierFax";
            this.txtSupplierFax.Size = new System.Drawing.Size(180, 29);
            this.txtSupplierFax.TabIndex = 5;
            // 
            // txtSupplierShortName
            // 
            this.txtSupplierShortName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSupplierShortName.Location = new System.Drawing.Point(464, 42);
            this.txtSupplierShortName.Name = "txtSupplierShortName";
            this.txtSupplierShortName.Size = new System.Drawing.Size(180, 29);
            this.txtSupplierShortName.TabIndex = 3;
            // 
            // labAccount
            // 
            this.labAccount.AutoSize = true;
            this.labAccount.BackColor = System.Drawing.Color.Transparent;
            this.labAccount.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labAccount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labAccount.Location = new System.Drawing.Point(374, 118);
            this.labAccount.Name = "labAccount";
            this.labAccount.Size = new System.Drawing.Size(84, 20);
            this.labAccount.TabIndex = 4;
            this.labAccount.Text = "银行账号：";
            // 
            // labFax
            // 
            this.labFax.AutoSize = true;
            this.labFax.BackColor = System.Drawing.Color.Transparent;
            this.labFax.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labFax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labFax.Location = new System.Drawing.Point(403, 82);
            this.labFax.Name = "labFax";
            this.labFax.Size = new System.Drawing.Size(54, 20);
            this.labFax.TabIndex = 4;
            this.labFax.Text = "传真：";
            // 
            // labTel
            // 
            this.labTel.AutoSize = true;
            this.labTel.BackColor = System.Drawing.Color.Transparent;
            this.labTel.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labTel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labTel.Location = new System.Drawing.Point(65, 46);
            this.labTel.Name = "labTel";
            this.labTel.Size = new System.Drawing.Size(88, 20);
            this.labTel.TabIndex = 4;
            this.labTel.Text = "联系电话： ";
            // 
            // labShortName
            // 
            this.labShortName.AutoSize = true;
            this.labShortName.BackColor = System.Drawing.Color.Transparent;
            this.labShortName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labShortName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labShortName.Location = new System.Drawing.Point(404, 47);
            this.labShortName.Name = "labShortName";
            this.labShortName.Size = new System.Drawing.Size(54, 20);
            this.labShortName.TabIndex = 4;
            this.labShortName.Text = "简称：";
            // 
            // labComment
            // 
            this.labComment.AutoSize = true;
            this.labComment.BackColor = System.Drawing.Color.Transparent;
            this.labComment.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labComment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labComment.Location = new System.Drawing.Point(95, 304);
            this.labComment.Name = "labComment";
            this.labComment.Size = new System.Drawing.Size(58, 20);
            this.labComment.TabIndex = 4;
            this.labComment.Text = "备注： ";
            // 
            // txtSupplierBankHolder
            // 
            this.txtSupplierBankHolder.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSupplierBankHolder.Location = new System.Drawing.Point(160, 115);
            this.txtSupplierBankHolder.Name = "txtSupplierBankHolder";
            this.txtSupplierBankHolder.Size = new System.Drawing.Size(171, 29);
            this.txtSupplierBankHolder.TabIndex = 6;
            // 
            // labTaxpayerCode
            // 
            this.labTaxpayerCode.AutoSize = true;
            this.labTaxpayerCode.BackColor = System.Drawing.Color.Transparent;
            this.labTaxpayerCode.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labTaxpayerCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labTaxpayerCode.Location = new System.Drawing.Point(5, 160);
            this.labTaxpayerCode.Name = "labTaxpayerCode";
            this.labTaxpayerCode.Size = new System.Drawing.Size(148, 20);
            this.labTaxpayerCode.TabIndex = 4;
            this.labTaxpayerCode.Text = "统一社会信用代码： ";
            // 
            // labType
            // 
            this.labType.AutoSize = true;
            this.labType.BackColor = System.Drawing.Color.Transparent;
            this.labType.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labType.Location = new System.Drawing.Point(50, 46);
            this.labType.Name = "labType";
            this.labType.Size = new System.Drawing.Size(103, 20);
            this.labType.TabIndex = 4;
            this.labType.Text = "供应商分类： ";
            this.labType.Visible = false;
            // 
            // txtSupplierCode
            // 
            this.txtSupplierCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSupplierCode.Location = new System.Drawing.Point(160, 7);
            this.txtSupplierCode.Name = "txtSupplierCode";
            this.txtSupplierCode.Size = new System.Drawing.Size(171, 29);
            this.txtSupplierCode.TabIndex = 0;
            // 
            // labcode
            // 
            this.labcode.AutoSize = true;
            this.labcode.BackColor = System.Drawing.Color.Transparent;
            this.labcode.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labcode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labcode.Location = new System.Drawing.Point(50, 11);
            this.labcode.Name = "labcode";
            this.labcode.Size = new System.Drawing.Size(103, 20);
            this.labcode.TabIndex = 4;
            this.labcode.Text = "供应商编号： ";
            // 
            // btnCancel
            // 
            this.btnCancel.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(393, 464);
            this.btnCancel.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnCancel.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 10;
            this.btnCancel.Size = new System.Drawing.Size(167, 39);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "取消 【Esc】";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnOK.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(160, 464);
            this.btnOK.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnOK.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnOK.Name = "btnOK";
            this.btnOK.Radius = 10;
            this.btnOK.Size = new System.Drawing.Size(167, 39);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "确定 【Enter】";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtSupplierLicenseId);
            this.panel1.Controls.Add(this.labcode);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.labComment);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.labTaxpayerCode);
            this.panel1.Controls.Add(this.labBank);
            this.panel1.Controls.Add(this.labBankHolder);
            this.panel1.Controls.Add(this.labRedone);
            this.panel1.Controls.Add(this.txtSupplierBankHolder);
            this.panel1.Controls.Add(this.txtSupplierBank);
            this.panel1.Controls.Add(this.labType);
            this.panel1.Controls.Add(this.labLinkName);
            this.panel1.Controls.Add(this.cmbSupplierCategory);
            this.panel1.Controls.Add(this.labFax);
            this.panel1.Controls.Add(this.txtSupplierTaxpayerCode);
            this.panel1.Controls.Add(this.txtSupplierFax);
            this.panel1.Controls.Add(this.txtSupplierCode);
            this.panel1.Controls.Add(this.txtSupplierName);
            this.panel1.Controls.Add(this.labAddress);
            this.panel1.Controls.Add(this.txtSupplierShortName);
            this.panel1.Controls.Add(this.labAccount);
            this.panel1.Controls.Add(this.labShortName);
            this.panel1.Controls.Add(this.labRed);
            this.panel1.Controls.Add(this.labName);
            this.panel1.Controls.Add(this.labTel);
            this.panel1.Controls.Add(this.txtSupplierTel);
            this.panel1.Controls.Add(this.txtSupplierAccount);
            this.panel1.Controls.Add(this.txtLinkMan);
            this.panel1.Controls.Add(this.txTSupplierComment);
            this.panel1.Controls.Add(this.txtSupplierAddress);
            this.panel1.Location = new System.Drawing.Point(3, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(662, 520);
            this.panel1.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label2.Location = new System.Drawing.Point(34, 198);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 20);
            this.label2.TabIndex = 15;
            this.label2.Text = "经营许可证号： ";
            // 
            // txtSupplierLicenseId
            // 
            this.txtSupplierLicenseId.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSupplierLicenseId.Location = new System.Drawing.Point(160, 189);
            this.txtSupplierLicenseId.Name = "txtSupplierLicenseId";
            this.txtSupplierLicenseId.Size = new System.Drawing.Size(484, 29);
            this.txtSupplierLicenseId.TabIndex = 16;
            // 
            // FrmSupplierOpreation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.ClientSize = new System.Drawing.Size(669, 590);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSupplierOpreation";
            this.ShowInTaskbar = false;
            this.Text = "FrmSupplierOpreation";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label labAccount;
        private System.Windows.Forms.Label labBank;
        private System.Windows.Forms.Label labBankHolder;
        private System.Windows.Forms.TextBox txtSupplierBankHolder;
        private System.Windows.Forms.TextBox txtSupplierBank;
        private System.Windows.Forms.TextBox txtSupplierAccount;
        private System.Windows.Forms.TextBox txtSupplierCode;    
        private System.Windows.Forms.Label labAddress;
        private System.Windows.Forms.Label labShortName;
        private System.Windows.Forms.Label labFax;
        private System.Windows.Forms.TextBox txtSupplierShortName;
        private System.Windows.Forms.TextBox txtSupplierFax;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox txTSupplierComment;     
        private System.Windows.Forms.Label labComment;     
        private System.Windows.Forms.Label labTaxpayerCode;
        private System.Windows.Forms.TextBox txtSupplierTaxpayerCode;
        private System.Windows.Forms.Label labTel;
        private System.Windows.Forms.TextBox txtSupplierTel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labType;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbSupplierCategory;
        private System.Windows.Forms.Label labRed;
        private System.Windows.Forms.Label labRedone;
        private System.Windows.Forms.Label labcode;
        private System.Windows.Forms.Label labName;
        private System.Windows.Forms.TextBox txtSupplierAddress;
        /// <summary>
        /// 供应商名称
        /// </summary>
        private System.Windows.Forms.TextBox txtSupplierName;
        /// <summary>
        /// 联系人
        /// </summary>
        private System.Windows.Forms.TextBox txtLinkMan;
        private System.Windows.Forms.Label labLinkName;
        private BaseControls.Controls.CircularButton btnCancel;
        private BaseControls.Controls.CircularButton btnOK;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSupplierLicenseId;
    }
}
