namespace OBTEDEX.WindowsPOS.Client.Report
{
    partial class FrmRecycleOutRecod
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
            this.BillDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WeightAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Explain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBillList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.pageBill = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.Material = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DetailWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDetailList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.panelSearch = new System.Windows.Forms.Panel();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.lblKeyWords = new System.Windows.Forms.Label();
            this.txtKeyWords = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.btnSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnExport = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailList)).BeginInit();
            this.SuspendLayout();
            // 
            // BillDate
            // 
            this.BillDate.HeaderText = "出库时间";
            this.BillDate.ReadOnly = true;
            this.BillDate.Name = "BillDate";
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
            this.LinkTel.HeaderText = "电话";
            this.LinkTel.ReadOnly = true;
            this.LinkTel.Name = "LinkTel";
            // 
            // SalesMan
            // 
            this.SalesMan.HeaderText = "经手人";
            this.SalesMan.ReadOnly = true;
            this.SalesMan.Name = "SalesMan";
            // 
            // WeightAmount
            // 
            this.WeightAmount.HeaderText = "重量";
            this.WeightAmount.ReadOnly = true;
            this.WeightAmount.Name = "WeightAmount";
            // 
            // Explain
            // 
            this.Explain.HeaderText = "备注";
            this.Explain.ReadOnly = true;
            this.Explain.Name = "Explain";
            // 
            // dgvBillList
            // 
            this.dgvBillList.AllowUserToAddRows = false;
            this.dgvBillList.AllowUserToDeleteRows = false;
            this.dgvBillList.AllowUserToResizeRows = false;
            this.dgvBillList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBillList.BackgroundColor = System.Drawing.Color.White;
            this.dgvBillList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBillList.ColumnHeadersHeight = 30;
            this.dgvBillList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBillList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BillDate,
            this.CompanyName,
            this.LinkMan,
            this.LinkTel,
            this.SalesMan,
            this.WeightAmount,
            this.Explain});
            this.dgvBillList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBillList.MultiSelect = false;
            this.dgvBillList.ReadOnly = true;
            this.dgvBillList.RowHeadersVisible = false;
            this.dgvBillList.RowTemplate.Height = 30;
            this.dgvBillList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBillList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBillList_CellClick);
            this.dgvBillList.Name = "dgvBillList";
            this.dgvBillList.TabIndex = 0;
            // 
            // pageBill
            // 
            this.pageBill.BackColor = System.Drawing.Color.FromArgb(238, 247, 252);
            this.pageBill.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageBill.PageSize = 20;
            this.pageBill.Size = new System.Drawing.Size(1024, 30);
            this.pageBill.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageBill_OnPaging);
            this.pageBill.Name = "pageBill";
            this.pageBill.TabIndex = 1;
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
            // Qty
            // 
            this.Qty.HeaderText = "数量";
            this.Qty.ReadOnly = true;
            this.Qty.Name = "Qty";
            // 
            // Price
            // 
            this.Price.HeaderText = "单价";
            this.Price.ReadOnly = true;
            this.Price.Name = "Price";
            // 
            // Amount
            // 
            this.Amount.HeaderText = "金额";
            this.Amount.ReadOnly = true;
            this.Amount.Name = "Amount";
            // 
            // DetailWeight
            // 
            this.DetailWeight.HeaderText = "重量";
            this.DetailWeight.ReadOnly = true;
            this.DetailWeight.Name = "DetailWeight";
            // 
            // dgvDetailList
            // 
            this.dgvDetailList.AllowUserToAddRows = false;
            this.dgvDetailList.AllowUserToDeleteRows = false;
            this.dgvDetailList.AllowUserToResizeRows = false;
            this.dgvDetailList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDetailList.BackgroundColor = System.Drawing.Color.White;
            this.dgvDetailList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDetailList.ColumnHeadersHeight = 30;
            this.dgvDetailList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDetailList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Material,
            this.Spec,
            this.Qty,
            this.Price,
            this.Amount,
            this.DetailWeight});
            this.dgvDetailList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvDetailList.MultiSelect = false;
            this.dgvDetailList.ReadOnly = true;
            this.dgvDetailList.RowHeadersVisible = false;
            this.dgvDetailList.RowTemplate.Height = 30;
            this.dgvDetailList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetailList.Size = new System.Drawing.Size(1024, 200);
            this.dgvDetailList.Name = "dgvDetailList";
            this.dgvDetailList.TabIndex = 2;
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
            this.panelSearch.Controls.Add(this.btnExport);
            this.panelSearch.BackColor = System.Drawing.Color.Transparent;
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Size = new System.Drawing.Size(1024, 50);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.TabIndex = 3;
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
            this.dtpFrom.TabIndex = 4;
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
            this.dtpTo.TabIndex = 5;
            // 
            // lblKeyWords
            // 
            this.lblKeyWords.AutoSize = true;
            this.lblKeyWords.BackColor = System.Drawing.Color.Transparent;
            this.lblKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblKeyWords.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblKeyWords.Location = new System.Drawing.Point(365, 14);
            this.lblKeyWords.Text = "查询：";
            this.lblKeyWords.Name = "lblKeyWords";
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtKeyWords.Location = new System.Drawing.Point(420, 11);
            this.txtKeyWords.Size = new System.Drawing.Size(170, 27);
            this.txtKeyWords.PromptText = "回收单位/联系人";
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.TabIndex = 6;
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
            this.btnSearch.TabIndex = 7;
            // 
            // btnExport
            // 
            this.btnExport.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnExport.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnExport.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.Location = new System.Drawing.Point(690, 9);
            this.btnExport.Radius = 10;
            this.btnExport.Size = new System.Drawing.Size(70, 30);
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Name = "btnExport";
            this.btnExport.TabIndex = 8;
            // 
            // FrmRecycleOutRecod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.dgvBillList);
            this.Controls.Add(this.pageBill);
            this.Controls.Add(this.dgvDetailList);
            this.Controls.Add(this.panelSearch);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Normal;
            this.Name = "FrmRecycleOutRecod";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "回收出库台账";
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn BillDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LinkMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn LinkTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn WeightAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Explain;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvBillList;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pageBill;
        private System.Windows.Forms.DataGridViewTextBoxColumn Material;
        private System.Windows.Forms.DataGridViewTextBoxColumn Spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn DetailWeight;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvDetailList;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label lblKeyWords;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtKeyWords;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnExport;
    }
}
