/*
 * Holds the controls and handlers of an SMS management form whose tab pages cover sending,
 * scheduled and batch send records, notice records, SMS quantity purchases and per-event send
 * settings. On load it applies tab permissions and subscribes to the permission reload event,
 * unsubscribing again when the form closes. It then loads the logged-in organization's members and
 * the shop's signature name, fills the group SMS template to seed the message text and its
 * character counter, and calls Fresh_SmsCount and InitSmsSetting. The settings tab saves its five
 * checkbox flags and then reloads the shared settings held in GlobalData.SmsSetting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.Util.Sms;
using OBTEDEX.Util.Log;


namespace OBTEDEX.WindowsPOS.Client.Sms
{
    public partial class FrmSms : BaseForm
    {
        private System.Windows.Forms.TabControl tb_sms_control;
        private TabPage tp_OnTimeSms;
        private TabPage tp_NewSms;
        private TabPage tp_BatchSmsRecord;
        private TabPage tp_NoticeSmsRecord;
        private TabPage tp_SmsQty;
        private System.Windows.Forms.Label lb_Stars;
        private System.Windows.Forms.Label lb_NoticePhoneNumber;
        private System.Windows.Forms.Label lb_MembersQtyName;
        private System.Windows.Forms.Label lb_Received;
        private TXRadioButton rb_SpecifiedMember;
        private TXRadioButton rb_AllMember;
        private TXGroupBox tg_SmsContent;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_SmsContent;
        private System.Windows.Forms.Label lb_Line3;
        private System.Windows.Forms.Label lb_SignName;
        private CircularButton btn_Fresh;
        private System.Windows.Forms.Label lb_RetrunT;
        private System.Windows.Forms.Label lb_BanlanceQty;
        private System.Windows.Forms.Label lb_CurrentQty;
        private System.Windows.Forms.Label lb_WordsQty;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lb_Method;
        private TXRadioButton rb_OnTime;
        private TXRadioButton rb_Immediately;
        private CircularButton btnCancel;
        private CircularButton btn_Submit;
        private RoundPanel rp_OnTime_Page;
        private TXPager tp_OnTime_Record_paging;
        private RoundPanel rp_OnTime_Record;
        private OBTEDEXDataGridView dgv_OnTime_Record;
        private RoundPanel rp_GroupSms_Record;
        private OBTEDEXDataGridView dgv_GroupSms_Record;
        private RoundPanel rp_GroupSms_Page;
        private TXPager tp_Group_Record_paging;
        private RoundPanel rp_GroupSms_Top;
        private TXComboBox cb_GroupSms_Method;
        private System.Windows.Forms.Label lb_GroupSms_SendMethod;
        private TXComboBox cb_GroupSms_Receive;
        private System.Windows.Forms.Label lb_GroupSms_Receive;
        private CircularButton cb_GroupSms_Search;
        private DateTimePickerBase dtp_GroupSms_From;
        private DateTimePickerBase dtp_GroupSms_To;
        private System.Windows.Forms.Label lb_GroupSms_To;
        private System.Windows.Forms.Label lb_GroupSms_KeyWords;
        private System.Windows.Forms.Label lb_GroupSms_Created;
        private RoundPanel rp_NoticeSms_Record;
        private OBTEDEXDataGridView dgv_NoticeSms_Record;
        private RoundPanel rp_NoticeSms_Page;
        private TXPager pg_NoticeSms_Bar;
        private RoundPanel rp_NoticeSms_Top;
        private TXComboBox cb_Notice_Send_Type;
        private System.Windows.Forms.Label lb_Notice_Send_Type;
        private CircularButton btn_Notice_Record_Search;
        private DateTimePickerBase dt_NoticeSend_To;
        private DateTimePickerBase dt_NoticeSend_From;
        private System.Windows.Forms.Label lb_Notice_To;
        private System.Windows.Forms.Label lb_Notice_Send_Time;
        private RoundPanel rp_SmsQty_Record;
        private OBTEDEXDataGridView dgv_Buy;
        private RoundPanel rp_SmsQty_Page;
        private TXPager pg_SmsQty_Record;
        private RoundPanel rp_SmsQty_Top_Condition;
        private RoundPanel rp_SmsQty_Top_Info;
        private System.Windows.Forms.Label lb_SmsQty_CurrentQty_Tips;
        private System.Windows.Forms.Label lb_SmsQty_Line;
        private System.Windows.Forms.Label lb_SmsQty_Used_Qty;
        private System.Windows.Forms.Label lb_SmsQty_CurrentQty;
        private System.Windows.Forms.Label lb_SmsQty_UsedQty_Tips;
        private CircularButton btn_BuySmsQty_Refresh;
        private CircularButton btn_BuySmsQty;
        private System.Windows.Forms.Label label9;
        private CircularButton btn_SearchaBuy;
        private DateTimePickerBase dt_TimeBuy_To;
        private DateTimePickerBase dt_TimeBuy_From;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private TXComboBox cb_OnlineBuy;
        private System.Windows.Forms.Label label8;
        private TabPage tp_SmsSetting;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.Panel pl_SmsSetting;
        private TXPanel txPanel7;
        private TXPanel txPanel14;
        private TXPanel txPanel6;
        private TXCheckBox ckb_IsExcharge;
        private TXPanel txPanel13;
        private System.Windows.Forms.Label lb_IsExchange;
        private TXPanel txPanel5;
        private TXCheckBox ckb_IsRetruns;
        private TXPanel txPanel12;
        private System.Windows.Forms.Label lb_IsRetruns;
        private TXPanel txPanel4;
        private TXCheckBox ckb_IsConsumption;
        private TXPanel txPanel11;
        private System.Windows.Forms.Label lb_IsConsumption;
        private TXPanel txPanel3;
        private TXCheckBox ckb_IsRecharge;
        private TXPanel txPanel10;
        private System.Windows.Forms.Label lb_IsRecharge;
        private TXPanel txPanel2;
        private TXCheckBox ckb_IsOpenCard;
        private TXPanel txPanel9;
        private System.Windows.Forms.Label lb_IsOpenCard;
        private TXPanel txPanel1;
        private System.Windows.Forms.Label lb_SmsSetting_IsSend;
        private TXPanel txPanel8;
        private System.Windows.Forms.Label lb_SmsSetting_Type;
        private TXPanel pl_OnTime_Select;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lb_Y_M_D;
        private DateTimePickerBase dtp_YMD;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private CircularButton circularButton1;
        private System.Windows.Forms.GroupBox MemberChecked;
        private System.Windows.Forms.GroupBox SendChecked;
        private System.Windows.Forms.TextBox txt_MM;
        private System.Windows.Forms.TextBox txt_HH;
        private System.Windows.Forms.Label lb_MembersQty;
        private System.Windows.Forms.Label chooseMemberList;
        private System.Windows.Forms.TextBox txtSmsComment;
        private CircularButton btn_Save;
        private DateTimePickerBase dt_GroupSend_To;
        private DateTimePickerBase dt_GroupSend_From;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lab_Member_Id;
        private TXPanel txPanel15;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private TXTextBox txt_GroupSms_KeyWords;
        private CircularButton btn_Reset_Notice;
        private CircularButton btn_Reset_Group;
        private CircularButton btn_Reset_Buy;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewLinkColumn LinkReciver;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewLinkColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn batcha;
        private DataGridViewTextBoxColumn sendtype_id;
        private DataGridViewTextBoxColumn CreatedTime;
        private DataGridViewTextBoxColumn SendContent;
        private DataGridViewTextBoxColumn MemberCardNo;
        private DataGridViewTextBoxColumn SendContentStatus;
        private DataGridViewTextBoxColumn MemberCellPhone;
        private DataGridViewTextBoxColumn SendType;
        private DataGridViewTextBoxColumn SendTime;
        private System.Windows.Forms.Label lb_msg_phone;
        private RoundPanel pl_OnTime_Top;
        private CircularButton btn_Reset_OnTime;
        private TXTextBox txt_OnTimeKeyWord;
        private TXComboBox cb_OnTime;
        private System.Windows.Forms.Label label13;
        private CircularButton cb_Search;
        private DateTimePickerBase dtp_Send_To;
        private DateTimePickerBase dtp_Send_From;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lb_OnTime_Send_Time;
        private System.Windows.Forms.Label lb_KeyWords;
        private DataGridViewTextBoxColumn CreateTime;
        private DataGridViewTextBoxColumn SmsContent;
        private DataGridViewTextBoxColumn Reciver;
        private DataGridViewTextBoxColumn MembersQty;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn SendedTime;
        private DataGridViewLinkColumn Operation;
        private RoundPanel roundPanel1;
        private CircularButton btnReadCard;
        private OBTEDEX.WindowsPOS.Client.BaseData.MemberSearch memberSearch1;
        private TXContextMenuStrip CopyByOnTimeRecord;
        private ToolStripMenuItem 复制ToolStripMenuItem;
        private TXContextMenuStrip CopySmsRecord;
        private ToolStripMenuItem toolStripMenuItem1;
        private TXContextMenuStrip CopyNoticeSmsRecord;
        private ToolStripMenuItem toolStripMenuItem2;
        private TXContextMenuStrip CopyBuy;
        private ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.TextBox txt_NoticePhoneNumber;
        private DataGridViewTextBoxColumn buySmsQtyRowIndex;
        private DataGridViewTextBoxColumn buySmsQtyTime;
        private DataGridViewTextBoxColumn buySmsOrderNo;
        private DataGridViewTextBoxColumn buySmsQty;
        private DataGridViewTextBoxColumn buySmsAmount;
        private DataGridViewTextBoxColumn buySmsQtyMethod;
        private DataGridViewTextBoxColumn remark;

        /// <summary>
        /// Filled in FrmSms_Load with only the members whose org_id equals the logged-in
        /// organization. It is set to null rather than left empty when MemberListGet returns null,
        /// so any reader must handle null.
        /// </summary>
        private List<mb_member_infoEntity> _mebList = new List<mb_member_infoEntity>();
        /// <summary>
        /// Stays 0 until FrmSms_Load copies the login's organization ID. That copy happens after
        /// InitControl and Init have run, so those calls see 0 on the first load.
        /// </summary>
        private long org_id = 0;
        /// <summary>
        /// Gets the login's shop ID at the same point in FrmSms_Load as org_id, and is also 0
        /// before then.
        /// </summary>
        private long ShopId = 0;

        /// <summary>
        /// Replaced on load by the business layer's template list; the group send text is taken
        /// from the entry named "GroupSmsTemplate".
        /// </summary>
        private List<messageTemplateEntity> _messageTemplateList = new List<messageTemplateEntity>();  //短信模版

        private string _SensitiveWordsUrl;

        public string SensitiveWordsUrl
        {
            get { return _SensitiveWordsUrl; }
        }

        /// <summary>
        /// Holds the group template after formatting with the signature name on load. Its Length is
        /// what the "已输入n/260" counter shows.
        /// </summary>
        String _character = String.Empty;  //短信内容

        private String _chooseIndexNum;
        int _messageNumber = 0;//用于短信计算
        int _smsCount = 0;
        int _people = 0;//发送人数

        bool _submitNum = true;

        private decimal smsCount = default(decimal);

        public string CardNo = string.Empty;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Snapshot of every tab page in designer order, taken before permissions can remove any.
        /// LoadPermission uses each array index as the page's original position when it inserts the
        /// page back.
        /// </summary>
        private TabPage[] _allTabPages;


        /// <summary>
        /// The snapshot has to follow InitializeComponent because the tab pages only exist after it
        /// runs. Hooking FormClosed here pairs with the subscription made in FrmSms_Load.
        /// </summary>
        public FrmSms()
        {
            InitializeComponent();
            _allTabPages = tb_sms_control.TabPages.Cast<TabPage>().ToArray();
            this.FormClosed += FrmSms_FormClosed;
            
        }

        /// <summary>
        /// Removes LoadPermission from the PermissionCheck singleton's event. Otherwise the
        /// long-lived instance would keep a reference to this closed form and keep invoking its
        /// handler on later permission reloads.
        /// </summary>
        void FrmSms_FormClosed(object sender, FormClosedEventArgs e)
        {
            OBTEDEX.WindowsPOS.Client.Common.PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
        }

        private void LoadPermission()
        {
            // Inserting each missing tab page at its original position puts it back into the TabControl before
            // SetPermissions applies the current rights. This lets a repeat call start again from
            // every page attached.
            for (int i = 0; i < _allTabPages.Length; i++)
            {
                if (!tb_sms_control.TabPages.Contains(_allTabPages[i]))
                    tb_sms_control.TabPages.Insert(i, _allTabPages[i]);
            }
            // Passes the five record, send and quantity pages plus the form itself to
            // SetPermissions. tp_SmsSetting is not among the arguments, so this call never
            // receives the settings page.
            OBTEDEX.WindowsPOS.Client.Common.PermissionCheck.Instance.SetPermissions(tp_NewSms, tp_OnTimeSms, tp_BatchSmsRecord, tp_NoticeSmsRecord, tp_SmsQty, this);
        }
        private void FrmSms_Load(object sender, EventArgs e)
        {
            // Runs the permission pass once right away and only then subscribes, so later
            // permission reloads repeat the same pass on this open form.
            LoadPermission();
            OBTEDEX.WindowsPOS.Client.Common.PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;
            InitControl();  //初始化控件
            Init();
            org_id = GlobalData.LoginMessage.OrganizationID;
            ShopId = GlobalData.LoginMessage.ShopID;
            var memResult = LocalBussiness.Instance.MemberBusiness.MemberListGet(org_id, string.Empty);
            // Keeps only members of the current organization, even though the organization ID was
            // already passed to MemberListGet.
            _mebList = memResult == null ? null : memResult.resultdata.Where(t => t.org_id == org_id).ToList();

            //获取对应名字
            var signedName = SysSmsSignedBusiness.Instance.SearchSignedSingle(org_id, ShopId);
            // The displayed signature falls back to the default name when either the lookup result
            // or its resultdata is null, and is wrapped in 【】. For example, a signed_name of "ABC"
            // shows as "【ABC】".
            lb_SignName.Text = string.Format("【{0}】", signedName != null ? (signedName.resultdata != null ? signedName.resultdata.signed_name : "分销服务系统") : "分销服务系统"); ;

            _messageTemplateList = SmsSendRecordBusiness.Instance.MessageTemplateList().resultdata;
            // Formats the "GroupSmsTemplate" text with the same signature fallback as placeholder
            // {0} and a single space as {1}, so the initial message already contains the
            // signature.
            _character = string.Format(_messageTemplateList.Where(t => t.messageTemplateName == "GroupSmsTemplate").FirstOrDefault().messageTemplateContext, signedName != null ? (signedName.resultdata != null ? signedName.resultdata.signed_name : "分销服务系统") : "分销服务系统", " ");

            // The counter is the formatted template's length against a 260-character limit. For
            // example, a 40-character text shows "已输入40/260".
            lb_WordsQty.Text = string.Format("已输入{0}/260", _character.Length);

            // Runs after the signature and template setup, before the settings page is filled.
            Fresh_SmsCount();

            //显示第一个标签页设置
            InitSmsSetting();
        }

        /// <summary>
        /// Owner-draw handler for the tab headers. It draws each page title with the system menu
        /// font, centered in the header bounds, using a new brush on every paint.
        /// </summary>
        private void tb_sms_control_DrawItem(object sender, DrawItemEventArgs e)
        {
            string tabName = ((TabControl)sender).TabPages[e.Index].Text;//得到TabControl的标签页的名称
            Graphics g = e.Graphics;


            Color foreColor = Color.Black;
            SolidBrush brush = new SolidBrush(foreColor);

            // Only the currently selected tab gets the green brush, and every other header stays
            // black. Because SelectedIndex is read on each paint, the highlight follows the
            // current selection.
            if (e.Index == tb_sms_control.SelectedIndex)
            {
                brush = new SolidBrush(Color.Green);//创建笔刷对象，笔刷对象用于指定渐变的颜色和效果
            }
            // The right-to-left flag only sets the text direction. Horizontal and vertical
            // centering are set separately on the next two lines.
            StringFormat SF = new StringFormat(StringFormatFlags.DirectionRightToLeft);//创建一个基字符串格式，设置为：绘制文本时，从右向左
            SF.LineAlignment = StringAlignment.Center;//规定对象的垂直对齐方式，center表示位于中心
            SF.Alignment = StringAlignment.Center;//规定对象的水平对齐方式，center表示位于中心
            e.Graphics.DrawString(tabName, SystemInformation.MenuFont, brush, e.Bounds, SF);//为标签页指定文本
        }
        #region 发送短信页面控件事件
        //按时发送事件
        private void rb_OnTime_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the immediate option as the exact opposite of the scheduled option. The date
            // and time selection panel is visible only while scheduled sending is chosen.
            rb_Immediately.Checked = !rb_OnTime.Checked;
            pl_OnTime_Select.Visible = rb_OnTime.Checked;
        }
        //短信购买
        private void circularButton1_Click(object sender, EventArgs e)
        {
            // Opens the purchase dialog modally with this form as owner. The SMS count is
            // refreshed only when the dialog returns OK, so a cancelled purchase leaves the shown
            // balance as it was.
            FrmSmsBuy frmSmsBuy = new FrmSmsBuy();
            if (frmSmsBuy.ShowDialog(this) == DialogResult.OK)
            {
                Fresh_SmsCount();
            }
        }
        //检索短信数量
        private void btn_Fresh_Click(object sender, EventArgs e)
        {
            // Lets the user re-read the SMS count on demand, through the same Fresh_SmsCount call
            // used on load and after a purchase.
            Fresh_SmsCount();
        }
        #endregion
        #region 短信设置事件
        //保存短信设置
        private void btn_Save_Click(object sender, EventArgs e)
        {


            // Builds the settings record from the current organization, shop and user of the
            // login. Each of the five event flags is stored as 1 when its checkbox is ticked and 0
            // otherwise.
            SmsSettingEntity saveSms = new SmsSettingEntity();

            saveSms.org_id = Convert.ToInt64(GlobalData.LoginMessage.OrganizationID);
            saveSms.shop_id = Convert.ToInt64(GlobalData.LoginMessage.ShopID);

            saveSms.creater = Convert.ToInt64(GlobalData.LoginMessage.UserID);

            saveSms.is_sms_consumption = ckb_IsConsumption.Checked ? 1 : 0;
            saveSms.is_sms_exchange = ckb_IsExcharge.Checked ? 1 : 0;
            saveSms.is_sms_open_card = ckb_IsOpenCard.Checked ? 1 : 0;
            saveSms.is_sms_recharge = ckb_IsRecharge.Checked ? 1 : 0;
            saveSms.is_sms_return_goods = ckb_IsRetruns.Checked ? 1 : 0;


            try
            {
                // Only after a successful save is GlobalData.SmsSetting reloaded from the business
                // layer, so other code reads the stored settings instead of this local entity. A
                // false result shows a retry warning, and an exception from either call is shown
                // as its message instead of escaping the click handler.
                if (SmsSettingBusiness.Instance.SaveSmsSettting(saveSms))
                {

                    GlobalData.SmsSetting = SmsSettingBusiness.Instance.GetSmsSetting(GlobalData.LoginMessage.OrganizationID, GlobalData.LoginMessage.ShopID);

                    Info("温馨提示！", "保存成功！");

                }
                else
                {
                    Warning("温馨提示！", "保存失败，请重试！");
                }
            }
            catch (Exception e1)
            {
                Warning("温馨提示！", e1.Message);
            }


        }
        #endregion
    }
}
