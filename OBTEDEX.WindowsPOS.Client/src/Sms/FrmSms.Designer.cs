namespace OBTEDEX.WindowsPOS.Client.Sms
{
    partial class FrmSms
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tb_sms_control = new System.Windows.Forms.TabControl();
            this.tp_NewSms = new System.Windows.Forms.TabPage();
            this.tp_OnTimeSms = new System.Windows.Forms.TabPage();
            this.tp_BatchSmsRecord = new System.Windows.Forms.TabPage();
            this.tp_NoticeSmsRecord = new System.Windows.Forms.TabPage();
            this.tp_SmsQty = new System.Windows.Forms.TabPage();
            this.tp_SmsSetting = new System.Windows.Forms.TabPage();
            this.lb_Received = new System.Windows.Forms.Label();
            this.lb_Stars = new System.Windows.Forms.Label();
            this.MemberChecked = new System.Windows.Forms.GroupBox();
            this.rb_AllMember = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXRadioButton();
            this.rb_SpecifiedMember = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXRadioButton();
            this.lb_MembersQtyName = new System.Windows.Forms.Label();
            this.lb_MembersQty = new System.Windows.Forms.Label();
            this.chooseMemberList = new System.Windows.Forms.Label();
            this.lab_Member_Id = new System.Windows.Forms.Label();
            this.lb_NoticePhoneNumber = new System.Windows.Forms.Label();
            this.txt_NoticePhoneNumber = new System.Windows.Forms.TextBox();
            this.lb_msg_phone = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tg_SmsContent = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXGroupBox();
            this.lb_SmsContent = new System.Windows.Forms.Label();
            this.lb_SignName = new System.Windows.Forms.Label();
            this.txtSmsComment = new System.Windows.Forms.TextBox();
            this.lb_RetrunT = new System.Windows.Forms.Label();
            this.lb_WordsQty = new System.Windows.Forms.Label();
            this.lb_Line3 = new System.Windows.Forms.Label();
            this.lb_CurrentQty = new System.Windows.Forms.Label();
            this.lb_BanlanceQty = new System.Windows.Forms.Label();
            this.btn_Fresh = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.circularButton1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.lb_Method = new System.Windows.Forms.Label();
            this.SendChecked = new System.Windows.Forms.GroupBox();
            this.rb_Immediately = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXRadioButton();
            this.rb_OnTime = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXRadioButton();
            this.pl_OnTime_Select = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.lb_Y_M_D = new System.Windows.Forms.Label();
            this.dtp_YMD = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.txt_HH = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_MM = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Submit = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btnCancel = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.rp_OnTime_Record = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.dgv_OnTime_Record = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SmsContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Reciver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MembersQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SendedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Operation = new System.Windows.Forms.DataGridViewLinkColumn();
            this.pl_OnTime_Top = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.rp_OnTime_Page = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.tp_OnTime_Record_paging = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.CopyByOnTimeRecord = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXContextMenuStrip();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lb_KeyWords = new System.Windows.Forms.Label();
            this.txt_OnTimeKeyWord = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cb_OnTime = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.lb_OnTime_Send_Time = new System.Windows.Forms.Label();
            this.dtp_Send_From = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_Send_To = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.cb_Search = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btn_Reset_OnTime = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.rp_GroupSms_Record = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.dgv_GroupSms_Record = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinkReciver = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLinkColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batcha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sendtype_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rp_GroupSms_Top = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.rp_GroupSms_Page = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.tp_Group_Record_paging = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.CopySmsRecord = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXContextMenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lb_GroupSms_KeyWords = new System.Windows.Forms.Label();
            this.txt_GroupSms_KeyWords = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXTextBox();
            this.lb_GroupSms_Receive = new System.Windows.Forms.Label();
            this.cb_GroupSms_Receive = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.lb_GroupSms_SendMethod = new System.Windows.Forms.Label();
            this.cb_GroupSms_Method = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.lb_GroupSms_Created = new System.Windows.Forms.Label();
            this.dtp_GroupSms_From = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.lb_GroupSms_To = new System.Windows.Forms.Label();
            this.dtp_GroupSms_To = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.dt_GroupSend_From = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.label14 = new System.Windows.Forms.Label();
            this.dt_GroupSend_To = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.cb_GroupSms_Search = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btn_Reset_Group = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.rp_NoticeSms_Record = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.dgv_NoticeSms_Record = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.CreatedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SendContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberCardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SendContentStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemberCellPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SendType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SendTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rp_NoticeSms_Top = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.rp_NoticeSms_Page = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.pg_NoticeSms_Bar = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.CopyNoticeSmsRecord = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXContextMenuStrip();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.roundPanel1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.memberSearch1 = new OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch();
            this.btnReadCard = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.lb_Notice_Send_Type = new System.Windows.Forms.Label();
            this.cb_Notice_Send_Type = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.lb_Notice_Send_Time = new System.Windows.Forms.Label();
            this.dt_NoticeSend_From = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.lb_Notice_To = new System.Windows.Forms.Label();
            this.dt_NoticeSend_To = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.btn_Notice_Record_Search = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btn_Reset_Notice = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.rp_SmsQty_Record = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.dgv_Buy = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.buySmsQtyRowIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buySmsQtyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buySmsOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buySmsQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buySmsAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buySmsQtyMethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rp_SmsQty_Top_Condition = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.rp_SmsQty_Page = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.pg_SmsQty_Record = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.CopyBuy = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXContextMenuStrip();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.label8 = new System.Windows.Forms.Label();
            this.cb_OnlineBuy = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dt_TimeBuy_From = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.dt_TimeBuy_To = new OBTEDEX.WindowsPOS.BaseControls.Controls.DateTimePickerBase(this.components);
            this.btn_SearchaBuy = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btn_Reset_Buy = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.rp_SmsQty_Top_Info = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.lb_SmsQty_CurrentQty_Tips = new System.Windows.Forms.Label();
            this.lb_SmsQty_CurrentQty = new System.Windows.Forms.Label();
            this.lb_SmsQty_Line = new System.Windows.Forms.Label();
            this.lb_SmsQty_UsedQty_Tips = new System.Windows.Forms.Label();
            this.lb_SmsQty_Used_Qty = new System.Windows.Forms.Label();
            this.btn_BuySmsQty = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.btn_BuySmsQty_Refresh = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.pl_SmsSetting = new OBTEDEX.WindowsPOS.BaseControls.Controls.Panel();
            this.txPanel8 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.lb_SmsSetting_Type = new System.Windows.Forms.Label();
            this.txPanel1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.lb_SmsSetting_IsSend = new System.Windows.Forms.Label();
            this.txPanel9 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.lb_IsOpenCard = new System.Windows.Forms.Label();
            this.txPanel2 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.ckb_IsOpenCard = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox();
            this.txPanel10 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.lb_IsRecharge = new System.Windows.Forms.Label();
            this.txPanel3 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.ckb_IsRecharge = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox();
            this.txPanel11 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.lb_IsConsumption = new System.Windows.Forms.Label();
            this.txPanel4 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.ckb_IsConsumption = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox();
            this.txPanel12 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.lb_IsRetruns = new System.Windows.Forms.Label();
            this.txPanel5 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.ckb_IsRetruns = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox();
            this.txPanel13 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.lb_IsExchange = new System.Windows.Forms.Label();
            this.txPanel6 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.ckb_IsExcharge = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXCheckBox();
            this.txPanel14 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.txPanel7 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.txPanel15 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btn_Save = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.tb_sms_control.SuspendLayout();
            this.tp_NewSms.SuspendLayout();
            this.tp_OnTimeSms.SuspendLayout();
            this.tp_BatchSmsRecord.SuspendLayout();
            this.tp_NoticeSmsRecord.SuspendLayout();
            this.tp_SmsQty.SuspendLayout();
            this.tp_SmsSetting.SuspendLayout();
            this.MemberChecked.SuspendLayout();
            this.tg_SmsContent.SuspendLayout();
            this.SendChecked.SuspendLayout();
            this.pl_OnTime_Select.SuspendLayout();
            this.rp_OnTime_Record.SuspendLayout();
            this.pl_OnTime_Top.SuspendLayout();
            this.rp_OnTime_Page.SuspendLayout();
            this.rp_GroupSms_Record.SuspendLayout();
            this.rp_GroupSms_Top.SuspendLayout();
            this.rp_GroupSms_Page.SuspendLayout();
            this.rp_NoticeSms_Record.SuspendLayout();
            this.rp_NoticeSms_Top.SuspendLayout();
            this.rp_NoticeSms_Page.SuspendLayout();
            this.roundPanel1.SuspendLayout();
            this.rp_SmsQty_Record.SuspendLayout();
            this.rp_SmsQty_Top_Condition.SuspendLayout();
            this.rp_SmsQty_Page.SuspendLayout();
            this.rp_SmsQty_Top_Info.SuspendLayout();
            this.pl_SmsSetting.SuspendLayout();
            this.txPanel8.SuspendLayout();
            this.txPanel1.SuspendLayout();
            this.txPanel9.SuspendLayout();
            this.txPanel2.SuspendLayout();
            this.txPanel10.SuspendLayout();
            this.txPanel3.SuspendLayout();
            this.txPanel11.SuspendLayout();
            this.txPanel4.SuspendLayout();
            this.txPanel12.SuspendLayout();
            this.txPanel5.SuspendLayout();
            this.txPanel13.SuspendLayout();
            this.txPanel6.SuspendLayout();
            this.txPanel14.SuspendLayout();
            this.txPanel7.SuspendLayout();
            this.txPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_OnTime_Record)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_GroupSms_Record)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NoticeSms_Record)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Buy)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_sms_control
            // 
            this.tb_sms_control.Controls.Add(this.tp_NewSms);
            this.tb_sms_control.Controls.Add(this.tp_OnTimeSms);
            this.tb_sms_control.Controls.Add(this.tp_BatchSmsRecord);
            this.tb_sms_control.Controls.Add(this.tp_NoticeSmsRecord);
            this.tb_sms_control.Controls.Add(this.tp_SmsQty);
            this.tb_sms_control.Controls.Add(this.tp_SmsSetting);
            this.tb_sms_control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_sms_control.Name = "tb_sms_control";
            this.tb_sms_control.TabIndex = 0;
            this.tb_sms_control.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tb_sms_control.ItemSize = new System.Drawing.Size(120, 32);
            this.tb_sms_control.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tb_sms_control.Click += new System.EventHandler(this.tb_sms_control_Click);
            this.tb_sms_control.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tb_sms_control_DrawItem);
            // 
            // tp_NewSms
            // 
            this.tp_NewSms.Controls.Add(this.lb_Received);
            this.tp_NewSms.Controls.Add(this.lb_Stars);
            this.tp_NewSms.Controls.Add(this.MemberChecked);
            this.tp_NewSms.Controls.Add(this.lb_MembersQtyName);
            this.tp_NewSms.Controls.Add(this.lb_MembersQty);
            this.tp_NewSms.Controls.Add(this.chooseMemberList);
            this.tp_NewSms.Controls.Add(this.lab_Member_Id);
            this.tp_NewSms.Controls.Add(this.lb_NoticePhoneNumber);
            this.tp_NewSms.Controls.Add(this.txt_NoticePhoneNumber);
            this.tp_NewSms.Controls.Add(this.lb_msg_phone);
            this.tp_NewSms.Controls.Add(this.label3);
            this.tp_NewSms.Controls.Add(this.tg_SmsContent);
            this.tp_NewSms.Controls.Add(this.lb_Method);
            this.tp_NewSms.Controls.Add(this.SendChecked);
            this.tp_NewSms.Controls.Add(this.pl_OnTime_Select);
            this.tp_NewSms.Controls.Add(this.label1);
            this.tp_NewSms.Controls.Add(this.btn_Submit);
            this.tp_NewSms.Controls.Add(this.btnCancel);
            this.tp_NewSms.Name = "tp_NewSms";
            this.tp_NewSms.TabIndex = 1;
            this.tp_NewSms.Text = "发送短信";
            this.tp_NewSms.UseVisualStyleBackColor = true;
            // 
            // tp_OnTimeSms
            // 
            this.tp_OnTimeSms.Controls.Add(this.rp_OnTime_Record);
            this.tp_OnTimeSms.Controls.Add(this.pl_OnTime_Top);
            this.tp_OnTimeSms.Controls.Add(this.rp_OnTime_Page);
            this.tp_OnTimeSms.Name = "tp_OnTimeSms";
            this.tp_OnTimeSms.TabIndex = 2;
            this.tp_OnTimeSms.Text = "定时短信";
            this.tp_OnTimeSms.UseVisualStyleBackColor = true;
            // 
            // tp_BatchSmsRecord
            // 
            this.tp_BatchSmsRecord.Controls.Add(this.rp_GroupSms_Record);
            this.tp_BatchSmsRecord.Controls.Add(this.rp_GroupSms_Top);
            this.tp_BatchSmsRecord.Controls.Add(this.rp_GroupSms_Page);
            this.tp_BatchSmsRecord.Name = "tp_BatchSmsRecord";
            this.tp_BatchSmsRecord.TabIndex = 3;
            this.tp_BatchSmsRecord.Text = "群发记录";
            this.tp_BatchSmsRecord.UseVisualStyleBackColor = true;
            // 
            // tp_NoticeSmsRecord
            // 
            this.tp_NoticeSmsRecord.Controls.Add(this.rp_NoticeSms_Record);
            this.tp_NoticeSmsRecord.Controls.Add(this.rp_NoticeSms_Top);
            this.tp_NoticeSmsRecord.Controls.Add(this.rp_NoticeSms_Page);
            this.tp_NoticeSmsRecord.Name = "tp_NoticeSmsRecord";
            this.tp_NoticeSmsRecord.TabIndex = 4;
            this.tp_NoticeSmsRecord.Text = "通知记录";
            this.tp_NoticeSmsRecord.UseVisualStyleBackColor = true;
            // 
            // tp_SmsQty
            // 
            this.tp_SmsQty.Controls.Add(this.rp_SmsQty_Record);
            this.tp_SmsQty.Controls.Add(this.rp_SmsQty_Top_Condition);
            this.tp_SmsQty.Controls.Add(this.rp_SmsQty_Page);
            this.tp_SmsQty.Controls.Add(this.rp_SmsQty_Top_Info);
            this.tp_SmsQty.Name = "tp_SmsQty";
            this.tp_SmsQty.TabIndex = 5;
            this.tp_SmsQty.Text = "短信数量";
            this.tp_SmsQty.UseVisualStyleBackColor = true;
            // 
            // tp_SmsSetting
            // 
            this.tp_SmsSetting.Controls.Add(this.pl_SmsSetting);
            this.tp_SmsSetting.Name = "tp_SmsSetting";
            this.tp_SmsSetting.TabIndex = 6;
            this.tp_SmsSetting.Text = "短信设置";
            this.tp_SmsSetting.UseVisualStyleBackColor = true;
            // 
            // lb_Received
            // 
            this.lb_Received.Location = new System.Drawing.Point(30, 22);
            this.lb_Received.Name = "lb_Received";
            this.lb_Received.Size = new System.Drawing.Size(80, 20);
            this.lb_Received.TabIndex = 7;
            this.lb_Received.Text = "接收人群：";
            // 
            // lb_Stars
            // 
            this.lb_Stars.Location = new System.Drawing.Point(18, 22);
            this.lb_Stars.Name = "lb_Stars";
            this.lb_Stars.Size = new System.Drawing.Size(12, 20);
            this.lb_Stars.TabIndex = 8;
            this.lb_Stars.Text = "*";
            this.lb_Stars.ForeColor = System.Drawing.Color.Red;
            // 
            // MemberChecked
            // 
            this.MemberChecked.Controls.Add(this.rb_AllMember);
            this.MemberChecked.Controls.Add(this.rb_SpecifiedMember);
            this.MemberChecked.Location = new System.Drawing.Point(115, 8);
            this.MemberChecked.Name = "MemberChecked";
            this.MemberChecked.Size = new System.Drawing.Size(260, 42);
            this.MemberChecked.TabIndex = 9;
            this.MemberChecked.Paint += new System.Windows.Forms.PaintEventHandler(this.MemberChecked_Paint);
            // 
            // rb_AllMember
            // 
            this.rb_AllMember.Location = new System.Drawing.Point(8, 12);
            this.rb_AllMember.Name = "rb_AllMember";
            this.rb_AllMember.Size = new System.Drawing.Size(100, 24);
            this.rb_AllMember.TabIndex = 10;
            this.rb_AllMember.Text = "全部会员";
            this.rb_AllMember.CheckedChanged += new System.EventHandler(this.rb_AllMember_CheckedChanged);
            // 
            // rb_SpecifiedMember
            // 
            this.rb_SpecifiedMember.Location = new System.Drawing.Point(130, 12);
            this.rb_SpecifiedMember.Name = "rb_SpecifiedMember";
            this.rb_SpecifiedMember.Size = new System.Drawing.Size(100, 24);
            this.rb_SpecifiedMember.TabIndex = 11;
            this.rb_SpecifiedMember.Text = "指定会员";
            this.rb_SpecifiedMember.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rb_SpecifiedMember_MouseClick);
            // 
            // lb_MembersQtyName
            // 
            this.lb_MembersQtyName.Location = new System.Drawing.Point(400, 22);
            this.lb_MembersQtyName.Name = "lb_MembersQtyName";
            this.lb_MembersQtyName.Size = new System.Drawing.Size(60, 20);
            this.lb_MembersQtyName.TabIndex = 12;
            this.lb_MembersQtyName.Text = "人数：";
            // 
            // lb_MembersQty
            // 
            this.lb_MembersQty.Location = new System.Drawing.Point(460, 22);
            this.lb_MembersQty.Name = "lb_MembersQty";
            this.lb_MembersQty.Size = new System.Drawing.Size(60, 20);
            this.lb_MembersQty.TabIndex = 13;
            this.lb_MembersQty.Text = "0";
            // 
            // chooseMemberList
            // 
            this.chooseMemberList.Location = new System.Drawing.Point(540, 22);
            this.chooseMemberList.Name = "chooseMemberList";
            this.chooseMemberList.Size = new System.Drawing.Size(10, 20);
            this.chooseMemberList.TabIndex = 14;
            this.chooseMemberList.Text = "";
            this.chooseMemberList.Visible = false;
            // 
            // lab_Member_Id
            // 
            this.lab_Member_Id.Location = new System.Drawing.Point(560, 22);
            this.lab_Member_Id.Name = "lab_Member_Id";
            this.lab_Member_Id.Size = new System.Drawing.Size(10, 20);
            this.lab_Member_Id.TabIndex = 15;
            this.lab_Member_Id.Text = "";
            this.lab_Member_Id.Visible = false;
            // 
            // lb_NoticePhoneNumber
            // 
            this.lb_NoticePhoneNumber.Location = new System.Drawing.Point(30, 62);
            this.lb_NoticePhoneNumber.Name = "lb_NoticePhoneNumber";
            this.lb_NoticePhoneNumber.Size = new System.Drawing.Size(80, 20);
            this.lb_NoticePhoneNumber.TabIndex = 16;
            this.lb_NoticePhoneNumber.Text = "通知号码：";
            // 
            // txt_NoticePhoneNumber
            // 
            this.txt_NoticePhoneNumber.Location = new System.Drawing.Point(115, 58);
            this.txt_NoticePhoneNumber.Name = "txt_NoticePhoneNumber";
            this.txt_NoticePhoneNumber.Size = new System.Drawing.Size(200, 28);
            this.txt_NoticePhoneNumber.TabIndex = 17;
            this.txt_NoticePhoneNumber.MaxLength = 11;
            this.txt_NoticePhoneNumber.TextChanged += new System.EventHandler(this.txt_NoticePhoneNumber_TextChanged);
            this.txt_NoticePhoneNumber.Validated += new System.EventHandler(this.txt_NoticePhoneNumber_Validated);
            // 
            // lb_msg_phone
            // 
            this.lb_msg_phone.Location = new System.Drawing.Point(325, 62);
            this.lb_msg_phone.Name = "lb_msg_phone";
            this.lb_msg_phone.Size = new System.Drawing.Size(200, 20);
            this.lb_msg_phone.TabIndex = 18;
            this.lb_msg_phone.Text = "";
            this.lb_msg_phone.ForeColor = System.Drawing.Color.Red;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(530, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(400, 20);
            this.label3.TabIndex = 19;
            this.label3.Text = "（选填，发送时同时通知此号码）";
            this.label3.ForeColor = System.Drawing.Color.Gray;
            // 
            // tg_SmsContent
            // 
            this.tg_SmsContent.Controls.Add(this.lb_SmsContent);
            this.tg_SmsContent.Controls.Add(this.lb_SignName);
            this.tg_SmsContent.Controls.Add(this.txtSmsComment);
            this.tg_SmsContent.Controls.Add(this.lb_RetrunT);
            this.tg_SmsContent.Controls.Add(this.lb_WordsQty);
            this.tg_SmsContent.Controls.Add(this.lb_Line3);
            this.tg_SmsContent.Controls.Add(this.lb_CurrentQty);
            this.tg_SmsContent.Controls.Add(this.lb_BanlanceQty);
            this.tg_SmsContent.Controls.Add(this.btn_Fresh);
            this.tg_SmsContent.Controls.Add(this.circularButton1);
            this.tg_SmsContent.Controls.Add(this.label2);
            this.tg_SmsContent.Location = new System.Drawing.Point(30, 95);
            this.tg_SmsContent.Name = "tg_SmsContent";
            this.tg_SmsContent.Size = new System.Drawing.Size(1100, 300);
            this.tg_SmsContent.TabIndex = 20;
            this.tg_SmsContent.Text = "短信内容";
            // 
            // lb_SmsContent
            // 
            this.lb_SmsContent.Location = new System.Drawing.Point(15, 30);
            this.lb_SmsContent.Name = "lb_SmsContent";
            this.lb_SmsContent.Size = new System.Drawing.Size(80, 20);
            this.lb_SmsContent.TabIndex = 21;
            this.lb_SmsContent.Text = "内容：";
            // 
            // lb_SignName
            // 
            this.lb_SignName.Location = new System.Drawing.Point(95, 30);
            this.lb_SignName.Name = "lb_SignName";
            this.lb_SignName.Size = new System.Drawing.Size(300, 20);
            this.lb_SignName.TabIndex = 22;
            this.lb_SignName.Text = "";
            this.lb_SignName.AutoSize = true;
            // 
            // txtSmsComment
            // 
            this.txtSmsComment.Location = new System.Drawing.Point(95, 55);
            this.txtSmsComment.Name = "txtSmsComment";
            this.txtSmsComment.Size = new System.Drawing.Size(700, 160);
            this.txtSmsComment.TabIndex = 23;
            this.txtSmsComment.Multiline = true;
            this.txtSmsComment.MaxLength = 260;
            this.txtSmsComment.TextChanged += new System.EventHandler(this.txtSmsComment_TextChanged);
            // 
            // lb_RetrunT
            // 
            this.lb_RetrunT.Location = new System.Drawing.Point(95, 220);
            this.lb_RetrunT.Name = "lb_RetrunT";
            this.lb_RetrunT.Size = new System.Drawing.Size(120, 20);
            this.lb_RetrunT.TabIndex = 24;
            this.lb_RetrunT.Text = "回T退订";
            this.lb_RetrunT.ForeColor = System.Drawing.Color.Gray;
            // 
            // lb_WordsQty
            // 
            this.lb_WordsQty.Location = new System.Drawing.Point(600, 220);
            this.lb_WordsQty.Name = "lb_WordsQty";
            this.lb_WordsQty.Size = new System.Drawing.Size(195, 20);
            this.lb_WordsQty.TabIndex = 25;
            this.lb_WordsQty.Text = "已输入0/260";
            this.lb_WordsQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Line3
            // 
            this.lb_Line3.Location = new System.Drawing.Point(95, 245);
            this.lb_Line3.Name = "lb_Line3";
            this.lb_Line3.Size = new System.Drawing.Size(700, 1);
            this.lb_Line3.TabIndex = 26;
            this.lb_Line3.Text = "";
            this.lb_Line3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lb_CurrentQty
            // 
            this.lb_CurrentQty.Location = new System.Drawing.Point(95, 258);
            this.lb_CurrentQty.Name = "lb_CurrentQty";
            this.lb_CurrentQty.Size = new System.Drawing.Size(200, 20);
            this.lb_CurrentQty.TabIndex = 27;
            this.lb_CurrentQty.Text = "本次需要短信：0 条";
            this.lb_CurrentQty.AutoSize = true;
            // 
            // lb_BanlanceQty
            // 
            this.lb_BanlanceQty.Location = new System.Drawing.Point(330, 258);
            this.lb_BanlanceQty.Name = "lb_BanlanceQty";
            this.lb_BanlanceQty.Size = new System.Drawing.Size(200, 20);
            this.lb_BanlanceQty.TabIndex = 28;
            this.lb_BanlanceQty.Text = "可用短信数量：0 条";
            this.lb_BanlanceQty.AutoSize = true;
            // 
            // btn_Fresh
            // 
            this.btn_Fresh.Location = new System.Drawing.Point(560, 252);
            this.btn_Fresh.Name = "btn_Fresh";
            this.btn_Fresh.Size = new System.Drawing.Size(70, 30);
            this.btn_Fresh.TabIndex = 29;
            this.btn_Fresh.Text = "刷新";
            this.btn_Fresh.Click += new System.EventHandler(this.btn_Fresh_Click);
            // 
            // circularButton1
            // 
            this.circularButton1.Location = new System.Drawing.Point(640, 252);
            this.circularButton1.Name = "circularButton1";
            this.circularButton1.Size = new System.Drawing.Size(90, 30);
            this.circularButton1.TabIndex = 30;
            this.circularButton1.Text = "购买短信";
            this.circularButton1.Click += new System.EventHandler(this.circularButton1_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(820, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(260, 160);
            this.label2.TabIndex = 31;
            this.label2.Text = "短信内容不能包含【】、[]等特殊字符。";
            this.label2.ForeColor = System.Drawing.Color.Gray;
            // 
            // lb_Method
            // 
            this.lb_Method.Location = new System.Drawing.Point(30, 422);
            this.lb_Method.Name = "lb_Method";
            this.lb_Method.Size = new System.Drawing.Size(80, 20);
            this.lb_Method.TabIndex = 32;
            this.lb_Method.Text = "发送方式：";
            // 
            // SendChecked
            // 
            this.SendChecked.Controls.Add(this.rb_Immediately);
            this.SendChecked.Controls.Add(this.rb_OnTime);
            this.SendChecked.Location = new System.Drawing.Point(115, 408);
            this.SendChecked.Name = "SendChecked";
            this.SendChecked.Size = new System.Drawing.Size(260, 42);
            this.SendChecked.TabIndex = 33;
            this.SendChecked.Paint += new System.Windows.Forms.PaintEventHandler(this.SendChecked_Paint);
            // 
            // rb_Immediately
            // 
            this.rb_Immediately.Location = new System.Drawing.Point(8, 12);
            this.rb_Immediately.Name = "rb_Immediately";
            this.rb_Immediately.Size = new System.Drawing.Size(100, 24);
            this.rb_Immediately.TabIndex = 34;
            this.rb_Immediately.Text = "立即发送";
            // 
            // rb_OnTime
            // 
            this.rb_OnTime.Location = new System.Drawing.Point(130, 12);
            this.rb_OnTime.Name = "rb_OnTime";
            this.rb_OnTime.Size = new System.Drawing.Size(100, 24);
            this.rb_OnTime.TabIndex = 35;
            this.rb_OnTime.Text = "定时发送";
            this.rb_OnTime.CheckedChanged += new System.EventHandler(this.rb_OnTime_CheckedChanged);
            // 
            // pl_OnTime_Select
            // 
            this.pl_OnTime_Select.Controls.Add(this.lb_Y_M_D);
            this.pl_OnTime_Select.Controls.Add(this.dtp_YMD);
            this.pl_OnTime_Select.Controls.Add(this.label10);
            this.pl_OnTime_Select.Controls.Add(this.txt_HH);
            this.pl_OnTime_Select.Controls.Add(this.label11);
            this.pl_OnTime_Select.Controls.Add(this.txt_MM);
            this.pl_OnTime_Select.Controls.Add(this.label12);
            this.pl_OnTime_Select.Location = new System.Drawing.Point(390, 410);
            this.pl_OnTime_Select.Name = "pl_OnTime_Select";
            this.pl_OnTime_Select.Size = new System.Drawing.Size(700, 40);
            this.pl_OnTime_Select.TabIndex = 36;
            this.pl_OnTime_Select.Visible = false;
            // 
            // lb_Y_M_D
            // 
            this.lb_Y_M_D.Location = new System.Drawing.Point(5, 10);
            this.lb_Y_M_D.Name = "lb_Y_M_D";
            this.lb_Y_M_D.Size = new System.Drawing.Size(50, 20);
            this.lb_Y_M_D.TabIndex = 37;
            this.lb_Y_M_D.Text = "日期：";
            // 
            // dtp_YMD
            // 
            this.dtp_YMD.Location = new System.Drawing.Point(55, 6);
            this.dtp_YMD.Name = "dtp_YMD";
            this.dtp_YMD.Size = new System.Drawing.Size(150, 28);
            this.dtp_YMD.TabIndex = 38;
            this.dtp_YMD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(220, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 20);
            this.label10.TabIndex = 39;
            this.label10.Text = "时间：";
            // 
            // txt_HH
            // 
            this.txt_HH.Location = new System.Drawing.Point(270, 6);
            this.txt_HH.Name = "txt_HH";
            this.txt_HH.Size = new System.Drawing.Size(40, 28);
            this.txt_HH.TabIndex = 40;
            this.txt_HH.MaxLength = 2;
            this.txt_HH.Validated += new System.EventHandler(this.txt_HH_Validated);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(312, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(12, 20);
            this.label11.TabIndex = 41;
            this.label11.Text = ":";
            // 
            // txt_MM
            // 
            this.txt_MM.Location = new System.Drawing.Point(326, 6);
            this.txt_MM.Name = "txt_MM";
            this.txt_MM.Size = new System.Drawing.Size(40, 28);
            this.txt_MM.TabIndex = 42;
            this.txt_MM.MaxLength = 2;
            this.txt_MM.Validated += new System.EventHandler(this.txt_MM_Validated);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(375, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(300, 20);
            this.label12.TabIndex = 43;
            this.label12.Text = "（发送时间为 09:00～18:00）";
            this.label12.ForeColor = System.Drawing.Color.Gray;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(30, 470);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(600, 20);
            this.label1.TabIndex = 44;
            this.label1.Text = "提示：短信提交后由短信平台发送，发送结果可在群发记录中查看。";
            this.label1.ForeColor = System.Drawing.Color.Gray;
            // 
            // btn_Submit
            // 
            this.btn_Submit.Location = new System.Drawing.Point(820, 520);
            this.btn_Submit.Name = "btn_Submit";
            this.btn_Submit.Size = new System.Drawing.Size(140, 40);
            this.btn_Submit.TabIndex = 45;
            this.btn_Submit.Text = "提交【Enter】";
            this.btn_Submit.Click += new System.EventHandler(this.btn_Submit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(975, 520);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(140, 40);
            this.btnCancel.TabIndex = 46;
            this.btnCancel.Text = "取消【Esc】";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rp_OnTime_Record
            // 
            this.rp_OnTime_Record.Controls.Add(this.dgv_OnTime_Record);
            this.rp_OnTime_Record.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rp_OnTime_Record.Name = "rp_OnTime_Record";
            this.rp_OnTime_Record.TabIndex = 47;
            // 
            // dgv_OnTime_Record
            // 
            this.dgv_OnTime_Record.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CreateTime,
            this.SmsContent,
            this.Reciver,
            this.MembersQty,
            this.Column1,
            this.SendedTime,
            this.Operation});
            this.dgv_OnTime_Record.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_OnTime_Record.Name = "dgv_OnTime_Record";
            this.dgv_OnTime_Record.TabIndex = 48;
            this.dgv_OnTime_Record.AllowUserToAddRows = false;
            this.dgv_OnTime_Record.AllowUserToDeleteRows = false;
            this.dgv_OnTime_Record.AllowUserToResizeRows = false;
            this.dgv_OnTime_Record.BackgroundColor = System.Drawing.Color.White;
            this.dgv_OnTime_Record.ColumnHeadersHeight = 32;
            this.dgv_OnTime_Record.RowHeadersVisible = false;
            this.dgv_OnTime_Record.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_OnTime_Record.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_OnTime_Record.ContextMenuStrip = this.CopyByOnTimeRecord;
            this.dgv_OnTime_Record.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_OnTime_Record_CellDoubleClick);
            // 
            // CreateTime
            // 
            this.CreateTime.HeaderText = "创建时间";
            this.CreateTime.Name = "CreateTime";
            // 
            // SmsContent
            // 
            this.SmsContent.HeaderText = "短信内容";
            this.SmsContent.Name = "SmsContent";
            // 
            // Reciver
            // 
            this.Reciver.HeaderText = "接收人";
            this.Reciver.Name = "Reciver";
            // 
            // MembersQty
            // 
            this.MembersQty.HeaderText = "发送人数";
            this.MembersQty.Name = "MembersQty";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "状态";
            this.Column1.Name = "Column1";
            // 
            // SendedTime
            // 
            this.SendedTime.HeaderText = "发送时间";
            this.SendedTime.Name = "SendedTime";
            // 
            // Operation
            // 
            this.Operation.HeaderText = "操作";
            this.Operation.Name = "Operation";
            // 
            // pl_OnTime_Top
            // 
            this.pl_OnTime_Top.Controls.Add(this.lb_KeyWords);
            this.pl_OnTime_Top.Controls.Add(this.txt_OnTimeKeyWord);
            this.pl_OnTime_Top.Controls.Add(this.label13);
            this.pl_OnTime_Top.Controls.Add(this.cb_OnTime);
            this.pl_OnTime_Top.Controls.Add(this.lb_OnTime_Send_Time);
            this.pl_OnTime_Top.Controls.Add(this.dtp_Send_From);
            this.pl_OnTime_Top.Controls.Add(this.label4);
            this.pl_OnTime_Top.Controls.Add(this.dtp_Send_To);
            this.pl_OnTime_Top.Controls.Add(this.cb_Search);
            this.pl_OnTime_Top.Controls.Add(this.btn_Reset_OnTime);
            this.pl_OnTime_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl_OnTime_Top.Name = "pl_OnTime_Top";
            this.pl_OnTime_Top.Size = new System.Drawing.Size(1170, 90);
            this.pl_OnTime_Top.TabIndex = 49;
            // 
            // rp_OnTime_Page
            // 
            this.rp_OnTime_Page.Controls.Add(this.tp_OnTime_Record_paging);
            this.rp_OnTime_Page.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rp_OnTime_Page.Name = "rp_OnTime_Page";
            this.rp_OnTime_Page.Size = new System.Drawing.Size(1170, 40);
            this.rp_OnTime_Page.TabIndex = 50;
            // 
            // tp_OnTime_Record_paging
            // 
            this.tp_OnTime_Record_paging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tp_OnTime_Record_paging.Name = "tp_OnTime_Record_paging";
            this.tp_OnTime_Record_paging.TabIndex = 51;
            this.tp_OnTime_Record_paging.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageUnit_OnPaging);
            // 
            // CopyByOnTimeRecord
            // 
            this.CopyByOnTimeRecord.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.复制ToolStripMenuItem});
            this.CopyByOnTimeRecord.Name = "CopyByOnTimeRecord";
            this.CopyByOnTimeRecord.Size = new System.Drawing.Size(101, 26);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.复制ToolStripMenuItem.Text = "复制";
            this.复制ToolStripMenuItem.Click += new System.EventHandler(this.CopyByOnTimeRecord_Click);
            // 
            // lb_KeyWords
            // 
            this.lb_KeyWords.Location = new System.Drawing.Point(15, 16);
            this.lb_KeyWords.Name = "lb_KeyWords";
            this.lb_KeyWords.Size = new System.Drawing.Size(80, 20);
            this.lb_KeyWords.TabIndex = 52;
            this.lb_KeyWords.Text = "关键字：";
            // 
            // txt_OnTimeKeyWord
            // 
            this.txt_OnTimeKeyWord.Location = new System.Drawing.Point(95, 12);
            this.txt_OnTimeKeyWord.Name = "txt_OnTimeKeyWord";
            this.txt_OnTimeKeyWord.Size = new System.Drawing.Size(180, 30);
            this.txt_OnTimeKeyWord.TabIndex = 53;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(290, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 20);
            this.label13.TabIndex = 54;
            this.label13.Text = "接收人：";
            // 
            // cb_OnTime
            // 
            this.cb_OnTime.Location = new System.Drawing.Point(370, 12);
            this.cb_OnTime.Name = "cb_OnTime";
            this.cb_OnTime.Size = new System.Drawing.Size(150, 28);
            this.cb_OnTime.TabIndex = 55;
            this.cb_OnTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_OnTime.Items.AddRange(new object[] { "全部", "全部会员", "指定会员" });
            // 
            // lb_OnTime_Send_Time
            // 
            this.lb_OnTime_Send_Time.Location = new System.Drawing.Point(15, 56);
            this.lb_OnTime_Send_Time.Name = "lb_OnTime_Send_Time";
            this.lb_OnTime_Send_Time.Size = new System.Drawing.Size(80, 20);
            this.lb_OnTime_Send_Time.TabIndex = 56;
            this.lb_OnTime_Send_Time.Text = "创建时间：";
            // 
            // dtp_Send_From
            // 
            this.dtp_Send_From.Location = new System.Drawing.Point(95, 52);
            this.dtp_Send_From.Name = "dtp_Send_From";
            this.dtp_Send_From.Size = new System.Drawing.Size(150, 28);
            this.dtp_Send_From.TabIndex = 57;
            this.dtp_Send_From.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_Send_From.ValueChanged += new System.EventHandler(this.dtp_Send_From_ValueChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(250, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 20);
            this.label4.TabIndex = 58;
            this.label4.Text = "至";
            // 
            // dtp_Send_To
            // 
            this.dtp_Send_To.Location = new System.Drawing.Point(285, 52);
            this.dtp_Send_To.Name = "dtp_Send_To";
            this.dtp_Send_To.Size = new System.Drawing.Size(150, 28);
            this.dtp_Send_To.TabIndex = 59;
            this.dtp_Send_To.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // cb_Search
            // 
            this.cb_Search.Location = new System.Drawing.Point(560, 12);
            this.cb_Search.Name = "cb_Search";
            this.cb_Search.Size = new System.Drawing.Size(80, 30);
            this.cb_Search.TabIndex = 60;
            this.cb_Search.Text = "查询";
            this.cb_Search.Click += new System.EventHandler(this.cb_OnTimeSearch_Click);
            // 
            // btn_Reset_OnTime
            // 
            this.btn_Reset_OnTime.Location = new System.Drawing.Point(650, 12);
            this.btn_Reset_OnTime.Name = "btn_Reset_OnTime";
            this.btn_Reset_OnTime.Size = new System.Drawing.Size(80, 30);
            this.btn_Reset_OnTime.TabIndex = 61;
            this.btn_Reset_OnTime.Text = "重置";
            this.btn_Reset_OnTime.Click += new System.EventHandler(this.btn_Reset_OnTime_Click);
            // 
            // rp_GroupSms_Record
            // 
            this.rp_GroupSms_Record.Controls.Add(this.dgv_GroupSms_Record);
            this.rp_GroupSms_Record.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rp_GroupSms_Record.Name = "rp_GroupSms_Record";
            this.rp_GroupSms_Record.TabIndex = 62;
            // 
            // dgv_GroupSms_Record
            // 
            this.dgv_GroupSms_Record.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.LinkReciver,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewLinkColumn1,
            this.dataGridViewTextBoxColumn5,
            this.batcha,
            this.sendtype_id,
            this.dataGridViewTextBoxColumn6});
            this.dgv_GroupSms_Record.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_GroupSms_Record.Name = "dgv_GroupSms_Record";
            this.dgv_GroupSms_Record.TabIndex = 63;
            this.dgv_GroupSms_Record.AllowUserToAddRows = false;
            this.dgv_GroupSms_Record.AllowUserToDeleteRows = false;
            this.dgv_GroupSms_Record.AllowUserToResizeRows = false;
            this.dgv_GroupSms_Record.BackgroundColor = System.Drawing.Color.White;
            this.dgv_GroupSms_Record.ColumnHeadersHeight = 32;
            this.dgv_GroupSms_Record.RowHeadersVisible = false;
            this.dgv_GroupSms_Record.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_GroupSms_Record.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_GroupSms_Record.ContextMenuStrip = this.CopySmsRecord;
            this.dgv_GroupSms_Record.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_GroupSms_Record_CellClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "创建时间";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "短信内容";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // LinkReciver
            // 
            this.LinkReciver.HeaderText = "接收人";
            this.LinkReciver.Name = "LinkReciver";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "发送情况";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // dataGridViewLinkColumn1
            // 
            this.dataGridViewLinkColumn1.HeaderText = "发送方式";
            this.dataGridViewLinkColumn1.Name = "dataGridViewLinkColumn1";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "发送时间";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // batcha
            // 
            this.batcha.HeaderText = "批次";
            this.batcha.Name = "batcha";
            this.batcha.Visible = false;
            // 
            // sendtype_id
            // 
            this.sendtype_id.HeaderText = "发送类型";
            this.sendtype_id.Name = "sendtype_id";
            this.sendtype_id.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "备注";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // rp_GroupSms_Top
            // 
            this.rp_GroupSms_Top.Controls.Add(this.lb_GroupSms_KeyWords);
            this.rp_GroupSms_Top.Controls.Add(this.txt_GroupSms_KeyWords);
            this.rp_GroupSms_Top.Controls.Add(this.lb_GroupSms_Receive);
            this.rp_GroupSms_Top.Controls.Add(this.cb_GroupSms_Receive);
            this.rp_GroupSms_Top.Controls.Add(this.lb_GroupSms_SendMethod);
            this.rp_GroupSms_Top.Controls.Add(this.cb_GroupSms_Method);
            this.rp_GroupSms_Top.Controls.Add(this.lb_GroupSms_Created);
            this.rp_GroupSms_Top.Controls.Add(this.dtp_GroupSms_From);
            this.rp_GroupSms_Top.Controls.Add(this.lb_GroupSms_To);
            this.rp_GroupSms_Top.Controls.Add(this.dtp_GroupSms_To);
            this.rp_GroupSms_Top.Controls.Add(this.label5);
            this.rp_GroupSms_Top.Controls.Add(this.dt_GroupSend_From);
            this.rp_GroupSms_Top.Controls.Add(this.label14);
            this.rp_GroupSms_Top.Controls.Add(this.dt_GroupSend_To);
            this.rp_GroupSms_Top.Controls.Add(this.cb_GroupSms_Search);
            this.rp_GroupSms_Top.Controls.Add(this.btn_Reset_Group);
            this.rp_GroupSms_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.rp_GroupSms_Top.Name = "rp_GroupSms_Top";
            this.rp_GroupSms_Top.Size = new System.Drawing.Size(1170, 90);
            this.rp_GroupSms_Top.TabIndex = 64;
            // 
            // rp_GroupSms_Page
            // 
            this.rp_GroupSms_Page.Controls.Add(this.tp_Group_Record_paging);
            this.rp_GroupSms_Page.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rp_GroupSms_Page.Name = "rp_GroupSms_Page";
            this.rp_GroupSms_Page.Size = new System.Drawing.Size(1170, 40);
            this.rp_GroupSms_Page.TabIndex = 65;
            // 
            // tp_Group_Record_paging
            // 
            this.tp_Group_Record_paging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tp_Group_Record_paging.Name = "tp_Group_Record_paging";
            this.tp_Group_Record_paging.TabIndex = 66;
            this.tp_Group_Record_paging.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageGroup_OnPaging);
            // 
            // CopySmsRecord
            // 
            this.CopySmsRecord.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.CopySmsRecord.Name = "CopySmsRecord";
            this.CopySmsRecord.Size = new System.Drawing.Size(101, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem1.Text = "复制";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.CopySmsRecord_Click);
            // 
            // lb_GroupSms_KeyWords
            // 
            this.lb_GroupSms_KeyWords.Location = new System.Drawing.Point(15, 16);
            this.lb_GroupSms_KeyWords.Name = "lb_GroupSms_KeyWords";
            this.lb_GroupSms_KeyWords.Size = new System.Drawing.Size(80, 20);
            this.lb_GroupSms_KeyWords.TabIndex = 67;
            this.lb_GroupSms_KeyWords.Text = "关键字：";
            // 
            // txt_GroupSms_KeyWords
            // 
            this.txt_GroupSms_KeyWords.Location = new System.Drawing.Point(95, 12);
            this.txt_GroupSms_KeyWords.Name = "txt_GroupSms_KeyWords";
            this.txt_GroupSms_KeyWords.Size = new System.Drawing.Size(180, 30);
            this.txt_GroupSms_KeyWords.TabIndex = 68;
            // 
            // lb_GroupSms_Receive
            // 
            this.lb_GroupSms_Receive.Location = new System.Drawing.Point(290, 16);
            this.lb_GroupSms_Receive.Name = "lb_GroupSms_Receive";
            this.lb_GroupSms_Receive.Size = new System.Drawing.Size(80, 20);
            this.lb_GroupSms_Receive.TabIndex = 69;
            this.lb_GroupSms_Receive.Text = "接收人：";
            // 
            // cb_GroupSms_Receive
            // 
            this.cb_GroupSms_Receive.Location = new System.Drawing.Point(370, 12);
            this.cb_GroupSms_Receive.Name = "cb_GroupSms_Receive";
            this.cb_GroupSms_Receive.Size = new System.Drawing.Size(130, 28);
            this.cb_GroupSms_Receive.TabIndex = 70;
            this.cb_GroupSms_Receive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_GroupSms_Receive.Items.AddRange(new object[] { "全部", "全部会员", "指定会员" });
            // 
            // lb_GroupSms_SendMethod
            // 
            this.lb_GroupSms_SendMethod.Location = new System.Drawing.Point(515, 16);
            this.lb_GroupSms_SendMethod.Name = "lb_GroupSms_SendMethod";
            this.lb_GroupSms_SendMethod.Size = new System.Drawing.Size(80, 20);
            this.lb_GroupSms_SendMethod.TabIndex = 71;
            this.lb_GroupSms_SendMethod.Text = "发送方式：";
            // 
            // cb_GroupSms_Method
            // 
            this.cb_GroupSms_Method.Location = new System.Drawing.Point(595, 12);
            this.cb_GroupSms_Method.Name = "cb_GroupSms_Method";
            this.cb_GroupSms_Method.Size = new System.Drawing.Size(130, 28);
            this.cb_GroupSms_Method.TabIndex = 72;
            this.cb_GroupSms_Method.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_GroupSms_Method.Items.AddRange(new object[] { "全部", "立即发送", "定时发送" });
            // 
            // lb_GroupSms_Created
            // 
            this.lb_GroupSms_Created.Location = new System.Drawing.Point(15, 56);
            this.lb_GroupSms_Created.Name = "lb_GroupSms_Created";
            this.lb_GroupSms_Created.Size = new System.Drawing.Size(80, 20);
            this.lb_GroupSms_Created.TabIndex = 73;
            this.lb_GroupSms_Created.Text = "发送时间：";
            // 
            // dtp_GroupSms_From
            // 
            this.dtp_GroupSms_From.Location = new System.Drawing.Point(95, 52);
            this.dtp_GroupSms_From.Name = "dtp_GroupSms_From";
            this.dtp_GroupSms_From.Size = new System.Drawing.Size(150, 28);
            this.dtp_GroupSms_From.TabIndex = 74;
            this.dtp_GroupSms_From.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_GroupSms_From.ValueChanged += new System.EventHandler(this.dtp_GroupSms_From_ValueChanged);
            // 
            // lb_GroupSms_To
            // 
            this.lb_GroupSms_To.Location = new System.Drawing.Point(250, 56);
            this.lb_GroupSms_To.Name = "lb_GroupSms_To";
            this.lb_GroupSms_To.Size = new System.Drawing.Size(30, 20);
            this.lb_GroupSms_To.TabIndex = 75;
            this.lb_GroupSms_To.Text = "至";
            // 
            // dtp_GroupSms_To
            // 
            this.dtp_GroupSms_To.Location = new System.Drawing.Point(285, 52);
            this.dtp_GroupSms_To.Name = "dtp_GroupSms_To";
            this.dtp_GroupSms_To.Size = new System.Drawing.Size(150, 28);
            this.dtp_GroupSms_To.TabIndex = 76;
            this.dtp_GroupSms_To.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(450, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 20);
            this.label5.TabIndex = 77;
            this.label5.Text = "提交时间：";
            // 
            // dt_GroupSend_From
            // 
            this.dt_GroupSend_From.Location = new System.Drawing.Point(530, 52);
            this.dt_GroupSend_From.Name = "dt_GroupSend_From";
            this.dt_GroupSend_From.Size = new System.Drawing.Size(150, 28);
            this.dt_GroupSend_From.TabIndex = 78;
            this.dt_GroupSend_From.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_GroupSend_From.ValueChanged += new System.EventHandler(this.dt_GroupSend_From_ValueChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(685, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(30, 20);
            this.label14.TabIndex = 79;
            this.label14.Text = "至";
            // 
            // dt_GroupSend_To
            // 
            this.dt_GroupSend_To.Location = new System.Drawing.Point(720, 52);
            this.dt_GroupSend_To.Name = "dt_GroupSend_To";
            this.dt_GroupSend_To.Size = new System.Drawing.Size(150, 28);
            this.dt_GroupSend_To.TabIndex = 80;
            this.dt_GroupSend_To.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // cb_GroupSms_Search
            // 
            this.cb_GroupSms_Search.Location = new System.Drawing.Point(890, 12);
            this.cb_GroupSms_Search.Name = "cb_GroupSms_Search";
            this.cb_GroupSms_Search.Size = new System.Drawing.Size(80, 30);
            this.cb_GroupSms_Search.TabIndex = 81;
            this.cb_GroupSms_Search.Text = "查询";
            this.cb_GroupSms_Search.Click += new System.EventHandler(this.btn_Group_Record_Search_Click);
            // 
            // btn_Reset_Group
            // 
            this.btn_Reset_Group.Location = new System.Drawing.Point(980, 12);
            this.btn_Reset_Group.Name = "btn_Reset_Group";
            this.btn_Reset_Group.Size = new System.Drawing.Size(80, 30);
            this.btn_Reset_Group.TabIndex = 82;
            this.btn_Reset_Group.Text = "重置";
            this.btn_Reset_Group.Click += new System.EventHandler(this.btn_Reset_Group_Click);
            // 
            // rp_NoticeSms_Record
            // 
            this.rp_NoticeSms_Record.Controls.Add(this.dgv_NoticeSms_Record);
            this.rp_NoticeSms_Record.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rp_NoticeSms_Record.Name = "rp_NoticeSms_Record";
            this.rp_NoticeSms_Record.TabIndex = 83;
            // 
            // dgv_NoticeSms_Record
            // 
            this.dgv_NoticeSms_Record.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CreatedTime,
            this.SendContent,
            this.MemberCardNo,
            this.SendContentStatus,
            this.MemberCellPhone,
            this.SendType,
            this.SendTime});
            this.dgv_NoticeSms_Record.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_NoticeSms_Record.Name = "dgv_NoticeSms_Record";
            this.dgv_NoticeSms_Record.TabIndex = 84;
            this.dgv_NoticeSms_Record.AllowUserToAddRows = false;
            this.dgv_NoticeSms_Record.AllowUserToDeleteRows = false;
            this.dgv_NoticeSms_Record.AllowUserToResizeRows = false;
            this.dgv_NoticeSms_Record.BackgroundColor = System.Drawing.Color.White;
            this.dgv_NoticeSms_Record.ColumnHeadersHeight = 32;
            this.dgv_NoticeSms_Record.RowHeadersVisible = false;
            this.dgv_NoticeSms_Record.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_NoticeSms_Record.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_NoticeSms_Record.ContextMenuStrip = this.CopyNoticeSmsRecord;
            this.dgv_NoticeSms_Record.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_NoticeSms_Record_CellDoubleClick);
            // 
            // CreatedTime
            // 
            this.CreatedTime.HeaderText = "创建时间";
            this.CreatedTime.Name = "CreatedTime";
            // 
            // SendContent
            // 
            this.SendContent.HeaderText = "短信内容";
            this.SendContent.Name = "SendContent";
            // 
            // MemberCardNo
            // 
            this.MemberCardNo.HeaderText = "会员卡号";
            this.MemberCardNo.Name = "MemberCardNo";
            // 
            // SendContentStatus
            // 
            this.SendContentStatus.HeaderText = "会员姓名";
            this.SendContentStatus.Name = "SendContentStatus";
            // 
            // MemberCellPhone
            // 
            this.MemberCellPhone.HeaderText = "手机号";
            this.MemberCellPhone.Name = "MemberCellPhone";
            // 
            // SendType
            // 
            this.SendType.HeaderText = "短信类型";
            this.SendType.Name = "SendType";
            // 
            // SendTime
            // 
            this.SendTime.HeaderText = "发送时间";
            this.SendTime.Name = "SendTime";
            // 
            // rp_NoticeSms_Top
            // 
            this.rp_NoticeSms_Top.Controls.Add(this.roundPanel1);
            this.rp_NoticeSms_Top.Controls.Add(this.lb_Notice_Send_Type);
            this.rp_NoticeSms_Top.Controls.Add(this.cb_Notice_Send_Type);
            this.rp_NoticeSms_Top.Controls.Add(this.lb_Notice_Send_Time);
            this.rp_NoticeSms_Top.Controls.Add(this.dt_NoticeSend_From);
            this.rp_NoticeSms_Top.Controls.Add(this.lb_Notice_To);
            this.rp_NoticeSms_Top.Controls.Add(this.dt_NoticeSend_To);
            this.rp_NoticeSms_Top.Controls.Add(this.btn_Notice_Record_Search);
            this.rp_NoticeSms_Top.Controls.Add(this.btn_Reset_Notice);
            this.rp_NoticeSms_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.rp_NoticeSms_Top.Name = "rp_NoticeSms_Top";
            this.rp_NoticeSms_Top.Size = new System.Drawing.Size(1170, 90);
            this.rp_NoticeSms_Top.TabIndex = 85;
            // 
            // rp_NoticeSms_Page
            // 
            this.rp_NoticeSms_Page.Controls.Add(this.pg_NoticeSms_Bar);
            this.rp_NoticeSms_Page.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rp_NoticeSms_Page.Name = "rp_NoticeSms_Page";
            this.rp_NoticeSms_Page.Size = new System.Drawing.Size(1170, 40);
            this.rp_NoticeSms_Page.TabIndex = 86;
            // 
            // pg_NoticeSms_Bar
            // 
            this.pg_NoticeSms_Bar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pg_NoticeSms_Bar.Name = "pg_NoticeSms_Bar";
            this.pg_NoticeSms_Bar.TabIndex = 87;
            this.pg_NoticeSms_Bar.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageNotice_OnPaging);
            // 
            // CopyNoticeSmsRecord
            // 
            this.CopyNoticeSmsRecord.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.CopyNoticeSmsRecord.Name = "CopyNoticeSmsRecord";
            this.CopyNoticeSmsRecord.Size = new System.Drawing.Size(101, 26);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem2.Text = "复制";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.CopyNoticeSmsRecord_Click);
            // 
            // roundPanel1
            // 
            this.roundPanel1.Controls.Add(this.memberSearch1);
            this.roundPanel1.Controls.Add(this.btnReadCard);
            this.roundPanel1.Location = new System.Drawing.Point(10, 5);
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.Size = new System.Drawing.Size(420, 40);
            this.roundPanel1.TabIndex = 88;
            // 
            // memberSearch1
            // 
            this.memberSearch1.Location = new System.Drawing.Point(5, 4);
            this.memberSearch1.Name = "memberSearch1";
            this.memberSearch1.Size = new System.Drawing.Size(320, 32);
            this.memberSearch1.TabIndex = 89;
            // 
            // btnReadCard
            // 
            this.btnReadCard.Location = new System.Drawing.Point(335, 5);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(75, 30);
            this.btnReadCard.TabIndex = 90;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.Visible = false;
            // 
            // lb_Notice_Send_Type
            // 
            this.lb_Notice_Send_Type.Location = new System.Drawing.Point(450, 16);
            this.lb_Notice_Send_Type.Name = "lb_Notice_Send_Type";
            this.lb_Notice_Send_Type.Size = new System.Drawing.Size(80, 20);
            this.lb_Notice_Send_Type.TabIndex = 91;
            this.lb_Notice_Send_Type.Text = "短信类型：";
            // 
            // cb_Notice_Send_Type
            // 
            this.cb_Notice_Send_Type.Location = new System.Drawing.Point(530, 12);
            this.cb_Notice_Send_Type.Name = "cb_Notice_Send_Type";
            this.cb_Notice_Send_Type.Size = new System.Drawing.Size(130, 28);
            this.cb_Notice_Send_Type.TabIndex = 92;
            this.cb_Notice_Send_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lb_Notice_Send_Time
            // 
            this.lb_Notice_Send_Time.Location = new System.Drawing.Point(15, 56);
            this.lb_Notice_Send_Time.Name = "lb_Notice_Send_Time";
            this.lb_Notice_Send_Time.Size = new System.Drawing.Size(80, 20);
            this.lb_Notice_Send_Time.TabIndex = 93;
            this.lb_Notice_Send_Time.Text = "发送时间：";
            // 
            // dt_NoticeSend_From
            // 
            this.dt_NoticeSend_From.Location = new System.Drawing.Point(95, 52);
            this.dt_NoticeSend_From.Name = "dt_NoticeSend_From";
            this.dt_NoticeSend_From.Size = new System.Drawing.Size(150, 28);
            this.dt_NoticeSend_From.TabIndex = 94;
            this.dt_NoticeSend_From.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_NoticeSend_From.ValueChanged += new System.EventHandler(this.dt_NoticeSend_From_ValueChanged);
            // 
            // lb_Notice_To
            // 
            this.lb_Notice_To.Location = new System.Drawing.Point(250, 56);
            this.lb_Notice_To.Name = "lb_Notice_To";
            this.lb_Notice_To.Size = new System.Drawing.Size(30, 20);
            this.lb_Notice_To.TabIndex = 95;
            this.lb_Notice_To.Text = "至";
            // 
            // dt_NoticeSend_To
            // 
            this.dt_NoticeSend_To.Location = new System.Drawing.Point(285, 52);
            this.dt_NoticeSend_To.Name = "dt_NoticeSend_To";
            this.dt_NoticeSend_To.Size = new System.Drawing.Size(150, 28);
            this.dt_NoticeSend_To.TabIndex = 96;
            this.dt_NoticeSend_To.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // btn_Notice_Record_Search
            // 
            this.btn_Notice_Record_Search.Location = new System.Drawing.Point(690, 12);
            this.btn_Notice_Record_Search.Name = "btn_Notice_Record_Search";
            this.btn_Notice_Record_Search.Size = new System.Drawing.Size(80, 30);
            this.btn_Notice_Record_Search.TabIndex = 97;
            this.btn_Notice_Record_Search.Text = "查询";
            this.btn_Notice_Record_Search.Click += new System.EventHandler(this.btn_Notice_Record_Search_Click);
            // 
            // btn_Reset_Notice
            // 
            this.btn_Reset_Notice.Location = new System.Drawing.Point(780, 12);
            this.btn_Reset_Notice.Name = "btn_Reset_Notice";
            this.btn_Reset_Notice.Size = new System.Drawing.Size(80, 30);
            this.btn_Reset_Notice.TabIndex = 98;
            this.btn_Reset_Notice.Text = "重置";
            this.btn_Reset_Notice.Click += new System.EventHandler(this.btn_Reset_Notice_Click);
            // 
            // rp_SmsQty_Record
            // 
            this.rp_SmsQty_Record.Controls.Add(this.dgv_Buy);
            this.rp_SmsQty_Record.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rp_SmsQty_Record.Name = "rp_SmsQty_Record";
            this.rp_SmsQty_Record.TabIndex = 99;
            // 
            // dgv_Buy
            // 
            this.dgv_Buy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.buySmsQtyRowIndex,
            this.buySmsQtyTime,
            this.buySmsOrderNo,
            this.buySmsQty,
            this.buySmsAmount,
            this.buySmsQtyMethod,
            this.remark});
            this.dgv_Buy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Buy.Name = "dgv_Buy";
            this.dgv_Buy.TabIndex = 100;
            this.dgv_Buy.AllowUserToAddRows = false;
            this.dgv_Buy.AllowUserToDeleteRows = false;
            this.dgv_Buy.AllowUserToResizeRows = false;
            this.dgv_Buy.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Buy.ColumnHeadersHeight = 32;
            this.dgv_Buy.RowHeadersVisible = false;
            this.dgv_Buy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Buy.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Buy.ContextMenuStrip = this.CopyBuy;
            // 
            // buySmsQtyRowIndex
            // 
            this.buySmsQtyRowIndex.HeaderText = "序号";
            this.buySmsQtyRowIndex.Name = "buySmsQtyRowIndex";
            // 
            // buySmsQtyTime
            // 
            this.buySmsQtyTime.HeaderText = "购买时间";
            this.buySmsQtyTime.Name = "buySmsQtyTime";
            // 
            // buySmsOrderNo
            // 
            this.buySmsOrderNo.HeaderText = "订单号";
            this.buySmsOrderNo.Name = "buySmsOrderNo";
            // 
            // buySmsQty
            // 
            this.buySmsQty.HeaderText = "数量（条）";
            this.buySmsQty.Name = "buySmsQty";
            // 
            // buySmsAmount
            // 
            this.buySmsAmount.HeaderText = "金额（元）";
            this.buySmsAmount.Name = "buySmsAmount";
            // 
            // buySmsQtyMethod
            // 
            this.buySmsQtyMethod.HeaderText = "状态";
            this.buySmsQtyMethod.Name = "buySmsQtyMethod";
            // 
            // remark
            // 
            this.remark.HeaderText = "购买方式";
            this.remark.Name = "remark";
            // 
            // rp_SmsQty_Top_Condition
            // 
            this.rp_SmsQty_Top_Condition.Controls.Add(this.label8);
            this.rp_SmsQty_Top_Condition.Controls.Add(this.cb_OnlineBuy);
            this.rp_SmsQty_Top_Condition.Controls.Add(this.label9);
            this.rp_SmsQty_Top_Condition.Controls.Add(this.dt_TimeBuy_From);
            this.rp_SmsQty_Top_Condition.Controls.Add(this.label7);
            this.rp_SmsQty_Top_Condition.Controls.Add(this.dt_TimeBuy_To);
            this.rp_SmsQty_Top_Condition.Controls.Add(this.btn_SearchaBuy);
            this.rp_SmsQty_Top_Condition.Controls.Add(this.btn_Reset_Buy);
            this.rp_SmsQty_Top_Condition.Dock = System.Windows.Forms.DockStyle.Top;
            this.rp_SmsQty_Top_Condition.Name = "rp_SmsQty_Top_Condition";
            this.rp_SmsQty_Top_Condition.Size = new System.Drawing.Size(1170, 90);
            this.rp_SmsQty_Top_Condition.TabIndex = 101;
            // 
            // rp_SmsQty_Page
            // 
            this.rp_SmsQty_Page.Controls.Add(this.pg_SmsQty_Record);
            this.rp_SmsQty_Page.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rp_SmsQty_Page.Name = "rp_SmsQty_Page";
            this.rp_SmsQty_Page.Size = new System.Drawing.Size(1170, 40);
            this.rp_SmsQty_Page.TabIndex = 102;
            // 
            // pg_SmsQty_Record
            // 
            this.pg_SmsQty_Record.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pg_SmsQty_Record.Name = "pg_SmsQty_Record";
            this.pg_SmsQty_Record.TabIndex = 103;
            this.pg_SmsQty_Record.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pageBuy_OnPaging);
            // 
            // CopyBuy
            // 
            this.CopyBuy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3});
            this.CopyBuy.Name = "CopyBuy";
            this.CopyBuy.Size = new System.Drawing.Size(101, 26);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem3.Text = "复制";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.CopyBuy_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(15, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 20);
            this.label8.TabIndex = 104;
            this.label8.Text = "购买方式：";
            // 
            // cb_OnlineBuy
            // 
            this.cb_OnlineBuy.Location = new System.Drawing.Point(95, 12);
            this.cb_OnlineBuy.Name = "cb_OnlineBuy";
            this.cb_OnlineBuy.Size = new System.Drawing.Size(150, 28);
            this.cb_OnlineBuy.TabIndex = 105;
            this.cb_OnlineBuy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_OnlineBuy.Items.AddRange(new object[] { "全部", "充值短信", "微信购买", "微商城购买" });
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(15, 56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 20);
            this.label9.TabIndex = 106;
            this.label9.Text = "购买时间：";
            // 
            // dt_TimeBuy_From
            // 
            this.dt_TimeBuy_From.Location = new System.Drawing.Point(95, 52);
            this.dt_TimeBuy_From.Name = "dt_TimeBuy_From";
            this.dt_TimeBuy_From.Size = new System.Drawing.Size(150, 28);
            this.dt_TimeBuy_From.TabIndex = 107;
            this.dt_TimeBuy_From.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_TimeBuy_From.ValueChanged += new System.EventHandler(this.dt_TimeBuy_From_ValueChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(250, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 20);
            this.label7.TabIndex = 108;
            this.label7.Text = "至";
            // 
            // dt_TimeBuy_To
            // 
            this.dt_TimeBuy_To.Location = new System.Drawing.Point(285, 52);
            this.dt_TimeBuy_To.Name = "dt_TimeBuy_To";
            this.dt_TimeBuy_To.Size = new System.Drawing.Size(150, 28);
            this.dt_TimeBuy_To.TabIndex = 109;
            this.dt_TimeBuy_To.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // btn_SearchaBuy
            // 
            this.btn_SearchaBuy.Location = new System.Drawing.Point(460, 12);
            this.btn_SearchaBuy.Name = "btn_SearchaBuy";
            this.btn_SearchaBuy.Size = new System.Drawing.Size(80, 30);
            this.btn_SearchaBuy.TabIndex = 110;
            this.btn_SearchaBuy.Text = "查询";
            this.btn_SearchaBuy.Click += new System.EventHandler(this.btn_SearchBuy_Click);
            // 
            // btn_Reset_Buy
            // 
            this.btn_Reset_Buy.Location = new System.Drawing.Point(550, 12);
            this.btn_Reset_Buy.Name = "btn_Reset_Buy";
            this.btn_Reset_Buy.Size = new System.Drawing.Size(80, 30);
            this.btn_Reset_Buy.TabIndex = 111;
            this.btn_Reset_Buy.Text = "重置";
            this.btn_Reset_Buy.Click += new System.EventHandler(this.btn_Reset_Buy_Click);
            // 
            // rp_SmsQty_Top_Info
            // 
            this.rp_SmsQty_Top_Info.Controls.Add(this.lb_SmsQty_CurrentQty_Tips);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lb_SmsQty_CurrentQty);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lb_SmsQty_Line);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lb_SmsQty_UsedQty_Tips);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lb_SmsQty_Used_Qty);
            this.rp_SmsQty_Top_Info.Controls.Add(this.btn_BuySmsQty);
            this.rp_SmsQty_Top_Info.Controls.Add(this.btn_BuySmsQty_Refresh);
            this.rp_SmsQty_Top_Info.Controls.Add(this.label6);
            this.rp_SmsQty_Top_Info.Dock = System.Windows.Forms.DockStyle.Top;
            this.rp_SmsQty_Top_Info.Name = "rp_SmsQty_Top_Info";
            this.rp_SmsQty_Top_Info.Size = new System.Drawing.Size(1170, 70);
            this.rp_SmsQty_Top_Info.TabIndex = 112;
            // 
            // lb_SmsQty_CurrentQty_Tips
            // 
            this.lb_SmsQty_CurrentQty_Tips.Location = new System.Drawing.Point(15, 14);
            this.lb_SmsQty_CurrentQty_Tips.Name = "lb_SmsQty_CurrentQty_Tips";
            this.lb_SmsQty_CurrentQty_Tips.Size = new System.Drawing.Size(150, 20);
            this.lb_SmsQty_CurrentQty_Tips.TabIndex = 113;
            this.lb_SmsQty_CurrentQty_Tips.Text = "当前可用短信（条）：";
            // 
            // lb_SmsQty_CurrentQty
            // 
            this.lb_SmsQty_CurrentQty.Location = new System.Drawing.Point(170, 14);
            this.lb_SmsQty_CurrentQty.Name = "lb_SmsQty_CurrentQty";
            this.lb_SmsQty_CurrentQty.Size = new System.Drawing.Size(80, 20);
            this.lb_SmsQty_CurrentQty.TabIndex = 114;
            this.lb_SmsQty_CurrentQty.Text = "0";
            // 
            // lb_SmsQty_Line
            // 
            this.lb_SmsQty_Line.Location = new System.Drawing.Point(260, 10);
            this.lb_SmsQty_Line.Name = "lb_SmsQty_Line";
            this.lb_SmsQty_Line.Size = new System.Drawing.Size(1, 30);
            this.lb_SmsQty_Line.TabIndex = 115;
            this.lb_SmsQty_Line.Text = "";
            this.lb_SmsQty_Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lb_SmsQty_UsedQty_Tips
            // 
            this.lb_SmsQty_UsedQty_Tips.Location = new System.Drawing.Point(275, 14);
            this.lb_SmsQty_UsedQty_Tips.Name = "lb_SmsQty_UsedQty_Tips";
            this.lb_SmsQty_UsedQty_Tips.Size = new System.Drawing.Size(140, 20);
            this.lb_SmsQty_UsedQty_Tips.TabIndex = 116;
            this.lb_SmsQty_UsedQty_Tips.Text = "已使用短信（条）：";
            // 
            // lb_SmsQty_Used_Qty
            // 
            this.lb_SmsQty_Used_Qty.Location = new System.Drawing.Point(420, 14);
            this.lb_SmsQty_Used_Qty.Name = "lb_SmsQty_Used_Qty";
            this.lb_SmsQty_Used_Qty.Size = new System.Drawing.Size(80, 20);
            this.lb_SmsQty_Used_Qty.TabIndex = 117;
            this.lb_SmsQty_Used_Qty.Text = "0";
            // 
            // btn_BuySmsQty
            // 
            this.btn_BuySmsQty.Location = new System.Drawing.Point(520, 10);
            this.btn_BuySmsQty.Name = "btn_BuySmsQty";
            this.btn_BuySmsQty.Size = new System.Drawing.Size(100, 30);
            this.btn_BuySmsQty.TabIndex = 118;
            this.btn_BuySmsQty.Text = "购买短信";
            this.btn_BuySmsQty.Click += new System.EventHandler(this.btn_BuySmsQty_Click);
            // 
            // btn_BuySmsQty_Refresh
            // 
            this.btn_BuySmsQty_Refresh.Location = new System.Drawing.Point(630, 10);
            this.btn_BuySmsQty_Refresh.Name = "btn_BuySmsQty_Refresh";
            this.btn_BuySmsQty_Refresh.Size = new System.Drawing.Size(80, 30);
            this.btn_BuySmsQty_Refresh.TabIndex = 119;
            this.btn_BuySmsQty_Refresh.Text = "刷新";
            this.btn_BuySmsQty_Refresh.Click += new System.EventHandler(this.btn_BuySmsQty_Refresh_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(730, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(260, 20);
            this.label6.TabIndex = 120;
            this.label6.Text = "短信余量不足时请及时购买";
            // 
            // pl_SmsSetting
            // 
            this.pl_SmsSetting.Controls.Add(this.txPanel8);
            this.pl_SmsSetting.Controls.Add(this.txPanel1);
            this.pl_SmsSetting.Controls.Add(this.txPanel9);
            this.pl_SmsSetting.Controls.Add(this.txPanel2);
            this.pl_SmsSetting.Controls.Add(this.txPanel10);
            this.pl_SmsSetting.Controls.Add(this.txPanel3);
            this.pl_SmsSetting.Controls.Add(this.txPanel11);
            this.pl_SmsSetting.Controls.Add(this.txPanel4);
            this.pl_SmsSetting.Controls.Add(this.txPanel12);
            this.pl_SmsSetting.Controls.Add(this.txPanel5);
            this.pl_SmsSetting.Controls.Add(this.txPanel13);
            this.pl_SmsSetting.Controls.Add(this.txPanel6);
            this.pl_SmsSetting.Controls.Add(this.txPanel14);
            this.pl_SmsSetting.Controls.Add(this.txPanel7);
            this.pl_SmsSetting.Controls.Add(this.txPanel15);
            this.pl_SmsSetting.Controls.Add(this.btn_Save);
            this.pl_SmsSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_SmsSetting.Name = "pl_SmsSetting";
            this.pl_SmsSetting.TabIndex = 121;
            this.pl_SmsSetting.Text = "短信通知设置";
            // 
            // txPanel8
            // 
            this.txPanel8.Controls.Add(this.lb_SmsSetting_Type);
            this.txPanel8.Location = new System.Drawing.Point(20, 40);
            this.txPanel8.Name = "txPanel8";
            this.txPanel8.Size = new System.Drawing.Size(200, 40);
            this.txPanel8.TabIndex = 122;
            this.txPanel8.BorderColor = System.Drawing.Color.Silver;
            // 
            // lb_SmsSetting_Type
            // 
            this.lb_SmsSetting_Type.Location = new System.Drawing.Point(10, 10);
            this.lb_SmsSetting_Type.Name = "lb_SmsSetting_Type";
            this.lb_SmsSetting_Type.Size = new System.Drawing.Size(150, 20);
            this.lb_SmsSetting_Type.TabIndex = 123;
            this.lb_SmsSetting_Type.Text = "通知类型";
            // 
            // txPanel1
            // 
            this.txPanel1.Controls.Add(this.lb_SmsSetting_IsSend);
            this.txPanel1.Location = new System.Drawing.Point(220, 40);
            this.txPanel1.Name = "txPanel1";
            this.txPanel1.Size = new System.Drawing.Size(200, 40);
            this.txPanel1.TabIndex = 124;
            this.txPanel1.BorderColor = System.Drawing.Color.Silver;
            // 
            // lb_SmsSetting_IsSend
            // 
            this.lb_SmsSetting_IsSend.Location = new System.Drawing.Point(10, 8);
            this.lb_SmsSetting_IsSend.Name = "lb_SmsSetting_IsSend";
            this.lb_SmsSetting_IsSend.Size = new System.Drawing.Size(150, 24);
            this.lb_SmsSetting_IsSend.TabIndex = 125;
            this.lb_SmsSetting_IsSend.Text = "是否发送";
            // 
            // txPanel9
            // 
            this.txPanel9.Controls.Add(this.lb_IsOpenCard);
            this.txPanel9.Location = new System.Drawing.Point(20, 80);
            this.txPanel9.Name = "txPanel9";
            this.txPanel9.Size = new System.Drawing.Size(200, 40);
            this.txPanel9.TabIndex = 126;
            this.txPanel9.BorderColor = System.Drawing.Color.Silver;
            // 
            // lb_IsOpenCard
            // 
            this.lb_IsOpenCard.Location = new System.Drawing.Point(10, 10);
            this.lb_IsOpenCard.Name = "lb_IsOpenCard";
            this.lb_IsOpenCard.Size = new System.Drawing.Size(150, 20);
            this.lb_IsOpenCard.TabIndex = 127;
            this.lb_IsOpenCard.Text = "办卡";
            // 
            // txPanel2
            // 
            this.txPanel2.Controls.Add(this.ckb_IsOpenCard);
            this.txPanel2.Location = new System.Drawing.Point(220, 80);
            this.txPanel2.Name = "txPanel2";
            this.txPanel2.Size = new System.Drawing.Size(200, 40);
            this.txPanel2.TabIndex = 128;
            this.txPanel2.BorderColor = System.Drawing.Color.Silver;
            // 
            // ckb_IsOpenCard
            // 
            this.ckb_IsOpenCard.Location = new System.Drawing.Point(10, 8);
            this.ckb_IsOpenCard.Name = "ckb_IsOpenCard";
            this.ckb_IsOpenCard.Size = new System.Drawing.Size(150, 24);
            this.ckb_IsOpenCard.TabIndex = 129;
            this.ckb_IsOpenCard.Text = "发送";
            // 
            // txPanel10
            // 
            this.txPanel10.Controls.Add(this.lb_IsRecharge);
            this.txPanel10.Location = new System.Drawing.Point(20, 120);
            this.txPanel10.Name = "txPanel10";
            this.txPanel10.Size = new System.Drawing.Size(200, 40);
            this.txPanel10.TabIndex = 130;
            this.txPanel10.BorderColor = System.Drawing.Color.Silver;
            // 
            // lb_IsRecharge
            // 
            this.lb_IsRecharge.Location = new System.Drawing.Point(10, 10);
            this.lb_IsRecharge.Name = "lb_IsRecharge";
            this.lb_IsRecharge.Size = new System.Drawing.Size(150, 20);
            this.lb_IsRecharge.TabIndex = 131;
            this.lb_IsRecharge.Text = "充值";
            // 
            // txPanel3
            // 
            this.txPanel3.Controls.Add(this.ckb_IsRecharge);
            this.txPanel3.Location = new System.Drawing.Point(220, 120);
            this.txPanel3.Name = "txPanel3";
            this.txPanel3.Size = new System.Drawing.Size(200, 40);
            this.txPanel3.TabIndex = 132;
            this.txPanel3.BorderColor = System.Drawing.Color.Silver;
            // 
            // ckb_IsRecharge
            // 
            this.ckb_IsRecharge.Location = new System.Drawing.Point(10, 8);
            this.ckb_IsRecharge.Name = "ckb_IsRecharge";
            this.ckb_IsRecharge.Size = new System.Drawing.Size(150, 24);
            this.ckb_IsRecharge.TabIndex = 133;
            this.ckb_IsRecharge.Text = "发送";
            // 
            // txPanel11
            // 
            this.txPanel11.Controls.Add(this.lb_IsConsumption);
            this.txPanel11.Location = new System.Drawing.Point(20, 160);
            this.txPanel11.Name = "txPanel11";
            this.txPanel11.Size = new System.Drawing.Size(200, 40);
            this.txPanel11.TabIndex = 134;
            this.txPanel11.BorderColor = System.Drawing.Color.Silver;
            // 
            // lb_IsConsumption
            // 
            this.lb_IsConsumption.Location = new System.Drawing.Point(10, 10);
            this.lb_IsConsumption.Name = "lb_IsConsumption";
            this.lb_IsConsumption.Size = new System.Drawing.Size(150, 20);
            this.lb_IsConsumption.TabIndex = 135;
            this.lb_IsConsumption.Text = "消费";
            // 
            // txPanel4
            // 
            this.txPanel4.Controls.Add(this.ckb_IsConsumption);
            this.txPanel4.Location = new System.Drawing.Point(220, 160);
            this.txPanel4.Name = "txPanel4";
            this.txPanel4.Size = new System.Drawing.Size(200, 40);
            this.txPanel4.TabIndex = 136;
            this.txPanel4.BorderColor = System.Drawing.Color.Silver;
            // 
            // ckb_IsConsumption
            // 
            this.ckb_IsConsumption.Location = new System.Drawing.Point(10, 8);
            this.ckb_IsConsumption.Name = "ckb_IsConsumption";
            this.ckb_IsConsumption.Size = new System.Drawing.Size(150, 24);
            this.ckb_IsConsumption.TabIndex = 137;
            this.ckb_IsConsumption.Text = "发送";
            // 
            // txPanel12
            // 
            this.txPanel12.Controls.Add(this.lb_IsRetruns);
            this.txPanel12.Location = new System.Drawing.Point(20, 200);
            this.txPanel12.Name = "txPanel12";
            this.txPanel12.Size = new System.Drawing.Size(200, 40);
            this.txPanel12.TabIndex = 138;
            this.txPanel12.BorderColor = System.Drawing.Color.Silver;
            // 
            // lb_IsRetruns
            // 
            this.lb_IsRetruns.Location = new System.Drawing.Point(10, 10);
            this.lb_IsRetruns.Name = "lb_IsRetruns";
            this.lb_IsRetruns.Size = new System.Drawing.Size(150, 20);
            this.lb_IsRetruns.TabIndex = 139;
            this.lb_IsRetruns.Text = "退货";
            // 
            // txPanel5
            // 
            this.txPanel5.Controls.Add(this.ckb_IsRetruns);
            this.txPanel5.Location = new System.Drawing.Point(220, 200);
            this.txPanel5.Name = "txPanel5";
            this.txPanel5.Size = new System.Drawing.Size(200, 40);
            this.txPanel5.TabIndex = 140;
            this.txPanel5.BorderColor = System.Drawing.Color.Silver;
            // 
            // ckb_IsRetruns
            // 
            this.ckb_IsRetruns.Location = new System.Drawing.Point(10, 8);
            this.ckb_IsRetruns.Name = "ckb_IsRetruns";
            this.ckb_IsRetruns.Size = new System.Drawing.Size(150, 24);
            this.ckb_IsRetruns.TabIndex = 141;
            this.ckb_IsRetruns.Text = "发送";
            // 
            // txPanel13
            // 
            this.txPanel13.Controls.Add(this.lb_IsExchange);
            this.txPanel13.Location = new System.Drawing.Point(20, 240);
            this.txPanel13.Name = "txPanel13";
            this.txPanel13.Size = new System.Drawing.Size(200, 40);
            this.txPanel13.TabIndex = 142;
            this.txPanel13.BorderColor = System.Drawing.Color.Silver;
            // 
            // lb_IsExchange
            // 
            this.lb_IsExchange.Location = new System.Drawing.Point(10, 10);
            this.lb_IsExchange.Name = "lb_IsExchange";
            this.lb_IsExchange.Size = new System.Drawing.Size(150, 20);
            this.lb_IsExchange.TabIndex = 143;
            this.lb_IsExchange.Text = "积分兑换";
            // 
            // txPanel6
            // 
            this.txPanel6.Controls.Add(this.ckb_IsExcharge);
            this.txPanel6.Location = new System.Drawing.Point(220, 240);
            this.txPanel6.Name = "txPanel6";
            this.txPanel6.Size = new System.Drawing.Size(200, 40);
            this.txPanel6.TabIndex = 144;
            this.txPanel6.BorderColor = System.Drawing.Color.Silver;
            // 
            // ckb_IsExcharge
            // 
            this.ckb_IsExcharge.Location = new System.Drawing.Point(10, 8);
            this.ckb_IsExcharge.Name = "ckb_IsExcharge";
            this.ckb_IsExcharge.Size = new System.Drawing.Size(150, 24);
            this.ckb_IsExcharge.TabIndex = 145;
            this.ckb_IsExcharge.Text = "发送";
            // 
            // txPanel14
            // 
            this.txPanel14.Location = new System.Drawing.Point(20, 280);
            this.txPanel14.Name = "txPanel14";
            this.txPanel14.Size = new System.Drawing.Size(200, 40);
            this.txPanel14.TabIndex = 146;
            this.txPanel14.BorderColor = System.Drawing.Color.Silver;
            // 
            // txPanel7
            // 
            this.txPanel7.Location = new System.Drawing.Point(220, 280);
            this.txPanel7.Name = "txPanel7";
            this.txPanel7.Size = new System.Drawing.Size(200, 40);
            this.txPanel7.TabIndex = 147;
            this.txPanel7.BorderColor = System.Drawing.Color.Silver;
            // 
            // txPanel15
            // 
            this.txPanel15.Controls.Add(this.label15);
            this.txPanel15.Controls.Add(this.label16);
            this.txPanel15.Location = new System.Drawing.Point(20, 330);
            this.txPanel15.Name = "txPanel15";
            this.txPanel15.Size = new System.Drawing.Size(400, 80);
            this.txPanel15.TabIndex = 148;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(0, 5);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(400, 20);
            this.label15.TabIndex = 149;
            this.label15.Text = "勾选后，相应业务完成时给会员发送通知短信。";
            this.label15.ForeColor = System.Drawing.Color.Gray;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(0, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(400, 20);
            this.label16.TabIndex = 150;
            this.label16.Text = "通知短信从本店短信余量中扣除。";
            this.label16.ForeColor = System.Drawing.Color.Gray;
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(320, 420);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(100, 36);
            this.btn_Save.TabIndex = 151;
            this.btn_Save.Text = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // FrmSms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 720);
            this.Controls.Add(this.tb_sms_control);
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Name = "FrmSms";
            this.Text = "短信";
            this.Load += new System.EventHandler(this.FrmSms_Load);
            this.txPanel15.ResumeLayout(false);
            this.txPanel15.PerformLayout();
            this.txPanel7.ResumeLayout(false);
            this.txPanel7.PerformLayout();
            this.txPanel14.ResumeLayout(false);
            this.txPanel14.PerformLayout();
            this.txPanel6.ResumeLayout(false);
            this.txPanel6.PerformLayout();
            this.txPanel13.ResumeLayout(false);
            this.txPanel13.PerformLayout();
            this.txPanel5.ResumeLayout(false);
            this.txPanel5.PerformLayout();
            this.txPanel12.ResumeLayout(false);
            this.txPanel12.PerformLayout();
            this.txPanel4.ResumeLayout(false);
            this.txPanel4.PerformLayout();
            this.txPanel11.ResumeLayout(false);
            this.txPanel11.PerformLayout();
            this.txPanel3.ResumeLayout(false);
            this.txPanel3.PerformLayout();
            this.txPanel10.ResumeLayout(false);
            this.txPanel10.PerformLayout();
            this.txPanel2.ResumeLayout(false);
            this.txPanel2.PerformLayout();
            this.txPanel9.ResumeLayout(false);
            this.txPanel9.PerformLayout();
            this.txPanel1.ResumeLayout(false);
            this.txPanel1.PerformLayout();
            this.txPanel8.ResumeLayout(false);
            this.txPanel8.PerformLayout();
            this.pl_SmsSetting.ResumeLayout(false);
            this.pl_SmsSetting.PerformLayout();
            this.rp_SmsQty_Top_Info.ResumeLayout(false);
            this.rp_SmsQty_Top_Info.PerformLayout();
            this.rp_SmsQty_Page.ResumeLayout(false);
            this.rp_SmsQty_Page.PerformLayout();
            this.rp_SmsQty_Top_Condition.ResumeLayout(false);
            this.rp_SmsQty_Top_Condition.PerformLayout();
            this.rp_SmsQty_Record.ResumeLayout(false);
            this.rp_SmsQty_Record.PerformLayout();
            this.roundPanel1.ResumeLayout(false);
            this.roundPanel1.PerformLayout();
            this.rp_NoticeSms_Page.ResumeLayout(false);
            this.rp_NoticeSms_Page.PerformLayout();
            this.rp_NoticeSms_Top.ResumeLayout(false);
            this.rp_NoticeSms_Top.PerformLayout();
            this.rp_NoticeSms_Record.ResumeLayout(false);
            this.rp_NoticeSms_Record.PerformLayout();
            this.rp_GroupSms_Page.ResumeLayout(false);
            this.rp_GroupSms_Page.PerformLayout();
            this.rp_GroupSms_Top.ResumeLayout(false);
            this.rp_GroupSms_Top.PerformLayout();
            this.rp_GroupSms_Record.ResumeLayout(false);
            this.rp_GroupSms_Record.PerformLayout();
            this.rp_OnTime_Page.ResumeLayout(false);
            this.rp_OnTime_Page.PerformLayout();
            this.pl_OnTime_Top.ResumeLayout(false);
            this.pl_OnTime_Top.PerformLayout();
            this.rp_OnTime_Record.ResumeLayout(false);
            this.rp_OnTime_Record.PerformLayout();
            this.pl_OnTime_Select.ResumeLayout(false);
            this.pl_OnTime_Select.PerformLayout();
            this.SendChecked.ResumeLayout(false);
            this.SendChecked.PerformLayout();
            this.tg_SmsContent.ResumeLayout(false);
            this.tg_SmsContent.PerformLayout();
            this.MemberChecked.ResumeLayout(false);
            this.MemberChecked.PerformLayout();
            this.tp_SmsSetting.ResumeLayout(false);
            this.tp_SmsSetting.PerformLayout();
            this.tp_SmsQty.ResumeLayout(false);
            this.tp_SmsQty.PerformLayout();
            this.tp_NoticeSmsRecord.ResumeLayout(false);
            this.tp_NoticeSmsRecord.PerformLayout();
            this.tp_BatchSmsRecord.ResumeLayout(false);
            this.tp_BatchSmsRecord.PerformLayout();
            this.tp_OnTimeSms.ResumeLayout(false);
            this.tp_OnTimeSms.PerformLayout();
            this.tp_NewSms.ResumeLayout(false);
            this.tp_NewSms.PerformLayout();
            this.tb_sms_control.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_OnTime_Record)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_GroupSms_Record)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_NoticeSms_Record)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Buy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
