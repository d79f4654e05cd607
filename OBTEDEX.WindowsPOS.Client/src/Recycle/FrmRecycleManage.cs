/*
 * Maintains the recycled packaging materials of the logged-in organization: a paged, filterable
 * grid on one side and an edit panel on the other. SearchData queries RecycleBusiness and fills
 * the grid, keeping each entity in its row's Tag. Clicking a row loads that entity into the edit
 * fields and into _editPacking, so btnSave_Click updates it. btnAdd_Click clears _editPacking, so
 * the next save creates a new record. Delete and status toggling act on the grid's selected row,
 * and each successful change reloads the grid. Material codes are 1-based indexes into
 * PackagingMaterials, and the out-stock form reads them through GetMaterialName.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;

namespace OBTEDEX.WindowsPOS.Client.Recycle
{
    /// <summary>
    /// 回收包装管理：包装材料的新增、修改、删除、启用停用
    /// </summary>
    public partial class FrmRecycleManage : BaseForm
    {
        /// <summary>
        /// 包材类别：packaging_material 为下标加 1
        /// </summary>
        internal static readonly string[] PackagingMaterials = { "塑料", "玻璃", "金属", "纸质", "其他" };

        /// <summary>
        /// Maps a 1-based material code to its name: 3 gives index 2, while 0, negative values and
        /// anything past the array length (such as 6) give an empty string.
        /// </summary>
        internal static string GetMaterialName(int material)
        {
            return material > 0 && material <= PackagingMaterials.Length ? PackagingMaterials[material - 1] : string.Empty;
        }

        /// <summary>
        /// 正在编辑的包装，null 为新增
        /// </summary>
        private RecyclingPackingEntity _editPacking;

        /// <summary>
        /// Both combo boxes list PackagingMaterials in the same order. In cmbMaterial the code is
        /// SelectedIndex + 1; in cmbMaterialSearch the extra "全部" item at index 0 makes
        /// SelectedIndex equal the code directly.
        /// </summary>
        public FrmRecycleManage()
        {
            InitializeComponent();
            cmbMaterialSearch.Items.Add("全部");
            cmbMaterialSearch.Items.AddRange(PackagingMaterials);
            cmbMaterialSearch.SelectedIndex = 0;
            cmbMaterial.Items.AddRange(PackagingMaterials);
            cmbMaterial.SelectedIndex = 0;
            this.Load += (s, e) => SearchData();
        }

        private void SearchData()
        {
            // Page number and page size come from the pager's current state, and results are
            // always sorted by material code ascending.
            Pagination pagination = new Pagination() { page = pagePacking.PageIndex, rows = pagePacking.PageSize, sidx = "packaging_material_code", sord = "asc" };
            // Index 0 ("全部") is sent as -1. Any other index already equals the material code
            // because of the leading extra item.
            int material = cmbMaterialSearch.SelectedIndex > 0 ? cmbMaterialSearch.SelectedIndex : -1;
            var result = RecycleBusiness.Instance.GetRecyclingPacking(pagination, GlobalData.LoginMessage.OrganizationID, txtKeyWords.Text.Trim(), material, -1);
            // The grid is cleared before the null checks, so a failed query leaves an empty grid
            // with a total of 0.
            dgvPackingList.Rows.Clear();
            if (result == null || result.resultdata == null || result.resultdata.data == null)
            {
                if (result != null && !string.IsNullOrEmpty(result.message))
                    Warning(result.message);
                pagePacking.Total = 0;
                return;
            }
            // Row numbers continue across pages: page 3 with 20 rows per page starts at (3-1)*20+1
            // = 41.
            int num = (pagination.page - 1) * pagination.rows + 1;
            foreach (var item in result.resultdata.data)
            {
                int index = dgvPackingList.Rows.Add(num++, item.packaging_material_code, item.packaging_material_name, GetMaterialName(item.packaging_material),
                    item.specifications, item.weight.ToString("0.##"), item.status == 1 ? "启用" : "停用", item.remark);
                // The Tag holds the entity itself, which dgvPackingList_CellClick and GetSelected
                // read back.
                dgvPackingList.Rows[index].Tag = item;
            }
            // The pager total is the record count reported with the result, not the number of rows
            // shown on this page.
            pagePacking.Total = result.resultdata.records;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Routes the search through the pager instead of calling SearchData directly.
            pagePacking.OnSearchClick(sender, e);
        }

        private void pagePacking_OnPaging(object sender, PagerEventArgs e)
        {
            SearchData();
        }

        private void dgvPackingList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row have RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            // _editPacking is the same object stored in the row's Tag, so saving writes the edited
            // fields onto that entity.
            _editPacking = (RecyclingPackingEntity)dgvPackingList.Rows[e.RowIndex].Tag;
            txtCode.Text = _editPacking.packaging_material_code;
            txtName.Text = _editPacking.packaging_material_name;
            // Clamps the code to a valid index 0..Length-1: code 7 gives Min(5,7)-1 = 4 (其他), and
            // code 0 gives Max(0,-1) = 0 (塑料).
            cmbMaterial.SelectedIndex = Math.Max(0, Math.Min(PackagingMaterials.Length, _editPacking.packaging_material) - 1);
            txtSpec.Text = _editPacking.specifications;
            txtWeight.Text = _editPacking.weight.ToString("0.##");
            txtRemark.Text = _editPacking.remark;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Clearing _editPacking switches the panel to new-record mode. Save and delete call
            // this after success to reset the panel.
            _editPacking = null;
            txtCode.Text = txtName.Text = txtSpec.Text = txtWeight.Text = txtRemark.Text = string.Empty;
            cmbMaterial.SelectedIndex = 0;
            txtName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The name is required. The weight is optional: empty leaves 0, while unparseable or
            // negative input is rejected.
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                ShowAutoCloseMessage("请输入包装名称！");
                txtName.Focus();
                return;
            }
            decimal weight = 0;
            if (!string.IsNullOrEmpty(txtWeight.Text.Trim()) && (!decimal.TryParse(txtWeight.Text.Trim(), out weight) || weight < 0))
            {
                ShowAutoCloseMessage("请输入正确的重量！");
                txtWeight.Focus();
                return;
            }
            // A new entity gets the organization, status 1, creator and creation time. An existing
            // one keeps those values, and only the fields assigned below are overwritten.
            var packing = _editPacking ?? new RecyclingPackingEntity()
            {
                org_id = GlobalData.LoginMessage.OrganizationID,
                status = 1,
                creater = GlobalData.LoginMessage.UserID,
                createdtime = DateTime.Now.ToTimestamp()
            };
            packing.packaging_material_code = txtCode.Text.Trim();
            packing.packaging_material_name = txtName.Text.Trim();
            // Stores the 1-based code matching PackagingMaterials.
            packing.packaging_material = cmbMaterial.SelectedIndex + 1;
            packing.specifications = txtSpec.Text.Trim();
            packing.weight = weight;
            packing.remark = txtRemark.Text.Trim();
            packing.modifier = GlobalData.LoginMessage.UserID;
            packing.modifiedtime = DateTime.Now.ToTimestamp();
            var result = RecycleBusiness.Instance.SaveRecyclingPacking(packing);
            if (result != null && result.type == ResultType.Success)
            {
                ShowAutoCloseMessage("保存成功！");
                // Resets the panel to new-record mode first, then reloads the current page.
                btnAdd_Click(sender, e);
                SearchData();
            }
            else
            {
                Warning("保存失败！" + (result == null ? string.Empty : result.message));
            }
        }

        /// <summary>
        /// Returns the entity of the first selected row, or null after showing a prompt, so every
        /// caller must check for null.
        /// </summary>
        private RecyclingPackingEntity GetSelected()
        {
            if (dgvPackingList.SelectedRows.Count == 0)
            {
                ShowAutoCloseMessage("请选择一个包装！");
                return null;
            }
            return (RecyclingPackingEntity)dgvPackingList.SelectedRows[0].Tag;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var packing = GetSelected();
            // The delete continues only when the confirmation returns OK.
            if (packing == null || Question(string.Format("确定删除包装“{0}”吗？", packing.packaging_material_name)) != DialogResult.OK)
                return;
            var result = RecycleBusiness.Instance.DeleteRecyclingPacking(packing.recycling_packing_id);
            if (result != null && result.type == ResultType.Success)
            {
                ShowAutoCloseMessage("删除成功！");
                btnAdd_Click(sender, e);
                SearchData();
            }
            else
            {
                Warning("删除失败！" + (result == null ? string.Empty : result.message));
            }
        }

        private void btnStatus_Click(object sender, EventArgs e)
        {
            var packing = GetSelected();
            if (packing == null)
                return;
            // Toggles the status: 1 becomes 0, and any other value becomes 1. The grid is reloaded
            // only on success so the new state shows.
            var result = RecycleBusiness.Instance.ChangeRecyclingPackingStatus(packing.recycling_packing_id, packing.status == 1 ? 0 : 1);
            if (result != null && result.type == ResultType.Success)
                SearchData();
            else
                Warning("操作失败！" + (result == null ? string.Empty : result.message));
        }

        /// <summary>
        /// In the old version, Escape closes the form and consumes the key. Otherwise it asks for
        /// PreviousForm to be shown and still passes the key to the base handler.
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
