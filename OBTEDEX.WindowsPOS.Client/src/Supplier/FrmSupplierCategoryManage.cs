/*
 * Shows supplier categories one page at a time, filtered by a keyword and by the logged-in
 * organization, and lets the user add, edit and delete them. SearchData is the only place that
 * fills the grid. It clears the rows, adds one per returned entity and stores that entity in the
 * row Tag. Edit and delete read the entity back from the selected row's Tag. A successful dialog
 * save, a successful delete, a paging event and the form's Load all end in a fresh SearchData
 * call. The search button hands off to the pager's OnSearchClick instead of querying directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Supplier
{
    /// <summary>
    /// 供应商分类列表：查询、新增、编辑、删除
    /// </summary>
    public partial class FrmSupplierCategoryManage : BaseForm
    {
        public FrmSupplierCategoryManage()
        {
            InitializeComponent();
            // The first query runs on Load, with the pager's starting page and size.
            Load += (s, e) => SearchData();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            pageSupplierCategory.OnSearchClick(sender, e);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the keyword is cleared; the grid keeps its rows until the next search or paging
            // event.
            txtKeyWords.Text = string.Empty;
        }

        private void pageSupplierCategory_OnPaging(object sender, PagerEventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Add mode passes no entity and 0, where edit passes the selected entity and 1.
            ShowOpreation(new FrmSupplierCategoryOpreation(null, 0));
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            var category = SelectedCategory();
            if (category == null) { Warning("请选择一个供应商分类"); return; }
            ShowOpreation(new FrmSupplierCategoryOpreation(category, 1));
        }

        private void dgvSupplierCategoryList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header (row -1) is ignored; any other row edits the selected
            // category.
            if (e.RowIndex >= 0) btnEdit_Click(sender, e);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            var category = SelectedCategory();
            if (category == null) { Warning("请选择需要删除的数据！"); return; }
            // Any answer other than OK cancels the delete.
            if (Question("是否确认删除？") != DialogResult.OK) return;
            // The removal call takes a list of ids, so a single id is wrapped in a one-item list.
            var result = SupplierCategoryBusiness.Instance.RemoveSupplierCategory(new List<long> { category.supplier_cat_id });
            if (result.type == ResultType.success)
            {
                ShowAutoCloseMessage("删除成功！");
                SearchData();
            }
            else
            {
                Warning(result.message);
            }
        }

        /// <summary>
        /// 分类窗体以模态对话框工作，保存成功（OK）后刷新
        /// </summary>
        private void ShowOpreation(FrmSupplierCategoryOpreation opreation)
        {
            if (opreation.ShowDialog(this) == DialogResult.OK)
                SearchData();
        }

        private base_supplier_categoryEntity SelectedCategory()
        {
            if (dgvSupplierCategoryList.SelectedRows.Count == 0) return null;
            // The Tag is set in SearchData. A row whose Tag is not a category entity yields null,
            // which callers treat as no selection.
            return dgvSupplierCategoryList.SelectedRows[0].Tag as base_supplier_categoryEntity;
        }

        /// <summary>
        /// 按关键字查询当前页
        /// </summary>
        private void SearchData()
        {
            string json = Json.ToJson(new { keyword = txtKeyWords.Text.Trim(), orgId = GlobalData.LoginMessage.OrganizationID });
            Pagination pagination = new Pagination()
            {
                page = pageSupplierCategory.PageIndex,
                rows = pageSupplierCategory.PageSize,
                sidx = "created_time",
                sord = "asc"
            };
            var result = SupplierCategoryBusiness.Instance.SupplierCategoryPageList(pagination, json);
            // A warning appears only for a failed result that carries a message. The grid is still
            // rebuilt below from whatever data came back.
            if (!string.IsNullOrEmpty(result.message) && result.type != ResultType.success)
                Warning(result.message);
            // A missing result or page data becomes an empty list, so the grid ends up cleared.
            var categories = result.resultdata == null || result.resultdata.data == null ? new List<base_supplier_categoryEntity>() : result.resultdata.data.ToList();
            dgvSupplierCategoryList.Rows.Clear();
            // Row numbers continue across pages: page 3 with 20 rows per page starts at (3-1)*20+1
            // = 41.
            int num = (pagination.page - 1) * pagination.rows + 1;
            foreach (var category in categories)
            {
                int index = dgvSupplierCategoryList.Rows.Add(num++, category.supplier_cat_name, category.comment);
                dgvSupplierCategoryList.Rows[index].Tag = category;
            }
            // The pager gets the total record count, or 0 when there is no result data.
            pageSupplierCategory.Total = result.resultdata == null ? 0 : result.resultdata.records;
        }
    }
}
