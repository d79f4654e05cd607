using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTEDEX.WindowsPOS.BaseControls.Controls
{
    /// <summary>
    /// 下拉框的弹出层：承载树、复选框列表等内容
    /// </summary>
    internal class DropDownHost : ToolStripDropDown
    {
        public DropDownHost(Control content)
        {
            Margin = Padding = Padding.Empty;
            // Off so the size set in ShowUnder is kept rather than taken from the content.
            AutoSize = false;
            Items.Add(new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false });
        }

        /// <summary>在下拉框下方弹出，宽度同下拉框</summary>
        public void ShowUnder(ComboBox owner, int height)
        {
            Size = new Size(owner.Width, height);
            // The hosted control fills the whole layer.
            Items[0].Size = Size;
            // Mono 的 ToolStripControlHost 按改大小前的项位置摆放内容（偏出弹出层，只见空白）：放回左上角
            ((ToolStripControlHost)Items[0]).Control.Location = Point.Empty;
            Show(owner, new Point(0, owner.Height));
        }

        /// <summary>关掉下拉框自带的列表，改为弹出本层</summary>
        public static void Replace(ComboBox owner, DropDownHost host, int height)
        {
            // Posted so it runs after the OnDropDown that asked for it has returned. The built-in
            // list is then closed and this layer shown in its place.
            owner.BeginInvoke(new MethodInvoker(() =>
            {
                owner.DroppedDown = false;
                host.ShowUnder(owner, height);
            }));
        }
    }

    /// <summary>普通下拉框</summary>
    public class TXComboBox : ComboBox
    {
        /// <summary>离开时输入的文字没有匹配到任何项</summary>
        public event Action<string> MismatchText;

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            // Text made only of spaces raises nothing. The search uses the untrimmed text, while
            // handlers get it trimmed.
            if (MismatchText != null && Text.Trim() != "" && FindStringExact(Text) < 0) MismatchText(Text.Trim());
        }
    }

    /// <summary>
    /// 树形下拉框的数据节点
    /// </summary>
    public class TreeComboBoxSourceModel<T>
    {
        /// <summary>显示文字</summary>
        public string DisplayMember { get; set; }
        /// <summary>值</summary>
        public long ValueMember { get; set; }
        /// <summary>原始数据</summary>
        public T SourceDataModel { get; set; }
        /// <summary>子节点</summary>
        public List<TreeComboBoxSourceModel<T>> MultiLevelDataSourceMember { get; set; }
    }

    /// <summary>
    /// 下拉内容为树的下拉框，可带复选框多选；节点 Tag 为值（字符串）
    /// </summary>
    public class TXTreeComboBox : ComboBox
    {
        private readonly TreeView _tree = new TreeView { BorderStyle = BorderStyle.None, HideSelection = false };
        private readonly DropDownHost _dropDown;
        private readonly List<TreeNode> _checkedNodes = new List<TreeNode>();
        private TreeNode _selectedNode;
        private bool _cascading;

        public TXTreeComboBox()
        {
            _dropDown = new DropDownHost(_tree);
            _tree.AfterCheck += Tree_AfterCheck;
            _tree.NodeMouseClick += (s, e) => OnNodeClick(e.Node, false);
            _tree.NodeMouseDoubleClick += (s, e) => OnNodeClick(e.Node, true);
        }

        /// <summary>是否显示复选框（多选）</summary>
        public bool CheckBox { get { return _tree.CheckBoxes; } set { _tree.CheckBoxes = value; } }
        /// <summary>默认节点（如“全部”）的文字</summary>
        public string DefaultNodeText { get; set; } = "全部";
        /// <summary>绑定时是否在最前插入默认节点</summary>
        public bool IsInsertDefaultNode { get; set; }
        /// <summary>只把叶子节点计为勾选：勾选父节点时勾选其全部子节点</summary>
        public bool IsOnlyLeafNodeCheck { get; set; }
        /// <summary>层级小于 DoubleSelectNodeLevel 的节点须双击才选中（单击只展开）</summary>
        public bool DoubleSelecteEnable { get; set; }
        public int DoubleSelectNodeLevel { get; set; }
        /// <summary>子节点数据成员名称（子节点取自 TreeComboBoxSourceModel.MultiLevelDataSourceMember）</summary>
        public string MultiLevelDataSourceMember { get; set; } = "";
        /// <summary>完整路径的分隔符</summary>
        public string PathSeparator { get { return _tree.PathSeparator; } set { _tree.PathSeparator = value; } }
        /// <summary>选中后显示完整路径</summary>
        public bool ShowFullPathText { get; set; }
        /// <summary>树的最大层数，0 为不限</summary>
        public int TreeMaxDegree { get; set; }
        /// <summary>离开时输入的文字没有匹配到任何节点</summary>
        public event Action<string> MismatchText;

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            string text = Text.Trim();
            // Both the node text and the full path count, since either may be shown depending on
            // ShowFullPathText.
            if (MismatchText != null && text != "" && !AllNodes(_tree.Nodes).Any(T => T.Text == text || T.FullPath == text)) MismatchText(text);
        }

        /// <summary>已勾选的节点（随勾选变化）</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<TreeNode> CheckedNodes { get { return _checkedNodes; } }

        /// <summary>已勾选节点的值；设为 null 清除全部勾选</summary>
        public string[] CheckedValues
        {
            // The default node has Tag "" and is left out.
            get { return _checkedNodes.Select(T => T.Tag as string).Where(T => !string.IsNullOrEmpty(T)).ToArray(); }
            set
            {
                // Every node is set, so nodes not listed end up unchecked. In pre-order a parent
                // comes before its children, so with IsOnlyLeafNodeCheck each child's own setting
                // overrides the parent's cascade.
                foreach (TreeNode node in AllNodes(_tree.Nodes))
                    node.Checked = value != null && value.Contains(node.Tag as string);
            }
        }

        /// <summary>选中的节点</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TreeNode SelectedNode
        {
            get { return _selectedNode; }
            set
            {
                _selectedNode = value;
                _tree.SelectedNode = value;
                Text = value == null ? "" : ShowFullPathText ? value.FullPath : value.Text;
            }
        }

        /// <summary>选中节点的值；没有选中时为 null</summary>
        public new string SelectedValue
        {
            get { return _selectedNode == null ? null : _selectedNode.Tag as string; }
            // With equal values the first node in pre-order wins. No match clears the selection.
            set { SelectedNode = string.IsNullOrEmpty(value) ? null : AllNodes(_tree.Nodes).FirstOrDefault(T => (T.Tag as string) == value); }
        }

        /// <summary>
        /// 绑定树形数据（递归子节点 MultiLevelDataSourceMember）
        /// </summary>
        public void BindingDataSource<T>(List<TreeComboBoxSourceModel<T>> roots)
        {
            _tree.BeginUpdate();
            _tree.Nodes.Clear();
            // The old nodes are gone, and their check and selection state goes with them.
            _checkedNodes.Clear();
            _selectedNode = null;
            // Its Tag "" keeps it out of CheckedValues.
            if (IsInsertDefaultNode && !string.IsNullOrEmpty(DefaultNodeText))
                _tree.Nodes.Add(new TreeNode(DefaultNodeText) { Tag = "" });
            AddNodes(_tree.Nodes, roots, 1);
            _tree.EndUpdate();
            Text = "";
        }

        private void AddNodes<T>(TreeNodeCollection nodes, List<TreeComboBoxSourceModel<T>> models, int level)
        {
            // Roots are level 1, so TreeMaxDegree 2 keeps roots and their children and drops all
            // deeper models. The default node is not counted.
            if (models == null || (TreeMaxDegree > 0 && level > TreeMaxDegree)) return;
            foreach (TreeComboBoxSourceModel<T> model in models)
            {
                // Values are kept as strings, so ValueMember 42 becomes Tag "42".
                TreeNode node = new TreeNode(model.DisplayMember) { Tag = model.ValueMember.ToString() };
                nodes.Add(node);
                AddNodes(node.Nodes, model.MultiLevelDataSourceMember, level + 1);
            }
        }

        /// <summary>
        /// Walks in pre-order, lazily. Recursion depth equals tree depth.
        /// </summary>
        private static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in AllNodes(node.Nodes))
                    yield return child;
            }
        }

        private void Tree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            TreeNode node = e.Node;
            // With IsOnlyLeafNodeCheck a checked parent stays out of CheckedNodes. Unchecking
            // removes any node, leaf or not.
            bool counts = !IsOnlyLeafNodeCheck || node.Nodes.Count == 0;
            if (node.Checked && counts && !_checkedNodes.Contains(node)) _checkedNodes.Add(node);
            if (!node.Checked) _checkedNodes.Remove(node);
            // Setting child.Checked raises AfterCheck again for each child. The flag stops those
            // calls from cascading further and from rebuilding Text, which is built once after the
            // loop.
            if (IsOnlyLeafNodeCheck && !_cascading)
            {
                _cascading = true;
                foreach (TreeNode child in AllNodes(node.Nodes)) child.Checked = node.Checked;
                _cascading = false;
            }
            if (!_cascading)
                Text = string.Join(",", _checkedNodes.Select(T => ShowFullPathText ? T.FullPath : T.Text));
        }

        private void OnNodeClick(TreeNode node, bool isDouble)
        {
            // In check-box mode a click never selects. Checking goes through AfterCheck and the
            // popup stays open.
            if (CheckBox) return;
            // Level is zero-based, so with DoubleSelectNodeLevel 3 a single click on a root or
            // second-level node is ignored, while a third-level node is selected at once.
            if (DoubleSelecteEnable && !isDouble && node.Level + 1 < DoubleSelectNodeLevel) return;
            SelectedNode = node;
            _dropDown.Close();
            // Raised here because selecting a tree node changes no index in Items.
            OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            DropDownHost.Replace(this, _dropDown, 240);
        }
    }

    /// <summary>
    /// 下拉框项：显示文字和值
    /// </summary>
    public class ComboBoxItem
    {
        public ComboBoxItem(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// 复选下拉框中复选框的外观
    /// </summary>
    public class CheckBoxProperties
    {
        public Color ForeColor { get; set; } = SystemColors.ControlText;
    }

    /// <summary>
    /// 复选下拉框：Items 中每一项对应 CheckBoxItems 中的一个复选框，Text 显示已勾选项
    /// </summary>
    public class MultiselectComboBox : ComboBox
    {
        private readonly List<MultiselectComboBoxItem> _checkBoxItems = new List<MultiselectComboBoxItem>();
        private readonly FlowLayoutPanel _list = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, BackColor = Color.White };
        private readonly DropDownHost _dropDown;

        public MultiselectComboBox()
        {
            _dropDown = new DropDownHost(_list);
        }

        /// <summary>复选框外观</summary>
        public CheckBoxProperties CheckBoxProperties { get; set; } = new CheckBoxProperties();
        /// <summary>显示在下拉框文字中的项属性名；为空时用项的 ToString()</summary>
        public string DisplayMemberSingleItem { get; set; } = "";

        /// <summary>与 Items 一一对应的复选框（每次读取时与 Items 同步）</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<MultiselectComboBoxItem> CheckBoxItems
        {
            get
            {
                List<MultiselectComboBoxItem> synced = new List<MultiselectComboBoxItem>();
                foreach (object item in Items)
                    synced.Add(_checkBoxItems.FirstOrDefault(T => Equals(T.ComboBoxItem, item)) ?? new MultiselectComboBoxItem(this, item));
                _checkBoxItems.Clear();
                _checkBoxItems.AddRange(synced);
                return _checkBoxItems;
            }
        }

        /// <summary>项在下拉框文字中的显示</summary>
        internal string GetSingleItemText(object item)
        {
            if (item == null) return "";
            if (string.IsNullOrEmpty(DisplayMemberSingleItem)) return item.ToString();
            // A property name not found on the item, or a null property value, falls back to the
            // item itself.
            return Convert.ToString(TypeDescriptor.GetProperties(item)[DisplayMemberSingleItem]?.GetValue(item) ?? item);
        }

        /// <summary>勾选变化后刷新显示文字</summary>
        internal void RefreshText()
        {
            // Uses the list as last synced and does not resync with Items.
            Text = string.Join(",", _checkBoxItems.Where(T => T.Checked).Select(T => GetSingleItemText(T.ComboBoxItem)));
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            _list.Controls.Clear();
            foreach (MultiselectComboBoxItem item in CheckBoxItems)
            {
                item.ForeColor = CheckBoxProperties.ForeColor;
                item.Width = Width - 24;
                _list.Controls.Add(item);
            }
            // 26 pixels per item plus 4, at most 240. 5 items give 134, 10 give 240, and none
            // gives 30.
            DropDownHost.Replace(this, _dropDown, Math.Min(240, Math.Max(1, _checkBoxItems.Count) * 26 + 4));
        }
    }

    /// <summary>
    /// 复选下拉框中的一个复选框，包着下拉框的一项
    /// </summary>
    public class MultiselectComboBoxItem : CheckBox
    {
        private readonly MultiselectComboBox _owner;

        public MultiselectComboBoxItem(MultiselectComboBox owner, object comboBoxItem)
        {
            _owner = owner;
            ComboBoxItem = comboBoxItem;
            Text = comboBoxItem == null ? "" : comboBoxItem.ToString();
            Height = 24;
        }

        /// <summary>对应的下拉框项</summary>
        public object ComboBoxItem { get; private set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            _owner?.RefreshText();
        }
    }
}

