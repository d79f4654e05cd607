using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Goods
{
    /// <summary>
    /// 商品税率：列表、新增、编辑、删除（没有单独的编辑窗体，在工具栏上直接编辑）
    /// </summary>
    public partial class FrmRateManage : BaseForm
    {
        /// <summary>
        /// 正在编辑的税率，null 为新增
        /// </summary>
        private base_rateEntity _editRate;

        public FrmRateManage()
        {
            InitializeComponent();
            Load += (s, e) => SearchData();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            pageRate.OnSearchClick(sender, e);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // This only clears the keyword; the list is not queried again.
            txtKeyWords.Text = string.Empty;
        }

        private void pageRate_OnPaging(object sender, PagerEventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// 新增：清空编辑栏
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A null _editRate makes the next save create a new entity.
            _editRate = null;
            txtRateName.Text = string.Empty;
            txtRateSize.Text = string.Empty;
            txtRateName.Focus();
        }

        /// <summary>
        /// 编辑：把选中行放进编辑栏
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvRateList.SelectedRows.Count == 0 || !(dgvRateList.SelectedRows[0].Tag is base_rateEntity))
            {
                Warning("请选择一个税率"); return;
            }
            _editRate = (base_rateEntity)dgvRateList.SelectedRows[0].Tag;
            txtRateName.Text = _editRate.ratename;
            txtRateSize.Text = _editRate.ratesize;
            txtRateName.Focus();
        }

        private void dgvRateList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click has RowIndex -1 and is ignored.
            if (e.RowIndex >= 0) btnEdit_Click(sender, e);
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both fields are trimmed first, so whitespace-only input counts as empty.
            string rateName = txtRateName.Text.Trim();
            string rateSize = txtRateSize.Text.Trim();
            decimal size;
            if (string.IsNullOrEmpty(rateName))
            {
                ShowAutoCloseMessage("税率名称不能为空！");
                txtRateName.Focus();
                return;
            }
            // Empty, non-numeric and negative sizes are all rejected here. The parsed value is
            // used only for this check.
            if (!decimal.TryParse(rateSize, out size) || size < 0)
            {
                ShowAutoCloseMessage("税率请输入不小于0的数字！");
                txtRateSize.Focus();
                return;
            }
            // When editing, the entity taken from the row's Tag is changed in place. org_id,
            // status and is_deleted are set only for a new rate.
            var rate = _editRate ?? new base_rateEntity
            {
                org_id = GlobalData.LoginMessage.OrganizationID,      //组织Id
                status = 1,
                is_deleted = 0
            };
            rate.ratename = rateName;
            // The trimmed text is stored as typed, not the parsed decimal, so "6.0" and "6" stay
            // different strings.
            rate.ratesize = rateSize;
            var result = RateBusiness.Instance.SaveRate(rate);
            if (result.type == ResultType.success)
            {
                ShowAutoCloseMessage(result.message);
                BaseDataHeper.Instance.ReloadRate();
                // Return the editor to add mode so the next save creates a rate instead of
                // overwriting this one.
                btnAdd_Click(sender, e);
                SearchData();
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
            if (dgvRateList.SelectedRows.Count == 0 || !(dgvRateList.SelectedRows[0].Tag is base_rateEntity))
            {
                Warning("请选择需要删除的数据！"); return;
            }
            var rate = (base_rateEntity)dgvRateList.SelectedRows[0].Tag;
            if (Question("是否确认删除？") != DialogResult.OK) return;
            var result = RateBusiness.Instance.RemoveRate(rate.rate_id);
            if (result.type == ResultType.success)
            {
                ShowAutoCloseMessage("删除成功！");
                BaseDataHeper.Instance.ReloadRate();
                // This is a reference comparison, so it matches only when the editor holds the
                // same object as the deleted row. Clearing it keeps a later save from resending
                // the removed rate.
                if (_editRate == rate) btnAdd_Click(sender, e);
                SearchData();
            }
            else
            {
                Warning(result.message);
            }
        }

        /// <summary>
        /// 按关键字查询当前页
        /// </summary>
        private void SearchData()
        {
            string json = Json.ToJson(new { keyword = txtKeyWords.Text.Trim(), orgId = GlobalData.LoginMessage.OrganizationID });
            Pagination pagination = new Pagination()
            {
                page = pageRate.PageIndex,
                rows = pageRate.PageSize,
                sidx = "created_time",
                sord = "asc"
            };
            var result = RateBusiness.Instance.RatePageList(pagination, json);
            // A failure is reported, but the grid is still refilled from whatever data came back.
            if (!string.IsNullOrEmpty(result.message) && result.type != ResultType.success)
                Warning(result.message);
            // A missing result or data list becomes an empty list, so the grid is cleared.
            var rates = result.resultdata == null || result.resultdata.data == null ? new List<base_rateEntity>() : result.resultdata.data.ToList();
            dgvRateList.Rows.Clear();
            // Numbering continues across pages, e.g. page 3 with 20 rows per page starts at 41.
            int num = (pagination.page - 1) * pagination.rows + 1;
            foreach (var rate in rates)
            {
                int index = dgvRateList.Rows.Add(num++, rate.ratename, rate.ratesize);
                // Edit and delete read the entity back from this Tag.
                dgvRateList.Rows[index].Tag = rate;
            }
            pageRate.Total = result.resultdata == null ? 0 : result.resultdata.records;
        }
    }
}
