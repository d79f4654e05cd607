namespace OBTEDEX.WindowsPOS.Client.Report
{
    partial class FrmGoodsSaleRecodOld
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            OBTEDEX.WindowsPOS.BaseControls.Controls.CheckBoxProperties checkBoxProperties1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.CheckBoxProperties();
            OBTEDEX.WindowsPOS.BaseControls.Controls.CheckBoxProperties checkBoxProperties2 = new OBTEDEX.WindowsPOS.BaseControls.Controls.CheckBoxProperties();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            OBTEDEX.WindowsPOS.BaseControls.Controls.CheckBoxProperties checkBoxProperties3 = new OBTEDEX.WindowsPOS.BaseControls.Controls.CheckBoxProperties();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabSaleRecord = new System.Windows.Forms.TabControl();
            this.tabpGoodsSale = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvProductList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brands = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Specification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsSaleAVGPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsDiscountPreAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsDiscountAftAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCostAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsAVGProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsProfitMargin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsSaleOpreation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.primaryKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageGoods = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.lblCardNo_Tip = new System.Windows.Forms.Label();
            this.lblTel_Tip = new System.Windows.Forms.Label();
            this.lblMenberName_Tip = new System.Windows.Forms.Label();
            this.treeCMBGoodsCategory = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox();
            this.cmbToxicity = new OBTEDEX.WindowsPOS.BaseControls.Controls.MultiselectComboBox();
            this.lblToxicity = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnGoodsExport = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.roundPanel1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.memberSearch1 = new OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch();
            this.btnReadCard1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.cmb_SalesMan = new OBTEDEX.WindowsPOS.BaseControls.Controls.MultiselectComboBox();
            this.lab_qrcode = new System.Windows.Forms.Label();
            this.lblCardNo_txt = new System.Windows.Forms.Label();
            this.lblTel_txt = new System.Windows.Forms.Label();
            this.lblMenberName_txt = new System.Windows.Forms.Label();
            this.lblMember_id = new System.Windows.Forms.Label();
            this.lab_category = new System.Windows.Forms.Label();
            this.cmbBrand = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox();
            this.lblSealMan = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpTo = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.dtpFrom = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.btnReset = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnGoodsSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKeyWords = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.labBrand = new System.Windows.Forms.Label();
            this.tabpMemberSale = new System.Windows.Forms.TabPage();
            this.gdv_memberGridView = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberDiscountPreAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberDiscountAfterAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberCostAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberProfitMargin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberSaleOpreation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.page_MemberSale = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.panel1 = new System.Windows.Forms.Panel();
            this.memberSearch2 = new OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch();
            this.txtRetailName = new OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase(this.components);
            this.lblNoMember = new System.Windows.Forms.Label();
            this.btnCustomerExport = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.cmb_SalesMan_M = new OBTEDEX.WindowsPOS.BaseControls.Controls.MultiselectComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbCustomerType = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.dtmTo = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.dtmFrom = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.circularButton3 = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnCustomerSearch = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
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
            this.txt_member_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.created_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnReadCard = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.tabSaleRecord.SuspendLayout();
            this.tabpGoodsSale.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).BeginInit();
            this.panelSearch.SuspendLayout();
            this.roundPanel1.SuspendLayout();
            this.tabpMemberSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdv_memberGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSaleRecord
            // 
            this.tabSaleRecord.Controls.Add(this.tabpGoodsSale);
            this.tabSaleRecord.Controls.Add(this.tabpMemberSale);
            this.tabSaleRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSaleRecord.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.tabSaleRecord.Location = new System.Drawing.Point(3, 30);
            this.tabSaleRecord.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.tabSaleRecord.Name = "tabSaleRecord";
            this.tabSaleRecord.SelectedIndex = 0;
            this.tabSaleRecord.Size = new System.Drawing.Size(1107, 784);
            this.tabSaleRecord.TabIndex = 0;
            this.tabSaleRecord.Click += new System.EventHandler(this.tabSaleRecord_Click);
            // 
            // tabpGoodsSale
            // 
            this.tabpGoodsSale.Controls.Add(this.label6);
            this.tabpGoodsSale.Controls.Add(this.label5);
            this.tabpGoodsSale.Controls.Add(this.panel2);
            this.tabpGoodsSale.Controls.Add(this.panelSearch);
            this.tabpGoodsSale.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.tabpGoodsSale.Location = new System.Drawing.Point(4, 29);
            this.tabpGoodsSale.Name = "tabpGoodsSale";
            this.tabpGoodsSale.Padding = new System.Windows.Forms.Padding(3);
            this.tabpGoodsSale.Size = new System.Drawing.Size(1099, 751);
            this.tabpGoodsSale.TabIndex = 0;
            this.tabpGoodsSale.Text = "商品销售统计";
            this.tabpGoodsSale.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Location = new System.Drawing.Point(3, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1093, 1);
            this.label6.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Location = new System.Drawing.Point(3, 173);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1093, 1);
            this.label5.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.dgvProductList);
            this.panel2.Controls.Add(this.pageGoods);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 173);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1093, 575);
            this.panel2.TabIndex = 9;
            // 
            // dgvProductList
            // 
            this.dgvProductList.AllowUserToAddRows = false;
            this.dgvProductList.AllowUserToDeleteRows = false;
            this.dgvProductList.AllowUserToResizeColumns = false;
            this.dgvProductList.AllowUserToResizeRows = false;
            this.dgvProductList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProductList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvProductList.BackgroundColor = System.Drawing.Color.White;
            this.dgvProductList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvProductList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvProductList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductList.ColumnHeadersHeight = 30;
            this.dgvProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column17,
            this.ProductName,
            this.Brands,
            this.Column2,
            this.Specification,
            this.Column3,
            this.Column21,
            this.Column8,
            this.Column4,
            this.GoodsSaleAVGPrice,
            this.GoodsDiscountPreAmount,
            this.Column7,
            this.GoodsDiscountAftAmount,
            this.GoodsCostPrice,
            this.GoodsCostAmount,
            this.GoodsAVGProfit,
            this.GoodsProfitMargin,
            this.Column19,
            this.Column20,
            this.GoodsSaleOpreation,
            this.primaryKey});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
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
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 11F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProductList.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvProductList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvProductList.RowTemplate.Height = 30;
            this.dgvProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductList.Size = new System.Drawing.Size(1093, 550);
            this.dgvProductList.TabIndex = 13;
            this.dgvProductList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellClick);
            this.dgvProductList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellDoubleClick);
            this.dgvProductList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvProductList_ColumnHeaderMouseClick);
            // 
            // Column17
            // 
            this.Column17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column17.HeaderText = "序号";
            this.Column17.MinimumWidth = 50;
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            // 
            // ProductName
            // 
            this.ProductName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.NullValue = null;
            this.ProductName.DefaultCellStyle = dataGridViewCellStyle5;
            this.ProductName.HeaderText = "商品编号";
            this.ProductName.MinimumWidth = 140;
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Brands
            // 
            this.Brands.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Brands.HeaderText = "商品名称";
            this.Brands.MinimumWidth = 100;
            this.Brands.Name = "Brands";
            this.Brands.ReadOnly = true;
            this.Brands.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "品牌";
            this.Column2.MinimumWidth = 100;
            this.Column2.Name = "Column2";
            // 
            // Specification
            // 
            this.Specification.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Specification.HeaderText = "规格";
            this.Specification.MinimumWidth = 100;
            this.Specification.Name = "Specification";
            this.Specification.ReadOnly = true;
            this.Specification.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "分类";
            this.Column3.MinimumWidth = 100;
            this.Column3.Name = "Column3";
            // 
            // Column21
            // 
            this.Column21.HeaderText = "毒性";
            this.Column21.MinimumWidth = 100;
            this.Column21.Name = "Column21";
            // 
            // Column8
            // 
            this.Column8.HeaderText = "基本单位";
            this.Column8.MinimumWidth = 90;
            this.Column8.Name = "Column8";
            // 
            // Column4
            // 
            this.Column4.HeaderText = "销售数量";
            this.Column4.MinimumWidth = 80;
            this.Column4.Name = "Column4";
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // GoodsSaleAVGPrice
            // 
            this.GoodsSaleAVGPrice.HeaderText = "销售均价";
            this.GoodsSaleAVGPrice.MinimumWidth = 80;
            this.GoodsSaleAVGPrice.Name = "GoodsSaleAVGPrice";
            this.GoodsSaleAVGPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // GoodsDiscountPreAmount
            // 
            this.GoodsDiscountPreAmount.HeaderText = "折前金额";
            this.GoodsDiscountPreAmount.MinimumWidth = 80;
            this.GoodsDiscountPreAmount.Name = "GoodsDiscountPreAmount";
            this.GoodsDiscountPreAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "折扣额";
            this.Column7.MinimumWidth = 80;
            this.Column7.Name = "Column7";
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // GoodsDiscountAftAmount
            // 
            this.GoodsDiscountAftAmount.HeaderText = "折后金额";
            this.GoodsDiscountAftAmount.MinimumWidth = 80;
            this.GoodsDiscountAftAmount.Name = "GoodsDiscountAftAmount";
            this.GoodsDiscountAftAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // GoodsCostPrice
            // 
            this.GoodsCostPrice.HeaderText = "成本单价";
            this.GoodsCostPrice.MinimumWidth = 80;
            this.GoodsCostPrice.Name = "GoodsCostPrice";
            this.GoodsCostPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // GoodsCostAmount
            // 
            this.GoodsCostAmount.HeaderText = "成本金额";
            this.GoodsCostAmount.MinimumWidth = 80;
            this.GoodsCostAmount.Name = "GoodsCostAmount";
            this.GoodsCostAmount.ReadOnly = true;
            this.GoodsCostAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // GoodsAVGProfit
            // 
            this.GoodsAVGProfit.HeaderText = "平均利润";
            this.GoodsAVGProfit.MinimumWidth = 80;
            this.GoodsAVGProfit.Name = "GoodsAVGProfit";
            this.GoodsAVGProfit.ReadOnly = true;
            this.GoodsAVGProfit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // GoodsProfitMargin
            // 
            this.GoodsProfitMargin.HeaderText = "利润率";
            this.GoodsProfitMargin.MinimumWidth = 80;
            this.GoodsProfitMargin.Name = "GoodsProfitMargin";
            this.GoodsProfitMargin.ReadOnly = true;
            this.GoodsProfitMargin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Column19
            // 
            this.Column19.HeaderText = "登记证号";
            this.Column19.MinimumWidth = 120;
            this.Column19.Name = "Column19";
            // 
            // Column20
            // 
            this.Column20.HeaderText = "登记证持有人";
            this.Column20.MinimumWidth = 180;
            this.Column20.Name = "Column20";
            // 
            // GoodsSaleOpreation
            // 
            this.GoodsSaleOpreation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.GoodsSaleOpreation.HeaderText = "操作";
            this.GoodsSaleOpreation.MinimumWidth = 60;
            this.GoodsSaleOpreation.Name = "GoodsSaleOpreation";
            this.GoodsSaleOpreation.ReadOnly = true;
            this.GoodsSaleOpreation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // primaryKey
            // 
            this.primaryKey.HeaderText = "商品逻辑ID";
            this.primaryKey.Name = "primaryKey";
            this.primaryKey.Visible = false;
            // 
            // pageGoods
            // 
            this.pageGoods.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.pageGoods.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageGoods.Location = new System.Drawing.Point(0, 550);
            this.pageGoods.Name = "pageGoods";
            this.pageGoods.PageSize = 20;
            this.pageGoods.Size = new System.Drawing.Size(1093, 25);
            this.pageGoods.TabIndex = 12;
            this.pageGoods.Total = 0D;
            this.pageGoods.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageGoods_OnPaging);
            // 
            // panelSearch
            // 
            this.panelSearch.BackColor = System.Drawing.Color.Transparent;
            this.panelSearch.Controls.Add(this.lblCardNo_Tip);
            this.panelSearch.Controls.Add(this.lblTel_Tip);
            this.panelSearch.Controls.Add(this.lblMenberName_Tip);
            this.panelSearch.Controls.Add(this.treeCMBGoodsCategory);
            this.panelSearch.Controls.Add(this.cmbToxicity);
            this.panelSearch.Controls.Add(this.lblToxicity);
            this.panelSearch.Controls.Add(this.label10);
            this.panelSearch.Controls.Add(this.btnGoodsExport);
            this.panelSearch.Controls.Add(this.roundPanel1);
            this.panelSearch.Controls.Add(this.cmb_SalesMan);
            this.panelSearch.Controls.Add(this.lab_qrcode);
            this.panelSearch.Controls.Add(this.lblCardNo_txt);
            this.panelSearch.Controls.Add(this.lblTel_txt);
            this.panelSearch.Controls.Add(this.lblMenberName_txt);
            this.panelSearch.Controls.Add(this.lblMember_id);
            this.panelSearch.Controls.Add(this.lab_category);
            this.panelSearch.Controls.Add(this.cmbBrand);
            this.panelSearch.Controls.Add(this.lblSealMan);
            this.panelSearch.Controls.Add(this.label8);
            this.panelSearch.Controls.Add(this.label7);
            this.panelSearch.Controls.Add(this.dtpTo);
            this.panelSearch.Controls.Add(this.dtpFrom);
            this.panelSearch.Controls.Add(this.btnReset);
            this.panelSearch.Controls.Add(this.btnGoodsSearch);
            this.panelSearch.Controls.Add(this.label2);
            this.panelSearch.Controls.Add(this.label1);
            this.panelSearch.Controls.Add(this.txtKeyWords);
            this.panelSearch.Controls.Add(this.label4);
            this.panelSearch.Controls.Add(this.labBrand);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(3, 3);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(1093, 170);
            this.panelSearch.TabIndex = 6;
            // 
            // lblCardNo_Tip
            // 
            this.lblCardNo_Tip.AutoSize = true;
            this.lblCardNo_Tip.BackColor = System.Drawing.Color.Transparent;
            this.lblCardNo_Tip.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblCardNo_Tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCardNo_Tip.Location = new System.Drawing.Point(650, 129);
            this.lblCardNo_Tip.Name = "lblCardNo_Tip";
            this.lblCardNo_Tip.Size = new System.Drawing.Size(43, 20);
            this.lblCardNo_Tip.TabIndex = 50;
            this.lblCardNo_Tip.Text = "卡号:";
            // 
            // lblTel_Tip
            // 
            this.lblTel_Tip.AutoSize = true;
            this.lblTel_Tip.BackColor = System.Drawing.Color.Transparent;
            this.lblTel_Tip.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblTel_Tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblTel_Tip.Location = new System.Drawing.Point(501, 129);
            this.lblTel_Tip.Name = "lblTel_Tip";
            this.lblTel_Tip.Size = new System.Drawing.Size(58, 20);
            this.lblTel_Tip.TabIndex = 49;
            this.lblTel_Tip.Text = "手机号:";
            // 
            // lblMenberName_Tip
            // 
            this.lblMenberName_Tip.AutoSize = true;
            this.lblMenberName_Tip.BackColor = System.Drawing.Color.Transparent;
            this.lblMenberName_Tip.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblMenberName_Tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMenberName_Tip.Location = new System.Drawing.Point(380, 129);
            this.lblMenberName_Tip.Name = "lblMenberName_Tip";
            this.lblMenberName_Tip.Size = new System.Drawing.Size(54, 20);
            this.lblMenberName_Tip.TabIndex = 46;
            this.lblMenberName_Tip.Text = "会员：";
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
            this.treeCMBGoodsCategory.Location = new System.Drawing.Point(859, 65);
            this.treeCMBGoodsCategory.MultiLevelDataSourceMember = "";
            this.treeCMBGoodsCategory.Name = "treeCMBGoodsCategory";
            this.treeCMBGoodsCategory.PathSeparator = " ";
            this.treeCMBGoodsCategory.SelectedNode = null;
            this.treeCMBGoodsCategory.SelectedValue = "";
            this.treeCMBGoodsCategory.ShowFullPathText = true;
            this.treeCMBGoodsCategory.Size = new System.Drawing.Size(197, 28);
            this.treeCMBGoodsCategory.TabIndex = 72;
            this.treeCMBGoodsCategory.TreeMaxDegree = 0;
            // 
            // cmbToxicity
            // 
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbToxicity.CheckBoxProperties = checkBoxProperties1;
            this.cmbToxicity.DisplayMemberSingleItem = "";
            this.cmbToxicity.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmbToxicity.FormattingEnabled = true;
            this.cmbToxicity.Location = new System.Drawing.Point(541, 70);
            this.cmbToxicity.Name = "cmbToxicity";
            this.cmbToxicity.Size = new System.Drawing.Size(215, 27);
            this.cmbToxicity.TabIndex = 71;
            // 
            // lblToxicity
            // 
            this.lblToxicity.AutoSize = true;
            this.lblToxicity.BackColor = System.Drawing.Color.Transparent;
            this.lblToxicity.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblToxicity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblToxicity.Location = new System.Drawing.Point(751, 72);
            this.lblToxicity.Name = "lblToxicity";
            this.lblToxicity.Size = new System.Drawing.Size(29, 20);
            this.lblToxicity.TabIndex = 70;
            this.lblToxicity.Text = "     ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label10.Location = new System.Drawing.Point(471, 72);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 20);
            this.label10.TabIndex = 69;
            this.label10.Text = "毒性： ";
            // 
            // btnGoodsExport
            // 
            this.btnGoodsExport.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnGoodsExport.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnGoodsExport.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnGoodsExport.ForeColor = System.Drawing.Color.White;
            this.btnGoodsExport.Location = new System.Drawing.Point(977, 118);
            this.btnGoodsExport.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnGoodsExport.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnGoodsExport.Name = "btnGoodsExport";
            this.btnGoodsExport.Radius = 10;
            this.btnGoodsExport.Size = new System.Drawing.Size(77, 35);
            this.btnGoodsExport.TabIndex = 61;
            this.btnGoodsExport.Text = "导出";
            this.btnGoodsExport.UseVisualStyleBackColor = true;
            this.btnGoodsExport.Click += new System.EventHandler(this.btn_OutPutExcel_Click);
            // 
            // roundPanel1
            // 
            this.roundPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.roundPanel1.BackColor = System.Drawing.Color.White;
            this.roundPanel1.BoderColor = System.Drawing.Color.White;
            this.roundPanel1.BoderWidth = 1;
            this.roundPanel1.Controls.Add(this.memberSearch1);
            this.roundPanel1.Controls.Add(this.btnReadCard1);
            this.roundPanel1.Location = new System.Drawing.Point(16, 114);
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.Radius = 8;
            this.roundPanel1.Size = new System.Drawing.Size(351, 41);
            this.roundPanel1.TabIndex = 3;
            // 
            // memberSearch1
            // 
            this.memberSearch1.AutoSize = true;
            this.memberSearch1.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.memberSearch1.Location = new System.Drawing.Point(0, 9);
            this.memberSearch1.Margin = new System.Windows.Forms.Padding(4);
            this.memberSearch1.MaximumSize = new System.Drawing.Size(314, 30);
            this.memberSearch1.Name = "memberSearch1";
            this.memberSearch1.SearchText = "";
            this.memberSearch1.Size = new System.Drawing.Size(314, 30);
            this.memberSearch1.TabIndex = 60;
            this.memberSearch1.Value = null;
            this.memberSearch1.SearchMemberEvent += new OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch.DelSearchMember(this.memberSearch1_SearchMemberEvent);
            // 
            // btnReadCard1
            // 
            this.btnReadCard1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnReadCard1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnReadCard1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReadCard1.ForeColor = System.Drawing.Color.White;
            this.btnReadCard1.Location = new System.Drawing.Point(0, 8);
            this.btnReadCard1.Margin = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.btnReadCard1.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnReadCard1.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnReadCard1.Name = "btnReadCard1";
            this.btnReadCard1.Radius = 10;
            this.btnReadCard1.Size = new System.Drawing.Size(120, 32);
            this.btnReadCard1.TabIndex = 61;
            this.btnReadCard1.Text = "读卡【END】";
            this.btnReadCard1.UseVisualStyleBackColor = true;
            // 
            // cmb_SalesMan
            // 
            checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmb_SalesMan.CheckBoxProperties = checkBoxProperties2;
            this.cmb_SalesMan.DisplayMemberSingleItem = "";
            this.cmb_SalesMan.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmb_SalesMan.FormattingEnabled = true;
            this.cmb_SalesMan.Location = new System.Drawing.Point(859, 13);
            this.cmb_SalesMan.Name = "cmb_SalesMan";
            this.cmb_SalesMan.Size = new System.Drawing.Size(197, 27);
            this.cmb_SalesMan.TabIndex = 57;
            // 
            // lab_qrcode
            // 
            this.lab_qrcode.AutoSize = true;
            this.lab_qrcode.BackColor = System.Drawing.Color.Transparent;
            this.lab_qrcode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_qrcode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_qrcode.Location = new System.Drawing.Point(333, 133);
            this.lab_qrcode.Name = "lab_qrcode";
            this.lab_qrcode.Size = new System.Drawing.Size(0, 17);
            this.lab_qrcode.TabIndex = 54;
            // 
            // lblCardNo_txt
            // 
            this.lblCardNo_txt.AutoSize = true;
            this.lblCardNo_txt.BackColor = System.Drawing.Color.Transparent;
            this.lblCardNo_txt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.lblCardNo_txt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCardNo_txt.Location = new System.Drawing.Point(703, 130);
            this.lblCardNo_txt.Name = "lblCardNo_txt";
            this.lblCardNo_txt.Size = new System.Drawing.Size(0, 17);
            this.lblCardNo_txt.TabIndex = 52;
            // 
            // lblTel_txt
            // 
            this.lblTel_txt.AutoSize = true;
            this.lblTel_txt.BackColor = System.Drawing.Color.Transparent;
            this.lblTel_txt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.lblTel_txt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblTel_txt.Location = new System.Drawing.Point(568, 130);
            this.lblTel_txt.Name = "lblTel_txt";
            this.lblTel_txt.Size = new System.Drawing.Size(0, 17);
            this.lblTel_txt.TabIndex = 49;
            // 
            // lblMenberName_txt
            // 
            this.lblMenberName_txt.AutoSize = true;
            this.lblMenberName_txt.BackColor = System.Drawing.Color.Transparent;
            this.lblMenberName_txt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.lblMenberName_txt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMenberName_txt.Location = new System.Drawing.Point(439, 130);
            this.lblMenberName_txt.Name = "lblMenberName_txt";
            this.lblMenberName_txt.Size = new System.Drawing.Size(0, 17);
            this.lblMenberName_txt.TabIndex = 51;
            // 
            // lblMember_id
            // 
            this.lblMember_id.AutoSize = true;
            this.lblMember_id.BackColor = System.Drawing.Color.Transparent;
            this.lblMember_id.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblMember_id.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMember_id.Location = new System.Drawing.Point(334, 125);
            this.lblMember_id.Name = "lblMember_id";
            this.lblMember_id.Size = new System.Drawing.Size(0, 20);
            this.lblMember_id.TabIndex = 53;
            this.lblMember_id.Visible = false;
            // 
            // lab_category
            // 
            this.lab_category.AutoSize = true;
            this.lab_category.BackColor = System.Drawing.Color.Transparent;
            this.lab_category.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lab_category.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_category.Location = new System.Drawing.Point(1013, 70);
            this.lab_category.Name = "lab_category";
            this.lab_category.Size = new System.Drawing.Size(13, 20);
            this.lab_category.TabIndex = 44;
            this.lab_category.Text = " ";
            this.lab_category.Visible = false;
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
            this.cmbBrand.Location = new System.Drawing.Point(541, 17);
            this.cmbBrand.MultiLevelDataSourceMember = "";
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.PathSeparator = " ";
            this.cmbBrand.SelectedNode = null;
            this.cmbBrand.SelectedValue = "";
            this.cmbBrand.ShowFullPathText = true;
            this.cmbBrand.Size = new System.Drawing.Size(215, 28);
            this.cmbBrand.TabIndex = 42;
            this.cmbBrand.TreeMaxDegree = 1;
            // 
            // lblSealMan
            // 
            this.lblSealMan.AutoSize = true;
            this.lblSealMan.BackColor = System.Drawing.Color.Transparent;
            this.lblSealMan.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblSealMan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblSealMan.Location = new System.Drawing.Point(774, 17);
            this.lblSealMan.Name = "lblSealMan";
            this.lblSealMan.Size = new System.Drawing.Size(73, 20);
            this.lblSealMan.TabIndex = 41;
            this.lblSealMan.Text = "经手人： ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label8.Location = new System.Drawing.Point(264, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 20);
            this.label8.TabIndex = 39;
            this.label8.Text = "至 ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label7.Location = new System.Drawing.Point(12, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 20);
            this.label7.TabIndex = 38;
            this.label7.Text = "销售日期：";
            // 
            // dtpTo
            // 
            this.dtpTo.CalendarFont = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline);
            this.dtpTo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline);
            this.dtpTo.Location = new System.Drawing.Point(298, 16);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(147, 27);
            this.dtpTo.TabIndex = 23;
            this.dtpTo.MouseHover += new System.EventHandler(this.dtpTo_MouseHover);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CalendarFont = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline);
            this.dtpFrom.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline);
            this.dtpFrom.Location = new System.Drawing.Point(119, 17);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(139, 27);
            this.dtpFrom.TabIndex = 22;
            this.dtpFrom.MouseHover += new System.EventHandler(this.dtpFrom_MouseHover);
            // 
            // btnReset
            // 
            this.btnReset.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnReset.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.Location = new System.Drawing.Point(895, 118);
            this.btnReset.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnReset.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnReset.Name = "btnReset";
            this.btnReset.Radius = 10;
            this.btnReset.Size = new System.Drawing.Size(75, 35);
            this.btnReset.TabIndex = 34;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnGoodsSearch
            // 
            this.btnGoodsSearch.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnGoodsSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnGoodsSearch.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnGoodsSearch.ForeColor = System.Drawing.Color.White;
            this.btnGoodsSearch.Location = new System.Drawing.Point(805, 118);
            this.btnGoodsSearch.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnGoodsSearch.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnGoodsSearch.Name = "btnGoodsSearch";
            this.btnGoodsSearch.Radius = 10;
            this.btnGoodsSearch.Size = new System.Drawing.Size(82, 35);
            this.btnGoodsSearch.TabIndex = 35;
            this.btnGoodsSearch.Text = "查询";
            this.btnGoodsSearch.UseVisualStyleBackColor = true;
            this.btnGoodsSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label2.Location = new System.Drawing.Point(777, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 20);
            this.label2.TabIndex = 31;
            this.label2.Text = "分  类： ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label1.Location = new System.Drawing.Point(471, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 20);
            this.label1.TabIndex = 32;
            this.label1.Text = "品牌： ";
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtKeyWords.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtKeyWords.Location = new System.Drawing.Point(118, 68);
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.OldText = null;
            this.txtKeyWords.PromptColor = System.Drawing.Color.Gray;
            this.txtKeyWords.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtKeyWords.PromptText = "登记证号/登记证持有人/扫码/编码/关键字/首字母";
            this.txtKeyWords.Size = new System.Drawing.Size(327, 27);
            this.txtKeyWords.TabIndex = 27;
            this.txtKeyWords.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyWords_KeyDown);
            this.txtKeyWords.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKeyWords_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label4.Location = new System.Drawing.Point(12, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 20);
            this.label4.TabIndex = 26;
            this.label4.Text = "商品名称： ";
            // 
            // labBrand
            // 
            this.labBrand.AutoSize = true;
            this.labBrand.BackColor = System.Drawing.Color.Transparent;
            this.labBrand.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labBrand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labBrand.Location = new System.Drawing.Point(739, 22);
            this.labBrand.Name = "labBrand";
            this.labBrand.Size = new System.Drawing.Size(29, 20);
            this.labBrand.TabIndex = 45;
            this.labBrand.Text = "     ";
            // 
            // tabpMemberSale
            // 
            this.tabpMemberSale.Controls.Add(this.gdv_memberGridView);
            this.tabpMemberSale.Controls.Add(this.page_MemberSale);
            this.tabpMemberSale.Controls.Add(this.panel1);
            this.tabpMemberSale.Location = new System.Drawing.Point(4, 29);
            this.tabpMemberSale.Name = "tabpMemberSale";
            this.tabpMemberSale.Padding = new System.Windows.Forms.Padding(3);
            this.tabpMemberSale.Size = new System.Drawing.Size(1099, 751);
            this.tabpMemberSale.TabIndex = 1;
            this.tabpMemberSale.Text = "客户销售统计";
            this.tabpMemberSale.UseVisualStyleBackColor = true;
            // 
            // gdv_memberGridView
            // 
            this.gdv_memberGridView.AllowUserToAddRows = false;
            this.gdv_memberGridView.AllowUserToDeleteRows = false;
            this.gdv_memberGridView.AllowUserToOrderColumns = true;
            this.gdv_memberGridView.AllowUserToResizeRows = false;
            this.gdv_memberGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gdv_memberGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gdv_memberGridView.BackgroundColor = System.Drawing.Color.White;
            this.gdv_memberGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gdv_memberGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gdv_memberGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 11F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.gdv_memberGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gdv_memberGridView.ColumnHeadersHeight = 30;
            this.gdv_memberGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gdv_memberGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.MemberDiscountPreAmount,
            this.dataGridViewTextBoxColumn10,
            this.MemberDiscountAfterAmount,
            this.MemberCostAmount,
            this.MemberProfit,
            this.MemberProfitMargin,
            this.MemberSaleOpreation,
            this.dataGridViewTextBoxColumn6,
            this.Column10});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 11F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gdv_memberGridView.DefaultCellStyle = dataGridViewCellStyle7;
            this.gdv_memberGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdv_memberGridView.EnableHeadersVisualStyles = false;
            this.gdv_memberGridView.GridColor = System.Drawing.Color.WhiteSmoke;
            this.gdv_memberGridView.Location = new System.Drawing.Point(3, 106);
            this.gdv_memberGridView.MultiSelect = false;
            this.gdv_memberGridView.Name = "gdv_memberGridView";
            this.gdv_memberGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 11F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdv_memberGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gdv_memberGridView.RowHeadersVisible = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.gdv_memberGridView.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.gdv_memberGridView.RowTemplate.Height = 30;
            this.gdv_memberGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdv_memberGridView.Size = new System.Drawing.Size(1093, 617);
            this.gdv_memberGridView.TabIndex = 16;
            this.gdv_memberGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdv_memberGridView_CellClick);
            this.gdv_memberGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdv_memberGridView_CellDoubleClick);
            this.gdv_memberGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gdv_memberGridView_ColumnHeaderMouseClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle10.NullValue = null;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn1.HeaderText = "序号";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 675.3815F;
            this.dataGridViewTextBoxColumn2.HeaderText = "姓名";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.FillWeight = 47.13601F;
            this.dataGridViewTextBoxColumn4.HeaderText = "手机号";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 120;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.FillWeight = 47.13601F;
            this.dataGridViewTextBoxColumn5.HeaderText = "客户类型";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 120;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // MemberDiscountPreAmount
            // 
            this.MemberDiscountPreAmount.FillWeight = 47.13601F;
            this.MemberDiscountPreAmount.HeaderText = "折前金额";
            this.MemberDiscountPreAmount.MinimumWidth = 90;
            this.MemberDiscountPreAmount.Name = "MemberDiscountPreAmount";
            this.MemberDiscountPreAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.FillWeight = 47.13601F;
            this.dataGridViewTextBoxColumn10.HeaderText = "折扣额";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 90;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // MemberDiscountAfterAmount
            // 
            this.MemberDiscountAfterAmount.FillWeight = 47.13601F;
            this.MemberDiscountAfterAmount.HeaderText = "折后金额";
            this.MemberDiscountAfterAmount.MinimumWidth = 90;
            this.MemberDiscountAfterAmount.Name = "MemberDiscountAfterAmount";
            this.MemberDiscountAfterAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // MemberCostAmount
            // 
            this.MemberCostAmount.FillWeight = 47.13601F;
            this.MemberCostAmount.HeaderText = "成本金额";
            this.MemberCostAmount.MinimumWidth = 90;
            this.MemberCostAmount.Name = "MemberCostAmount";
            this.MemberCostAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // MemberProfit
            // 
            this.MemberProfit.FillWeight = 47.13601F;
            this.MemberProfit.HeaderText = "利润";
            this.MemberProfit.MinimumWidth = 90;
            this.MemberProfit.Name = "MemberProfit";
            this.MemberProfit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // MemberProfitMargin
            // 
            this.MemberProfitMargin.FillWeight = 47.13601F;
            this.MemberProfitMargin.HeaderText = "利润率";
            this.MemberProfitMargin.MinimumWidth = 90;
            this.MemberProfitMargin.Name = "MemberProfitMargin";
            this.MemberProfitMargin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // MemberSaleOpreation
            // 
            this.MemberSaleOpreation.FillWeight = 47.13601F;
            this.MemberSaleOpreation.HeaderText = "操作";
            this.MemberSaleOpreation.MinimumWidth = 90;
            this.MemberSaleOpreation.Name = "MemberSaleOpreation";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "会员逻辑ID";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "是否是会员";
            this.Column10.Name = "Column10";
            this.Column10.Visible = false;
            // 
            // page_MemberSale
            // 
            this.page_MemberSale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.page_MemberSale.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.page_MemberSale.Location = new System.Drawing.Point(3, 723);
            this.page_MemberSale.Name = "page_MemberSale";
            this.page_MemberSale.PageSize = 20;
            this.page_MemberSale.Size = new System.Drawing.Size(1093, 25);
            this.page_MemberSale.TabIndex = 15;
            this.page_MemberSale.Total = 0D;
            this.page_MemberSale.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.page_MemberSale_OnPaging);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.memberSearch2);
            this.panel1.Controls.Add(this.txtRetailName);
            this.panel1.Controls.Add(this.lblNoMember);
            this.panel1.Controls.Add(this.btnCustomerExport);
            this.panel1.Controls.Add(this.cmb_SalesMan_M);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.cmbCustomerType);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.dtmTo);
            this.panel1.Controls.Add(this.dtmFrom);
            this.panel1.Controls.Add(this.circularButton3);
            this.panel1.Controls.Add(this.btnCustomerSearch);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1093, 103);
            this.panel1.TabIndex = 7;
            // 
            // memberSearch2
            // 
            this.memberSearch2.AutoSize = true;
            this.memberSearch2.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.memberSearch2.Location = new System.Drawing.Point(16, 57);
            this.memberSearch2.Margin = new System.Windows.Forms.Padding(4);
            this.memberSearch2.MaximumSize = new System.Drawing.Size(334, 31);
            this.memberSearch2.Name = "memberSearch2";
            this.memberSearch2.SearchText = "";
            this.memberSearch2.Size = new System.Drawing.Size(334, 31);
            this.memberSearch2.TabIndex = 59;
            this.memberSearch2.Value = null;
            // 
            // txtRetailName
            // 
            this.txtRetailName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtRetailName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtRetailName.Location = new System.Drawing.Point(455, 59);
            this.txtRetailName.Name = "txtRetailName";
            this.txtRetailName.OldText = null;
            this.txtRetailName.PromptColor = System.Drawing.Color.Gray;
            this.txtRetailName.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtRetailName.PromptText = "零售客户名称";
            this.txtRetailName.Size = new System.Drawing.Size(137, 27);
            this.txtRetailName.TabIndex = 79;
            // 
            // lblNoMember
            // 
            this.lblNoMember.AutoSize = true;
            this.lblNoMember.BackColor = System.Drawing.Color.Transparent;
            this.lblNoMember.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblNoMember.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblNoMember.Location = new System.Drawing.Point(370, 62);
            this.lblNoMember.Name = "lblNoMember";
            this.lblNoMember.Size = new System.Drawing.Size(88, 20);
            this.lblNoMember.TabIndex = 78;
            this.lblNoMember.Text = "零售客户： ";
            // 
            // btnCustomerExport
            // 
            this.btnCustomerExport.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnCustomerExport.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnCustomerExport.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnCustomerExport.ForeColor = System.Drawing.Color.White;
            this.btnCustomerExport.Location = new System.Drawing.Point(989, 62);
            this.btnCustomerExport.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnCustomerExport.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnCustomerExport.Name = "btnCustomerExport";
            this.btnCustomerExport.Radius = 10;
            this.btnCustomerExport.Size = new System.Drawing.Size(60, 30);
            this.btnCustomerExport.TabIndex = 60;
            this.btnCustomerExport.Text = "导出";
            this.btnCustomerExport.UseVisualStyleBackColor = true;
            this.btnCustomerExport.Click += new System.EventHandler(this.btn_OutPutExcel_M_Click);
            // 
            // cmb_SalesMan_M
            // 
            checkBoxProperties3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmb_SalesMan_M.CheckBoxProperties = checkBoxProperties3;
            this.cmb_SalesMan_M.DisplayMemberSingleItem = "";
            this.cmb_SalesMan_M.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmb_SalesMan_M.FormattingEnabled = true;
            this.cmb_SalesMan_M.Location = new System.Drawing.Point(533, 16);
            this.cmb_SalesMan_M.Name = "cmb_SalesMan_M";
            this.cmb_SalesMan_M.Size = new System.Drawing.Size(175, 28);
            this.cmb_SalesMan_M.TabIndex = 58;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label15.Location = new System.Drawing.Point(762, 19);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 20);
            this.label15.TabIndex = 55;
            this.label15.Text = "客户类型：";
            // 
            // cmbCustomerType
            // 
            this.cmbCustomerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomerType.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.cmbCustomerType.FormattingEnabled = true;
            this.cmbCustomerType.Items.AddRange(new object[] {
            "全部",
            "金牌会员",
            "银牌会员"});
            this.cmbCustomerType.Location = new System.Drawing.Point(847, 12);
            this.cmbCustomerType.Name = "cmbCustomerType";
            this.cmbCustomerType.Size = new System.Drawing.Size(225, 28);
            this.cmbCustomerType.TabIndex = 54;
            this.cmbCustomerType.SelectedIndexChanged += new System.EventHandler(this.cmbCustomerType_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label17.Location = new System.Drawing.Point(460, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(73, 20);
            this.label17.TabIndex = 41;
            this.label17.Text = "经手人： ";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label18.Location = new System.Drawing.Point(244, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(28, 20);
            this.label18.TabIndex = 39;
            this.label18.Text = "至 ";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label19.Location = new System.Drawing.Point(12, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(84, 20);
            this.label19.TabIndex = 38;
            this.label19.Text = "销售日期：";
            // 
            // dtmTo
            // 
            this.dtmTo.CalendarFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtmTo.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline);
            this.dtmTo.Location = new System.Drawing.Point(274, 17);
            this.dtmTo.Name = "dtmTo";
            this.dtmTo.Size = new System.Drawing.Size(140, 27);
            this.dtmTo.TabIndex = 23;
            this.dtmTo.MouseHover += new System.EventHandler(this.dtmTo_MouseHover);
            // 
            // dtmFrom
            // 
            this.dtmFrom.CalendarFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtmFrom.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Underline);
            this.dtmFrom.Location = new System.Drawing.Point(100, 17);
            this.dtmFrom.Name = "dtmFrom";
            this.dtmFrom.Size = new System.Drawing.Size(140, 27);
            this.dtmFrom.TabIndex = 22;
            this.dtmFrom.MouseHover += new System.EventHandler(this.dtmFrom_MouseHover);
            // 
            // circularButton3
            // 
            this.circularButton3.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.circularButton3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.circularButton3.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.circularButton3.ForeColor = System.Drawing.Color.White;
            this.circularButton3.Location = new System.Drawing.Point(927, 62);
            this.circularButton3.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.circularButton3.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.circularButton3.Name = "circularButton3";
            this.circularButton3.Radius = 10;
            this.circularButton3.Size = new System.Drawing.Size(60, 30);
            this.circularButton3.TabIndex = 34;
            this.circularButton3.Text = "重置";
            this.circularButton3.UseVisualStyleBackColor = true;
            this.circularButton3.Click += new System.EventHandler(this.circularButton3_Click);
            // 
            // btnCustomerSearch
            // 
            this.btnCustomerSearch.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnCustomerSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnCustomerSearch.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnCustomerSearch.ForeColor = System.Drawing.Color.White;
            this.btnCustomerSearch.Location = new System.Drawing.Point(831, 62);
            this.btnCustomerSearch.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnCustomerSearch.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnCustomerSearch.Name = "btnCustomerSearch";
            this.btnCustomerSearch.Radius = 10;
            this.btnCustomerSearch.Size = new System.Drawing.Size(90, 30);
            this.btnCustomerSearch.TabIndex = 35;
            this.btnCustomerSearch.Text = "查询";
            this.btnCustomerSearch.UseVisualStyleBackColor = true;
            this.btnCustomerSearch.Click += new System.EventHandler(this.btn_Search_M_Click);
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
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            this.member_tel.DefaultCellStyle = dataGridViewCellStyle11;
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
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle12.NullValue = null;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            this.card_no.DefaultCellStyle = dataGridViewCellStyle12;
            this.card_no.HeaderText = "会员卡号";
            this.card_no.MinimumWidth = 90;
            this.card_no.Name = "card_no";
            this.card_no.ReadOnly = true;
            this.card_no.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // txt_member_id
            // 
            this.txt_member_id.HeaderText = "会员id";
            this.txt_member_id.Name = "txt_member_id";
            this.txt_member_id.Visible = false;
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
            // btnReadCard
            // 
            this.btnReadCard.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btnReadCard.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnReadCard.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReadCard.ForeColor = System.Drawing.Color.White;
            this.btnReadCard.Location = new System.Drawing.Point(0, 0);
            this.btnReadCard.Margin = new System.Windows.Forms.Padding(4);
            this.btnReadCard.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnReadCard.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Radius = 10;
            this.btnReadCard.Size = new System.Drawing.Size(120, 35);
            this.btnReadCard.TabIndex = 4;
            this.btnReadCard.Text = "读卡【END】";
            this.btnReadCard.UseVisualStyleBackColor = true;
            // 
            // FrmGoodsSaleRecodOld
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1113, 817);
            this.Controls.Add(this.tabSaleRecord);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Normal;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGoodsSaleRecod";
            this.ShowInTaskbar = false;
            this.Text = "销售统计";
            this.tabSaleRecord.ResumeLayout(false);
            this.tabpGoodsSale.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.roundPanel1.ResumeLayout(false);
            this.roundPanel1.PerformLayout();
            this.tabpMemberSale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdv_memberGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabSaleRecord;
        private System.Windows.Forms.TabPage tabpGoodsSale;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panelSearch;
        private System.Windows.Forms.TabPage tabpMemberSale;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsumptionAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn recharge_value_sum;
        private System.Windows.Forms.DataGridViewTextBoxColumn initMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn integral_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn owing_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn give_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn remaining_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_level_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn member_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn card_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn txt_member_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn created_date;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReset;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnGoodsSearch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase dtpTo;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase dtpFrom;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblSealMan;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtKeyWords;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lab_category;
        private System.Windows.Forms.Label labBrand;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox cmbBrand;
        private System.Windows.Forms.Panel panel2;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvProductList;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pageGoods;
        private System.Windows.Forms.Label lblMenberName_Tip;
        private System.Windows.Forms.Label lblCardNo_Tip;
        private System.Windows.Forms.Label lblTel_Tip;
        private System.Windows.Forms.Label lblMenberName_txt;
        private System.Windows.Forms.Label lblTel_txt;
        private System.Windows.Forms.Label lblCardNo_txt;
        private System.Windows.Forms.Label lblMember_id;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager page_MemberSale;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase dtmTo;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase dtmFrom;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton circularButton3;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnCustomerSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView gdv_memberGridView;
        private System.Windows.Forms.Label lab_qrcode;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.MultiselectComboBox cmb_SalesMan;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.MultiselectComboBox cmb_SalesMan_M;
        private OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch memberSearch2;
        private OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch memberSearch1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel roundPanel1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReadCard;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnReadCard1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnCustomerExport;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnGoodsExport;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.MultiselectComboBox cmbToxicity;
        private System.Windows.Forms.Label lblToxicity;
        private System.Windows.Forms.Label label10;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox treeCMBGoodsCategory;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtRetailName;
        private System.Windows.Forms.Label lblNoMember;
        private System.Windows.Forms.Label label15;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cmbCustomerType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brands;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Specification;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsSaleAVGPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsDiscountPreAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsDiscountAftAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCostAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsAVGProfit;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsProfitMargin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsSaleOpreation;
        private System.Windows.Forms.DataGridViewTextBoxColumn primaryKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberDiscountPreAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberDiscountAfterAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberCostAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberProfit;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberProfitMargin;
        private System.Windows.Forms.DataGridViewTextBoxColumn MemberSaleOpreation;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
    }
}
