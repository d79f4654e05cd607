using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.PublicData.Enumeration;
using Panel = System.Windows.Forms.Panel;


namespace OBTEDEX.WindowsPOS.Client.Report
{
    partial class FrmSupplierReceiptDetail
    {
        private DataGridViewTextBoxColumn ConsumptionAmount;
        private DataGridViewTextBoxColumn recharge_value_sum;
        private DataGridViewTextBoxColumn initMoney;
        private DataGridViewTextBoxColumn integral_value;
        private DataGridViewTextBoxColumn owing_value;
        private DataGridViewTextBoxColumn give_value;
        private DataGridViewTextBoxColumn remaining_value;
        private DataGridViewTextBoxColumn member_level_id;
        private DataGridViewTextBoxColumn member_tel;
        private DataGridViewTextBoxColumn member_name;
        private DataGridViewTextBoxColumn card_no;
        private DataGridViewTextBoxColumn member_id;
        private DataGridViewTextBoxColumn SN;
        private DataGridViewTextBoxColumn created_date;
        private Panel panelSearch;
        private OBTEDEXDataGridView dgvReceiptDetailList;
        private TXPager pageReport;
        private RoundPanel rp_SmsQty_Top_Info;
        private Label lblSealMan;
        private CircularButton btn_Reset;
        private CircularButton btn_Search;
        private Label label8;
        private Label label7;
        private DateTimePickerBase dt_DateTo;
        private DateTimePickerBase dt_DateFrom;
        private Label lb_SmsQty_Line;
        private Label lblType_Tip;
        private Label lblTel_Tip;
        private Label lblMenberName_Tip;
        private Label labSupplierType;
        private Label lab_Tel;
        private Label lab_SupplierName;
        private Label lab_SupplierId;
        private MultiselectComboBox cmb_SalesMan;
        private CircularButton btn_OutPutExcel;
        private DataGridViewTextBoxColumn number;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn goods_name;
        private DataGridViewTextBoxColumn bill_type;
        private DataGridViewTextBoxColumn DiscountPreAmount;
        private DataGridViewTextBoxColumn Inventory_status;
        private DataGridViewTextBoxColumn DiscountAftAmount;
        private DataGridViewTextBoxColumn operate;
        private DataGridViewTextBoxColumn Column2;

