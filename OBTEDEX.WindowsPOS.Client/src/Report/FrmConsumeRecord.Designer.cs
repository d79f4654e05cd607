namespace OBTEDEX.WindowsPOS.Client.Report
{
    partial class FrmConsumeRecord
    {
        private System.ComponentModel.IContainer components = null;

        #region 设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnToday = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnThreeDay = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnSevenday = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnMonth = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.dtpFrom = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.lblDateTo = new System.Windows.Forms.Label();
            this.dtpTo = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.cmbBillType = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.btnSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnExport = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.cmbIsMember = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.memberSearch1 = new OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch();
            this.label5 = new System.Windows.Forms.Label();
            this.txtKeyWords = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvBillRecord = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.clmBillDate = new OBTEDEX.WindowsPOS.BaseControls.Controls.MyDataGridColumn();
            this.clmBillType = new OBTEDEX.WindowsPOS.BaseControls.Controls.MyDataGridColumn();
            this.page_Data = new OBTEDEX.WindowsPOS.BaseControls.Controls.UCPager();
            this.roundPanel1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.lblMemberNameHead = new System.Windows.Forms.Label();
            this.lblCustomNameHead = new System.Windows.Forms.Label();
            this.lblMemberNameBody = new System.Windows.Forms.Label();
            this.lblMemberTelHead = new System.Windows.Forms.Label();
            this.lblMemberTelBody = new System.Windows.Forms.Label();
            this.lblMemberIDHead = new System.Windows.Forms.Label();
            this.lblMemberIDBody = new System.Windows.Forms.Label();
            this.lblPostManHead = new System.Windows.Forms.Label();
            this.lblPostManBody = new System.Windows.Forms.Label();
            this.lblHandleHead = new System.Windows.Forms.Label();
            this.lblHandleBody = new System.Windows.Forms.Label();
            this.lblAmountHead = new System.Windows.Forms.Label();
            this.lblAmountBody = new System.Windows.Forms.Label();
            this.lblDiscountHead = new System.Windows.Forms.Label();
            this.lblDiscountBody = new System.Windows.Forms.Label();
            this.lblEraseHead = new System.Windows.Forms.Label();
            this.lblEraseBody = new System.Windows.Forms.Label();
            this.lblPayInHead = new System.Windows.Forms.Label();
            this.lblPayInBody = new System.Windows.Forms.Label();
            this.lblBillCodeHead = new System.Windows.Forms.Label();
            this.lblBillCodeBody = new System.Windows.Forms.Label();
            this.lblMemberValueHead = new System.Windows.Forms.Label();
            this.lblMemberValueBody = new System.Windows.Forms.Label();
            this.lblCashHead = new System.Windows.Forms.Label();
            this.lblCashBody = new System.Windows.Forms.Label();
            this.lblZaseHead = new System.Windows.Forms.Label();
            this.lblZaseBody = new System.Windows.Forms.Label();
            this.lblReceipts = new System.Windows.Forms.Label();
            this.lblReceiptsMoney = new System.Windows.Forms.Label();
            this.lblBounty = new System.Windows.Forms.Label();
            this.lblBountyMoney = new System.Windows.Forms.Label();
            this.lblRechargeValueHead = new System.Windows.Forms.Label();
            this.lblRechargeValueBody = new System.Windows.Forms.Label();
            this.labqKdk = new System.Windows.Forms.Label();
            this.labqkdkm = new System.Windows.Forms.Label();
            this.txGroupBoxPay = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXGroupBox();
            this.lblRepaymentHead = new System.Windows.Forms.Label();
            this.lblRepaymentBody = new System.Windows.Forms.Label();
            this.picBoxOrderStatus2 = new OBTEDEX.WindowsPOS.BaseControls.Controls.PicBoxOrderStatus(this.components);
            this.dgvProductList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brands = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pal_activityContent = new System.Windows.Forms.Panel();
            this.dgvActivityGoods = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtActivity = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.btnWholeBack = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnPartBack = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnRevoke = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnPrint = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnTypeRecharge = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnTypeRetail = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnTypeRetailBack = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnTypeRetailWholesale = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnTypeIntegralExchange = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnTypeMemberRepayment = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnTypeBack = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnCheckRetailBack = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnCheckRetailBackBack = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnCheckRechargeBack = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnCheckIntegralChangeBack = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnCheckPartBack = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.roundPanel1.SuspendLayout();
            this.txGroupBoxPay.SuspendLayout();
            this.pal_activityContent.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActivityGoods)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnToday);
            this.panel1.Controls.Add(this.btnThreeDay);
            this.panel1.Controls.Add(this.btnSevenday);
            this.panel1.Controls.Add(this.btnMonth);
            this.panel1.Controls.Add(this.lblDateFrom);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblDateTo);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbBillType);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbIsMember);
            this.panel1.Controls.Add(this.memberSearch1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtKeyWords);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1280, 90);
            this.panel1.TabIndex = 0;
            // 
            // btnToday
            // 
            this.btnToday.Location = new System.Drawing.Point(10, 10);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(55, 30);
            this.btnToday.TabIndex = 1;
            this.btnToday.Text = "今天";
            this.btnToday.BaseColor = System.Drawing.Color.FromArgb(202, 238, 220);
            this.btnToday.ForeColor = System.Drawing.Color.FromArgb(16, 129, 35);
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // btnThreeDay
            // 
            this.btnThreeDay.Location = new System.Drawing.Point(70, 10);
            this.btnThreeDay.Name = "btnThreeDay";
            this.btnThreeDay.Size = new System.Drawing.Size(55, 30);
            this.btnThreeDay.TabIndex = 2;
            this.btnThreeDay.Text = "近3天";
            this.btnThreeDay.BaseColor = System.Drawing.Color.FromArgb(202, 238, 220);
            this.btnThreeDay.ForeColor = System.Drawing.Color.FromArgb(16, 129, 35);
            this.btnThreeDay.Click += new System.EventHandler(this.btnThreeDay_Click);
            // 
            // btnSevenday
            // 
            this.btnSevenday.Location = new System.Drawing.Point(130, 10);
            this.btnSevenday.Name = "btnSevenday";
            this.btnSevenday.Size = new System.Drawing.Size(55, 30);
            this.btnSevenday.TabIndex = 3;
            this.btnSevenday.Text = "近7天";
            this.btnSevenday.BaseColor = System.Drawing.Color.FromArgb(202, 238, 220);
            this.btnSevenday.ForeColor = System.Drawing.Color.FromArgb(16, 129, 35);
            this.btnSevenday.Click += new System.EventHandler(this.btnSevenday_Click);
            // 
            // btnMonth
            // 
            this.btnMonth.Location = new System.Drawing.Point(190, 10);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Size = new System.Drawing.Size(55, 30);
            this.btnMonth.TabIndex = 4;
            this.btnMonth.Text = "本月";
            this.btnMonth.BaseColor = System.Drawing.Color.FromArgb(202, 238, 220);
            this.btnMonth.ForeColor = System.Drawing.Color.FromArgb(16, 129, 35);
            this.btnMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Location = new System.Drawing.Point(260, 15);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(55, 20);
            this.lblDateFrom.TabIndex = 5;
            this.lblDateFrom.Text = "自定义";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Location = new System.Drawing.Point(320, 11);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(140, 28);
            this.dtpFrom.TabIndex = 6;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Location = new System.Drawing.Point(465, 15);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(25, 20);
            this.lblDateTo.TabIndex = 7;
            this.lblDateTo.Text = "到";
            // 
            // dtpTo
            // 
            this.dtpTo.Location = new System.Drawing.Point(495, 11);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(140, 28);
            this.dtpTo.TabIndex = 8;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(660, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 20);
            this.label4.TabIndex = 9;
            this.label4.Text = "单据类型：";
            // 
            // cmbBillType
            // 
            this.cmbBillType.Location = new System.Drawing.Point(740, 11);
            this.cmbBillType.Name = "cmbBillType";
            this.cmbBillType.Size = new System.Drawing.Size(150, 28);
            this.cmbBillType.TabIndex = 10;
            this.cmbBillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(910, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 30);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1000, 10);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 30);
            this.btnExport.TabIndex = 12;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 20);
            this.label1.TabIndex = 13;
            this.label1.Text = "客户类型：";
            // 
            // cmbIsMember
            // 
            this.cmbIsMember.Location = new System.Drawing.Point(90, 53);
            this.cmbIsMember.Name = "cmbIsMember";
            this.cmbIsMember.Size = new System.Drawing.Size(130, 28);
            this.cmbIsMember.TabIndex = 14;
            this.cmbIsMember.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsMember.SelectedValueChanged += new System.EventHandler(this.cmbIsMember_SelectedValueChanged);
            // 
            // memberSearch1
            // 
            this.memberSearch1.Location = new System.Drawing.Point(235, 50);
            this.memberSearch1.Name = "memberSearch1";
            this.memberSearch1.Size = new System.Drawing.Size(330, 34);
            this.memberSearch1.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(580, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 20);
            this.label5.TabIndex = 16;
            this.label5.Text = "非会员：";
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Location = new System.Drawing.Point(660, 53);
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.Size = new System.Drawing.Size(230, 28);
            this.txtKeyWords.TabIndex = 17;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvBillRecord);
            this.panel2.Controls.Add(this.page_Data);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(300, 670);
            this.panel2.TabIndex = 18;
            // 
            // dgvBillRecord
            // 
            this.dgvBillRecord.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmBillDate,
            this.clmBillType});
            this.dgvBillRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBillRecord.Name = "dgvBillRecord";
            this.dgvBillRecord.TabIndex = 19;
            this.dgvBillRecord.AllowUserToAddRows = false;
            this.dgvBillRecord.AllowUserToDeleteRows = false;
            this.dgvBillRecord.AllowUserToResizeRows = false;
            this.dgvBillRecord.BackgroundColor = System.Drawing.Color.White;
            this.dgvBillRecord.ColumnHeadersHeight = 32;
            this.dgvBillRecord.RowHeadersVisible = false;
            this.dgvBillRecord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBillRecord.MultiSelect = false;
            this.dgvBillRecord.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBillRecord.ReadOnly = true;
            this.dgvBillRecord.RowTemplate.Height = 45;
            this.dgvBillRecord.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBillRecord_CellClick);
            // 
            // clmBillDate
            // 
            this.clmBillDate.HeaderText = "单据时间/编号";
            this.clmBillDate.Name = "clmBillDate";
            // 
            // clmBillType
            // 
            this.clmBillType.HeaderText = "类型/金额";
            this.clmBillType.Name = "clmBillType";
            // 
            // page_Data
            // 
            this.page_Data.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.page_Data.Name = "page_Data";
            this.page_Data.Size = new System.Drawing.Size(300, 34);
            this.page_Data.TabIndex = 20;
            this.page_Data.PageShowCount = 10;
            // 
            // roundPanel1
            // 
            this.roundPanel1.Controls.Add(this.lblMemberNameHead);
            this.roundPanel1.Controls.Add(this.lblCustomNameHead);
            this.roundPanel1.Controls.Add(this.lblMemberNameBody);
            this.roundPanel1.Controls.Add(this.lblMemberTelHead);
            this.roundPanel1.Controls.Add(this.lblMemberTelBody);
            this.roundPanel1.Controls.Add(this.lblMemberIDHead);
            this.roundPanel1.Controls.Add(this.lblMemberIDBody);
            this.roundPanel1.Controls.Add(this.lblPostManHead);
            this.roundPanel1.Controls.Add(this.lblPostManBody);
            this.roundPanel1.Controls.Add(this.lblHandleHead);
            this.roundPanel1.Controls.Add(this.lblHandleBody);
            this.roundPanel1.Controls.Add(this.lblAmountHead);
            this.roundPanel1.Controls.Add(this.lblAmountBody);
            this.roundPanel1.Controls.Add(this.lblDiscountHead);
            this.roundPanel1.Controls.Add(this.lblDiscountBody);
            this.roundPanel1.Controls.Add(this.lblEraseHead);
            this.roundPanel1.Controls.Add(this.lblEraseBody);
            this.roundPanel1.Controls.Add(this.lblPayInHead);
            this.roundPanel1.Controls.Add(this.lblPayInBody);
            this.roundPanel1.Controls.Add(this.lblBillCodeHead);
            this.roundPanel1.Controls.Add(this.lblBillCodeBody);
            this.roundPanel1.Controls.Add(this.lblMemberValueHead);
            this.roundPanel1.Controls.Add(this.lblMemberValueBody);
            this.roundPanel1.Controls.Add(this.lblCashHead);
            this.roundPanel1.Controls.Add(this.lblCashBody);
            this.roundPanel1.Controls.Add(this.lblZaseHead);
            this.roundPanel1.Controls.Add(this.lblZaseBody);
            this.roundPanel1.Controls.Add(this.lblReceipts);
            this.roundPanel1.Controls.Add(this.lblReceiptsMoney);
            this.roundPanel1.Controls.Add(this.lblBounty);
            this.roundPanel1.Controls.Add(this.lblBountyMoney);
            this.roundPanel1.Controls.Add(this.lblRechargeValueHead);
            this.roundPanel1.Controls.Add(this.lblRechargeValueBody);
            this.roundPanel1.Controls.Add(this.labqKdk);
            this.roundPanel1.Controls.Add(this.labqkdkm);
            this.roundPanel1.Controls.Add(this.txGroupBoxPay);
            this.roundPanel1.Controls.Add(this.picBoxOrderStatus2);
            this.roundPanel1.Controls.Add(this.dgvProductList);
            this.roundPanel1.Controls.Add(this.dgvData);
            this.roundPanel1.Controls.Add(this.pal_activityContent);
            this.roundPanel1.Controls.Add(this.label2);
            this.roundPanel1.Controls.Add(this.txtComment);
            this.roundPanel1.Controls.Add(this.btnWholeBack);
            this.roundPanel1.Controls.Add(this.btnPartBack);
            this.roundPanel1.Controls.Add(this.btnRevoke);
            this.roundPanel1.Controls.Add(this.btnPrint);
            this.roundPanel1.Controls.Add(this.panel3);
            this.roundPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.TabIndex = 21;
            // 
            // lblMemberNameHead
            // 
            this.lblMemberNameHead.Location = new System.Drawing.Point(10, 15);
            this.lblMemberNameHead.Name = "lblMemberNameHead";
            this.lblMemberNameHead.Size = new System.Drawing.Size(90, 20);
            this.lblMemberNameHead.TabIndex = 22;
            this.lblMemberNameHead.Text = "会员：";
            this.lblMemberNameHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCustomNameHead
            // 
            this.lblCustomNameHead.Location = new System.Drawing.Point(10, 15);
            this.lblCustomNameHead.Name = "lblCustomNameHead";
            this.lblCustomNameHead.Size = new System.Drawing.Size(90, 20);
            this.lblCustomNameHead.TabIndex = 23;
            this.lblCustomNameHead.Text = "客户：";
            this.lblCustomNameHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCustomNameHead.Visible = false;
            // 
            // lblMemberNameBody
            // 
            this.lblMemberNameBody.Location = new System.Drawing.Point(102, 15);
            this.lblMemberNameBody.Name = "lblMemberNameBody";
            this.lblMemberNameBody.Size = new System.Drawing.Size(85, 20);
            this.lblMemberNameBody.TabIndex = 24;
            this.lblMemberNameBody.Text = "";
            // 
            // lblMemberTelHead
            // 
            this.lblMemberTelHead.Location = new System.Drawing.Point(190, 15);
            this.lblMemberTelHead.Name = "lblMemberTelHead";
            this.lblMemberTelHead.Size = new System.Drawing.Size(80, 20);
            this.lblMemberTelHead.TabIndex = 25;
            this.lblMemberTelHead.Text = "手机号：";
            this.lblMemberTelHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMemberTelBody
            // 
            this.lblMemberTelBody.Location = new System.Drawing.Point(272, 15);
            this.lblMemberTelBody.Name = "lblMemberTelBody";
            this.lblMemberTelBody.Size = new System.Drawing.Size(85, 20);
            this.lblMemberTelBody.TabIndex = 26;
            this.lblMemberTelBody.Text = "";
            // 
            // lblMemberIDHead
            // 
            this.lblMemberIDHead.Location = new System.Drawing.Point(360, 15);
            this.lblMemberIDHead.Name = "lblMemberIDHead";
            this.lblMemberIDHead.Size = new System.Drawing.Size(90, 20);
            this.lblMemberIDHead.TabIndex = 27;
            this.lblMemberIDHead.Text = "身份证号：";
            this.lblMemberIDHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMemberIDHead.Visible = false;
            // 
            // lblMemberIDBody
            // 
            this.lblMemberIDBody.Location = new System.Drawing.Point(452, 15);
            this.lblMemberIDBody.Name = "lblMemberIDBody";
            this.lblMemberIDBody.Size = new System.Drawing.Size(170, 20);
            this.lblMemberIDBody.TabIndex = 28;
            this.lblMemberIDBody.Text = "";
            this.lblMemberIDBody.Visible = false;
            // 
            // lblPostManHead
            // 
            this.lblPostManHead.Location = new System.Drawing.Point(620, 15);
            this.lblPostManHead.Name = "lblPostManHead";
            this.lblPostManHead.Size = new System.Drawing.Size(70, 20);
            this.lblPostManHead.TabIndex = 29;
            this.lblPostManHead.Text = "操作员：";
            this.lblPostManHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPostManBody
            // 
            this.lblPostManBody.Location = new System.Drawing.Point(692, 15);
            this.lblPostManBody.Name = "lblPostManBody";
            this.lblPostManBody.Size = new System.Drawing.Size(85, 20);
            this.lblPostManBody.TabIndex = 30;
            this.lblPostManBody.Text = "";
            // 
            // lblHandleHead
            // 
            this.lblHandleHead.Location = new System.Drawing.Point(780, 15);
            this.lblHandleHead.Name = "lblHandleHead";
            this.lblHandleHead.Size = new System.Drawing.Size(70, 20);
            this.lblHandleHead.TabIndex = 31;
            this.lblHandleHead.Text = "经手人：";
            this.lblHandleHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHandleBody
            // 
            this.lblHandleBody.Location = new System.Drawing.Point(852, 15);
            this.lblHandleBody.Name = "lblHandleBody";
            this.lblHandleBody.Size = new System.Drawing.Size(85, 20);
            this.lblHandleBody.TabIndex = 32;
            this.lblHandleBody.Text = "";
            // 
            // lblAmountHead
            // 
            this.lblAmountHead.Location = new System.Drawing.Point(10, 50);
            this.lblAmountHead.Name = "lblAmountHead";
            this.lblAmountHead.Size = new System.Drawing.Size(90, 20);
            this.lblAmountHead.TabIndex = 33;
            this.lblAmountHead.Text = "折前金额：";
            this.lblAmountHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAmountBody
            // 
            this.lblAmountBody.Location = new System.Drawing.Point(102, 50);
            this.lblAmountBody.Name = "lblAmountBody";
            this.lblAmountBody.Size = new System.Drawing.Size(85, 20);
            this.lblAmountBody.TabIndex = 34;
            this.lblAmountBody.Text = "";
            // 
            // lblDiscountHead
            // 
            this.lblDiscountHead.Location = new System.Drawing.Point(190, 50);
            this.lblDiscountHead.Name = "lblDiscountHead";
            this.lblDiscountHead.Size = new System.Drawing.Size(80, 20);
            this.lblDiscountHead.TabIndex = 35;
            this.lblDiscountHead.Text = "折扣：";
            this.lblDiscountHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDiscountBody
            // 
            this.lblDiscountBody.Location = new System.Drawing.Point(272, 50);
            this.lblDiscountBody.Name = "lblDiscountBody";
            this.lblDiscountBody.Size = new System.Drawing.Size(85, 20);
            this.lblDiscountBody.TabIndex = 36;
            this.lblDiscountBody.Text = "";
            // 
            // lblEraseHead
            // 
            this.lblEraseHead.Location = new System.Drawing.Point(360, 50);
            this.lblEraseHead.Name = "lblEraseHead";
            this.lblEraseHead.Size = new System.Drawing.Size(90, 20);
            this.lblEraseHead.TabIndex = 37;
            this.lblEraseHead.Text = "抹零：";
            this.lblEraseHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEraseBody
            // 
            this.lblEraseBody.Location = new System.Drawing.Point(452, 50);
            this.lblEraseBody.Name = "lblEraseBody";
            this.lblEraseBody.Size = new System.Drawing.Size(85, 20);
            this.lblEraseBody.TabIndex = 38;
            this.lblEraseBody.Text = "";
            // 
            // lblPayInHead
            // 
            this.lblPayInHead.Location = new System.Drawing.Point(540, 50);
            this.lblPayInHead.Name = "lblPayInHead";
            this.lblPayInHead.Size = new System.Drawing.Size(70, 20);
            this.lblPayInHead.TabIndex = 39;
            this.lblPayInHead.Text = "应收：";
            this.lblPayInHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPayInBody
            // 
            this.lblPayInBody.Location = new System.Drawing.Point(612, 50);
            this.lblPayInBody.Name = "lblPayInBody";
            this.lblPayInBody.Size = new System.Drawing.Size(85, 20);
            this.lblPayInBody.TabIndex = 40;
            this.lblPayInBody.Text = "";
            // 
            // lblBillCodeHead
            // 
            this.lblBillCodeHead.Location = new System.Drawing.Point(700, 50);
            this.lblBillCodeHead.Name = "lblBillCodeHead";
            this.lblBillCodeHead.Size = new System.Drawing.Size(90, 20);
            this.lblBillCodeHead.TabIndex = 41;
            this.lblBillCodeHead.Text = "单据编号：";
            this.lblBillCodeHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBillCodeBody
            // 
            this.lblBillCodeBody.Location = new System.Drawing.Point(792, 50);
            this.lblBillCodeBody.Name = "lblBillCodeBody";
            this.lblBillCodeBody.Size = new System.Drawing.Size(160, 20);
            this.lblBillCodeBody.TabIndex = 42;
            this.lblBillCodeBody.Text = "";
            // 
            // lblMemberValueHead
            // 
            this.lblMemberValueHead.Location = new System.Drawing.Point(10, 85);
            this.lblMemberValueHead.Name = "lblMemberValueHead";
            this.lblMemberValueHead.Size = new System.Drawing.Size(90, 20);
            this.lblMemberValueHead.TabIndex = 43;
            this.lblMemberValueHead.Text = "余额扣费：";
            this.lblMemberValueHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMemberValueBody
            // 
            this.lblMemberValueBody.Location = new System.Drawing.Point(102, 85);
            this.lblMemberValueBody.Name = "lblMemberValueBody";
            this.lblMemberValueBody.Size = new System.Drawing.Size(85, 20);
            this.lblMemberValueBody.TabIndex = 44;
            this.lblMemberValueBody.Text = "";
            // 
            // lblCashHead
            // 
            this.lblCashHead.Location = new System.Drawing.Point(190, 85);
            this.lblCashHead.Name = "lblCashHead";
            this.lblCashHead.Size = new System.Drawing.Size(80, 20);
            this.lblCashHead.TabIndex = 45;
            this.lblCashHead.Text = "现金：";
            this.lblCashHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCashBody
            // 
            this.lblCashBody.Location = new System.Drawing.Point(272, 85);
            this.lblCashBody.Name = "lblCashBody";
            this.lblCashBody.Size = new System.Drawing.Size(85, 20);
            this.lblCashBody.TabIndex = 46;
            this.lblCashBody.Text = "";
            // 
            // lblZaseHead
            // 
            this.lblZaseHead.Location = new System.Drawing.Point(360, 85);
            this.lblZaseHead.Name = "lblZaseHead";
            this.lblZaseHead.Size = new System.Drawing.Size(90, 20);
            this.lblZaseHead.TabIndex = 47;
            this.lblZaseHead.Text = "找零：";
            this.lblZaseHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZaseBody
            // 
            this.lblZaseBody.Location = new System.Drawing.Point(452, 85);
            this.lblZaseBody.Name = "lblZaseBody";
            this.lblZaseBody.Size = new System.Drawing.Size(85, 20);
            this.lblZaseBody.TabIndex = 48;
            this.lblZaseBody.Text = "";
            // 
            // lblReceipts
            // 
            this.lblReceipts.Location = new System.Drawing.Point(540, 85);
            this.lblReceipts.Name = "lblReceipts";
            this.lblReceipts.Size = new System.Drawing.Size(70, 20);
            this.lblReceipts.TabIndex = 49;
            this.lblReceipts.Text = "实收：";
            this.lblReceipts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReceiptsMoney
            // 
            this.lblReceiptsMoney.Location = new System.Drawing.Point(612, 85);
            this.lblReceiptsMoney.Name = "lblReceiptsMoney";
            this.lblReceiptsMoney.Size = new System.Drawing.Size(85, 20);
            this.lblReceiptsMoney.TabIndex = 50;
            this.lblReceiptsMoney.Text = "";
            // 
            // lblBounty
            // 
            this.lblBounty.Location = new System.Drawing.Point(700, 85);
            this.lblBounty.Name = "lblBounty";
            this.lblBounty.Size = new System.Drawing.Size(90, 20);
            this.lblBounty.TabIndex = 51;
            this.lblBounty.Text = "奖励金扣费：";
            this.lblBounty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBounty.Visible = false;
            // 
            // lblBountyMoney
            // 
            this.lblBountyMoney.Location = new System.Drawing.Point(792, 85);
            this.lblBountyMoney.Name = "lblBountyMoney";
            this.lblBountyMoney.Size = new System.Drawing.Size(85, 20);
            this.lblBountyMoney.TabIndex = 52;
            this.lblBountyMoney.Text = "";
            this.lblBountyMoney.Visible = false;
            // 
            // lblRechargeValueHead
            // 
            this.lblRechargeValueHead.Location = new System.Drawing.Point(10, 120);
            this.lblRechargeValueHead.Name = "lblRechargeValueHead";
            this.lblRechargeValueHead.Size = new System.Drawing.Size(90, 20);
            this.lblRechargeValueHead.TabIndex = 53;
            this.lblRechargeValueHead.Text = "充值：";
            this.lblRechargeValueHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRechargeValueHead.Visible = false;
            // 
            // lblRechargeValueBody
            // 
            this.lblRechargeValueBody.Location = new System.Drawing.Point(102, 120);
            this.lblRechargeValueBody.Name = "lblRechargeValueBody";
            this.lblRechargeValueBody.Size = new System.Drawing.Size(85, 20);
            this.lblRechargeValueBody.TabIndex = 54;
            this.lblRechargeValueBody.Text = "";
            this.lblRechargeValueBody.Visible = false;
            // 
            // labqKdk
            // 
            this.labqKdk.Location = new System.Drawing.Point(190, 120);
            this.labqKdk.Name = "labqKdk";
            this.labqKdk.Size = new System.Drawing.Size(80, 20);
            this.labqKdk.TabIndex = 55;
            this.labqKdk.Text = "实退：";
            this.labqKdk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labqKdk.Visible = false;
            // 
            // labqkdkm
            // 
            this.labqkdkm.Location = new System.Drawing.Point(272, 120);
            this.labqkdkm.Name = "labqkdkm";
            this.labqkdkm.Size = new System.Drawing.Size(85, 20);
            this.labqkdkm.TabIndex = 56;
            this.labqkdkm.Text = "";
            this.labqkdkm.Visible = false;
            // 
            // txGroupBoxPay
            // 
            this.txGroupBoxPay.Controls.Add(this.lblRepaymentHead);
            this.txGroupBoxPay.Controls.Add(this.lblRepaymentBody);
            this.txGroupBoxPay.Location = new System.Drawing.Point(360, 110);
            this.txGroupBoxPay.Name = "txGroupBoxPay";
            this.txGroupBoxPay.Size = new System.Drawing.Size(330, 45);
            this.txGroupBoxPay.TabIndex = 57;
            this.txGroupBoxPay.Text = "还款";
            this.txGroupBoxPay.Visible = false;
            // 
            // lblRepaymentHead
            // 
            this.lblRepaymentHead.Location = new System.Drawing.Point(10, 18);
            this.lblRepaymentHead.Name = "lblRepaymentHead";
            this.lblRepaymentHead.Size = new System.Drawing.Size(90, 20);
            this.lblRepaymentHead.TabIndex = 58;
            this.lblRepaymentHead.Text = "还款金额：";
            this.lblRepaymentHead.Visible = false;
            // 
            // lblRepaymentBody
            // 
            this.lblRepaymentBody.Location = new System.Drawing.Point(102, 18);
            this.lblRepaymentBody.Name = "lblRepaymentBody";
            this.lblRepaymentBody.Size = new System.Drawing.Size(150, 20);
            this.lblRepaymentBody.TabIndex = 59;
            this.lblRepaymentBody.Text = "";
            this.lblRepaymentBody.Visible = false;
            // 
            // picBoxOrderStatus2
            // 
            this.picBoxOrderStatus2.Location = new System.Drawing.Point(840, 75);
            this.picBoxOrderStatus2.Name = "picBoxOrderStatus2";
            this.picBoxOrderStatus2.Size = new System.Drawing.Size(91, 82);
            this.picBoxOrderStatus2.TabIndex = 60;
            this.picBoxOrderStatus2.BackImage = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.icon_chexiao_01;
            this.picBoxOrderStatus2.Visible = false;
            // 
            // dgvProductList
            // 
            this.dgvProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductName,
            this.Brands,
            this.Specification,
            this.Unit,
            this.UnitPrice,
            this.DiscountRate,
            this.DiscountPrice,
            this.Qty,
            this.Amount});
            this.dgvProductList.Location = new System.Drawing.Point(10, 160);
            this.dgvProductList.Name = "dgvProductList";
            this.dgvProductList.Size = new System.Drawing.Size(950, 300);
            this.dgvProductList.TabIndex = 61;
            this.dgvProductList.AllowUserToAddRows = false;
            this.dgvProductList.AllowUserToDeleteRows = false;
            this.dgvProductList.AllowUserToResizeRows = false;
            this.dgvProductList.BackgroundColor = System.Drawing.Color.White;
            this.dgvProductList.ColumnHeadersHeight = 32;
            this.dgvProductList.RowHeadersVisible = false;
            this.dgvProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductList.MultiSelect = false;
            this.dgvProductList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // 
            // ProductName
            // 
            this.ProductName.HeaderText = "商品名";
            this.ProductName.Name = "ProductName";
            // 
            // Brands
            // 
            this.Brands.HeaderText = "品牌";
            this.Brands.Name = "Brands";
            // 
            // Specification
            // 
            this.Specification.HeaderText = "规格";
            this.Specification.Name = "Specification";
            // 
            // Unit
            // 
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            // 
            // UnitPrice
            // 
            this.UnitPrice.HeaderText = "单价";
            this.UnitPrice.Name = "UnitPrice";
            // 
            // DiscountRate
            // 
            this.DiscountRate.HeaderText = "折扣率";
            this.DiscountRate.Name = "DiscountRate";
            // 
            // DiscountPrice
            // 
            this.DiscountPrice.HeaderText = "折后价";
            this.DiscountPrice.Name = "DiscountPrice";
            // 
            // Qty
            // 
            this.Qty.HeaderText = "数量";
            this.Qty.Name = "Qty";
            // 
            // Amount
            // 
            this.Amount.HeaderText = "金额";
            this.Amount.Name = "Amount";
            // 
            // dgvData
            // 
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.dgvData.Location = new System.Drawing.Point(10, 160);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(950, 300);
            this.dgvData.TabIndex = 62;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeight = 32;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.MultiSelect = false;
            this.dgvData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvData.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "单据编号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "单据时间";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "单据金额";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "已付金额";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "欠款金额";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // pal_activityContent
            // 
            this.pal_activityContent.Controls.Add(this.dgvActivityGoods);
            this.pal_activityContent.Controls.Add(this.txtActivity);
            this.pal_activityContent.Location = new System.Drawing.Point(10, 465);
            this.pal_activityContent.Name = "pal_activityContent";
            this.pal_activityContent.Size = new System.Drawing.Size(950, 155);
            this.pal_activityContent.TabIndex = 63;
            this.pal_activityContent.Visible = false;
            // 
            // dgvActivityGoods
            // 
            this.dgvActivityGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
            this.dgvActivityGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvActivityGoods.Name = "dgvActivityGoods";
            this.dgvActivityGoods.TabIndex = 64;
            this.dgvActivityGoods.AllowUserToAddRows = false;
            this.dgvActivityGoods.AllowUserToDeleteRows = false;
            this.dgvActivityGoods.AllowUserToResizeRows = false;
            this.dgvActivityGoods.BackgroundColor = System.Drawing.Color.White;
            this.dgvActivityGoods.ColumnHeadersHeight = 32;
            this.dgvActivityGoods.RowHeadersVisible = false;
            this.dgvActivityGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvActivityGoods.MultiSelect = false;
            this.dgvActivityGoods.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "序号";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "商品名称";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "规格";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "数量";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "单位";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            // 
            // txtActivity
            // 
            this.txtActivity.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtActivity.Name = "txtActivity";
            this.txtActivity.Size = new System.Drawing.Size(950, 28);
            this.txtActivity.TabIndex = 65;
            this.txtActivity.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 630);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.TabIndex = 66;
            this.label2.Text = "备注：";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(60, 626);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(480, 28);
            this.txtComment.TabIndex = 67;
            this.txtComment.ReadOnly = true;
            // 
            // btnWholeBack
            // 
            this.btnWholeBack.Location = new System.Drawing.Point(560, 622);
            this.btnWholeBack.Name = "btnWholeBack";
            this.btnWholeBack.Size = new System.Drawing.Size(90, 36);
            this.btnWholeBack.TabIndex = 68;
            this.btnWholeBack.Text = "整单退货";
            this.btnWholeBack.Visible = false;
            this.btnWholeBack.Click += new System.EventHandler(this.btnWholeBack_Click);
            // 
            // btnPartBack
            // 
            this.btnPartBack.Location = new System.Drawing.Point(660, 622);
            this.btnPartBack.Name = "btnPartBack";
            this.btnPartBack.Size = new System.Drawing.Size(90, 36);
            this.btnPartBack.TabIndex = 69;
            this.btnPartBack.Text = "部分退货";
            this.btnPartBack.Visible = false;
            this.btnPartBack.Click += new System.EventHandler(this.btnPartBack_Click);
            // 
            // btnRevoke
            // 
            this.btnRevoke.Location = new System.Drawing.Point(760, 622);
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.Size = new System.Drawing.Size(90, 36);
            this.btnRevoke.TabIndex = 70;
            this.btnRevoke.Text = "撤销";
            this.btnRevoke.Visible = false;
            this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(860, 622);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 36);
            this.btnPrint.TabIndex = 71;
            this.btnPrint.Text = "打印";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnTypeRecharge);
            this.panel3.Controls.Add(this.btnTypeRetail);
            this.panel3.Controls.Add(this.btnTypeRetailBack);
            this.panel3.Controls.Add(this.btnTypeRetailWholesale);
            this.panel3.Controls.Add(this.btnTypeIntegralExchange);
            this.panel3.Controls.Add(this.btnTypeMemberRepayment);
            this.panel3.Controls.Add(this.btnTypeBack);
            this.panel3.Controls.Add(this.btnCheckRetailBack);
            this.panel3.Controls.Add(this.btnCheckRetailBackBack);
            this.panel3.Controls.Add(this.btnCheckRechargeBack);
            this.panel3.Controls.Add(this.btnCheckIntegralChangeBack);
            this.panel3.Controls.Add(this.btnCheckPartBack);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(0, 0);
            this.panel3.TabIndex = 72;
            // 
            // btnTypeRecharge
            // 
            this.btnTypeRecharge.Location = new System.Drawing.Point(0, 0);
            this.btnTypeRecharge.Name = "btnTypeRecharge";
            this.btnTypeRecharge.Size = new System.Drawing.Size(10, 10);
            this.btnTypeRecharge.TabIndex = 73;
            this.btnTypeRecharge.Text = "充值";
            this.btnTypeRecharge.VisibleChanged += new System.EventHandler(this.btnBillType_VisibleChanged);
            // 
            // btnTypeRetail
            // 
            this.btnTypeRetail.Location = new System.Drawing.Point(10, 0);
            this.btnTypeRetail.Name = "btnTypeRetail";
            this.btnTypeRetail.Size = new System.Drawing.Size(10, 10);
            this.btnTypeRetail.TabIndex = 74;
            this.btnTypeRetail.Text = "零售单";
            this.btnTypeRetail.VisibleChanged += new System.EventHandler(this.btnBillType_VisibleChanged);
            // 
            // btnTypeRetailBack
            // 
            this.btnTypeRetailBack.Location = new System.Drawing.Point(20, 0);
            this.btnTypeRetailBack.Name = "btnTypeRetailBack";
            this.btnTypeRetailBack.Size = new System.Drawing.Size(10, 10);
            this.btnTypeRetailBack.TabIndex = 75;
            this.btnTypeRetailBack.Text = "零售退货单";
            this.btnTypeRetailBack.VisibleChanged += new System.EventHandler(this.btnBillType_VisibleChanged);
            // 
            // btnTypeRetailWholesale
            // 
            this.btnTypeRetailWholesale.Location = new System.Drawing.Point(30, 0);
            this.btnTypeRetailWholesale.Name = "btnTypeRetailWholesale";
            this.btnTypeRetailWholesale.Size = new System.Drawing.Size(10, 10);
            this.btnTypeRetailWholesale.TabIndex = 76;
            this.btnTypeRetailWholesale.Text = "批发单";
            this.btnTypeRetailWholesale.VisibleChanged += new System.EventHandler(this.btnBillType_VisibleChanged);
            // 
            // btnTypeIntegralExchange
            // 
            this.btnTypeIntegralExchange.Location = new System.Drawing.Point(40, 0);
            this.btnTypeIntegralExchange.Name = "btnTypeIntegralExchange";
            this.btnTypeIntegralExchange.Size = new System.Drawing.Size(10, 10);
            this.btnTypeIntegralExchange.TabIndex = 77;
            this.btnTypeIntegralExchange.Text = "积分兑换单";
            this.btnTypeIntegralExchange.VisibleChanged += new System.EventHandler(this.btnBillType_VisibleChanged);
            // 
            // btnTypeMemberRepayment
            // 
            this.btnTypeMemberRepayment.Location = new System.Drawing.Point(50, 0);
            this.btnTypeMemberRepayment.Name = "btnTypeMemberRepayment";
            this.btnTypeMemberRepayment.Size = new System.Drawing.Size(10, 10);
            this.btnTypeMemberRepayment.TabIndex = 78;
            this.btnTypeMemberRepayment.Text = "会员还款单";
            this.btnTypeMemberRepayment.VisibleChanged += new System.EventHandler(this.btnBillType_VisibleChanged);
            // 
            // btnTypeBack
            // 
            this.btnTypeBack.Location = new System.Drawing.Point(60, 0);
            this.btnTypeBack.Name = "btnTypeBack";
            this.btnTypeBack.Size = new System.Drawing.Size(10, 10);
            this.btnTypeBack.TabIndex = 79;
            this.btnTypeBack.Text = "撤销单";
            this.btnTypeBack.VisibleChanged += new System.EventHandler(this.btnBillType_VisibleChanged);
            // 
            // btnCheckRetailBack
            // 
            this.btnCheckRetailBack.Location = new System.Drawing.Point(70, 0);
            this.btnCheckRetailBack.Name = "btnCheckRetailBack";
            this.btnCheckRetailBack.Size = new System.Drawing.Size(10, 10);
            this.btnCheckRetailBack.TabIndex = 80;
            this.btnCheckRetailBack.Text = "零售撤销";
            // 
            // btnCheckRetailBackBack
            // 
            this.btnCheckRetailBackBack.Location = new System.Drawing.Point(80, 0);
            this.btnCheckRetailBackBack.Name = "btnCheckRetailBackBack";
            this.btnCheckRetailBackBack.Size = new System.Drawing.Size(10, 10);
            this.btnCheckRetailBackBack.TabIndex = 81;
            this.btnCheckRetailBackBack.Text = "退货撤销";
            // 
            // btnCheckRechargeBack
            // 
            this.btnCheckRechargeBack.Location = new System.Drawing.Point(90, 0);
            this.btnCheckRechargeBack.Name = "btnCheckRechargeBack";
            this.btnCheckRechargeBack.Size = new System.Drawing.Size(10, 10);
            this.btnCheckRechargeBack.TabIndex = 82;
            this.btnCheckRechargeBack.Text = "充值撤销";
            // 
            // btnCheckIntegralChangeBack
            // 
            this.btnCheckIntegralChangeBack.Location = new System.Drawing.Point(100, 0);
            this.btnCheckIntegralChangeBack.Name = "btnCheckIntegralChangeBack";
            this.btnCheckIntegralChangeBack.Size = new System.Drawing.Size(10, 10);
            this.btnCheckIntegralChangeBack.TabIndex = 83;
            this.btnCheckIntegralChangeBack.Text = "积分兑换撤销";
            // 
            // btnCheckPartBack
            // 
            this.btnCheckPartBack.Location = new System.Drawing.Point(110, 0);
            this.btnCheckPartBack.Name = "btnCheckPartBack";
            this.btnCheckPartBack.Size = new System.Drawing.Size(10, 10);
            this.btnCheckPartBack.TabIndex = 84;
            this.btnCheckPartBack.Text = "部分退货";
            // 
            // FrmConsumeRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.roundPanel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Name = "FrmConsumeRecord";
            this.Text = "销售台账";
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pal_activityContent.ResumeLayout(false);
            this.pal_activityContent.PerformLayout();
            this.txGroupBoxPay.ResumeLayout(false);
            this.txGroupBoxPay.PerformLayout();
            this.roundPanel1.ResumeLayout(false);
            this.roundPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBillRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActivityGoods)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnToday;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnThreeDay;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSevenday;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnMonth;
        private System.Windows.Forms.Label lblDateFrom;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase dtpFrom;
        private System.Windows.Forms.Label lblDateTo;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase dtpTo;
        private System.Windows.Forms.Label label4;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbBillType;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnExport;
        private System.Windows.Forms.Label label1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbIsMember;
        private OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch memberSearch1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtKeyWords;
        private System.Windows.Forms.Panel panel2;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvBillRecord;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.MyDataGridColumn clmBillDate;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.MyDataGridColumn clmBillType;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.UCPager page_Data;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel roundPanel1;
        private System.Windows.Forms.Label lblMemberNameHead;
        private System.Windows.Forms.Label lblCustomNameHead;
        private System.Windows.Forms.Label lblMemberNameBody;
        private System.Windows.Forms.Label lblMemberTelHead;
        private System.Windows.Forms.Label lblMemberTelBody;
        private System.Windows.Forms.Label lblMemberIDHead;
        private System.Windows.Forms.Label lblMemberIDBody;
        private System.Windows.Forms.Label lblPostManHead;
        private System.Windows.Forms.Label lblPostManBody;
        private System.Windows.Forms.Label lblHandleHead;
        private System.Windows.Forms.Label lblHandleBody;
        private System.Windows.Forms.Label lblAmountHead;
        private System.Windows.Forms.Label lblAmountBody;
        private System.Windows.Forms.Label lblDiscountHead;
        private System.Windows.Forms.Label lblDiscountBody;
        private System.Windows.Forms.Label lblEraseHead;
        private System.Windows.Forms.Label lblEraseBody;
        private System.Windows.Forms.Label lblPayInHead;
        private System.Windows.Forms.Label lblPayInBody;
        private System.Windows.Forms.Label lblBillCodeHead;
        private System.Windows.Forms.Label lblBillCodeBody;
        private System.Windows.Forms.Label lblMemberValueHead;
        private System.Windows.Forms.Label lblMemberValueBody;
        private System.Windows.Forms.Label lblCashHead;
        private System.Windows.Forms.Label lblCashBody;
        private System.Windows.Forms.Label lblZaseHead;
        private System.Windows.Forms.Label lblZaseBody;
        private System.Windows.Forms.Label lblReceipts;
        private System.Windows.Forms.Label lblReceiptsMoney;
        private System.Windows.Forms.Label lblBounty;
        private System.Windows.Forms.Label lblBountyMoney;
        private System.Windows.Forms.Label lblRechargeValueHead;
        private System.Windows.Forms.Label lblRechargeValueBody;
        private System.Windows.Forms.Label labqKdk;
        private System.Windows.Forms.Label labqkdkm;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXGroupBox txGroupBoxPay;
        private System.Windows.Forms.Label lblRepaymentHead;
        private System.Windows.Forms.Label lblRepaymentBody;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.PicBoxOrderStatus picBoxOrderStatus2;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvProductList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brands;
        private System.Windows.Forms.DataGridViewTextBoxColumn Specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvData;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.Panel pal_activityContent;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvActivityGoods;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.TextBox txtActivity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtComment;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnWholeBack;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnPartBack;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnRevoke;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnPrint;
        private System.Windows.Forms.Panel panel3;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnTypeRecharge;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnTypeRetail;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnTypeRetailBack;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnTypeRetailWholesale;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnTypeIntegralExchange;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnTypeMemberRepayment;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnTypeBack;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnCheckRetailBack;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnCheckRetailBackBack;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnCheckRechargeBack;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnCheckIntegralChangeBack;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnCheckPartBack;
    }
}
