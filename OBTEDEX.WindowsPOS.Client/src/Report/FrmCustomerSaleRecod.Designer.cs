using OBTEDEX.WindowsPOS.BaseControls.Forms;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using Panel = System.Windows.Forms.Panel;
namespace OBTEDEX.WindowsPOS.Client.Report
{
    partial class FrmCustomerSaleRecod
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            OBTEDEX.WindowsPOS.BaseControls.Controls.CheckBoxProperties checkBoxProperties1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.CheckBoxProperties();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gdv_memberGridView = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.page_MemberSale = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.panel1 = new System.Windows.Forms.Panel();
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
            this.memberSearch2 = new OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch();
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
            ((System.ComponentModel.ISupportInitialize)(this.gdv_memberGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gdv_memberGridView
            // 
            this.gdv_memberGridView.AllowUserToAddRows = false;
            this.gdv_memberGridView.AllowUserToDeleteRows = false;
            this.gdv_memberGridView.AllowUserToOrderColumns = true;
            this.gdv_memberGridView.AllowUserToResizeRows = false;
            this.gdv_memberGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gdv_memberGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gdv_memberGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.gdv_memberGridView.BackgroundColor = System.Drawing.Color.White;
            this.gdv_memberGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gdv_memberGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gdv_memberGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.gdv_memberGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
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
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gdv_memberGridView.DefaultCellStyle = dataGridViewCellStyle15;
            this.gdv_memberGridView.EnableHeadersVisualStyles = false;
            this.gdv_memberGridView.GridColor = System.Drawing.Color.WhiteSmoke;
            this.gdv_memberGridView.Location = new System.Drawing.Point(3, 133);
            this.gdv_memberGridView.MultiSelect = false;
            this.gdv_memberGridView.Name = "gdv_memberGridView";
            this.gdv_memberGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(215)))), ((int)(((byte)(168)))));
            dataGridViewCellStyle16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(172)))), ((int)(((byte)(56)))));
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdv_memberGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.gdv_memberGridView.RowHeadersVisible = false;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("微软雅黑", 10F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdv_memberGridView.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.gdv_memberGridView.RowTemplate.Height = 30;
            this.gdv_memberGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gdv_memberGridView.Size = new System.Drawing.Size(1107, 656);
            this.gdv_memberGridView.TabIndex = 16;
            this.gdv_memberGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdv_memberGridView_CellClick);
            this.gdv_memberGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdv_memberGridView_CellDoubleClick);
            this.gdv_memberGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gdv_memberGridView_ColumnHeaderMouseClick);
            // 
            // page_MemberSale
            // 
            this.page_MemberSale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.page_MemberSale.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.page_MemberSale.Location = new System.Drawing.Point(3, 789);
            this.page_MemberSale.Name = "page_MemberSale";
            this.page_MemberSale.PageSize = 20;
            this.page_MemberSale.Size = new System.Drawing.Size(1107, 25);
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
            this.panel1.Location = new System.Drawing.Point(3, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1107, 103);
            this.panel1.TabIndex = 7;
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
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmb_SalesMan_M.CheckBoxProperties = checkBoxProperties1;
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
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Black;
            this.member_tel.DefaultCellStyle = dataGridViewCellStyle18;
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
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle19.NullValue = null;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            this.card_no.DefaultCellStyle = dataGridViewCellStyle19;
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
            this.btnReadCard.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnReadCard.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.btnReadCard.MouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Radius = 10;
            this.btnReadCard.Size = new System.Drawing.Size(120, 35);
            this.btnReadCard.TabIndex = 4;
            this.btnReadCard.Text = "读卡【END】";
            this.btnReadCard.UseVisualStyleBackColor = true;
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
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle20.NullValue = null;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(225)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewTextBoxColumn1.HeaderText = "序号";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 47.13601F;
            this.dataGridViewTextBoxColumn2.HeaderText = "姓名";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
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
            // FrmCustomerSaleRecod
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(1113, 817);
            this.Controls.Add(this.gdv_memberGridView);
            this.Controls.Add(this.page_MemberSale);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.ChildFormMiddle;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1300, 817);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1113, 817);
            this.Name = "FrmCustomerSaleRecod";
            this.ShowInTaskbar = false;
            this.Text = "销售统计";
            ((System.ComponentModel.ISupportInitialize)(this.gdv_memberGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private OBTEDEXDataGridView gdv_memberGridView;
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
        private DataGridViewTextBoxColumn txt_member_id;
        private DataGridViewTextBoxColumn SN;
        private DataGridViewTextBoxColumn created_date;
        private TXPager page_MemberSale;
        private Panel panel1;
        private Label label17;
        private Label label18;
        private Label label19;
        private DateTimePickerBase dtmTo;
        private DateTimePickerBase dtmFrom;
        private CircularButton circularButton3;
        private CircularButton btnCustomerSearch;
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
        private MultiselectComboBox cmb_SalesMan_M;
        private OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch memberSearch2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn Column10;
        private CircularButton btnReadCard;
        private CircularButton btnCustomerExport;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TextBoxBase txtRetailName;
        private Label lblNoMember;
        private Label label15;
        private TXComboBox cmbCustomerType;
    }
}
