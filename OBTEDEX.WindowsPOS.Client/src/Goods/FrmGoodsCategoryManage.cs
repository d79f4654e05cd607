using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Goods
{
    /// <summary>
    /// 商品分类：分类树，在选中分类下新增，编辑、删除
    /// </summary>
    public partial class FrmGoodsCategoryManage : BaseForm
    {
        public FrmGoodsCategoryManage()
        {
            InitializeComponent();
            Load += (s, e) => LoadCategoryTree();
            // 分类窗体保存后发出分类更新通知，这里重新加载
            SystemNoticeEvent.NoticeGoodsCategoryUpdateEvent += LoadCategoryTree;
            FormClosed += (s, e) => SystemNoticeEvent.NoticeGoodsCategoryUpdateEvent -= LoadCategoryTree;
        }

        /// <summary>
        /// 取全部分类建树，根节点“全部分类”不对应分类；重建后保持原选中的分类
        /// </summary>
        private void LoadCategoryTree()
        {
            long selectedID = SelectedCategory() == null ? 0 : SelectedCategory().goods_category_id;
            Pagination pagination = new Pagination() { page = 1, rows = 9999, sidx = "created_time", sord = "asc" };
            string json = Json.ToJson(new { keyword = string.Empty, orgId = GlobalData.LoginMessage.OrganizationID });
            var result = GoodsCategoryBusiness.Instance.GoodsCategoryPageList(pagination, json);
            if (!string.IsNullOrEmpty(result.message) && result.type != ResultType.success)
                Warning(result.message);
            var list = result.resultdata == null || result.resultdata.data == null ? new List<sys_goods_categoryEntity>() : result.resultdata.data.ToList();

            treeGoodsCategory.Nodes.Clear();
            TreeNode rootNode = new TreeNode { Text = "全部分类", Tag = null };
            CreateTreeList(rootNode, list, 0);
            treeGoodsCategory.Nodes.Add(rootNode);
            treeGoodsCategory.ExpandAll();
            treeGoodsCategory.SelectedNode = FindNode(rootNode, selectedID) ?? rootNode;
        }

        private void CreateTreeList(TreeNode item, List<sys_goods_categoryEntity> listData, long currentID)
        {
            foreach (sys_goods_categoryEntity child in listData.Where(T => T.parent_id == currentID))
            {
                TreeNode node = new TreeNode { Text = child.goods_category_name, Tag = child };
                CreateTreeList(node, listData, child.goods_category_id);
                item.Nodes.Add(node);
            }
        }

        private TreeNode FindNode(TreeNode node, long categoryID)
        {
            var category = node.Tag as sys_goods_categoryEntity;
            if (category != null && category.goods_category_id == categoryID) return node;
            foreach (TreeNode child in node.Nodes)
            {
                var found = FindNode(child, categoryID);
                if (found != null) return found;
            }
            return null;
        }

        private sys_goods_categoryEntity SelectedCategory()
        {
            return treeGoodsCategory.SelectedNode == null ? null : treeGoodsCategory.SelectedNode.Tag as sys_goods_categoryEntity;
        }

        /// <summary>
        /// 新增：上级为选中的分类（选中根节点为顶级分类）
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            var parent = SelectedCategory();
            var category = new sys_goods_categoryEntity { parent_id = parent == null ? 0 : parent.goods_category_id };
            ShowOpreation(new FrmGoodsCategoryOpreation(category, 0), "FrmGoodsCategoryOpreationAdd");
        }

        /// <summary>
        /// 编辑
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            var category = SelectedCategory();
            if (category == null) { Warning("请选择一个商品分类"); return; }
            ShowOpreation(new FrmGoodsCategoryOpreation(category, 1), "FrmGoodsCategoryOpreationEdit");
        }

        private void treeGoodsCategory_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Tag != null) btnEdit_Click(sender, e);
        }

        /// <summary>
        /// 删除：有下级分类的不能删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            var category = SelectedCategory();
            if (category == null) { Warning("请选择需要删除的数据！"); return; }
            if (treeGoodsCategory.SelectedNode.Nodes.Count > 0) { Warning("请先删除该分类的下级分类！"); return; }
            if (Question("是否确认删除？") != DialogResult.OK) return;
            var result = GoodsCategoryBusiness.Instance.RemoveGoodsCategory(category.goods_category_id, null);
            if (result.type == ResultType.success)
            {
                ShowAutoCloseMessage("删除成功！");
                BaseDataHeper.Instance.ReloadGoodsCategory();
                // 通知其他窗体刷新分类，本窗体也由此重新加载
                SystemNoticeEvent.NoticeGoodsCategoryUpdate();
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
    }
}
