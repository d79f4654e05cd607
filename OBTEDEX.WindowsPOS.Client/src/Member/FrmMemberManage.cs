/*
 * Lists the organisation's members one page at a time, filtered by a keyword, and runs the
 * per-member actions on the row selected in the grid. Every query goes through SearchData, which
 * builds the request from the pager and keyword box and hands the page to ShowData. Each row's Tag
 * keeps its model so that GetSelectedMember and SetEnableButtonText can read it back. Actions that
 * change a member call MemberChanged, which reloads the member caches and raises the member-change
 * notice; this form listens to that notice too, so the list refreshes through the event.
 * Subscriptions made in the constructor and on load are removed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Member
{
    /// <summary>
    /// 会员列表：按关键字（姓名、手机号、身份证）分页查询，编辑、还款、启用停用、删除、导入
    /// </summary>
    public partial class FrmMemberManage : BaseForm
    {
        #region 初始化

        public FrmMemberManage()
        {
            InitializeComponent();
            Load += FrmMemberManage_Load;
            FormClosed += FrmMemberManage_FormClosed;
            // 会员在其他界面变更（编辑、充值、还款、退货等）后刷新列表
            SystemNoticeEvent.NoticeMemberChangeEvent += new SystemNoticeEvent.DelNoticeMmemberChange(SystemNoticeEvent_NoticeMemberChangeEvent);
        }

        void SystemNoticeEvent_NoticeMemberChangeEvent(long memberID)
        {
            // The notice can arrive after this form has been closed and disposed, so the refresh
            // is skipped then; otherwise SearchData is run through CrossThreadCalls on this form.
            if (this.IsDisposed) return;
            this.CrossThreadCalls(this, () => SearchData());
        }

        void FrmMemberManage_FormClosed(object sender, FormClosedEventArgs e)
        {
            PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
            // A new delegate for the same target and method compares equal to the one added in the
            // constructor, so this does detach it; left attached, the static event would keep the
            // closed form referenced.
            SystemNoticeEvent.NoticeMemberChangeEvent -= new SystemNoticeEvent.DelNoticeMmemberChange(SystemNoticeEvent_NoticeMemberChangeEvent);
        }

        /// <summary> 负责权限加载（按钮与金额列） </summary>
        void LoadPermission()
        {
            // The edit and repayment buttons and the amount columns go to the shared permission
            // check; this reruns whenever LoadPermissionEvent fires.
            PermissionCheck.Instance.SetPermissions(btn_Edit, btnRepayment, remaining_value, give_value, bounty_value, owing_value,
                integral_value, recharge_value_sum, ConsumptionAmount, this);
        }

        private void FrmMemberManage_Load(object sender, EventArgs e)
        {
            LoadPermission();
            // Subscribed after the first call so that later permission reloads reapply to this
            // form; removed again in FrmMemberManage_FormClosed.
            PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;
            SearchData();
        }

        #endregion

        #region 事件

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // 回到第一页后经 OnPaging 查询
            pageMember.OnSearchClick(sender, e);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only clears the box; the grid keeps its current rows until the next search or page
            // change.
            txtKeyWords.Text = string.Empty;
        }

        private void pageMember_OnPaging(object sender, PagerEventArgs e)
        {
            // Every page change re-queries with the pager's current index and size.
            SearchData();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            MemberInfoModel member = GetSelectedMember();
            if (member == null) return;
            FrmMemberEdit memberEdit = new FrmMemberEdit(member);
            // 旧版界面为模态窗口，新版交给主界面显示并返回本界面
            if (Common.CommomData.IsOldVersion)
            {
                memberEdit.ShowDialog(this);
                // ShowDialog blocks until the editor closes, so the list can be re-queried right
                // after it.
                SearchData();
            }
            else
            {
                // This branch returns at once without re-querying the list.
                memberEdit.PreviousForm = this;
                SystemNoticeEvent.NoticeShowForm(memberEdit);
            }
        }

        private void gridview_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so header double-clicks are ignored; the
            // visibility check keeps double-click from opening the editor when the permission
            // setup has hidden the edit button.
            if (e.RowIndex >= 0 && btn_Edit.Visible) btn_Edit_Click(sender, e);
        }

        /// <summary>
        /// 还款
        /// </summary>
        private void btnRepayment_Click(object sender, EventArgs e)
        {
            MemberInfoModel member = GetSelectedMember();
            if (member == null) return;
            // Zero or negative debt stops here, so the repayment dialog only opens with a positive
            // amount owed.
            if (member.owing_value <= 0)
            {
                ShowAutoCloseMessage("该会员没有欠款！");
                return;
            }
            FrmMemberPartRepayment repayment = new FrmMemberPartRepayment(member.member_id, member.member_name, member.owing_value);
            if (repayment.ShowDialog(this) == DialogResult.OK)
            {
                // Only an OK result counts as a repayment; any other result reloads nothing.
                MemberChanged(member.member_id);
            }
        }

        /// <summary>
        /// 启用/停用
        /// </summary>
        private void btnEnable_Click(object sender, EventArgs e)
        {
            MemberInfoModel member = GetSelectedMember();
            if (member == null) return;
            // 0 正常，其他为停用
            int status = member.status == 0 ? 1 : 0;
            if (Question(status == 1 ? "是否确认停用？" : "是否确认启用？") != DialogResult.OK) return;
            // Sends the member's own org_id, not the logged-in organisation, with the new status.
            AjaxResult<bool> result = MemberBusiness.Instance.ChangeMemberStatus(member.org_id, member.member_id, status);
            if (result.type == ResultType.success)
            {
                Info(status == 1 ? "停用成功" : "启用成功");
                // No SearchData here: the notice raised in MemberChanged reaches this form's own
                // handler, which re-queries.
                MemberChanged(member.member_id);
            }
            else
            {
                Warning(result.message);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            MemberInfoModel member = GetSelectedMember();
            if (member == null) return;
            if (Question("是否确认删除？") != DialogResult.OK) return;
            AjaxResult<bool> result = MemberBusiness.Instance.RemoveMember(member.member_id);
            if (result.type == ResultType.success)
            {
                Info("删除成功！");
                // Same refresh path as enable/disable, so the deleted member drops out on the
                // re-query.
                MemberChanged(member.member_id);
            }
            else
            {
                Warning(result.message);
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            FrmImportMember frmImport = new FrmImportMember();
            // The dialog result is not checked, so caches are reloaded and the list re-queried
            // even when the import is cancelled.
            frmImport.ShowDialog(this);
            BaseDataHeper.Instance.ReloadMemberInfo();
            BaseDataHeper.Instance.ReloadMemberCardInfo();
            SearchData();
        }

        #endregion

        #region 数据操作

        /// <summary>
        /// 选中行的会员，未选中时提示
        /// </summary>
        private MemberInfoModel GetSelectedMember()
        {
            // Only the first selected row is used; a row whose Tag holds no member model counts as
            // no selection.
            if (gridview.SelectedRows.Count == 0 || !(gridview.SelectedRows[0].Tag is MemberInfoModel))
            {
                Warning("请选择一个会员");
                return null;
            }
            return gridview.SelectedRows[0].Tag as MemberInfoModel;
        }

        /// <summary>
        /// 会员变更后：通知其他界面、刷新本地会员缓存（通知也会刷新本列表）
        /// </summary>
        private void MemberChanged(long memberID)
        {
            // Both caches are reloaded before the notice, so listeners reading them during the
            // notice see the new data.
            BaseDataHeper.Instance.ReloadMemberInfo();
            BaseDataHeper.Instance.ReloadMemberCardInfo();
            SystemNoticeEvent.NoticeMemberChange(memberID);
        }

        /// <summary>
        /// 按关键字查询当前页
        /// </summary>
        private void SearchData()
        {
            // The btnSearch path resets the pager to the first page before this runs; results come
            // newest-created first.
            Pagination pagination = new Pagination()
            {
                page = pageMember.PageIndex,
                rows = pageMember.PageSize,
                sidx = "created_time",
                sord = "desc"
            };
            // The trimmed keyword is sent together with the logged-in organisation's ID.
            string queryJson = Json.ToJson(new { orgId = GlobalData.LoginMessage.OrganizationID, keyword = txtKeyWords.Text.Trim() });
            var result = MemberBusiness.Instance.PageListMember(pagination, queryJson);
            // A failed call still clears the grid and sets the pager total to 0, so rows from the
            // previous query are not left on screen.
            if (result == null || result.type != ResultType.success)
            {
                Warning(result == null ? "查询会员失败！" : result.message);
                ShowData(null, 0, pagination.page, pagination.rows);
            }
            else if (result.resultdata == null || result.resultdata.data == null)
            {
                // A success without data shows an empty page, without a warning.
                ShowData(null, 0, pagination.page, pagination.rows);
            }
            else
            {
                ShowData(result.resultdata.data, result.resultdata.records, pagination.page, pagination.rows);
            }
        }

        /// <summary>
        /// 填充一页数据并设置分页总数，序号跨页连续
        /// </summary>
        private void ShowData(IEnumerable<MemberInfoModel> members, int totalRows, int pageIndex, int pageSize)
        {
            gridview.Rows.Clear();
            // Row numbers continue across pages: page 3 with 20 rows per page starts at (3-1)*20+1
            // = 41.
            int num = (pageIndex - 1) * pageSize + 1;
            // A null list is treated as empty, so the grid is just cleared and the total set.
            foreach (MemberInfoModel item in members ?? new List<MemberInfoModel>())
            {
                // Amounts use the format "0.##": 12.50 shows as 12.5 and 3.00 as 3.
                int index = gridview.Rows.Add(num++, item.member_name, item.member_tel, item.card_no,
                    item.remaining_value.ToString("0.##"), item.give_value.ToString("0.##"), item.bounty_value.ToString("0.##"),
                    item.owing_value.ToString("0.##"), item.integral_value.ToString("0.##"), item.recharge_value_sum.ToString("0.##"),
                    item.ConsumptionAmount.ToString("0.##"), item.status == 0 ? "正常" : "停用");
                gridview.Rows[index].Tag = item;
                // 停用的会员灰色显示
                gridview.Rows[index].DefaultCellStyle.ForeColor = item.status == 0 ? Color.Black : Color.DarkGray;
            }
            // The pager gets the server's total record count, not the number of rows on this page.
            pageMember.Total = totalRows;
            // Called again after refilling, so the button matches whichever row is selected now.
            SetEnableButtonText();
        }

        private void gridview_SelectionChanged(object sender, EventArgs e)
        {
            SetEnableButtonText();
        }

        /// <summary>
        /// 启用/停用按钮跟随选中会员的状态
        /// </summary>
        private void SetEnableButtonText()
        {
            var member = gridview.SelectedRows.Count > 0 ? gridview.SelectedRows[0].Tag as MemberInfoModel : null;
            // With no selection or a member in status 0 the button reads 停用; only a non-zero
            // status shows 启用, matching the toggle in btnEnable_Click.
            btnEnable.Text = member != null && member.status != 0 ? "启用" : "停用";
        }

        #endregion
    }
}
