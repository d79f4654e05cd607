/*
 * Manages the logged-in organization's recycling companies. It loads a paged, filtered list into
 * the grid and fills the edit fields from a clicked row. It then saves, deletes or flips the
 * status of a company through RecycleBusiness. Each grid row's Tag carries its entity, and
 * _editCompany decides whether a save updates the clicked entity or builds a new one. After a
 * successful save or delete, the edit fields are cleared and the current page is queried again.
 */
using System;
using System.Windows.Forms;
using OBTEDEX.Util;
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
    /// 回收单位管理：回收公司的新增、修改、删除、启用停用
    /// </summary>
    public partial class FrmRecyclingCompanyManage : BaseForm
    {
        /// <summary>
        /// 正在编辑的回收单位，null 为新增
        /// </summary>
        private RecyclingCompanyEntity _editCompany;

        public FrmRecyclingCompanyManage()
        {
            InitializeComponent();
            // The first query runs when the form loads, using the pager's current page index and
            // page size.
            this.Load += (s, e) => SearchData();
        }

        private void SearchData()
        {
            // Sorting is fixed to ascending company code. Page and row count always come from the
            // pager, so every reload respects the page the pager is on.
            Pagination pagination = new Pagination() { page = pageCompany.PageIndex, rows = pageCompany.PageSize, sidx = "recycling_company_code", sord = "asc" };
            var result = RecycleBusiness.Instance.GetRecyclingCompany(pagination, GlobalData.LoginMessage.OrganizationID, txtKeyWords.Text.Trim(), txtLinkManSearch.Text.Trim(), string.Empty, -1);
            dgvCompanyList.Rows.Clear();
            // The grid is cleared before the result is checked, so a failed query leaves an empty
            // grid and a pager total of zero. A warning appears only when the result carries a
            // message.
            if (result == null || result.resultdata == null || result.resultdata.data == null)
            {
                if (result != null && !string.IsNullOrEmpty(result.message))
                    Warning(result.message);
                pageCompany.Total = 0;
                return;
            }
            // Row numbers continue across pages. For example, page 3 with 20 rows starts numbering
            // at 41.
            int num = (pagination.page - 1) * pagination.rows + 1;
            foreach (var item in result.resultdata.data)
            {
                int index = dgvCompanyList.Rows.Add(num++, item.recycling_company_code, item.recycling_company_name, item.link_man_name, item.link_man_tel,
                    item.credit_code, item.detail_address, item.status == 1 ? "启用" : "停用");
                // The entity itself is kept on the row, so click and selection handlers read it
                // back without another query.
                dgvCompanyList.Rows[index].Tag = item;
            }
            // The pager is given the total record count from the result, not the number of rows
            // shown.
            pageCompany.Total = result.resultdata.records;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Search is handed to the pager rather than calling SearchData directly.
            pageCompany.OnSearchClick(sender, e);
        }

        private void pageCompany_OnPaging(object sender, PagerEventArgs e)
        {
            SearchData();
        }

        private void dgvCompanyList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives row index -1 and is ignored.
            if (e.RowIndex < 0) return;
            // Because this is the Tag object itself, a later save writes the text fields straight
            // into this row's entity.
            _editCompany = (RecyclingCompanyEntity)dgvCompanyList.Rows[e.RowIndex].Tag;
            txtCode.Text = _editCompany.recycling_company_code;
            txtName.Text = _editCompany.recycling_company_name;
            txtLinkMan.Text = _editCompany.link_man_name;
            txtTel.Text = _editCompany.link_man_tel;
            txtCreditCode.Text = _editCompany.credit_code;
            txtAddress.Text = _editCompany.detail_address;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A null _editCompany makes the next save build a new entity instead of updating one.
            _editCompany = null;
            txtCode.Text = txtName.Text = txtLinkMan.Text = txtTel.Text = txtCreditCode.Text = txtAddress.Text = string.Empty;
            txtName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtName.Text.Trim()))
            {
                ShowAutoCloseMessage("请输入回收单位名称！");
                txtName.Focus();
                return;
            }
            // The phone number is optional: it is validated only when something was entered.
            if (!string.IsNullOrEmpty(txtTel.Text.Trim()) && !ValidateUtil.IsPhone(txtTel.Text.Trim()))
            {
                ShowAutoCloseMessage("请输入正确的联系电话！");
                txtTel.Focus();
                return;
            }
            // Only a new entity gets the organization, status 1 (shown as 启用), creator and
            // creation time. Both new and existing entities get the modifier and modification time
            // below.
            var company = _editCompany ?? new RecyclingCompanyEntity()
            {
                org_id = GlobalData.LoginMessage.OrganizationID,
                status = 1,
                creater = GlobalData.LoginMessage.UserID,
                createdtime = DateTime.Now.ToTimestamp()
            };
            company.recycling_company_code = txtCode.Text.Trim();
            company.recycling_company_name = txtName.Text.Trim();
            company.link_man_name = txtLinkMan.Text.Trim();
            company.link_man_tel = txtTel.Text.Trim();
            company.credit_code = txtCreditCode.Text.Trim();
            company.detail_address = txtAddress.Text.Trim();
            company.modifier = GlobalData.LoginMessage.UserID;
            company.modifiedtime = DateTime.Now.ToTimestamp();
            var result = RecycleBusiness.Instance.SaveRecyclingCompany(company);
            if (result != null && result.type == ResultType.Success)
            {
                ShowAutoCloseMessage("保存成功！");
                // Clearing through btnAdd_Click also resets _editCompany, so the next save cannot
                // overwrite the same company.
                btnAdd_Click(sender, e);
                SearchData();
            }
            else
            {
                Warning("保存失败！" + (result == null ? string.Empty : result.message));
            }
        }

        /// <summary>
        /// This works from the grid selection, not from _editCompany. When nothing is selected it
        /// shows a message and returns null, and callers just stop.
        /// </summary>
        private RecyclingCompanyEntity GetSelected()
        {
            if (dgvCompanyList.SelectedRows.Count == 0)
            {
                ShowAutoCloseMessage("请选择一个回收单位！");
                return null;
            }
            return (RecyclingCompanyEntity)dgvCompanyList.SelectedRows[0].Tag;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var company = GetSelected();
            // Deletion goes ahead only if a row is selected and the confirmation returns OK.
            if (company == null || Question(string.Format("确定删除回收单位“{0}”吗？", company.recycling_company_name)) != DialogResult.OK)
                return;
            var result = RecycleBusiness.Instance.DeleteRecyclingCompany(company.recycling_company_id);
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
            var company = GetSelected();
            if (company == null)
                return;
            // Status 1 becomes 0 and any other value becomes 1. Only the list is reloaded; the
            // edit fields stay as they are.
            var result = RecycleBusiness.Instance.ChangeRecyclingCompanyStatus(company.recycling_company_id, company.status == 1 ? 0 : 1);
            if (result != null && result.type == ResultType.Success)
                SearchData();
            else
                Warning("操作失败！" + (result == null ? string.Empty : result.message));
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // When IsOldVersion is set, Escape closes the form and the key is consumed.
                // Otherwise a notice is raised with PreviousForm, and the key still reaches the
                // base handler.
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
