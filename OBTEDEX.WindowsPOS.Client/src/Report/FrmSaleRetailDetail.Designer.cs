namespace OBTEDEX.WindowsPOS.Client.Report
{
    partial class FrmSaleRetailDetail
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

        #region Windows Form Designer generated code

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
            this.lblJLJ = new System.Windows.Forms.Label();
            this.lblSH = new System.Windows.Forms.Label();
            this.lab_saleman_D = new System.Windows.Forms.Label();
            this.lab_memberid_D = new System.Windows.Forms.Label();
            this.lab_retailcode = new System.Windows.Forms.Label();
            this.lab_zase = new System.Windows.Forms.Label();
            this.lab_operater = new System.Windows.Forms.Label();
            this.lab_yekf = new System.Windows.Forms.Label();
            this.lab_real = new System.Windows.Forms.Label();
            this.lab_receivable = new System.Windows.Forms.Label();
            this.lab_erase = new System.Windows.Forms.Label();
            this.lab_cost = new System.Windows.Forms.Label();
            this.lab_amount = new System.Windows.Forms.Label();
            this.lab_CardNo = new System.Windows.Forms.Label();
            this.lab_Tel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lab_MemberName = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblCardNo_Tip = new System.Windows.Forms.Label();
            this.lblTel_Tip = new System.Windows.Forms.Label();
            this.lblMenberName_Tip = new System.Windows.Forms.Label();
            this.dgvRetailList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.lblGoodsDiscountAftPrice = new System.Windows.Forms.Label();
            this.lblGoodsDiscountPreAmount = new System.Windows.Forms.Label();
            this.lblGoodsReceivable = new System.Windows.Forms.Label();
            this.lblGoodsUnitPrice = new System.Windows.Forms.Label();
            this.lblGoodsAmount = new System.Windows.Forms.Label();
            this.lblGoodsCash = new System.Windows.Forms.Label();
            this.lblGoodsBountyPay = new System.Windows.Forms.Label();
            this.lblGoodsGiveChange = new System.Windows.Forms.Label();
            this.lblGoodsBalance = new System.Windows.Forms.Label();
            this.lblGoodsCredit = new System.Windows.Forms.Label();
            this.lblGoodsReceived = new System.Windows.Forms.Label();
            this.lblMemberDiscountPreAmount = new System.Windows.Forms.Label();
            this.lblMemberDiscountAftPrice = new System.Windows.Forms.Label();
            this.lblMemberCash = new System.Windows.Forms.Label();
            this.lblMemberReceivable = new System.Windows.Forms.Label();
            this.lblMemberReceived = new System.Windows.Forms.Label();
            this.lblmemberBountyPay = new System.Windows.Forms.Label();
            this.lblMemberGiveChange = new System.Windows.Forms.Label();
            this.lblMemberUnitPrice = new System.Windows.Forms.Label();
            this.lblMemberBalance = new System.Windows.Forms.Label();
            this.lblMemberAmount = new System.Windows.Forms.Label();
            this.lblMemberCredit = new System.Windows.Forms.Label();
            this.index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Inventory_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountAftPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetailList)).BeginInit();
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
            this.panelSearch.Controls.Add(this.lblJLJ);
            this.panelSearch.Controls.Add(this.lblSH);
            this.panelSearch.Controls.Add(this.lab_saleman_D);
            this.panelSearch.Controls.Add(this.lab_memberid_D);
            this.panelSearch.Controls.Add(this.lab_retailcode);
            this.panelSearch.Controls.Add(this.lab_zase);
            this.panelSearch.Controls.Add(this.lab_operater);
            this.panelSearch.Controls.Add(this.lab_yekf);
            this.panelSearch.Controls.Add(this.lab_real);
            this.panelSearch.Controls.Add(this.lab_receivable);
            this.panelSearch.Controls.Add(this.lab_erase);
            this.panelSearch.Controls.Add(this.lab_cost);
            this.panelSearch.Controls.Add(this.lab_amount);
            this.panelSearch.Controls.Add(this.lab_CardNo);
            this.panelSearch.Controls.Add(this.lab_Tel);
            this.panelSearch.Controls.Add(this.label2);
            this.panelSearch.Controls.Add(this.label9);
            this.panelSearch.Controls.Add(this.lab_MemberName);
            this.panelSearch.Controls.Add(this.label8);
            this.panelSearch.Controls.Add(this.label1);
            this.panelSearch.Controls.Add(this.label13);
            this.panelSearch.Controls.Add(this.label14);
            this.panelSearch.Controls.Add(this.label4);
            this.panelSearch.Controls.Add(this.label5);
            this.panelSearch.Controls.Add(this.label6);
            this.panelSearch.Controls.Add(this.lblCardNo_Tip);
            this.panelSearch.Controls.Add(this.lblTel_Tip);
            this.panelSearch.Controls.Add(this.lblMenberName_Tip);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.ForeColor = System.Drawing.Color.Red;
            this.panelSearch.Location = new System.Drawing.Point(3, 30);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(1105, 109);
            this.panelSearch.TabIndex = 7;
            // 
            // lblJLJ
            // 
            this.lblJLJ.AutoSize = true;
            this.lblJLJ.BackColor = System.Drawing.Color.Transparent;
            this.lblJLJ.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblJLJ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblJLJ.Location = new System.Drawing.Point(337, 83);
            this.lblJLJ.Name = "lblJLJ";
            this.lblJLJ.Size = new System.Drawing.Size(56, 17);
            this.lblJLJ.TabIndex = 82;
            this.lblJLJ.Text = "奖励金：";
            // 
            // lblSH
            // 
            this.lblSH.AutoSize = true;
            this.lblSH.BackColor = System.Drawing.Color.Transparent;
            this.lblSH.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblSH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblSH.Location = new System.Drawing.Point(17, 83);
            this.lblSH.Name = "lblSH";
            this.lblSH.Size = new System.Drawing.Size(48, 17);
            this.lblSH.TabIndex = 81;
            this.lblSH.Text = "实收： ";
            // 
            // lab_saleman_D
            // 
            this.lab_saleman_D.AutoSize = true;
            this.lab_saleman_D.BackColor = System.Drawing.Color.Transparent;
            this.lab_saleman_D.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_saleman_D.ForeColor = System.Drawing.Color.Red;
            this.lab_saleman_D.Location = new System.Drawing.Point(599, 9);
            this.lab_saleman_D.Name = "lab_saleman_D";
            this.lab_saleman_D.Size = new System.Drawing.Size(0, 17);
            this.lab_saleman_D.TabIndex = 80;
            // 
            // lab_memberid_D
            // 
            this.lab_memberid_D.AutoSize = true;
            this.lab_memberid_D.BackColor = System.Drawing.Color.Transparent;
            this.lab_memberid_D.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.lab_memberid_D.ForeColor = System.Drawing.Color.Red;
            this.lab_memberid_D.Location = new System.Drawing.Point(545, 9);
            this.lab_memberid_D.Name = "lab_memberid_D";
            this.lab_memberid_D.Size = new System.Drawing.Size(47, 17);
            this.lab_memberid_D.TabIndex = 79;
            this.lab_memberid_D.Text = "经手人:";
            // 
            // lab_retailcode
            // 
            this.lab_retailcode.AutoSize = true;
            this.lab_retailcode.BackColor = System.Drawing.Color.Transparent;
            this.lab_retailcode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_retailcode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_retailcode.Location = new System.Drawing.Point(89, 9);
            this.lab_retailcode.Name = "lab_retailcode";
            this.lab_retailcode.Size = new System.Drawing.Size(0, 17);
            this.lab_retailcode.TabIndex = 66;
            // 
            // lab_zase
            // 
            this.lab_zase.AutoSize = true;
            this.lab_zase.BackColor = System.Drawing.Color.Transparent;
            this.lab_zase.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_zase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_zase.Location = new System.Drawing.Point(801, 83);
            this.lab_zase.Name = "lab_zase";
            this.lab_zase.Size = new System.Drawing.Size(0, 17);
            this.lab_zase.TabIndex = 66;
            // 
            // lab_operater
            // 
            this.lab_operater.AutoSize = true;
            this.lab_operater.BackColor = System.Drawing.Color.Transparent;
            this.lab_operater.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.lab_operater.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_operater.Location = new System.Drawing.Point(405, 9);
            this.lab_operater.Name = "lab_operater";
            this.lab_operater.Size = new System.Drawing.Size(0, 17);
            this.lab_operater.TabIndex = 66;
            // 
            // lab_yekf
            // 
            this.lab_yekf.AutoSize = true;
            this.lab_yekf.BackColor = System.Drawing.Color.Transparent;
            this.lab_yekf.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.lab_yekf.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_yekf.Location = new System.Drawing.Point(221, 83);
            this.lab_yekf.Name = "lab_yekf";
            this.lab_yekf.Size = new System.Drawing.Size(0, 17);
            this.lab_yekf.TabIndex = 66;
            // 
            // lab_real
            // 
            this.lab_real.AutoSize = true;
            this.lab_real.BackColor = System.Drawing.Color.Transparent;
            this.lab_real.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_real.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_real.Location = new System.Drawing.Point(617, 83);
            this.lab_real.Name = "lab_real";
            this.lab_real.Size = new System.Drawing.Size(0, 17);
            this.lab_real.TabIndex = 69;
            // 
            // lab_receivable
            // 
            this.lab_receivable.AutoSize = true;
            this.lab_receivable.BackColor = System.Drawing.Color.Transparent;
            this.lab_receivable.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_receivable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_receivable.Location = new System.Drawing.Point(599, 59);
            this.lab_receivable.Name = "lab_receivable";
            this.lab_receivable.Size = new System.Drawing.Size(0, 17);
            this.lab_receivable.TabIndex = 69;
            // 
            // lab_erase
            // 
            this.lab_erase.AutoSize = true;
            this.lab_erase.BackColor = System.Drawing.Color.Transparent;
            this.lab_erase.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_erase.ForeColor = System.Drawing.Color.Red;
            this.lab_erase.Location = new System.Drawing.Point(390, 59);
            this.lab_erase.Name = "lab_erase";
            this.lab_erase.Size = new System.Drawing.Size(0, 17);
            this.lab_erase.TabIndex = 64;
            // 
            // lab_cost
            // 
            this.lab_cost.AutoSize = true;
            this.lab_cost.BackColor = System.Drawing.Color.Transparent;
            this.lab_cost.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_cost.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_cost.Location = new System.Drawing.Point(231, 59);
            this.lab_cost.Name = "lab_cost";
            this.lab_cost.Size = new System.Drawing.Size(0, 17);
            this.lab_cost.TabIndex = 60;
            // 
            // lab_amount
            // 
            this.lab_amount.AutoSize = true;
            this.lab_amount.BackColor = System.Drawing.Color.Transparent;
            this.lab_amount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_amount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_amount.Location = new System.Drawing.Point(76, 59);
            this.lab_amount.Name = "lab_amount";
            this.lab_amount.Size = new System.Drawing.Size(0, 17);
            this.lab_amount.TabIndex = 63;
            // 
            // lab_CardNo
            // 
            this.lab_CardNo.AutoSize = true;
            this.lab_CardNo.BackColor = System.Drawing.Color.Transparent;
            this.lab_CardNo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_CardNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_CardNo.Location = new System.Drawing.Point(388, 36);
            this.lab_CardNo.Name = "lab_CardNo";
            this.lab_CardNo.Size = new System.Drawing.Size(0, 17);
            this.lab_CardNo.TabIndex = 58;
            // 
            // lab_Tel
            // 
            this.lab_Tel.AutoSize = true;
            this.lab_Tel.BackColor = System.Drawing.Color.Transparent;
            this.lab_Tel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_Tel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_Tel.Location = new System.Drawing.Point(228, 36);
            this.lab_Tel.Name = "lab_Tel";
            this.lab_Tel.Size = new System.Drawing.Size(0, 17);
            this.lab_Tel.TabIndex = 54;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label2.Location = new System.Drawing.Point(747, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 17);
            this.label2.TabIndex = 78;
            this.label2.Text = "找零： ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label9.Location = new System.Drawing.Point(17, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 17);
            this.label9.TabIndex = 77;
            this.label9.Text = "单据编号： ";
            // 
            // lab_MemberName
            // 
            this.lab_MemberName.AutoSize = true;
            this.lab_MemberName.BackColor = System.Drawing.Color.Transparent;
            this.lab_MemberName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_MemberName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_MemberName.Location = new System.Drawing.Point(74, 36);
            this.lab_MemberName.Name = "lab_MemberName";
            this.lab_MemberName.Size = new System.Drawing.Size(0, 17);
            this.lab_MemberName.TabIndex = 57;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label8.Location = new System.Drawing.Point(337, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 17);
            this.label8.TabIndex = 78;
            this.label8.Text = "操作员： ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label1.Location = new System.Drawing.Point(545, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 17);
            this.label1.TabIndex = 77;
            this.label1.Text = "现金收款： ";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label13.Location = new System.Drawing.Point(153, 83);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 17);
            this.label13.TabIndex = 78;
            this.label13.Text = "余额扣款：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label14.Location = new System.Drawing.Point(545, 59);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 17);
            this.label14.TabIndex = 77;
            this.label14.Text = "应收： ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(337, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 17);
            this.label4.TabIndex = 76;
            this.label4.Text = "抹零： ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label5.Location = new System.Drawing.Point(155, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 17);
            this.label5.TabIndex = 75;
            this.label5.Text = "折扣金额：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label6.Location = new System.Drawing.Point(17, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 17);
            this.label6.TabIndex = 74;
            this.label6.Text = "折前金额： ";
            // 
            // lblCardNo_Tip
            // 
            this.lblCardNo_Tip.AutoSize = true;
            this.lblCardNo_Tip.BackColor = System.Drawing.Color.Transparent;
            this.lblCardNo_Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblCardNo_Tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblCardNo_Tip.Location = new System.Drawing.Point(337, 36);
            this.lblCardNo_Tip.Name = "lblCardNo_Tip";
            this.lblCardNo_Tip.Size = new System.Drawing.Size(48, 17);
            this.lblCardNo_Tip.TabIndex = 73;
            this.lblCardNo_Tip.Text = "卡号： ";
            // 
            // lblTel_Tip
            // 
            this.lblTel_Tip.AutoSize = true;
            this.lblTel_Tip.BackColor = System.Drawing.Color.Transparent;
            this.lblTel_Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblTel_Tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblTel_Tip.Location = new System.Drawing.Point(155, 36);
            this.lblTel_Tip.Name = "lblTel_Tip";
            this.lblTel_Tip.Size = new System.Drawing.Size(60, 17);
            this.lblTel_Tip.TabIndex = 72;
            this.lblTel_Tip.Text = "手机号： ";
            // 
            // lblMenberName_Tip
            // 
            this.lblMenberName_Tip.AutoSize = true;
            this.lblMenberName_Tip.BackColor = System.Drawing.Color.Transparent;
            this.lblMenberName_Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMenberName_Tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMenberName_Tip.Location = new System.Drawing.Point(17, 36);
            this.lblMenberName_Tip.Name = "lblMenberName_Tip";
            this.lblMenberName_Tip.Size = new System.Drawing.Size(48, 17);
            this.lblMenberName_Tip.TabIndex = 71;
            this.lblMenberName_Tip.Text = "名称： ";
            // 
            // dgvRetailList
            // 
            this.dgvRetailList.AllowUserToAddRows = false;
            this.dgvRetailList.AllowUserToDeleteRows = false;
            this.dgvRetailList.AllowUserToResizeColumns = false;
            this.dgvRetailList.AllowUserToResizeRows = false;
            this.dgvRetailList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvRetailList.BackgroundColor = System.Drawing.Color.White;
            this.dgvRetailList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRetailList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvRetailList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRetailList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRetailList.ColumnHeadersHeight = 30;
            this.dgvRetailList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRetailList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.index,
            this.goods_code,
            this.goods_name,
            this.brand,
            this.spec,
            this.unit,
            this.UnitPrice,
            this.Inventory_status,
            this.DiscountAftPrice,
            this.quantity,
            this.GoodsAmount});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRetailList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRetailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRetailList.EnableHeadersVisualStyles = false;
            this.dgvRetailList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvRetailList.Location = new System.Drawing.Point(3, 139);
            this.dgvRetailList.MultiSelect = false;
            this.dgvRetailList.Name = "dgvRetailList";
            this.dgvRetailList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRetailList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRetailList.RowHeadersVisible = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRetailList.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvRetailList.RowTemplate.Height = 30;
            this.dgvRetailList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRetailList.Size = new System.Drawing.Size(1105, 642);
            this.dgvRetailList.TabIndex = 12;
            // 
            // lblGoodsDiscountAftPrice
            // 
            this.lblGoodsDiscountAftPrice.AutoSize = true;
            this.lblGoodsDiscountAftPrice.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsDiscountAftPrice.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGoodsDiscountAftPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblGoodsDiscountAftPrice.Location = new System.Drawing.Point(184, 179);
            this.lblGoodsDiscountAftPrice.Name = "lblGoodsDiscountAftPrice";
            this.lblGoodsDiscountAftPrice.Size = new System.Drawing.Size(121, 17);
            this.lblGoodsDiscountAftPrice.TabIndex = 78;
            this.lblGoodsDiscountAftPrice.Text = "商品销售明细_折后价";
            // 
            // lblGoodsDiscountPreAmount
            // 
            this.lblGoodsDiscountPreAmount.AutoSize = true;
            this.lblGoodsDiscountPreAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsDiscountPreAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGoodsDiscountPreAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblGoodsDiscountPreAmount.Location = new System.Drawing.Point(546, 179);
            this.lblGoodsDiscountPreAmount.Name = "lblGoodsDiscountPreAmount";
            this.lblGoodsDiscountPreAmount.Size = new System.Drawing.Size(133, 17);
            this.lblGoodsDiscountPreAmount.TabIndex = 77;
            this.lblGoodsDiscountPreAmount.Text = "商品销售明细_折前金额";
            // 
            // lblGoodsReceivable
            // 
            this.lblGoodsReceivable.AutoSize = true;
            this.lblGoodsReceivable.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsReceivable.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGoodsReceivable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblGoodsReceivable.Location = new System.Drawing.Point(732, 179);
            this.lblGoodsReceivable.Name = "lblGoodsReceivable";
            this.lblGoodsReceivable.Size = new System.Drawing.Size(109, 17);
            this.lblGoodsReceivable.TabIndex = 78;
            this.lblGoodsReceivable.Text = "商品销售明细_应收";
            // 
            // lblGoodsUnitPrice
            // 
            this.lblGoodsUnitPrice.AutoSize = true;
            this.lblGoodsUnitPrice.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsUnitPrice.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGoodsUnitPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblGoodsUnitPrice.Location = new System.Drawing.Point(20, 179);
            this.lblGoodsUnitPrice.Name = "lblGoodsUnitPrice";
            this.lblGoodsUnitPrice.Size = new System.Drawing.Size(109, 17);
            this.lblGoodsUnitPrice.TabIndex = 81;
            this.lblGoodsUnitPrice.Text = "商品销售明细_单价";
            // 
            // lblGoodsAmount
            // 
            this.lblGoodsAmount.AutoSize = true;
            this.lblGoodsAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGoodsAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblGoodsAmount.Location = new System.Drawing.Point(366, 179);
            this.lblGoodsAmount.Name = "lblGoodsAmount";
            this.lblGoodsAmount.Size = new System.Drawing.Size(109, 17);
            this.lblGoodsAmount.TabIndex = 82;
            this.lblGoodsAmount.Text = "商品销售明细_金额";
            // 
            // lblGoodsCash
            // 
            this.lblGoodsCash.AutoSize = true;
            this.lblGoodsCash.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsCash.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGoodsCash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblGoodsCash.Location = new System.Drawing.Point(546, 207);
            this.lblGoodsCash.Name = "lblGoodsCash";
            this.lblGoodsCash.Size = new System.Drawing.Size(133, 17);
            this.lblGoodsCash.TabIndex = 77;
            this.lblGoodsCash.Text = "商品销售明细_现金抵扣";
            // 
            // lblGoodsBountyPay
            // 
            this.lblGoodsBountyPay.AutoSize = true;
            this.lblGoodsBountyPay.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsBountyPay.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGoodsBountyPay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblGoodsBountyPay.Location = new System.Drawing.Point(184, 207);
            this.lblGoodsBountyPay.Name = "lblGoodsBountyPay";
            this.lblGoodsBountyPay.Size = new System.Drawing.Size(145, 17);
            this.lblGoodsBountyPay.TabIndex = 78;
            this.lblGoodsBountyPay.Text = "商品销售明细_奖励金扣费";
            // 
            // lblGoodsGiveChange
            // 
            this.lblGoodsGiveChange.AutoSize = true;
            this.lblGoodsGiveChange.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsGiveChange.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGoodsGiveChange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblGoodsGiveChange.Location = new System.Drawing.Point(732, 207);
            this.lblGoodsGiveChange.Name = "lblGoodsGiveChange";
            this.lblGoodsGiveChange.Size = new System.Drawing.Size(133, 17);
            this.lblGoodsGiveChange.TabIndex = 78;
            this.lblGoodsGiveChange.Text = "商品销售明细_抹零找零";
            // 
            // lblGoodsBalance
            // 
            this.lblGoodsBalance.AutoSize = true;
            this.lblGoodsBalance.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsBalance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGoodsBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblGoodsBalance.Location = new System.Drawing.Point(20, 207);
            this.lblGoodsBalance.Name = "lblGoodsBalance";
            this.lblGoodsBalance.Size = new System.Drawing.Size(133, 17);
            this.lblGoodsBalance.TabIndex = 81;
            this.lblGoodsBalance.Text = "商品销售明细_余额扣费";
            // 
            // lblGoodsCredit
            // 
            this.lblGoodsCredit.AutoSize = true;
            this.lblGoodsCredit.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsCredit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGoodsCredit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblGoodsCredit.Location = new System.Drawing.Point(366, 207);
            this.lblGoodsCredit.Name = "lblGoodsCredit";
            this.lblGoodsCredit.Size = new System.Drawing.Size(133, 17);
            this.lblGoodsCredit.TabIndex = 82;
            this.lblGoodsCredit.Text = "商品销售明细_赊欠抵扣";
            // 
            // lblGoodsReceived
            // 
            this.lblGoodsReceived.AutoSize = true;
            this.lblGoodsReceived.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsReceived.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblGoodsReceived.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblGoodsReceived.Location = new System.Drawing.Point(912, 179);
            this.lblGoodsReceived.Name = "lblGoodsReceived";
            this.lblGoodsReceived.Size = new System.Drawing.Size(109, 17);
            this.lblGoodsReceived.TabIndex = 78;
            this.lblGoodsReceived.Text = "商品销售明细_实收";
            // 
            // lblMemberDiscountPreAmount
            // 
            this.lblMemberDiscountPreAmount.AutoSize = true;
            this.lblMemberDiscountPreAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberDiscountPreAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMemberDiscountPreAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMemberDiscountPreAmount.Location = new System.Drawing.Point(548, 273);
            this.lblMemberDiscountPreAmount.Name = "lblMemberDiscountPreAmount";
            this.lblMemberDiscountPreAmount.Size = new System.Drawing.Size(133, 17);
            this.lblMemberDiscountPreAmount.TabIndex = 77;
            this.lblMemberDiscountPreAmount.Text = "客户销售明细_折前金额";
            // 
            // lblMemberDiscountAftPrice
            // 
            this.lblMemberDiscountAftPrice.AutoSize = true;
            this.lblMemberDiscountAftPrice.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberDiscountAftPrice.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMemberDiscountAftPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMemberDiscountAftPrice.Location = new System.Drawing.Point(186, 273);
            this.lblMemberDiscountAftPrice.Name = "lblMemberDiscountAftPrice";
            this.lblMemberDiscountAftPrice.Size = new System.Drawing.Size(121, 17);
            this.lblMemberDiscountAftPrice.TabIndex = 78;
            this.lblMemberDiscountAftPrice.Text = "客户销售明细_折后价";
            // 
            // lblMemberCash
            // 
            this.lblMemberCash.AutoSize = true;
            this.lblMemberCash.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberCash.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMemberCash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMemberCash.Location = new System.Drawing.Point(548, 301);
            this.lblMemberCash.Name = "lblMemberCash";
            this.lblMemberCash.Size = new System.Drawing.Size(133, 17);
            this.lblMemberCash.TabIndex = 77;
            this.lblMemberCash.Text = "客户销售明细_现金抵扣";
            // 
            // lblMemberReceivable
            // 
            this.lblMemberReceivable.AutoSize = true;
            this.lblMemberReceivable.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberReceivable.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMemberReceivable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMemberReceivable.Location = new System.Drawing.Point(734, 273);
            this.lblMemberReceivable.Name = "lblMemberReceivable";
            this.lblMemberReceivable.Size = new System.Drawing.Size(109, 17);
            this.lblMemberReceivable.TabIndex = 78;
            this.lblMemberReceivable.Text = "客户销售明细_应收";
            // 
            // lblMemberReceived
            // 
            this.lblMemberReceived.AutoSize = true;
            this.lblMemberReceived.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberReceived.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMemberReceived.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMemberReceived.Location = new System.Drawing.Point(914, 273);
            this.lblMemberReceived.Name = "lblMemberReceived";
            this.lblMemberReceived.Size = new System.Drawing.Size(109, 17);
            this.lblMemberReceived.TabIndex = 78;
            this.lblMemberReceived.Text = "客户销售明细_实收";
            // 
            // lblmemberBountyPay
            // 
            this.lblmemberBountyPay.AutoSize = true;
            this.lblmemberBountyPay.BackColor = System.Drawing.Color.Transparent;
            this.lblmemberBountyPay.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblmemberBountyPay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblmemberBountyPay.Location = new System.Drawing.Point(186, 301);
            this.lblmemberBountyPay.Name = "lblmemberBountyPay";
            this.lblmemberBountyPay.Size = new System.Drawing.Size(145, 17);
            this.lblmemberBountyPay.TabIndex = 78;
            this.lblmemberBountyPay.Text = "客户销售明细_奖励金扣费";
            // 
            // lblMemberGiveChange
            // 
            this.lblMemberGiveChange.AutoSize = true;
            this.lblMemberGiveChange.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberGiveChange.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMemberGiveChange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMemberGiveChange.Location = new System.Drawing.Point(734, 301);
            this.lblMemberGiveChange.Name = "lblMemberGiveChange";
            this.lblMemberGiveChange.Size = new System.Drawing.Size(133, 17);
            this.lblMemberGiveChange.TabIndex = 78;
            this.lblMemberGiveChange.Text = "客户销售明细_抹零找零";
            // 
            // lblMemberUnitPrice
            // 
            this.lblMemberUnitPrice.AutoSize = true;
            this.lblMemberUnitPrice.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberUnitPrice.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMemberUnitPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMemberUnitPrice.Location = new System.Drawing.Point(22, 273);
            this.lblMemberUnitPrice.Name = "lblMemberUnitPrice";
            this.lblMemberUnitPrice.Size = new System.Drawing.Size(109, 17);
            this.lblMemberUnitPrice.TabIndex = 81;
            this.lblMemberUnitPrice.Text = "客户销售明细_单价";
            // 
            // lblMemberBalance
            // 
            this.lblMemberBalance.AutoSize = true;
            this.lblMemberBalance.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberBalance.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMemberBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMemberBalance.Location = new System.Drawing.Point(22, 301);
            this.lblMemberBalance.Name = "lblMemberBalance";
            this.lblMemberBalance.Size = new System.Drawing.Size(133, 17);
            this.lblMemberBalance.TabIndex = 81;
            this.lblMemberBalance.Text = "客户销售明细_余额扣费";
            // 
            // lblMemberAmount
            // 
            this.lblMemberAmount.AutoSize = true;
            this.lblMemberAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberAmount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMemberAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMemberAmount.Location = new System.Drawing.Point(368, 273);
            this.lblMemberAmount.Name = "lblMemberAmount";
            this.lblMemberAmount.Size = new System.Drawing.Size(109, 17);
            this.lblMemberAmount.TabIndex = 82;
            this.lblMemberAmount.Text = "客户销售明细_金额";
            // 
            // lblMemberCredit
            // 
            this.lblMemberCredit.AutoSize = true;
            this.lblMemberCredit.BackColor = System.Drawing.Color.Transparent;
            this.lblMemberCredit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMemberCredit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMemberCredit.Location = new System.Drawing.Point(368, 301);
            this.lblMemberCredit.Name = "lblMemberCredit";
            this.lblMemberCredit.Size = new System.Drawing.Size(133, 17);
            this.lblMemberCredit.TabIndex = 82;
            this.lblMemberCredit.Text = "客户销售明细_赊欠抵扣";
            // 
            // index
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle7.NullValue = null;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.index.DefaultCellStyle = dataGridViewCellStyle7;
            this.index.HeaderText = "序号";
            this.index.MinimumWidth = 60;
            this.index.Name = "index";
            this.index.ReadOnly = true;
            this.index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.index.Width = 60;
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
            this.goods_code.HeaderText = "商品编码";
            this.goods_code.MinimumWidth = 100;
            this.goods_code.Name = "goods_code";
            this.goods_code.ReadOnly = true;
            this.goods_code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // goods_name
            // 
            this.goods_name.HeaderText = "商品名称";
            this.goods_name.MinimumWidth = 100;
            this.goods_name.Name = "goods_name";
            this.goods_name.ReadOnly = true;
            this.goods_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // brand
            // 
            this.brand.HeaderText = "品牌";
            this.brand.Name = "brand";
            this.brand.ReadOnly = true;
            // 
            // spec
            // 
            this.spec.HeaderText = "规格";
            this.spec.Name = "spec";
            this.spec.ReadOnly = true;
            // 
            // unit
            // 
            this.unit.HeaderText = "单位";
            this.unit.MinimumWidth = 80;
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.Width = 80;
            // 
            // UnitPrice
            // 
            this.UnitPrice.HeaderText = "单价";
            this.UnitPrice.MinimumWidth = 80;
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.ReadOnly = true;
            this.UnitPrice.Width = 80;
            // 
            // Inventory_status
            // 
            this.Inventory_status.HeaderText = "折扣率";
            this.Inventory_status.MinimumWidth = 80;
            this.Inventory_status.Name = "Inventory_status";
            this.Inventory_status.ReadOnly = true;
            this.Inventory_status.Width = 80;
            // 
            // DiscountAftPrice
            // 
            this.DiscountAftPrice.HeaderText = "折后价";
            this.DiscountAftPrice.MinimumWidth = 80;
            this.DiscountAftPrice.Name = "DiscountAftPrice";
            this.DiscountAftPrice.ReadOnly = true;
            this.DiscountAftPrice.Width = 80;
            // 
            // quantity
            // 
            this.quantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.quantity.DefaultCellStyle = dataGridViewCellStyle9;
            this.quantity.HeaderText = "数量";
            this.quantity.MinimumWidth = 100;
            this.quantity.Name = "quantity";
            this.quantity.ReadOnly = true;
            // 
            // GoodsAmount
            // 
            this.GoodsAmount.HeaderText = "金额";
            this.GoodsAmount.Name = "GoodsAmount";
            this.GoodsAmount.ReadOnly = true;
            // 
            // FrmSaleRetailDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1111, 784);
            this.Controls.Add(this.dgvRetailList);
            this.Controls.Add(this.panelSearch);
            this.Controls.Add(this.lblMemberCredit);
            this.Controls.Add(this.lblGoodsCredit);
            this.Controls.Add(this.lblMemberAmount);
            this.Controls.Add(this.lblGoodsAmount);
            this.Controls.Add(this.lblMemberBalance);
            this.Controls.Add(this.lblGoodsBalance);
            this.Controls.Add(this.lblMemberUnitPrice);
            this.Controls.Add(this.lblGoodsUnitPrice);
            this.Controls.Add(this.lblMemberGiveChange);
            this.Controls.Add(this.lblGoodsGiveChange);
            this.Controls.Add(this.lblmemberBountyPay);
            this.Controls.Add(this.lblGoodsBountyPay);
            this.Controls.Add(this.lblMemberReceived);
            this.Controls.Add(this.lblGoodsReceived);
            this.Controls.Add(this.lblMemberReceivable);
            this.Controls.Add(this.lblGoodsReceivable);
            this.Controls.Add(this.lblMemberCash);
            this.Controls.Add(this.lblGoodsCash);
            this.Controls.Add(this.lblMemberDiscountAftPrice);
            this.Controls.Add(this.lblGoodsDiscountAftPrice);
            this.Controls.Add(this.lblMemberDiscountPreAmount);
            this.Controls.Add(this.lblGoodsDiscountPreAmount);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Dialog;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSaleRetailDetail";
            this.ShowInTaskbar = false;
            this.Text = "销售台帐明细";
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetailList)).EndInit();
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
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblCardNo_Tip;
        private System.Windows.Forms.Label lblTel_Tip;
        private System.Windows.Forms.Label lblMenberName_Tip;
        private System.Windows.Forms.Label lab_yekf;
        private System.Windows.Forms.Label lab_receivable;
        private System.Windows.Forms.Label lab_erase;
        private System.Windows.Forms.Label lab_cost;
        private System.Windows.Forms.Label lab_amount;
        private System.Windows.Forms.Label lab_CardNo;
        private System.Windows.Forms.Label lab_Tel;
        private System.Windows.Forms.Label lab_MemberName;
        private System.Windows.Forms.Label lab_memberid_D;
        private System.Windows.Forms.Label lab_saleman_D;
        private System.Windows.Forms.Label lab_retailcode;
        private System.Windows.Forms.Label lab_zase;
        private System.Windows.Forms.Label lab_operater;
        private System.Windows.Forms.Label lab_real;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgvRetailList;
        private System.Windows.Forms.Label lblJLJ;
        private System.Windows.Forms.Label lblSH;
        private System.Windows.Forms.Label lblGoodsDiscountAftPrice;
        private System.Windows.Forms.Label lblGoodsDiscountPreAmount;
        private System.Windows.Forms.Label lblGoodsReceivable;
        private System.Windows.Forms.Label lblGoodsUnitPrice;
        private System.Windows.Forms.Label lblGoodsAmount;
        private System.Windows.Forms.Label lblGoodsCash;
        private System.Windows.Forms.Label lblGoodsBountyPay;
        private System.Windows.Forms.Label lblGoodsGiveChange;
        private System.Windows.Forms.Label lblGoodsBalance;
        private System.Windows.Forms.Label lblGoodsCredit;
        private System.Windows.Forms.Label lblGoodsReceived;
        private System.Windows.Forms.Label lblMemberDiscountPreAmount;
        private System.Windows.Forms.Label lblMemberDiscountAftPrice;
        private System.Windows.Forms.Label lblMemberCash;
        private System.Windows.Forms.Label lblMemberReceivable;
        private System.Windows.Forms.Label lblMemberReceived;
        private System.Windows.Forms.Label lblmemberBountyPay;
        private System.Windows.Forms.Label lblMemberGiveChange;
        private System.Windows.Forms.Label lblMemberUnitPrice;
        private System.Windows.Forms.Label lblMemberBalance;
        private System.Windows.Forms.Label lblMemberAmount;
        private System.Windows.Forms.Label lblMemberCredit;
        private System.Windows.Forms.DataGridViewTextBoxColumn index;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn spec;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Inventory_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscountAftPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsAmount;
    }
}
