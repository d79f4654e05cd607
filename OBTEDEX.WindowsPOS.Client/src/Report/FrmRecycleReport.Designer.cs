namespace OBTEDEX.WindowsPOS.Client.Report
{
    partial class FrmRecycleReport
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
            this.MemberName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecycleQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecycleRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRecycleList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.pageRecycle = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.lblKeyWords = new System.Windows.Forms.Label();
            this.txtKeyWords = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.btnSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnReset = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnExport = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecycleList)).BeginInit();
            this.SuspendLayout();
            // 
            // num
            // 
            this.num.HeaderText = "序号";
            this.num.ReadOnly = true;
            this.num.Name = "num";
            // 
            // MemberName
            // 
            this.MemberName.HeaderText = "会员/客户";
            this.MemberName.ReadOnly = true;
            this.MemberName.Name = "MemberName";
            // 
            // MemberTel
            // 
            this.MemberTel.HeaderText = "电话";
            this.MemberTel.ReadOnly = true;
            this.MemberTel.Name = "MemberTel";
            // 
            // RecycleQty
            // 
            this.RecycleQty.HeaderText = "回收数量";
            this.RecycleQty.ReadOnly = true;
            this.RecycleQty.Name = "RecycleQty";
            // 
            // SaleQty
            // 
            this.SaleQty.HeaderText = "销售数量";
            this.SaleQty.ReadOnly = true;
            this.SaleQty.Name = "SaleQty";
            // 
            // RecycleRate
            // 
            this.RecycleRate.HeaderText = "回收率";
            this.RecycleRate.ReadOnly = true;
            this.RecycleRate.Name = "RecycleRate";
            // 
            // dgvRecycleList
            // 
            this.dgvRecycleList.AllowUserToAddRows = false;
            this.dgvRecycleList.AllowUserToDeleteRows = false;
            this.dgvRecycleList.AllowUserToResizeRows = false;
            this.dgvRecycleList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRecycleList.BackgroundColor = System.Drawing.Color.White;
            this.dgvRecycleList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRecycleList.ColumnHeadersHeight = 30;
            this.dgvRecycleList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRecycleList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.num,
            this.MemberName,
            this.MemberTel,
            this.RecycleQty,
            this.SaleQty,
            this.RecycleRate});
            this.dgvRecycleList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRecycleList.MultiSelect = false;
            this.dgvRecycleList.ReadOnly = true;
            this.dgvRecycleList.RowHeadersVisible = false;
            this.dgvRecycleList.RowTemplate.Height = 30;
            this.dgvRecycleList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecycleList.Name = "dgvRecycleList";
            this.dgvRecycleList.TabIndex = 0;
            // 
            // pageRecycle
            // 
            this.pageRecycle.BackColor = System.Drawing.Color.FromArgb(238, 247, 252);
            this.pageRecycle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageRecycle.PageSize = 20;
            this.pageRecycle.Size = new System.Drawing.Size(1024, 30);
            this.pageRecycle.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageRecycle_OnPaging);
            this.pageRecycle.Name = "pageRecycle";
            this.pageRecycle.TabIndex = 1;
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.lblDate);
            this.panelSearch.Controls.Add(this.dtpFrom);
            this.panelSearch.Controls.Add(this.lblTo);
            this.panelSearch.Controls.Add(this.dtpTo);
            this.panelSearch.Controls.Add(this.lblKeyWords);
            this.panelSearch.Controls.Add(this.txtKeyWords);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.btnReset);
            this.panelSearch.Controls.Add(this.btnExport);
            this.panelSearch.BackColor = System.Drawing.Color.Transparent;
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Size = new System.Drawing.Size(1024, 50);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.TabIndex = 2;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblDate.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblDate.Location = new System.Drawing.Point(10, 14);
            this.lblDate.Text = "日期：";
            this.lblDate.Name = "lblDate";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(60, 11);
            this.dtpFrom.Size = new System.Drawing.Size(130, 27);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.TabIndex = 3;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.BackColor = System.Drawing.Color.Transparent;
            this.lblTo.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblTo.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblTo.Location = new System.Drawing.Point(195, 14);
            this.lblTo.Text = "至";
            this.lblTo.Name = "lblTo";
            // 
            // dtpTo
            // 
            this.dtpTo.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(220, 11);
            this.dtpTo.Size = new System.Drawing.Size(130, 27);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.TabIndex = 4;
            // 
            // lblKeyWords
            // 
            this.lblKeyWords.AutoSize = true;
            this.lblKeyWords.BackColor = System.Drawing.Color.Transparent;
            this.lblKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblKeyWords.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblKeyWords.Location = new System.Drawing.Point(365, 14);
            this.lblKeyWords.Text = "会员：";
            this.lblKeyWords.Name = "lblKeyWords";
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtKeyWords.Location = new System.Drawing.Point(420, 11);
            this.txtKeyWords.Size = new System.Drawing.Size(170, 27);
            this.txtKeyWords.PromptText = "名称/电话";
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.TabIndex = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnSearch.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(610, 9);
            this.btnSearch.Radius = 10;
            this.btnSearch.Size = new System.Drawing.Size(70, 30);
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.TabIndex = 6;
            // 
            // btnReset
            // 
            this.btnReset.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnReset.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.Location = new System.Drawing.Point(690, 9);
            this.btnReset.Radius = 10;
            this.btnReset.Size = new System.Drawing.Size(70, 30);
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this.btnReset.Name = "btnReset";
            this.btnReset.TabIndex = 7;
            // 
            // btnExport
            // 
            this.btnExport.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnExport.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnExport.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.Location = new System.Drawing.Point(770, 9);
            this.btnExport.Radius = 10;
            this.btnExport.Size = new System.Drawing.Size(70, 30);
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Name = "btnExport";
            this.btnExport.TabIndex = 8;
            // 
            // FrmRecycleReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.dgvRecycleList);
            this.Controls.Add(this.pageRecycle);
            this.Controls.Add(this.panelSearch);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Normal;
            this.Name = "FrmRecycleReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "回收率统计";
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecycleList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn num;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecycleQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecycleRate;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvRecycleList;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pageRecycle;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label lblKeyWords;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtKeyWords;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReset;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnExport;
    }
}
