namespace OBTEDEX.WindowsPOS.Client.Report
{
    partial class FrmGoodsStockOther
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ConsumptionAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recharge_value_sum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.initMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.integral_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.owing_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.give_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remaining_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_level_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.card_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.created_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.cmbToxicityGrade = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox();
            this.毒性 = new System.Windows.Forms.Label();
            this.cmbStatus = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpDate = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.treeCMBGoodsCategory = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox();
            this.btn_OutPut = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btn_reduce = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btn_add = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.cmbBrand = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox();
            this.labBrand = new System.Windows.Forms.Label();
            this.btnReset = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.GoodsCategory = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKeyWords = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.GoodsName = new System.Windows.Forms.Label();
            this.dgvGoodsStockList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brand_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_category_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.int_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_int_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock_unit_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conversion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Inventory_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.int_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.int_amout = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCostDiscount = new System.Windows.Forms.Label();
            this.pageGoodsStock = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsStockList)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConsumptionAmount
            // 
            this.ConsumptionAmount.HeaderText = "累计消费";
            this.ConsumptionAmount.MinimumWidth = 90;
            this.ConsumptionAmount.Name = "ConsumptionAmount";
            // 
            // recharge_value_sum
            // 
            this.recharge_value_sum.HeaderText = "累计储值";
            this.recharge_value_sum.MinimumWidth = 90;
            this.recharge_value_sum.Name = "recharge_value_sum";
            // 
            // initMoney
            // 
            this.initMoney.HeaderText = "期初";
            this.initMoney.Name = "initMoney";
            // 
            // integral_value
            // 
            this.integral_value.HeaderText = "积分";
            this.integral_value.Name = "integral_value";
            // 
            // owing_value
            // 
            this.owing_value.HeaderText = "欠款";
            this.owing_value.Name = "owing_value";
            // 
            // give_value
            // 
            this.give_value.HeaderText = "赠送余额";
            this.give_value.MinimumWidth = 90;
            this.give_value.Name = "give_value";
            // 
            // remaining_value
            // 
            this.remaining_value.HeaderText = "余额";
            this.remaining_value.Name = "remaining_value";
            // 
            // member_level_id
            // 
            this.member_level_id.HeaderText = "等级";
            this.member_level_id.Name = "member_level_id";
            // 
            // member_tel
            // 
            this.member_tel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.member_tel.DefaultCellStyle = dataGridViewCellStyle1;
            this.member_tel.HeaderText = "手机";
            this.member_tel.MinimumWidth = 140;
            this.member_tel.Name = "member_tel";
            this.member_tel.ReadOnly = true;
            this.member_tel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // member_name
            // 
            this.member_name.HeaderText = "会员姓名";
            this.member_name.MinimumWidth = 90;
            this.member_name.Name = "member_name";
            // 
            // card_no
            // 
            this.card_no.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.card_no.DataPropertyName = "card_no";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.card_no.DefaultCellStyle = dataGridViewCellStyle2;
            this.card_no.HeaderText = "会员卡号";
            this.card_no.MinimumWidth = 90;
            this.card_no.Name = "card_no";
            this.card_no.ReadOnly = true;
            this.card_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // member_id
            // 
            this.member_id.HeaderText = "会员id";
            this.member_id.Name = "member_id";
            this.member_id.Visible = false;
            // 
            // SN
            // 
            this.SN.HeaderText = "序号";
            this.SN.Name = "SN";
            // 
            // created_date
            // 
            this.created_date.HeaderText = "注册时间";
            this.created_date.MinimumWidth = 90;
            this.created_date.Name = "created_date";
            // 
            // panelSearch
            // 
            this.panelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSearch.BackColor = System.Drawing.Color.White;
            this.panelSearch.Controls.Add(this.cmbToxicityGrade);
            this.panelSearch.Controls.Add(this.毒性);
            this.panelSearch.Controls.Add(this.cmbStatus);
            this.panelSearch.Controls.Add(this.label7);
            this.panelSearch.Controls.Add(this.dtpDate);
            this.panelSearch.Controls.Add(this.treeCMBGoodsCategory);
            this.panelSearch.Controls.Add(this.btn_OutPut);
            this.panelSearch.Controls.Add(this.btn_reduce);
            this.panelSearch.Controls.Add(this.btn_add);
            this.panelSearch.Controls.Add(this.cmbBrand);
            this.panelSearch.Controls.Add(this.labBrand);
            this.panelSearch.Controls.Add(this.btnReset);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.label2);
            this.panelSearch.Controls.Add(this.GoodsCategory);
            this.panelSearch.Controls.Add(this.label1);
            this.panelSearch.Controls.Add(this.txtKeyWords);
            this.panelSearch.Controls.Add(this.GoodsName);
            this.panelSearch.Location = new System.Drawing.Point(3, 30);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(1135, 86);
            this.panelSearch.TabIndex = 7;
            // 
            // cmbToxicityGrade
            // 
            this.cmbToxicityGrade.AutoCompleteCustomSource.AddRange(new string[] {
            "全部"});
            this.cmbToxicityGrade.CheckBox = true;
            this.cmbToxicityGrade.CheckedValues = null;
            this.cmbToxicityGrade.DefaultNodeText = "";
            this.cmbToxicityGrade.DoubleSelecteEnable = true;
            this.cmbToxicityGrade.DoubleSelectNodeLevel = 1;
            this.cmbToxicityGrade.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbToxicityGrade.FormattingEnabled = true;
            this.cmbToxicityGrade.IsInsertDefaultNode = true;
            this.cmbToxicityGrade.IsOnlyLeafNodeCheck = false;
            this.cmbToxicityGrade.Location = new System.Drawing.Point(809, 15);
            this.cmbToxicityGrade.MultiLevelDataSourceMember = "";
            this.cmbToxicityGrade.Name = "cmbToxicityGrade";
            this.cmbToxicityGrade.PathSeparator = " ";
            this.cmbToxicityGrade.SelectedNode = null;
            this.cmbToxicityGrade.SelectedValue = "";
            this.cmbToxicityGrade.ShowFullPathText = true;
            this.cmbToxicityGrade.Size = new System.Drawing.Size(90, 28);
            this.cmbToxicityGrade.TabIndex = 78;
            this.cmbToxicityGrade.TreeMaxDegree = 1;
            // 
            // 毒性
            // 
            this.毒性.AutoSize = true;
            this.毒性.BackColor = System.Drawing.Color.Transparent;
            this.毒性.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.毒性.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.毒性.Location = new System.Drawing.Point(763, 19);
            this.毒性.Name = "毒性";
            this.毒性.Size = new System.Drawing.Size(58, 20);
            this.毒性.TabIndex = 77;
            this.毒性.Text = "毒性： ";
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
            this.cmbStatus.Location = new System.Drawing.Point(325, 16);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(90, 28);
            this.cmbStatus.TabIndex = 75;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label7.Location = new System.Drawing.Point(272, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 20);
            this.label7.TabIndex = 76;
            this.label7.Text = "状态： ";
            // 
            // dtpDate
            // 
            this.dtpDate.CalendarFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.dtpDate.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.dtpDate.Location = new System.Drawing.Point(979, 16);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(140, 25);
            this.dtpDate.TabIndex = 72;
            // 
            // treeCMBGoodsCategory
            // 
            this.treeCMBGoodsCategory.CheckBox = true;
            this.treeCMBGoodsCategory.CheckedValues = null;
            this.treeCMBGoodsCategory.DefaultNodeText = "";
            this.treeCMBGoodsCategory.DoubleSelecteEnable = true;
            this.treeCMBGoodsCategory.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.treeCMBGoodsCategory.FormattingEnabled = true;
            this.treeCMBGoodsCategory.IsInsertDefaultNode = false;
            this.treeCMBGoodsCategory.IsOnlyLeafNodeCheck = false;
            this.treeCMBGoodsCategory.Location = new System.Drawing.Point(619, 15);
            this.treeCMBGoodsCategory.MultiLevelDataSourceMember = "";
            this.treeCMBGoodsCategory.Name = "treeCMBGoodsCategory";
            this.treeCMBGoodsCategory.PathSeparator = " ";
            this.treeCMBGoodsCategory.SelectedNode = null;
            this.treeCMBGoodsCategory.SelectedValue = "";
            this.treeCMBGoodsCategory.ShowFullPathText = true;
            this.treeCMBGoodsCategory.Size = new System.Drawing.Size(132, 28);
            this.treeCMBGoodsCategory.TabIndex = 71;
            this.treeCMBGoodsCategory.TreeMaxDegree = 0;
            // 
            // btn_OutPut
            // 
            this.btn_OutPut.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_OutPut.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_OutPut.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_OutPut.ForeColor = System.Drawing.Color.White;
            this.btn_OutPut.Location = new System.Drawing.Point(1031, 54);
            this.btn_OutPut.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_OutPut.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_OutPut.Name = "btn_OutPut";
            this.btn_OutPut.Radius = 10;
            this.btn_OutPut.Size = new System.Drawing.Size(88, 27);
            this.btn_OutPut.TabIndex = 50;
            this.btn_OutPut.Text = "导出";
            this.btn_OutPut.UseVisualStyleBackColor = true;
            this.btn_OutPut.Click += new System.EventHandler(this.btn_OutPut_Click);
            // 
            // btn_reduce
            // 
            this.btn_reduce.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_reduce.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_reduce.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_reduce.ForeColor = System.Drawing.Color.White;
            this.btn_reduce.Location = new System.Drawing.Point(15, 54);
            this.btn_reduce.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_reduce.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_reduce.Name = "btn_reduce";
            this.btn_reduce.Radius = 10;
            this.btn_reduce.Size = new System.Drawing.Size(95, 30);
            this.btn_reduce.TabIndex = 49;
            this.btn_reduce.Text = "-减少库存";
            this.btn_reduce.UseVisualStyleBackColor = true;
            this.btn_reduce.Click += new System.EventHandler(this.btn_reduce_Click);
            // 
            // btn_add
            // 
            this.btn_add.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_add.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_add.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_add.ForeColor = System.Drawing.Color.White;
            this.btn_add.Location = new System.Drawing.Point(115, 54);
            this.btn_add.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_add.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_add.Name = "btn_add";
            this.btn_add.Radius = 10;
            this.btn_add.Size = new System.Drawing.Size(95, 30);
            this.btn_add.TabIndex = 48;
            this.btn_add.Text = "+增加库存";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // cmbBrand
            // 
            this.cmbBrand.AutoCompleteCustomSource.AddRange(new string[] {
            "全部"});
            this.cmbBrand.CheckBox = true;
            this.cmbBrand.CheckedValues = null;
            this.cmbBrand.DefaultNodeText = "";
            this.cmbBrand.DoubleSelecteEnable = true;
            this.cmbBrand.DoubleSelectNodeLevel = 1;
            this.cmbBrand.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbBrand.FormattingEnabled = true;
            this.cmbBrand.IsInsertDefaultNode = true;
            this.cmbBrand.IsOnlyLeafNodeCheck = false;
            this.cmbBrand.Location = new System.Drawing.Point(475, 17);
            this.cmbBrand.MultiLevelDataSourceMember = "";
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.PathSeparator = " ";
            this.cmbBrand.SelectedNode = null;
            this.cmbBrand.SelectedValue = "";
            this.cmbBrand.ShowFullPathText = true;
            this.cmbBrand.Size = new System.Drawing.Size(90, 28);
            this.cmbBrand.TabIndex = 47;
            this.cmbBrand.TreeMaxDegree = 1;
            // 
            // labBrand
            // 
            this.labBrand.AutoSize = true;
            this.labBrand.BackColor = System.Drawing.Color.Transparent;
            this.labBrand.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labBrand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labBrand.Location = new System.Drawing.Point(734, 21);
            this.labBrand.Name = "labBrand";
            this.labBrand.Size = new System.Drawing.Size(0, 20);
            this.labBrand.TabIndex = 45;
            // 
            // btnReset
            // 
            this.btnReset.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnReset.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.Location = new System.Drawing.Point(931, 54);
            this.btnReset.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnReset.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnReset.Name = "btnReset";
            this.btnReset.Radius = 10;
            this.btnReset.Size = new System.Drawing.Size(88, 27);
            this.btnReset.TabIndex = 34;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(830, 54);
            this.btnSearch.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnSearch.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Radius = 10;
            this.btnSearch.Size = new System.Drawing.Size(88, 27);
            this.btnSearch.TabIndex = 35;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label2.Location = new System.Drawing.Point(915, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 20);
            this.label2.TabIndex = 31;
            this.label2.Text = "日期： ";
            // 
            // GoodsCategory
            // 
            this.GoodsCategory.AutoSize = true;
            this.GoodsCategory.BackColor = System.Drawing.Color.Transparent;
            this.GoodsCategory.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.GoodsCategory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.GoodsCategory.Location = new System.Drawing.Point(573, 21);
            this.GoodsCategory.Name = "GoodsCategory";
            this.GoodsCategory.Size = new System.Drawing.Size(58, 20);
            this.GoodsCategory.TabIndex = 31;
            this.GoodsCategory.Text = "分类： ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label1.Location = new System.Drawing.Point(429, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 20);
            this.label1.TabIndex = 32;
            this.label1.Text = "品牌： ";
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtKeyWords.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtKeyWords.Location = new System.Drawing.Point(75, 17);
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.OldText = null;
            this.txtKeyWords.PromptColor = System.Drawing.Color.Gray;
            this.txtKeyWords.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtKeyWords.PromptText = "扫码/编号/关键字/首字母";
            this.txtKeyWords.Size = new System.Drawing.Size(178, 27);
            this.txtKeyWords.TabIndex = 27;
            this.txtKeyWords.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyWords_KeyDown);
            this.txtKeyWords.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKeyWords_KeyPress);
            // 
            // GoodsName
            // 
            this.GoodsName.AutoSize = true;
            this.GoodsName.BackColor = System.Drawing.Color.Transparent;
            this.GoodsName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.GoodsName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.GoodsName.Location = new System.Drawing.Point(12, 21);
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.Size = new System.Drawing.Size(73, 20);
            this.GoodsName.TabIndex = 26;
            this.GoodsName.Text = "关键字： ";
            // 
            // dgvGoodsStockList
            // 
            this.dgvGoodsStockList.AllowUserToAddRows = false;
            this.dgvGoodsStockList.AllowUserToDeleteRows = false;
            this.dgvGoodsStockList.AllowUserToResizeColumns = false;
            this.dgvGoodsStockList.AllowUserToResizeRows = false;
            this.dgvGoodsStockList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGoodsStockList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvGoodsStockList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvGoodsStockList.BackgroundColor = System.Drawing.Color.White;
            this.dgvGoodsStockList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGoodsStockList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvGoodsStockList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 11F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoodsStockList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGoodsStockList.ColumnHeadersHeight = 30;
            this.dgvGoodsStockList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGoodsStockList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.number,
            this.goods_code,
            this.goods_name,
            this.goods_spec,
            this.brand_name,
            this.goods_category_name,
            this.Column1,
            this.int_qty,
            this.unit_name,
            this.stock_int_qty,
            this.stock_unit_name,
            this.conversion,
            this.Inventory_status,
            this.int_price,
            this.int_amout,
            this.Column2,
            this.Column3,
            this.goodsStatus});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 11F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGoodsStockList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvGoodsStockList.EnableHeadersVisualStyles = false;
            this.dgvGoodsStockList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvGoodsStockList.Location = new System.Drawing.Point(3, 3);
            this.dgvGoodsStockList.MultiSelect = false;
            this.dgvGoodsStockList.Name = "dgvGoodsStockList";
            this.dgvGoodsStockList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 11F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoodsStockList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvGoodsStockList.RowHeadersVisible = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoodsStockList.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvGoodsStockList.RowTemplate.Height = 30;
            this.dgvGoodsStockList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGoodsStockList.Size = new System.Drawing.Size(1129, 518);
            this.dgvGoodsStockList.TabIndex = 12;
            this.dgvGoodsStockList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGoodsStockList_ColumnHeaderMouseClick);
            // 
            // number
            // 
            this.number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle7.NullValue = null;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.number.DefaultCellStyle = dataGridViewCellStyle7;
            this.number.HeaderText = "序号";
            this.number.MinimumWidth = 60;
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.number.Width = 60;
            // 
            // goods_code
            // 
            this.goods_code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.goods_code.DefaultCellStyle = dataGridViewCellStyle8;
            this.goods_code.HeaderText = "编码";
            this.goods_code.MinimumWidth = 100;
            this.goods_code.Name = "goods_code";
            this.goods_code.ReadOnly = true;
            this.goods_code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // goods_name
            // 
            this.goods_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.goods_name.HeaderText = "商品名称";
            this.goods_name.MinimumWidth = 100;
            this.goods_name.Name = "goods_name";
            this.goods_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // goods_spec
            // 
            this.goods_spec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.goods_spec.DefaultCellStyle = dataGridViewCellStyle9;
            this.goods_spec.HeaderText = "规格";
            this.goods_spec.MinimumWidth = 100;
            this.goods_spec.Name = "goods_spec";
            this.goods_spec.ReadOnly = true;
            this.goods_spec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // brand_name
            // 
            this.brand_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.brand_name.HeaderText = "品牌";
            this.brand_name.MinimumWidth = 90;
            this.brand_name.Name = "brand_name";
            this.brand_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.brand_name.Width = 90;
            // 
            // goods_category_name
            // 
            this.goods_category_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.goods_category_name.HeaderText = "分类";
            this.goods_category_name.MinimumWidth = 90;
            this.goods_category_name.Name = "goods_category_name";
            this.goods_category_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.goods_category_name.Width = 90;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "毒性";
            this.Column1.MinimumWidth = 80;
            this.Column1.Name = "Column1";
            this.Column1.Width = 80;
            // 
            // int_qty
            // 
            this.int_qty.HeaderText = "基本单位数量";
            this.int_qty.MinimumWidth = 110;
            this.int_qty.Name = "int_qty";
            this.int_qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.int_qty.Width = 121;
            // 
            // unit_name
            // 
            this.unit_name.HeaderText = "基本单位";
            this.unit_name.MinimumWidth = 80;
            this.unit_name.Name = "unit_name";
            this.unit_name.Width = 91;
            // 
            // stock_int_qty
            // 
            this.stock_int_qty.HeaderText = "库存单位数量";
            this.stock_int_qty.MinimumWidth = 110;
            this.stock_int_qty.Name = "stock_int_qty";
            this.stock_int_qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.stock_int_qty.Width = 110;
            // 
            // stock_unit_name
            // 
            this.stock_unit_name.HeaderText = "库存单位";
            this.stock_unit_name.MinimumWidth = 80;
            this.stock_unit_name.Name = "stock_unit_name";
            this.stock_unit_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.stock_unit_name.Width = 80;
            // 
            // conversion
            // 
            this.conversion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.conversion.HeaderText = "换算关系";
            this.conversion.MinimumWidth = 80;
            this.conversion.Name = "conversion";
            this.conversion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.conversion.Width = 80;
            // 
            // Inventory_status
            // 
            this.Inventory_status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Inventory_status.HeaderText = "库存状况";
            this.Inventory_status.MinimumWidth = 80;
            this.Inventory_status.Name = "Inventory_status";
            this.Inventory_status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Inventory_status.Width = 80;
            // 
            // int_price
            // 
            this.int_price.HeaderText = "成本均价";
            this.int_price.MinimumWidth = 80;
            this.int_price.Name = "int_price";
            this.int_price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.int_price.Visible = false;
            this.int_price.Width = 92;
            // 
            // int_amout
            // 
            this.int_amout.HeaderText = "成本金额";
            this.int_amout.MinimumWidth = 80;
            this.int_amout.Name = "int_amout";
            this.int_amout.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.int_amout.Visible = false;
            this.int_amout.Width = 92;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "登记证号";
            this.Column2.Name = "Column2";
            this.Column2.Width = 91;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "登记证持有人";
            this.Column3.Name = "Column3";
            this.Column3.Width = 121;
            // 
            // goodsStatus
            // 
            this.goodsStatus.HeaderText = "状态";
            this.goodsStatus.MinimumWidth = 50;
            this.goodsStatus.Name = "goodsStatus";
            this.goodsStatus.Width = 61;
            // 
            // lblCostDiscount
            // 
            this.lblCostDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCostDiscount.AutoSize = true;
            this.lblCostDiscount.BackColor = System.Drawing.Color.Transparent;
            this.lblCostDiscount.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblCostDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCostDiscount.Location = new System.Drawing.Point(3, 527);
            this.lblCostDiscount.Name = "lblCostDiscount";
            this.lblCostDiscount.Size = new System.Drawing.Size(123, 20);
            this.lblCostDiscount.TabIndex = 14;
            this.lblCostDiscount.Text = "成本金额合计：0";
            // 
            // pageGoodsStock
            // 
            this.pageGoodsStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pageGoodsStock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.pageGoodsStock.Location = new System.Drawing.Point(5, 547);
            this.pageGoodsStock.Name = "pageGoodsStock";
            this.pageGoodsStock.PageSize = 20;
            this.pageGoodsStock.Size = new System.Drawing.Size(478, 29);
            this.pageGoodsStock.TabIndex = 13;
            this.pageGoodsStock.Total = 0D;
            this.pageGoodsStock.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageGoodsStock_OnPaging);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.dgvGoodsStockList);
            this.panel2.Controls.Add(this.pageGoodsStock);
            this.panel2.Controls.Add(this.lblCostDiscount);
            this.panel2.Location = new System.Drawing.Point(3, 113);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1135, 580);
            this.panel2.TabIndex = 15;
            // 
            // FrmGoodsStockOther
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1141, 697);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelSearch);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Dialog;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGoodsStockOther";
            this.ShowInTaskbar = false;
            this.Text = "其他";
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsStockList)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.Label labBrand;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReset;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnSearch;
        private System.Windows.Forms.Label GoodsCategory;
        private System.Windows.Forms.Label label1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtKeyWords;
        private System.Windows.Forms.Label GoodsName;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvGoodsStockList;
        private System.Windows.Forms.Label lblCostDiscount;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pageGoodsStock;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox cmbBrand;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btn_reduce;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btn_add;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btn_OutPut;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox treeCMBGoodsCategory;
        private System.Windows.Forms.Panel panel2;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase dtpDate;
        private System.Windows.Forms.Label label2;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbStatus;
        private System.Windows.Forms.Label label7;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox cmbToxicityGrade;
        private System.Windows.Forms.Label 毒性;
        private System.Windows.Forms.DataGridViewTextBoxColumn number;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn brand_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_category_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn int_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_int_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock_unit_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn conversion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Inventory_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn int_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn int_amout;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsStatus;
    }
}
