namespace OBTEDEX.WindowsPOS.Client.Report
{
    partial class FrmGoodsReceiptDetail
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
            OBTEDEX.WindowsPOS.BaseControls.Controls.CheckBoxProperties checkBoxProperties1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.CheckBoxProperties();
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
            this.lab_goodsid = new System.Windows.Forms.Label();
            this.lab_GoodsC = new System.Windows.Forms.Label();
            this.lab_GoodsBrand = new System.Windows.Forms.Label();
            this.lab_GoodsSpec = new System.Windows.Forms.Label();
            this.lab_GoodsName = new System.Windows.Forms.Label();
            this.lab_GoodsCode = new System.Windows.Forms.Label();
            this.lab_Person = new System.Windows.Forms.Label();
            this.lab_No = new System.Windows.Forms.Label();
            this.lab_Toxicity = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblCardNo_Tip = new System.Windows.Forms.Label();
            this.lblTel_Tip = new System.Windows.Forms.Label();
            this.lblMenberName_Tip = new System.Windows.Forms.Label();
            this.rp_SmsQty_Top_Info = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.btn_OutPutExcel = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.cmb_SalesMan = new OBTEDEX.WindowsPOS.BaseControls.Controls.MultiselectComboBox();
            this.lblSealMan = new System.Windows.Forms.Label();
            this.btn_Reset = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btn_Search = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dt_SaleTo = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.dt_SaleFrom = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.lb_SmsQty_Line = new System.Windows.Forms.Label();
            this.dgvReceiptDetailList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReceiptPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountPreAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Inventory_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountAftAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageReport = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.lblSupplierDiscountPreAmount = new System.Windows.Forms.Label();
            this.lblSupplierDiscountAftAmount = new System.Windows.Forms.Label();
            this.lblSupplierReceiptDetail = new System.Windows.Forms.Label();
            this.lblGoodsReceiptPrice = new System.Windows.Forms.Label();
            this.lblGoodsDiscountPreAmount = new System.Windows.Forms.Label();
            this.lblGoodsDiscountAftAmount = new System.Windows.Forms.Label();
            this.lblGoodsReceiptDetail = new System.Windows.Forms.Label();
            this.panelSearch.SuspendLayout();
            this.rp_SmsQty_Top_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceiptDetailList)).BeginInit();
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
            this.panelSearch.BackColor = System.Drawing.Color.White;
            this.panelSearch.Controls.Add(this.lab_goodsid);
            this.panelSearch.Controls.Add(this.lab_GoodsC);
            this.panelSearch.Controls.Add(this.lab_GoodsBrand);
            this.panelSearch.Controls.Add(this.lab_GoodsSpec);
            this.panelSearch.Controls.Add(this.lab_GoodsName);
            this.panelSearch.Controls.Add(this.lab_GoodsCode);
            this.panelSearch.Controls.Add(this.lab_Person);
            this.panelSearch.Controls.Add(this.lab_No);
            this.panelSearch.Controls.Add(this.lab_Toxicity);
            this.panelSearch.Controls.Add(this.label13);
            this.panelSearch.Controls.Add(this.label14);
            this.panelSearch.Controls.Add(this.label4);
            this.panelSearch.Controls.Add(this.label5);
            this.panelSearch.Controls.Add(this.label6);
            this.panelSearch.Controls.Add(this.lblCardNo_Tip);
            this.panelSearch.Controls.Add(this.lblTel_Tip);
            this.panelSearch.Controls.Add(this.lblMenberName_Tip);
            this.panelSearch.Controls.Add(this.rp_SmsQty_Top_Info);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(3, 30);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(1018, 150);
            this.panelSearch.TabIndex = 7;
            // 
            // lab_goodsid
            // 
            this.lab_goodsid.AutoSize = true;
            this.lab_goodsid.BackColor = System.Drawing.Color.Transparent;
            this.lab_goodsid.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_goodsid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_goodsid.Location = new System.Drawing.Point(862, 106);
            this.lab_goodsid.Name = "lab_goodsid";
            this.lab_goodsid.Size = new System.Drawing.Size(32, 17);
            this.lab_goodsid.TabIndex = 80;
            this.lab_goodsid.Text = "      ";
            this.lab_goodsid.Visible = false;
            // 
            // lab_GoodsC
            // 
            this.lab_GoodsC.AutoSize = true;
            this.lab_GoodsC.BackColor = System.Drawing.Color.Transparent;
            this.lab_GoodsC.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_GoodsC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_GoodsC.Location = new System.Drawing.Point(862, 72);
            this.lab_GoodsC.Name = "lab_GoodsC";
            this.lab_GoodsC.Size = new System.Drawing.Size(32, 17);
            this.lab_GoodsC.TabIndex = 66;
            this.lab_GoodsC.Text = "      ";
            // 
            // lab_GoodsBrand
            // 
            this.lab_GoodsBrand.AutoSize = true;
            this.lab_GoodsBrand.BackColor = System.Drawing.Color.Transparent;
            this.lab_GoodsBrand.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_GoodsBrand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_GoodsBrand.Location = new System.Drawing.Point(658, 72);
            this.lab_GoodsBrand.Name = "lab_GoodsBrand";
            this.lab_GoodsBrand.Size = new System.Drawing.Size(32, 17);
            this.lab_GoodsBrand.TabIndex = 69;
            this.lab_GoodsBrand.Text = "      ";
            // 
            // lab_GoodsSpec
            // 
            this.lab_GoodsSpec.AutoSize = true;
            this.lab_GoodsSpec.BackColor = System.Drawing.Color.Transparent;
            this.lab_GoodsSpec.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_GoodsSpec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_GoodsSpec.Location = new System.Drawing.Point(464, 72);
            this.lab_GoodsSpec.Name = "lab_GoodsSpec";
            this.lab_GoodsSpec.Size = new System.Drawing.Size(32, 17);
            this.lab_GoodsSpec.TabIndex = 64;
            this.lab_GoodsSpec.Text = "      ";
            // 
            // lab_GoodsName
            // 
            this.lab_GoodsName.AutoSize = true;
            this.lab_GoodsName.BackColor = System.Drawing.Color.Transparent;
            this.lab_GoodsName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_GoodsName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_GoodsName.Location = new System.Drawing.Point(276, 72);
            this.lab_GoodsName.Name = "lab_GoodsName";
            this.lab_GoodsName.Size = new System.Drawing.Size(32, 17);
            this.lab_GoodsName.TabIndex = 60;
            this.lab_GoodsName.Text = "      ";
            // 
            // lab_GoodsCode
            // 
            this.lab_GoodsCode.AutoSize = true;
            this.lab_GoodsCode.BackColor = System.Drawing.Color.Transparent;
            this.lab_GoodsCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_GoodsCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_GoodsCode.Location = new System.Drawing.Point(84, 72);
            this.lab_GoodsCode.Name = "lab_GoodsCode";
            this.lab_GoodsCode.Size = new System.Drawing.Size(32, 17);
            this.lab_GoodsCode.TabIndex = 63;
            this.lab_GoodsCode.Text = "      ";
            // 
            // lab_Person
            // 
            this.lab_Person.AutoSize = true;
            this.lab_Person.BackColor = System.Drawing.Color.Transparent;
            this.lab_Person.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_Person.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_Person.Location = new System.Drawing.Point(510, 106);
            this.lab_Person.Name = "lab_Person";
            this.lab_Person.Size = new System.Drawing.Size(32, 17);
            this.lab_Person.TabIndex = 58;
            this.lab_Person.Text = "      ";
            // 
            // lab_No
            // 
            this.lab_No.AutoSize = true;
            this.lab_No.BackColor = System.Drawing.Color.Transparent;
            this.lab_No.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_No.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_No.Location = new System.Drawing.Point(278, 106);
            this.lab_No.Name = "lab_No";
            this.lab_No.Size = new System.Drawing.Size(32, 17);
            this.lab_No.TabIndex = 54;
            this.lab_No.Text = "      ";
            // 
            // lab_Toxicity
            // 
            this.lab_Toxicity.AutoSize = true;
            this.lab_Toxicity.BackColor = System.Drawing.Color.Transparent;
            this.lab_Toxicity.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_Toxicity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_Toxicity.Location = new System.Drawing.Point(82, 106);
            this.lab_Toxicity.Name = "lab_Toxicity";
            this.lab_Toxicity.Size = new System.Drawing.Size(32, 17);
            this.lab_Toxicity.TabIndex = 57;
            this.lab_Toxicity.Text = "      ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label13.Location = new System.Drawing.Point(814, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 17);
            this.label13.TabIndex = 78;
            this.label13.Text = "分类： ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label14.Location = new System.Drawing.Point(611, 72);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 17);
            this.label14.TabIndex = 77;
            this.label14.Text = "品牌： ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label4.Location = new System.Drawing.Point(418, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 17);
            this.label4.TabIndex = 76;
            this.label4.Text = "规格： ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label5.Location = new System.Drawing.Point(213, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 17);
            this.label5.TabIndex = 75;
            this.label5.Text = "商品名称： ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label6.Location = new System.Drawing.Point(21, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 17);
            this.label6.TabIndex = 74;
            this.label6.Text = "商品编号： ";
            // 
            // lblCardNo_Tip
            // 
            this.lblCardNo_Tip.AutoSize = true;
            this.lblCardNo_Tip.BackColor = System.Drawing.Color.Transparent;
            this.lblCardNo_Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblCardNo_Tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCardNo_Tip.Location = new System.Drawing.Point(420, 106);
            this.lblCardNo_Tip.Name = "lblCardNo_Tip";
            this.lblCardNo_Tip.Size = new System.Drawing.Size(96, 17);
            this.lblCardNo_Tip.TabIndex = 73;
            this.lblCardNo_Tip.Text = "登记证持有人： ";
            // 
            // lblTel_Tip
            // 
            this.lblTel_Tip.AutoSize = true;
            this.lblTel_Tip.BackColor = System.Drawing.Color.Transparent;
            this.lblTel_Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblTel_Tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblTel_Tip.Location = new System.Drawing.Point(216, 106);
            this.lblTel_Tip.Name = "lblTel_Tip";
            this.lblTel_Tip.Size = new System.Drawing.Size(72, 17);
            this.lblTel_Tip.TabIndex = 72;
            this.lblTel_Tip.Text = "登记证号： ";
            // 
            // lblMenberName_Tip
            // 
            this.lblMenberName_Tip.AutoSize = true;
            this.lblMenberName_Tip.BackColor = System.Drawing.Color.Transparent;
            this.lblMenberName_Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMenberName_Tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMenberName_Tip.Location = new System.Drawing.Point(25, 106);
            this.lblMenberName_Tip.Name = "lblMenberName_Tip";
            this.lblMenberName_Tip.Size = new System.Drawing.Size(48, 17);
            this.lblMenberName_Tip.TabIndex = 71;
            this.lblMenberName_Tip.Text = "毒性： ";
            // 
            // rp_SmsQty_Top_Info
            // 
            this.rp_SmsQty_Top_Info.BoderColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.rp_SmsQty_Top_Info.BoderWidth = 1;
            this.rp_SmsQty_Top_Info.Controls.Add(this.btn_OutPutExcel);
            this.rp_SmsQty_Top_Info.Controls.Add(this.cmb_SalesMan);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lblSealMan);
            this.rp_SmsQty_Top_Info.Controls.Add(this.btn_Reset);
            this.rp_SmsQty_Top_Info.Controls.Add(this.btn_Search);
            this.rp_SmsQty_Top_Info.Controls.Add(this.label8);
            this.rp_SmsQty_Top_Info.Controls.Add(this.label7);
            this.rp_SmsQty_Top_Info.Controls.Add(this.dt_SaleTo);
            this.rp_SmsQty_Top_Info.Controls.Add(this.dt_SaleFrom);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lb_SmsQty_Line);
            this.rp_SmsQty_Top_Info.Dock = System.Windows.Forms.DockStyle.Top;
            this.rp_SmsQty_Top_Info.Location = new System.Drawing.Point(0, 0);
            this.rp_SmsQty_Top_Info.Name = "rp_SmsQty_Top_Info";
            this.rp_SmsQty_Top_Info.Radius = 0;
            this.rp_SmsQty_Top_Info.Size = new System.Drawing.Size(1018, 52);
            this.rp_SmsQty_Top_Info.TabIndex = 48;
            // 
            // btn_OutPutExcel
            // 
            this.btn_OutPutExcel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_OutPutExcel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_OutPutExcel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_OutPutExcel.ForeColor = System.Drawing.Color.White;
            this.btn_OutPutExcel.Location = new System.Drawing.Point(931, 8);
            this.btn_OutPutExcel.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_OutPutExcel.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_OutPutExcel.Name = "btn_OutPutExcel";
            this.btn_OutPutExcel.Radius = 10;
            this.btn_OutPutExcel.Size = new System.Drawing.Size(60, 30);
            this.btn_OutPutExcel.TabIndex = 62;
            this.btn_OutPutExcel.Text = "导出";
            this.btn_OutPutExcel.UseVisualStyleBackColor = true;
            this.btn_OutPutExcel.Click += new System.EventHandler(this.btn_OutPutExcel_Click);
            // 
            // cmb_SalesMan
            // 
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmb_SalesMan.CheckBoxProperties = checkBoxProperties1;
            this.cmb_SalesMan.DisplayMemberSingleItem = "";
            this.cmb_SalesMan.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cmb_SalesMan.FormattingEnabled = true;
            this.cmb_SalesMan.Location = new System.Drawing.Point(537, 12);
            this.cmb_SalesMan.Name = "cmb_SalesMan";
            this.cmb_SalesMan.Size = new System.Drawing.Size(150, 25);
            this.cmb_SalesMan.TabIndex = 56;
            // 
            // lblSealMan
            // 
            this.lblSealMan.AutoSize = true;
            this.lblSealMan.BackColor = System.Drawing.Color.Transparent;
            this.lblSealMan.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblSealMan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblSealMan.Location = new System.Drawing.Point(473, 12);
            this.lblSealMan.Name = "lblSealMan";
            this.lblSealMan.Size = new System.Drawing.Size(69, 20);
            this.lblSealMan.TabIndex = 53;
            this.lblSealMan.Text = "经手人： ";
            // 
            // btn_Reset
            // 
            this.btn_Reset.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_Reset.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_Reset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_Reset.ForeColor = System.Drawing.Color.White;
            this.btn_Reset.Location = new System.Drawing.Point(839, 8);
            this.btn_Reset.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_Reset.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Radius = 10;
            this.btn_Reset.Size = new System.Drawing.Size(60, 30);
            this.btn_Reset.TabIndex = 50;
            this.btn_Reset.Text = "重置";
            this.btn_Reset.UseVisualStyleBackColor = true;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_Search
            // 
            this.btn_Search.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_Search.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_Search.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_Search.ForeColor = System.Drawing.Color.White;
            this.btn_Search.Location = new System.Drawing.Point(739, 8);
            this.btn_Search.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_Search.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Radius = 10;
            this.btn_Search.Size = new System.Drawing.Size(60, 30);
            this.btn_Search.TabIndex = 51;
            this.btn_Search.Text = "查询";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label8.Location = new System.Drawing.Point(246, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 20);
            this.label8.TabIndex = 49;
            this.label8.Text = "至 ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label7.Location = new System.Drawing.Point(17, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 48;
            this.label7.Text = "采购日期：";
            // 
            // dt_SaleTo
            // 
            this.dt_SaleTo.CalendarFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.dt_SaleTo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.dt_SaleTo.Location = new System.Drawing.Point(276, 14);
            this.dt_SaleTo.Name = "dt_SaleTo";
            this.dt_SaleTo.Size = new System.Drawing.Size(140, 23);
            this.dt_SaleTo.TabIndex = 47;
            this.dt_SaleTo.MouseHover += new System.EventHandler(this.dt_SaleTo_MouseHover);
            // 
            // dt_SaleFrom
            // 
            this.dt_SaleFrom.CalendarFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Underline);
            this.dt_SaleFrom.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.dt_SaleFrom.Location = new System.Drawing.Point(102, 14);
            this.dt_SaleFrom.Name = "dt_SaleFrom";
            this.dt_SaleFrom.Size = new System.Drawing.Size(140, 23);
            this.dt_SaleFrom.TabIndex = 46;
            this.dt_SaleFrom.Value = new System.DateTime(2018, 5, 8, 0, 0, 0, 0);
            this.dt_SaleFrom.MouseHover += new System.EventHandler(this.dt_SaleFrom_MouseHover);
            // 
            // lb_SmsQty_Line
            // 
            this.lb_SmsQty_Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_SmsQty_Line.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_SmsQty_Line.Location = new System.Drawing.Point(0, 51);
            this.lb_SmsQty_Line.Name = "lb_SmsQty_Line";
            this.lb_SmsQty_Line.Size = new System.Drawing.Size(1018, 1);
            this.lb_SmsQty_Line.TabIndex = 0;
            // 
            // dgvReceiptDetailList
            // 
            this.dgvReceiptDetailList.AllowUserToAddRows = false;
            this.dgvReceiptDetailList.AllowUserToDeleteRows = false;
            this.dgvReceiptDetailList.AllowUserToResizeColumns = false;
            this.dgvReceiptDetailList.AllowUserToResizeRows = false;
            this.dgvReceiptDetailList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvReceiptDetailList.BackgroundColor = System.Drawing.Color.White;
            this.dgvReceiptDetailList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReceiptDetailList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvReceiptDetailList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 11F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReceiptDetailList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvReceiptDetailList.ColumnHeadersHeight = 30;
            this.dgvReceiptDetailList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvReceiptDetailList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.number,
            this.goods_code,
            this.goods_name,
            this.billtype,
            this.goods_spec,
            this.unit_name,
            this.ReceiptPrice,
            this.DiscountPreAmount,
            this.Inventory_status,
            this.DiscountAftAmount,
            this.operate,
            this.Column7});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 11F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReceiptDetailList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvReceiptDetailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReceiptDetailList.EnableHeadersVisualStyles = false;
            this.dgvReceiptDetailList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvReceiptDetailList.Location = new System.Drawing.Point(3, 180);
            this.dgvReceiptDetailList.MultiSelect = false;
            this.dgvReceiptDetailList.Name = "dgvReceiptDetailList";
            this.dgvReceiptDetailList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 11F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReceiptDetailList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvReceiptDetailList.RowHeadersVisible = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReceiptDetailList.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvReceiptDetailList.RowTemplate.Height = 30;
            this.dgvReceiptDetailList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReceiptDetailList.Size = new System.Drawing.Size(1018, 560);
            this.dgvReceiptDetailList.TabIndex = 12;
            this.dgvReceiptDetailList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRetailList_CellClick);
            this.dgvReceiptDetailList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRetailList_CellDoubleClick);
            this.dgvReceiptDetailList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRetailList_ColumnHeaderMouseClick);
            // 
            // number
            // 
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
            this.goods_code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.goods_code.DefaultCellStyle = dataGridViewCellStyle8;
            this.goods_code.HeaderText = "单据编号";
            this.goods_code.MinimumWidth = 180;
            this.goods_code.Name = "goods_code";
            this.goods_code.ReadOnly = true;
            this.goods_code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.goods_code.Width = 180;
            // 
            // goods_name
            // 
            this.goods_name.HeaderText = "单据时间";
            this.goods_name.MinimumWidth = 180;
            this.goods_name.Name = "goods_name";
            this.goods_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.goods_name.Width = 180;
            // 
            // billtype
            // 
            this.billtype.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.billtype.HeaderText = "单据类型";
            this.billtype.MinimumWidth = 120;
            this.billtype.Name = "billtype";
            this.billtype.Width = 120;
            // 
            // goods_spec
            // 
            this.goods_spec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.goods_spec.DefaultCellStyle = dataGridViewCellStyle9;
            this.goods_spec.HeaderText = "采购数量";
            this.goods_spec.MinimumWidth = 180;
            this.goods_spec.Name = "goods_spec";
            this.goods_spec.ReadOnly = true;
            this.goods_spec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.goods_spec.Width = 180;
            // 
            // unit_name
            // 
            this.unit_name.HeaderText = "单位";
            this.unit_name.MinimumWidth = 80;
            this.unit_name.Name = "unit_name";
            this.unit_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.unit_name.Width = 80;
            // 
            // ReceiptPrice
            // 
            this.ReceiptPrice.HeaderText = "采购单价";
            this.ReceiptPrice.MinimumWidth = 120;
            this.ReceiptPrice.Name = "ReceiptPrice";
            this.ReceiptPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ReceiptPrice.Width = 120;
            // 
            // DiscountPreAmount
            // 
            this.DiscountPreAmount.HeaderText = "折前金额";
            this.DiscountPreAmount.MinimumWidth = 120;
            this.DiscountPreAmount.Name = "DiscountPreAmount";
            this.DiscountPreAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DiscountPreAmount.Width = 120;
            // 
            // Inventory_status
            // 
            this.Inventory_status.HeaderText = "折扣额";
            this.Inventory_status.MinimumWidth = 120;
            this.Inventory_status.Name = "Inventory_status";
            this.Inventory_status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Inventory_status.Width = 120;
            // 
            // DiscountAftAmount
            // 
            this.DiscountAftAmount.HeaderText = "折后金额";
            this.DiscountAftAmount.MinimumWidth = 120;
            this.DiscountAftAmount.Name = "DiscountAftAmount";
            this.DiscountAftAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DiscountAftAmount.Width = 120;
            // 
            // operate
            // 
            this.operate.HeaderText = "操作";
            this.operate.Name = "operate";
            this.operate.Width = 80;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "单据逻辑ID";
            this.Column7.Name = "Column7";
            this.Column7.Visible = false;
            // 
            // pageReport
            // 
            this.pageReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.pageReport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageReport.Location = new System.Drawing.Point(3, 740);
            this.pageReport.Name = "pageReport";
            this.pageReport.PageSize = 20;
            this.pageReport.Size = new System.Drawing.Size(1018, 25);
            this.pageReport.TabIndex = 13;
            this.pageReport.Total = 0D;
            this.pageReport.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageReport_OnPaging);
            // 
            // lblSupplierDiscountPreAmount
            // 
            this.lblSupplierDiscountPreAmount.AutoSize = true;
            this.lblSupplierDiscountPreAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblSupplierDiscountPreAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblSupplierDiscountPreAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblSupplierDiscountPreAmount.Location = new System.Drawing.Point(217, 242);
            this.lblSupplierDiscountPreAmount.Name = "lblSupplierDiscountPreAmount";
            this.lblSupplierDiscountPreAmount.Size = new System.Drawing.Size(145, 17);
            this.lblSupplierDiscountPreAmount.TabIndex = 71;
            this.lblSupplierDiscountPreAmount.Text = "供应商采购分析_折前金额";
            this.lblSupplierDiscountPreAmount.VisibleChanged += new System.EventHandler(this.lblGoodsDiscountPreAmount_VisibleChanged);
            // 
            // lblSupplierDiscountAftAmount
            // 
            this.lblSupplierDiscountAftAmount.AutoSize = true;
            this.lblSupplierDiscountAftAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblSupplierDiscountAftAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblSupplierDiscountAftAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblSupplierDiscountAftAmount.Location = new System.Drawing.Point(408, 242);
            this.lblSupplierDiscountAftAmount.Name = "lblSupplierDiscountAftAmount";
            this.lblSupplierDiscountAftAmount.Size = new System.Drawing.Size(145, 17);
            this.lblSupplierDiscountAftAmount.TabIndex = 72;
            this.lblSupplierDiscountAftAmount.Text = "供应商采购分析_折后金额";
            this.lblSupplierDiscountAftAmount.VisibleChanged += new System.EventHandler(this.lblGoodsDiscountAftAmount_VisibleChanged);
            // 
            // lblSupplierReceiptDetail
            // 
            this.lblSupplierReceiptDetail.AutoSize = true;
            this.lblSupplierReceiptDetail.BackColor = System.Drawing.Color.Transparent;
            this.lblSupplierReceiptDetail.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblSupplierReceiptDetail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblSupplierReceiptDetail.Location = new System.Drawing.Point(612, 242);
            this.lblSupplierReceiptDetail.Name = "lblSupplierReceiptDetail";
            this.lblSupplierReceiptDetail.Size = new System.Drawing.Size(121, 17);
            this.lblSupplierReceiptDetail.TabIndex = 73;
            this.lblSupplierReceiptDetail.Text = "供应商采购分析_操作";
            this.lblSupplierReceiptDetail.VisibleChanged += new System.EventHandler(this.lblGoodsReceiptDetail_VisibleChanged);
            // 
            // lblGoodsReceiptPrice
            // 
            this.lblGoodsReceiptPrice.AutoSize = true;
            this.lblGoodsReceiptPrice.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsReceiptPrice.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGoodsReceiptPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblGoodsReceiptPrice.Location = new System.Drawing.Point(23, 208);
            this.lblGoodsReceiptPrice.Name = "lblGoodsReceiptPrice";
            this.lblGoodsReceiptPrice.Size = new System.Drawing.Size(133, 17);
            this.lblGoodsReceiptPrice.TabIndex = 74;
            this.lblGoodsReceiptPrice.Text = "商品采购分析_采购单价";
            this.lblGoodsReceiptPrice.VisibleChanged += new System.EventHandler(this.lblGoodsReceiptPrice_VisibleChanged);
            // 
            // lblGoodsDiscountPreAmount
            // 
            this.lblGoodsDiscountPreAmount.AutoSize = true;
            this.lblGoodsDiscountPreAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsDiscountPreAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGoodsDiscountPreAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblGoodsDiscountPreAmount.Location = new System.Drawing.Point(215, 208);
            this.lblGoodsDiscountPreAmount.Name = "lblGoodsDiscountPreAmount";
            this.lblGoodsDiscountPreAmount.Size = new System.Drawing.Size(133, 17);
            this.lblGoodsDiscountPreAmount.TabIndex = 75;
            this.lblGoodsDiscountPreAmount.Text = "商品采购分析_折前金额";
            this.lblGoodsDiscountPreAmount.VisibleChanged += new System.EventHandler(this.lblGoodsDiscountPreAmount_VisibleChanged);
            // 
            // lblGoodsDiscountAftAmount
            // 
            this.lblGoodsDiscountAftAmount.AutoSize = true;
            this.lblGoodsDiscountAftAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsDiscountAftAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGoodsDiscountAftAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblGoodsDiscountAftAmount.Location = new System.Drawing.Point(420, 208);
            this.lblGoodsDiscountAftAmount.Name = "lblGoodsDiscountAftAmount";
            this.lblGoodsDiscountAftAmount.Size = new System.Drawing.Size(133, 17);
            this.lblGoodsDiscountAftAmount.TabIndex = 76;
            this.lblGoodsDiscountAftAmount.Text = "商品采购分析_折后金额";
            this.lblGoodsDiscountAftAmount.VisibleChanged += new System.EventHandler(this.lblGoodsDiscountAftAmount_VisibleChanged);
            // 
            // lblGoodsReceiptDetail
            // 
            this.lblGoodsReceiptDetail.AutoSize = true;
            this.lblGoodsReceiptDetail.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsReceiptDetail.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGoodsReceiptDetail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblGoodsReceiptDetail.Location = new System.Drawing.Point(613, 208);
            this.lblGoodsReceiptDetail.Name = "lblGoodsReceiptDetail";
            this.lblGoodsReceiptDetail.Size = new System.Drawing.Size(109, 17);
            this.lblGoodsReceiptDetail.TabIndex = 77;
            this.lblGoodsReceiptDetail.Text = "商品采购分析_详情";
            this.lblGoodsReceiptDetail.VisibleChanged += new System.EventHandler(this.lblGoodsReceiptDetail_VisibleChanged);
            // 
            // FrmGoodsReceiptDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.dgvReceiptDetailList);
            this.Controls.Add(this.pageReport);
            this.Controls.Add(this.panelSearch);
            this.Controls.Add(this.lblGoodsDiscountAftAmount);
            this.Controls.Add(this.lblSupplierDiscountPreAmount);
            this.Controls.Add(this.lblSupplierDiscountAftAmount);
            this.Controls.Add(this.lblSupplierReceiptDetail);
            this.Controls.Add(this.lblGoodsReceiptPrice);
            this.Controls.Add(this.lblGoodsDiscountPreAmount);
            this.Controls.Add(this.lblGoodsReceiptDetail);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Dialog;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGoodsReceiptDetail";
            this.ShowInTaskbar = false;
            this.Text = "商品采购分析";
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.rp_SmsQty_Top_Info.ResumeLayout(false);
            this.rp_SmsQty_Top_Info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceiptDetailList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private System.Windows.Forms.DataGridViewTextBoxColumn member_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn created_date;
        private System.Windows.Forms.Panel panelSearch;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvReceiptDetailList;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pageReport;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel rp_SmsQty_Top_Info;
        private System.Windows.Forms.Label lblSealMan;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btn_Reset;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btn_Search;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase dt_SaleTo;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase dt_SaleFrom;
        private System.Windows.Forms.Label lb_SmsQty_Line;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblCardNo_Tip;
        private System.Windows.Forms.Label lblTel_Tip;
        private System.Windows.Forms.Label lblMenberName_Tip;
        private System.Windows.Forms.Label lab_GoodsC;
        private System.Windows.Forms.Label lab_GoodsBrand;
        private System.Windows.Forms.Label lab_GoodsSpec;
        private System.Windows.Forms.Label lab_GoodsName;
        private System.Windows.Forms.Label lab_GoodsCode;
        private System.Windows.Forms.Label lab_Person;
        private System.Windows.Forms.Label lab_No;
        private System.Windows.Forms.Label lab_Toxicity;
        private System.Windows.Forms.Label lab_goodsid;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.MultiselectComboBox cmb_SalesMan;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btn_OutPutExcel;
        private System.Windows.Forms.Label lblSupplierDiscountPreAmount;
        private System.Windows.Forms.Label lblSupplierDiscountAftAmount;
        private System.Windows.Forms.Label lblSupplierReceiptDetail;
        private System.Windows.Forms.Label lblGoodsReceiptPrice;
        private System.Windows.Forms.Label lblGoodsDiscountPreAmount;
        private System.Windows.Forms.Label lblGoodsDiscountAftAmount;
        private System.Windows.Forms.Label lblGoodsReceiptDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn number;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn billtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceiptPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountPreAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Inventory_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountAftAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn operate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
    }
}
