namespace OBTEDEX.WindowsPOS.Client.Goods
{
    partial class FrmGoodsManage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            SystemNoticeEvent.NoticeGoodsUpdateEvent -= SystemNoticeEvent_NoticeGoodsUpdateEvent;//已释放的窗体不再收商品更新通知
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            OBTEDEX.WindowsPOS.BaseControls.Controls.TreeListViewItemCollection.TreeListViewItemCollectionComparer treeListViewItemCollectionComparer1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TreeListViewItemCollection.TreeListViewItemCollectionComparer();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.btnReset = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.cmbtox = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComCheck.ComCheckList();
            this.btnSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.cmbBrand = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComCheck.ComCheckList();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbStatus = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtKeyWords = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.qrAdd = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnExportTemplateFile = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnImport = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnExport = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnDelete = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnStart = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnStop = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnEdit = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnAdd = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dgvProductList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.panel3 = new OBTEDEX.WindowsPOS.BaseControls.Controls.Panel();
            this.treeViewGoodsCategory = new System.Windows.Forms.TreeView();
            this.treeListViewGoodsCategory = new OBTEDEX.WindowsPOS.BaseControls.Controls.TreeListView();
            this.pageGoods = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brands = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelSearch.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.BackColor = System.Drawing.Color.Transparent;
            this.panelSearch.Controls.Add(this.btnReset);
            this.panelSearch.Controls.Add(this.cmbtox);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.cmbBrand);
            this.panelSearch.Controls.Add(this.label2);
            this.panelSearch.Controls.Add(this.cmbStatus);
            this.panelSearch.Controls.Add(this.label1);
            this.panelSearch.Controls.Add(this.label7);
            this.panelSearch.Controls.Add(this.txtKeyWords);
            this.panelSearch.Controls.Add(this.label4);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(3, 30);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(1410, 51);
            this.panelSearch.TabIndex = 0;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnReset.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.Location = new System.Drawing.Point(1325, 11);
            this.btnReset.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnReset.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnReset.Name = "btnReset";
            this.btnReset.Radius = 10;
            this.btnReset.Size = new System.Drawing.Size(60, 30);
            this.btnReset.TabIndex = 11;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // cmbtox
            // 
            this.cmbtox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbtox.CheckId = null;
            this.cmbtox.DataSource = null;
            this.cmbtox.Enabled = false;
            this.cmbtox.Location = new System.Drawing.Point(1069, 12);
            this.cmbtox.MaxDropDownItems = 8;
            this.cmbtox.Name = "cmbtox";
            this.cmbtox.Size = new System.Drawing.Size(129, 28);
            this.cmbtox.TabIndex = 14;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnSearch.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(1243, 11);
            this.btnSearch.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnSearch.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Radius = 10;
            this.btnSearch.Size = new System.Drawing.Size(60, 30);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbBrand
            // 
            this.cmbBrand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBrand.CheckId = null;
            this.cmbBrand.DataSource = null;
            this.cmbBrand.Enabled = false;
            this.cmbBrand.Location = new System.Drawing.Point(863, 13);
            this.cmbBrand.MaxDropDownItems = 8;
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(156, 28);
            this.cmbBrand.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label2.Location = new System.Drawing.Point(1025, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 20);
            this.label2.TabIndex = 9;
            this.label2.Text = "毒性： ";
            // 
            // cmbStatus
            // 
            this.cmbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStatus.AutoCompleteCustomSource.AddRange(new string[] {
            "全部",
            "启用",
            "停用"});
            this.cmbStatus.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "全部",
            "启用",
            "停用"});
            this.cmbStatus.Location = new System.Drawing.Point(688, 13);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(101, 28);
            this.cmbStatus.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label1.Location = new System.Drawing.Point(814, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 20);
            this.label1.TabIndex = 10;
            this.label1.Text = "品牌： ";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label7.Location = new System.Drawing.Point(635, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 20);
            this.label7.TabIndex = 10;
            this.label7.Text = "状态： ";
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtKeyWords.Location = new System.Drawing.Point(78, 13);
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.OldText = null;
            this.txtKeyWords.PromptColor = System.Drawing.Color.Gray;
            this.txtKeyWords.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtKeyWords.PromptText = "商品名称/编号/扫码/登记证号/登记证持有人";
            this.txtKeyWords.Size = new System.Drawing.Size(542, 27);
            this.txtKeyWords.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label4.Location = new System.Drawing.Point(11, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 20);
            this.label4.TabIndex = 4;
            this.label4.Text = "关键字： ";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.qrAdd);
            this.panel1.Controls.Add(this.btnExportTemplateFile);
            this.panel1.Controls.Add(this.btnImport);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnStart);
            this.panel1.Controls.Add(this.btnStop);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 82);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1410, 51);
            this.panel1.TabIndex = 1;
            // 
            // qrAdd
            // 
            this.qrAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.qrAdd.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.qrAdd.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.qrAdd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.qrAdd.ForeColor = System.Drawing.Color.White;
            this.qrAdd.Location = new System.Drawing.Point(1314, 10);
            this.qrAdd.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.qrAdd.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.qrAdd.Name = "qrAdd";
            this.qrAdd.Radius = 10;
            this.qrAdd.Size = new System.Drawing.Size(71, 30);
            this.qrAdd.TabIndex = 12;
            this.qrAdd.Text = "扫码新增";
            this.qrAdd.UseVisualStyleBackColor = true;
            this.qrAdd.Click += new System.EventHandler(this.qrAdd_Click);
            // 
            // btnExportTemplateFile
            // 
            this.btnExportTemplateFile.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnExportTemplateFile.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnExportTemplateFile.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnExportTemplateFile.ForeColor = System.Drawing.Color.White;
            this.btnExportTemplateFile.Location = new System.Drawing.Point(525, 10);
            this.btnExportTemplateFile.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnExportTemplateFile.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnExportTemplateFile.Name = "btnExportTemplateFile";
            this.btnExportTemplateFile.Radius = 10;
            this.btnExportTemplateFile.Size = new System.Drawing.Size(60, 30);
            this.btnExportTemplateFile.TabIndex = 11;
            this.btnExportTemplateFile.Text = "导出模板";
            this.btnExportTemplateFile.UseVisualStyleBackColor = true;
            this.btnExportTemplateFile.Click += new System.EventHandler(this.btnExportTemplateFile_Click);
            // 
            // btnImport
            // 
            this.btnImport.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnImport.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnImport.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnImport.ForeColor = System.Drawing.Color.White;
            this.btnImport.Location = new System.Drawing.Point(438, 10);
            this.btnImport.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnImport.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnImport.Name = "btnImport";
            this.btnImport.Radius = 10;
            this.btnImport.Size = new System.Drawing.Size(60, 30);
            this.btnImport.TabIndex = 11;
            this.btnImport.Text = "导入";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnExport.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnExport.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.Location = new System.Drawing.Point(609, 10);
            this.btnExport.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnExport.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnExport.Name = "btnExport";
            this.btnExport.Radius = 10;
            this.btnExport.Size = new System.Drawing.Size(60, 30);
            this.btnExport.TabIndex = 11;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnDelete.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(353, 10);
            this.btnDelete.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnDelete.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Radius = 10;
            this.btnDelete.Size = new System.Drawing.Size(60, 30);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnStart
            // 
            this.btnStart.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnStart.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnStart.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnStart.ForeColor = System.Drawing.Color.White;
            this.btnStart.Location = new System.Drawing.Point(264, 10);
            this.btnStart.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnStart.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnStart.Name = "btnStart";
            this.btnStart.Radius = 10;
            this.btnStart.Size = new System.Drawing.Size(60, 30);
            this.btnStart.TabIndex = 11;
            this.btnStart.Text = "启用";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnStop.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnStop.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnStop.ForeColor = System.Drawing.Color.White;
            this.btnStop.Location = new System.Drawing.Point(182, 10);
            this.btnStop.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnStop.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnStop.Name = "btnStop";
            this.btnStop.Radius = 10;
            this.btnStop.Size = new System.Drawing.Size(60, 30);
            this.btnStop.TabIndex = 11;
            this.btnStop.Text = "停用";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnEdit.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnEdit.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnEdit.ForeColor = System.Drawing.Color.White;
            this.btnEdit.Location = new System.Drawing.Point(97, 10);
            this.btnEdit.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnEdit.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Radius = 10;
            this.btnEdit.Size = new System.Drawing.Size(60, 30);
            this.btnEdit.TabIndex = 11;
            this.btnEdit.Text = "编辑";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnAdd.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(15, 10);
            this.btnAdd.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnAdd.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Radius = 10;
            this.btnAdd.Size = new System.Drawing.Size(60, 30);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.MouseEnter += new System.EventHandler(this.btnAdd_MouseEnter);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Location = new System.Drawing.Point(3, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1410, 1);
            this.label5.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Location = new System.Drawing.Point(3, 133);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1410, 1);
            this.label6.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 134);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1410, 606);
            this.panel2.TabIndex = 4;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dgvProductList);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(187, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1223, 606);
            this.panel4.TabIndex = 7;
            // 
            // dgvProductList
            // 
            this.dgvProductList.AllowUserToAddRows = false;
            this.dgvProductList.AllowUserToDeleteRows = false;
            this.dgvProductList.AllowUserToResizeColumns = false;
            this.dgvProductList.AllowUserToResizeRows = false;
            this.dgvProductList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dgvProductList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvProductList.BackgroundColor = System.Drawing.Color.White;
            this.dgvProductList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvProductList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvProductList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(184, 215, 168);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(35, 172, 56);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductList.ColumnHeadersHeight = 30;
            this.dgvProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductName,
            this.Brands,
            this.Column2,
            this.Column1,
            this.Specification,
            this.Column3,
            this.Column17,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column15,
            this.Column16,
            this.Column14});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProductList.EnableHeadersVisualStyles = false;
            this.dgvProductList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvProductList.Location = new System.Drawing.Point(0, 0);
            this.dgvProductList.MultiSelect = false;
            this.dgvProductList.Name = "dgvProductList";
            this.dgvProductList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(184, 215, 168);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(35, 172, 56);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProductList.RowHeadersVisible = false;
            this.dgvProductList.RowTemplate.Height = 30;
            this.dgvProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductList.Size = new System.Drawing.Size(1223, 606);
            this.dgvProductList.TabIndex = 6;
            this.dgvProductList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellDoubleClick);
            // 
            // panel3
            // 
            this.panel3.AssociatedSplitter = null;
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.CaptionFont = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.panel3.CaptionHeight = 30;
            this.panel3.ColorScheme = OBTEDEX.WindowsPOS.BaseControls.Controls.ColorScheme.Custom;
            this.panel3.Controls.Add(this.treeViewGoodsCategory);
            this.panel3.Controls.Add(this.treeListViewGoodsCategory);
            this.panel3.CustomColors.BorderColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.panel3.CustomColors.CaptionCloseIcon = System.Drawing.Color.Red;
            this.panel3.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panel3.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(100, 246, 247, 250);
            this.panel3.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(5, 246, 247, 250);
            this.panel3.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(204, 214, 223);
            this.panel3.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(140, 0, 165, 60);
            this.panel3.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(0, 0, 165, 60);
            this.panel3.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panel3.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.panel3.CustomColors.ContentGradientBegin = System.Drawing.Color.FromArgb(238, 247, 252);
            this.panel3.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(238, 247, 252);
            this.panel3.CustomColors.InnerBorderColor = System.Drawing.Color.FromArgb(232, 218, 222);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.panel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel3.Image = null;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.MinimumSize = new System.Drawing.Size(30, 30);
            this.panel3.Name = "panel3";
            this.panel3.PanelStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.PanelStyle.Office2007;
            this.panel3.ShowExpandIcon = true;
            this.panel3.Size = new System.Drawing.Size(187, 606);
            this.panel3.TabIndex = 0;
            this.panel3.Text = "商品分类";
            this.panel3.ToolTipTextCloseIcon = null;
            this.panel3.ToolTipTextExpandIconPanelCollapsed = null;
            this.panel3.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // treeViewGoodsCategory
            // 
            this.treeViewGoodsCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewGoodsCategory.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.treeViewGoodsCategory.FullRowSelect = true;
            this.treeViewGoodsCategory.Location = new System.Drawing.Point(1, 31);
            this.treeViewGoodsCategory.Name = "treeViewGoodsCategory";
            this.treeViewGoodsCategory.Size = new System.Drawing.Size(185, 574);
            this.treeViewGoodsCategory.TabIndex = 7;
            this.treeViewGoodsCategory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewGoodsCategory_AfterSelect);
            // 
            // treeListViewGoodsCategory
            // 
            this.treeListViewGoodsCategory.BackColor = System.Drawing.Color.White;
            this.treeListViewGoodsCategory.BorderColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.treeListViewGoodsCategory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            treeListViewItemCollectionComparer1.Column = 0;
            treeListViewItemCollectionComparer1.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListViewGoodsCategory.Comparer = treeListViewItemCollectionComparer1;
            this.treeListViewGoodsCategory.Font = new System.Drawing.Font("宋体", 9.6F);
            this.treeListViewGoodsCategory.HeaderBeginColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.treeListViewGoodsCategory.HeaderEndColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.treeListViewGoodsCategory.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.treeListViewGoodsCategory.Location = new System.Drawing.Point(1, 235);
            this.treeListViewGoodsCategory.MultiSelect = false;
            this.treeListViewGoodsCategory.Name = "treeListViewGoodsCategory";
            this.treeListViewGoodsCategory.OwnerDraw = true;
            this.treeListViewGoodsCategory.RowBackColor1 = System.Drawing.Color.FromArgb(255, 255, 254);
            this.treeListViewGoodsCategory.RowBackColor2 = System.Drawing.Color.FromArgb(243, 246, 253);
            this.treeListViewGoodsCategory.SelectedBeginColor = System.Drawing.Color.FromArgb(211, 238, 255);
            this.treeListViewGoodsCategory.SelectedEndColor = System.Drawing.Color.FromArgb(175, 225, 253);
            this.treeListViewGoodsCategory.Size = new System.Drawing.Size(185, 373);
            this.treeListViewGoodsCategory.TabIndex = 7;
            this.treeListViewGoodsCategory.UseCompatibleStateImageBehavior = false;
            // 
            // pageGoods
            // 
            this.pageGoods.BackColor = System.Drawing.Color.FromArgb(238, 247, 252);
            this.pageGoods.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageGoods.Location = new System.Drawing.Point(3, 740);
            this.pageGoods.Name = "pageGoods";
            this.pageGoods.PageSize = 20;
            this.pageGoods.Size = new System.Drawing.Size(1410, 25);
            this.pageGoods.TabIndex = 5;
            this.pageGoods.Total = 0D;
            this.pageGoods.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageGoods_OnPaging);
            // 
            // ProductName
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.ProductName.DefaultCellStyle = dataGridViewCellStyle4;
            this.ProductName.HeaderText = "商品编号";
            this.ProductName.MinimumWidth = 100;
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.Width = 102;
            // 
            // Brands
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.Brands.DefaultCellStyle = dataGridViewCellStyle5;
            this.Brands.HeaderText = "商品名称";
            this.Brands.MinimumWidth = 200;
            this.Brands.Name = "Brands";
            this.Brands.ReadOnly = true;
            this.Brands.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Brands.Width = 200;
            // 
            // Column2
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column2.HeaderText = "品牌";
            this.Column2.MinimumWidth = 80;
            this.Column2.Name = "Column2";
            this.Column2.Width = 80;
            // 
            // Column1
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column1.HeaderText = "简称";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            this.Column1.Width = 68;
            // 
            // Specification
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.Specification.DefaultCellStyle = dataGridViewCellStyle8;
            this.Specification.HeaderText = "规格";
            this.Specification.MinimumWidth = 90;
            this.Specification.Name = "Specification";
            this.Specification.ReadOnly = true;
            this.Specification.Width = 90;
            // 
            // Column3
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column3.HeaderText = "分类";
            this.Column3.MinimumWidth = 80;
            this.Column3.Name = "Column3";
            this.Column3.Width = 80;
            // 
            // Column17
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            this.Column17.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column17.HeaderText = "毒性";
            this.Column17.MinimumWidth = 30;
            this.Column17.Name = "Column17";
            this.Column17.Width = 68;
            // 
            // Column4
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column4.HeaderText = "成分";
            this.Column4.Name = "Column4";
            this.Column4.Visible = false;
            this.Column4.Width = 68;
            // 
            // Column5
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle12;
            this.Column5.HeaderText = "剂型";
            this.Column5.Name = "Column5";
            this.Column5.Visible = false;
            this.Column5.Width = 68;
            // 
            // Column6
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle13;
            this.Column6.HeaderText = "含量";
            this.Column6.Name = "Column6";
            this.Column6.Visible = false;
            this.Column6.Width = 68;
            // 
            // Column7
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle14;
            this.Column7.HeaderText = "产地";
            this.Column7.Name = "Column7";
            this.Column7.Visible = false;
            this.Column7.Width = 68;
            // 
            // Column8
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Black;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle15;
            this.Column8.HeaderText = "基本单位";
            this.Column8.MinimumWidth = 90;
            this.Column8.Name = "Column8";
            this.Column8.Width = 102;
            // 
            // Column9
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            this.Column9.DefaultCellStyle = dataGridViewCellStyle16;
            this.Column9.HeaderText = "采购单位";
            this.Column9.MinimumWidth = 90;
            this.Column9.Name = "Column9";
            this.Column9.Width = 102;
            // 
            // Column10
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle17;
            this.Column10.HeaderText = "库存单位";
            this.Column10.MinimumWidth = 90;
            this.Column10.Name = "Column10";
            this.Column10.Width = 102;
            // 
            // Column11
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Black;
            this.Column11.DefaultCellStyle = dataGridViewCellStyle18;
            this.Column11.HeaderText = "零售价";
            this.Column11.MinimumWidth = 70;
            this.Column11.Name = "Column11";
            this.Column11.Width = 85;
            // 
            // Column12
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            this.Column12.DefaultCellStyle = dataGridViewCellStyle19;
            this.Column12.HeaderText = "会员价";
            this.Column12.MinimumWidth = 70;
            this.Column12.Name = "Column12";
            this.Column12.Width = 85;
            // 
            // Column13
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
            this.Column13.DefaultCellStyle = dataGridViewCellStyle20;
            this.Column13.HeaderText = "采购价";
            this.Column13.MinimumWidth = 70;
            this.Column13.Name = "Column13";
            this.Column13.Width = 85;
            // 
            // Column15
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.Black;
            this.Column15.DefaultCellStyle = dataGridViewCellStyle21;
            this.Column15.HeaderText = "登记证号";
            this.Column15.MinimumWidth = 150;
            this.Column15.Name = "Column15";
            this.Column15.Width = 150;
            // 
            // Column16
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.Color.Black;
            this.Column16.DefaultCellStyle = dataGridViewCellStyle22;
            this.Column16.HeaderText = "登记证持有人";
            this.Column16.MinimumWidth = 250;
            this.Column16.Name = "Column16";
            this.Column16.Width = 250;
            // 
            // Column14
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column14.DefaultCellStyle = dataGridViewCellStyle23;
            this.Column14.HeaderText = "状态";
            this.Column14.MinimumWidth = 50;
            this.Column14.Name = "Column14";
            this.Column14.Width = 68;
            // 
            // FrmGoodsManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1416, 768);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pageGoods);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panelSearch);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Child;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1600, 768);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "FrmGoodsManage";
            this.ShowInTaskbar = false;
            this.Text = "商品管理";
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label label4;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtKeyWords;
        private System.Windows.Forms.Label label2;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReset;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearch;
        private System.Windows.Forms.Panel panel1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnExport;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnDelete;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnStart;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnStop;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnEdit;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnAdd;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnImport;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.Panel panel3;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvProductList;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pageGoods;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TreeListView treeListViewGoodsCategory;
        private System.Windows.Forms.TreeView treeViewGoodsCategory;
        private System.Windows.Forms.Panel panel4;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton qrAdd;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComCheck.ComCheckList cmbBrand;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComCheck.ComCheckList cmbtox;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnExportTemplateFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brands;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
    }
}
