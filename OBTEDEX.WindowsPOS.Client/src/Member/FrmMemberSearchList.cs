/*
 * Lets the user pick one member from a list of search results and exposes the pick through
 * SelectedMember. The public constructor copies the input and hooks Load, which fills one grid row
 * per usable entry and keeps the entry in the row's Tag. The OK button, a double-click on a row
 * and Enter all go through btnOK_Click, which reads the selected row's Tag and sets
 * DialogResult.OK. Cancel and Esc set DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Member
{
    /// <summary>
    /// 会员查询结果：关键字匹配到多个会员时选择其中一个
    /// </summary>
    public partial class FrmMemberSearchList : BaseForm
    {
        private List<SearchMemberParameter> _listMember;

        /// <summary>
        /// 选中的会员（会员信息与会员卡）
        /// </summary>
        public SearchMemberParameter SelectedMember { get; private set; }

        private FrmMemberSearchList()
        {
            InitializeComponent();
        }

        public FrmMemberSearchList(IEnumerable<SearchMemberParameter> listMember)
            : this()
        {
            // ToList takes the sequence into a list once, so Load enumerates a fixed list. A null
            // argument becomes an empty list, which gives an empty grid.
            _listMember = listMember == null ? new List<SearchMemberParameter>() : listMember.ToList();
            this.Load += new EventHandler(FrmMemberSearchList_Load);
        }

        private void FrmMemberSearchList_Load(object sender, EventArgs e)
        {
            dgvMemberList.Rows.Clear();
            foreach (SearchMemberParameter item in _listMember)
            {
                // Entries without member info get no row. Entries without a card still get one,
                // with an empty card number and "0" amounts.
                if (item == null || item.MemberInfo == null) continue;
                var card = item.MemeberCardInfo;
                // "0.##" drops trailing zeros, so 12.50 shows as "12.5" and 3.00 shows as "3".
                int index = dgvMemberList.Rows.Add(item.MemberInfo.member_name, item.MemberInfo.member_tel,
                    card == null ? "" : card.card_no,
                    card == null ? "0" : card.remaining_value.ToString("0.##"),
                    card == null ? "0" : card.integral_value.ToString("0.##"),
                    card == null ? "0" : card.owing_value.ToString("0.##"));
                // The Tag holds the entry itself, so confirming returns it without matching rows
                // by their displayed text.
                dgvMemberList.Rows[index].Tag = item;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // This also covers an empty grid, where no row can be selected.
            if (dgvMemberList.SelectedRows.Count == 0 || dgvMemberList.SelectedRows[0].Tag == null)
            {
                ShowAutoCloseMessage("请选择会员！");
                return;
            }
            SelectedMember = dgvMemberList.SelectedRows[0].Tag as SearchMemberParameter;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void dgvMemberList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking a header does not confirm.
            if (e.RowIndex >= 0) btnOK_Click(sender, e);
        }

        /// <summary>
        /// Returning true marks Enter and Escape as handled here. All other keys go to the base
        /// implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Enter:
                    btnOK_Click(null, null);
                    return true;
                case Keys.Escape:
                    btnCancel_Click(null, null);
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
