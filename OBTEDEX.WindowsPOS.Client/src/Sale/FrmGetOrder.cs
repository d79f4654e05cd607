/*
 * Lists held retail orders newest first and lets the cashier pick one, which the caller reads from
 * SelectedOrder after the dialog closes with OK. Each row keeps its RetailOrder in Tag, so the
 * choice does not depend on row position. The OK button, double-click and Enter share the same
 * selection check, and Cancel and Escape both close with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;

namespace OBTEDEX.WindowsPOS.Client.Sale
{
    /// <summary>
    /// 取挂单：列出挂起的零售单，选中一单返回给零售界面
    /// </summary>
    public partial class FrmGetOrder : BaseForm
    {
        /// <summary>
        /// 挂单列表
        /// </summary>
        private List<RetailOrder> _listRetailOrder;

        /// <summary>
        /// 选中的挂单
        /// </summary>
        public RetailOrder SelectedOrder { get; private set; }

        private FrmGetOrder()
        {
            InitializeComponent();
        }

        public FrmGetOrder(List<RetailOrder> listRetailOrder)
            : this()
        {
            // A null list is treated as empty, so the form opens with an empty grid instead of
            // failing on load.
            _listRetailOrder = listRetailOrder ?? new List<RetailOrder>();
            this.Load += new EventHandler(FrmGetOrder_Load);
        }

        private void FrmGetOrder_Load(object sender, EventArgs e)
        {
            dgvOrderList.Rows.Clear();
            foreach (RetailOrder order in _listRetailOrder.OrderByDescending(T => T.OrderDateTime))
            {
                // An order without detail lines shows 0 quantity and 0 amount. With lines of 100
                // less a 15 discount and 50 less 0, the amount column shows 135.
                var detail = order.RetailDetail ?? new List<Model.RetailDetailEntity>();
                // 金额为各行折后金额之和（未计整单折扣与抹零）
                int index = dgvOrderList.Rows.Add(order.OrderDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                    order.MemberInfo == null ? "零售客户" : order.MemberInfo.member_name,
                    detail.Sum(T => T.qty).ToString("0.##"),
                    detail.Sum(T => T.sale_amount - T.discount_amount).ToString("0.##"));
                dgvOrderList.Rows[index].Tag = order;
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvOrderList.SelectedRows.Count == 0 || dgvOrderList.SelectedRows[0].Tag == null)
            {
                ShowAutoCloseMessage("请选择挂单！");
                return;
            }
            SelectedOrder = dgvOrderList.SelectedRows[0].Tag as RetailOrder;
            // SelectedOrder is set only here, so it stays null if the dialog is cancelled.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void dgvOrderList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which must not confirm a selection.
            if (e.RowIndex >= 0) btnOK_Click(sender, e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Enter:
                    // Enter and Escape are handled at form level and return true, so the grid and
                    // buttons never receive them.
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
