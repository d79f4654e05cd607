namespace OBTEDEX.WindowsPOS.Client
{
    partial class FrmBasicParameterSetting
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
            this.tabControlSet = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panelGoodsCategory = new System.Windows.Forms.Panel();
            this.treeGoodsCategory = new System.Windows.Forms.TreeView();
            this.btnGoodsCategoryAdd = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnGoodsCategoryEdit = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnGoodsCategoryDelete = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelBrand = new System.Windows.Forms.Panel();
            this.dgvBrand = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.BrandNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrandCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrandName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnBrandAdd = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnBrandEdit = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnBrandDelete = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panelUnit = new System.Windows.Forms.Panel();
            this.dgvUnit = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.UnitNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnUnitAdd = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnUnitEdit = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnUnitDelete = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panelSupplierCategory = new System.Windows.Forms.Panel();
            this.dgvSupplierCategory = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.SupplierCategoryNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierCategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierCategoryComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSupplierCategoryAdd = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnSupplierCategoryEdit = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnSupplierCategoryDelete = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panelToxicityGrade = new System.Windows.Forms.Panel();
            this.dgvToxicityGrade = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.ToxicityGradeNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToxicityGradeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labToxicityGradeName = new System.Windows.Forms.Label();
            this.txtToxicityGradeName = new System.Windows.Forms.TextBox();
            this.btnToxicityGradeAdd = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnToxicityGradeEdit = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnToxicityGradeDelete = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.tabControlSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplierCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvToxicityGrade)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlSet
            // 
            this.tabControlSet.Controls.Add(this.tabPage1);
            this.tabControlSet.Controls.Add(this.tabPage2);
            this.tabControlSet.Controls.Add(this.tabPage3);
            this.tabControlSet.Controls.Add(this.tabPage5);
            this.tabControlSet.Controls.Add(this.tabPage6);
            this.tabControlSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSet.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.tabControlSet.Name = "tabControlSet";
            this.tabControlSet.SelectedIndex = 0;
            this.tabControlSet.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.treeGoodsCategory);
            this.tabPage1.Controls.Add(this.panelGoodsCategory);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "商品分类";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panelGoodsCategory
            // 
            this.panelGoodsCategory.Controls.Add(this.btnGoodsCategoryAdd);
            this.panelGoodsCategory.Controls.Add(this.btnGoodsCategoryEdit);
            this.panelGoodsCategory.Controls.Add(this.btnGoodsCategoryDelete);
            this.panelGoodsCategory.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGoodsCategory.Name = "panelGoodsCategory";
            this.panelGoodsCategory.Size = new System.Drawing.Size(786, 51);
            // 
            // btnGoodsCategoryAdd
            // 
            this.btnGoodsCategoryAdd.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnGoodsCategoryAdd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnGoodsCategoryAdd.ForeColor = System.Drawing.Color.White;
            this.btnGoodsCategoryAdd.Location = new System.Drawing.Point(15, 10);
            this.btnGoodsCategoryAdd.Name = "btnGoodsCategoryAdd";
            this.btnGoodsCategoryAdd.Radius = 10;
            this.btnGoodsCategoryAdd.Size = new System.Drawing.Size(60, 30);
            this.btnGoodsCategoryAdd.TabIndex = 0;
            this.btnGoodsCategoryAdd.Text = "新增";
            this.btnGoodsCategoryAdd.Click += new System.EventHandler(this.btnGoodsCategoryAdd_Click);
            // 
            // btnGoodsCategoryEdit
            // 
            this.btnGoodsCategoryEdit.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnGoodsCategoryEdit.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnGoodsCategoryEdit.ForeColor = System.Drawing.Color.White;
            this.btnGoodsCategoryEdit.Location = new System.Drawing.Point(97, 10);
            this.btnGoodsCategoryEdit.Name = "btnGoodsCategoryEdit";
            this.btnGoodsCategoryEdit.Radius = 10;
            this.btnGoodsCategoryEdit.Size = new System.Drawing.Size(60, 30);
            this.btnGoodsCategoryEdit.TabIndex = 1;
            this.btnGoodsCategoryEdit.Text = "编辑";
            this.btnGoodsCategoryEdit.Click += new System.EventHandler(this.btnGoodsCategoryEdit_Click);
            // 
            // btnGoodsCategoryDelete
            // 
            this.btnGoodsCategoryDelete.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnGoodsCategoryDelete.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnGoodsCategoryDelete.ForeColor = System.Drawing.Color.White;
            this.btnGoodsCategoryDelete.Location = new System.Drawing.Point(179, 10);
            this.btnGoodsCategoryDelete.Name = "btnGoodsCategoryDelete";
            this.btnGoodsCategoryDelete.Radius = 10;
            this.btnGoodsCategoryDelete.Size = new System.Drawing.Size(60, 30);
            this.btnGoodsCategoryDelete.TabIndex = 2;
            this.btnGoodsCategoryDelete.Text = "删除";
            this.btnGoodsCategoryDelete.Click += new System.EventHandler(this.btnGoodsCategoryDelete_Click);
            // 
            // treeGoodsCategory
            // 
            this.treeGoodsCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeGoodsCategory.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.treeGoodsCategory.HideSelection = false;
            this.treeGoodsCategory.Name = "treeGoodsCategory";
            this.treeGoodsCategory.TabIndex = 4;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvBrand);
            this.tabPage2.Controls.Add(this.panelBrand);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "商品品牌";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panelBrand
            // 
            this.panelBrand.Controls.Add(this.btnBrandAdd);
            this.panelBrand.Controls.Add(this.btnBrandEdit);
            this.panelBrand.Controls.Add(this.btnBrandDelete);
            this.panelBrand.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBrand.Name = "panelBrand";
            this.panelBrand.Size = new System.Drawing.Size(786, 51);
            // 
            // btnBrandAdd
            // 
            this.btnBrandAdd.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnBrandAdd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnBrandAdd.ForeColor = System.Drawing.Color.White;
            this.btnBrandAdd.Location = new System.Drawing.Point(15, 10);
            this.btnBrandAdd.Name = "btnBrandAdd";
            this.btnBrandAdd.Radius = 10;
            this.btnBrandAdd.Size = new System.Drawing.Size(60, 30);
            this.btnBrandAdd.TabIndex = 0;
            this.btnBrandAdd.Text = "新增";
            this.btnBrandAdd.Click += new System.EventHandler(this.btnBrandAdd_Click);
            // 
            // btnBrandEdit
            // 
            this.btnBrandEdit.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnBrandEdit.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnBrandEdit.ForeColor = System.Drawing.Color.White;
            this.btnBrandEdit.Location = new System.Drawing.Point(97, 10);
            this.btnBrandEdit.Name = "btnBrandEdit";
            this.btnBrandEdit.Radius = 10;
            this.btnBrandEdit.Size = new System.Drawing.Size(60, 30);
            this.btnBrandEdit.TabIndex = 1;
            this.btnBrandEdit.Text = "编辑";
            this.btnBrandEdit.Click += new System.EventHandler(this.btnBrandEdit_Click);
            // 
            // btnBrandDelete
            // 
            this.btnBrandDelete.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnBrandDelete.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnBrandDelete.ForeColor = System.Drawing.Color.White;
            this.btnBrandDelete.Location = new System.Drawing.Point(179, 10);
            this.btnBrandDelete.Name = "btnBrandDelete";
            this.btnBrandDelete.Radius = 10;
            this.btnBrandDelete.Size = new System.Drawing.Size(60, 30);
            this.btnBrandDelete.TabIndex = 2;
            this.btnBrandDelete.Text = "删除";
            this.btnBrandDelete.Click += new System.EventHandler(this.btnBrandDelete_Click);
            // 
            // dgvBrand
            // 
            this.dgvBrand.AllowUserToAddRows = false;
            this.dgvBrand.AllowUserToDeleteRows = false;
            this.dgvBrand.AllowUserToResizeRows = false;
            this.dgvBrand.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBrand.BackgroundColor = System.Drawing.Color.White;
            this.dgvBrand.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BrandNum,
            this.BrandCode,
            this.BrandName});
            this.dgvBrand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBrand.MultiSelect = false;
            this.dgvBrand.Name = "dgvBrand";
            this.dgvBrand.ReadOnly = true;
            this.dgvBrand.RowHeadersVisible = false;
            this.dgvBrand.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBrand.TabIndex = 4;
            // 
            // BrandNum
            // 
            this.BrandNum.FillWeight = 30F;
            this.BrandNum.HeaderText = "序号";
            this.BrandNum.Name = "BrandNum";
            // 
            // BrandCode
            // 
            this.BrandCode.HeaderText = "品牌编号";
            this.BrandCode.Name = "BrandCode";
            // 
            // BrandName
            // 
            this.BrandName.HeaderText = "品牌名称";
            this.BrandName.Name = "BrandName";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvUnit);
            this.tabPage3.Controls.Add(this.panelUnit);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "商品单位";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panelUnit
            // 
            this.panelUnit.Controls.Add(this.btnUnitAdd);
            this.panelUnit.Controls.Add(this.btnUnitEdit);
            this.panelUnit.Controls.Add(this.btnUnitDelete);
            this.panelUnit.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelUnit.Name = "panelUnit";
            this.panelUnit.Size = new System.Drawing.Size(786, 51);
            // 
            // btnUnitAdd
            // 
            this.btnUnitAdd.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnUnitAdd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnUnitAdd.ForeColor = System.Drawing.Color.White;
            this.btnUnitAdd.Location = new System.Drawing.Point(15, 10);
            this.btnUnitAdd.Name = "btnUnitAdd";
            this.btnUnitAdd.Radius = 10;
            this.btnUnitAdd.Size = new System.Drawing.Size(60, 30);
            this.btnUnitAdd.TabIndex = 0;
            this.btnUnitAdd.Text = "新增";
            this.btnUnitAdd.Click += new System.EventHandler(this.btnUnitAdd_Click);
            // 
            // btnUnitEdit
            // 
            this.btnUnitEdit.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnUnitEdit.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnUnitEdit.ForeColor = System.Drawing.Color.White;
            this.btnUnitEdit.Location = new System.Drawing.Point(97, 10);
            this.btnUnitEdit.Name = "btnUnitEdit";
            this.btnUnitEdit.Radius = 10;
            this.btnUnitEdit.Size = new System.Drawing.Size(60, 30);
            this.btnUnitEdit.TabIndex = 1;
            this.btnUnitEdit.Text = "编辑";
            this.btnUnitEdit.Click += new System.EventHandler(this.btnUnitEdit_Click);
            // 
            // btnUnitDelete
            // 
            this.btnUnitDelete.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnUnitDelete.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnUnitDelete.ForeColor = System.Drawing.Color.White;
            this.btnUnitDelete.Location = new System.Drawing.Point(179, 10);
            this.btnUnitDelete.Name = "btnUnitDelete";
            this.btnUnitDelete.Radius = 10;
            this.btnUnitDelete.Size = new System.Drawing.Size(60, 30);
            this.btnUnitDelete.TabIndex = 2;
            this.btnUnitDelete.Text = "删除";
            this.btnUnitDelete.Click += new System.EventHandler(this.btnUnitDelete_Click);
            // 
            // dgvUnit
            // 
            this.dgvUnit.AllowUserToAddRows = false;
            this.dgvUnit.AllowUserToDeleteRows = false;
            this.dgvUnit.AllowUserToResizeRows = false;
            this.dgvUnit.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUnit.BackgroundColor = System.Drawing.Color.White;
            this.dgvUnit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UnitNum,
            this.UnitName});
            this.dgvUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUnit.MultiSelect = false;
            this.dgvUnit.Name = "dgvUnit";
            this.dgvUnit.ReadOnly = true;
            this.dgvUnit.RowHeadersVisible = false;
            this.dgvUnit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUnit.TabIndex = 4;
            // 
            // UnitNum
            // 
            this.UnitNum.FillWeight = 30F;
            this.UnitNum.HeaderText = "序号";
            this.UnitNum.Name = "UnitNum";
            // 
            // UnitName
            // 
            this.UnitName.HeaderText = "单位名称";
            this.UnitName.Name = "UnitName";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgvSupplierCategory);
            this.tabPage5.Controls.Add(this.panelSupplierCategory);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "供应商分类";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panelSupplierCategory
            // 
            this.panelSupplierCategory.Controls.Add(this.btnSupplierCategoryAdd);
            this.panelSupplierCategory.Controls.Add(this.btnSupplierCategoryEdit);
            this.panelSupplierCategory.Controls.Add(this.btnSupplierCategoryDelete);
            this.panelSupplierCategory.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSupplierCategory.Name = "panelSupplierCategory";
            this.panelSupplierCategory.Size = new System.Drawing.Size(786, 51);
            // 
            // btnSupplierCategoryAdd
            // 
            this.btnSupplierCategoryAdd.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnSupplierCategoryAdd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSupplierCategoryAdd.ForeColor = System.Drawing.Color.White;
            this.btnSupplierCategoryAdd.Location = new System.Drawing.Point(15, 10);
            this.btnSupplierCategoryAdd.Name = "btnSupplierCategoryAdd";
            this.btnSupplierCategoryAdd.Radius = 10;
            this.btnSupplierCategoryAdd.Size = new System.Drawing.Size(60, 30);
            this.btnSupplierCategoryAdd.TabIndex = 0;
            this.btnSupplierCategoryAdd.Text = "新增";
            this.btnSupplierCategoryAdd.Click += new System.EventHandler(this.btnSupplierCategoryAdd_Click);
            // 
            // btnSupplierCategoryEdit
            // 
            this.btnSupplierCategoryEdit.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnSupplierCategoryEdit.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSupplierCategoryEdit.ForeColor = System.Drawing.Color.White;
            this.btnSupplierCategoryEdit.Location = new System.Drawing.Point(97, 10);
            this.btnSupplierCategoryEdit.Name = "btnSupplierCategoryEdit";
            this.btnSupplierCategoryEdit.Radius = 10;
            this.btnSupplierCategoryEdit.Size = new System.Drawing.Size(60, 30);
            this.btnSupplierCategoryEdit.TabIndex = 1;
            this.btnSupplierCategoryEdit.Text = "编辑";
            this.btnSupplierCategoryEdit.Click += new System.EventHandler(this.btnSupplierCategoryEdit_Click);
            // 
            // btnSupplierCategoryDelete
            // 
            this.btnSupplierCategoryDelete.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnSupplierCategoryDelete.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSupplierCategoryDelete.ForeColor = System.Drawing.Color.White;
            this.btnSupplierCategoryDelete.Location = new System.Drawing.Point(179, 10);
            this.btnSupplierCategoryDelete.Name = "btnSupplierCategoryDelete";
            this.btnSupplierCategoryDelete.Radius = 10;
            this.btnSupplierCategoryDelete.Size = new System.Drawing.Size(60, 30);
            this.btnSupplierCategoryDelete.TabIndex = 2;
            this.btnSupplierCategoryDelete.Text = "删除";
            this.btnSupplierCategoryDelete.Click += new System.EventHandler(this.btnSupplierCategoryDelete_Click);
            // 
            // dgvSupplierCategory
            // 
            this.dgvSupplierCategory.AllowUserToAddRows = false;
            this.dgvSupplierCategory.AllowUserToDeleteRows = false;
            this.dgvSupplierCategory.AllowUserToResizeRows = false;
            this.dgvSupplierCategory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSupplierCategory.BackgroundColor = System.Drawing.Color.White;
            this.dgvSupplierCategory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SupplierCategoryNum,
            this.SupplierCategoryName,
            this.SupplierCategoryComment});
            this.dgvSupplierCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSupplierCategory.MultiSelect = false;
            this.dgvSupplierCategory.Name = "dgvSupplierCategory";
            this.dgvSupplierCategory.ReadOnly = true;
            this.dgvSupplierCategory.RowHeadersVisible = false;
            this.dgvSupplierCategory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSupplierCategory.TabIndex = 4;
            // 
            // SupplierCategoryNum
            // 
            this.SupplierCategoryNum.FillWeight = 30F;
            this.SupplierCategoryNum.HeaderText = "序号";
            this.SupplierCategoryNum.Name = "SupplierCategoryNum";
            // 
            // SupplierCategoryName
            // 
            this.SupplierCategoryName.HeaderText = "分类名称";
            this.SupplierCategoryName.Name = "SupplierCategoryName";
            // 
            // SupplierCategoryComment
            // 
            this.SupplierCategoryComment.HeaderText = "备注";
            this.SupplierCategoryComment.Name = "SupplierCategoryComment";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dgvToxicityGrade);
            this.tabPage6.Controls.Add(this.panelToxicityGrade);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Text = "毒性等级";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // panelToxicityGrade
            // 
            this.panelToxicityGrade.Controls.Add(this.btnToxicityGradeAdd);
            this.panelToxicityGrade.Controls.Add(this.btnToxicityGradeEdit);
            this.panelToxicityGrade.Controls.Add(this.btnToxicityGradeDelete);
            this.panelToxicityGrade.Controls.Add(this.labToxicityGradeName);
            this.panelToxicityGrade.Controls.Add(this.txtToxicityGradeName);
            this.panelToxicityGrade.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelToxicityGrade.Name = "panelToxicityGrade";
            this.panelToxicityGrade.Size = new System.Drawing.Size(786, 51);
            // 
            // btnToxicityGradeAdd
            // 
            this.btnToxicityGradeAdd.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnToxicityGradeAdd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnToxicityGradeAdd.ForeColor = System.Drawing.Color.White;
            this.btnToxicityGradeAdd.Location = new System.Drawing.Point(15, 10);
            this.btnToxicityGradeAdd.Name = "btnToxicityGradeAdd";
            this.btnToxicityGradeAdd.Radius = 10;
            this.btnToxicityGradeAdd.Size = new System.Drawing.Size(60, 30);
            this.btnToxicityGradeAdd.TabIndex = 0;
            this.btnToxicityGradeAdd.Text = "新增";
            this.btnToxicityGradeAdd.Click += new System.EventHandler(this.btnToxicityGradeAdd_Click);
            // 
            // btnToxicityGradeEdit
            // 
            this.btnToxicityGradeEdit.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnToxicityGradeEdit.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnToxicityGradeEdit.ForeColor = System.Drawing.Color.White;
            this.btnToxicityGradeEdit.Location = new System.Drawing.Point(97, 10);
            this.btnToxicityGradeEdit.Name = "btnToxicityGradeEdit";
            this.btnToxicityGradeEdit.Radius = 10;
            this.btnToxicityGradeEdit.Size = new System.Drawing.Size(60, 30);
            this.btnToxicityGradeEdit.TabIndex = 1;
            this.btnToxicityGradeEdit.Text = "编辑";
            this.btnToxicityGradeEdit.Click += new System.EventHandler(this.btnToxicityGradeEdit_Click);
            // 
            // btnToxicityGradeDelete
            // 
            this.btnToxicityGradeDelete.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnToxicityGradeDelete.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnToxicityGradeDelete.ForeColor = System.Drawing.Color.White;
            this.btnToxicityGradeDelete.Location = new System.Drawing.Point(179, 10);
            this.btnToxicityGradeDelete.Name = "btnToxicityGradeDelete";
            this.btnToxicityGradeDelete.Radius = 10;
            this.btnToxicityGradeDelete.Size = new System.Drawing.Size(60, 30);
            this.btnToxicityGradeDelete.TabIndex = 2;
            this.btnToxicityGradeDelete.Text = "删除";
            this.btnToxicityGradeDelete.Click += new System.EventHandler(this.btnToxicityGradeDelete_Click);
            // 
            // labToxicityGradeName
            // 
            this.labToxicityGradeName.AutoSize = true;
            this.labToxicityGradeName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labToxicityGradeName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labToxicityGradeName.Location = new System.Drawing.Point(265, 15);
            this.labToxicityGradeName.Name = "labToxicityGradeName";
            this.labToxicityGradeName.Text = "毒性等级名称";
            // 
            // txtToxicityGradeName
            // 
            this.txtToxicityGradeName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtToxicityGradeName.Location = new System.Drawing.Point(370, 12);
            this.txtToxicityGradeName.Name = "txtToxicityGradeName";
            this.txtToxicityGradeName.Size = new System.Drawing.Size(200, 27);
            this.txtToxicityGradeName.TabIndex = 3;
            // 
            // dgvToxicityGrade
            // 
            this.dgvToxicityGrade.AllowUserToAddRows = false;
            this.dgvToxicityGrade.AllowUserToDeleteRows = false;
            this.dgvToxicityGrade.AllowUserToResizeRows = false;
            this.dgvToxicityGrade.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvToxicityGrade.BackgroundColor = System.Drawing.Color.White;
            this.dgvToxicityGrade.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ToxicityGradeNum,
            this.ToxicityGradeName});
            this.dgvToxicityGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvToxicityGrade.MultiSelect = false;
            this.dgvToxicityGrade.Name = "dgvToxicityGrade";
            this.dgvToxicityGrade.ReadOnly = true;
            this.dgvToxicityGrade.RowHeadersVisible = false;
            this.dgvToxicityGrade.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvToxicityGrade.TabIndex = 4;
            this.dgvToxicityGrade.SelectionChanged += new System.EventHandler(this.dgvToxicityGrade_SelectionChanged);
            // 
            // ToxicityGradeNum
            // 
            this.ToxicityGradeNum.FillWeight = 30F;
            this.ToxicityGradeNum.HeaderText = "序号";
            this.ToxicityGradeNum.Name = "ToxicityGradeNum";
            // 
            // ToxicityGradeName
            // 
            this.ToxicityGradeName.HeaderText = "毒性等级";
            this.ToxicityGradeName.Name = "ToxicityGradeName";
            // 
            // FrmBasicParameterSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.tabControlSet);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Normal;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBasicParameterSetting";
            this.ShowInTaskbar = false;
            this.Text = "基础档案设置";
            this.tabControlSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplierCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvToxicityGrade)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControlSet;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panelGoodsCategory;
        private System.Windows.Forms.TreeView treeGoodsCategory;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnGoodsCategoryAdd;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnGoodsCategoryEdit;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnGoodsCategoryDelete;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panelBrand;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandName;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnBrandAdd;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnBrandEdit;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnBrandDelete;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panelUnit;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnUnitAdd;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnUnitEdit;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnUnitDelete;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panelSupplierCategory;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvSupplierCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierCategoryNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierCategoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierCategoryComment;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSupplierCategoryAdd;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSupplierCategoryEdit;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSupplierCategoryDelete;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Panel panelToxicityGrade;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvToxicityGrade;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToxicityGradeNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToxicityGradeName;
        private System.Windows.Forms.Label labToxicityGradeName;
        private System.Windows.Forms.TextBox txtToxicityGradeName;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnToxicityGradeAdd;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnToxicityGradeEdit;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnToxicityGradeDelete;
    }
}
