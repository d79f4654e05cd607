namespace OBTEDEX.WindowsPOS.Client.Report
{
    partial class FrmReconciliationReport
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
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvReconciliation = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.panelSearch = new System.Windows.Forms.Panel();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.lblSalesMan = new System.Windows.Forms.Label();
            this.cmbSalesMan = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.btnSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnExport = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReconciliation)).BeginInit();
            this.SuspendLayout();
            // 
            // ItemName
            // 
            this.ItemName.HeaderText = "项目";
            this.ItemName.ReadOnly = true;
            this.ItemName.Name = "ItemName";
            // 
            // ItemValue
            // 
            this.ItemValue.HeaderText = "金额/数量";
            this.ItemValue.ReadOnly = true;
            this.ItemValue.Name = "ItemValue";
            // 
            // dgvReconciliation
            // 
            this.dgvReconciliation.AllowUserToAddRows = false;
            this.dgvReconciliation.AllowUserToDeleteRows = false;
            this.dgvReconciliation.AllowUserToResizeRows = false;
            this.dgvReconciliation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReconciliation.BackgroundColor = System.Drawing.Color.White;
            this.dgvReconciliation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReconciliation.ColumnHeadersHeight = 30;
            this.dgvReconciliation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvReconciliation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemName,
            this.ItemValue});
            this.dgvReconciliation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReconciliation.MultiSelect = false;
            this.dgvReconciliation.ReadOnly = true;
            this.dgvReconciliation.RowHeadersVisible = false;
            this.dgvReconciliation.RowTemplate.Height = 30;
            this.dgvReconciliation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReconciliation.Name = "dgvReconciliation";
            this.dgvReconciliation.TabIndex = 0;
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.lblDate);
            this.panelSearch.Controls.Add(this.dtpFrom);
            this.panelSearch.Controls.Add(this.lblTo);
            this.panelSearch.Controls.Add(this.dtpTo);
            this.panelSearch.Controls.Add(this.lblSalesMan);
            this.panelSearch.Controls.Add(this.cmbSalesMan);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.btnExport);
            this.panelSearch.BackColor = System.Drawing.Color.Transparent;
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Size = new System.Drawing.Size(1024, 50);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.TabIndex = 1;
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
            this.dtpFrom.TabIndex = 2;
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
            this.dtpTo.TabIndex = 3;
            // 
            // lblSalesMan
            // 
            this.lblSalesMan.AutoSize = true;
            this.lblSalesMan.BackColor = System.Drawing.Color.Transparent;
            this.lblSalesMan.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblSalesMan.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblSalesMan.Location = new System.Drawing.Point(365, 14);
            this.lblSalesMan.Text = "收银员：";
            this.lblSalesMan.Name = "lblSalesMan";
            // 
            // cmbSalesMan
            // 
            this.cmbSalesMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesMan.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbSalesMan.FormattingEnabled = true;
            this.cmbSalesMan.Location = new System.Drawing.Point(435, 11);
            this.cmbSalesMan.Size = new System.Drawing.Size(150, 28);
            this.cmbSalesMan.Name = "cmbSalesMan";
            this.cmbSalesMan.TabIndex = 4;
            // 
            // btnSearch
            // 
            this.btnSearch.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnSearch.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(600, 9);
            this.btnSearch.Radius = 10;
            this.btnSearch.Size = new System.Drawing.Size(70, 30);
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.TabIndex = 5;
            // 
            // btnExport
            // 
            this.btnExport.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnExport.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnExport.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.Location = new System.Drawing.Point(680, 9);
            this.btnExport.Radius = 10;
            this.btnExport.Size = new System.Drawing.Size(70, 30);
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Name = "btnExport";
            this.btnExport.TabIndex = 6;
            // 
            // FrmReconciliationReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.dgvReconciliation);
            this.Controls.Add(this.panelSearch);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Normal;
            this.Name = "FrmReconciliationReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "收银对账统计";
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReconciliation)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemValue;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvReconciliation;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label lblSalesMan;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbSalesMan;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnExport;
    }
}
