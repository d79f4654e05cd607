namespace OBTEDEX.WindowsPOS.Client.Goods
{
    partial class FrmGoodsOpreation
    {
        #region 设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtGoodsCode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGoodsName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtGoodsShortName = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.treeCMBGoodsCategory = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTreeComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbGoodsBrand = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtGoodsSpec = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtGoodsproduct = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtGoodsForms = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtContents = new System.Windows.Forms.TextBox();
            this.lbGoodsProductRed = new System.Windows.Forms.Label();
            this.lblGoodsFormsRed = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtingert = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtGoodsOrigin = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtGoodsBarcode = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtRegistrationNumber = new OBTEDEX.WindowsPOS.Client.BaseData.RegistrationSearch();
            this.label24 = new System.Windows.Forms.Label();
            this.txtRegistrationHolder = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtRegistrationName = new System.Windows.Forms.TextBox();
            this.lbRegistrationNumberRed = new System.Windows.Forms.Label();
            this.lbRegistrationNameRed = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbToxicityGrade = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmBrestrictive = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.labIsIntegral = new System.Windows.Forms.Label();
            this.txCmbIsIntegral = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbPurchaseTaxRateDefult = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbSaleTaxRateDefult = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtMinUnitWeight = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.chkIsServerGoods = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.lbErCodeRed = new System.Windows.Forms.Label();
            this.picQRCode = new System.Windows.Forms.PictureBox();
            this.btnsan = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnDeleteQRCode = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnStartScan = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.imageBoxListGoods = new OBTEDEX.WindowsPOS.BaseControls.Controls.PicBox.ImageBoxList();
            this.label34 = new System.Windows.Forms.Label();
            this.txTabControl1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panelUnitHead = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.btnUnitAdd = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnAddUnit = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnRemoveUnit = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.dgvMulUnit = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brands = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountRate = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DiscountPrice = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.txtPurchasePrice = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtRetailPrice = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtMemberPrice = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtSalePrice = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.dgvDrug = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label27 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.btnOK = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnCancel = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.toolTipMulUnits = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.txTabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panelUnitHead.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMulUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtGoodsCode);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtGoodsName);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtGoodsShortName);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.treeCMBGoodsCategory);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cmbGoodsBrand);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtGoodsSpec);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtGoodsproduct);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtGoodsForms);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtContents);
            this.panel1.Controls.Add(this.lbGoodsProductRed);
            this.panel1.Controls.Add(this.lblGoodsFormsRed);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.txtingert);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.txtGoodsOrigin);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.txtGoodsBarcode);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.txtRegistrationNumber);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.txtRegistrationHolder);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.txtRegistrationName);
            this.panel1.Controls.Add(this.lbRegistrationNumberRed);
            this.panel1.Controls.Add(this.lbRegistrationNameRed);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.cmbToxicityGrade);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmBrestrictive);
            this.panel1.Controls.Add(this.labIsIntegral);
            this.panel1.Controls.Add(this.txCmbIsIntegral);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.cmbPurchaseTaxRateDefult);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.cmbSaleTaxRateDefult);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.txtMinUnitWeight);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.chkIsServerGoods);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.txtComment);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.lbErCodeRed);
            this.panel1.Controls.Add(this.picQRCode);
            this.panel1.Controls.Add(this.btnsan);
            this.panel1.Controls.Add(this.btnDeleteQRCode);
            this.panel1.Controls.Add(this.btnStartScan);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.imageBoxListGoods);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1180, 330);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "基本信息";
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "商品编号：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsCode
            // 
            this.txtGoodsCode.Location = new System.Drawing.Point(125, 35);
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Size = new System.Drawing.Size(220, 28);
            this.txtGoodsCode.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(360, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "商品名称：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Location = new System.Drawing.Point(465, 35);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(220, 28);
            this.txtGoodsName.TabIndex = 5;
            this.txtGoodsName.TextChanged += new System.EventHandler(this.txtGoodsName_TextChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(700, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.TabIndex = 6;
            this.label5.Text = "助记码：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsShortName
            // 
            this.txtGoodsShortName.Location = new System.Drawing.Point(805, 35);
            this.txtGoodsShortName.Name = "txtGoodsShortName";
            this.txtGoodsShortName.Size = new System.Drawing.Size(220, 28);
            this.txtGoodsShortName.TabIndex = 7;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(688, 39);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(14, 20);
            this.label36.TabIndex = 8;
            this.label36.Text = "*";
            this.label36.ForeColor = System.Drawing.Color.Red;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(20, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 20);
            this.label6.TabIndex = 9;
            this.label6.Text = "商品分类：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // treeCMBGoodsCategory
            // 
            this.treeCMBGoodsCategory.Location = new System.Drawing.Point(125, 73);
            this.treeCMBGoodsCategory.Name = "treeCMBGoodsCategory";
            this.treeCMBGoodsCategory.Size = new System.Drawing.Size(220, 28);
            this.treeCMBGoodsCategory.TabIndex = 10;
            this.treeCMBGoodsCategory.SelectedValueChanged += new System.EventHandler(this.treeCMBGoodsCategory_SelectedValueChanged);
            this.treeCMBGoodsCategory.MismatchText += new System.Action<string>(this.treeCMBGoodsCategory_MismatchText);
            this.treeCMBGoodsCategory.TextChanged += new System.EventHandler(this.treeCMBGoodsCategory_TextChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(360, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 20);
            this.label7.TabIndex = 11;
            this.label7.Text = "商品品牌：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbGoodsBrand
            // 
            this.cmbGoodsBrand.Location = new System.Drawing.Point(465, 73);
            this.cmbGoodsBrand.Name = "cmbGoodsBrand";
            this.cmbGoodsBrand.MismatchText += new System.Action<string>(this.cmbGoodsBrand_MismatchText);
            this.cmbGoodsBrand.Size = new System.Drawing.Size(220, 28);
            this.cmbGoodsBrand.TabIndex = 12;
            this.cmbGoodsBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(700, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 20);
            this.label8.TabIndex = 13;
            this.label8.Text = "规格：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsSpec
            // 
            this.txtGoodsSpec.Location = new System.Drawing.Point(805, 73);
            this.txtGoodsSpec.Name = "txtGoodsSpec";
            this.txtGoodsSpec.Size = new System.Drawing.Size(220, 28);
            this.txtGoodsSpec.TabIndex = 14;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(348, 77);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(14, 20);
            this.label35.TabIndex = 15;
            this.label35.Text = "*";
            this.label35.ForeColor = System.Drawing.Color.Red;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(688, 77);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(14, 20);
            this.label37.TabIndex = 16;
            this.label37.Text = "*";
            this.label37.ForeColor = System.Drawing.Color.Red;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(1028, 77);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(14, 20);
            this.label40.TabIndex = 17;
            this.label40.Text = "*";
            this.label40.ForeColor = System.Drawing.Color.Red;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(20, 114);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 20);
            this.label9.TabIndex = 18;
            this.label9.Text = "生产厂家：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsproduct
            // 
            this.txtGoodsproduct.Location = new System.Drawing.Point(125, 111);
            this.txtGoodsproduct.Name = "txtGoodsproduct";
            this.txtGoodsproduct.Size = new System.Drawing.Size(220, 28);
            this.txtGoodsproduct.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(360, 114);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 20);
            this.label10.TabIndex = 20;
            this.label10.Text = "剂型：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsForms
            // 
            this.txtGoodsForms.Location = new System.Drawing.Point(465, 111);
            this.txtGoodsForms.Name = "txtGoodsForms";
            this.txtGoodsForms.Size = new System.Drawing.Size(220, 28);
            this.txtGoodsForms.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(700, 114);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 20);
            this.label11.TabIndex = 22;
            this.label11.Text = "含量：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtContents
            // 
            this.txtContents.Location = new System.Drawing.Point(805, 111);
            this.txtContents.Name = "txtContents";
            this.txtContents.Size = new System.Drawing.Size(220, 28);
            this.txtContents.TabIndex = 23;
            // 
            // lbGoodsProductRed
            // 
            this.lbGoodsProductRed.Location = new System.Drawing.Point(348, 115);
            this.lbGoodsProductRed.Name = "lbGoodsProductRed";
            this.lbGoodsProductRed.Size = new System.Drawing.Size(14, 20);
            this.lbGoodsProductRed.TabIndex = 24;
            this.lbGoodsProductRed.Text = "*";
            this.lbGoodsProductRed.ForeColor = System.Drawing.Color.Red;
            this.lbGoodsProductRed.Visible = false;
            // 
            // lblGoodsFormsRed
            // 
            this.lblGoodsFormsRed.Location = new System.Drawing.Point(688, 115);
            this.lblGoodsFormsRed.Name = "lblGoodsFormsRed";
            this.lblGoodsFormsRed.Size = new System.Drawing.Size(14, 20);
            this.lblGoodsFormsRed.TabIndex = 25;
            this.lblGoodsFormsRed.Text = "*";
            this.lblGoodsFormsRed.ForeColor = System.Drawing.Color.Red;
            this.lblGoodsFormsRed.Visible = false;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(20, 152);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 20);
            this.label13.TabIndex = 26;
            this.label13.Text = "有效成分：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtingert
            // 
            this.txtingert.Location = new System.Drawing.Point(125, 149);
            this.txtingert.Name = "txtingert";
            this.txtingert.Size = new System.Drawing.Size(220, 28);
            this.txtingert.TabIndex = 27;
            this.txtingert.TextChanged += new System.EventHandler(this.txtingert_TextChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(360, 152);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 20);
            this.label15.TabIndex = 28;
            this.label15.Text = "产地：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsOrigin
            // 
            this.txtGoodsOrigin.Location = new System.Drawing.Point(465, 149);
            this.txtGoodsOrigin.Name = "txtGoodsOrigin";
            this.txtGoodsOrigin.Size = new System.Drawing.Size(220, 28);
            this.txtGoodsOrigin.TabIndex = 29;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(700, 152);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 20);
            this.label19.TabIndex = 30;
            this.label19.Text = "条形码：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsBarcode
            // 
            this.txtGoodsBarcode.Location = new System.Drawing.Point(805, 149);
            this.txtGoodsBarcode.Name = "txtGoodsBarcode";
            this.txtGoodsBarcode.Size = new System.Drawing.Size(220, 28);
            this.txtGoodsBarcode.TabIndex = 31;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(20, 190);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 20);
            this.label23.TabIndex = 32;
            this.label23.Text = "登记证号：";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRegistrationNumber
            // 
            this.txtRegistrationNumber.Location = new System.Drawing.Point(125, 187);
            this.txtRegistrationNumber.Name = "txtRegistrationNumber";
            this.txtRegistrationNumber.Size = new System.Drawing.Size(220, 28);
            this.txtRegistrationNumber.TabIndex = 33;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(360, 190);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 20);
            this.label24.TabIndex = 34;
            this.label24.Text = "登记证持有人：";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRegistrationHolder
            // 
            this.txtRegistrationHolder.Location = new System.Drawing.Point(465, 187);
            this.txtRegistrationHolder.Name = "txtRegistrationHolder";
            this.txtRegistrationHolder.Size = new System.Drawing.Size(220, 28);
            this.txtRegistrationHolder.TabIndex = 35;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(700, 190);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(100, 20);
            this.label38.TabIndex = 36;
            this.label38.Text = "登记名称：";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRegistrationName
            // 
            this.txtRegistrationName.Location = new System.Drawing.Point(805, 187);
            this.txtRegistrationName.Name = "txtRegistrationName";
            this.txtRegistrationName.Size = new System.Drawing.Size(220, 28);
            this.txtRegistrationName.TabIndex = 37;
            // 
            // lbRegistrationNumberRed
            // 
            this.lbRegistrationNumberRed.Location = new System.Drawing.Point(348, 191);
            this.lbRegistrationNumberRed.Name = "lbRegistrationNumberRed";
            this.lbRegistrationNumberRed.Size = new System.Drawing.Size(14, 20);
            this.lbRegistrationNumberRed.TabIndex = 38;
            this.lbRegistrationNumberRed.Text = "*";
            this.lbRegistrationNumberRed.ForeColor = System.Drawing.Color.Red;
            this.lbRegistrationNumberRed.Visible = false;
            // 
            // lbRegistrationNameRed
            // 
            this.lbRegistrationNameRed.Location = new System.Drawing.Point(1028, 191);
            this.lbRegistrationNameRed.Name = "lbRegistrationNameRed";
            this.lbRegistrationNameRed.Size = new System.Drawing.Size(14, 20);
            this.lbRegistrationNameRed.TabIndex = 39;
            this.lbRegistrationNameRed.Text = "*";
            this.lbRegistrationNameRed.ForeColor = System.Drawing.Color.Red;
            this.lbRegistrationNameRed.Visible = false;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(20, 228);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 20);
            this.label26.TabIndex = 40;
            this.label26.Text = "毒性：";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbToxicityGrade
            // 
            this.cmbToxicityGrade.Location = new System.Drawing.Point(125, 225);
            this.cmbToxicityGrade.Name = "cmbToxicityGrade";
            this.cmbToxicityGrade.Size = new System.Drawing.Size(220, 28);
            this.cmbToxicityGrade.TabIndex = 41;
            this.cmbToxicityGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(360, 228);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.TabIndex = 42;
            this.label1.Text = "限制性农药：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmBrestrictive
            // 
            this.cmBrestrictive.Location = new System.Drawing.Point(465, 225);
            this.cmBrestrictive.Name = "cmBrestrictive";
            this.cmBrestrictive.Size = new System.Drawing.Size(220, 28);
            this.cmBrestrictive.TabIndex = 43;
            this.cmBrestrictive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmBrestrictive.Items.AddRange(new object[] { "否", "是" });
            // 
            // labIsIntegral
            // 
            this.labIsIntegral.Location = new System.Drawing.Point(700, 228);
            this.labIsIntegral.Name = "labIsIntegral";
            this.labIsIntegral.Size = new System.Drawing.Size(100, 20);
            this.labIsIntegral.TabIndex = 44;
            this.labIsIntegral.Text = "是否积分：";
            this.labIsIntegral.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txCmbIsIntegral
            // 
            this.txCmbIsIntegral.Location = new System.Drawing.Point(805, 225);
            this.txCmbIsIntegral.Name = "txCmbIsIntegral";
            this.txCmbIsIntegral.Size = new System.Drawing.Size(220, 28);
            this.txCmbIsIntegral.TabIndex = 45;
            this.txCmbIsIntegral.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txCmbIsIntegral.Items.AddRange(new object[] { "是", "否" });
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(20, 266);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 20);
            this.label12.TabIndex = 46;
            this.label12.Text = "采购税率：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPurchaseTaxRateDefult
            // 
            this.cmbPurchaseTaxRateDefult.Location = new System.Drawing.Point(125, 263);
            this.cmbPurchaseTaxRateDefult.Name = "cmbPurchaseTaxRateDefult";
            this.cmbPurchaseTaxRateDefult.Size = new System.Drawing.Size(220, 28);
            this.cmbPurchaseTaxRateDefult.TabIndex = 47;
            this.cmbPurchaseTaxRateDefult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurchaseTaxRateDefult.SelectedIndexChanged += new System.EventHandler(this.cmbPurchaseTaxRateDefult_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(360, 266);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 20);
            this.label14.TabIndex = 48;
            this.label14.Text = "销售税率：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSaleTaxRateDefult
            // 
            this.cmbSaleTaxRateDefult.Location = new System.Drawing.Point(465, 263);
            this.cmbSaleTaxRateDefult.Name = "cmbSaleTaxRateDefult";
            this.cmbSaleTaxRateDefult.Size = new System.Drawing.Size(220, 28);
            this.cmbSaleTaxRateDefult.TabIndex = 49;
            this.cmbSaleTaxRateDefult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(700, 266);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 20);
            this.label18.TabIndex = 50;
            this.label18.Text = "最小单位重量：";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMinUnitWeight
            // 
            this.txtMinUnitWeight.Location = new System.Drawing.Point(805, 263);
            this.txtMinUnitWeight.Name = "txtMinUnitWeight";
            this.txtMinUnitWeight.Size = new System.Drawing.Size(220, 28);
            this.txtMinUnitWeight.TabIndex = 51;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(1028, 267);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(20, 20);
            this.label39.TabIndex = 52;
            this.label39.Text = "g";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(20, 304);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(100, 20);
            this.label29.TabIndex = 53;
            this.label29.Text = "服务类商品：";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsServerGoods
            // 
            this.chkIsServerGoods.Location = new System.Drawing.Point(125, 301);
            this.chkIsServerGoods.Name = "chkIsServerGoods";
            this.chkIsServerGoods.Size = new System.Drawing.Size(220, 28);
            this.chkIsServerGoods.TabIndex = 54;
            this.chkIsServerGoods.Text = "是";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(360, 304);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(100, 20);
            this.label30.TabIndex = 55;
            this.label30.Text = "备注：";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(465, 301);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(550, 28);
            this.txtComment.TabIndex = 56;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(1045, 8);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(60, 20);
            this.label31.TabIndex = 57;
            this.label31.Text = "二维码";
            this.label31.AutoSize = true;
            // 
            // lbErCodeRed
            // 
            this.lbErCodeRed.Location = new System.Drawing.Point(1100, 8);
            this.lbErCodeRed.Name = "lbErCodeRed";
            this.lbErCodeRed.Size = new System.Drawing.Size(14, 20);
            this.lbErCodeRed.TabIndex = 58;
            this.lbErCodeRed.Text = "*";
            this.lbErCodeRed.ForeColor = System.Drawing.Color.Red;
            this.lbErCodeRed.Visible = false;
            // 
            // picQRCode
            // 
            this.picQRCode.Location = new System.Drawing.Point(1045, 32);
            this.picQRCode.Name = "picQRCode";
            this.picQRCode.Size = new System.Drawing.Size(110, 110);
            this.picQRCode.TabIndex = 59;
            this.picQRCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picQRCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // btnsan
            // 
            this.btnsan.Location = new System.Drawing.Point(1045, 148);
            this.btnsan.Name = "btnsan";
            this.btnsan.Size = new System.Drawing.Size(52, 28);
            this.btnsan.TabIndex = 60;
            this.btnsan.Text = "扫码";
            this.btnsan.Click += new System.EventHandler(this.btnsan_Click);
            // 
            // btnDeleteQRCode
            // 
            this.btnDeleteQRCode.Location = new System.Drawing.Point(1103, 148);
            this.btnDeleteQRCode.Name = "btnDeleteQRCode";
            this.btnDeleteQRCode.Size = new System.Drawing.Size(52, 28);
            this.btnDeleteQRCode.TabIndex = 61;
            this.btnDeleteQRCode.Text = "删除";
            this.btnDeleteQRCode.Visible = false;
            this.btnDeleteQRCode.Click += new System.EventHandler(this.btnDeleteQRCode_Click);
            // 
            // btnStartScan
            // 
            this.btnStartScan.Location = new System.Drawing.Point(1028, 150);
            this.btnStartScan.Name = "btnStartScan";
            this.btnStartScan.Size = new System.Drawing.Size(60, 28);
            this.btnStartScan.TabIndex = 62;
            this.btnStartScan.Text = "扫描";
            this.btnStartScan.Click += new System.EventHandler(this.btnStartScan_Click);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(1045, 185);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(70, 20);
            this.label32.TabIndex = 63;
            this.label32.Text = "商品图片";
            this.label32.AutoSize = true;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(1045, 205);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(110, 20);
            this.label33.TabIndex = 64;
            this.label33.Text = "（双击查看）";
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Gray;
            // 
            // imageBoxListGoods
            // 
            this.imageBoxListGoods.Location = new System.Drawing.Point(1045, 228);
            this.imageBoxListGoods.Name = "imageBoxListGoods";
            this.imageBoxListGoods.Size = new System.Drawing.Size(110, 90);
            this.imageBoxListGoods.TabIndex = 65;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(20, 310);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(300, 20);
            this.label34.TabIndex = 66;
            this.label34.Text = "带 * 的为必填项";
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Gray;
            // 
            // txTabControl1
            // 
            this.txTabControl1.Controls.Add(this.tabPage3);
            this.txTabControl1.Controls.Add(this.tabPage4);
            this.txTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txTabControl1.Name = "txTabControl1";
            this.txTabControl1.TabIndex = 67;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvMulUnit);
            this.tabPage3.Controls.Add(this.panelUnitHead);
            this.tabPage3.Controls.Add(this.panel4);
            this.tabPage3.Controls.Add(this.panel5);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.TabIndex = 68;
            this.tabPage3.Text = "商品单位";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dgvDrug);
            this.tabPage4.Controls.Add(this.label27);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.TabIndex = 69;
            this.tabPage4.Text = "用药信息";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panelUnitHead
            // 
            this.panelUnitHead.Controls.Add(this.label28);
            this.panelUnitHead.Controls.Add(this.btnUnitAdd);
            this.panelUnitHead.Controls.Add(this.btnAddUnit);
            this.panelUnitHead.Controls.Add(this.btnRemoveUnit);
            this.panelUnitHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelUnitHead.Name = "panelUnitHead";
            this.panelUnitHead.Size = new System.Drawing.Size(1170, 40);
            this.panelUnitHead.TabIndex = 70;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(10, 10);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(520, 20);
            this.label28.TabIndex = 71;
            this.label28.Text = "请填写换算单位、换算关系以及价格等信息，每个单位一行";
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Green;
            // 
            // btnUnitAdd
            // 
            this.btnUnitAdd.Location = new System.Drawing.Point(760, 5);
            this.btnUnitAdd.Name = "btnUnitAdd";
            this.btnUnitAdd.Size = new System.Drawing.Size(120, 30);
            this.btnUnitAdd.TabIndex = 72;
            this.btnUnitAdd.Text = "新增计量单位";
            this.btnUnitAdd.Click += new System.EventHandler(this.btnUnitAdd_Click);
            // 
            // btnAddUnit
            // 
            this.btnAddUnit.Location = new System.Drawing.Point(890, 5);
            this.btnAddUnit.Name = "btnAddUnit";
            this.btnAddUnit.Size = new System.Drawing.Size(120, 30);
            this.btnAddUnit.TabIndex = 73;
            this.btnAddUnit.Text = "添加单位行";
            this.btnAddUnit.Click += new System.EventHandler(this.btnAddUnit_Click);
            // 
            // btnRemoveUnit
            // 
            this.btnRemoveUnit.Location = new System.Drawing.Point(1020, 5);
            this.btnRemoveUnit.Name = "btnRemoveUnit";
            this.btnRemoveUnit.Size = new System.Drawing.Size(120, 30);
            this.btnRemoveUnit.TabIndex = 74;
            this.btnRemoveUnit.Text = "删除单位行";
            this.btnRemoveUnit.Click += new System.EventHandler(this.btnRemoveUnit_Click);
            // 
            // dgvMulUnit
            // 
            this.dgvMulUnit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductName,
            this.Brands,
            this.PurchasePrice,
            this.Unit,
            this.RetailPrice,
            this.MemberPrice,
            this.DiscountRate,
            this.DiscountPrice,
            this.Qty,
            this.Amount});
            this.dgvMulUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMulUnit.Name = "dgvMulUnit";
            this.dgvMulUnit.TabIndex = 75;
            this.dgvMulUnit.AllowUserToAddRows = false;
            this.dgvMulUnit.AllowUserToDeleteRows = false;
            this.dgvMulUnit.AllowUserToResizeRows = false;
            this.dgvMulUnit.BackgroundColor = System.Drawing.Color.White;
            this.dgvMulUnit.ColumnHeadersHeight = 32;
            this.dgvMulUnit.RowHeadersVisible = false;
            this.dgvMulUnit.RowTemplate.Height = 30;
            this.dgvMulUnit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMulUnit.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMulUnit_CellContentClick);
            this.dgvMulUnit.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvMulUnit_CellPainting);
            this.dgvMulUnit.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMulUnit_CellValueChanged);
            this.dgvMulUnit.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvMulUnit_DataError);
            this.dgvMulUnit.MouseEnter += new System.EventHandler(this.dgvMulUnit_MouseEnter);
            // 
            // ProductName
            // 
            this.ProductName.HeaderText = "*单位";
            this.ProductName.Name = "ProductName";
            this.ProductName.Width = 110;
            // 
            // Brands
            // 
            this.Brands.HeaderText = "*换算关系";
            this.Brands.Name = "Brands";
            this.Brands.Width = 200;
            // 
            // PurchasePrice
            // 
            this.PurchasePrice.HeaderText = "进货价";
            this.PurchasePrice.Name = "PurchasePrice";
            this.PurchasePrice.Width = 90;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "批发价";
            this.Unit.Name = "Unit";
            this.Unit.Width = 90;
            // 
            // RetailPrice
            // 
            this.RetailPrice.HeaderText = "零售价";
            this.RetailPrice.Name = "RetailPrice";
            this.RetailPrice.Width = 90;
            // 
            // MemberPrice
            // 
            this.MemberPrice.HeaderText = "会员价";
            this.MemberPrice.Name = "MemberPrice";
            this.MemberPrice.Width = 90;
            // 
            // DiscountRate
            // 
            this.DiscountRate.HeaderText = "基本单位";
            this.DiscountRate.Name = "DiscountRate";
            this.DiscountRate.Width = 90;
            // 
            // DiscountPrice
            // 
            this.DiscountPrice.HeaderText = "默认采购单位";
            this.DiscountPrice.Name = "DiscountPrice";
            this.DiscountPrice.Width = 110;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "默认销售单位";
            this.Qty.Name = "Qty";
            this.Qty.Width = 110;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "默认库存单位";
            this.Amount.Name = "Amount";
            this.Amount.Width = 110;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.txtPurchasePrice);
            this.panel4.Controls.Add(this.label17);
            this.panel4.Controls.Add(this.txtRetailPrice);
            this.panel4.Controls.Add(this.label20);
            this.panel4.Controls.Add(this.txtMemberPrice);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1170, 40);
            this.panel4.TabIndex = 76;
            this.panel4.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label22);
            this.panel5.Controls.Add(this.txtSalePrice);
            this.panel5.Controls.Add(this.label25);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1170, 40);
            this.panel5.TabIndex = 77;
            this.panel5.Visible = false;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 20);
            this.label16.TabIndex = 78;
            this.label16.Text = "进货价：";
            // 
            // txtPurchasePrice
            // 
            this.txtPurchasePrice.Location = new System.Drawing.Point(85, 6);
            this.txtPurchasePrice.Name = "txtPurchasePrice";
            this.txtPurchasePrice.Size = new System.Drawing.Size(150, 28);
            this.txtPurchasePrice.TabIndex = 79;
            this.txtPurchasePrice.TextChanged += new System.EventHandler(this.Price_TextChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(290, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 20);
            this.label17.TabIndex = 80;
            this.label17.Text = "零售价：";
            // 
            // txtRetailPrice
            // 
            this.txtRetailPrice.Location = new System.Drawing.Point(365, 6);
            this.txtRetailPrice.Name = "txtRetailPrice";
            this.txtRetailPrice.Size = new System.Drawing.Size(150, 28);
            this.txtRetailPrice.TabIndex = 81;
            this.txtRetailPrice.TextChanged += new System.EventHandler(this.Price_TextChanged);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(570, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 20);
            this.label20.TabIndex = 82;
            this.label20.Text = "会员价：";
            // 
            // txtMemberPrice
            // 
            this.txtMemberPrice.Location = new System.Drawing.Point(645, 6);
            this.txtMemberPrice.Name = "txtMemberPrice";
            this.txtMemberPrice.Size = new System.Drawing.Size(150, 28);
            this.txtMemberPrice.TabIndex = 83;
            this.txtMemberPrice.TextChanged += new System.EventHandler(this.Price_TextChanged);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 10);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 20);
            this.label22.TabIndex = 84;
            this.label22.Text = "批发价：";
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.Location = new System.Drawing.Point(85, 6);
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.Size = new System.Drawing.Size(150, 28);
            this.txtSalePrice.TabIndex = 85;
            this.txtSalePrice.TextChanged += new System.EventHandler(this.Price_TextChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(850, 10);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(20, 20);
            this.label21.TabIndex = 86;
            this.label21.Text = "元";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(290, 10);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(20, 20);
            this.label25.TabIndex = 87;
            this.label25.Text = "元";
            // 
            // dgvDrug
            // 
            this.dgvDrug.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11});
            this.dgvDrug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDrug.Name = "dgvDrug";
            this.dgvDrug.TabIndex = 88;
            this.dgvDrug.AllowUserToAddRows = false;
            this.dgvDrug.AllowUserToDeleteRows = false;
            this.dgvDrug.AllowUserToResizeRows = false;
            this.dgvDrug.BackgroundColor = System.Drawing.Color.White;
            this.dgvDrug.ColumnHeadersHeight = 32;
            this.dgvDrug.RowHeadersVisible = false;
            this.dgvDrug.RowTemplate.Height = 30;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "作物";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 150;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "防治对象";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 180;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "有效成分";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Width = 180;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "使用方法";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 200;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "说明";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 260;
            // 
            // label27
            // 
            this.label27.Dock = System.Windows.Forms.DockStyle.Top;
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(1170, 24);
            this.label27.TabIndex = 89;
            this.label27.Text = "农药商品请填写用药信息";
            this.label27.ForeColor = System.Drawing.Color.Gray;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label41);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1180, 60);
            this.panel2.TabIndex = 90;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(20, 20);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(300, 20);
            this.label41.TabIndex = 91;
            this.label41.Text = "回车键：保存    ESC：取消";
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Gray;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(830, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(140, 38);
            this.btnOK.TabIndex = 92;
            this.btnOK.Text = "保存【Enter】";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(990, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(140, 38);
            this.btnCancel.TabIndex = 93;
            this.btnCancel.Text = "取消【Esc】";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // toolTipMulUnits
            // 
            this.toolTipMulUnits.AutomaticDelay = 10;
            this.toolTipMulUnits.IsBalloon = true;
            // 
            // FrmGoodsOpreation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 760);
            this.Controls.Add(this.txTabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Name = "FrmGoodsOpreation";
            this.Text = "商品-新增";
            this.Shown += new System.EventHandler(this.FrmGoodsOpreation_Shown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelUnitHead.ResumeLayout(false);
            this.panelUnitHead.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.txTabControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMulUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
