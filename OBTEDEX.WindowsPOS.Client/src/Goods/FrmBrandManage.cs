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
    /// 商品品牌列表：查询、新增、编辑、删除
    /// </summary>
    public partial class FrmBrandManage : BaseForm
    {
        public FrmBrandManage()
        {
            InitializeComponent();
            Load += (s, e) => SearchData();
            // 品牌新增/编辑窗体保存后发出品牌更新通知，这里重新查询
            SystemNoticeEvent.NoticeBrandUpdateEvent += SystemNoticeEvent_NoticeBrandUpdateEvent;
            // Unsubscribing on close and again in Dispose is harmless, since removing a handler
            // that is not attached does nothing.
            FormClosed += (s, e) => SystemNoticeEvent.NoticeBrandUpdateEvent -= SystemNoticeEvent_NoticeBrandUpdateEvent;
        }

        void SystemNoticeEvent_NoticeBrandUpdateEvent()
        {
            SearchData();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            pageBrand.OnSearchClick(sender, e);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the keyword is cleared. The list is not queried again until the next search.
            txtKeyWords.Text = string.Empty;
        }

        private void pageBrand_OnPaging(object sender, PagerEventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowOpreation(new FrmBrandOpreation(null), "FrmBrandOpreationAdd");
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            var brand = SelectedBrand();
            if (brand == null) { Warning("请选择一个品牌"); return; }
            ShowOpreation(new FrmBrandOpreation(brand), "FrmBrandOpreationEdit");
        }

        private void dgvBrandList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, and double-clicks there are ignored.
            if (e.RowIndex >= 0) btnEdit_Click(sender, e);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            var brand = SelectedBrand();
            if (brand == null) { Warning("请选择需要删除的数据！"); return; }
            if (Question("是否确认删除？") != DialogResult.OK) return;
            var result = BrandBusiness.Instance.RemoveBrand(brand.brand_id);
            if (result.type == ResultType.success)
            {
                ShowAutoCloseMessage("删除成功！");
                // The cache is reloaded before the notice is raised, so anything reading it during
                // the notice already sees the removal.
                BaseDataHeper.Instance.ReloadBrandData();
                // 通知其他窗体（商品编辑等）刷新品牌，本窗体也由此重新查询
                SystemNoticeEvent.NoticeBrandUpdate();
            }
            else
            {
                Warning(result.message);
            }
        }

        /// <summary>
        /// 旧版以模态对话框打开；新版交给主窗体以页签显示，保存后回到本窗体
        /// </summary>
        private void ShowOpreation(BaseForm opreation, string name)
        {
            if (Common.CommomData.IsOldVersion)
            {
                opreation.ShowDialog(this);
            }
            else
            {
                opreation.Name = name;
                opreation.PreviousForm = this;
                SystemNoticeEvent.NoticeShowForm(opreation);
            }
        }

        private base_brandEntity SelectedBrand()
        {
            // Returns null when no row is selected, and the callers warn the user.
            if (dgvBrandList.SelectedRows.Count == 0) return null;
            // The Tag set in SearchData holds the entity. This returns null if the Tag is anything
            // else.
            return dgvBrandList.SelectedRows[0].Tag as base_brandEntity;
        }

        /// <summary>
        /// 按关键字查询当前页
        /// </summary>
        private void SearchData()
        {
            // This requires GlobalData.LoginMessage to be set.
            string json = Json.ToJson(new { keyword = txtKeyWords.Text.Trim(), orgId = GlobalData.LoginMessage.OrganizationID });
            Pagination pagination = new Pagination()
            {
                page = pageBrand.PageIndex,
                rows = pageBrand.PageSize,
                sidx = "created_time",
                sord = "asc"
            };
            var result = BrandBusiness.Instance.BrandPageList(pagination, json);
            // A failure only warns. The grid is still cleared and shows no rows.
            if (!string.IsNullOrEmpty(result.message) && result.type != ResultType.success)
                Warning(result.message);
            var brands = result.resultdata == null || result.resultdata.data == null ? new List<base_brandEntity>() : result.resultdata.data.ToList();
            dgvBrandList.Rows.Clear();
            // 序号跨页连续
            int num = (pagination.page - 1) * pagination.rows + 1;
            foreach (var brand in brands)
            {
                int index = dgvBrandList.Rows.Add(num++, brand.brand_code, brand.brand_name);
                // The entity is kept on the row so edit and delete work without another query.
                dgvBrandList.Rows[index].Tag = brand;
            }
            // With no result data the pager total becomes 0.
            pageBrand.Total = result.resultdata == null ? 0 : result.resultdata.records;
        }
    }
}
