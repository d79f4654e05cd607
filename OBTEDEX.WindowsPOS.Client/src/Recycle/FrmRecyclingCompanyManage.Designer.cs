namespace OBTEDEX.WindowsPOS.Client.Recycle
{
    partial class FrmRecyclingCompanyManage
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
            this.num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreditCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCompanyList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.pageCompany = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.panelEdit = new System.Windows.Forms.Panel();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.lblLinkMan = new System.Windows.Forms.Label();
            this.txtLinkMan = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.lblTel = new System.Windows.Forms.Label();
            this.txtTel = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.lblCreditCode = new System.Windows.Forms.Label();
            this.txtCreditCode = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.btnAdd = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnSave = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnDelete = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnStatus = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panelSearch = new System.Windows.Forms.Panel();
            this.lblKeyWords = new System.Windows.Forms.Label();
            this.txtKeyWords = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.lblLinkManSearch = new System.Windows.Forms.Label();
            this.txtLinkManSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.btnSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panelEdit.SuspendLayout();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompanyList)).BeginInit();
            this.SuspendLayout();
            // 
            // num
            // 
            this.num.HeaderText = "序号";
            this.num.ReadOnly = true;
            this.num.Name = "num";
            // 
            // CompanyCode
            // 
            this.CompanyCode.HeaderText = "编码";
            this.CompanyCode.ReadOnly = true;
            this.CompanyCode.Name = "CompanyCode";
            // 
            // CompanyName
            // 
            this.CompanyName.HeaderText = "回收单位";
            this.CompanyName.ReadOnly = true;
            this.CompanyName.Name = "CompanyName";
            // 
            // LinkMan
            // 
            this.LinkMan.HeaderText = "联系人";
            this.LinkMan.ReadOnly = true;
            this.LinkMan.Name = "LinkMan";
            // 
            // LinkTel
            // 
            this.LinkTel.HeaderText = "联系电话";
            this.LinkTel.ReadOnly = true;
            this.LinkTel.Name = "LinkTel";
            // 
            // CreditCode
            // 
            this.CreditCode.HeaderText = "统一社会信用代码";
            this.CreditCode.ReadOnly = true;
            this.CreditCode.Name = "CreditCode";
            // 
            // Address
            // 
            this.Address.HeaderText = "地址";
            this.Address.ReadOnly = true;
            this.Address.Name = "Address";
            // 
            // Status
            // 
            this.Status.HeaderText = "状态";
            this.Status.ReadOnly = true;
            this.Status.Name = "Status";
            // 
            // dgvCompanyList
            // 
            this.dgvCompanyList.AllowUserToAddRows = false;
            this.dgvCompanyList.AllowUserToDeleteRows = false;
            this.dgvCompanyList.AllowUserToResizeRows = false;
            this.dgvCompanyList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCompanyList.BackgroundColor = System.Drawing.Color.White;
            this.dgvCompanyList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCompanyList.ColumnHeadersHeight = 30;
            this.dgvCompanyList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCompanyList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.num,
            this.CompanyCode,
            this.CompanyName,
            this.LinkMan,
            this.LinkTel,
            this.CreditCode,
            this.Address,
            this.Status});
            this.dgvCompanyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCompanyList.MultiSelect = false;
            this.dgvCompanyList.ReadOnly = true;
            this.dgvCompanyList.RowHeadersVisible = false;
            this.dgvCompanyList.RowTemplate.Height = 30;
            this.dgvCompanyList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCompanyList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCompanyList_CellClick);
            this.dgvCompanyList.Name = "dgvCompanyList";
            this.dgvCompanyList.TabIndex = 0;
            // 
            // pageCompany
            // 
            this.pageCompany.BackColor = System.Drawing.Color.FromArgb(238, 247, 252);
            this.pageCompany.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageCompany.PageSize = 20;
            this.pageCompany.Size = new System.Drawing.Size(1024, 30);
            this.pageCompany.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageCompany_OnPaging);
            this.pageCompany.Name = "pageCompany";
            this.pageCompany.TabIndex = 1;
            // 
            // panelEdit
            // 
            this.panelEdit.Controls.Add(this.lblCode);
            this.panelEdit.Controls.Add(this.txtCode);
            this.panelEdit.Controls.Add(this.lblName);
            this.panelEdit.Controls.Add(this.txtName);
            this.panelEdit.Controls.Add(this.lblLinkMan);
            this.panelEdit.Controls.Add(this.txtLinkMan);
            this.panelEdit.Controls.Add(this.lblTel);
            this.panelEdit.Controls.Add(this.txtTel);
            this.panelEdit.Controls.Add(this.lblCreditCode);
            this.panelEdit.Controls.Add(this.txtCreditCode);
            this.panelEdit.Controls.Add(this.lblAddress);
            this.panelEdit.Controls.Add(this.txtAddress);
            this.panelEdit.Controls.Add(this.btnAdd);
            this.panelEdit.Controls.Add(this.btnSave);
            this.panelEdit.Controls.Add(this.btnDelete);
            this.panelEdit.Controls.Add(this.btnStatus);
            this.panelEdit.BackColor = System.Drawing.Color.Transparent;
            this.panelEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEdit.Size = new System.Drawing.Size(1024, 100);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.TabIndex = 2;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCode.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblCode.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblCode.Location = new System.Drawing.Point(10, 14);
            this.lblCode.Text = "编码：";
            this.lblCode.Name = "lblCode";
            // 
            // txtCode
            // 
            this.txtCode.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtCode.Location = new System.Drawing.Point(65, 11);
            this.txtCode.Size = new System.Drawing.Size(130, 27);
            this.txtCode.Name = "txtCode";
            this.txtCode.TabIndex = 3;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblName.Location = new System.Drawing.Point(210, 14);
            this.lblName.Text = "单位名称：";
            this.lblName.Name = "lblName";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtName.Location = new System.Drawing.Point(295, 11);
            this.txtName.Size = new System.Drawing.Size(200, 27);
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 4;
            // 
            // lblLinkMan
            // 
            this.lblLinkMan.AutoSize = true;
            this.lblLinkMan.BackColor = System.Drawing.Color.Transparent;
            this.lblLinkMan.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblLinkMan.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblLinkMan.Location = new System.Drawing.Point(510, 14);
            this.lblLinkMan.Text = "联系人：";
            this.lblLinkMan.Name = "lblLinkMan";
            // 
            // txtLinkMan
            // 
            this.txtLinkMan.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtLinkMan.Location = new System.Drawing.Point(580, 11);
            this.txtLinkMan.Size = new System.Drawing.Size(110, 27);
            this.txtLinkMan.Name = "txtLinkMan";
            this.txtLinkMan.TabIndex = 5;
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.BackColor = System.Drawing.Color.Transparent;
            this.lblTel.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblTel.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblTel.Location = new System.Drawing.Point(705, 14);
            this.lblTel.Text = "电话：";
            this.lblTel.Name = "lblTel";
            // 
            // txtTel
            // 
            this.txtTel.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtTel.Location = new System.Drawing.Point(760, 11);
            this.txtTel.Size = new System.Drawing.Size(140, 27);
            this.txtTel.Name = "txtTel";
            this.txtTel.TabIndex = 6;
            // 
            // lblCreditCode
            // 
            this.lblCreditCode.AutoSize = true;
            this.lblCreditCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCreditCode.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblCreditCode.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblCreditCode.Location = new System.Drawing.Point(10, 58);
            this.lblCreditCode.Text = "信用代码：";
            this.lblCreditCode.Name = "lblCreditCode";
            // 
            // txtCreditCode
            // 
            this.txtCreditCode.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtCreditCode.Location = new System.Drawing.Point(95, 55);
            this.txtCreditCode.Size = new System.Drawing.Size(180, 27);
            this.txtCreditCode.Name = "txtCreditCode";
            this.txtCreditCode.TabIndex = 7;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblAddress.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblAddress.Location = new System.Drawing.Point(290, 58);
            this.lblAddress.Text = "地址：";
            this.lblAddress.Name = "lblAddress";
            // 
            // txtAddress
            // 
            this.txtAddress.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtAddress.Location = new System.Drawing.Point(345, 55);
            this.txtAddress.Size = new System.Drawing.Size(250, 27);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.TabIndex = 8;
            // 
            // btnAdd
            // 
            this.btnAdd.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnAdd.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(610, 53);
            this.btnAdd.Radius = 10;
            this.btnAdd.Size = new System.Drawing.Size(70, 30);
            this.btnAdd.Text = "新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnSave.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(690, 53);
            this.btnSave.Radius = 10;
            this.btnSave.Size = new System.Drawing.Size(70, 30);
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 10;
            // 
            // btnDelete
            // 
            this.btnDelete.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnDelete.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(770, 53);
            this.btnDelete.Radius = 10;
            this.btnDelete.Size = new System.Drawing.Size(70, 30);
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 11;
            // 
            // btnStatus
            // 
            this.btnStatus.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnStatus.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnStatus.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnStatus.ForeColor = System.Drawing.Color.White;
            this.btnStatus.Location = new System.Drawing.Point(850, 53);
            this.btnStatus.Radius = 10;
            this.btnStatus.Size = new System.Drawing.Size(100, 30);
            this.btnStatus.Text = "启用/停用";
            this.btnStatus.UseVisualStyleBackColor = true;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.TabIndex = 12;
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.lblKeyWords);
            this.panelSearch.Controls.Add(this.txtKeyWords);
            this.panelSearch.Controls.Add(this.lblLinkManSearch);
            this.panelSearch.Controls.Add(this.txtLinkManSearch);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.BackColor = System.Drawing.Color.Transparent;
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Size = new System.Drawing.Size(1024, 50);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.TabIndex = 13;
            // 
            // lblKeyWords
            // 
            this.lblKeyWords.AutoSize = true;
            this.lblKeyWords.BackColor = System.Drawing.Color.Transparent;
            this.lblKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblKeyWords.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblKeyWords.Location = new System.Drawing.Point(10, 14);
            this.lblKeyWords.Text = "单位名称：";
            this.lblKeyWords.Name = "lblKeyWords";
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtKeyWords.Location = new System.Drawing.Point(95, 11);
            this.txtKeyWords.Size = new System.Drawing.Size(160, 27);
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.TabIndex = 14;
            // 
            // lblLinkManSearch
            // 
            this.lblLinkManSearch.AutoSize = true;
            this.lblLinkManSearch.BackColor = System.Drawing.Color.Transparent;
            this.lblLinkManSearch.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblLinkManSearch.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblLinkManSearch.Location = new System.Drawing.Point(270, 14);
            this.lblLinkManSearch.Text = "联系人：";
            this.lblLinkManSearch.Name = "lblLinkManSearch";
            // 
            // txtLinkManSearch
            // 
            this.txtLinkManSearch.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtLinkManSearch.Location = new System.Drawing.Point(340, 11);
            this.txtLinkManSearch.Size = new System.Drawing.Size(120, 27);
            this.txtLinkManSearch.Name = "txtLinkManSearch";
            this.txtLinkManSearch.TabIndex = 15;
            // 
            // btnSearch
            // 
            this.btnSearch.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnSearch.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(480, 9);
            this.btnSearch.Radius = 10;
            this.btnSearch.Size = new System.Drawing.Size(70, 30);
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.TabIndex = 16;
            // 
            // FrmRecyclingCompanyManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.dgvCompanyList);
            this.Controls.Add(this.pageCompany);
            this.Controls.Add(this.panelEdit);
            this.Controls.Add(this.panelSearch);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Normal;
            this.Name = "FrmRecyclingCompanyManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "回收单位管理";
            this.panelEdit.ResumeLayout(false);
            this.panelEdit.PerformLayout();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompanyList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn num;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LinkMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn LinkTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreditCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvCompanyList;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pageCompany;
        private System.Windows.Forms.Panel panelEdit;
        private System.Windows.Forms.Label lblCode;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtCode;
        private System.Windows.Forms.Label lblName;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtName;
        private System.Windows.Forms.Label lblLinkMan;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtLinkMan;
        private System.Windows.Forms.Label lblTel;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtTel;
        private System.Windows.Forms.Label lblCreditCode;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtCreditCode;
        private System.Windows.Forms.Label lblAddress;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtAddress;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnAdd;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSave;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnDelete;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnStatus;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label lblKeyWords;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtKeyWords;
        private System.Windows.Forms.Label lblLinkManSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtLinkManSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearch;
    }
}
