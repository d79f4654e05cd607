/*
 * Partial FrmSms form code that loads paged SMS history into grids, refreshes the account balance,
 * and resets the filter controls on each tab. Each search method reads its date pickers and combo
 * boxes into a JSON filter and a Pagination built from its pager control, then calls a business
 * service. It passes the returned page to a Show method, which clears the grid, fills read-only
 * rows and updates the pager's Total and PageSize. Notice and group rows rebuild their message
 * text from comma-separated content using the shared _messageTemplateList. Clicking a tab runs the
 * search or reset for that tab.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.Offices;
using OBTEDEX.Util.Sms;
using System.Text.RegularExpressions;


namespace OBTEDEX.WindowsPOS.Client.Sms
{
    public partial class FrmSms : BaseForm
    {


        /// <summary>
        /// Fills dgv_Buy with one page of purchase records. The row number continues across pages:
        /// index + 1 + pageSize * (pageIndex - 1), so the first row of page 3 with size 20 shows
        /// 41. Because the grid is cleared first, the Rows.Count guard normally lets each item add
        /// its own row. index still advances when the guard fails, so that item is skipped and is
        /// not written over another row.
        /// </summary>
        private void ShowBuyData(IEnumerable<sys_sms_buy_recordEntity> buyEntity, int totalRows, int pageIndex, int pageSize)
        {
            this.dgv_Buy.Rows.Clear();
            int index = 0;

            if (buyEntity != null && buyEntity.Count() > 0)
            {
                foreach (var item in buyEntity)
                {
                    if (this.dgv_Buy.Rows.Count < (index + 1))
                    {
                        this.dgv_Buy.Rows.Add();
                        this.dgv_Buy.Rows[index].Cells[0].Value = index + 1 + pageSize * (pageIndex - 1);
                        this.dgv_Buy.Rows[index].Cells[0].ReadOnly = true;
                        // The stored value goes straight into ToDateTimeFromTimeStamp without
                        // scaling. timeStampToDateTime, used by the other grids, multiplies
                        // seconds by 1000 first.
                        this.dgv_Buy.Rows[index].Cells[1].Value = item.createdtime.Value.ToDateTimeFromTimeStamp().ToString("yyyy-MM-dd HH:mm");
                        this.dgv_Buy.Rows[index].Cells[1].ReadOnly = true;
                        this.dgv_Buy.Rows[index].Cells[2].Value = item.buy_id;
                        this.dgv_Buy.Rows[index].Cells[2].ReadOnly = true;
                        this.dgv_Buy.Rows[index].Cells[3].Value = item.qty;
                        this.dgv_Buy.Rows[index].Cells[3].ReadOnly = true;
                        // "0.##" drops trailing zeros: 12.50 shows as "12.5" and 10 shows as "10".
                        this.dgv_Buy.Rows[index].Cells[4].Value = item.price.Value.ToString("0.##");
                        this.dgv_Buy.Rows[index].Cells[4].ReadOnly = true;
                        // The numeric state is shown through the BuyEnum description, not as the
                        // raw number.
                        this.dgv_Buy.Rows[index].Cells[5].Value = item.state.Value.GetDescription<BuyEnum>();
                        this.dgv_Buy.Rows[index].Cells[5].ReadOnly = true;
                        // Only type 1 is shown as an online purchase; every other value is shown
                        // as a manual adjustment.
                        this.dgv_Buy.Rows[index].Cells[6].Value = item.type == 1 ? "在线购买" : "手工调整";
                        this.dgv_Buy.Rows[index].Cells[6].ReadOnly = true;
                    }
                    index++;
                }
            }
            for (int a = index; a < this.dgv_Buy.Rows.Count; a++)
            {
                this.dgv_Buy.Rows.RemoveAt(a);
            }

            // The pager gets the server's total row count and page size so it can work out how
            // many pages there are.
            pg_SmsQty_Record.Total = totalRows;
            pg_SmsQty_Record.PageSize = pageSize;
        }

        /// <summary>
        /// 增加短信数量按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_BuySmsQty_Click(object sender, EventArgs e)
        {
            FrmSmsBuy _FrmSmsBuy = new FrmSmsBuy();
            if (_FrmSmsBuy.ShowDialog(this) == DialogResult.OK)
            {
                Fresh_SmsCount();
            }
        }

        /// <summary>
        /// 刷新短信按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_BuySmsQty_Refresh_Click(object sender, EventArgs e)
        {
            Fresh_SmsCount();
        }

        /// <summary>
        /// 通告消息查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Notice_Record_Search_Click(object sender, EventArgs e)
        {
            SearchNoticeData();
        }

        #region 通告消息查询
        /// <summary>
        /// 通告消息查询
        /// </summary>
        private void SearchNoticeData()
        {
            // The start bound is midnight of the From date, sent as a seconds timestamp.
            long sendTimeBegin = dt_NoticeSend_From.Value.Date.ToTimestampOnSec();
            // The end bound is the To date plus one day minus one millisecond, which is
            // 23:59:59.999 of the chosen day, so that whole day is included.
            long sendTimeEnd = dt_NoticeSend_To.Value.Date.AddDays(1).Date.AddMilliseconds(-1).ToTimestampOnSec();
            object sendTypeID = cb_Notice_Send_Type.SelectedValue;
            // With no member chosen in memberSearch1, the member filter is sent as an empty
            // string.
            string MemberID = memberSearch1.Value == null ? string.Empty : memberSearch1.Value.MemberInfo.member_id.ToString();
            string keyWord = System.Convert.ToString(memberSearch1.SearchText);

            // The anonymous object is serialized to JSON, so its property names become the keys of
            // the filter string.
            string whereStr = OBTEDEX.Util.Json.ToJson(new { sendTimeBegin = sendTimeBegin, sendTimeEnd = sendTimeEnd, sendTypeID = sendTypeID, memberID = MemberID, keyWord = keyWord });
            // 先根据选择的日期分页查询
            Pagination page = new Pagination { page = this.pg_NoticeSms_Bar.PageIndex, rows = pg_NoticeSms_Bar.PageSize, sidx = "createtime", sord = "desc" };
            // Requests the page the notice pager currently shows, at its page size, newest
            // createtime first.
            var result = SmsSendRecordBusiness.Instance.SmsSendRecordPageList(page, whereStr, ShopId);

            // 数据库有异常信息返回
            if (result.resultdata != null && !string.IsNullOrEmpty(result.message))
            {
                // In this search the warning appears only when resultdata is present and a message
                // is also set. The grid is then emptied and the pager total set to 0.
                this.Warning(result.message);
                ShowNoticeData(null, 0, page.page, page.rows);
                return;
            }

            // A null result or an empty data list clears the grid but keeps the requested page and
            // size on the pager.
            if (result.resultdata == null || result.resultdata.data == null || result.resultdata.data.Count() == 0)
            {
                ShowNoticeData(null, 0, page.page, page.rows);
            }
            else
            {
                // On success, the server's page, rows and records values drive the row numbering
                // and the pager.
                ShowNoticeData(result.resultdata.data, result.resultdata.records, result.resultdata.page, result.resultdata.rows);
            }
        }

        /// <summary>
        /// Fills dgv_NoticeSms_Record with notice sends. Text wrapping and AllCells row sizing let
        /// long messages show in full. Each row looks up its member locally by member_id to get
        /// card number, name and phone. Any of these shows blank when the lookup returns no member.
        /// </summary>
        private void ShowNoticeData(IEnumerable<sys_sms_send_recordEntity> buyEntity, int totalRows, int pageIndex, int pageSize)
        {
            this.dgv_NoticeSms_Record.Rows.Clear();

            //显示新加的自动换行
            this.dgv_NoticeSms_Record.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_NoticeSms_Record.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            int index = 0;

            if (buyEntity != null && buyEntity.Count() > 0)
            {
                foreach (var item in buyEntity)
                {
                    var entity = item as sys_sms_send_recordEntity;

                    if (this.dgv_NoticeSms_Record.Rows.Count < (index + 1))
                    {
                        // The member lookup runs once per record shown, not once per page.
                        var memberInfo = LocalBussiness.Instance.MemberBusiness.SearchMemberByMemberID(entity.member_id.Value).resultdata;
                        var cardInfo = memberInfo == null ? null : memberInfo.MemeberCardInfo;
                        var detailInfo = memberInfo == null ? null : memberInfo.MemberInfo;
                        this.dgv_NoticeSms_Record.Rows.Add();
                        this.dgv_NoticeSms_Record.Rows[index].Cells[0].Value = timeStampToDateTime(entity.createtime.Value);
                        this.dgv_NoticeSms_Record.Rows[index].Cells[0].ReadOnly = true;

                        // Content with a comma is treated as template arguments; content without
                        // one is shown unchanged.
                        string message = entity.content;
                        if (message.Split(',').Length > 1)
                        {
                            string messageTemplateContext = "";
                            try
                            {
                                // type_id is parsed into SendSmsTypeEnum. The lowercased enum name
                                // is matched as a substring of the template names, and the first
                                // match is used. When nothing matches, FirstOrDefault returns null
                                // and reading its content throws. The empty catch then leaves the
                                // template empty, so the raw content is shown.
                                messageTemplateContext = _messageTemplateList.Where(t => t.messageTemplateName.ToLower().Contains(Enum.Parse(typeof(SendSmsTypeEnum), entity.type_id.Value.ToString()).ToString().ToLower())).FirstOrDefault().messageTemplateContext;
                            }
                            catch
                            {

                            }
                            string[] words = entity.content.Split(',');
                            if (!string.IsNullOrEmpty(messageTemplateContext))
                            {
                                try
                                {
                                    // Each comma-separated part fills {0}, {1} and so on in the
                                    // template. "A,B" fills {0} with A and {1} with B. A template
                                    // that asks for more placeholders than there are parts throws
                                    // FormatException, which is swallowed, and the raw content
                                    // stays.
                                    message = string.Format(messageTemplateContext, words);
                                }
                                catch
                                {
                                }
                            }

                        }
                        this.dgv_NoticeSms_Record.Rows[index].Cells[1].Value = message;
                        this.dgv_NoticeSms_Record.Rows[index].Cells[1].ReadOnly = true;

                        this.dgv_NoticeSms_Record.Rows[index].Cells[2].Value = cardInfo == null ? "" : cardInfo.card_no;
                        this.dgv_NoticeSms_Record.Rows[index].Cells[2].ReadOnly = true;

                        this.dgv_NoticeSms_Record.Rows[index].Cells[3].Value = detailInfo == null ? "" : detailInfo.member_name;
                        this.dgv_NoticeSms_Record.Rows[index].Cells[3].ReadOnly = true;

                        this.dgv_NoticeSms_Record.Rows[index].Cells[4].Value = detailInfo == null ? "" : detailInfo.member_tel;
                        this.dgv_NoticeSms_Record.Rows[index].Cells[4].ReadOnly = true;

                        // type_id is cast to uint for the SendSmsTypeEnum description. The group
                        // grid casts to int and uses SendTypeEnum instead.
                        this.dgv_NoticeSms_Record.Rows[index].Cells[5].Value = ((uint)entity.type_id.Value).GetDescription<SendSmsTypeEnum>();
                        this.dgv_NoticeSms_Record.Rows[index].Cells[5].ReadOnly = true;

                        // Both createtime and submit_time are treated as seconds and formatted to
                        // the minute by timeStampToDateTime.
                        this.dgv_NoticeSms_Record.Rows[index].Cells[6].Value = timeStampToDateTime(entity.submit_time.Value);
                        this.dgv_NoticeSms_Record.Rows[index].Cells[6].ReadOnly = true;
                    }
                    index++;
                }
            }
            for (int a = index; a < this.dgv_NoticeSms_Record.Rows.Count; a++)
            {
                this.dgv_NoticeSms_Record.Rows.RemoveAt(a);
            }

            // The pager is updated even when the page is empty, so it shows a total of 0.
            pg_NoticeSms_Bar.Total = totalRows;
            pg_NoticeSms_Bar.PageSize = pageSize;
        }

        /// <summary>
        /// 页码改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageNotice_OnPaging(object sender, PagerEventArgs e)
        {
            // A page change reruns the whole search with the pager's new PageIndex.
            SearchNoticeData();
        }
        #endregion

        /// <summary>
        /// 群发消息查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Group_Record_Search_Click(object sender, EventArgs e)
        {
            SearchGroupData();
        }

        #region 群发消息查询
        /// <summary>
        /// 群发消息查询
        /// </summary>
        private void SearchGroupData()
        {
            // Builds two date ranges, one from the dtp_GroupSms pickers and one from the
            // dt_GroupSend pickers. Each is widened to whole days the same way as in the notice
            // search.
            long sendTimeBeginL = dtp_GroupSms_From.Value.Date.ToTimestampOnSec();
            long sendTimeEndL = dtp_GroupSms_To.Value.Date.AddDays(1).Date.AddMilliseconds(-1).ToTimestampOnSec();
            long submitimeBeginL = dt_GroupSend_From.Value.Date.ToTimestampOnSec();
            long submitimeEndL = dt_GroupSend_To.Value.Date.AddDays(1).Date.AddMilliseconds(-1).ToTimestampOnSec();
            // Combo index 0 means no filter and is sent as -1. Other indexes shift down by one, so
            // index 3 is sent as 2. The same applies to sendType.
            int reciveType = cb_GroupSms_Receive.SelectedIndex == 0 ? -1 : cb_GroupSms_Receive.SelectedIndex - 1;
            int sendType = cb_GroupSms_Method.SelectedIndex == 0 ? -1 : cb_GroupSms_Method.SelectedIndex - 1;
            string keyWord = txt_GroupSms_KeyWords.Text.Trim();

            // Finds group templates whose text contains the keyword, ignoring case.
            var count = _messageTemplateList.Where(t => t.messageTemplateName == "GroupSmsTemplate" && t.messageTemplateContext.ToLower().Contains(keyWord.ToLower()));
            // The keyword is dropped when it appears in the GroupSmsTemplate text or is only
            // commas and whitespace. For example ",," becomes "" after Replace and is cleared. An
            // empty keyword is always contained, so it also stays empty.
            if (count.Count() > 0 || keyWord.Replace(",", "").Trim() == "")
            {
                keyWord = "";
            }

            string whereStr = OBTEDEX.Util.Json.ToJson(new { sendTimeBeginL = sendTimeBeginL, sendTimeEndL = sendTimeEndL, submitimeBeginL = submitimeBeginL, submitimeEndL = submitimeEndL, reciveType = reciveType, sendType = sendType, keyWord = keyWord });
            // 先根据选择的日期分页查询
            Pagination page = new Pagination { page = this.tp_Group_Record_paging.PageIndex, rows = tp_Group_Record_paging.PageSize, sidx = "submit_time", sord = "desc" };

            // Requests the group pager's current page, newest submit_time first.
            var result = SmsSendRecordBusiness.Instance.MassSmsPageList(page, whereStr, ShopId);

            // 数据库有异常信息返回
            if (!string.IsNullOrEmpty(result.message))
            {
                // Unlike the notice search, any non-empty message triggers the warning, whether or
                // not resultdata is present.
                this.Warning(result.message);
                ShowGroupData(null, 0, page.page, page.rows);
                return;
            }

            if (result.resultdata == null || result.resultdata.data == null || result.resultdata.data.Count() == 0)
            {
                ShowGroupData(null, 0, page.page, page.rows);
            }
            else
            {
                ShowGroupData(result.resultdata.data, result.resultdata.records, result.resultdata.page, result.resultdata.rows);
            }
        }

        /// <summary>
        /// Fills dgv_GroupSms_Record with group sends. Each row is built inside a try block. On any
        /// exception the partly built row is removed, and continue skips index++, so the next
        /// record is written at the same position. Hidden columns 6 and 7 carry batch and type_id
        /// for dgv_GroupSms_Record_CellClick.
        /// </summary>
        private void ShowGroupData(IEnumerable<sys_sms_send_recordEntity> buyEntity, int totalRows, int pageIndex, int pageSize)
        {
            this.dgv_GroupSms_Record.Rows.Clear();

            //显示新加的自动换行
            this.dgv_GroupSms_Record.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_GroupSms_Record.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            int index = 0;

            if (buyEntity != null && buyEntity.Count() > 0)
            {
                foreach (var item in buyEntity)
                {
                    var entity = item as sys_sms_send_recordEntity;

                    if (this.dgv_GroupSms_Record.Rows.Count < (index + 1))
                    {
                        try
                        {
                            this.dgv_GroupSms_Record.Rows.Add();
                            this.dgv_GroupSms_Record.Rows[index].Cells[0].Value = timeStampToDateTime(entity.createtime.Value);
                            this.dgv_GroupSms_Record.Rows[index].Cells[0].ReadOnly = true;

                            string message = entity.content;
                            // Content is read as "text,encodedLink". Part 0 is the message text
                            // and part 1 is a Base64 link.
                            if (message.Split(',').Length > 1)
                            {
                                // Only the template named GroupSmsTemplate is used. Its {0}
                                // receives the text and its {1} the decoded link.
                                string messageTemplateContext = _messageTemplateList.Where(t => t.messageTemplateName == "GroupSmsTemplate").Select(t => t.messageTemplateContext).FirstOrDefault();
                                // Index 1 exists here because the split was checked to give more
                                // than one part.
                                string messageHref = entity.content.Split(',')[1];
                                try
                                {
                                    // If part 1 is not valid Base64, the exception is swallowed
                                    // and the raw string is kept as the link.
                                    messageHref = Base64Decode(messageHref);
                                }
                                catch
                                {
                                }
                                if (!string.IsNullOrEmpty(messageTemplateContext))
                                {
                                    message = string.Format(messageTemplateContext, message.Split(',')[0], messageHref);
                                }
                                else
                                {
                                    // Without a template, the text and link are joined directly
                                    // with no separator.
                                    message = entity.content.Split(',')[0] + messageHref;
                                }
                            }
                            this.dgv_GroupSms_Record.Rows[index].Cells[1].Value = message;
                            this.dgv_GroupSms_Record.Rows[index].Cells[1].ReadOnly = true;

                            // membertype is shown through its ReciveTypeEnum description.
                            this.dgv_GroupSms_Record.Rows[index].Cells[2].Value = entity.membertype.Value.GetDescription<ReciveTypeEnum>();
                            this.dgv_GroupSms_Record.Rows[index].Cells[2].ReadOnly = true;

                            // Sent and received values go on two lines via CRLF; the wrap mode set
                            // above lets both lines show.
                            this.dgv_GroupSms_Record.Rows[index].Cells[3].Value = string.Format("发送:{0}\r\n接收:{1}", entity.is_sended, entity.is_notice);
                            this.dgv_GroupSms_Record.Rows[index].Cells[3].ReadOnly = true;

                            this.dgv_GroupSms_Record.Rows[index].Cells[4].Value = ((int)entity.type_id.Value).GetDescription<SendTypeEnum>();
                            this.dgv_GroupSms_Record.Rows[index].Cells[4].ReadOnly = true;

                            this.dgv_GroupSms_Record.Rows[index].Cells[5].Value = timeStampToDateTime(entity.submit_time.Value);
                            this.dgv_GroupSms_Record.Rows[index].Cells[5].ReadOnly = true;

                            this.dgv_GroupSms_Record.Rows[index].Cells[6].Value = entity.batch;
                            this.dgv_GroupSms_Record.Rows[index].Cells[6].ReadOnly = true;

                            // type_id is stored here because the row click passes it to
                            // FrmSmsSearchPeople.
                            this.dgv_GroupSms_Record.Rows[index].Cells[7].Value = entity.type_id;
                            this.dgv_GroupSms_Record.Rows[index].Cells[7].ReadOnly = true;

                            // Columns 6 and 7 stay hidden, but their cell values are still
                            // readable by the click handler.
                            this.dgv_GroupSms_Record.Columns[6].Visible = false;
                            this.dgv_GroupSms_Record.Columns[7].Visible = false;
                        }
                        catch (Exception)
                        {
                            // The check covers an exception thrown before Rows.Add finished, when
                            // no row exists at index.
                            if (this.dgv_GroupSms_Record.Rows.Count > index)
                            {
                                this.dgv_GroupSms_Record.Rows.RemoveAt(index);
                            }
                            continue;
                        }
                    }
                    index++;
                }
            }
            for (int a = index; a < this.dgv_GroupSms_Record.Rows.Count; a++)
            {
                this.dgv_GroupSms_Record.Rows.RemoveAt(a);
            }

            // As in the other grids, the pager takes the total and page size passed in.
            tp_Group_Record_paging.Total = totalRows;
            tp_Group_Record_paging.PageSize = pageSize;
        }

        /// <summary>
        /// 页码改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageGroup_OnPaging(object sender, PagerEventArgs e)
        {
            // A group pager change reruns the group search with the new page.
            SearchGroupData();
        }
        #endregion

        /// <summary>
        /// 刷新短信数量
        /// </summary>
        private void Fresh_SmsCount()
        {
            // Reads the shop's SMS account. A null result, null data or missing balance all give
            // 0. The balance is cast to int, so 12.7 becomes 12.
            var result = SysSmsAccountBusiness.Instance.ReceiveSmsAccountInfoByShop(org_id, ShopId);
            this.smsCount = result == null ? 0 : result.resultdata == null ? 0 : result.resultdata.account_balance.HasValue ? (int)result.resultdata.account_balance.Value : 0;
            this.lb_BanlanceQty.Text = string.Format("可用短信数量：{0} 条", smsCount);
            this.lb_SmsQty_CurrentQty.Text = smsCount.ToString();
            // smsCount holds a whole number at this point, so int.Parse of its text succeeds and
            // copies it into _smsCount.
            _smsCount = int.Parse(smsCount.ToString());
            // The used balance is shown as stored, or 0 when the result, its data or the value is
            // missing.
            lb_SmsQty_Used_Qty.Text = (result == null ? 0 : result.resultdata == null ? 0 : result.resultdata.used_balance.HasValue ? result.resultdata.used_balance : 0).ToString();
        }

        /// <summary>
        /// 时间戳转换为时间格式字符串
        /// </summary>
        /// <param name="timeStamp"></param>
        /// <returns></returns>
        private string timeStampToDateTime(long timeStamp)
        {
            // The timestamp is in seconds and is multiplied by 1000 before conversion. The result
            // is formatted to the minute, for example "2xxx-03-05 14:07".
            return OBTEDEX.Util.Extension.Extensions.ToDateTimeFromTimeStamp(timeStamp * 1000).ToString("yyyy-MM-dd HH:mm");
        }

        /// <summary>
        /// 检测中文标点符号
        /// </summary>
        /// <param name="strMessgage"></param>
        /// <returns></returns>
        public string CheckMessage(string strMessgage)
        {
            //检验能否输入的字符
            string numberAlphabet = @"^[~《》？！￥……：“”‘’（）_。，；——!@#\$%\^&\*\(\)\+=\|\\\}\{:;<,>\?\/""\a-zA-Z0-9" + "\u4e00-\u9fa5" + @"\s]+$";

            // The result starts with "]" if the message contains "]", and "][" is added if it
            // contains "[". So "x[y]" starts with "]][". An empty message returns "".
            string keyWord = (strMessgage.Contains("]") ? "]" : "") + (strMessgage.Contains("[") ? "][" : "");
            foreach (char item in strMessgage.ToCharArray())
            {
                // Each character is tested alone against the allowed-character pattern. The
                // pattern anchors at both ends and requires one or more characters, so a single
                // character must fall in the class. Characters that fail are appended to the
                // result in order.
                if (!Regex.IsMatch(item.ToString(), numberAlphabet))
                {
                    keyWord += item.ToString();
                }
            }
            return keyWord;
        }

        private bool isHasTemplate(string keyword)
        {
            List<messageTemplateEntity> list = new List<messageTemplateEntity>();
            // Returns true when any template's text contains the keyword, ignoring case. An empty
            // keyword matches every template.
            list = _messageTemplateList.Where(p => p.messageTemplateContext.ToLower().Contains(keyword.ToLower())).ToList();
            return list.Count() > 0;
        }

        /// <summary>
        /// Clears the send tab: recipient choice, member count, phone and comment. The word counter
        /// shows _character's length against the 260 limit. The balance is read again, but only the
        /// balance label is refreshed, not _smsCount or the used count.
        /// </summary>
        private void Reset()
        {
            this.rb_AllMember.Checked = false;
            this.rb_SpecifiedMember.Checked = false;
            this.lb_MembersQty.Text = "0";
            this.txt_NoticePhoneNumber.Text = string.Empty;
            this.txtSmsComment.Text = string.Empty;
            this.lb_WordsQty.Text = string.Format("已输入{0}/260", _character.Length);
            this.lb_CurrentQty.Text = string.Format("本次需要短信：{0} 条", 0);

            var result = SysSmsAccountBusiness.Instance.ReceiveSmsAccountInfoByShop(org_id, ShopId);
            // smsCount is set to 0 before the lookup, so a failed or empty account read shows 0.
            this.smsCount = default(decimal);
            if (result != null && result.resultdata != null && result.resultdata.account_balance.HasValue)
            {
                this.smsCount = (int)result.resultdata.account_balance.Value;
            }
            this.lb_BanlanceQty.Text = string.Format("可用短信数量：{0} 条", smsCount);

            this.rb_Immediately.Checked = false;
            this.rb_OnTime.Checked = false;
            // 恢复控制按钮状态
            this.btnCancel.Enabled = true;
            // Restores the submit button caption and re-enables Cancel, which the send process may
            // have changed.
            this.btn_Submit.Text = "提交【Enter】";
        }

        /// <summary>
        /// 预约发送的按钮事件（清空数据）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Reset_OnTime_Click(object sender, EventArgs e)
        {
            this.txt_OnTimeKeyWord.Text = "";
            cb_OnTime.SelectedIndex = 0;
            // From uses DateTime.Now one month back, while To uses the date from
            // GlobalData.SystemDataNow.
            this.dtp_Send_From.Value = DateTime.Now.AddMonths(-1);
            this.dtp_Send_To.Value = GlobalData.SystemDataNow.Date;
        }

        /// <summary>
        /// 群发消息的按钮事件（清空数据）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Reset_Group_Click(object sender, EventArgs e)
        {
            this.txt_GroupSms_KeyWords.Text = "";
            cb_GroupSms_Receive.SelectedIndex = 0;
            this.cb_GroupSms_Method.SelectedIndex = 0;
            // Both group date ranges reset to today alone.
            this.dtp_GroupSms_From.Value = GlobalData.SystemDataNow.Date;
            this.dtp_GroupSms_To.Value = GlobalData.SystemDataNow.Date;
            dt_GroupSend_From.Value = GlobalData.SystemDataNow.Date;
            dt_GroupSend_To.Value = GlobalData.SystemDataNow.Date;
        }

        /// <summary>
        /// 通告的按钮事件（清空数据）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Reset_Notice_Click(object sender, EventArgs e)
        {
            memberSearch1.SearchText = "";
            this.cb_Notice_Send_Type.SelectedIndex = 0;
            // Both notice dates reset to today, so the next search covers only today.
            this.dt_NoticeSend_From.Value = GlobalData.SystemDataNow.Date;
            this.dt_NoticeSend_To.Value = GlobalData.SystemDataNow.Date;
        }

        /// <summary>
        /// 清空购买短信的条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Reset_Buy_Click(object sender, EventArgs e)
        {
            this.cb_OnlineBuy.SelectedIndex = 0;
            this.dt_TimeBuy_From.Value = GlobalData.SystemDataNow.Date;
            this.dt_TimeBuy_From.Value = GlobalData.SystemDataNow.Date;
        }

        /// <summary>
        /// 群发消息单击datagridview（查询接收人）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_GroupSms_Record_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on column 2 opens FrmSmsSearchPeople for that send. RowIndex -1 is the
            // header row and is ignored. The batch in hidden column 6 is unboxed as long, and the
            // type in column 7 is read back through its string form.
            if (e.ColumnIndex == 2 && e.RowIndex != -1)
            {
                long timestamp = (long)dgv_GroupSms_Record.Rows[e.RowIndex].Cells[6].Value;
                int type = Convert.ToInt32(dgv_GroupSms_Record.Rows[e.RowIndex].Cells[7].Value.ToString().Trim());
                string receiveText = dgv_GroupSms_Record.Rows[e.RowIndex].Cells[2].Value.ToString();
                var frm = new FrmSmsSearchPeople(timestamp, type, ShopId, _mebList, receiveText);
                frm.ShowDialog(this);
            }
            if (e.ColumnIndex == 1 && e.RowIndex != -1)
            {
                // A single click on the message column copies the full message text to the
                // clipboard.
                Clipboard.SetDataObject(dgv_GroupSms_Record.Rows[e.RowIndex].Cells[1].Value);
            }
        }

        /// <summary>
        /// 刷新选择的标签页对应数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_sms_control_Click(object sender, EventArgs e)
        {
            // Tab 0 resets the send form and tabs 1 to 4 run their searches. Any other index does
            // nothing.
            switch (tb_sms_control.SelectedIndex)
            {
                case 0:
                    Reset();
                    break;
                case 1:
                    SearchOnTimeData();
                    break;
                case 2:
                    SearchGroupData();
                    break;
                case 3:
                    SearchNoticeData();
                    break;
                case 4:
                    SearchBuyData();
                    break;
            }
        }

        /// <summary>
        /// 双击预约
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_OnTime_Record_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a message cell copies its text; header clicks, with row -1, are
            // ignored.
            if (e.ColumnIndex == 1 && e.RowIndex != -1)
            {
                Clipboard.SetDataObject(dgv_OnTime_Record.Rows[e.RowIndex].Cells[1].Value);
            }
        }

        /// <summary>
        /// 双击通告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_NoticeSms_Record_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.RowIndex != -1)
            {
                // Same copy behavior as the scheduled grid, applied to the notice grid.
                Clipboard.SetDataObject(dgv_NoticeSms_Record.Rows[e.RowIndex].Cells[1].Value);
            }
        }

        #region base64解码
        /// <summary>
        /// Base64解码
        /// </summary>
        /// <param name="strDecode"></param>
        /// <returns></returns>
        private string Base64Decode(string strDecode)
        {
            // Decodes the same Base64 bytes with UTF-8, then the system default code page, then
            // UTF-16, then UTF-32. It stops at the first result that contains a character in the
            // 一-龥 range. If no result does, as with a plain ASCII link, the UTF-32 result is
            // returned. Invalid Base64 throws FormatException to the caller.
            var str = Encoding.UTF8.GetString(Convert.FromBase64String(strDecode));
            Regex objAlphaPattern = new Regex("[一-龥]+");
            if (!objAlphaPattern.IsMatch(str))
            {
                str = Encoding.Default.GetString(Convert.FromBase64String(strDecode));
            }
            if (!objAlphaPattern.IsMatch(str))
            {
                str = Encoding.Unicode.GetString(Convert.FromBase64String(strDecode));
            }
            if (!objAlphaPattern.IsMatch(str))
            {
                str = Encoding.UTF32.GetString(Convert.FromBase64String(strDecode));
            }
            return str;
        }
        #endregion
    }
}
