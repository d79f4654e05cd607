/*
 * Keeps the SMS form's inputs consistent. Whenever the message text or the notice phone changes,
 * it recomputes through SmsFactory.GetSendNum how many messages this send needs, stores the result
 * in _messageNumber and shows it. The count adds the length of _character to the typed text and
 * reads the recipient count from lb_MembersQty, so that label must hold a whole number. Init seeds
 * the date pickers, and each "from" picker's ValueChanged handler moves its paired "to" picker's
 * MinDate, so a range cannot end before it starts.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.Sms;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.BaseControls.Forms;


namespace OBTEDEX.WindowsPOS.Client.Sms
{
    public partial class FrmSms : BaseForm
    {
        private void txtSmsComment_TextChanged(object sender, EventArgs e)
        {
            bool hasNotice = false;
            // The counter shows the typed text plus _character against 260; e.g. 40 typed
            // characters with a 10-character _character reads 已输入50/260.
            lb_WordsQty.Text = string.Format("已输入{0}/260", txtSmsComment.Text.Length + _character.Length);
            // Unlike txt_NoticePhoneNumber_TextChanged, no phone-format check is made here, so any
            // non-empty notice text adds the notice to the count.
            if (!string.IsNullOrEmpty(txt_NoticePhoneNumber.Text))
            {
                hasNotice = true;
            }
            int Number = SmsFactory.GetSendNum(txtSmsComment.Text.Length + _character.Length, int.Parse(lb_MembersQty.Text), hasNotice);
            _messageNumber = Number;
            lb_CurrentQty.Text = string.Format("本次需要短信：{0} 条", Number);
        }
        /// <summary>
        /// Returning true marks the key as handled, so the focused control never receives it; only
        /// Enter and Escape are taken, and every other key goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool flag = true;
            switch (keyData)
            {         
                // Enter submits only while the first tab is selected; on other tabs it is still
                // swallowed, since flag stays true.
                case Keys.Return: if (tb_sms_control.SelectedIndex == 0) { btn_Submit_Click(null, null); } break;
                case Keys.Escape:
                    // In the old version, Escape asks for confirmation and then closes the form
                    // with Cancel; otherwise it switches back to PreviousForm through
                    // SystemNoticeEvent without asking.
                    if (Common.CommomData.IsOldVersion)
                    {
                        if (Question("确定放弃本次编辑？") == DialogResult.OK)
                        {
                            this.DialogResult = DialogResult.Cancel;
                        }
                    }
                    else
                    {
                        SystemNoticeEvent.NoticeShowForm(this.PreviousForm);
                    }
                    break;
                default: flag = false; break;
            }


            if (flag)
                return true; 

            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Copies the value of the focused cell; does nothing when the grid has no current cell.
        /// </summary>
        private void CopyByOnTimeRecord_Click(object sender, EventArgs e)
        {
            if (this.dgv_OnTime_Record.CurrentCell == null) return;
            object cell = this.dgv_OnTime_Record.CurrentCell.Value;
            Clipboard.SetDataObject(cell);
        }
        /// <summary>
        /// Same copy-to-clipboard steps as above, here for the group SMS record grid; the next two
        /// handlers do the same for the notice and purchase grids.
        /// </summary>
        private void CopySmsRecord_Click(object sender, EventArgs e)
        {
            if (this.dgv_GroupSms_Record.CurrentCell == null) return;
            object cell = this.dgv_GroupSms_Record.CurrentCell.Value;
            Clipboard.SetDataObject(cell);
        }
        private void CopyNoticeSmsRecord_Click(object sender, EventArgs e)
        {
            if (this.dgv_NoticeSms_Record.CurrentCell == null) return;
            object cell = this.dgv_NoticeSms_Record.CurrentCell.Value;
            Clipboard.SetDataObject(cell);
        }
        private void CopyBuy_Click(object sender, EventArgs e)
        {
            if (this.dgv_Buy.CurrentCell == null) return;
            object cell = this.dgv_Buy.CurrentCell.Value;
            Clipboard.SetDataObject(cell);
        }
        /// <summary>
        /// Fills the date pickers with the system date and caps the "from" pickers at that date;
        /// setting a "from" value fires its ValueChanged handler, which moves the paired "to"
        /// picker's MinDate.
        /// </summary>
        private void Init()
        {
            dtp_Send_From.MaxDate = GlobalData.SystemDataNow.Date;
            // This start date is taken from the local clock one month back, not from
            // GlobalData.SystemDataNow like the others.
            dtp_Send_From.Value = DateTime.Now.AddMonths(-1);
            dtp_Send_To.Value = GlobalData.SystemDataNow.Date;
            dt_TimeBuy_From.MaxDate = GlobalData.SystemDataNow.Date;
            dt_TimeBuy_From.Value = GlobalData.SystemDataNow.Date;
            dt_TimeBuy_To.MaxDate = GlobalData.SystemDataNow.Date;
            dt_TimeBuy_To.Value = GlobalData.SystemDataNow.Date;
            dt_NoticeSend_To.MaxDate = GlobalData.SystemDataNow.Date;
            dt_NoticeSend_To.Value = GlobalData.SystemDataNow.Date;
            dt_NoticeSend_From.MaxDate = GlobalData.SystemDataNow.Date;
            dt_NoticeSend_From.Value = GlobalData.SystemDataNow.Date;
            dtp_GroupSms_From.MaxDate = GlobalData.SystemDataNow.Date;
            dtp_GroupSms_From.Value = GlobalData.SystemDataNow.Date;
            dtp_GroupSms_To.MaxDate = GlobalData.SystemDataNow.Date;
            dtp_GroupSms_To.Value = GlobalData.SystemDataNow.Date;
            dt_GroupSend_From.Value = GlobalData.SystemDataNow.Date;
            // The group-send end date may not fall before the system date, so a timed send is set
            // for today or later.
            dt_GroupSend_To.MinDate = GlobalData.SystemDataNow.Date;
            dt_GroupSend_To.Value = GlobalData.SystemDataNow.Date;
            
        }
        private void txt_NoticePhoneNumber_TextChanged(object sender, EventArgs e)
        {
            bool hasNotice = false;
            // A notice counts only if the text is present and passes ValidateUtil.IsPhone; e.g. a
            // half-typed number adds nothing to the count until it validates.
            if (!string.IsNullOrEmpty(txt_NoticePhoneNumber.Text) && ValidateUtil.IsPhone(txt_NoticePhoneNumber.Text))
            {
                hasNotice = true;
            }
            int Number = SmsFactory.GetSendNum(txtSmsComment.Text.Length + _character.Length, int.Parse(lb_MembersQty.Text), hasNotice);
            _messageNumber = Number;
            lb_CurrentQty.Text = string.Format("本次需要短信：{0} 条", Number);
        }
        /// <summary>
        /// Each of these handlers keeps its "to" picker from going earlier than its "from" picker;
        /// a later "from" value raises that floor.
        /// </summary>
        private void dtp_Send_From_ValueChanged(object sender, EventArgs e)
        {
            dtp_Send_To.MinDate = dtp_Send_From.Value;
        }

        private void dtp_GroupSms_From_ValueChanged(object sender, EventArgs e)
        {
            dtp_GroupSms_To.MinDate = dtp_GroupSms_From.Value;
        }

        private void dt_GroupSend_From_ValueChanged(object sender, EventArgs e)
        {
            dt_GroupSend_To.MinDate = dt_GroupSend_From.Value;
            
        }

        private void dt_NoticeSend_From_ValueChanged(object sender, EventArgs e)
        {
            dt_NoticeSend_To.MinDate = dt_NoticeSend_From.Value;

        }

        private void dt_TimeBuy_From_ValueChanged(object sender, EventArgs e)
        {
            dt_TimeBuy_To.MinDate = dt_TimeBuy_From.Value;
        }

        /// <summary>
        /// 接收人群（短信记录的 membertype）
        /// </summary>
        private enum ReciveTypeEnum { [Description("全部会员")] AllMember = 0, [Description("指定会员")] SpecifiedMember = 1 }

        /// <summary>
        /// 群发方式（群发记录的 type_id）
        /// </summary>
        private enum SendTypeEnum { [Description("立即发送")] Immediately = 0, [Description("定时发送")] OnTime = 1 }

        /// <summary>
        /// 短信购买状态（购买记录的 state）
        /// </summary>
        private enum BuyEnum { [Description("初始化")] Init = 1, [Description("充值完成")] Finished = 2, [Description("充值失败")] Failed = 3 }

        /// <summary>
        /// 通知短信类型：取值同 SendSmsTypeEnum（通知记录的 type_id）
        /// </summary>
        private enum SMSTemplateEnum
        {
            /// <summary>
            /// The members reuse SendSmsTypeEnum's numbers, so a notice record's type_id casts
            /// directly to either enum.
            /// </summary>
            BUYCARD = (int)SendSmsTypeEnum.OpenCard, RECHARGE = (int)SendSmsTypeEnum.Recharge, CONSUME = (int)SendSmsTypeEnum.Consumption,
            RETURNS = (int)SendSmsTypeEnum.RetrunGoods, REMIND = (int)SendSmsTypeEnum.Dunning, SCOREUPDATE = (int)SendSmsTypeEnum.Exchange
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components; it is disposed only on explicit
            // disposal, never from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
