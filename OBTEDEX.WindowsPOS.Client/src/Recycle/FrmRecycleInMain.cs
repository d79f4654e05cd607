/*
 * Builds a packaging-recycling intake as an in-memory list of detail lines and hands that list to
 * a settlement dialog. On Load, BindPacking fills the packing combo for the login organization.
 * Member search or the retail button sets the member and card fields. Adding a line merges it into
 * _listDetail, and BindDetail redraws the grid and totals from that list. Settlement passes the
 * list, member and card to FrmRecycleInAccount, and on OK everything is reset for the next
 * customer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;

namespace OBTEDEX.WindowsPOS.Client.Recycle
{
    /// <summary>
    /// 包装回收入库：向会员或散客回收农药包装，结算见 FrmRecycleInAccount
    /// </summary>
    public partial class FrmRecycleInMain : BaseForm
    {
        /// <summary>
        /// Null in both member fields means a retail customer (散客); they change only through
        /// memberSearch_SearchMemberEvent and are read when settling.
        /// </summary>
        private mb_member_infoEntity _memberInfo;
        private mb_cardEntity _memberCard;
        /// <summary>
        /// The only store of detail lines; grid rows keep a reference to their entity in Tag, so
        /// deleting a row removes that exact object.
        /// </summary>
        private readonly List<RecyclingInDetailEntity> _listDetail = new List<RecyclingInDetailEntity>();

        public FrmRecycleInMain()
        {
            InitializeComponent();
            // The packing list is loaded on Load rather than in the constructor, once the form's
            // controls exist.
            this.Load += (s, e) => BindPacking();
        }

        /// <summary>
        /// 启用的回收包装
        /// </summary>
        private void BindPacking()
        {
            // Rows 9999 with page 1 fetches every packing in one call, ordered by code ascending.
            var result = RecycleBusiness.Instance.GetRecyclingPacking(new Pagination() { page = 1, rows = 9999, sidx = "packaging_material_code", sord = "asc" },
                GlobalData.LoginMessage.OrganizationID, string.Empty, -1, 1);
            cmbPacking.DisplayMember = "packaging_material_name";
            // Any null along result, resultdata or data yields an empty list, so the combo is
            // empty and adding a line is refused.
            cmbPacking.DataSource = result != null && result.resultdata != null && result.resultdata.data != null ? result.resultdata.data.ToList() : new List<RecyclingPackingEntity>();
        }

        private void memberSearch_SearchMemberEvent(mb_member_infoEntity memberInfo, mb_cardEntity memberCard)
        {
            _memberInfo = memberInfo;
            _memberCard = memberCard;
            lblMember.Text = memberInfo == null ? "散客" : string.Format("会员：{0}  {1}", memberInfo.member_name, memberInfo.member_tel);
        }

        private void btnRetailCustomer_Click(object sender, EventArgs e)
        {
            memberSearch_SearchMemberEvent(null, null);
        }

        private void btnAddLine_Click(object sender, EventArgs e)
        {
            var packing = cmbPacking.SelectedItem as RecyclingPackingEntity;
            if (packing == null)
            {
                ShowAutoCloseMessage("请选择回收包装！");
                return;
            }
            decimal qty;
            // Quantity must parse and be greater than zero; "0" or "-2" is rejected.
            if (!decimal.TryParse(txtQty.Text.Trim(), out qty) || qty <= 0)
            {
                ShowAutoCloseMessage("请输入正确的回收数量！");
                txtQty.Focus();
                return;
            }
            decimal price = 0;
            // A blank price is kept as 0; only non-blank text that fails to parse or is negative
            // is rejected.
            if (!string.IsNullOrEmpty(txtPrice.Text.Trim()) && (!decimal.TryParse(txtPrice.Text.Trim(), out price) || price < 0))
            {
                ShowAutoCloseMessage("请输入正确的回收单价！");
                txtPrice.Focus();
                return;
            }
            // 同一包装同一单价合并数量
            var detail = _listDetail.FirstOrDefault(t => t.recycling_packing_id == packing.recycling_packing_id && t.price == price);
            // Example: 5 then 3 of one packing at price 0.5 gives one line with qty 8; the same
            // packing at price 0.6 starts a separate line.
            if (detail == null)
            {
                detail = new RecyclingInDetailEntity()
                {
                    org_id = GlobalData.LoginMessage.OrganizationID,
                    recycling_packing_id = packing.recycling_packing_id,
                    packaging_material = packing.packaging_material,
                    packaging_material_code = packing.packaging_material_code,
                    packaging_material_name = packing.packaging_material_name,
                    specifications = packing.specifications,
                    weight = packing.weight,
                    price = price
                };
                _listDetail.Add(detail);
            }
            detail.qty += qty;
            // Amount and weight total are recomputed from the summed quantity, so 8 × 0.5 gives an
            // amount of 4.00.
            detail.amount = detail.qty * detail.price;
            detail.weight_amount = detail.qty * detail.weight;
            txtQty.Text = txtPrice.Text = string.Empty;
            BindDetail();
        }

        private void BindDetail()
        {
            // The grid is rebuilt from scratch on each call, so it always mirrors _listDetail.
            dgvRecycleDetail.Rows.Clear();
            foreach (var item in _listDetail)
            {
                // Quantity and weight use "0.##", so 8.50 shows as 8.5, while money always keeps
                // two decimals.
                int index = dgvRecycleDetail.Rows.Add(item.packaging_material_name, FrmRecycleManage.GetMaterialName(item.packaging_material), item.specifications,
                    item.qty.ToString("0.##"), item.price.ToString("0.00"), item.amount.ToString("0.00"), item.weight_amount.ToString("0.##"));
                dgvRecycleDetail.Rows[index].Tag = item;
            }
            lblTotal.Text = string.Format("合计数量：{0:0.##}    合计金额：{1:0.00}", _listDetail.Sum(t => t.qty), _listDetail.Sum(t => t.amount));
        }

        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            if (dgvRecycleDetail.SelectedRows.Count == 0)
            {
                ShowAutoCloseMessage("请选择要删除的包装！");
                return;
            }
            // Only the first selected row is removed, matched by the entity reference stored in
            // its Tag.
            _listDetail.Remove((RecyclingInDetailEntity)dgvRecycleDetail.SelectedRows[0].Tag);
            BindDetail();
        }

        private void btnAccount_Click(object sender, EventArgs e)
        {
            if (_listDetail.Count == 0)
            {
                ShowAutoCloseMessage("请添加回收包装！");
                return;
            }
            var frmAccount = new FrmRecycleInAccount(_memberInfo, _memberCard, _listDetail, 100, 0);
            // The list is cleared only on OK; a cancelled settlement keeps the lines for another
            // try.
            if (frmAccount.ShowDialog(this) == DialogResult.OK)
            {
                _listDetail.Clear();
                BindDetail();
                memberSearch_SearchMemberEvent(null, null);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form when IsOldVersion is set; otherwise it shows the previous
            // form and still passes the key on to the base handler.
            if (keyData == Keys.Escape)
            {
                if (Common.CommomData.IsOldVersion)
                {
                    this.Close();
                    return true;
                }
                SystemNoticeEvent.NoticeShowForm(this.PreviousForm);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
