/*
 * Shows goods categories as a checkable tree in a borderless popup and hands the checked leaf
 * categories back to the caller through goodsCategorySelectList. On load, SearchData fetches the
 * full list and caches it, and CreateTreeList nests the entities by parent_id under an
 * organization root. SetChecked then ticks the ids that were passed to the constructor. A keyword
 * search rebuilds the tree from the matches plus their ancestors, which ListByQuery finds in the
 * cache. Mouse check changes spread down to children and up to parents. The popup closes with OK
 * from the confirm button, or with Cancel from a timer once the cursor leaves the area near P;
 * both paths gather the selection first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Client.Report
{
    public partial class FrmGoodsCategory : Form
    {
        /// <summary>
        /// Returns the cursor position in screen coordinates, which timer1_Tick compares against P.
        /// </summary>
        [DllImport("User32", EntryPoint = "GetCursorPos")]
        public static extern bool GetCursorPos(ref Point lpPoint);

        /// <summary>
        /// P is the screen point the popup is anchored to. w and h are read before
        /// InitializeComponent runs, so they hold the form's size from before the designer layout.
        /// </summary>
        private Point P = default(Point);
        private int w = 0;
        private int h = 0;
        /// <summary>
        /// Category ids to pre-check, kept as strings and matched against
        /// goods_category_id.ToString() in SetChecked.
        /// </summary>
        private string[] _category = null;
        /// <summary>
        /// Holds the unfiltered list from the last empty-keyword search. ListByQuery looks up
        /// parents here, so a keyword search can only add ancestors that this cache holds.
        /// </summary>
        private IEnumerable<sys_goods_categoryEntity> _listGoodsCategory = new List<sys_goods_categoryEntity>();
        public List<sys_goods_categoryEntity> goodsCategorySelectList = new List<sys_goods_categoryEntity>();

        public FrmGoodsCategory(string category, Point p)
        {
            P = p;
            w = this.Width;
            h = this.Height;
            // category must not be null. For example, "3,7" yields {"3","7"}, and an empty string
            // yields one empty entry that matches no id.
            _category = category.Split(new char[] { ',' });
            InitializeComponent();
            Load += new EventHandler(FrmGoodsCategory_Load);
        }

        private void FrmGoodsCategory_Load(object sender, EventArgs e)
        {
            panel1.BackColor = Color.Transparent;
            this.BackColor = Color.Transparent;
            SearchData();
            // SetChecked starts at the organization root, whose Tag is null, and casts only the
            // Tags of its descendants.
            if (treeViewGoodsCategory.Nodes.Count > 0)
            {
                SetChecked(treeViewGoodsCategory.Nodes[0]);
            }
            timer1.Start();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        private void SearchData()
        {
            string keyword = txtGoodsCategoryName.Text.Trim();
            AjaxResult<IEnumerable<sys_goods_categoryEntity>> result = new AjaxResult<IEnumerable<sys_goods_categoryEntity>>();
            List<sys_goods_categoryEntity> queryList = new List<sys_goods_categoryEntity>();
            // A non-empty keyword becomes a like filter with its single quotes doubled.
            // result.type is set to success only when that filter returned rows.
            if (!string.IsNullOrEmpty(keyword))
            {
                keyword = "goods_category_name like '%" + keyword.Replace("'", "''") + "%'";
                AjaxResult<IEnumerable<sys_goods_categoryEntity>> searchResult = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(keyword);
                if (searchResult != null)
                {
                    if (searchResult.resultdata != null && searchResult.resultdata.Count() > 0)
                    {
                        ListByQuery(searchResult.resultdata, queryList);
                        result.resultdata = queryList;
                        result.type = ResultType.success;
                    }
                }
            }
            else
            {
                result = LocalBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList(string.Empty);
            }
            if (result.type == ResultType.success)
            {
                TreeNode root = new TreeNode() { Checked = true, Text = GlobalData.LoginMessage.OrganizationName, Tag = null };
                // Kept so a later keyword search can walk up to parents in ListByQuery; only the
                // unfiltered list is stored.
                if (string.IsNullOrEmpty(keyword))
                {
                    _listGoodsCategory = Json.Copy<IEnumerable<sys_goods_categoryEntity>>(result.resultdata);
                }
                // Top-level categories are those with parent_id 0; an entity whose parent is
                // missing from the list never appears in the tree.
                CreateTreeList(root, result.resultdata, 0L);
                root.Expand();
                // The old nodes are cleared only after the new tree is built, so the tree is
                // replaced whole and earlier check states are lost.
                treeViewGoodsCategory.Nodes.Clear();
                treeViewGoodsCategory.Nodes.Add(root);
            }
        }

        /// <summary>
        /// Recursively attaches every entity whose parent_id equals currentID. It scans the whole
        /// list once per node, so the cost grows with the square of the list size.
        /// </summary>
        private void CreateTreeList(TreeNode item, IEnumerable<sys_goods_categoryEntity> listData, long currentID)
        {
            foreach (sys_goods_categoryEntity entity in listData.Where(T => T.parent_id == currentID))
            {
                TreeNode node = new TreeNode() { Checked = false, Text = entity.goods_category_name, Tag = entity };
                CreateTreeList(node, listData, entity.goods_category_id);
                node.Expand();
                item.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Adds each match and then its chain of ancestors from the cache, skipping ids already
        /// present. Example: matches Apple(id 5, parent 2) and Banana(id 6, parent 2), with
        /// Fruit(id 2, parent 0) in the cache, give Apple, Fruit, Banana; Fruit is skipped the
        /// second time.
        /// </summary>
        private void ListByQuery(IEnumerable<sys_goods_categoryEntity> listData, List<sys_goods_categoryEntity> outData)
        {
            foreach (sys_goods_categoryEntity item in listData)
            {
                if (outData.Any(t => t.goods_category_id == item.goods_category_id))
                {
                    continue;
                }
                outData.Add(item);
                if (item.parent_id > 0L)
                {
                    List<sys_goods_categoryEntity> parents = _listGoodsCategory.Where(t => t.goods_category_id == item.parent_id).ToList();
                    ListByQuery(parents, outData);
                }
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED double-buffers painting of the form and its children; on XP or
                // 2003, WS_EX_LAYERED is added as well.
                cp.ExStyle |= 0x02000000;
                if (IsXpOr2003)
                {
                    cp.ExStyle |= 0x00080000;
                    Opacity = 1d;
                }
                return cp;
            }
        }

        private bool IsXpOr2003
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                Version version = os.Version;
                if (os.Platform == PlatformID.Win32NT)
                {
                    // Versions 5.1 and 5.2 match; 5.0 and any 6.x or later do not.
                    return version.Major == 5 && version.Minor != 0;
                }
                return false;
            }
        }

        private void btn_SelectCategory_Click(object sender, EventArgs e)
        {
            if (treeViewGoodsCategory.Nodes.Count > 0)
            {
                // Setting DialogResult to OK closes the form when it was shown modally.
                goodsCategorySelectList = ListSelect(treeViewGoodsCategory.Nodes[0]);
            }
            DialogResult = DialogResult.OK;
        }

        private void treeViewGoodsCategory_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only user clicks are handled. The handler's own Checked assignments raise AfterCheck
            // with a non-mouse action, which keeps them from cascading back into this logic.
            if (e.Action == TreeViewAction.ByMouse)
            {
                // Checking a node ticks its whole subtree and every ancestor. Unchecking clears
                // the subtree, then clears each ancestor only when none of that ancestor's
                // children stays checked.
                if (e.Node.Checked)
                {
                    setChildNodeCheckedState(e.Node, true);
                    if (e.Node.Parent != null)
                    {
                        checkHavePreant(e.Node);
                    }
                }
                else if (!e.Node.Checked)
                {
                    setChildNodeCheckedState(e.Node, false);
                    if (e.Node.Parent != null)
                    {
                        setParentNodeCheckedState(e.Node, IsParentNoneCheck(e.Node.Parent));
                    }
                }
            }
        }

        /// <summary>
        /// Sets the parent to state, then sets each higher ancestor to whether any of its children
        /// is checked, walking up to the root.
        /// </summary>
        private void setParentNodeCheckedState(TreeNode currNode, bool state)
        {
            TreeNode parentNode = currNode.Parent;
            parentNode.Checked = state;
            if (currNode.Parent.Parent != null)
            {
                setParentNodeCheckedState(currNode.Parent, IsParentNoneCheck(currNode.Parent.Parent));
            }
        }

        private void setChildNodeCheckedState(TreeNode currNode, bool state)
        {
            TreeNodeCollection nodes = currNode.Nodes;
            if (nodes.Count > 0)
            {
                foreach (TreeNode node in nodes)
                {
                    node.Checked = state;
                    setChildNodeCheckedState(node, state);
                }
            }
        }

        /// <summary>
        /// Returns true when any child is checked or when there are no children at all, and false
        /// only when every child is unchecked.
        /// </summary>
        private bool IsParentNoneCheck(TreeNode currNode)
        {
            TreeNodeCollection nodes = currNode.Nodes;
            bool isChecked = true;
            if (nodes.Count > 0)
            {
                foreach (TreeNode node in nodes)
                {
                    isChecked = node.Checked;
                    if (isChecked)
                    {
                        break;
                    }
                }
            }
            return isChecked;
        }

        private void checkHavePreant(TreeNode currNode)
        {
            if (currNode.Parent != null)
            {
                currNode.Parent.Checked = true;
                checkHavePreant(currNode.Parent);
            }
        }

        /// <summary>
        /// Appends the entity of every checked leaf reachable through checked nodes to
        /// goodsCategorySelectList. For a checked inner node, the recursive call adds that node's
        /// leaves to the same field, so only leaves are collected and never the inner categories.
        /// </summary>
        private List<sys_goods_categoryEntity> ListSelect(TreeNode currNode)
        {
            TreeNodeCollection nodes = currNode.Nodes;
            if (nodes.Count > 0)
            {
                foreach (TreeNode node in nodes)
                {
                    if (node.Checked)
                    {
                        sys_goods_categoryEntity entity = (sys_goods_categoryEntity)node.Tag;
                        if (node.Nodes.Count == 0)
                        {
                            goodsCategorySelectList.Add(entity);
                        }
                        else
                        {
                            goodsCategorySelectList.Union(ListSelect(node));
                        }
                    }
                }
            }
            return goodsCategorySelectList;
        }

        /// <summary>
        /// Checks each descendant whose id appears in _category and marks its ancestors. Children
        /// of a pre-checked node stay unticked unless they are listed themselves.
        /// </summary>
        private void SetChecked(TreeNode node)
        {
            if (node.Nodes.Count > 0)
            {
                foreach (TreeNode child in node.Nodes)
                {
                    sys_goods_categoryEntity entity = (sys_goods_categoryEntity)child.Tag;
                    if (_category.Where(p => p == entity.goods_category_id.ToString()).Count() > 0)
                    {
                        child.Checked = true;
                        setParentNodeCheckedState(child, IsParentNoneCheck(child.Parent));
                    }
                    SetChecked(child);
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Point cursor = default(Point);
            int width = this.Width;
            GetCursorPos(ref cursor);
            // Closes when the cursor is outside the form's width from P.X, less than 30 pixels
            // below P.Y, or more than h plus 50 below it. Example with P=(400,200): a cursor at
            // (450,220) is above 230, so the popup closes.
            if (!(cursor.X >= P.X && cursor.X <= P.X + width && cursor.Y >= P.Y + 30) || cursor.Y > P.Y + h + 50)
            {
                // The selection is still gathered before the form closes with Cancel.
                if (treeViewGoodsCategory.Nodes.Count > 0)
                {
                    goodsCategorySelectList = ListSelect(treeViewGoodsCategory.Nodes[0]);
                }
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
