namespace OBTEDEX.WindowsPOS.Client
{
    partial class FrmOrganStoreSet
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
            this.tabStoreData = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTabControl();
            this.tp_Organization = new System.Windows.Forms.TabPage();
            this.tp_Store = new System.Windows.Forms.TabPage();
            this.tp_Operation = new System.Windows.Forms.TabPage();
            this.tp_Staff = new System.Windows.Forms.TabPage();
            this.lblOrgName = new System.Windows.Forms.Label();
            this.txtOrgName = new System.Windows.Forms.TextBox();
            this.lblOrgShortName = new System.Windows.Forms.Label();
            this.txtOrgShortName = new System.Windows.Forms.TextBox();
            this.lblOrgLegalPerson = new System.Windows.Forms.Label();
            this.txtOrgLegalPerson = new System.Windows.Forms.TextBox();
            this.lblOrgTel = new System.Windows.Forms.Label();
            this.txtOrgTel = new System.Windows.Forms.TextBox();
            this.lblareaOrganization = new System.Windows.Forms.Label();
            this.areaOrganization = new OBTEDEX.WindowsPOS.Client.BaseData.AreaSearchBase();
            this.lblOrgAddress = new System.Windows.Forms.Label();
            this.txtOrgAddress = new System.Windows.Forms.TextBox();
            this.btnOrganizationEdit = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.lblShopCode = new System.Windows.Forms.Label();
            this.txtShopCode = new System.Windows.Forms.TextBox();
            this.lblShopName = new System.Windows.Forms.Label();
            this.txtShopName = new System.Windows.Forms.TextBox();
            this.lblareaStore = new System.Windows.Forms.Label();
            this.areaStore = new OBTEDEX.WindowsPOS.Client.BaseData.AreaSearchBase();
            this.lblShopAddress = new System.Windows.Forms.Label();
            this.txtShopAddress = new System.Windows.Forms.TextBox();
            this.btnStoreEdit = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.lblLinkMan = new System.Windows.Forms.Label();
            this.txtLinkMan = new System.Windows.Forms.TextBox();
            this.lblTelphone = new System.Windows.Forms.Label();
            this.txtTelphone = new System.Windows.Forms.TextBox();
            this.btnOperationEdit = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.lblUserCode = new System.Windows.Forms.Label();
            this.txtUserCode = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.btnStaffEdit = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.tabStoreData.SuspendLayout();
            this.tp_Organization.SuspendLayout();
            this.tp_Store.SuspendLayout();
            this.tp_Operation.SuspendLayout();
            this.tp_Staff.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabStoreData
            // 
            this.tabStoreData.Controls.Add(this.tp_Organization);
            this.tabStoreData.Controls.Add(this.tp_Store);
            this.tabStoreData.Controls.Add(this.tp_Operation);
            this.tabStoreData.Controls.Add(this.tp_Staff);
            this.tabStoreData.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tabStoreData.Location = new System.Drawing.Point(10, 40);
            this.tabStoreData.Name = "tabStoreData";
            this.tabStoreData.Size = new System.Drawing.Size(700, 430);
            // 
            // tp_Organization
            // 
            this.tp_Organization.Controls.Add(this.lblOrgName);
            this.tp_Organization.Controls.Add(this.txtOrgName);
            this.tp_Organization.Controls.Add(this.lblOrgShortName);
            this.tp_Organization.Controls.Add(this.txtOrgShortName);
            this.tp_Organization.Controls.Add(this.lblOrgLegalPerson);
            this.tp_Organization.Controls.Add(this.txtOrgLegalPerson);
            this.tp_Organization.Controls.Add(this.lblOrgTel);
            this.tp_Organization.Controls.Add(this.txtOrgTel);
            this.tp_Organization.Controls.Add(this.lblareaOrganization);
            this.tp_Organization.Controls.Add(this.areaOrganization);
            this.tp_Organization.Controls.Add(this.lblOrgAddress);
            this.tp_Organization.Controls.Add(this.txtOrgAddress);
            this.tp_Organization.Controls.Add(this.btnOrganizationEdit);
            this.tp_Organization.BackColor = System.Drawing.Color.White;
            this.tp_Organization.Location = new System.Drawing.Point(4, 26);
            this.tp_Organization.Name = "tp_Organization";
            this.tp_Organization.Size = new System.Drawing.Size(692, 398);
            this.tp_Organization.Text = "组织信息";
            this.tp_Organization.UseVisualStyleBackColor = false;
            // 
            // tp_Store
            // 
            this.tp_Store.Controls.Add(this.lblShopCode);
            this.tp_Store.Controls.Add(this.txtShopCode);
            this.tp_Store.Controls.Add(this.lblShopName);
            this.tp_Store.Controls.Add(this.txtShopName);
            this.tp_Store.Controls.Add(this.lblareaStore);
            this.tp_Store.Controls.Add(this.areaStore);
            this.tp_Store.Controls.Add(this.lblShopAddress);
            this.tp_Store.Controls.Add(this.txtShopAddress);
            this.tp_Store.Controls.Add(this.btnStoreEdit);
            this.tp_Store.BackColor = System.Drawing.Color.White;
            this.tp_Store.Location = new System.Drawing.Point(4, 26);
            this.tp_Store.Name = "tp_Store";
            this.tp_Store.Size = new System.Drawing.Size(692, 398);
            this.tp_Store.Text = "门店信息";
            this.tp_Store.UseVisualStyleBackColor = false;
            // 
            // tp_Operation
            // 
            this.tp_Operation.Controls.Add(this.lblLinkMan);
            this.tp_Operation.Controls.Add(this.txtLinkMan);
            this.tp_Operation.Controls.Add(this.lblTelphone);
            this.tp_Operation.Controls.Add(this.txtTelphone);
            this.tp_Operation.Controls.Add(this.btnOperationEdit);
            this.tp_Operation.BackColor = System.Drawing.Color.White;
            this.tp_Operation.Location = new System.Drawing.Point(4, 26);
            this.tp_Operation.Name = "tp_Operation";
            this.tp_Operation.Size = new System.Drawing.Size(692, 398);
            this.tp_Operation.Text = "经营信息";
            this.tp_Operation.UseVisualStyleBackColor = false;
            // 
            // tp_Staff
            // 
            this.tp_Staff.Controls.Add(this.lblUserCode);
            this.tp_Staff.Controls.Add(this.txtUserCode);
            this.tp_Staff.Controls.Add(this.lblUserName);
            this.tp_Staff.Controls.Add(this.txtUserName);
            this.tp_Staff.Controls.Add(this.btnStaffEdit);
            this.tp_Staff.BackColor = System.Drawing.Color.White;
            this.tp_Staff.Location = new System.Drawing.Point(4, 26);
            this.tp_Staff.Name = "tp_Staff";
            this.tp_Staff.Size = new System.Drawing.Size(692, 398);
            this.tp_Staff.Text = "操作员";
            this.tp_Staff.UseVisualStyleBackColor = false;
            // 
            // lblOrgName
            // 
            this.lblOrgName.AutoSize = true;
            this.lblOrgName.BackColor = System.Drawing.Color.Transparent;
            this.lblOrgName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblOrgName.Location = new System.Drawing.Point(40, 29);
            this.lblOrgName.Name = "lblOrgName";
            this.lblOrgName.Text = "*组织名称：";
            // 
            // txtOrgName
            // 
            this.txtOrgName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtOrgName.Location = new System.Drawing.Point(150, 25);
            this.txtOrgName.MaxLength = 50;
            this.txtOrgName.Name = "txtOrgName";
            this.txtOrgName.Size = new System.Drawing.Size(320, 26);
            // 
            // lblOrgShortName
            // 
            this.lblOrgShortName.AutoSize = true;
            this.lblOrgShortName.BackColor = System.Drawing.Color.Transparent;
            this.lblOrgShortName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblOrgShortName.Location = new System.Drawing.Point(40, 74);
            this.lblOrgShortName.Name = "lblOrgShortName";
            this.lblOrgShortName.Text = "组织简称：";
            // 
            // txtOrgShortName
            // 
            this.txtOrgShortName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtOrgShortName.Location = new System.Drawing.Point(150, 70);
            this.txtOrgShortName.MaxLength = 50;
            this.txtOrgShortName.Name = "txtOrgShortName";
            this.txtOrgShortName.Size = new System.Drawing.Size(320, 26);
            // 
            // lblOrgLegalPerson
            // 
            this.lblOrgLegalPerson.AutoSize = true;
            this.lblOrgLegalPerson.BackColor = System.Drawing.Color.Transparent;
            this.lblOrgLegalPerson.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblOrgLegalPerson.Location = new System.Drawing.Point(40, 119);
            this.lblOrgLegalPerson.Name = "lblOrgLegalPerson";
            this.lblOrgLegalPerson.Text = "法人姓名：";
            // 
            // txtOrgLegalPerson
            // 
            this.txtOrgLegalPerson.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtOrgLegalPerson.Location = new System.Drawing.Point(150, 115);
            this.txtOrgLegalPerson.MaxLength = 50;
            this.txtOrgLegalPerson.Name = "txtOrgLegalPerson";
            this.txtOrgLegalPerson.Size = new System.Drawing.Size(320, 26);
            // 
            // lblOrgTel
            // 
            this.lblOrgTel.AutoSize = true;
            this.lblOrgTel.BackColor = System.Drawing.Color.Transparent;
            this.lblOrgTel.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblOrgTel.Location = new System.Drawing.Point(40, 164);
            this.lblOrgTel.Name = "lblOrgTel";
            this.lblOrgTel.Text = "联系电话：";
            // 
            // txtOrgTel
            // 
            this.txtOrgTel.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtOrgTel.Location = new System.Drawing.Point(150, 160);
            this.txtOrgTel.MaxLength = 50;
            this.txtOrgTel.Name = "txtOrgTel";
            this.txtOrgTel.Size = new System.Drawing.Size(320, 26);
            // 
            // lblareaOrganization
            // 
            this.lblareaOrganization.AutoSize = true;
            this.lblareaOrganization.BackColor = System.Drawing.Color.Transparent;
            this.lblareaOrganization.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblareaOrganization.Location = new System.Drawing.Point(40, 209);
            this.lblareaOrganization.Name = "lblareaOrganization";
            this.lblareaOrganization.Text = "所在地区：";
            // 
            // areaOrganization
            // 
            this.areaOrganization.Location = new System.Drawing.Point(150, 205);
            this.areaOrganization.Name = "areaOrganization";
            this.areaOrganization.Size = new System.Drawing.Size(320, 30);
            // 
            // lblOrgAddress
            // 
            this.lblOrgAddress.AutoSize = true;
            this.lblOrgAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblOrgAddress.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblOrgAddress.Location = new System.Drawing.Point(40, 254);
            this.lblOrgAddress.Name = "lblOrgAddress";
            this.lblOrgAddress.Text = "详细地址：";
            // 
            // txtOrgAddress
            // 
            this.txtOrgAddress.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtOrgAddress.Location = new System.Drawing.Point(150, 250);
            this.txtOrgAddress.MaxLength = 50;
            this.txtOrgAddress.Name = "txtOrgAddress";
            this.txtOrgAddress.Size = new System.Drawing.Size(320, 26);
            // 
            // btnOrganizationEdit
            // 
            this.btnOrganizationEdit.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnOrganizationEdit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnOrganizationEdit.ForeColor = System.Drawing.Color.White;
            this.btnOrganizationEdit.Location = new System.Drawing.Point(150, 320);
            this.btnOrganizationEdit.Name = "btnOrganizationEdit";
            this.btnOrganizationEdit.Radius = 10;
            this.btnOrganizationEdit.Size = new System.Drawing.Size(120, 39);
            this.btnOrganizationEdit.Text = "保存";
            this.btnOrganizationEdit.UseVisualStyleBackColor = true;
            this.btnOrganizationEdit.Click += new System.EventHandler(this.btnOrganizationEdit_Click);
            // 
            // lblShopCode
            // 
            this.lblShopCode.AutoSize = true;
            this.lblShopCode.BackColor = System.Drawing.Color.Transparent;
            this.lblShopCode.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblShopCode.Location = new System.Drawing.Point(40, 29);
            this.lblShopCode.Name = "lblShopCode";
            this.lblShopCode.Text = "门店编号：";
            // 
            // txtShopCode
            // 
            this.txtShopCode.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtShopCode.Location = new System.Drawing.Point(150, 25);
            this.txtShopCode.MaxLength = 50;
            this.txtShopCode.Name = "txtShopCode";
            this.txtShopCode.ReadOnly = true;
            this.txtShopCode.Size = new System.Drawing.Size(320, 26);
            // 
            // lblShopName
            // 
            this.lblShopName.AutoSize = true;
            this.lblShopName.BackColor = System.Drawing.Color.Transparent;
            this.lblShopName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblShopName.Location = new System.Drawing.Point(40, 74);
            this.lblShopName.Name = "lblShopName";
            this.lblShopName.Text = "*门店名称：";
            // 
            // txtShopName
            // 
            this.txtShopName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtShopName.Location = new System.Drawing.Point(150, 70);
            this.txtShopName.MaxLength = 50;
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Size = new System.Drawing.Size(320, 26);
            // 
            // lblareaStore
            // 
            this.lblareaStore.AutoSize = true;
            this.lblareaStore.BackColor = System.Drawing.Color.Transparent;
            this.lblareaStore.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblareaStore.Location = new System.Drawing.Point(40, 119);
            this.lblareaStore.Name = "lblareaStore";
            this.lblareaStore.Text = "所在地区：";
            // 
            // areaStore
            // 
            this.areaStore.Location = new System.Drawing.Point(150, 115);
            this.areaStore.Name = "areaStore";
            this.areaStore.Size = new System.Drawing.Size(320, 30);
            // 
            // lblShopAddress
            // 
            this.lblShopAddress.AutoSize = true;
            this.lblShopAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblShopAddress.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblShopAddress.Location = new System.Drawing.Point(40, 164);
            this.lblShopAddress.Name = "lblShopAddress";
            this.lblShopAddress.Text = "详细地址：";
            // 
            // txtShopAddress
            // 
            this.txtShopAddress.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtShopAddress.Location = new System.Drawing.Point(150, 160);
            this.txtShopAddress.MaxLength = 50;
            this.txtShopAddress.Name = "txtShopAddress";
            this.txtShopAddress.Size = new System.Drawing.Size(320, 26);
            // 
            // btnStoreEdit
            // 
            this.btnStoreEdit.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnStoreEdit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnStoreEdit.ForeColor = System.Drawing.Color.White;
            this.btnStoreEdit.Location = new System.Drawing.Point(150, 230);
            this.btnStoreEdit.Name = "btnStoreEdit";
            this.btnStoreEdit.Radius = 10;
            this.btnStoreEdit.Size = new System.Drawing.Size(120, 39);
            this.btnStoreEdit.Text = "保存";
            this.btnStoreEdit.UseVisualStyleBackColor = true;
            this.btnStoreEdit.Click += new System.EventHandler(this.btnStoreEdit_Click);
            // 
            // lblLinkMan
            // 
            this.lblLinkMan.AutoSize = true;
            this.lblLinkMan.BackColor = System.Drawing.Color.Transparent;
            this.lblLinkMan.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblLinkMan.Location = new System.Drawing.Point(40, 29);
            this.lblLinkMan.Name = "lblLinkMan";
            this.lblLinkMan.Text = "*联 系 人：";
            // 
            // txtLinkMan
            // 
            this.txtLinkMan.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtLinkMan.Location = new System.Drawing.Point(150, 25);
            this.txtLinkMan.MaxLength = 50;
            this.txtLinkMan.Name = "txtLinkMan";
            this.txtLinkMan.Size = new System.Drawing.Size(320, 26);
            // 
            // lblTelphone
            // 
            this.lblTelphone.AutoSize = true;
            this.lblTelphone.BackColor = System.Drawing.Color.Transparent;
            this.lblTelphone.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblTelphone.Location = new System.Drawing.Point(40, 74);
            this.lblTelphone.Name = "lblTelphone";
            this.lblTelphone.Text = "*联系电话：";
            // 
            // txtTelphone
            // 
            this.txtTelphone.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtTelphone.Location = new System.Drawing.Point(150, 70);
            this.txtTelphone.MaxLength = 20;
            this.txtTelphone.Name = "txtTelphone";
            this.txtTelphone.Size = new System.Drawing.Size(320, 26);
            // 
            // btnOperationEdit
            // 
            this.btnOperationEdit.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnOperationEdit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnOperationEdit.ForeColor = System.Drawing.Color.White;
            this.btnOperationEdit.Location = new System.Drawing.Point(150, 140);
            this.btnOperationEdit.Name = "btnOperationEdit";
            this.btnOperationEdit.Radius = 10;
            this.btnOperationEdit.Size = new System.Drawing.Size(120, 39);
            this.btnOperationEdit.Text = "保存";
            this.btnOperationEdit.UseVisualStyleBackColor = true;
            this.btnOperationEdit.Click += new System.EventHandler(this.btnOperationEdit_Click);
            // 
            // lblUserCode
            // 
            this.lblUserCode.AutoSize = true;
            this.lblUserCode.BackColor = System.Drawing.Color.Transparent;
            this.lblUserCode.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblUserCode.Location = new System.Drawing.Point(40, 29);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Text = "登录账号：";
            // 
            // txtUserCode
            // 
            this.txtUserCode.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtUserCode.Location = new System.Drawing.Point(150, 25);
            this.txtUserCode.MaxLength = 50;
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.ReadOnly = true;
            this.txtUserCode.Size = new System.Drawing.Size(320, 26);
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblUserName.Location = new System.Drawing.Point(40, 74);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "*姓    名：";
            // 
            // txtUserName
            // 
            this.txtUserName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtUserName.Location = new System.Drawing.Point(150, 70);
            this.txtUserName.MaxLength = 20;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(320, 26);
            // 
            // btnStaffEdit
            // 
            this.btnStaffEdit.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnStaffEdit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnStaffEdit.ForeColor = System.Drawing.Color.White;
            this.btnStaffEdit.Location = new System.Drawing.Point(150, 140);
            this.btnStaffEdit.Name = "btnStaffEdit";
            this.btnStaffEdit.Radius = 10;
            this.btnStaffEdit.Size = new System.Drawing.Size(120, 39);
            this.btnStaffEdit.Text = "保存";
            this.btnStaffEdit.UseVisualStyleBackColor = true;
            this.btnStaffEdit.Click += new System.EventHandler(this.btnStaffEdit_Click);
            // 
            // FrmOrganStoreSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabStoreData);
            this.ClientSize = new System.Drawing.Size(720, 480);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.SaleForm;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOrganStoreSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "门店信息设置";
            this.tabStoreData.ResumeLayout(false);
            this.tp_Organization.ResumeLayout(false);
            this.tp_Organization.PerformLayout();
            this.tp_Store.ResumeLayout(false);
            this.tp_Store.PerformLayout();
            this.tp_Operation.ResumeLayout(false);
            this.tp_Operation.PerformLayout();
            this.tp_Staff.ResumeLayout(false);
            this.tp_Staff.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTabControl tabStoreData;
        private System.Windows.Forms.TabPage tp_Organization;
        private System.Windows.Forms.TabPage tp_Store;
        private System.Windows.Forms.TabPage tp_Operation;
        private System.Windows.Forms.TabPage tp_Staff;
        private System.Windows.Forms.Label lblOrgName;
        private System.Windows.Forms.TextBox txtOrgName;
        private System.Windows.Forms.Label lblOrgShortName;
        private System.Windows.Forms.TextBox txtOrgShortName;
        private System.Windows.Forms.Label lblOrgLegalPerson;
        private System.Windows.Forms.TextBox txtOrgLegalPerson;
        private System.Windows.Forms.Label lblOrgTel;
        private System.Windows.Forms.TextBox txtOrgTel;
        private System.Windows.Forms.Label lblareaOrganization;
        private OBTEDEX.WindowsPOS.Client.BaseData.AreaSearchBase areaOrganization;
        private System.Windows.Forms.Label lblOrgAddress;
        private System.Windows.Forms.TextBox txtOrgAddress;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOrganizationEdit;
        private System.Windows.Forms.Label lblShopCode;
        private System.Windows.Forms.TextBox txtShopCode;
        private System.Windows.Forms.Label lblShopName;
        private System.Windows.Forms.TextBox txtShopName;
        private System.Windows.Forms.Label lblareaStore;
        private OBTEDEX.WindowsPOS.Client.BaseData.AreaSearchBase areaStore;
        private System.Windows.Forms.Label lblShopAddress;
        private System.Windows.Forms.TextBox txtShopAddress;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnStoreEdit;
        private System.Windows.Forms.Label lblLinkMan;
        private System.Windows.Forms.TextBox txtLinkMan;
        private System.Windows.Forms.Label lblTelphone;
        private System.Windows.Forms.TextBox txtTelphone;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOperationEdit;
        private System.Windows.Forms.Label lblUserCode;
        private System.Windows.Forms.TextBox txtUserCode;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUserName;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnStaffEdit;
    }
}
