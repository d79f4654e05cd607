/*
 * Handles the SMS page of the member form: validating and submitting a bulk message, recomputing
 * how many messages a send needs, checking the schedule fields, setting up the form's controls,
 * and querying the scheduled-send and purchase histories into paged grids. Submitting checks the
 * inputs, builds one record per recipient from the selected members plus an optional notice
 * number, and passes the list to either the immediate-send or the scheduled-send business call.
 * The radio-button handlers store the required message count in _messageNumber, and the submit
 * handler compares it against the available balance _smsCount. Both history searches read their
 * pager's page index and size, query a business singleton, and hand the results to a Show method
 * that fills the grid.
 */
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Extention;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Equipment.Factory;
using System.Text.RegularExpressions;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.Log;
using OBTEDEX.Util.Sms;
using OBTEDEX.Util.Sms.Expand;

namespace OBTEDEX.WindowsPOS.Client.Sms
{
    public partial class FrmSms : BaseForm
    {
        /// <summary>
        /// 确认发送
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btn_Submit_Click(object sender, EventArgs e)
        {
            //判断按钮UI当前是否是禁用状态（相当于上锁）
            if (this.btn_Submit.Enabled==false)
            {
                // A second click that arrives while the button is still disabled by an earlier run
                // is only logged and ignored.
                Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffffff") + "SubmitClick Return!");
                return;
            }
            // Disabling the button works as a lock across the await in the immediate branch,
            // because this async void handler returns to the message loop while the send is in
            // flight. Every exit, including each early validation return, passes through the
            // finally block, which enables the button again.
            Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffffff") + "SubmitClick IN!");
            //设置为禁用状态（相当于上锁）
            this.btn_Submit.Enabled = false;
                try
                {
                    // 0 means all members and 1 means specified members. It is copied into each
                    // record's membertype.
                    int membertype = 0;
                    List<mb_member_infoEntity> memberList = new List<mb_member_infoEntity>();
                    // The checks run in a fixed order, and the first one that fails shows its
                    // warning and stops the submit: login/org, audience chosen, send mode chosen,
                    // non-empty text, characters accepted by CheckMessage, existing members, then
                    // sensitive words.
                    if (org_id <= 0)
                    {
                        this.Warning("未获取到信息，请选择重新登录！");
                        return;
                    }
                    else if (!rb_AllMember.Checked && !rb_SpecifiedMember.Checked)
                    {
                        this.Warning("请选择人群！");
                        return;
                    }
                    else if (!rb_Immediately.Checked && !rb_OnTime.Checked)
                    {
                        this.Warning("请选择发送方式！");
                        return;
                    }
                    else if (string.IsNullOrEmpty(txtSmsComment.Text))
                    {
                        this.Warning("请输入短信内容！");
                        return;
                    }
                    // CheckMessage returns an empty string when every character can be sent.
                    // Otherwise it returns the offending characters, which are placed in the
                    // warning.
                    var retunStr = CheckMessage(txtSmsComment.Text);
                    if (retunStr != "")
                    {
                        this.Warning("请修改短信内容，字符" + retunStr + "无法发送！");
                        return;
                    }

                    // Both audience modes read from _mebList, so an empty or null list stops the
                    // submit before any recipient is built.
                    if (_mebList == null || _mebList.Count < 1)
                    {
                        this.Warning("您好，暂时没有会员，请创建会员！");
                        return;
                    }

                    // words is assigned below but not read afterwards in this method.
                    var words = string.Empty;
                    //获取敏感词文件
                    var path = AppDomain.CurrentDomain.BaseDirectory + "KeyWords\\20180130.obtedex";
                    //将敏感词文件读取到List中
                    var sensitiveWordsList = OBTEDEX.Util.Sms.Expand.Sms.GetSensitiveWordList(path);
                    //检查输入的短信内容里是否带有敏感词
                    string sensitiveWords = OBTEDEX.Util.Sms.Expand.Sms.CheckSensitiveWords(txtSmsComment.Text, sensitiveWordsList);

                    //如果有敏感词，返回给用户检查
                    if (!String.IsNullOrEmpty(sensitiveWords))
                    {
                        words = sensitiveWords;
                        this.Warning("短信内容存在敏感字“" + sensitiveWords + "”，请修改后再提交");
                        return;
                    }
                    // For all members, only entries with status 0 are sent to. That same filter
                    // feeds the count label and the member chooser.
                    if (rb_AllMember.Checked)
                    {
                        membertype = 0;
                        memberList = _mebList.Where(a => a.status.Equals(0)).ToList();
                    }
                    else if (rb_SpecifiedMember.Checked)
                    {
                        membertype = 1;
                        // chooseMemberList holds comma-separated ids with a trailing comma, as
                        // written by the chooser. For example, "12,15," becomes ["12","15"]. With
                        // no selection, "" splits to [""], which the next check catches.
                        string[] mbList = chooseMemberList.Text.TrimEnd(',').Split(',');
                        if (string.IsNullOrEmpty(mbList[0]))
                        {
                            this.Warning("请选择人群！");
                            return;
                        }
                        else
                        {
                            for (int i = 0; i < mbList.Count(); i++)
                            {
                                // Each id is parsed with Convert.ToInt64 and matched against
                                // _mebList. Whatever FirstOrDefault returns is added as is.
                                var item = _mebList.Where(m => m.member_id == Convert.ToInt64(mbList[i])).FirstOrDefault();
                                memberList.Add(item);
                            }
                        }
                    }
                    // An optional notice number is appended as an extra pseudo-recipient. It gets
                    // a freshly generated id and status 1, and that status becomes is_notice in
                    // the send records. Members from _mebList all have status 0 here.
                    if (!string.IsNullOrEmpty(txt_NoticePhoneNumber.Text))
                    {
                        if (!ValidateUtil.IsPhone(txt_NoticePhoneNumber.Text))
                        {
                            this.Warning("通知号码有误，请输入合法的手机号");
                            return;
                        }
                        else
                        {
                            mb_member_infoEntity addMember = new mb_member_infoEntity();
                            addMember.member_tel = txt_NoticePhoneNumber.Text;
                            addMember.member_id = IdWorker.Instance.CreateID();
                            addMember.status = 1;
                            memberList.Add(addMember);
                        }
                    }
                    // _smsCount is the available balance and _messageNumber is the count computed
                    // by the audience handlers. For example, a balance of 100 against a need of
                    // 150 opens FrmMessage with the recipient count and both numbers, and nothing
                    // is sent.
                    if (_smsCount < _messageNumber)
                    {
                        _people = memberList.Count();
                        var frmSmsChooseMember = new FrmMessage(_people, _messageNumber, _smsCount);
                        frmSmsChooseMember.ShowDialog(this);
                        return;
                    }

                    else
                    {
                        //立即发送
                        if (rb_Immediately.Checked)
                        {
                            // The immediate path builds one record per recipient, all carrying the
                            // same content and audience type.
                            List<sys_sms_send_recordEntity> smsSendRecordList = new List<sys_sms_send_recordEntity>();
                            foreach (mb_member_infoEntity item in memberList)
                            {
                                sys_sms_send_recordEntity recordEntity = new sys_sms_send_recordEntity();
                                recordEntity.send_cellphone = item.member_tel;
                                recordEntity.member_id = item.member_id;
                                recordEntity.content = txtSmsComment.Text;
                                recordEntity.membertype = membertype;
                                recordEntity.is_notice = item.status;
                                smsSendRecordList.Add(recordEntity);
                            }
                            // The caption change and the disabled Cancel button keep the form from
                            // being dismissed while the awaited send runs. Both are restored only
                            // through Reset on success.
                            btn_Submit.Text = "提交中";
                            btnCancel.Enabled = false;
                            // Only a result code of 0 resets the form. The server's message is
                            // shown in every case, whether the send succeeded or failed.
                            AjaxResult<bool> result = await SmsSendRecordBusiness.Instance.SmsImmediatelySend(ShopId, smsSendRecordList, _messageNumber);
                            if (result.code == 0)
                                Reset();
                            this.Warning(result.message);
                        }
                        //定时发送
                        else if (rb_OnTime.Checked)
                        {

                            // The date comes from the picker and is always formatted, so it is
                            // never empty. The hour and minute come from free-text boxes and are
                            // checked field by field, with focus moved to the field that failed.
                            string DateYMD = dtp_YMD.Value.ToString("yyyy-MM-dd");
                            string HH = txt_HH.Text;
                            string MM = txt_MM.Text;
                            if (string.IsNullOrEmpty(DateYMD))
                            {
                                this.Warning("请选择定时发送日期！");
                                return;
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(HH))
                                {
                                    this.Warning("请完善定时发送时间！");
                                    txt_HH.Focus();
                                    return;
                                }
                                else if (string.IsNullOrEmpty(MM))
                                {
                                    this.Warning("请完善定时发送时间！");
                                    txt_MM.Focus();
                                    return;
                                }
                            }
                            if (!ValidateUtil.IsNumber(HH))
                            {
                                this.Warning("输入有误，只能输入数字！");
                                txt_HH.Focus();
                                return;
                            }
                            // This check is separate from the 09:00–18:00 window enforced when the
                            // hour and minute boxes lose validation focus.
                            if (int.Parse(HH) > 24)
                            {
                                this.Warning("输入有误，时间为24小时制！");
                                txt_HH.Focus();
                                return;
                            }
                            if (!ValidateUtil.IsNumber(MM))
                            {
                                this.Warning("输入有误，只能输入数字！");
                                txt_MM.Focus();
                                return;
                            }
                            if (int.Parse(MM) > 59)
                            {
                                this.Warning("输入有误，时间为24小时制！");
                                txt_MM.Focus();
                                return;
                            }

                            // The time is assembled from the date string plus the hour and minute
                            // text, with seconds fixed at 00. It must be later than
                            // GlobalData.SystemDataNow and not merely equal to it.
                            DateTime on_time = DateTime.Parse(DateYMD + " " + HH + ":" + MM + ":00");
                            if (on_time <= GlobalData.SystemDataNow)
                            {
                                this.Warning("当前所选时间早于系统时间，请重新选择");
                                return;
                            }
                            //生成定时发送记录
                            List<sys_sms_send_on_recordEntity> smsSendOnRecordList = new List<sys_sms_send_on_recordEntity>();
                            foreach (mb_member_infoEntity item in memberList)
                            {
                                sys_sms_send_on_recordEntity onRecordEntity = new sys_sms_send_on_recordEntity();
                                onRecordEntity.send_cellphone = item.member_tel;
                                onRecordEntity.member_id = item.member_id;
                                onRecordEntity.content = txtSmsComment.Text;
                                // The schedule time is stored as a seconds-based timestamp through
                                // ToTimestampOnSec. ShowOnTimeData converts it back for display.
                                onRecordEntity.on_time = on_time.ToTimestampOnSec();
                                onRecordEntity.membertype = membertype;
                                onRecordEntity.is_notice = item.status;
                                smsSendOnRecordList.Add(onRecordEntity);
                            }
                            btn_Submit.Text = "提交中";
                            btnCancel.Enabled = false;
                            // The scheduled path calls the business layer synchronously, so the
                            // await lock is not involved here. It shares the same reset and
                            // message handling as the immediate send.
                            AjaxResult<bool> result = SmsSendOnRecordBusiness.Instance.SaveSmsSendOnRecordList(smsSendOnRecordList, ShopId, _messageNumber);

                            if (result.code == 0)
                                Reset();

                            this.Warning(result.message);
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    //解锁操作，只要进来就要解锁，否则将会一直锁住这个按钮
                    this.btn_Submit.Enabled = true;
                }
        }

        /// <summary>
        /// Only updates an inline hint label and never blocks input. The text is trimmed before the
        /// pattern test, and an empty box counts as valid.
        /// </summary>
        private void txt_NoticePhoneNumber_Validated(object sender, EventArgs e)
        {
            // The pattern is anchored at the start only. It needs a leading 1, then one of the
            // listed characters, then nine digits; for example, 13812345678 matches.
            string markTel = @"^[1]+[3,5,8]+\d{9}";
            if (Regex.IsMatch(txt_NoticePhoneNumber.Text.Trim(), markTel) || txt_NoticePhoneNumber.Text == "")
            {
                lb_msg_phone.Text = "";
            }
            else
            {
                lb_msg_phone.Text = "请输入正确的手机号";
            }
        }

        private void txt_HH_Validated(object sender, EventArgs e)
        {
            // Leading zeros are removed before matching, so "09" is tested as "9" and accepted,
            // while "08" becomes "8" and is rejected. Hours 10 to 18 match the second alternative.
            string markTelhh = @"^(([9])|(1[0-8]))";
            // Hour 18 is allowed only with a zero minute. Trim('0') turns "00" into "" (allowed),
            // while "30" becomes "3" and is rejected.
            if (!Regex.IsMatch(txt_HH.Text.Trim().TrimStart('0'), markTelhh) || (txt_HH.Text.Trim() == "18" && txt_MM.Text.Trim('0') != ""))
            {
                MessageBox.Show("短信群发时间为：09:00～18:00");
                // On rejection the hour box is cleared. Submit then stops at its empty-hour check.
                txt_HH.Text = "";
            }
        }

        private void txt_MM_Validated(object sender, EventArgs e)
        {
            // Runs the same hour-and-minute test as the hour box, but clears the minute instead. A
            // valid hour paired with a non-zero minute at 18 is therefore caught from either
            // field.
            string markTelmm = @"^(([9])|(1[0-8]))";
            if (!Regex.IsMatch(txt_HH.Text.Trim().TrimStart('0'), markTelmm) || (txt_HH.Text.Trim() == "18" && txt_MM.Text.Trim('0') != ""))
            {
                MessageBox.Show("短信群发时间为：09:00～18:00");
                txt_MM.Text = "";
            }
        }

        private void MemberChecked_Paint(object sender, PaintEventArgs e)
        {
            // Repaints the whole control surface with the form's background colour.
            e.Graphics.Clear(this.BackColor);
        }

        private void SendChecked_Paint(object sender, PaintEventArgs e)
        {
            // Same background clear as the member panel, applied to the send-method panel.
            e.Graphics.Clear(this.BackColor);
        }

        private void rb_SpecifiedMember_MouseClick(object sender, MouseEventArgs e)
        {
            // The count is reset first, so cancelling the chooser or choosing nothing leaves the
            // message estimate computed for zero members.
            lb_MembersQty.Text = "0";
            if (rb_SpecifiedMember.Checked)
            {
                // The chooser receives only status-0 members plus the previous selection state,
                // which lets a reopened chooser restore earlier picks. Cancelling discards that
                // state.
                var frmSmsChooseMember = new FrmSmsChooseMember(_mebList.Where(a => a.status.Equals(0)).ToList(), _chooseIndexNum);
                if (frmSmsChooseMember.ShowDialog(this) == DialogResult.OK)
                {
                    chooseMemberList.Text = frmSmsChooseMember.member_idsInfo;
                    _chooseIndexNum = frmSmsChooseMember.chooseIndexNum;
                    if (!string.IsNullOrEmpty(frmSmsChooseMember.member_idsInfo))
                    {
                        string[] mbList = frmSmsChooseMember.member_idsInfo.TrimEnd(',').Split(',');
                        // The count is the number of ids after the trailing comma is removed. For
                        // example, "3,8,9," gives 3.
                        lb_MembersQty.Text = mbList.Count().ToString();
                    }
                }
                else
                {
                    _chooseIndexNum = "";
                }
            }
            bool isNum = false;
            // The length shown against the 260 limit adds the message text to _character. The same
            // sum drives the message count.
            lb_WordsQty.Text = string.Format("已输入{0}/260", txtSmsComment.Text.Length + _character.Length);
            if (!string.IsNullOrEmpty(txt_NoticePhoneNumber.Text))
            {
                isNum = true;
            }
            // A non-empty notice number is passed to SmsFactory.GetSendNum as an extra flag. The
            // result is stored in _messageNumber, which submit compares with the balance and
            // passes to the business calls.
            int num = SmsFactory.GetSendNum(txtSmsComment.Text.Length + _character.Length, Convert.ToInt32(lb_MembersQty.Text), isNum);
            _messageNumber = num;
            lb_CurrentQty.Text = string.Format("本次需要短信：{0} 条", num);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves the form only when the user confirms. Setting DialogResult on a form shown
            // with ShowDialog closes it.
            if (this.Question("确定放弃本次编辑？") == DialogResult.OK)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void rb_AllMember_CheckedChanged(object sender, EventArgs e)
        {
            // This runs on both checking and unchecking. Either way it shows the status-0 member
            // count and recomputes _messageNumber with the same formula as the specified-member
            // click.
            lb_MembersQty.Text = _mebList.Where(a => a.status.Equals(0)).ToList()?.Count().ToString();
            bool isNum = false;
            lb_WordsQty.Text = string.Format("已输入{0}/260", txtSmsComment.Text.Length + _character.Length);
            if (!string.IsNullOrEmpty(txt_NoticePhoneNumber.Text))
            {
                isNum = true;
            }
            int num = SmsFactory.GetSendNum(txtSmsComment.Text.Length + _character.Length, Convert.ToInt32(lb_MembersQty.Text), isNum);
            _messageNumber = num;
            lb_CurrentQty.Text = string.Format("本次需要短信：{0} 条", num);
        }

        #region 初始化短信设置
        /// <summary>
        /// 初始化短信设置
        /// </summary>
        private void InitSmsSetting()
        {
            SmsSettingEntity _sentity = GlobalData.SmsSetting;
            // Without a loaded setting, the checkboxes keep their designer state.
            if (_sentity == null) return;
            // Each flag counts as on only when it equals 1, so any other value leaves its box
            // unchecked.
            ckb_IsConsumption.Checked = _sentity.is_sms_consumption == 1;
            ckb_IsExcharge.Checked = _sentity.is_sms_exchange == 1;
            ckb_IsOpenCard.Checked = _sentity.is_sms_open_card == 1;
            ckb_IsRetruns.Checked = _sentity.is_sms_return_goods == 1;
            ckb_IsRecharge.Checked = _sentity.is_sms_recharge == 1;
        }
        #endregion

        #region InitControl--初始化页面相关控件
        /// <summary>
        /// 初始化页面相关控件
        /// </summary>
        private void InitControl()
        {
            // The combo is bound to KeyValuePair items, so it shows Value and reports Key. The
            // Items list is cleared before the DataSource is assigned.
            this.cb_Notice_Send_Type.DisplayMember = "Value";
            this.cb_Notice_Send_Type.ValueMember = "Key";

            cb_Notice_Send_Type.Items.Clear();
            ArrayList typeList = new ArrayList();
            // Key 0 stands for all types, and the remaining keys are taken from SMSTemplateEnum.
            typeList.Add(new KeyValuePair<int, string>(0, "全部"));
            typeList.Add(new KeyValuePair<int, string>((int)SMSTemplateEnum.BUYCARD, "办卡"));
            typeList.Add(new KeyValuePair<int, string>((int)SMSTemplateEnum.RECHARGE, "充值"));
            typeList.Add(new KeyValuePair<int, string>((int)SMSTemplateEnum.CONSUME, "消费"));
            typeList.Add(new KeyValuePair<int, string>((int)SMSTemplateEnum.RETURNS, "退货"));
            typeList.Add(new KeyValuePair<int, string>((int)SMSTemplateEnum.REMIND, "催款"));
            typeList.Add(new KeyValuePair<int, string>((int)SMSTemplateEnum.SCOREUPDATE, "积分兑换"));
            this.cb_Notice_Send_Type.DataSource = typeList;

            //选中线上第一项
            this.cb_GroupSms_Method.SelectedIndex = 0;
            // Every filter combo starts on its first entry. The two searches read SelectedIndex,
            // so index 0 means no filter there.
            this.cb_GroupSms_Receive.SelectedIndex = 0;
            this.cb_OnlineBuy.SelectedIndex = 0;
            this.cb_OnTime.SelectedIndex = 0;
            //移除短信设置选项卡
            foreach (TabPage item in tb_sms_control.TabPages)
            {
                // Removes the SMS settings tab by name and leaves the loop after the first match,
                // so the collection is not touched again during enumeration.
                if (item.Name == "tp_SmsSetting")
                {
                    tb_sms_control.TabPages.Remove(item);
                    break;
                }
            }
        }
        #endregion

        #region 定时发送按钮查询
        private void cb_OnTimeSearch_Click(object sender, EventArgs e)
        {
            // The button and the pager both go through SearchOnTimeData, which reads the pager's
            // current index and size.
            SearchOnTimeData();
        }
        #endregion

        #region 定时发送分页插件事件
        private void pageUnit_OnPaging(object sender, PagerEventArgs e)
        {
            SearchOnTimeData();
        }
        #endregion

        #region 获得定时短信记录条数
        /// <summary>
        /// 查询OnTimeRecord
        /// </summary>
        private void SearchOnTimeData()
        {
            string keyword = txt_OnTimeKeyWord.Text.Trim();
            var strFrom = string.Empty;
            var strTo = string.Empty;
            // The range runs from the start of the From day to the last millisecond of the To day.
            // For example, a To date of day D gives D+1 00:00:00 minus 1 ms, which is D
            // 23:59:59.999. Both ends are converted with ToTimestampOnSec.
            long StartTime = dtp_Send_From.Value.Date.ToTimestampOnSec();
            long EndTime = dtp_Send_To.Value.Date.AddDays(1).Date.AddMilliseconds(-1).ToTimestampOnSec();
            // Combo index 0 maps to -1, meaning no audience filter. Index n maps to n-1, so index
            // 1 gives 0 (all members) and index 2 gives 1 (specified).
            int NoticeSendType = this.cb_OnTime.SelectedIndex == 0 ? (-1) : this.cb_OnTime.SelectedIndex - 1;
            // The keyword is dropped when it is blank once commas are removed, or when it appears
            // case-insensitively inside the GroupSmsTemplate text. Only other text is sent as a
            // filter.
            var serchkey = this._messageTemplateList.Where(t => t.messageTemplateName == "GroupSmsTemplate" && t.messageTemplateContext.ToLower().Contains(keyword.ToLower()));
            if (serchkey.Count() > 0 || keyword.Replace(",", "").Trim() == "")
            {
                keyword = "";
            }
            // The phone range fields are sent as empty strings. The whole filter is serialized to
            // JSON for the business call.
            var smsSendOnRecordListSearchData = new
            {
                fromPhone = strFrom,
                toPhone = strTo,
                startTime = StartTime,
                endTime = EndTime,
                membertype = NoticeSendType,
                keyword = keyword,
                org_id = org_id
            }.ToJson();

            // Results come newest first by createtime, for the page the pager currently shows.
            Pagination pagination = new Pagination()
            {
                page = tp_OnTime_Record_paging.PageIndex,
                rows = tp_OnTime_Record_paging.PageSize,
                sidx = "createtime",
                sord = "desc"
            };

            AjaxResult<PaginationResult<sys_sms_send_on_recordEntity>> smsOnTimeData = SmsSendOnRecordBusiness.Instance.smsSendOnRecordPageList(
                pagination,
                smsSendOnRecordListSearchData,
                ShopId
                );
            // A non-empty message is treated as an error and clears the grid. An empty result also
            // clears it, reusing the requested page and size. Otherwise the server's total, page
            // and rows drive the pager.
            if (!string.IsNullOrEmpty(smsOnTimeData.message))
            {
                this.Warning(smsOnTimeData.message);
                ShowOnTimeData(null, 0, pagination.page, pagination.rows);
            }
            else if (smsOnTimeData.resultdata == null || smsOnTimeData.resultdata.data == null || smsOnTimeData.resultdata.data.Count() == 0)
            {
                ShowOnTimeData(null, 0, pagination.page, pagination.rows);
            }
            else
                ShowOnTimeData(smsOnTimeData.resultdata.data, smsOnTimeData.resultdata.records, smsOnTimeData.resultdata.page, smsOnTimeData.resultdata.rows);
        }



        /// <summary>
        /// 获得短信记录条数
        /// </summary>
        /// <param name="OnRecordEntity">数据实体</param>
        /// <param name="totalRows">总行数</param>
        /// <param name="pageIndex">分页索引</param>
        /// <param name="pageSize">分页大小</param>
        private void ShowOnTimeData(IEnumerable<sys_sms_send_on_recordEntity> OnRecordEntity, int totalRows, int pageIndex, int pageSize)
        {
            // Rows are cleared and then rebuilt, with wrapping and auto-sized rows so long message
            // text stays readable.
            dgv_OnTime_Record.Rows.Clear();
            dgv_OnTime_Record.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgv_OnTime_Record.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            int i = 0;
            if (OnRecordEntity != null && OnRecordEntity.Count() > 0)
            {
                foreach (sys_sms_send_on_recordEntity entity in OnRecordEntity)
                {
                    // A row is added and filled only when the grid has fewer than i+1 rows. i
                    // advances for every entity either way.
                    if (dgv_OnTime_Record.Rows.Count < i + 1)
                    {
                        dgv_OnTime_Record.Rows.Add();
                        // timeStampToDateTime returns display text. Cells 0 and 5 show it
                        // directly, and cell 4 parses it back to compare with system time.
                        dgv_OnTime_Record.Rows[i].Cells[0].Value = timeStampToDateTime(entity.createtime.Value);
                        dgv_OnTime_Record.Rows[i].Cells[0].ReadOnly = true;


                        var snetCont = entity.content;

                        // Content containing a comma is a notice-style record. Its first part is
                        // plain text and its second part is Base64-encoded.
                        if (snetCont.Split(',').Length > 1) //通知 短信
                        {
                            var messageTemplateContext = this._messageTemplateList.Where(t => t.messageTemplateName == "GroupSmsTemplate").Select(t => t.messageTemplateContext).FirstOrDefault();

                            var conetn2 = entity.content.Split(',')[1];
                            try
                            {
                                // If decoding fails, the raw second part is kept and the exception
                                // is swallowed, so one bad record does not stop the grid.
                                conetn2 = Base64Decode(conetn2);
                            }
                            catch
                            {
                            }
                            if (!string.IsNullOrEmpty(messageTemplateContext))
                            {
                                // The GroupSmsTemplate text is used as a format string, with {0}
                                // as the first part and {1} as the decoded part. Without a
                                // template, the two parts are simply joined.
                                snetCont = string.Format(messageTemplateContext, snetCont.Split(',')[0], conetn2);
                            }
                            else
                            {
                                snetCont = entity.content.Split(',')[0] + conetn2;
                            }
                        }
                        dgv_OnTime_Record.Rows[i].Cells[1].Value = snetCont;
                        dgv_OnTime_Record.Rows[i].Cells[1].ReadOnly = true;

                        // The audience column shows the ReciveTypeEnum description of membertype.
                        // The Value access needs membertype, createtime and on_time to be
                        // non-null.
                        dgv_OnTime_Record.Rows[i].Cells[2].Value = entity.membertype.Value.GetDescription<ReciveTypeEnum>();
                        dgv_OnTime_Record.Rows[i].Cells[2].ReadOnly = true;
                        dgv_OnTime_Record.Rows[i].Cells[3].Value = string.Format("发送:{0}", entity.is_notice);
                        dgv_OnTime_Record.Rows[i].Cells[3].ReadOnly = true;
                        // A record shows 已执行 once its scheduled time is earlier than
                        // GlobalData.SystemDataNow, and 待执行 otherwise.
                        dgv_OnTime_Record.Rows[i].Cells[4].Value = DateTime.Parse(timeStampToDateTime(entity.on_time.Value)) < GlobalData.SystemDataNow ? "已执行" : "待执行";
                        dgv_OnTime_Record.Rows[i].Cells[4].ReadOnly = true;
                        dgv_OnTime_Record.Rows[i].Cells[5].Value = timeStampToDateTime(entity.on_time.Value);
                        dgv_OnTime_Record.Rows[i].Cells[5].ReadOnly = true;
                    }
                    i++;
                }
            }
            for (int j = i; j < dgv_OnTime_Record.Rows.Count; j++)
            {
                dgv_OnTime_Record.Rows.RemoveAt(j);
            }
            // The pager total and page size come from the arguments, so an empty result resets the
            // total to 0.
            tp_OnTime_Record_paging.Total = totalRows;
            tp_OnTime_Record_paging.PageSize = pageSize;
        }
        #endregion
        #region 线上购买按钮查找
        private void btn_SearchBuy_Click(object sender, EventArgs e)
        {
            // The button and the pager both rerun SearchBuyData with the pager's current index and
            // size.
            SearchBuyData();
        }
        #endregion
        #region 线上购买分页插件事件
        private void pageBuy_OnPaging(object sender, PagerEventArgs e)
        {
            SearchBuyData();
        }
        #endregion

        #region 获得历史购买记录
        /// <summary>
        /// 查询BuyRecord
        /// </summary>
        private void SearchBuyData()
        {
            // Purchase dates use ToTimestamp, while the scheduled-send search uses
            // ToTimestampOnSec. The To bound is again the last millisecond of the chosen day.
            long StartTime = dt_TimeBuy_From.Value.Date.ToTimestamp();
            long EndTime = dt_TimeBuy_To.Value.Date.AddDays(1).Date.AddMilliseconds(-1).ToTimestamp();
            string smsBuyRecordSearchData = string.Empty;

            #region 充值短信查询需求
            // Combo index 1 sends schemeType 2, index 2 sends 3, and index 3 sends 4. Any other
            // index omits schemeType entirely and queries every purchase type.
            if (this.cb_OnlineBuy.SelectedIndex == 1)//充值短信查询终端
            {
                int SchemeType = 2;//充值短信枚举
                smsBuyRecordSearchData = new
                {
                    startTime = StartTime,
                    schemeType = SchemeType,
                    endTime = EndTime
                }.ToJson();
            }

            else if (this.cb_OnlineBuy.SelectedIndex == 2)//微信购买短信查询
            {
                int SchemeType = 3;
                smsBuyRecordSearchData = new
                {
                    startTime = StartTime,
                    schemeType = SchemeType,
                    endTime = EndTime
                }.ToJson();
            }

            else if (this.cb_OnlineBuy.SelectedIndex == 3)//微商城购买短信查询
            {
                int SchemeType = 4;
                smsBuyRecordSearchData = new
                {
                    startTime = StartTime,
                    schemeType = SchemeType,
                    endTime = EndTime
                }.ToJson();
            }
            else
            {
                smsBuyRecordSearchData = new
                {
                    startTime = StartTime,
                    endTime = EndTime
                }.ToJson();
            }
            #endregion

            // Results are sorted newest first, here by createdtime.
            Pagination pagination = new Pagination()
            {
                page = pg_SmsQty_Record.PageIndex,
                rows = pg_SmsQty_Record.PageSize,
                sidx = "createdtime",
                sord = "desc"
            };
            //获取购买记录列表
            AjaxResult<PaginationResult<sys_sms_buy_recordEntity>> smsBuyData = SmsBuyRecordBusiness.Instance.SysSmsBuyRecordPageList(
                pagination,
                smsBuyRecordSearchData,
                ShopId
                );
            // A null response leaves the grid unchanged. A message or an empty result clears it in
            // the same way as the scheduled-send search.
            if (smsBuyData != null)
            {
                if (!string.IsNullOrEmpty(smsBuyData.message))
                {
                    this.Warning(smsBuyData.message);
                    ShowBuyData(null, 0, pagination.page, pagination.rows);
                }
                else if (smsBuyData.resultdata == null || smsBuyData.resultdata.data == null || smsBuyData.resultdata.data.Count() == 0)
                {
                    ShowBuyData(null, 0, pagination.page, pagination.rows);
                }
                else
                {
                    // Distinct relies on the equality defined for sys_sms_buy_recordEntity before
                    // the rows reach ShowBuyData, while the pager still receives the server's
                    // record count.
                    var gd = smsBuyData.resultdata.data.Distinct<sys_sms_buy_recordEntity>();
                    ShowBuyData(gd, smsBuyData.resultdata.records, smsBuyData.resultdata.page, smsBuyData.resultdata.rows);
                }
            }
        }
        #endregion
    }
}
