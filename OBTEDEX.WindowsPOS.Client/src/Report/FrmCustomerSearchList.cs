/*
 * Lists retail customers in a grid and lets the user pick one, exposed through SelectedCustomer
 * with DialogResult OK. The constructor copies the input into a list. The Load handler fills one
 * row per non-null customer and stores that entity in the row's Tag. OK, a double-click or Enter
 * reads the selected row's Tag back, while Cancel or Escape closes the form with DialogResult
 * Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    /// <summary>
    /// 零售客户查询结果：关键字匹配到多个客户时选择其中一个
    /// </summary>
    public partial class FrmCustomerSearchList : BaseForm
    {
        private List<RetailCustomerEntity> _listCustomer;

        /// <summary>
        /// 选中的零售客户
        /// </summary>
        public RetailCustomerEntity SelectedCustomer { get; private set; }

        private FrmCustomerSearchList()
        {
            InitializeComponent();
        }

        public FrmCustomerSearchList(IEnumerable<RetailCustomerEntity> listCustomer)
            : this()
        {
            // A null sequence becomes an empty list, so Load shows an empty grid instead of
            // throwing.
            _listCustomer = listCustomer == null ? new List<RetailCustomerEntity>() : listCustomer.ToList();
            this.Load += new EventHandler(FrmCustomerSearchList_Load);
        }

        private void FrmCustomerSearchList_Load(object sender, EventArgs e)
        {
            dgvCustomerList.Rows.Clear();
            foreach (RetailCustomerEntity item in _listCustomer)
            {
                if (item == null) continue;
                int index = dgvCustomerList.Rows.Add(item.retail_customer_name, item.retail_customer_tel, item.identification, item.address_detail);
                // The row's Tag holds the entity itself, which btnOK_Click returns rather than the
                // cell text.
                dgvCustomerList.Rows[index].Tag = item;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing selected, the dialog stays open and SelectedCustomer keeps its previous
            // value.
            if (dgvCustomerList.SelectedRows.Count == 0 || dgvCustomerList.SelectedRows[0].Tag == null)
            {
                ShowAutoCloseMessage("请选择客户！");
                return;
            }
            SelectedCustomer = dgvCustomerList.SelectedRows[0].Tag as RetailCustomerEntity;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void dgvCustomerList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1, so double-clicking a header selects nothing.
            if (e.RowIndex >= 0) btnOK_Click(sender, e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true consumes Enter and Escape before the focused control, including the
            // grid, can handle them.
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
