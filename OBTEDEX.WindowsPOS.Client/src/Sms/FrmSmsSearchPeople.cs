/*
 * Shows who received one SMS batch, with counts per delivery state and a paged grid of recipients.
 * Load, the search button and the pager each call SearchNoticeData. It reads the phone box, the
 * state combo and the pager, then queries either the immediate or the scheduled record business,
 * chosen by _sendType. Each branch asks for one page and for the full filtered list, and scheduled
 * records are copied into the immediate record type. ShowNoticeData then rebuilds the grid from
 * the page, the labels from the full list, and the pager from the paging values. The constructor
 * fields are never reassigned, so only the controls change between searches.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;

namespace OBTEDEX.WindowsPOS.Client.Sms
{
    /// <summary>
    /// Lists the recipients of one batch, immediate or scheduled, with per-state counts and a paged
    /// grid.
    /// </summary>
    public class FrmSmsSearchPeople : BaseForm
    {
        /// <summary>
        /// The fields are set before InitializeComponent. None of them is read until the Load event
        /// runs the first search.
        /// </summary>
        public FrmSmsSearchPeople(long batch, int sendType, long shopId,List<mb_member_infoEntity> mb,string membertypeText)
        {
            // The batch id goes into every query's JSON, while the shop id is passed as its own
            // argument to each business call.
            this._batch = batch;
            this._sendType = sendType;
            this._mb=mb;
            this._shopId = shopId;
            this._membertypeText = membertypeText;
            this.InitializeComponent();
        }

        #region [变量定义]

        long _batch;
        int _sendType;
        long _shopId;
        /// <summary>
        /// Read only by the name lookup in ShowNoticeData, which searches this list twice for each
        /// grid row.
        /// </summary>
        private List<mb_member_infoEntity> _mb;
        string _membertypeText = string.Empty;
        #endregion

        private void FrmSmsSearchPeople_Load(object sender, EventArgs e)
        {
            // The designer text 全部会员 is replaced by the text the caller passed to the constructor.
            lb_ReciverType.Text = this._membertypeText;
            // Index 0 is 全部. It must be selected before the first search, because an empty combo
            // text would fall through to state 3 and show only failed records.
            cb_Reciver_State.SelectedIndex = 0;
            SearchNoticeData();
        }

        private void SearchNoticeData()
        {
            // Both lists start empty, not null, so an empty result still reaches ShowNoticeData.
            // The grid is cleared, each count shows 0 and the notification number shows 无.
            List<sys_sms_send_recordEntity> pageList = new List<sys_sms_send_recordEntity>();
            List<sys_sms_send_recordEntity> list = new List<sys_sms_send_recordEntity>();

            // The box text is sent unchanged as key, so any surrounding spaces reach the server
            // too.
            string condition = txt_Reciver_Phone.Text;
            // The mapping depends on the exact combo item text. 全部 maps to -2, 已送达 to 2 and 未知 to
            // 1. Any other text, including 失败 or an empty string, maps to 3.
            int state = cb_Reciver_State.Text == "全部" ? -2 : cb_Reciver_State.Text == "已送达" ? 2 : cb_Reciver_State.Text == "未知" ? 1 : 3;
            // The same JSON string is passed to the paged and the unpaged call, so both apply one
            // filter.
            string queryJson = Json.ToJson(new
            {
                key = condition,
                state = state,
                batch = _batch
            });

            // Page index and size come from the pager. Rows are sorted by createtime ascending, so
            // paging stays stable between requests.
            Pagination page = new Pagination()
            {
                page = pg_Reciver_Page.PageIndex,
                rows = pg_Reciver_Page.PageSize,
                sidx = "createtime",
                sord = "asc"
            };

            // Only 0 selects immediate records; every other value is treated as scheduled.
            if (_sendType == 0)
            {
                // Two queries are made with the same queryJson. The paged one fills the grid, and
                // the unpaged one feeds the counts and notification number, so both follow the
                // phone and state filters.
                var pagelist = SmsSendRecordBusiness.Instance.MassSmsPageListByBatch(page, queryJson, _shopId);
                // When the result is null or has no rows, pageList stays empty and the grid ends
                // up cleared.
                if (pagelist != null && pagelist.resultdata.data != null && pagelist.resultdata.data.Count() > 0) {
                    pageList = pagelist.resultdata.data.ToList();
                }
                //所有业务列表数据
                var infoList = SmsSendRecordBusiness.Instance.MassSmsListByBatch(queryJson, _shopId);
                if (infoList != null)
                {
                    list = infoList.resultdata.ToList();
                }
                // If the paged call returns null, the pager gets Total 0 and keeps its own
                // PageIndex and PageSize; otherwise the result's records, page and rows are used.
                // Example: a null result with a pager of size 20 leaves PageSize at 20 and Total
                // at 0.
                ShowNoticeData(pageList, list, pagelist == null ? 0 : pagelist.resultdata.records, pagelist == null ? pg_Reciver_Page.PageIndex : pagelist.resultdata.page, pagelist == null ? pg_Reciver_Page.PageSize : pagelist.resultdata.rows);
            }
            else
            {
                // Scheduled batches use the on-record tables. Each record is copied into
                // sys_sms_send_recordEntity, with on_time going into submit_time, so
                // ShowNoticeData serves both send types.
                var pagelist = SmsSendOnRecordBusiness.Instance.OnMassSmsPageListByBatch(page, queryJson, _shopId);
                if (pagelist != null && pagelist.resultdata.data != null && pagelist.resultdata.data.Count() > 0)
                {
                    // Only these seven fields are copied, and every other field of the new record
                    // keeps its default.
                    foreach (sys_sms_send_on_recordEntity item in pagelist.resultdata.data)
                    {
                        sys_sms_send_recordEntity tmpPage = new sys_sms_send_recordEntity();
                        tmpPage.send_cellphone = item.send_cellphone;
                        tmpPage.batch = item.batch;
                        tmpPage.member_id = item.member_id;
                        tmpPage.is_sended = item.is_sended;
                        tmpPage.submit_time = item.on_time;
                        tmpPage.fail_reason = item.fail_reason;
                        tmpPage.is_notice = item.is_notice;
                        pageList.Add(tmpPage);
                    }
                }
                //所有业务列表数据
                var infoList = SmsSendOnRecordBusiness.Instance.OnMassSmsListByBatch(queryJson, _shopId);
                if (infoList != null)
                {
                    // The full list is converted the same way, so the counts and the notification
                    // number read the same fields as the grid.
                    foreach (sys_sms_send_on_recordEntity item in infoList.resultdata.ToList())
                    {
                        sys_sms_send_recordEntity tmpList = new sys_sms_send_recordEntity();
                        tmpList.send_cellphone = item.send_cellphone;
                        tmpList.batch = item.batch;
                        tmpList.member_id = item.member_id;
                        tmpList.is_sended = item.is_sended;
                        tmpList.submit_time = item.on_time;
                        tmpList.fail_reason = item.fail_reason;
                        tmpList.is_notice = item.is_notice;
                        list.Add(tmpList);
                    }
                }
                // Uses the same paging fallback as the immediate branch when the paged call
                // returns null.
                ShowNoticeData(pageList, list, pagelist == null ? 0 : pagelist.resultdata.records, pagelist == null ? pg_Reciver_Page.PageIndex : pagelist.resultdata.page, pagelist == null ? pg_Reciver_Page.PageSize : pagelist.resultdata.rows);
            }
        }

        /// <summary>
        /// 显示列表数据
        /// </summary>
        private void ShowNoticeData(List<sys_sms_send_recordEntity> pagelist, List<sys_sms_send_recordEntity> list, int totalRows, int pageIndex, int pageSize)
        {
            // The grid is cleared first, so every record on the page gets a new row.
            dgv_ReciverInfo.Rows.Clear();

            // j is the index of the row being filled. After the loop, it is the number of page
            // records handled.
            int j = 0;
            // The notification number comes from the full result list, not the current page. It is
            // the first record with is_notice == 1, or 无 when there is none.
            lb_ReciverTel.Text = list == null ? "无" : list.Where(t => t.is_notice == 1).FirstOrDefault() == null ? "无" : list.Where(t => t.is_notice == 1).FirstOrDefault().send_cellphone;
            // Counts come from the full list and replace the designer text 0条 with a bare number.
            // Example: is_sended values 2, 2, 3 and 0 give 已送达 2, 失败 1 and, two lines below, 未知 1.
            lab_ReciverArrived_Num.Text = list == null ? "0" : list.Where(t => t.is_sended == 2).ToList().Count().ToString();
            lab_ReciverNoyet_Num.Text = list == null ? "0" : list.Where(t => t.is_sended == 3).ToList().Count().ToString();
            // Unknown counts every is_sended below 2, so 0, 1 and any negative value. The grid
            // also shows 未知 for any value other than 2 or 3.
            labUnknown_num.Text = list == null ? "0" : list.Where(t => t.is_sended < 2).ToList().Count().ToString();
            if (pagelist != null && pagelist.Count() > 0)
            {
                foreach (var entity in pagelist)
                {

                    // Because the grid was cleared above, Rows.Count equals j on each pass, so
                    // every page record gets a row.
                    if (dgv_ReciverInfo.Rows.Count < j + 1)
                    {
                        // The name is looked up in the member list passed to the constructor and
                        // stays empty when the member_id is absent. _mb must not be null.
                        var membername = _mb.Where(p => p.member_id == entity.member_id).FirstOrDefault() == null ? string.Empty : _mb.Where(p => p.member_id == entity.member_id).FirstOrDefault().member_name;
                        // The new row takes index j, and its cells are filled by position: name,
                        // phone, state, time and remark.
                        dgv_ReciverInfo.Rows.Add();
                        dgv_ReciverInfo.Rows[j].Cells[0].Value = membername;
                        dgv_ReciverInfo.Rows[j].Cells[0].ReadOnly = true;
                        dgv_ReciverInfo.Rows[j].Cells[1].Value = entity.send_cellphone;
                        dgv_ReciverInfo.Rows[j].Cells[1].ReadOnly = true;
                        // is_sended 2 shows 已送达 and 3 shows 失败. Both 1 and any other value show
                        // 未知, which matches the 未知 count.
                        dgv_ReciverInfo.Rows[j].Cells[2].Value = entity.is_sended == 2 ? "已送达" : entity.is_sended == 1 ? "未知" : entity.is_sended == 3 ? "失败" : "未知";
                        dgv_ReciverInfo.Rows[j].Cells[2].ReadOnly = true;
                        // submit_time must have a value, since Nullable.Value throws when it is
                        // empty. For scheduled records this is the scheduled on_time.
                        dgv_ReciverInfo.Rows[j].Cells[3].Value = ((long)entity.submit_time.Value).timeStampToDateTime();
                        dgv_ReciverInfo.Rows[j].Cells[3].ReadOnly = true;
                        // Only is_sended == 3 gets the failure explanation; every other state
                        // reads 正常.
                        dgv_ReciverInfo.Rows[j].Cells[4].Value = entity.is_sended == 2 ? "正常" : entity.is_sended == 1 ? "正常" : entity.is_sended == 3 ? "手机号为空、关机、停机、没信号或拉黑" : "正常";
                        dgv_ReciverInfo.Rows[j].Cells[4].ReadOnly = true;
                    }
                    j++;
                }
            }
            for (var k = j; k < dgv_ReciverInfo.Rows.Count; k++)
            {
                dgv_ReciverInfo.Rows.RemoveAt(k);
            }

            //分页数据
            pg_Reciver_Page.Total = totalRows;
            // The page size is taken back from the server's rows value, so the next request uses
            // what the server applied.
            pg_Reciver_Page.PageSize = pageSize;
        }

        /// <summary>
        /// Searches with the pager's current page index, so a new filter is fetched for the page
        /// already shown rather than the first page.
        /// </summary>
        private void btn_Reciver_Search_Click(object sender, EventArgs e)
        {
            SearchNoticeData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Paging re-reads the phone box and state combo. Edits made without pressing search apply
        /// on the next page.
        /// </summary>
        private void pg_Reciver_Page_OnPaging(object sender, PagerEventArgs e)
        {
            SearchNoticeData();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds the RoundPanel, CircularButton and grid components created with it, so Dispose can
        /// release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires Load, the two button clicks and the pager's OnPaging to
        /// the handlers above. The combo items 全部, 未知, 已送达 and 失败 are the exact strings
        /// SearchNoticeData compares against. The pager starts with PageSize 20 and Total 0.
        /// </summary>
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
            this.rp_SmsQty_Top_Condition = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.btn_Reciver_Search = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.txt_Reciver_Phone = new System.Windows.Forms.TextBox();
            this.lab_Reciver_State = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_Reciver_State = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox();
            this.lab_Reciver_Phone = new System.Windows.Forms.Label();
            this.rp_SmsQty_Top_Info = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.labUnknown_num = new System.Windows.Forms.Label();
            this.labUnknown = new System.Windows.Forms.Label();
            this.lab_ReciverNoyet_Num = new System.Windows.Forms.Label();
            this.lab_ReciverNoyet = new System.Windows.Forms.Label();
            this.lab_ReciverArrived_Num = new System.Windows.Forms.Label();
            this.lab_ReciverArrived = new System.Windows.Forms.Label();
            this.lb_ReciverTel = new System.Windows.Forms.Label();
            this.lb_ReciverType = new System.Windows.Forms.Label();
            this.lb_ReciverTel_Tip = new System.Windows.Forms.Label();
            this.lb_ReciverType_Tip = new System.Windows.Forms.Label();
            this.lb_SmsQty_Line = new System.Windows.Forms.Label();
            this.dgv_ReciverInfo = new OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView(this.components);
            this.buySmsQtyRowIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buySmsQtyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buySmsOrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buySmsQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buySmsAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rp_SmsQty_Page = new OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel(this.components);
            this.pg_Reciver_Page = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager();
            this.btnClose = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton(this.components);
            this.rp_SmsQty_Top_Condition.SuspendLayout();
            this.rp_SmsQty_Top_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ReciverInfo)).BeginInit();
            this.rp_SmsQty_Page.SuspendLayout();
            this.SuspendLayout();
            // 
            // rp_SmsQty_Top_Condition
            // 
            this.rp_SmsQty_Top_Condition.BoderColor = System.Drawing.Color.White;
            this.rp_SmsQty_Top_Condition.BoderWidth = 1;
            this.rp_SmsQty_Top_Condition.Controls.Add(this.btn_Reciver_Search);
            this.rp_SmsQty_Top_Condition.Controls.Add(this.txt_Reciver_Phone);
            this.rp_SmsQty_Top_Condition.Controls.Add(this.lab_Reciver_State);
            this.rp_SmsQty_Top_Condition.Controls.Add(this.label9);
            this.rp_SmsQty_Top_Condition.Controls.Add(this.cb_Reciver_State);
            this.rp_SmsQty_Top_Condition.Controls.Add(this.lab_Reciver_Phone);
            this.rp_SmsQty_Top_Condition.Location = new System.Drawing.Point(4, 69);
            this.rp_SmsQty_Top_Condition.Name = "rp_SmsQty_Top_Condition";
            this.rp_SmsQty_Top_Condition.Radius = 0;
            this.rp_SmsQty_Top_Condition.Size = new System.Drawing.Size(766, 49);
            this.rp_SmsQty_Top_Condition.TabIndex = 10;
            // 
            // btn_Reciver_Search
            // 
            this.btn_Reciver_Search.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btn_Reciver_Search.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btn_Reciver_Search.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Reciver_Search.ForeColor = System.Drawing.Color.White;
            this.btn_Reciver_Search.Location = new System.Drawing.Point(570, 15);
            this.btn_Reciver_Search.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btn_Reciver_Search.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btn_Reciver_Search.Name = "btn_Reciver_Search";
            this.btn_Reciver_Search.Radius = 10;
            this.btn_Reciver_Search.Size = new System.Drawing.Size(80, 25);
            this.btn_Reciver_Search.TabIndex = 56;
            this.btn_Reciver_Search.Text = "查询";
            this.btn_Reciver_Search.UseVisualStyleBackColor = true;
            this.btn_Reciver_Search.Click += new System.EventHandler(this.btn_Reciver_Search_Click);
            // 
            // txt_Reciver_Phone
            // 
            this.txt_Reciver_Phone.Location = new System.Drawing.Point(74, 15);
            this.txt_Reciver_Phone.Name = "txt_Reciver_Phone";
            this.txt_Reciver_Phone.Size = new System.Drawing.Size(189, 21);
            this.txt_Reciver_Phone.TabIndex = 7;
            // 
            // lab_Reciver_State
            // 
            this.lab_Reciver_State.AutoSize = true;
            this.lab_Reciver_State.Location = new System.Drawing.Point(319, 19);
            this.lab_Reciver_State.Name = "lab_Reciver_State";
            this.lab_Reciver_State.Size = new System.Drawing.Size(35, 12);
            this.lab_Reciver_State.TabIndex = 6;
            this.lab_Reciver_State.Text = "状态:";
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label9.Location = new System.Drawing.Point(0, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(766, 1);
            this.label9.TabIndex = 5;
            // 
            // cb_Reciver_State
            // 
            this.cb_Reciver_State.FormattingEnabled = true;
            this.cb_Reciver_State.Items.AddRange(new object[] {
            "全部",
            "未知",
            "已送达",
            "失败"});
            this.cb_Reciver_State.Location = new System.Drawing.Point(364, 15);
            this.cb_Reciver_State.Name = "cb_Reciver_State";
            this.cb_Reciver_State.Size = new System.Drawing.Size(140, 20);
            this.cb_Reciver_State.TabIndex = 2;
            // 
            // lab_Reciver_Phone
            // 
            this.lab_Reciver_Phone.AutoSize = true;
            this.lab_Reciver_Phone.Location = new System.Drawing.Point(16, 18);
            this.lab_Reciver_Phone.Name = "lab_Reciver_Phone";
            this.lab_Reciver_Phone.Size = new System.Drawing.Size(47, 12);
            this.lab_Reciver_Phone.TabIndex = 1;
            this.lab_Reciver_Phone.Text = "手机号:";
            // 
            // rp_SmsQty_Top_Info
            // 
            this.rp_SmsQty_Top_Info.BoderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.rp_SmsQty_Top_Info.BoderWidth = 1;
            this.rp_SmsQty_Top_Info.Controls.Add(this.labUnknown_num);
            this.rp_SmsQty_Top_Info.Controls.Add(this.labUnknown);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lab_ReciverNoyet_Num);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lab_ReciverNoyet);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lab_ReciverArrived_Num);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lab_ReciverArrived);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lb_ReciverTel);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lb_ReciverType);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lb_ReciverTel_Tip);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lb_ReciverType_Tip);
            this.rp_SmsQty_Top_Info.Controls.Add(this.lb_SmsQty_Line);
            this.rp_SmsQty_Top_Info.Location = new System.Drawing.Point(4, 30);
            this.rp_SmsQty_Top_Info.Name = "rp_SmsQty_Top_Info";
            this.rp_SmsQty_Top_Info.Radius = 0;
            this.rp_SmsQty_Top_Info.Size = new System.Drawing.Size(766, 40);
            this.rp_SmsQty_Top_Info.TabIndex = 9;
            // 
            // labUnknown_num
            // 
            this.labUnknown_num.AutoSize = true;
            this.labUnknown_num.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.labUnknown_num.Location = new System.Drawing.Point(630, 16);
            this.labUnknown_num.Name = "labUnknown_num";
            this.labUnknown_num.Size = new System.Drawing.Size(23, 12);
            this.labUnknown_num.TabIndex = 8;
            this.labUnknown_num.Text = "0条";
            // 
            // labUnknown
            // 
            this.labUnknown.AutoSize = true;
            this.labUnknown.Location = new System.Drawing.Point(579, 16);
            this.labUnknown.Name = "labUnknown";
            this.labUnknown.Size = new System.Drawing.Size(35, 12);
            this.labUnknown.TabIndex = 7;
            this.labUnknown.Text = "未知:";
            // 
            // lab_ReciverNoyet_Num
            // 
            this.lab_ReciverNoyet_Num.AutoSize = true;
            this.lab_ReciverNoyet_Num.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lab_ReciverNoyet_Num.Location = new System.Drawing.Point(490, 16);
            this.lab_ReciverNoyet_Num.Name = "lab_ReciverNoyet_Num";
            this.lab_ReciverNoyet_Num.Size = new System.Drawing.Size(23, 12);
            this.lab_ReciverNoyet_Num.TabIndex = 6;
            this.lab_ReciverNoyet_Num.Text = "0条";
            // 
            // lab_ReciverNoyet
            // 
            this.lab_ReciverNoyet.AutoSize = true;
            this.lab_ReciverNoyet.Location = new System.Drawing.Point(439, 16);
            this.lab_ReciverNoyet.Name = "lab_ReciverNoyet";
            this.lab_ReciverNoyet.Size = new System.Drawing.Size(35, 12);
            this.lab_ReciverNoyet.TabIndex = 5;
            this.lab_ReciverNoyet.Text = "失败:";
            // 
            // lab_ReciverArrived_Num
            // 
            this.lab_ReciverArrived_Num.AutoSize = true;
            this.lab_ReciverArrived_Num.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lab_ReciverArrived_Num.Location = new System.Drawing.Point(349, 16);
            this.lab_ReciverArrived_Num.Name = "lab_ReciverArrived_Num";
            this.lab_ReciverArrived_Num.Size = new System.Drawing.Size(23, 12);
            this.lab_ReciverArrived_Num.TabIndex = 4;
            this.lab_ReciverArrived_Num.Text = "0条";
            // 
            // lab_ReciverArrived
            // 
            this.lab_ReciverArrived.AutoSize = true;
            this.lab_ReciverArrived.Location = new System.Drawing.Point(298, 16);
            this.lab_ReciverArrived.Name = "lab_ReciverArrived";
            this.lab_ReciverArrived.Size = new System.Drawing.Size(47, 12);
            this.lab_ReciverArrived.TabIndex = 3;
            this.lab_ReciverArrived.Text = "已送达:";
            // 
            // lb_ReciverTel
            // 
            this.lb_ReciverTel.AutoSize = true;
            this.lb_ReciverTel.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lb_ReciverTel.Location = new System.Drawing.Point(220, 16);
            this.lb_ReciverTel.Name = "lb_ReciverTel";
            this.lb_ReciverTel.Size = new System.Drawing.Size(17, 12);
            this.lb_ReciverTel.TabIndex = 2;
            this.lb_ReciverTel.Text = "无";
            // 
            // lb_ReciverType
            // 
            this.lb_ReciverType.AutoSize = true;
            this.lb_ReciverType.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lb_ReciverType.Location = new System.Drawing.Point(72, 16);
            this.lb_ReciverType.Name = "lb_ReciverType";
            this.lb_ReciverType.Size = new System.Drawing.Size(53, 12);
            this.lb_ReciverType.TabIndex = 2;
            this.lb_ReciverType.Text = "全部会员";
            // 
            // lb_ReciverTel_Tip
            // 
            this.lb_ReciverTel_Tip.AutoSize = true;
            this.lb_ReciverTel_Tip.Location = new System.Drawing.Point(156, 16);
            this.lb_ReciverTel_Tip.Name = "lb_ReciverTel_Tip";
            this.lb_ReciverTel_Tip.Size = new System.Drawing.Size(59, 12);
            this.lb_ReciverTel_Tip.TabIndex = 1;
            this.lb_ReciverTel_Tip.Text = "通知号码:";
            // 
            // lb_ReciverType_Tip
            // 
            this.lb_ReciverType_Tip.AutoSize = true;
            this.lb_ReciverType_Tip.Location = new System.Drawing.Point(16, 16);
            this.lb_ReciverType_Tip.Name = "lb_ReciverType_Tip";
            this.lb_ReciverType_Tip.Size = new System.Drawing.Size(59, 12);
            this.lb_ReciverType_Tip.TabIndex = 1;
            this.lb_ReciverType_Tip.Text = "接收对象:";
            // 
            // lb_SmsQty_Line
            // 
            this.lb_SmsQty_Line.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_SmsQty_Line.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_SmsQty_Line.Location = new System.Drawing.Point(0, 39);
            this.lb_SmsQty_Line.Name = "lb_SmsQty_Line";
            this.lb_SmsQty_Line.Size = new System.Drawing.Size(766, 1);
            this.lb_SmsQty_Line.TabIndex = 0;
            // 
            // dgv_ReciverInfo
            // 
            this.dgv_ReciverInfo.AllowUserToAddRows = false;
            this.dgv_ReciverInfo.AllowUserToDeleteRows = false;
            this.dgv_ReciverInfo.AllowUserToResizeColumns = false;
            this.dgv_ReciverInfo.AllowUserToResizeRows = false;
            this.dgv_ReciverInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_ReciverInfo.BackgroundColor = System.Drawing.Color.White;
            this.dgv_ReciverInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_ReciverInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv_ReciverInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(184, 215, 168);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(35, 172, 56);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_ReciverInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_ReciverInfo.ColumnHeadersHeight = 30;
            this.dgv_ReciverInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_ReciverInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.buySmsQtyRowIndex,
            this.buySmsQtyTime,
            this.buySmsOrderNo,
            this.buySmsQty,
            this.buySmsAmount});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_ReciverInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_ReciverInfo.EnableHeadersVisualStyles = false;
            this.dgv_ReciverInfo.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgv_ReciverInfo.Location = new System.Drawing.Point(4, 118);
            this.dgv_ReciverInfo.MultiSelect = false;
            this.dgv_ReciverInfo.Name = "dgv_ReciverInfo";
            this.dgv_ReciverInfo.ReadOnly = true;
            this.dgv_ReciverInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(184, 215, 168);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Green;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(35, 172, 56);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_ReciverInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_ReciverInfo.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_ReciverInfo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_ReciverInfo.RowTemplate.Height = 30;
            this.dgv_ReciverInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_ReciverInfo.Size = new System.Drawing.Size(770, 380);
            this.dgv_ReciverInfo.TabIndex = 11;
            // 
            // buySmsQtyRowIndex
            // 
            this.buySmsQtyRowIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.buySmsQtyRowIndex.DefaultCellStyle = dataGridViewCellStyle5;
            this.buySmsQtyRowIndex.HeaderText = "会员姓名";
            this.buySmsQtyRowIndex.MinimumWidth = 80;
            this.buySmsQtyRowIndex.Name = "buySmsQtyRowIndex";
            this.buySmsQtyRowIndex.ReadOnly = true;
            this.buySmsQtyRowIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // buySmsQtyTime
            // 
            this.buySmsQtyTime.HeaderText = "手机号";
            this.buySmsQtyTime.MinimumWidth = 110;
            this.buySmsQtyTime.Name = "buySmsQtyTime";
            this.buySmsQtyTime.ReadOnly = true;
            this.buySmsQtyTime.Width = 115;
            // 
            // buySmsOrderNo
            // 
            this.buySmsOrderNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 12.22642F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.buySmsOrderNo.DefaultCellStyle = dataGridViewCellStyle6;
            this.buySmsOrderNo.HeaderText = "发送状态";
            this.buySmsOrderNo.MinimumWidth = 80;
            this.buySmsOrderNo.Name = "buySmsOrderNo";
            this.buySmsOrderNo.ReadOnly = true;
            this.buySmsOrderNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // buySmsQty
            // 
            this.buySmsQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.buySmsQty.DefaultCellStyle = dataGridViewCellStyle7;
            this.buySmsQty.HeaderText = "发送时间";
            this.buySmsQty.MinimumWidth = 120;
            this.buySmsQty.Name = "buySmsQty";
            this.buySmsQty.ReadOnly = true;
            this.buySmsQty.Width = 120;
            // 
            // buySmsAmount
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12.22642F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(233, 225, 179);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.buySmsAmount.DefaultCellStyle = dataGridViewCellStyle8;
            this.buySmsAmount.HeaderText = "备注";
            this.buySmsAmount.MinimumWidth = 230;
            this.buySmsAmount.Name = "buySmsAmount";
            this.buySmsAmount.ReadOnly = true;
            this.buySmsAmount.Width = 300;
            // 
            // rp_SmsQty_Page
            // 
            this.rp_SmsQty_Page.BoderColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.rp_SmsQty_Page.BoderWidth = 1;
            this.rp_SmsQty_Page.Controls.Add(this.pg_Reciver_Page);
            this.rp_SmsQty_Page.Location = new System.Drawing.Point(6, 500);
            this.rp_SmsQty_Page.Name = "rp_SmsQty_Page";
            this.rp_SmsQty_Page.Radius = 0;
            this.rp_SmsQty_Page.Size = new System.Drawing.Size(685, 30);
            this.rp_SmsQty_Page.TabIndex = 12;
            // 
            // pg_Reciver_Page
            // 
            this.pg_Reciver_Page.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pg_Reciver_Page.BackColor = System.Drawing.Color.FromArgb(238, 247, 252);
            this.pg_Reciver_Page.Location = new System.Drawing.Point(0, 0);
            this.pg_Reciver_Page.Name = "pg_Reciver_Page";
            this.pg_Reciver_Page.PageSize = 20;
            this.pg_Reciver_Page.Size = new System.Drawing.Size(693, 30);
            this.pg_Reciver_Page.TabIndex = 0;
            this.pg_Reciver_Page.Total = 0D;
            this.pg_Reciver_Page.OnPaging += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Controls.PagerEventArgs>(this.pg_Reciver_Page_OnPaging);
            // 
            // btnClose
            // 
            this.btnClose.BaseColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.btnClose.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(267, 540);
            this.btnClose.MouseDownColor = System.Drawing.Color.FromArgb(51, 181, 229);
            this.btnClose.MouseMoveColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.btnClose.Name = "btnClose";
            this.btnClose.Radius = 10;
            this.btnClose.Size = new System.Drawing.Size(140, 38);
            this.btnClose.TabIndex = 55;
            this.btnClose.Text = "关闭 【Close】";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmSmsSearchPeople
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CapitionLogo = null;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 12F);
            this.ClientSize = new System.Drawing.Size(776, 587);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.rp_SmsQty_Page);
            this.Controls.Add(this.rp_SmsQty_Top_Condition);
            this.Controls.Add(this.rp_SmsQty_Top_Info);
            this.Controls.Add(this.dgv_ReciverInfo);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormStyle = OBTEDEX.WindowsPOS.BaseControls.FormStyleEnum.Dialog;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSmsSearchPeople";
            this.ShowInTaskbar = false;
            this.Text = "接收对象详情";
            this.Load += new System.EventHandler(this.FrmSmsSearchPeople_Load);
            this.rp_SmsQty_Top_Condition.ResumeLayout(false);
            this.rp_SmsQty_Top_Condition.PerformLayout();
            this.rp_SmsQty_Top_Info.ResumeLayout(false);
            this.rp_SmsQty_Top_Info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ReciverInfo)).EndInit();
            this.rp_SmsQty_Page.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel rp_SmsQty_Top_Condition;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// The state filter is decided by this combo's Text, not its SelectedIndex, so renaming an
        /// item changes the query.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXComboBox cb_Reciver_State;
        private System.Windows.Forms.Label lab_Reciver_Phone;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel rp_SmsQty_Top_Info;
        private System.Windows.Forms.Label lb_ReciverTel;
        private System.Windows.Forms.Label lb_ReciverType;
        private System.Windows.Forms.Label lb_ReciverTel_Tip;
        private System.Windows.Forms.Label lb_ReciverType_Tip;
        private System.Windows.Forms.Label lb_SmsQty_Line;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.OBTEDEXDataGridView dgv_ReciverInfo;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.RoundPanel rp_SmsQty_Page;
        /// <summary>
        /// PageIndex and PageSize feed each request, and Total and PageSize are written back after
        /// each search.
        /// </summary>
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPager pg_Reciver_Page;
        private System.Windows.Forms.Label lab_ReciverNoyet_Num;
        private System.Windows.Forms.Label lab_ReciverNoyet;
        private System.Windows.Forms.Label lab_ReciverArrived_Num;
        private System.Windows.Forms.Label lab_ReciverArrived;
        private System.Windows.Forms.Label lab_Reciver_State;
        private System.Windows.Forms.TextBox txt_Reciver_Phone;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btnClose;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.CircularButton btn_Reciver_Search;
        private System.Windows.Forms.Label labUnknown_num;
        private System.Windows.Forms.Label labUnknown;
        /// <summary>
        /// These five columns are cells 0 to 4 in ShowNoticeData, holding member name, phone, send
        /// state, send time and remark in that order, despite their names.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn buySmsQtyRowIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn buySmsQtyTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn buySmsOrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn buySmsQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn buySmsAmount;

        #endregion
    }
}
