namespace OBTEDEX.WindowsPOS.Client.Goods
{
    partial class FrmRateManage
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
            this.labRateName = new System.Windows.Forms.Label();
            this.txtRateName = new System.Windows.Forms.TextBox();
            this.labRateSize = new System.Windows.Forms.Label();
            this.txtRateSize = new System.Windows.Forms.TextBox();
            this.btnSave = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.dgvRateList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RateSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageRate = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.panelSearch.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRateList)).BeginInit();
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
            this.txtKeyWords.PromptText = "请输入税率名称";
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
            this.panel1.Controls.Add(this.labRateName);
            this.panel1.Controls.Add(this.txtRateName);
            this.panel1.Controls.Add(this.labRateSize);
            this.panel1.Controls.Add(this.txtRateSize);
            this.panel1.Controls.Add(this.btnSave);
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
            // labRateName
            // 
            this.labRateName.AutoSize = true;
            this.labRateName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labRateName.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labRateName.Location = new System.Drawing.Point(265, 15);
            this.labRateName.Name = "labRateName";
            this.labRateName.Text = "税率名称";
            // 
            // txtRateName
            // 
            this.txtRateName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtRateName.Location = new System.Drawing.Point(340, 12);
            this.txtRateName.Name = "txtRateName";
            this.txtRateName.Size = new System.Drawing.Size(150, 27);
            this.txtRateName.TabIndex = 6;
            // 
            // labRateSize
            // 
            this.labRateSize.AutoSize = true;
            this.labRateSize.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labRateSize.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labRateSize.Location = new System.Drawing.Point(505, 15);
            this.labRateSize.Name = "labRateSize";
            this.labRateSize.Text = "税率";
            // 
            // txtRateSize
            // 
            this.txtRateSize.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtRateSize.Location = new System.Drawing.Point(550, 12);
            this.txtRateSize.Name = "txtRateSize";
            this.txtRateSize.Size = new System.Drawing.Size(80, 27);
            this.txtRateSize.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(645, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Radius = 10;
            this.btnSave.Size = new System.Drawing.Size(60, 30);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dgvRateList
            // 
            this.dgvRateList.AllowUserToAddRows = false;
            this.dgvRateList.AllowUserToDeleteRows = false;
            this.dgvRateList.AllowUserToResizeRows = false;
            this.dgvRateList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRateList.BackgroundColor = System.Drawing.Color.White;
            this.dgvRateList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.num,
            this.RateName,
            this.RateSize});
            this.dgvRateList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRateList.MultiSelect = false;
            this.dgvRateList.Name = "dgvRateList";
            this.dgvRateList.ReadOnly = true;
            this.dgvRateList.RowHeadersVisible = false;
            this.dgvRateList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRateList.TabIndex = 9;
            this.dgvRateList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRateList_CellDoubleClick);
            // 
            // num
            // 
            this.num.FillWeight = 30F;
            this.num.HeaderText = "序号";
            this.num.Name = "num";
            // 
            // RateName
            // 
            this.RateName.HeaderText = "税率名称";
            this.RateName.Name = "RateName";
            // 
            // RateSize
            // 
            this.RateSize.HeaderText = "税率";
            this.RateSize.Name = "RateSize";
            // 
            // pageRate
            // 
            this.pageRate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageRate.Name = "pageRate";
            this.pageRate.PageSize = 20;
            this.pageRate.Size = new System.Drawing.Size(794, 30);
            this.pageRate.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageRate_OnPaging);
            // 
            // FrmRateManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.dgvRateList);
            this.Controls.Add(this.pageRate);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelSearch);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Normal;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRateManage";
            this.ShowInTaskbar = false;
            this.Text = "商品税率";
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRateList)).EndInit();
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
        private System.Windows.Forms.Label labRateName;
        private System.Windows.Forms.TextBox txtRateName;
        private System.Windows.Forms.Label labRateSize;
        private System.Windows.Forms.TextBox txtRateSize;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSave;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvRateList;
        private System.Windows.Forms.DataGridViewTextBoxColumn num;
        private System.Windows.Forms.DataGridViewTextBoxColumn RateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RateSize;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pageRate;
    }
}