namespace OBTEDEX.WindowsPOS.BaseControls.Controls.TXComCheck
{
    /// <summary>
    /// 复选列表下拉框：第一项为“全部”；CheckId 为已勾选项的值，逗号分隔
    /// </summary>
    public class ComCheckList : ComboBox
    {
        private readonly CheckedListBox _list = new CheckedListBox { BorderStyle = BorderStyle.None, CheckOnClick = true };
        private readonly DropDownHost _dropDown;
        /// <summary>
        /// Indices into Items; index 0 is "All".
        /// </summary>
        private readonly HashSet<int> _checked = new HashSet<int>();
        private bool _updating;

        public ComCheckList()
        {
            _dropDown = new DropDownHost(_list);
            _list.ItemCheck += List_ItemCheck;
        }

        /// <summary>已勾选项的值，逗号分隔；设为 null 恢复为只勾选“全部”</summary>
        public string CheckId
        {
            // Indices past the end of Items are skipped, since they can be left over after Items
            // shrink.
            get { return string.Join(",", _checked.OrderBy(T => T).Where(T => T < Items.Count).Select(T => Convert.ToString(FilterItemOnProperty(Items[T], ValueMember)))); }
            set
            {
                if (value == null) { checkBox_Index(this, EventArgs.Empty); return; }
                string[] ids = value.Split(',');
                _checked.Clear();
                for (int i = 0; i < Items.Count; i++)
                    if (ids.Contains(Convert.ToString(FilterItemOnProperty(Items[i], ValueMember)))) _checked.Add(i);
                RefreshText();
            }
        }

