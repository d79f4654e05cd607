/*
 * Shows the goods categories as a checkable tree so the user can pick some and confirm. On load
 * and on each search, SearchData fetches either all categories or the name matches plus their
 * ancestors, and CreateTreeList nests them under one root node named after the organization. An
 * unfiltered load refreshes _listGoodsCategory, which later filtered searches need to find
 * ancestors. Checking by mouse spreads down to descendants and up to ancestors. On confirm,
 * ListSelect gathers checked childless categories, reached through checked parents, into
 * goodsCategorySelectList for the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    public partial class FrmGoodsCategorySelect : BaseForm
    {
        /// <summary>
        /// Snapshot of the last unfiltered load; ListByQuery looks up ancestors here, so a search
        /// made before any unfiltered load finds no parents.
        /// </summary>
        private IEnumerable<sys_goods_categoryEntity> _listGoodsCategory = new List<sys_goods_categoryEntity>();
        /// <summary>
        /// Result read by the caller after the dialog returns OK; ListSelect appends to it rather
        /// than replacing it.
        /// </summary>
        public List<sys_goods_categoryEntity> goodsCategorySelectList = new List<sys_goods_categoryEntity>();
        public FrmGoodsCategorySelect(string searchWord)
        {
            InitializeComponent();
            Load += FrmGoodsCategorySelect_Load;
        }

        void FrmGoodsCategorySelect_Load(object sender, EventArgs e)
        {
            SearchData();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void SearchData()
        {
            var searchWord = txtGoodsCategoryName.Text.Trim();
            AjaxResult<IEnumerable<sys_goods_categoryEntity>> retModel =
                   new AjaxResult<IEnumerable<sys_goods_categoryEntity>>();
            var listGoodsCategory = new List<sys_goods_categoryEntity>();
            if (!string.IsNullOrEmpty(searchWord))
            {
                // Doubling single quotes keeps the typed text inside the LIKE string literal; e.g.
                // O'Neil becomes goods_category_name like '%O''Neil%'.
                searchWord = "goods_category_name like '%" + searchWord.Replace("'", "''") + "%'";
                //从本地数据库中获取商品分类数据
                var resultModel = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(searchWord);
                if (resultModel != null)
                {
                    if (resultModel.resultdata != null && resultModel.resultdata.Count() > 0)
                    {
                        ListByQuery(resultModel.resultdata, listGoodsCategory);
                        retModel.resultdata = listGoodsCategory;
                        retModel.type = ResultType.success;
                    }
                }
            }
            else
            {
                retModel = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(string.Empty);
            }
            if (retModel.type == ResultType.success)
            {
                TreeNode topNode = new TreeNode() { Checked = true, Text = GlobalData.LoginMessage.OrganizationName, Tag = null };
                // After a filtered search searchWord holds the LIKE clause and is never empty, so
                // only an unfiltered load replaces the snapshot.
                if (string.IsNullOrEmpty(searchWord))
                    _listGoodsCategory = retModel.resultdata.Copy();
                CreateTreeList(topNode, retModel.resultdata, 0);
                topNode.Expand();
                treeViewGoodsCategory.Nodes.Clear();
                treeViewGoodsCategory.Nodes.Add(topNode);
            }
        }


        private void CreateTreeList(TreeNode item, IEnumerable<sys_goods_categoryEntity> listData, long currentID)
        {
            // Recursion starts at 0, so top-level categories must have parent_id 0; a node whose
            // parent is absent from listData is never reached and does not appear.
            foreach (var entity in listData.Where(T => T.parent_id == currentID))
            {
                TreeNode node = new TreeNode() { Checked = false, Text = entity.goods_category_name, Tag = entity };
                CreateTreeList(node, listData, entity.goods_category_id);
                node.Expand();
                item.Nodes.Add(node);
            }
        }

        private void ListByQuery(IEnumerable<sys_goods_categoryEntity> listData, List<sys_goods_categoryEntity> outData)
        {
            foreach (var item in listData)
            {
                // Two matches sharing an ancestor would otherwise add it twice; the id check also
                // stops re-walking a chain already collected.
                if (outData.Any(t => t.goods_category_id == item.goods_category_id))
                    continue;
                outData.Add(item);
                if (item.parent_id > 0)
                {
                    // Parents are looked up in the list kept from the last unfiltered load, so
                    // each match brings its ancestor chain and the tree built from parent 0 can
                    // reach it. An ancestor missing from that list ends the chain, and
                    // CreateTreeList then drops the match.
                    var sourceData = _listGoodsCategory.Where(t => t.goods_category_id == item.parent_id).ToList();
                    ListByQuery(sourceData, outData);
                }
            }
        }


        protected override CreateParams CreateParams
        {
            get
            {
                var param = base.CreateParams;
                // 0x02000000 is the Win32 WS_EX_COMPOSITED extended style, which double-buffers
                // painting of the window together with its child controls.
                param.ExStyle |= 0x02000000;
                if (IsXpOr2003)
                {
                    param.ExStyle |= 0x00080000;
                    this.Opacity = 1;
                }
                return param;
            }
        }
        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                var v = os.Version;
                // Only NT version 5 with a nonzero minor number passes, so 5.1 and 5.2 return true
                // while 5.0 and 6.x return false.
                var result = ((os.Platform == PlatformID.Win32NT) ? ((v.Major == 5 && v.Minor != 0)) : false);
                return result;
            }
        }

        private void btn_SelectCategory_Click(object sender, EventArgs e)
        {
            if (treeViewGoodsCategory.Nodes.Count > 0)
            {
                // Nodes[0] is the organization root built by SearchData; its own Tag is null and
                // it is never added, only its descendants.
                goodsCategorySelectList = ListSelect(treeViewGoodsCategory.Nodes[0]);
            }
            DialogResult = DialogResult.OK;
        }
        private void treeViewGoodsCategory_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // The helpers below set Checked in code, which raises AfterCheck again with a
            // non-mouse action; handling only mouse clicks keeps those changes from cascading a
            // second time.
            if (e.Action == TreeViewAction.ByMouse)
            {
                if (e.Node.Checked)
                {
                    setChildNodeCheckedState(e.Node, true);
                    if (e.Node.Parent != null)
                    {
                        checkHavePreant(e.Node);
                    }
                }
                else
                {
                    if (!e.Node.Checked)
                    {
                        setChildNodeCheckedState(e.Node, false);
                        if (e.Node.Parent != null)
                        {
                            // A parent stays checked while any of its other children is still
                            // checked; it is unchecked only when every child is.
                            setParentNodeCheckedState(e.Node, IsParentNoneCheck(e.Node.Parent));
                        }
                    }
                }
            }
        }
        private void setParentNodeCheckedState(TreeNode currNode, Boolean state)
        {
            TreeNode parentNode = currNode.Parent;
            parentNode.Checked = state;
            if (currNode.Parent.Parent != null)
            {
                // Each step upward recomputes from the grandparent's children; e.g. unchecking the
                // last checked child of A clears A, then the root stays checked only if some other
                // child of the root is still checked.
                setParentNodeCheckedState(currNode.Parent, IsParentNoneCheck(currNode.Parent.Parent));
            }
        }
        private void setChildNodeCheckedState(TreeNode currNode, Boolean state)
        {
            TreeNodeCollection nodes = currNode.Nodes;
            if (nodes.Count > 0)
                foreach (TreeNode tn in nodes)
                {
                    tn.Checked = state;
                    setChildNodeCheckedState(tn, state);
                }
        }
        private Boolean IsParentNoneCheck(TreeNode currNode)
        {
            var nodes = currNode.Nodes;
            Boolean state = true;
            if (nodes.Count > 0)
                foreach (TreeNode tn in nodes)
                {
                    // Despite the name, the result is true when any child is checked, false only
                    // when all are unchecked, and true for a node with no children.
                    state = tn.Checked;
                    if (state)
                    {
                        break;
                    }
                }
            return state;
        }

        private void checkHavePreant(TreeNode currNode)
        {
            if (currNode.Parent != null)
            {
                // Checking any node forces its whole ancestor chain, up to the root, to checked.
                currNode.Parent.Checked = true;
                checkHavePreant(currNode.Parent);
            }
        }
        private List<sys_goods_categoryEntity> ListSelect(TreeNode currNode)
        {
            var nodes = currNode.Nodes;
            if (nodes.Count > 0)
                foreach (TreeNode tn in nodes)
                {
                    if (tn.Checked)
                    {
                        var entity = (sys_goods_categoryEntity)tn.Tag;
                        if (tn.Nodes.Count == 0)
                        {
                            // Only nodes without children are added; a checked parent contributes
                            // through its checked descendants.
                            goodsCategorySelectList.Add(entity);
                        }
                        else
                        {
                            goodsCategorySelectList.Union(ListSelect(tn));
                        }
                    }
                }
            return goodsCategorySelectList;
        }
    }
}
