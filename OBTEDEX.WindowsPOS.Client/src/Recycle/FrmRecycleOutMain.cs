/*
 * Builds an outbound bill that hands recycled packaging to a recycling company. On Load, companies
 * and packings are fetched as one large page into the two combo boxes. Each added line goes into
 * _listDetail, merged by packing and price, and BindDetail redraws the grid and totals from that
 * list every time. Saving builds a bill header from the login context and the list total, sends it
 * with the lines to SaveRecyclingOutCheck, and clears the lines only on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;

namespace OBTEDEX.WindowsPOS.Client.Recycle
{
    /// <summary>
    /// 包装回收出库：把回收的包装交给回收单位
    /// </summary>
    public partial class FrmRecycleOutMain : BaseForm
    {
        /// <summary>
        /// Holds the bill lines in memory. The grid is only a view rebuilt from this list, and each
        /// row's Tag refers to its entity here.
        /// </summary>
        private readonly List<RecyclingOutDetailEntity> _listDetail = new List<RecyclingOutDetailEntity>();

        public FrmRecycleOutMain()
        {
            InitializeComponent();
            this.Load += FrmRecycleOutMain_Load;
        }

        /// <summary>
        /// 启用的回收单位与回收包装
        /// </summary>
        private void FrmRecycleOutMain_Load(object sender, EventArgs e)
        {
            long orgId = GlobalData.LoginMessage.OrganizationID;
            // A page size of 9999 fetches everything in one call. A null result binds an empty
            // list, leaving no selection, and the add and save checks then catch that.
            var companies = RecycleBusiness.Instance.GetRecyclingCompany(new Pagination() { page = 1, rows = 9999, sidx = "recycling_company_code", sord = "asc" }, orgId, string.Empty, string.Empty, string.Empty, 1);
            cmbCompany.DisplayMember = "recycling_company_name";
            cmbCompany.DataSource = companies != null && companies.resultdata != null && companies.resultdata.data != null ? companies.resultdata.data.ToList() : new List<RecyclingCompanyEntity>();
            var packings = RecycleBusiness.Instance.GetRecyclingPacking(new Pagination() { page = 1, rows = 9999, sidx = "packaging_material_code", sord = "asc" }, orgId, string.Empty, -1, 1);
            cmbPacking.DisplayMember = "packaging_material_name";
            cmbPacking.DataSource = packings != null && packings.resultdata != null && packings.resultdata.data != null ? packings.resultdata.data.ToList() : new List<RecyclingPackingEntity>();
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
            // The quantity is required and must be positive. The price below is optional and
            // defaults to 0.
            if (!decimal.TryParse(txtQty.Text.Trim(), out qty) || qty <= 0)
            {
                ShowAutoCloseMessage("请输入正确的出库数量！");
                txtQty.Focus();
                return;
            }
            decimal price = 0;
            if (!string.IsNullOrEmpty(txtPrice.Text.Trim()) && (!decimal.TryParse(txtPrice.Text.Trim(), out price) || price < 0))
            {
                ShowAutoCloseMessage("请输入正确的单价！");
                txtPrice.Focus();
                return;
            }
            // Lines merge only when both packing and price match, so the same packing at a
            // different price becomes a separate line.
            var detail = _listDetail.FirstOrDefault(t => t.recycling_packing_id == packing.recycling_packing_id && t.price == price);
            if (detail == null)
            {
                detail = new RecyclingOutDetailEntity()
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
            // Amount and weight are recomputed from the cumulative quantity: adding 5 and then 3
            // at price 0.2 with weight 0.5 gives qty 8, amount 1.6 and weight_amount 4.
            detail.qty += qty;
            detail.amount = detail.qty * detail.price;
            detail.weight_amount = detail.qty * detail.weight;
            // Clears quantity and price but keeps the chosen packing for the next entry.
            txtQty.Text = txtPrice.Text = string.Empty;
            BindDetail();
        }

        /// <summary>
        /// Rebuilds every row from _listDetail and recomputes the totals from the list, not from
        /// the grid.
        /// </summary>
        private void BindDetail()
        {
            dgvRecycleDetail.Rows.Clear();
            foreach (var item in _listDetail)
            {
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
            // Removes the line by reference through the row's Tag, then redraws.
            _listDetail.Remove((RecyclingOutDetailEntity)dgvRecycleDetail.SelectedRows[0].Tag);
            BindDetail();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var company = cmbCompany.SelectedItem as RecyclingCompanyEntity;
            if (company == null)
            {
                ShowAutoCloseMessage("请选择回收单位！");
                return;
            }
            if (_listDetail.Count == 0)
            {
                ShowAutoCloseMessage("请添加出库包装！");
                return;
            }
            // The same total fills receivable, paid_in and real, with discount_rate 100.
            decimal total = _listDetail.Sum(t => t.amount);
            RecyclingOutEntity recyclingOut = new RecyclingOutEntity()
            {
                bill_date = DateTime.Now.ToTimestamp(),
                salesman = GlobalData.LoginMessage.EmployeeID,
                explain = txtExplain.Text.Trim(),
                summary = string.Empty,
                barcode = string.Empty,
                receivable = total,
                paid_in = total,
                real = total,
                discount_rate = 100,
                stock_id = GlobalData.LoginMessage.StockID,
                state_id = 2,
                recycling_company_id = company.recycling_company_id,
                shop_id = GlobalData.LoginMessage.ShopID,
                org_id = GlobalData.LoginMessage.OrganizationID,
                accout_id = GlobalData.LoginMessage.cash_id
            };
            // Sends the header and all lines together in one call.
            var result = RecycleBusiness.Instance.SaveRecyclingOutCheck(GlobalData.LoginMessage.OrganizationID, GlobalData.LoginMessage.UserID, recyclingOut, _listDetail);
            if (result != null && result.type == ResultType.Success)
            {
                ShowAutoCloseMessage("出库成功！");
                // The lines and note are cleared only on success, so on failure they stay for a
                // retry. The company selection is kept either way.
                _listDetail.Clear();
                txtExplain.Text = string.Empty;
                BindDetail();
            }
            else
            {
                Warning("出库失败！" + (result == null ? string.Empty : result.message));
            }
        }

        /// <summary>
        /// Handles Escape the same way as the packing management form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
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
