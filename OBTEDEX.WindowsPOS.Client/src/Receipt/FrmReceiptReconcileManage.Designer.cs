namespace OBTEDEX.WindowsPOS.Client.Receipt
{
    partial class FrmReceiptReconcileManage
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.labKeyWords = new System.Windows.Forms.Label();
            this.txtKeyWords = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.btnSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnReset = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPayment = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnCollection = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnExport = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.dgvReconcileList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageReconcile = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.panelSearch.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReconcileList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.BackColor = System.Drawing.Color.Transparent;
            this.panelSearch.Controls.Add(this.btnReset);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.txtKeyWords);
            this.panelSearch.Controls.Add(this.labKeyWords);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(1018, 51);
            this.panelSearch.TabIndex = 0;
            // 
            // labKeyWords
            // 
            this.labKeyWords.AutoSize = true;
            this.labKeyWords.BackColor = System.Drawing.Color.Transparent;
            this.labKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labKeyWords.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labKeyWords.Location = new System.Drawing.Point(11, 16);
            this.labKeyWords.Name = "labKeyWords";
            this.labKeyWords.Text = "供应商： ";
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtKeyWords.Location = new System.Drawing.Point(90, 13);
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.PromptText = "请输入供应商名称";
            this.txtKeyWords.Size = new System.Drawing.Size(213, 27);
            this.txtKeyWords.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnSearch.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(330, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Radius = 10;
            this.btnSearch.Size = new System.Drawing.Size(60, 30);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnReset
            // 
            this.btnReset.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnReset.BorderColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.Location = new System.Drawing.Point(410, 10);
            this.btnReset.Name = "btnReset";
            this.btnReset.Radius = 10;
            this.btnReset.Size = new System.Drawing.Size(60, 30);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.btnCollection);
            this.panel1.Controls.Add(this.btnPayment);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1018, 51);
            this.panel1.TabIndex = 1;
            // 
            // btnPayment
            // 
            this.btnPayment.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnPayment.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnPayment.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnPayment.ForeColor = System.Drawing.Color.White;
            this.btnPayment.Location = new System.Drawing.Point(15, 10);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Radius = 10;
            this.btnPayment.Size = new System.Drawing.Size(60, 30);
            this.btnPayment.TabIndex = 0;
            this.btnPayment.Text = "付款";
            this.btnPayment.UseVisualStyleBackColor = true;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // btnCollection
            // 
            this.btnCollection.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnCollection.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnCollection.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnCollection.ForeColor = System.Drawing.Color.White;
            this.btnCollection.Location = new System.Drawing.Point(97, 10);
            this.btnCollection.Name = "btnCollection";
            this.btnCollection.Radius = 10;
            this.btnCollection.Size = new System.Drawing.Size(60, 30);
            this.btnCollection.TabIndex = 1;
            this.btnCollection.Text = "收款";
            this.btnCollection.UseVisualStyleBackColor = true;
            this.btnCollection.Click += new System.EventHandler(this.btnCollection_Click);
            // 
            // btnExport
            // 
            this.btnExport.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnExport.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnExport.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.Location = new System.Drawing.Point(179, 10);
            this.btnExport.Name = "btnExport";
            this.btnExport.Radius = 10;
            this.btnExport.Size = new System.Drawing.Size(60, 30);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dgvReconcileList
            // 
            this.dgvReconcileList.AllowUserToAddRows = false;
            this.dgvReconcileList.AllowUserToDeleteRows = false;
            this.dgvReconcileList.AllowUserToResizeRows = false;
            this.dgvReconcileList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReconcileList.BackgroundColor = System.Drawing.Color.White;
            this.dgvReconcileList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(184, 215, 168);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Green;
            this.dgvReconcileList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReconcileList.ColumnHeadersHeight = 30;
            this.dgvReconcileList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvReconcileList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.num,
            this.SupplierName,
            this.SupplierTel,
            this.PayableAmount});
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvReconcileList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReconcileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReconcileList.EnableHeadersVisualStyles = false;
            this.dgvReconcileList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvReconcileList.MultiSelect = false;
            this.dgvReconcileList.Name = "dgvReconcileList";
            this.dgvReconcileList.ReadOnly = true;
            this.dgvReconcileList.RowHeadersVisible = false;
            this.dgvReconcileList.RowTemplate.Height = 30;
            this.dgvReconcileList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReconcileList.TabIndex = 2;
            // 
            // num
            // 
            this.num.FillWeight = 30F;
            this.num.HeaderText = "序号";
            this.num.Name = "num";
            this.num.ReadOnly = true;
            // 
            // SupplierName
            // 
            this.SupplierName.HeaderText = "供应商名称";
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.ReadOnly = true;
            // 
            // SupplierTel
            // 
            this.SupplierTel.HeaderText = "联系电话";
            this.SupplierTel.Name = "SupplierTel";
            this.SupplierTel.ReadOnly = true;
            // 
            // PayableAmount
            // 
            this.PayableAmount.HeaderText = "应付金额";
            this.PayableAmount.Name = "PayableAmount";
            this.PayableAmount.ReadOnly = true;
            // 
            // pageReconcile
            // 
            this.pageReconcile.BackColor = System.Drawing.Color.FromArgb(238, 247, 252);
            this.pageReconcile.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageReconcile.Name = "pageReconcile";
            this.pageReconcile.PageSize = 20;
            this.pageReconcile.Size = new System.Drawing.Size(1018, 25);
            this.pageReconcile.TabIndex = 3;
            this.pageReconcile.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageReconcile_OnPaging);
            // 
            // FrmReceiptReconcileManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.dgvReconcileList);
            this.Controls.Add(this.pageReconcile);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelSearch);
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Normal;
            this.Name = "FrmReceiptReconcileManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "采购对账";
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReconcileList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label labKeyWords;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtKeyWords;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReset;
        private System.Windows.Forms.Panel panel1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnPayment;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnCollection;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnExport;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvReconcileList;
        private System.Windows.Forms.DataGridViewTextBoxColumn num;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayableAmount;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pageReconcile;
    }
}