        /// <summary> 
        /// 设计器所需的变量。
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            OBTEDEX.WindowsPOS.BaseControls.Controls.CheckBoxProperties checkBoxProperties2 = new OBTEDEX.WindowsPOS.BaseControls.Controls.CheckBoxProperties();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.lab_SupplierId = new System.Windows.Forms.Label();
            this.labSupplierType = new System.Windows.Forms.Label();
            this.lab_Tel = new System.Windows.Forms.Label();
            this.lab_SupplierName = new System.Windows.Forms.Label();
            this.lblType_Tip = new System.Windows.Forms.Label();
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
            this.dt_DateTo = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.dt_DateFrom = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.lb_SmsQty_Line = new System.Windows.Forms.Label();
            this.dgvReceiptDetailList = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bill_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountPreAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Inventory_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscountAftAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageReport = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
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
            this.panelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSearch.AutoSize = true;
            this.panelSearch.BackColor = System.Drawing.Color.White;
            this.panelSearch.Controls.Add(this.lab_SupplierId);
            this.panelSearch.Controls.Add(this.labSupplierType);
            this.panelSearch.Controls.Add(this.lab_Tel);
            this.panelSearch.Controls.Add(this.lab_SupplierName);
            this.panelSearch.Controls.Add(this.lblType_Tip);
            this.panelSearch.Controls.Add(this.lblTel_Tip);
            this.panelSearch.Controls.Add(this.lblMenberName_Tip);
            this.panelSearch.Controls.Add(this.rp_SmsQty_Top_Info);
            this.panelSearch.Location = new System.Drawing.Point(3, 30);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(1187, 99);
            this.panelSearch.TabIndex = 7;
            // 
            // lab_SupplierId
            // 
            this.lab_SupplierId.AutoSize = true;
            this.lab_SupplierId.BackColor = System.Drawing.Color.Transparent;
            this.lab_SupplierId.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_SupplierId.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_SupplierId.Location = new System.Drawing.Point(461, 67);
            this.lab_SupplierId.Name = "lab_SupplierId";
            this.lab_SupplierId.Size = new System.Drawing.Size(48, 17);
            this.lab_SupplierId.TabIndex = 79;
            this.lab_SupplierId.Text = "          ";
            this.lab_SupplierId.Visible = false;
            // 
            // labSupplierType
            // 
            this.labSupplierType.AutoSize = true;
            this.labSupplierType.BackColor = System.Drawing.Color.Transparent;
            this.labSupplierType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labSupplierType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labSupplierType.Location = new System.Drawing.Point(416, 67);
            this.labSupplierType.Name = "labSupplierType";
            this.labSupplierType.Size = new System.Drawing.Size(48, 17);
            this.labSupplierType.TabIndex = 58;
            this.labSupplierType.Text = "          ";
            // 
            // lab_Tel
            // 
            this.lab_Tel.AutoSize = true;
            this.lab_Tel.BackColor = System.Drawing.Color.Transparent;
            this.lab_Tel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_Tel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_Tel.Location = new System.Drawing.Point(250, 67);
            this.lab_Tel.Name = "lab_Tel";
            this.lab_Tel.Size = new System.Drawing.Size(48, 17);
            this.lab_Tel.TabIndex = 54;
            this.lab_Tel.Text = "          ";
            // 
            // lab_SupplierName
            // 
            this.lab_SupplierName.AutoSize = true;
            this.lab_SupplierName.BackColor = System.Drawing.Color.Transparent;
            this.lab_SupplierName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_SupplierName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lab_SupplierName.Location = new System.Drawing.Point(79, 67);
            this.lab_SupplierName.Name = "lab_SupplierName";
            this.lab_SupplierName.Size = new System.Drawing.Size(48, 17);
            this.lab_SupplierName.TabIndex = 57;
            this.lab_SupplierName.Text = "          ";
            // 
            // lblType_Tip
            // 
            this.lblType_Tip.AutoSize = true;
            this.lblType_Tip.BackColor = System.Drawing.Color.Transparent;
            this.lblType_Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblType_Tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblType_Tip.Location = new System.Drawing.Point(370, 67);
            this.lblType_Tip.Name = "lblType_Tip";
            this.lblType_Tip.Size = new System.Drawing.Size(48, 17);
            this.lblType_Tip.TabIndex = 73;
            this.lblType_Tip.Text = "类别： ";
            // 
            // lblTel_Tip
            // 
            this.lblTel_Tip.AutoSize = true;
            this.lblTel_Tip.BackColor = System.Drawing.Color.Transparent;
            this.lblTel_Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblTel_Tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblTel_Tip.Location = new System.Drawing.Point(184, 67);
            this.lblTel_Tip.Name = "lblTel_Tip";
            this.lblTel_Tip.Size = new System.Drawing.Size(72, 17);
            this.lblTel_Tip.TabIndex = 72;
            this.lblTel_Tip.Text = "联系电话： ";
            // 
            // lblMenberName_Tip
            // 
            this.lblMenberName_Tip.AutoSize = true;
            this.lblMenberName_Tip.BackColor = System.Drawing.Color.Transparent;
            this.lblMenberName_Tip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMenberName_Tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMenberName_Tip.Location = new System.Drawing.Point(22, 67);
            this.lblMenberName_Tip.Name = "lblMenberName_Tip";
            this.lblMenberName_Tip.Size = new System.Drawing.Size(60, 17);
            this.lblMenberName_Tip.TabIndex = 71;
            this.lblMenberName_Tip.Text = "供应商： ";
            // 
            // rp_SmsQty_Top_Info
            // 
            this.rp_SmsQty_Top_Info.AutoSize = true;
            this.rp_SmsQty_Top_Info.BoderColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.rp_SmsQty_Top_Info.BoderWidth = 1;
            this.rp_SmsQty_Top_Info.Controls.Add(this.btn_OutPutExcel);
            this.rp_SmsQty_Top_Info.Controls.Add(this.cmb_SalesMan);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lblSealMan);
            this.rp_SmsQty_Top_Info.Controls.Add(this.btn_Reset);
            this.rp_SmsQty_Top_Info.Controls.Add(this.btn_Search);
            this.rp_SmsQty_Top_Info.Controls.Add(this.label8);
            this.rp_SmsQty_Top_Info.Controls.Add(this.label7);
            this.rp_SmsQty_Top_Info.Controls.Add(this.dt_DateTo);
            this.rp_SmsQty_Top_Info.Controls.Add(this.dt_DateFrom);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lb_SmsQty_Line);
            this.rp_SmsQty_Top_Info.Dock = System.Windows.Forms.DockStyle.Top;
            this.rp_SmsQty_Top_Info.Location = new System.Drawing.Point(0, 0);
            this.rp_SmsQty_Top_Info.Name = "rp_SmsQty_Top_Info";
            this.rp_SmsQty_Top_Info.Radius = 0;
            this.rp_SmsQty_Top_Info.Size = new System.Drawing.Size(1187, 46);
            this.rp_SmsQty_Top_Info.TabIndex = 48;
            // 
            // btn_OutPutExcel
            // 
            this.btn_OutPutExcel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(165)))), ((int)(((byte)(60)))));
            this.btn_OutPutExcel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btn_OutPutExcel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn_OutPutExcel.ForeColor = System.Drawing.Color.White;
            this.btn_OutPutExcel.Location = new System.Drawing.Point(1001, 12);
            this.btn_OutPutExcel.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_OutPutExcel.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_OutPutExcel.Name = "btn_OutPutExcel";
            this.btn_OutPutExcel.Radius = 10;
            this.btn_OutPutExcel.Size = new System.Drawing.Size(69, 30);
            this.btn_OutPutExcel.TabIndex = 63;
            this.btn_OutPutExcel.Text = "导出";
            this.btn_OutPutExcel.UseVisualStyleBackColor = true;
            this.btn_OutPutExcel.Click += new System.EventHandler(this.btn_OutPutExcel_Click);
            // 
            // cmb_SalesMan
            // 
            checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmb_SalesMan.CheckBoxProperties = checkBoxProperties2;
            this.cmb_SalesMan.DisplayMemberSingleItem = "";
            this.cmb_SalesMan.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.cmb_SalesMan.FormattingEnabled = true;
            this.cmb_SalesMan.Location = new System.Drawing.Point(585, 12);
            this.cmb_SalesMan.Name = "cmb_SalesMan";
            this.cmb_SalesMan.Size = new System.Drawing.Size(181, 27);
            this.cmb_SalesMan.TabIndex = 55;
            // 
            // lblSealMan
            // 
            this.lblSealMan.AutoSize = true;
            this.lblSealMan.BackColor = System.Drawing.Color.Transparent;
            this.lblSealMan.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblSealMan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblSealMan.Location = new System.Drawing.Point(498, 15);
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
            this.btn_Reset.Location = new System.Drawing.Point(918, 12);
            this.btn_Reset.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_Reset.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Radius = 10;
            this.btn_Reset.Size = new System.Drawing.Size(69, 30);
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
            this.btn_Search.Location = new System.Drawing.Point(834, 13);
            this.btn_Search.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btn_Search.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Radius = 10;
            this.btn_Search.Size = new System.Drawing.Size(69, 30);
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
            this.label8.Location = new System.Drawing.Point(270, 15);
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
            // dt_DateTo
            // 
            this.dt_DateTo.CalendarFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Underline);
            this.dt_DateTo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.dt_DateTo.Location = new System.Drawing.Point(308, 14);
            this.dt_DateTo.Name = "dt_DateTo";
            this.dt_DateTo.Size = new System.Drawing.Size(166, 23);
            this.dt_DateTo.TabIndex = 47;
            this.dt_DateTo.Value = new System.DateTime(1999, 5, 8, 14, 20, 0, 0);
            this.dt_DateTo.MouseHover += new System.EventHandler(this.dt_SaleTo_MouseHover);
            // 
            // dt_DateFrom
            // 
            this.dt_DateFrom.CalendarFont = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Underline);
            this.dt_DateFrom.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline);
            this.dt_DateFrom.Location = new System.Drawing.Point(113, 13);
            this.dt_DateFrom.Name = "dt_DateFrom";
            this.dt_DateFrom.Size = new System.Drawing.Size(154, 23);
            this.dt_DateFrom.TabIndex = 46;
            this.dt_DateFrom.MouseHover += new System.EventHandler(this.dt_SaleFrom_MouseHover);
            // 
            // lb_SmsQty_Line
            // 
            this.lb_SmsQty_Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_SmsQty_Line.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_SmsQty_Line.Location = new System.Drawing.Point(0, 45);
            this.lb_SmsQty_Line.Name = "lb_SmsQty_Line";
            this.lb_SmsQty_Line.Size = new System.Drawing.Size(1187, 1);
            this.lb_SmsQty_Line.TabIndex = 0;
            // 
            // dgvReceiptDetailList
            // 
            this.dgvReceiptDetailList.AllowUserToAddRows = false;
            this.dgvReceiptDetailList.AllowUserToDeleteRows = false;
            this.dgvReceiptDetailList.AllowUserToOrderColumns = true;
            this.dgvReceiptDetailList.AllowUserToResizeRows = false;
            this.dgvReceiptDetailList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvReceiptDetailList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReceiptDetailList.BackgroundColor = System.Drawing.Color.White;
            this.dgvReceiptDetailList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReceiptDetailList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvReceiptDetailList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReceiptDetailList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvReceiptDetailList.ColumnHeadersHeight = 30;
            this.dgvReceiptDetailList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvReceiptDetailList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.number,
            this.Column1,
            this.goods_name,
            this.bill_type,
            this.DiscountPreAmount,
            this.Inventory_status,
            this.DiscountAftAmount,
            this.operate,
            this.Column2});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReceiptDetailList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvReceiptDetailList.EnableHeadersVisualStyles = false;
            this.dgvReceiptDetailList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvReceiptDetailList.Location = new System.Drawing.Point(3, 127);
            this.dgvReceiptDetailList.MultiSelect = false;
            this.dgvReceiptDetailList.Name = "dgvReceiptDetailList";
            this.dgvReceiptDetailList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.dgvReceiptDetailList.Size = new System.Drawing.Size(1188, 608);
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
            this.number.MinimumWidth = 50;
            this.number.Name = "number";
            this.number.ReadOnly = true;
            this.number.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "单据编号";
            this.Column1.MinimumWidth = 160;
            this.Column1.Name = "Column1";
            // 
            // goods_name
            // 
            this.goods_name.HeaderText = "单据时间";
            this.goods_name.MinimumWidth = 160;
            this.goods_name.Name = "goods_name";
            this.goods_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // bill_type
            // 
            this.bill_type.HeaderText = "单据类型";
            this.bill_type.MinimumWidth = 80;
            this.bill_type.Name = "bill_type";
            // 
            // DiscountPreAmount
            // 
            this.DiscountPreAmount.HeaderText = "折前金额";
            this.DiscountPreAmount.MinimumWidth = 80;
            this.DiscountPreAmount.Name = "DiscountPreAmount";
            this.DiscountPreAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Inventory_status
            // 
            this.Inventory_status.HeaderText = "折扣额";
            this.Inventory_status.MinimumWidth = 80;
            this.Inventory_status.Name = "Inventory_status";
            this.Inventory_status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // DiscountAftAmount
            // 
            this.DiscountAftAmount.HeaderText = "折后金额";
            this.DiscountAftAmount.MinimumWidth = 80;
            this.DiscountAftAmount.Name = "DiscountAftAmount";
            this.DiscountAftAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // operate
            // 
            this.operate.HeaderText = "操作";
            this.operate.MinimumWidth = 60;
            this.operate.Name = "operate";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "单据ID";
            this.Column2.Name = "Column2";
            this.Column2.Visible = false;
            // 
            // pageReport
            // 
            this.pageReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.pageReport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pageReport.Location = new System.Drawing.Point(3, 746);
            this.pageReport.Name = "pageReport";
            this.pageReport.PageSize = 20;
            this.pageReport.Size = new System.Drawing.Size(1191, 25);
            this.pageReport.TabIndex = 13;
            this.pageReport.Total = 0D;
            this.pageReport.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageReport_OnPaging);
            // 
            // FrmSupplierReceiptDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1197, 774);
            this.Controls.Add(this.dgvReceiptDetailList);
            this.Controls.Add(this.pageReport);
            this.Controls.Add(this.panelSearch);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.AMain;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSupplierReceiptDetail";
            this.ShowInTaskbar = false;
            this.Text = "供应商采购详情";
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.rp_SmsQty_Top_Info.ResumeLayout(false);
            this.rp_SmsQty_Top_Info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceiptDetailList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
