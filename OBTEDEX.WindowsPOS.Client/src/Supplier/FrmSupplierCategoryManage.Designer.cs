namespace OBTEDEX.WindowsPOS.Client.Supplier
{
    partial class FrmSupplierCategoryManage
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
            this.panelSearch = new System.Windows.Forms.Panel();
            this.labKeyWords = new System.Windows.Forms.Label();
            this.txtKeyWords = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.btnSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnReset = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnEdit = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnDelete = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.dgvSupplierCategoryList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierCategoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageSupplierCategory = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.panelSearch.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplierCategoryList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.BackColor = System.Drawing.Color.Transparent;
            this.panelSearch.Controls.Add(this.labKeyWords);
            this.panelSearch.Controls.Add(this.txtKeyWords);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.btnReset);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(794, 51);
            // 
            // labKeyWords
            // 
            this.labKeyWords.AutoSize = true;
            this.labKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labKeyWords.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labKeyWords.Location = new System.Drawing.Point(11, 16);
            this.labKeyWords.Name = "labKeyWords";
            this.labKeyWords.Text = "关键字： ";
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtKeyWords.Location = new System.Drawing.Point(90, 13);
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.PromptText = "请输入供应商分类编号、名称";
            this.txtKeyWords.Size = new System.Drawing.Size(213, 27);
            this.txtKeyWords.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(320, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Radius = 10;
            this.btnSearch.Size = new System.Drawing.Size(60, 30);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnReset
            // 
            this.btnReset.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.Location = new System.Drawing.Point(395, 10);
            this.btnReset.Name = "btnReset";
            this.btnReset.Radius = 10;
            this.btnReset.Size = new System.Drawing.Size(60, 30);
            this.btnReset.TabIndex = 2;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(794, 51);
            // 
            // btnAdd
            // 
            this.btnAdd.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(15, 10);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Radius = 10;
            this.btnAdd.Size = new System.Drawing.Size(60, 30);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnEdit.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnEdit.ForeColor = System.Drawing.Color.White;
            this.btnEdit.Location = new System.Drawing.Point(97, 10);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Radius = 10;
            this.btnEdit.Size = new System.Drawing.Size(60, 30);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(179, 10);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Radius = 10;
            this.btnDelete.Size = new System.Drawing.Size(60, 30);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dgvSupplierCategoryList
            // 
            this.dgvSupplierCategoryList.AllowUserToAddRows = false;
            this.dgvSupplierCategoryList.AllowUserToDeleteRows = false;
            this.dgvSupplierCategoryList.AllowUserToResizeRows = false;
            this.dgvSupplierCategoryList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSupplierCategoryList.BackgroundColor = System.Drawing.Color.White;
            this.dgvSupplierCategoryList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.num,
            this.SupplierCategoryName,
            this.Comment});
            this.dgvSupplierCategoryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSupplierCategoryList.MultiSelect = false;
            this.dgvSupplierCategoryList.Name = "dgvSupplierCategoryList";
            this.dgvSupplierCategoryList.ReadOnly = true;
            this.dgvSupplierCategoryList.RowHeadersVisible = false;
            this.dgvSupplierCategoryList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSupplierCategoryList.TabIndex = 6;
            this.dgvSupplierCategoryList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSupplierCategoryList_CellDoubleClick);
            // 
            // num
            // 
            this.num.FillWeight = 30F;
            this.num.HeaderText = "序号";
            this.num.Name = "num";
            // 
            // SupplierCategoryName
            // 
            this.SupplierCategoryName.HeaderText = "分类名称";
            this.SupplierCategoryName.Name = "SupplierCategoryName";
            // 
            // Comment
            // 
            this.Comment.HeaderText = "备注";
            this.Comment.Name = "Comment";
            // 
            // pageSupplierCategory
            // 
            this.pageSupplierCategory.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageSupplierCategory.Name = "pageSupplierCategory";
            this.pageSupplierCategory.PageSize = 20;
            this.pageSupplierCategory.Size = new System.Drawing.Size(794, 30);
            this.pageSupplierCategory.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageSupplierCategory_OnPaging);
            // 
            // FrmSupplierCategoryManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.dgvSupplierCategoryList);
            this.Controls.Add(this.pageSupplierCategory);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelSearch);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Normal;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSupplierCategoryManage";
            this.ShowInTaskbar = false;
            this.Text = "供应商分类";
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplierCategoryList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label labKeyWords;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtKeyWords;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReset;
        private System.Windows.Forms.Panel panel1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnAdd;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnEdit;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnDelete;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvSupplierCategoryList;
        private System.Windows.Forms.DataGridViewTextBoxColumn num;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierCategoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pageSupplierCategory;
    }
}
