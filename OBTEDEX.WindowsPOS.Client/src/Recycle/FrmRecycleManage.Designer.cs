namespace OBTEDEX.WindowsPOS.Client.Recycle
{
    partial class FrmRecycleManage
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
            this.PackingCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackingName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Material = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPackingList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.pagePacking = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.panelEdit = new System.Windows.Forms.Panel();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.lblMaterial = new System.Windows.Forms.Label();
            this.cmbMaterial = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.lblSpec = new System.Windows.Forms.Label();
            this.txtSpec = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.lblWeight = new System.Windows.Forms.Label();
            this.txtWeight = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.lblRemark = new System.Windows.Forms.Label();
            this.txtRemark = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.btnAdd = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnSave = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnDelete = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnStatus = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panelSearch = new System.Windows.Forms.Panel();
            this.lblKeyWords = new System.Windows.Forms.Label();
            this.txtKeyWords = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.lblMaterialSearch = new System.Windows.Forms.Label();
            this.cmbMaterialSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.btnSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panelEdit.SuspendLayout();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackingList)).BeginInit();
            this.SuspendLayout();
            // 
            // num
            // 
            this.num.HeaderText = "序号";
            this.num.ReadOnly = true;
            this.num.Name = "num";
            // 
            // PackingCode
            // 
            this.PackingCode.HeaderText = "编码";
            this.PackingCode.ReadOnly = true;
            this.PackingCode.Name = "PackingCode";
            // 
            // PackingName
            // 
            this.PackingName.HeaderText = "包装名称";
            this.PackingName.ReadOnly = true;
            this.PackingName.Name = "PackingName";
            // 
            // Material
            // 
            this.Material.HeaderText = "材质";
            this.Material.ReadOnly = true;
            this.Material.Name = "Material";
            // 
            // Spec
            // 
            this.Spec.HeaderText = "规格";
            this.Spec.ReadOnly = true;
            this.Spec.Name = "Spec";
            // 
            // Weight
            // 
            this.Weight.HeaderText = "重量";
            this.Weight.ReadOnly = true;
            this.Weight.Name = "Weight";
            // 
            // Status
            // 
            this.Status.HeaderText = "状态";
            this.Status.ReadOnly = true;
            this.Status.Name = "Status";
            // 
            // Remark
            // 
            this.Remark.HeaderText = "备注";
            this.Remark.ReadOnly = true;
            this.Remark.Name = "Remark";
            // 
            // dgvPackingList
            // 
            this.dgvPackingList.AllowUserToAddRows = false;
            this.dgvPackingList.AllowUserToDeleteRows = false;
            this.dgvPackingList.AllowUserToResizeRows = false;
            this.dgvPackingList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPackingList.BackgroundColor = System.Drawing.Color.White;
            this.dgvPackingList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPackingList.ColumnHeadersHeight = 30;
            this.dgvPackingList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPackingList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.num,
            this.PackingCode,
            this.PackingName,
            this.Material,
            this.Spec,
            this.Weight,
            this.Status,
            this.Remark});
            this.dgvPackingList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPackingList.MultiSelect = false;
            this.dgvPackingList.ReadOnly = true;
            this.dgvPackingList.RowHeadersVisible = false;
            this.dgvPackingList.RowTemplate.Height = 30;
            this.dgvPackingList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPackingList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPackingList_CellClick);
            this.dgvPackingList.Name = "dgvPackingList";
            this.dgvPackingList.TabIndex = 0;
            // 
            // pagePacking
            // 
            this.pagePacking.BackColor = System.Drawing.Color.FromArgb(238, 247, 252);
            this.pagePacking.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagePacking.PageSize = 20;
            this.pagePacking.Size = new System.Drawing.Size(1024, 30);
            this.pagePacking.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pagePacking_OnPaging);
            this.pagePacking.Name = "pagePacking";
            this.pagePacking.TabIndex = 1;
            // 
            // panelEdit
            // 
            this.panelEdit.Controls.Add(this.lblCode);
            this.panelEdit.Controls.Add(this.txtCode);
            this.panelEdit.Controls.Add(this.lblName);
            this.panelEdit.Controls.Add(this.txtName);
            this.panelEdit.Controls.Add(this.lblMaterial);
            this.panelEdit.Controls.Add(this.cmbMaterial);
            this.panelEdit.Controls.Add(this.lblSpec);
            this.panelEdit.Controls.Add(this.txtSpec);
            this.panelEdit.Controls.Add(this.lblWeight);
            this.panelEdit.Controls.Add(this.txtWeight);
            this.panelEdit.Controls.Add(this.lblRemark);
            this.panelEdit.Controls.Add(this.txtRemark);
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
            this.lblName.Text = "包装名称：";
            this.lblName.Name = "lblName";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtName.Location = new System.Drawing.Point(295, 11);
            this.txtName.Size = new System.Drawing.Size(160, 27);
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 4;
            // 
            // lblMaterial
            // 
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.BackColor = System.Drawing.Color.Transparent;
            this.lblMaterial.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblMaterial.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblMaterial.Location = new System.Drawing.Point(470, 14);
            this.lblMaterial.Text = "材质：";
            this.lblMaterial.Name = "lblMaterial";
            // 
            // cmbMaterial
            // 
            this.cmbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaterial.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbMaterial.FormattingEnabled = true;
            this.cmbMaterial.Location = new System.Drawing.Point(525, 11);
            this.cmbMaterial.Size = new System.Drawing.Size(100, 28);
            this.cmbMaterial.Name = "cmbMaterial";
            this.cmbMaterial.TabIndex = 5;
            // 
            // lblSpec
            // 
            this.lblSpec.AutoSize = true;
            this.lblSpec.BackColor = System.Drawing.Color.Transparent;
            this.lblSpec.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblSpec.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblSpec.Location = new System.Drawing.Point(640, 14);
            this.lblSpec.Text = "规格：";
            this.lblSpec.Name = "lblSpec";
            // 
            // txtSpec
            // 
            this.txtSpec.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtSpec.Location = new System.Drawing.Point(695, 11);
            this.txtSpec.Size = new System.Drawing.Size(120, 27);
            this.txtSpec.Name = "txtSpec";
            this.txtSpec.TabIndex = 6;
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.BackColor = System.Drawing.Color.Transparent;
            this.lblWeight.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblWeight.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblWeight.Location = new System.Drawing.Point(10, 58);
            this.lblWeight.Text = "重量：";
            this.lblWeight.Name = "lblWeight";
            // 
            // txtWeight
            // 
            this.txtWeight.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtWeight.Location = new System.Drawing.Point(65, 55);
            this.txtWeight.Size = new System.Drawing.Size(130, 27);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.TabIndex = 7;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.BackColor = System.Drawing.Color.Transparent;
            this.lblRemark.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblRemark.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblRemark.Location = new System.Drawing.Point(210, 58);
            this.lblRemark.Text = "备注：";
            this.lblRemark.Name = "lblRemark";
            // 
            // txtRemark
            // 
            this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtRemark.Location = new System.Drawing.Point(295, 55);
            this.txtRemark.Size = new System.Drawing.Size(330, 27);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.TabIndex = 8;
            // 
            // btnAdd
            // 
            this.btnAdd.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnAdd.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(640, 53);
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
            this.btnSave.Location = new System.Drawing.Point(720, 53);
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
            this.btnDelete.Location = new System.Drawing.Point(800, 53);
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
            this.btnStatus.Location = new System.Drawing.Point(880, 53);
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
            this.panelSearch.Controls.Add(this.lblMaterialSearch);
            this.panelSearch.Controls.Add(this.cmbMaterialSearch);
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
            this.lblKeyWords.Text = "编码：";
            this.lblKeyWords.Name = "lblKeyWords";
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtKeyWords.Location = new System.Drawing.Point(65, 11);
            this.txtKeyWords.Size = new System.Drawing.Size(160, 27);
            this.txtKeyWords.PromptText = "包装编码";
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.TabIndex = 14;
            // 
            // lblMaterialSearch
            // 
            this.lblMaterialSearch.AutoSize = true;
            this.lblMaterialSearch.BackColor = System.Drawing.Color.Transparent;
            this.lblMaterialSearch.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblMaterialSearch.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblMaterialSearch.Location = new System.Drawing.Point(245, 14);
            this.lblMaterialSearch.Text = "材质：";
            this.lblMaterialSearch.Name = "lblMaterialSearch";
            // 
            // cmbMaterialSearch
            // 
            this.cmbMaterialSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaterialSearch.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbMaterialSearch.FormattingEnabled = true;
            this.cmbMaterialSearch.Location = new System.Drawing.Point(300, 11);
            this.cmbMaterialSearch.Size = new System.Drawing.Size(100, 28);
            this.cmbMaterialSearch.Name = "cmbMaterialSearch";
            this.cmbMaterialSearch.TabIndex = 15;
            // 
            // btnSearch
            // 
            this.btnSearch.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnSearch.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(420, 9);
            this.btnSearch.Radius = 10;
            this.btnSearch.Size = new System.Drawing.Size(70, 30);
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.TabIndex = 16;
            // 
            // FrmRecycleManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.dgvPackingList);
            this.Controls.Add(this.pagePacking);
            this.Controls.Add(this.panelEdit);
            this.Controls.Add(this.panelSearch);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Normal;
            this.Name = "FrmRecycleManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "回收包装管理";
            this.panelEdit.ResumeLayout(false);
            this.panelEdit.PerformLayout();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackingList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn num;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackingCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackingName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Material;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvPackingList;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pagePacking;
        private System.Windows.Forms.Panel panelEdit;
        private System.Windows.Forms.Label lblCode;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtCode;
        private System.Windows.Forms.Label lblName;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtName;
        private System.Windows.Forms.Label lblMaterial;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbMaterial;
        private System.Windows.Forms.Label lblSpec;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtSpec;
        private System.Windows.Forms.Label lblWeight;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtWeight;
        private System.Windows.Forms.Label lblRemark;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtRemark;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnAdd;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSave;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnDelete;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnStatus;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label lblKeyWords;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtKeyWords;
        private System.Windows.Forms.Label lblMaterialSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbMaterialSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearch;
    }
}
