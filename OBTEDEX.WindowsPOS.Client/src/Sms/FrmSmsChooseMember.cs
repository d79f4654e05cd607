/*
 * Lets the user tick members in a grid, narrow the grid by name or phone, and hands back the
 * chosen member ids together with their positions in the list. The constructor adds one row per
 * list entry, stores that entry's index in the row Tag and pre-ticks rows whose index appears in
 * the comma-separated chooseIndex string; the filter and btnOK both map rows back to members
 * through that Tag. The tick handlers, the select-all box and the constructor all refresh the
 * count label through ShowChosenCount. btnOK sets both result strings only when at least one row
 * is ticked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Sms
{
    /// <summary>
    /// 短信：选择接收短信的会员（可多选）
    /// </summary>
    public partial class FrmSmsChooseMember : BaseForm
    {
        /// <summary>
        /// Row Tags are indices into this list, so its order must stay unchanged while the form is
        /// open.
        /// </summary>
        private List<mb_member_infoEntity> _memberList;

        /// <summary>
        /// 选中会员的ID（逗号分隔，以逗号结尾）
        /// </summary>
        public string member_idsInfo { get; private set; }

        /// <summary>
        /// 选中会员在列表中的序号（逗号分隔），下次打开时恢复勾选
        /// </summary>
        public string chooseIndexNum { get; private set; }

        public FrmSmsChooseMember(List<mb_member_infoEntity> memberList, string chooseIndex)
        {
            InitializeComponent();
            _memberList = memberList ?? new List<mb_member_infoEntity>();
            chooseIndexNum = chooseIndex ?? string.Empty;
            member_idsInfo = string.Empty;
            // Entries are matched as text against row positions: "0,2," ticks rows 0 and 2. The
            // trailing comma leaves an empty entry, which RemoveEmptyEntries drops.
            HashSet<string> chosen = new HashSet<string>(chooseIndexNum.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            for (int i = 0; i < _memberList.Count; i++)
            {
                int index = dgvMember.Rows.Add(chosen.Contains(i.ToString()), _memberList[i].member_name, _memberList[i].member_tel);
                // Keeps the original list index so the member can still be found after rows are
                // hidden.
                dgvMember.Rows[index].Tag = i;
            }
            ShowChosenCount();
        }

        /// <summary>
        /// 按姓名或手机号筛选（只隐藏不符合的行，勾选保留）
        /// </summary>
        private void txtKeyWords_TextChanged(object sender, EventArgs e)
        {
            string key = txtKeyWords.Text.Trim();
            dgvMember.CurrentCell = null;
            foreach (DataGridViewRow row in dgvMember.Rows)
            {
                mb_member_infoEntity member = _memberList[(int)row.Tag];
                // Uses a case-sensitive substring match on name or phone, and treats a null field
                // as empty. An empty or all-blank key shows every row again.
                row.Visible = string.IsNullOrEmpty(key) || (member.member_name ?? "").Contains(key) || (member.member_tel ?? "").Contains(key);
            }
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Commits any pending checkbox edit first, so it cannot overwrite the values set
            // below.
            dgvMember.EndEdit();
            foreach (DataGridViewRow row in dgvMember.Rows)
            {
                // Only rows left visible by the filter change, so select-all acts on the current
                // search result and hidden rows keep their ticks.
                if (row.Visible)
                {
                    row.Cells[colChecked.Index].Value = chkAll.Checked;
                }
            }
            ShowChosenCount();
        }

        private void dgvMember_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == colChecked.Index)
            {
                // A clicked checkbox cell keeps its old value until the edit is committed, so
                // without this the count would lag one click behind.
                dgvMember.CommitEdit(DataGridViewDataErrorContexts.Commit);
                ShowChosenCount();
            }
        }

        private List<DataGridViewRow> ChosenRows()
        {
            // Hidden rows are counted too, because filtering keeps ticks. A null cell value counts
            // as unticked.
            return dgvMember.Rows.Cast<DataGridViewRow>().Where(T => Convert.ToBoolean(T.Cells[colChecked.Index].Value)).ToList();
        }

        private void ShowChosenCount()
        {
            lblChosen.Text = string.Format("已选 {0} 人", ChosenRows().Count);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            dgvMember.EndEdit();
            List<DataGridViewRow> rows = ChosenRows();
            // With nothing ticked the dialog stays open and both result strings keep their
            // previous values.
            if (rows.Count == 0)
            {
                Warning("请选择会员！");
                return;
            }
            StringBuilder ids = new StringBuilder();
            StringBuilder indexs = new StringBuilder();
            foreach (DataGridViewRow row in rows)
            {
                int i = (int)row.Tag;
                // Both strings follow grid row order and end with a comma. Ticking indices 1 and 3
                // gives chooseIndexNum "1,3,", which the constructor can read back on the next
                // open.
                ids.Append(_memberList[i].member_id).Append(',');
                indexs.Append(i).Append(',');
            }
            member_idsInfo = ids.ToString();
            chooseIndexNum = indexs.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
