/*
 * Lists product units for the logged-in organization one page at a time and lets the user add,
 * edit or delete them. SearchData is the single path that refills the grid: it runs on Load and on
 * each pager event, and it stores each unit entity in its row's Tag so SelectedUnit can read it
 * back. Add and edit open FrmUnitOpreation as a modal dialog. After a confirmed save or a
 * successful delete, the shared unit data in BaseDataHeper is reloaded before the grid is queried
 * again.
 */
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
    /// 商品单位列表：查询、新增、编辑、删除
    /// </summary>
    public partial class FrmUnitManage : BaseForm
    {
        public FrmUnitManage()
        {
            InitializeComponent();
            // Because the first query waits for Load, the first page is fetched when the form is
            // shown rather than when it is constructed.
            Load += (s, e) => SearchData();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The click goes to the pager instead of calling SearchData directly; the grid itself
            // is refilled only in pageUnit_OnPaging or on Load.
            pageUnit.OnSearchClick(sender, e);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // This only clears the keyword; the grid keeps its current rows until the next search.
            txtKeyWords.Text = string.Empty;
        }

        private void pageUnit_OnPaging(object sender, PagerEventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowOpreation(new FrmUnitOpreation(null));
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            var unit = SelectedUnit();
            if (unit == null) { Warning("请选择一个单位"); return; }
            ShowOpreation(new FrmUnitOpreation(unit));
        }

        private void dgvUnitList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1, so double-clicking a header does not open the
            // editor.
            if (e.RowIndex >= 0) btnEdit_Click(sender, e);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            var unit = SelectedUnit();
            if (unit == null) { Warning("请选择需要删除的数据！"); return; }
            // Anything other than OK from the question dialog cancels the delete without calling
            // the server.
            if (Question("是否确认删除？") != DialogResult.OK) return;
            var result = UnitBusiness.Instance.RemoveUnit(unit.unit_id);
            if (result.type == ResultType.success)
            {
                ShowAutoCloseMessage("删除成功！");
                BaseDataHeper.Instance.ReloadUnitData();
                SearchData();
            }
            else
            {
                Warning(result.message);
            }
        }

        /// <summary>
        /// 单位窗体只以模态对话框工作，保存成功（OK）后刷新
        /// </summary>
        private void ShowOpreation(FrmUnitOpreation opreation)
        {
            if (opreation.ShowDialog(this) == DialogResult.OK)
            {
                BaseDataHeper.Instance.ReloadUnitData();
                SearchData();
            }
        }

        private sys_unitEntity SelectedUnit()
        {
            // Returns null when no row is selected or when the row's Tag is not a unit entity, and
            // both callers warn and stop on null.
            if (dgvUnitList.SelectedRows.Count == 0) return null;
            return dgvUnitList.SelectedRows[0].Tag as sys_unitEntity;
        }

        /// <summary>
        /// 按关键字查询当前页
        /// </summary>
        private void SearchData()
        {
            string json = Json.ToJson(new { keyword = txtKeyWords.Text.Trim(), orgId = GlobalData.LoginMessage.OrganizationID });
            Pagination pagination = new Pagination()
            {
                page = pageUnit.PageIndex,
                rows = pageUnit.PageSize,
                sidx = "created_time",
                sord = "asc"
            };
            var result = UnitBusiness.Instance.UnitPageList(pagination, json);
            // A failed query is reported but still falls through, leaving an empty grid and a
            // total of 0 when no data came back.
            if (!string.IsNullOrEmpty(result.message) && result.type != ResultType.success)
                Warning(result.message);
            var units = result.resultdata == null || result.resultdata.data == null ? new List<sys_unitEntity>() : result.resultdata.data.ToList();
            dgvUnitList.Rows.Clear();
            // Row numbers continue across pages: page 3 with 20 rows per page starts at (3 - 1) *
            // 20 + 1 = 41.
            int num = (pagination.page - 1) * pagination.rows + 1;
            foreach (var unit in units)
            {
                int index = dgvUnitList.Rows.Add(num++, unit.unit_name);
                dgvUnitList.Rows[index].Tag = unit;
            }
            pageUnit.Total = result.resultdata == null ? 0 : result.resultdata.records;
        }
    }
}