        /// <summary>恢复为只勾选第一项（“全部”）</summary>
        public void checkBox_Index(object sender, EventArgs e)
        {
            _checked.Clear();
            if (Items.Count > 0) _checked.Add(0);
            RefreshText();
        }

        private void RefreshText()
        {
            Text = string.Join(",", _checked.OrderBy(T => T).Where(T => T < Items.Count).Select(T => GetItemText(Items[T])));
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            // Old indices refer to the old items, so the check state goes back to "All".
            checkBox_Index(this, e);
        }

        /// <summary>勾选“全部”时取消其余项；勾选其余项时取消“全部”；全部取消时回到“全部”</summary>
        private void List_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_updating) return;
            if (e.NewValue == CheckState.Checked)
            {
                if (e.Index == 0) _checked.Clear();
                else _checked.Remove(0);
                _checked.Add(e.Index);
            }
            else
            {
                _checked.Remove(e.Index);
                if (_checked.Count == 0 && Items.Count > 0) _checked.Add(0);
            }
            // The list is rebuilt only after this event returns, when the CheckedListBox has
            // applied the click, and the rebuild shows the corrected set. With {0} checked,
            // checking item 3 gives {3}, checking item 0 again gives {0}, and unchecking the last
            // item gives {0}.
            BeginInvoke(new MethodInvoker(() => { SyncList(); RefreshText(); }));
        }

        private void SyncList()
        {
            // Items.Add with a checked state raises ItemCheck, and the flag keeps those calls from
            // changing _checked.
            _updating = true;
            _list.Items.Clear();
            for (int i = 0; i < Items.Count; i++)
                _list.Items.Add(GetItemText(Items[i]), _checked.Contains(i));
            _updating = false;
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            SyncList();
            // 20 pixels per row plus 4, for at most MaxDropDownItems rows. 12 items with
            // MaxDropDownItems 8 give 164, and none gives 24.
            DropDownHost.Replace(this, _dropDown, Math.Min(MaxDropDownItems, Math.Max(1, Items.Count)) * 20 + 4);
        }
    }
}
