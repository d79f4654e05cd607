/*
 * Maintains five kinds of base records for the logged-in organization, each on its own tab: goods
 * categories as a tree, and brands, units, supplier categories and toxicity grades as grids. On
 * load, permissions are applied to the tabs and buttons, then every list is fetched from the
 * server as one page and drawn. Tree nodes and grid rows carry their entity in Tag, and the edit
 * and delete handlers read it back from there. The brand and goods category lists also redraw
 * whenever the shared update notices fire. Apart from supplier categories, each successful save or
 * delete refreshes the shared base data cache before the list is redrawn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Client.Goods;
using OBTEDEX.WindowsPOS.Client.Supplier;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client
{
    /// <summary>
    /// 基础档案设置：商品分类、品牌、单位、供应商分类、毒性等级，各页签按权限显示
    /// </summary>
    public partial class FrmBasicParameterSetting : BaseForm
    {
        public FrmBasicParameterSetting()
        {
            InitializeComponent();
            Load += FrmBasicParameterSetting_Load;
            // In the new layout the brand and goods category forms are not awaited as dialogs, so
            // these two lists redraw on the shared update notices rather than on a dialog result.
            SystemNoticeEvent.NoticeBrandUpdateEvent += LoadBrand;
            SystemNoticeEvent.NoticeGoodsCategoryUpdateEvent += LoadGoodsCategory;
            // Detaching on close matters because otherwise a closed form would stay subscribed,
            // and its Load methods would still run on every notice.
            FormClosed += (s, e) =>
            {
                SystemNoticeEvent.NoticeBrandUpdateEvent -= LoadBrand;
                SystemNoticeEvent.NoticeGoodsCategoryUpdateEvent -= LoadGoodsCategory;
            };
        }

        private void FrmBasicParameterSetting_Load(object sender, EventArgs e)
        {
            // 页签无权限时从 tabControlSet 移除，所以只在打开时设置一次
            PermissionCheck.Instance.SetPermissions(tabPage1, tabPage2, tabPage3, tabPage5, tabPage6,
                btnGoodsCategoryAdd, btnGoodsCategoryEdit, btnGoodsCategoryDelete, btnBrandAdd, btnBrandEdit, btnBrandDelete,
                btnUnitAdd, btnUnitEdit, btnUnitDelete, btnSupplierCategoryAdd, btnSupplierCategoryEdit, btnSupplierCategoryDelete,
                btnToxicityGradeAdd, btnToxicityGradeEdit, btnToxicityGradeDelete, this);
            // Each Load call waits for its server result before the next starts, so the form is
            // filled only after all five lists have arrived.
            LoadGoodsCategory();
            LoadBrand();
            LoadUnit();
            LoadSupplierCategory();
            LoadToxicityGrade();
        }

        #region 公用

        /// <summary>
        /// 取全部记录的分页参数
        /// </summary>
        private static Pagination AllRows()
        {
            // Every list here asks for page 1 of 9999 rows, sorted by created_time ascending, to
            // get all its records in one call; records past the 9999th are not shown.
            return new Pagination() { page = 1, rows = 9999, sidx = "created_time", sord = "asc" };
        }

        private static string QueryJson()
        {
            // An empty keyword applies no text filter, so the query is limited only to the login's
            // organization.
            return Json.ToJson(new { keyword = string.Empty, orgId = GlobalData.LoginMessage.OrganizationID });
        }

        /// <summary>
        /// 把一页数据填进表格，行的 Tag 为实体
        /// </summary>
        private void FillGrid<T>(DataGridView grid, AjaxResult<PaginationResult<T>> result, Func<T, object[]> cells)
        {
            // A failure message is shown, but the grid is still cleared and then filled from
            // whatever data came back.
            if (!string.IsNullOrEmpty(result.message) && result.type != ResultType.success)
                Warning(result.message);
            grid.Rows.Clear();
            // When the result has no data, the grid is left empty instead of throwing.
            if (result.resultdata == null || result.resultdata.data == null) return;
            int num = 1;
            foreach (var item in result.resultdata.data)
            {
                // Column 0 is a 1-based row number placed before the caller's cells; for example,
                // the second brand becomes {2, brand_code, brand_name}.
                int index = grid.Rows.Add(new object[] { num++ }.Concat(cells(item)).ToArray());
                // The entity stored in Tag is what Selected<T> returns to the edit and delete
                // handlers.
                grid.Rows[index].Tag = item;
            }
        }

        private static T Selected<T>(DataGridView grid) where T : class
        {
            // Returns null when no row is selected or when the Tag holds another type; only the
            // first selected row is used.
            return grid.SelectedRows.Count == 0 ? null : grid.SelectedRows[0].Tag as T;
        }

        /// <summary>
        /// 品牌、商品分类窗体：旧版模态打开，新版交给主窗体显示
        /// </summary>
        private void ShowOpreation(BaseForm opreation, string name)
        {
            // The old layout blocks until the dialog closes. The new layout names the form,
            // records this form as PreviousForm, hands it to the main window and returns at once.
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

        private bool ConfirmRemove(object selected)
        {
            // A null selection shows a warning and counts as not confirmed, so callers can use the
            // selection directly after a true result.
            if (selected == null) { Warning("请选择需要删除的数据！"); return false; }
            return Question("是否确认删除？") == DialogResult.OK;
        }

        /// <summary>
        /// 删除结果：成功提示并执行 reload，失败显示服务端消息
        /// </summary>
        private void RemoveResult(ResultType type, string message, Action reload)
        {
            if (type == ResultType.success)
            {
                ShowAutoCloseMessage("删除成功！");
                // reload runs only on success; each caller passes its own cache refresh and
                // redraw.
                reload();
            }
            else
            {
                Warning(message);
            }
        }

        #endregion

        #region 商品分类

        private void LoadGoodsCategory()
        {
            // Categories arrive as a flat list linked by parent_id and are rebuilt into a tree
            // below.
            var result = GoodsCategoryBusiness.Instance.GoodsCategoryPageList(AllRows(), QueryJson());
            if (!string.IsNullOrEmpty(result.message) && result.type != ResultType.success)
                Warning(result.message);
            var list = result.resultdata == null || result.resultdata.data == null ? new List<sys_goods_categoryEntity>() : result.resultdata.data.ToList();
            treeGoodsCategory.Nodes.Clear();
            // The root node's Tag is null, so selecting it reads as no category: Add then creates
            // a top-level category, and Edit shows a warning.
            TreeNode rootNode = new TreeNode { Text = "全部分类", Tag = null };
            // Top-level categories are the ones whose parent_id is 0.
            CreateTreeList(rootNode, list, 0);
            treeGoodsCategory.Nodes.Add(rootNode);
            treeGoodsCategory.ExpandAll();
            // Selecting the root after each reload drops any earlier selection.
            treeGoodsCategory.SelectedNode = rootNode;
        }

        private void CreateTreeList(TreeNode item, List<sys_goods_categoryEntity> listData, long currentID)
        {
            // Each call scans the whole list for children of currentID and recurses into each
            // child, so n categories take about n² comparisons. The parent_id links must form a
            // tree, because a cycle would recurse without end.
            foreach (sys_goods_categoryEntity child in listData.Where(T => T.parent_id == currentID))
            {
                TreeNode node = new TreeNode { Text = child.goods_category_name, Tag = child };
                CreateTreeList(node, listData, child.goods_category_id);
                // A node is attached to its parent only after its own subtree has been built.
                item.Nodes.Add(node);
            }
        }

        private sys_goods_categoryEntity SelectedGoodsCategory()
        {
            // With the root selected or nothing selected, this returns null.
            return treeGoodsCategory.SelectedNode == null ? null : treeGoodsCategory.SelectedNode.Tag as sys_goods_categoryEntity;
        }

        private void btnGoodsCategoryAdd_Click(object sender, EventArgs e)
        {
            var parent = SelectedGoodsCategory();
            // The new category becomes a child of the selected one, or a top-level category
            // (parent_id 0) when the root is selected.
            var category = new sys_goods_categoryEntity { parent_id = parent == null ? 0 : parent.goods_category_id };
            ShowOpreation(new FrmGoodsCategoryOpreation(category, 0), "FrmGoodsCategoryOpreationAdd");
        }

        private void btnGoodsCategoryEdit_Click(object sender, EventArgs e)
        {
            var category = SelectedGoodsCategory();
            if (category == null) { Warning("请选择一个商品分类"); return; }
            ShowOpreation(new FrmGoodsCategoryOpreation(category, 1), "FrmGoodsCategoryOpreationEdit");
        }

        private void btnGoodsCategoryDelete_Click(object sender, EventArgs e)
        {
            var category = SelectedGoodsCategory();
            // A category that has child nodes cannot be removed, and this check runs before the
            // user is asked to confirm. With no selection, the flow falls through to
            // ConfirmRemove's warning.
            if (category != null && treeGoodsCategory.SelectedNode.Nodes.Count > 0) { Warning("请先删除该分类的下级分类！"); return; }
            if (!ConfirmRemove(category)) return;
            var result = GoodsCategoryBusiness.Instance.RemoveGoodsCategory(category.goods_category_id, null);
            RemoveResult(result.type, result.message, () =>
            {
                // The cache is refreshed first; the notice then redraws the tree through this
                // form's own subscription.
                BaseDataHeper.Instance.ReloadGoodsCategory();
                SystemNoticeEvent.NoticeGoodsCategoryUpdate();
            });
        }

        #endregion

        #region 品牌

        private void LoadBrand()
        {
            // Grid columns are the row number, brand_code and brand_name.
            FillGrid(dgvBrand, BrandBusiness.Instance.BrandPageList(AllRows(), QueryJson()), T => new object[] { T.brand_code, T.brand_name });
        }

        private void btnBrandAdd_Click(object sender, EventArgs e)
        {
            // A null entity opens the brand form for a new record.
            ShowOpreation(new FrmBrandOpreation(null), "FrmBrandOpreationAdd");
        }

        private void btnBrandEdit_Click(object sender, EventArgs e)
        {
            var brand = Selected<base_brandEntity>(dgvBrand);
            if (brand == null) { Warning("请选择一个品牌"); return; }
            ShowOpreation(new FrmBrandOpreation(brand), "FrmBrandOpreationEdit");
        }

        private void btnBrandDelete_Click(object sender, EventArgs e)
        {
            var brand = Selected<base_brandEntity>(dgvBrand);
            if (!ConfirmRemove(brand)) return;
            var result = BrandBusiness.Instance.RemoveBrand(brand.brand_id);
            RemoveResult(result.type, result.message, () =>
            {
                BaseDataHeper.Instance.ReloadBrandData();
                // This notice redraws the brand grid through the constructor's subscription, as
                // well as reaching any other subscriber.
                SystemNoticeEvent.NoticeBrandUpdate();
            });
        }

        #endregion

        #region 单位

        private void LoadUnit()
        {
            // Grid columns are the row number and unit_name.
            FillGrid(dgvUnit, UnitBusiness.Instance.UnitPageList(AllRows(), QueryJson()), T => new object[] { T.unit_name });
        }

        private void btnUnitAdd_Click(object sender, EventArgs e)
        {
            ShowUnitOpreation(null);
        }

        private void btnUnitEdit_Click(object sender, EventArgs e)
        {
            var unit = Selected<sys_unitEntity>(dgvUnit);
            if (unit == null) { Warning("请选择一个单位"); return; }
            ShowUnitOpreation(unit);
        }

        private void ShowUnitOpreation(sys_unitEntity unit)
        {
            // The unit form is modal in both layouts; the cache and grid are refreshed only when
            // it closes with OK.
            if (new FrmUnitOpreation(unit).ShowDialog(this) == DialogResult.OK)
            {
                BaseDataHeper.Instance.ReloadUnitData();
                LoadUnit();
            }
        }

        private void btnUnitDelete_Click(object sender, EventArgs e)
        {
            var unit = Selected<sys_unitEntity>(dgvUnit);
            if (!ConfirmRemove(unit)) return;
            var result = UnitBusiness.Instance.RemoveUnit(unit.unit_id);
            RemoveResult(result.type, result.message, () =>
            {
                BaseDataHeper.Instance.ReloadUnitData();
                LoadUnit();
            });
        }

        #endregion

        #region 供应商分类

        private void LoadSupplierCategory()
        {
            FillGrid(dgvSupplierCategory, SupplierCategoryBusiness.Instance.SupplierCategoryPageList(AllRows(), QueryJson()), T => new object[] { T.supplier_cat_name, T.comment });
        }

        private void btnSupplierCategoryAdd_Click(object sender, EventArgs e)
        {
            // Supplier categories are only redrawn here; no shared cache is refreshed for them.
            if (new FrmSupplierCategoryOpreation(null, 0).ShowDialog(this) == DialogResult.OK)
                LoadSupplierCategory();
        }

        private void btnSupplierCategoryEdit_Click(object sender, EventArgs e)
        {
            var category = Selected<base_supplier_categoryEntity>(dgvSupplierCategory);
            if (category == null) { Warning("请选择一个供应商分类"); return; }
            if (new FrmSupplierCategoryOpreation(category, 1).ShowDialog(this) == DialogResult.OK)
                LoadSupplierCategory();
        }

        private void btnSupplierCategoryDelete_Click(object sender, EventArgs e)
        {
            var category = Selected<base_supplier_categoryEntity>(dgvSupplierCategory);
            if (!ConfirmRemove(category)) return;
            // Removal takes a list of ids, so a one-item list is sent.
            var result = SupplierCategoryBusiness.Instance.RemoveSupplierCategory(new List<long> { category.supplier_cat_id });
            RemoveResult(result.type, result.message, LoadSupplierCategory);
        }

        #endregion

        #region 毒性等级（在页签上直接编辑：选中行把名称放进输入框，新增/修改取输入框的名称）

        private void LoadToxicityGrade()
        {
            FillGrid(dgvToxicityGrade, ToxicityGradeBusiness.Instance.ToxicityGradePageList(AllRows(), QueryJson()), T => new object[] { T.toxicity_grade_name });
        }

        private void dgvToxicityGrade_SelectionChanged(object sender, EventArgs e)
        {
            var grade = Selected<base_toxicity_gradeEntity>(dgvToxicityGrade);
            // A selected row puts its name into the text box so that Edit starts from the current
            // name. When nothing is selected, the box keeps its text.
            if (grade != null) txtToxicityGradeName.Text = grade.toxicity_grade_name;
        }

        private void btnToxicityGradeAdd_Click(object sender, EventArgs e)
        {
            // A new grade gets its organization, creator and is_deleted = 0 here, and its name
            // from the text box in SaveToxicityGrade.
            SaveToxicityGrade(new base_toxicity_gradeEntity
            {
                org_id = GlobalData.LoginMessage.OrganizationID,      //组织Id
                is_deleted = 0,
                creater = GlobalData.LoginMessage.UserID
            });
        }

        private void btnToxicityGradeEdit_Click(object sender, EventArgs e)
        {
            var grade = Selected<base_toxicity_gradeEntity>(dgvToxicityGrade);
            if (grade == null) { Warning("请选择一个毒性等级"); return; }
            // The selected row's own entity is changed and saved, not a copy made in this method.
            SaveToxicityGrade(grade);
        }

        private void SaveToxicityGrade(base_toxicity_gradeEntity grade)
        {
            // The name is trimmed, so a name made only of spaces counts as empty and nothing is
            // saved.
            string name = txtToxicityGradeName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                ShowAutoCloseMessage("毒性等级名称不能为空！");
                txtToxicityGradeName.Focus();
                return;
            }
            // The name is written into the entity before the save call. If the save fails, an
            // edited entity keeps the typed name while its grid cell still shows the old one.
            grade.toxicity_grade_name = name;
            var result = ToxicityGradeBusiness.Instance.SaveToxicityGrade(grade);
            if (result.type == ResultType.success)
            {
                // On success the server's own message is shown.
                ShowAutoCloseMessage(result.message);
                BaseDataHeper.Instance.ReloadToxicityData();
                LoadToxicityGrade();
                // The box is cleared after the reload so it is empty for the next new grade.
                txtToxicityGradeName.Text = string.Empty;
            }
            else
            {
                Warning(result.message);
            }
        }

        private void btnToxicityGradeDelete_Click(object sender, EventArgs e)
        {
            var grade = Selected<base_toxicity_gradeEntity>(dgvToxicityGrade);
            if (!ConfirmRemove(grade)) return;
            var result = ToxicityGradeBusiness.Instance.RemoveToxicityGrade(grade.toxicity_grade_id);
            RemoveResult(result.type, result.message, () =>
            {
                BaseDataHeper.Instance.ReloadToxicityData();
                LoadToxicityGrade();
            });
        }

        #endregion
    }
}
