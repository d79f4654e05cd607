namespace OBTEDEX.WindowsPOS.Client.Report
{
    partial class FrmStockRecord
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

        #region 设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.lblSealMan = new System.Windows.Forms.Label();
            this.cmbSalesMan = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.dtpTo = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.dtpFrom = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.btnToday = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnThreeDay = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnSevenday = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnMonth = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnReset = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.page_Data = new OBTEDEX.WindowsPOS.BaseControls.Controls.UCPager();
            this.dgvBillRecord = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRevoke = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.dgvProductList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brands = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblOtherOutStocklBody = new System.Windows.Forms.Label();
            this.lblOtherOutStocklHead = new System.Windows.Forms.Label();
            this.lblPostManHead = new System.Windows.Forms.Label();
            this.lblOtherInStocklBody = new System.Windows.Forms.Label();
            this.lblOtherInStocklHead = new System.Windows.Forms.Label();
            this.lblOtherStockRepealBody = new System.Windows.Forms.Label();
            this.lblOtherStockRepealHead = new System.Windows.Forms.Label();
            this.roundPanel1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.txtBillCodeBody = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.picBoxOrderStatus2 = new OBTEDEX.WindowsPOS.BaseControls.Controls.PicBoxOrderStatus(this.components);
            this.lblBillCodeHead = new System.Windows.Forms.Label();
            this.lblHandleHead = new System.Windows.Forms.Label();
            this.lblHandleBody = new System.Windows.Forms.Label();
            this.lblPostManBody = new System.Windows.Forms.Label();
            this.btnTypeOtherOut = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnRevokeOtherOut = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnRevokeOtherIn = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.cmbBillType = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnExport = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnTypeOtherIn = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnOtherInUnitPrice = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnOtherInAmount = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnOtherOutUnitPrice = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnOtherOutAmount = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).BeginInit();
            this.roundPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSealMan
            // 
            this.lblSealMan.AutoSize = true;
            this.lblSealMan.BackColor = System.Drawing.Color.Transparent;
            this.lblSealMan.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblSealMan.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblSealMan.Location = new System.Drawing.Point(549, 513);
            this.lblSealMan.Name = "lblSealMan";
            this.lblSealMan.Size = new System.Drawing.Size(73, 20);
            this.lblSealMan.TabIndex = 15;
            this.lblSealMan.Text = "经手人： ";
            this.lblSealMan.Visible = false;
            // 
            // cmbSalesMan
            // 
            this.cmbSalesMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSalesMan.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbSalesMan.FormattingEnabled = true;
            this.cmbSalesMan.Location = new System.Drawing.Point(637, 510);
            this.cmbSalesMan.Name = "cmbSalesMan";
            this.cmbSalesMan.Size = new System.Drawing.Size(150, 28);
            this.cmbSalesMan.TabIndex = 14;
            this.cmbSalesMan.Visible = false;
            // 
            // dtpTo
            // 
            this.dtpTo.CalendarFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.dtpTo.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.dtpTo.Location = new System.Drawing.Point(504, 13);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(140, 25);
            this.dtpTo.TabIndex = 21;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CalendarFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.dtpFrom.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.dtpFrom.Location = new System.Drawing.Point(330, 13);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(140, 25);
            this.dtpFrom.TabIndex = 20;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblDateFrom.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblDateFrom.ForeColor = System.Drawing.Color.DimGray;
            this.lblDateFrom.Location = new System.Drawing.Point(274, 15);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(54, 20);
            this.lblDateFrom.TabIndex = 19;
            this.lblDateFrom.Text = "自定义";
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.BackColor = System.Drawing.Color.Transparent;
            this.lblDateTo.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblDateTo.ForeColor = System.Drawing.Color.DimGray;
            this.lblDateTo.Location = new System.Drawing.Point(476, 15);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(24, 20);
            this.lblDateTo.TabIndex = 18;
            this.lblDateTo.Text = "到";
            // 
            // btnToday
            // 
            this.btnToday.BaseColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnToday.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnToday.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnToday.ForeColor = System.Drawing.Color.Black;
            this.btnToday.Location = new System.Drawing.Point(7, 10);
            this.btnToday.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnToday.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnToday.Name = "btnToday";
            this.btnToday.Radius = 10;
            this.btnToday.Size = new System.Drawing.Size(50, 30);
            this.btnToday.TabIndex = 22;
            this.btnToday.Text = "今天";
            this.btnToday.UseVisualStyleBackColor = true;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // btnThreeDay
            // 
            this.btnThreeDay.BaseColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnThreeDay.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnThreeDay.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnThreeDay.ForeColor = System.Drawing.Color.Black;
            this.btnThreeDay.Location = new System.Drawing.Point(73, 10);
            this.btnThreeDay.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnThreeDay.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnThreeDay.Name = "btnThreeDay";
            this.btnThreeDay.Radius = 10;
            this.btnThreeDay.Size = new System.Drawing.Size(50, 30);
            this.btnThreeDay.TabIndex = 23;
            this.btnThreeDay.Text = "近3天";
            this.btnThreeDay.UseVisualStyleBackColor = true;
            this.btnThreeDay.Click += new System.EventHandler(this.btnThreeDay_Click);
            // 
            // btnSevenday
            // 
            this.btnSevenday.BaseColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnSevenday.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSevenday.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSevenday.ForeColor = System.Drawing.Color.Black;
            this.btnSevenday.Location = new System.Drawing.Point(141, 10);
            this.btnSevenday.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnSevenday.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnSevenday.Name = "btnSevenday";
            this.btnSevenday.Radius = 10;
            this.btnSevenday.Size = new System.Drawing.Size(50, 30);
            this.btnSevenday.TabIndex = 24;
            this.btnSevenday.Text = "近7天";
            this.btnSevenday.UseVisualStyleBackColor = true;
            this.btnSevenday.Click += new System.EventHandler(this.btnSevenday_Click);
            // 
            // btnMonth
            // 
            this.btnMonth.BaseColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnMonth.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnMonth.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnMonth.ForeColor = System.Drawing.Color.Black;
            this.btnMonth.Location = new System.Drawing.Point(208, 10);
            this.btnMonth.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnMonth.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Radius = 10;
            this.btnMonth.Size = new System.Drawing.Size(50, 30);
            this.btnMonth.TabIndex = 25;
            this.btnMonth.Text = "近一月";
            this.btnMonth.UseVisualStyleBackColor = true;
            this.btnMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnSearch.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(912, 10);
            this.btnSearch.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnSearch.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Radius = 10;
            this.btnSearch.Size = new System.Drawing.Size(100, 30);
            this.btnSearch.TabIndex = 26;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnReset
            // 
            this.btnReset.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnReset.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.Location = new System.Drawing.Point(1018, 10);
            this.btnReset.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnReset.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnReset.Name = "btnReset";
            this.btnReset.Radius = 10;
            this.btnReset.Size = new System.Drawing.Size(60, 30);
            this.btnReset.TabIndex = 27;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.page_Data);
            this.panel1.Controls.Add(this.dgvBillRecord);
            this.panel1.Location = new System.Drawing.Point(14, 121);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(247, 545);
            this.panel1.TabIndex = 28;
            // 
            // page_Data
            // 
            this.page_Data.Isshow = false;
            this.page_Data.Location = new System.Drawing.Point(0, 510);
            this.page_Data.Name = "page_Data";
            this.page_Data.PageShowCount = 5;
            this.page_Data.Size = new System.Drawing.Size(247, 34);
            this.page_Data.TabIndex = 8;
            // 
            // dgvBillRecord
            // 
            this.dgvBillRecord.AllowUserToAddRows = false;
            this.dgvBillRecord.AllowUserToDeleteRows = false;
            this.dgvBillRecord.AllowUserToResizeColumns = false;
            this.dgvBillRecord.AllowUserToResizeRows = false;
            this.dgvBillRecord.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBillRecord.BackgroundColor = System.Drawing.Color.White;
            this.dgvBillRecord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBillRecord.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvBillRecord.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(184, 215, 168);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(35, 172, 56);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBillRecord.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBillRecord.ColumnHeadersHeight = 50;
            this.dgvBillRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBillRecord.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBillRecord.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBillRecord.EnableHeadersVisualStyles = false;
            this.dgvBillRecord.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvBillRecord.Location = new System.Drawing.Point(0, 0);
            this.dgvBillRecord.MultiSelect = false;
            this.dgvBillRecord.Name = "dgvBillRecord";
            this.dgvBillRecord.ReadOnly = true;
            this.dgvBillRecord.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(184, 215, 168);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(35, 172, 56);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBillRecord.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBillRecord.RowHeadersVisible = false;
            this.dgvBillRecord.RowTemplate.Height = 45;
            this.dgvBillRecord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBillRecord.Size = new System.Drawing.Size(248, 510);
            this.dgvBillRecord.TabIndex = 7;
            this.dgvBillRecord.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBillRecord_CellClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn1.HeaderText = "操作时间/经销商";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 120;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn2.HeaderText = "类型";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 120;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(3, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(880, 1);
            this.label6.TabIndex = 1;
            this.label6.Text = "111111";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(3, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(880, 1);
            this.label7.TabIndex = 2;
            this.label7.Text = "111111";
            // 
            // btnRevoke
            // 
            this.btnRevoke.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnRevoke.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnRevoke.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnRevoke.ForeColor = System.Drawing.Color.White;
            this.btnRevoke.Location = new System.Drawing.Point(382, 508);
            this.btnRevoke.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnRevoke.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.Radius = 10;
            this.btnRevoke.Size = new System.Drawing.Size(90, 30);
            this.btnRevoke.TabIndex = 30;
            this.btnRevoke.Text = "撤销";
            this.btnRevoke.UseVisualStyleBackColor = true;
            this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
            // 
            // dgvProductList
            // 
            this.dgvProductList.AllowUserToAddRows = false;
            this.dgvProductList.AllowUserToDeleteRows = false;
            this.dgvProductList.AllowUserToResizeColumns = false;
            this.dgvProductList.AllowUserToResizeRows = false;
            this.dgvProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProductList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvProductList.BackgroundColor = System.Drawing.Color.White;
            this.dgvProductList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvProductList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvProductList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(184, 215, 168);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(35, 172, 56);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvProductList.ColumnHeadersHeight = 50;
            this.dgvProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductName,
            this.Specification,
            this.Brands,
            this.Qty,
            this.Unit,
            this.UnitPrice,
            this.Amount});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 12.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductList.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvProductList.EnableHeadersVisualStyles = false;
            this.dgvProductList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvProductList.Location = new System.Drawing.Point(2, 107);
            this.dgvProductList.MultiSelect = false;
            this.dgvProductList.Name = "dgvProductList";
            this.dgvProductList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(184, 215, 168);
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(35, 172, 56);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductList.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvProductList.RowHeadersVisible = false;
            this.dgvProductList.RowTemplate.Height = 45;
            this.dgvProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductList.Size = new System.Drawing.Size(856, 340);
            this.dgvProductList.TabIndex = 6;
            // 
            // ProductName
            // 
            this.ProductName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle9.NullValue = null;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.ProductName.DefaultCellStyle = dataGridViewCellStyle9;
            this.ProductName.HeaderText = "商品名";
            this.ProductName.MinimumWidth = 172;
            this.ProductName.Name = "ProductName";
            this.ProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Specification
            // 
            this.Specification.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            this.Specification.DefaultCellStyle = dataGridViewCellStyle10;
            this.Specification.HeaderText = "规格";
            this.Specification.MinimumWidth = 110;
            this.Specification.Name = "Specification";
            this.Specification.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Brands
            // 
            this.Brands.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            this.Brands.DefaultCellStyle = dataGridViewCellStyle11;
            this.Brands.HeaderText = "品牌";
            this.Brands.MinimumWidth = 110;
            this.Brands.Name = "Brands";
            this.Brands.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Qty
            // 
            this.Qty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(207, 37, 84);
            this.Qty.DefaultCellStyle = dataGridViewCellStyle12;
            this.Qty.HeaderText = "数量";
            this.Qty.MinimumWidth = 50;
            this.Qty.Name = "Qty";
            this.Qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Unit
            // 
            this.Unit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            this.Unit.DefaultCellStyle = dataGridViewCellStyle13;
            this.Unit.HeaderText = "单位";
            this.Unit.MinimumWidth = 50;
            this.Unit.Name = "Unit";
            this.Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UnitPrice
            // 
            this.UnitPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.FromArgb(207, 37, 84);
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.FromArgb(207, 37, 84);
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle14;
            this.UnitPrice.HeaderText = "成本价";
            this.UnitPrice.MinimumWidth = 50;
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Amount
            // 
            this.Amount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.FromArgb(207, 37, 84);
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.FromArgb(207, 37, 84);
            this.Amount.DefaultCellStyle = dataGridViewCellStyle15;
            this.Amount.HeaderText = "合计";
            this.Amount.MinimumWidth = 50;
            this.Amount.Name = "Amount";
            this.Amount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblOtherOutStocklBody
            // 
            this.lblOtherOutStocklBody.AutoSize = true;
            this.lblOtherOutStocklBody.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblOtherOutStocklBody.Location = new System.Drawing.Point(97, 15);
            this.lblOtherOutStocklBody.Name = "lblOtherOutStocklBody";
            this.lblOtherOutStocklBody.Size = new System.Drawing.Size(25, 20);
            this.lblOtherOutStocklBody.TabIndex = 33;
            this.lblOtherOutStocklBody.Text = "    ";
            // 
            // lblOtherOutStocklHead
            // 
            this.lblOtherOutStocklHead.AutoSize = true;
            this.lblOtherOutStocklHead.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblOtherOutStocklHead.ForeColor = System.Drawing.Color.DimGray;
            this.lblOtherOutStocklHead.Location = new System.Drawing.Point(203, 15);
            this.lblOtherOutStocklHead.Name = "lblOtherOutStocklHead";
            this.lblOtherOutStocklHead.Size = new System.Drawing.Size(84, 20);
            this.lblOtherOutStocklHead.TabIndex = 32;
            this.lblOtherOutStocklHead.Text = "其它出库：";
            // 
            // lblPostManHead
            // 
            this.lblPostManHead.AutoSize = true;
            this.lblPostManHead.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblPostManHead.ForeColor = System.Drawing.Color.DimGray;
            this.lblPostManHead.Location = new System.Drawing.Point(18, 69);
            this.lblPostManHead.Name = "lblPostManHead";
            this.lblPostManHead.Size = new System.Drawing.Size(69, 20);
            this.lblPostManHead.TabIndex = 40;
            this.lblPostManHead.Text = "操作员：";
            // 
            // lblOtherInStocklBody
            // 
            this.lblOtherInStocklBody.AutoSize = true;
            this.lblOtherInStocklBody.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblOtherInStocklBody.Location = new System.Drawing.Point(283, 15);
            this.lblOtherInStocklBody.Name = "lblOtherInStocklBody";
            this.lblOtherInStocklBody.Size = new System.Drawing.Size(33, 20);
            this.lblOtherInStocklBody.TabIndex = 57;
            this.lblOtherInStocklBody.Text = "      ";
            // 
            // lblOtherInStocklHead
            // 
            this.lblOtherInStocklHead.AutoSize = true;
            this.lblOtherInStocklHead.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblOtherInStocklHead.ForeColor = System.Drawing.Color.DimGray;
            this.lblOtherInStocklHead.Location = new System.Drawing.Point(18, 15);
            this.lblOtherInStocklHead.Name = "lblOtherInStocklHead";
            this.lblOtherInStocklHead.Size = new System.Drawing.Size(84, 20);
            this.lblOtherInStocklHead.TabIndex = 56;
            this.lblOtherInStocklHead.Text = "其它入库：";
            // 
            // lblOtherStockRepealBody
            // 
            this.lblOtherStockRepealBody.AutoSize = true;
            this.lblOtherStockRepealBody.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblOtherStockRepealBody.Location = new System.Drawing.Point(461, 15);
            this.lblOtherStockRepealBody.Name = "lblOtherStockRepealBody";
            this.lblOtherStockRepealBody.Size = new System.Drawing.Size(29, 20);
            this.lblOtherStockRepealBody.TabIndex = 59;
            this.lblOtherStockRepealBody.Text = "     ";
            // 
            // lblOtherStockRepealHead
            // 
            this.lblOtherStockRepealHead.AutoSize = true;
            this.lblOtherStockRepealHead.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblOtherStockRepealHead.ForeColor = System.Drawing.Color.DimGray;
            this.lblOtherStockRepealHead.Location = new System.Drawing.Point(381, 15);
            this.lblOtherStockRepealHead.Name = "lblOtherStockRepealHead";
            this.lblOtherStockRepealHead.Size = new System.Drawing.Size(84, 20);
            this.lblOtherStockRepealHead.TabIndex = 58;
            this.lblOtherStockRepealHead.Text = "撤销记录：";
            // 
            // roundPanel1
            // 
            this.roundPanel1.BoderColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.roundPanel1.BoderWidth = 1;
            this.roundPanel1.Controls.Add(this.txtBillCodeBody);
            this.roundPanel1.Controls.Add(this.label5);
            this.roundPanel1.Controls.Add(this.txtComment);
            this.roundPanel1.Controls.Add(this.picBoxOrderStatus2);
            this.roundPanel1.Controls.Add(this.lblBillCodeHead);
            this.roundPanel1.Controls.Add(this.lblHandleHead);
            this.roundPanel1.Controls.Add(this.lblHandleBody);
            this.roundPanel1.Controls.Add(this.lblOtherStockRepealHead);
            this.roundPanel1.Controls.Add(this.lblOtherStockRepealBody);
            this.roundPanel1.Controls.Add(this.lblOtherInStocklHead);
            this.roundPanel1.Controls.Add(this.lblOtherInStocklBody);
            this.roundPanel1.Controls.Add(this.lblPostManHead);
            this.roundPanel1.Controls.Add(this.lblPostManBody);
            this.roundPanel1.Controls.Add(this.lblOtherOutStocklHead);
            this.roundPanel1.Controls.Add(this.lblOtherOutStocklBody);
            this.roundPanel1.Controls.Add(this.dgvProductList);
            this.roundPanel1.Controls.Add(this.btnRevoke);
            this.roundPanel1.Controls.Add(this.lblSealMan);
            this.roundPanel1.Controls.Add(this.label7);
            this.roundPanel1.Controls.Add(this.cmbSalesMan);
            this.roundPanel1.Controls.Add(this.label6);
            this.roundPanel1.Controls.Add(this.btnTypeOtherOut);
            this.roundPanel1.Controls.Add(this.btnRevokeOtherOut);
            this.roundPanel1.Controls.Add(this.btnRevokeOtherIn);
            this.roundPanel1.Location = new System.Drawing.Point(3, 18);
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.Radius = 8;
            this.roundPanel1.Size = new System.Drawing.Size(859, 545);
            this.roundPanel1.TabIndex = 29;
            // 
            // txtBillCodeBody
            // 
            this.txtBillCodeBody.BackColor = System.Drawing.SystemColors.Control;
            this.txtBillCodeBody.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBillCodeBody.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtBillCodeBody.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBillCodeBody.Location = new System.Drawing.Point(465, 69);
            this.txtBillCodeBody.Name = "txtBillCodeBody";
            this.txtBillCodeBody.ReadOnly = true;
            this.txtBillCodeBody.Size = new System.Drawing.Size(170, 20);
            this.txtBillCodeBody.TabIndex = 89;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(7, 452);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 20);
            this.label5.TabIndex = 87;
            this.label5.Text = "说明：";
            // 
            // txtComment
            // 
            this.txtComment.BackColor = System.Drawing.SystemColors.Control;
            this.txtComment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtComment.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtComment.Location = new System.Drawing.Point(67, 453);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.ReadOnly = true;
            this.txtComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComment.Size = new System.Drawing.Size(789, 49);
            this.txtComment.TabIndex = 88;
            // 
            // picBoxOrderStatus2
            // 
            this.picBoxOrderStatus2.BackImage = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.icon_chexiao_01;
            this.picBoxOrderStatus2.Location = new System.Drawing.Point(719, 15);
            this.picBoxOrderStatus2.Name = "picBoxOrderStatus2";
            this.picBoxOrderStatus2.Size = new System.Drawing.Size(68, 66);
            this.picBoxOrderStatus2.TabIndex = 83;
            this.picBoxOrderStatus2.Text = "picBoxOrderStatus2";
            this.picBoxOrderStatus2.Visible = false;
            // 
            // lblBillCodeHead
            // 
            this.lblBillCodeHead.AutoSize = true;
            this.lblBillCodeHead.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblBillCodeHead.ForeColor = System.Drawing.Color.DimGray;
            this.lblBillCodeHead.Location = new System.Drawing.Point(381, 69);
            this.lblBillCodeHead.Name = "lblBillCodeHead";
            this.lblBillCodeHead.Size = new System.Drawing.Size(84, 20);
            this.lblBillCodeHead.TabIndex = 75;
            this.lblBillCodeHead.Text = "单据编号：";
            // 
            // lblHandleHead
            // 
            this.lblHandleHead.AutoSize = true;
            this.lblHandleHead.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblHandleHead.ForeColor = System.Drawing.Color.DimGray;
            this.lblHandleHead.Location = new System.Drawing.Point(203, 69);
            this.lblHandleHead.Name = "lblHandleHead";
            this.lblHandleHead.Size = new System.Drawing.Size(69, 20);
            this.lblHandleHead.TabIndex = 73;
            this.lblHandleHead.Text = "经手人：";
            // 
            // lblHandleBody
            // 
            this.lblHandleBody.AutoSize = true;
            this.lblHandleBody.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblHandleBody.Location = new System.Drawing.Point(267, 69);
            this.lblHandleBody.Name = "lblHandleBody";
            this.lblHandleBody.Size = new System.Drawing.Size(33, 20);
            this.lblHandleBody.TabIndex = 74;
            this.lblHandleBody.Text = "      ";
            // 
            // lblPostManBody
            // 
            this.lblPostManBody.AutoSize = true;
            this.lblPostManBody.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblPostManBody.Location = new System.Drawing.Point(82, 69);
            this.lblPostManBody.Name = "lblPostManBody";
            this.lblPostManBody.Size = new System.Drawing.Size(33, 20);
            this.lblPostManBody.TabIndex = 41;
            this.lblPostManBody.Text = "      ";
            // 
            // btnTypeOtherOut
            // 
            this.btnTypeOtherOut.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnTypeOtherOut.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnTypeOtherOut.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnTypeOtherOut.ForeColor = System.Drawing.Color.White;
            this.btnTypeOtherOut.Location = new System.Drawing.Point(372, 202);
            this.btnTypeOtherOut.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnTypeOtherOut.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnTypeOtherOut.Name = "btnTypeOtherOut";
            this.btnTypeOtherOut.Radius = 10;
            this.btnTypeOtherOut.Size = new System.Drawing.Size(100, 30);
            this.btnTypeOtherOut.TabIndex = 80;
            this.btnTypeOtherOut.Text = "其它出库";
            this.btnTypeOtherOut.UseVisualStyleBackColor = true;
            // 
            // btnRevokeOtherOut
            // 
            this.btnRevokeOtherOut.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnRevokeOtherOut.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnRevokeOtherOut.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnRevokeOtherOut.ForeColor = System.Drawing.Color.White;
            this.btnRevokeOtherOut.Location = new System.Drawing.Point(478, 327);
            this.btnRevokeOtherOut.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnRevokeOtherOut.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnRevokeOtherOut.Name = "btnRevokeOtherOut";
            this.btnRevokeOtherOut.Radius = 10;
            this.btnRevokeOtherOut.Size = new System.Drawing.Size(100, 30);
            this.btnRevokeOtherOut.TabIndex = 26;
            this.btnRevokeOtherOut.Text = "其他出库撤销";
            this.btnRevokeOtherOut.UseVisualStyleBackColor = true;
            this.btnRevokeOtherOut.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnRevokeOtherIn
            // 
            this.btnRevokeOtherIn.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnRevokeOtherIn.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnRevokeOtherIn.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnRevokeOtherIn.ForeColor = System.Drawing.Color.White;
            this.btnRevokeOtherIn.Location = new System.Drawing.Point(330, 327);
            this.btnRevokeOtherIn.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnRevokeOtherIn.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnRevokeOtherIn.Name = "btnRevokeOtherIn";
            this.btnRevokeOtherIn.Radius = 10;
            this.btnRevokeOtherIn.Size = new System.Drawing.Size(100, 30);
            this.btnRevokeOtherIn.TabIndex = 26;
            this.btnRevokeOtherIn.Text = "其他入库撤销";
            this.btnRevokeOtherIn.UseVisualStyleBackColor = true;
            this.btnRevokeOtherIn.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(653, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 20);
            this.label1.TabIndex = 35;
            this.label1.Text = "交易类型： ";
            // 
            // cmbBillType
            // 
            this.cmbBillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBillType.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbBillType.FormattingEnabled = true;
            this.cmbBillType.Items.AddRange(new object[] {
            "启用和停用",
            "仅显示启用",
            "仅显示停用"});
            this.cmbBillType.Location = new System.Drawing.Point(742, 11);
            this.cmbBillType.Name = "cmbBillType";
            this.cmbBillType.Size = new System.Drawing.Size(150, 28);
            this.cmbBillType.TabIndex = 34;
            this.cmbBillType.SelectedIndexChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label4.Location = new System.Drawing.Point(21, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 20);
            this.label4.TabIndex = 78;
            this.label4.Text = "单据详细：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label3.Location = new System.Drawing.Point(21, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 20);
            this.label3.TabIndex = 77;
            this.label3.Text = "数据合计：";
            // 
            // btnExport
            // 
            this.btnExport.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnExport.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnExport.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.Location = new System.Drawing.Point(1078, 10);
            this.btnExport.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnExport.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnExport.Name = "btnExport";
            this.btnExport.Radius = 10;
            this.btnExport.Size = new System.Drawing.Size(60, 30);
            this.btnExport.TabIndex = 27;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnTypeOtherIn
            // 
            this.btnTypeOtherIn.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnTypeOtherIn.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnTypeOtherIn.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnTypeOtherIn.ForeColor = System.Drawing.Color.White;
            this.btnTypeOtherIn.Location = new System.Drawing.Point(246, 220);
            this.btnTypeOtherIn.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnTypeOtherIn.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnTypeOtherIn.Name = "btnTypeOtherIn";
            this.btnTypeOtherIn.Radius = 10;
            this.btnTypeOtherIn.Size = new System.Drawing.Size(100, 30);
            this.btnTypeOtherIn.TabIndex = 79;
            this.btnTypeOtherIn.Text = "其它入库";
            this.btnTypeOtherIn.UseVisualStyleBackColor = true;
            // 
            // btnOtherInUnitPrice
            // 
            this.btnOtherInUnitPrice.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnOtherInUnitPrice.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnOtherInUnitPrice.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnOtherInUnitPrice.ForeColor = System.Drawing.Color.White;
            this.btnOtherInUnitPrice.Location = new System.Drawing.Point(94, 210);
            this.btnOtherInUnitPrice.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnOtherInUnitPrice.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnOtherInUnitPrice.Name = "btnOtherInUnitPrice";
            this.btnOtherInUnitPrice.Radius = 10;
            this.btnOtherInUnitPrice.Size = new System.Drawing.Size(100, 30);
            this.btnOtherInUnitPrice.TabIndex = 26;
            this.btnOtherInUnitPrice.Text = "其他入库成本价";
            this.btnOtherInUnitPrice.UseVisualStyleBackColor = true;
            // 
            // btnOtherInAmount
            // 
            this.btnOtherInAmount.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnOtherInAmount.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnOtherInAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnOtherInAmount.ForeColor = System.Drawing.Color.White;
            this.btnOtherInAmount.Location = new System.Drawing.Point(200, 210);
            this.btnOtherInAmount.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnOtherInAmount.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnOtherInAmount.Name = "btnOtherInAmount";
            this.btnOtherInAmount.Radius = 10;
            this.btnOtherInAmount.Size = new System.Drawing.Size(100, 30);
            this.btnOtherInAmount.TabIndex = 26;
            this.btnOtherInAmount.Text = "其他入库合计";
            this.btnOtherInAmount.UseVisualStyleBackColor = true;
            // 
            // btnOtherOutUnitPrice
            // 
            this.btnOtherOutUnitPrice.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnOtherOutUnitPrice.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnOtherOutUnitPrice.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnOtherOutUnitPrice.ForeColor = System.Drawing.Color.White;
            this.btnOtherOutUnitPrice.Location = new System.Drawing.Point(342, 210);
            this.btnOtherOutUnitPrice.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnOtherOutUnitPrice.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnOtherOutUnitPrice.Name = "btnOtherOutUnitPrice";
            this.btnOtherOutUnitPrice.Radius = 10;
            this.btnOtherOutUnitPrice.Size = new System.Drawing.Size(100, 30);
            this.btnOtherOutUnitPrice.TabIndex = 26;
            this.btnOtherOutUnitPrice.Text = "其他出库成本价";
            this.btnOtherOutUnitPrice.UseVisualStyleBackColor = true;
            // 
            // btnOtherOutAmount
            // 
            this.btnOtherOutAmount.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnOtherOutAmount.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnOtherOutAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnOtherOutAmount.ForeColor = System.Drawing.Color.White;
            this.btnOtherOutAmount.Location = new System.Drawing.Point(448, 210);
            this.btnOtherOutAmount.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnOtherOutAmount.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnOtherOutAmount.Name = "btnOtherOutAmount";
            this.btnOtherOutAmount.Radius = 10;
            this.btnOtherOutAmount.Size = new System.Drawing.Size(100, 30);
            this.btnOtherOutAmount.TabIndex = 26;
            this.btnOtherOutAmount.Text = "其他出库合计";
            this.btnOtherOutAmount.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.dtpTo);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.lblDateTo);
            this.panel2.Controls.Add(this.cmbBillType);
            this.panel2.Controls.Add(this.lblDateFrom);
            this.panel2.Controls.Add(this.dtpFrom);
            this.panel2.Controls.Add(this.btnToday);
            this.panel2.Controls.Add(this.btnExport);
            this.panel2.Controls.Add(this.btnThreeDay);
            this.panel2.Controls.Add(this.btnReset);
            this.panel2.Controls.Add(this.btnSevenday);
            this.panel2.Controls.Add(this.btnMonth);
            this.panel2.Controls.Add(this.btnSearch);
            this.panel2.Location = new System.Drawing.Point(6, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1145, 45);
            this.panel2.TabIndex = 80;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.roundPanel1);
            this.panel3.Controls.Add(this.btnTypeOtherIn);
            this.panel3.Controls.Add(this.btnOtherInUnitPrice);
            this.panel3.Controls.Add(this.btnOtherInAmount);
            this.panel3.Controls.Add(this.btnOtherOutUnitPrice);
            this.panel3.Controls.Add(this.btnOtherOutAmount);
            this.panel3.Location = new System.Drawing.Point(284, 107);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(867, 563);
            this.panel3.TabIndex = 81;
            // 
            // FrmStockRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1160, 676);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Normal;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStockRecord";
            this.ShowInTaskbar = false;
            this.Text = "其它出入库台账";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmConsumeRecord_FormClosing);
            this.Load += new System.EventHandler(this.FrmRetailRecord_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            this.roundPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblSealMan;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbSalesMan;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase dtpTo;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase dtpFrom;
        private System.Windows.Forms.Label lblDateFrom;
        private System.Windows.Forms.Label lblDateTo;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnToday;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnThreeDay;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSevenday;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnMonth;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReset;
        private System.Windows.Forms.Panel panel1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvBillRecord;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.UCPager page_Data;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnRevoke;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvProductList;
        private System.Windows.Forms.Label lblOtherOutStocklBody;
        private System.Windows.Forms.Label lblOtherOutStocklHead;
        private System.Windows.Forms.Label lblPostManHead;
        private System.Windows.Forms.Label lblOtherInStocklBody;
        private System.Windows.Forms.Label lblOtherInStocklHead;
        private System.Windows.Forms.Label lblOtherStockRepealBody;
        private System.Windows.Forms.Label lblOtherStockRepealHead;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel roundPanel1;
        private System.Windows.Forms.Label label1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbBillType;
        private System.Windows.Forms.Label lblHandleBody;
        private System.Windows.Forms.Label lblBillCodeHead;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.PicBoxOrderStatus picBoxOrderStatus2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnExport;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brands;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.Label lblHandleHead;
        private System.Windows.Forms.Label lblPostManBody;
        private System.Windows.Forms.TextBox txtBillCodeBody;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnTypeOtherOut;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnTypeOtherIn;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnRevokeOtherOut;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnRevokeOtherIn;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOtherInUnitPrice;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOtherInAmount;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOtherOutUnitPrice;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnOtherOutAmount;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
    }
}
