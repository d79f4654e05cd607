using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBTEDEX.WindowsPOS.BaseControls.Controls
{
    /// <summary>
    /// 翻页事件参数
    /// </summary>
    public class PagerEventArgs : EventArgs
    {
        public PagerEventArgs(int pageIndex, int pageSize)
        {
            PageIndex = pageIndex;
            PageSize = pageSize;
        }

        public int PageIndex { get; private set; }
        public int PageSize { get; private set; }
    }

    /// <summary>
    /// 分页控件：首页、上一页、下一页、末页，显示总条数和页码；页码从 1 开始
    /// </summary>
    public class TXPager : UserControl
    {
        private readonly Label _lblInfo = new Label { AutoSize = true, Anchor = AnchorStyles.Left, Margin = new Padding(3, 6, 3, 0) };
        private readonly Button _btnFirst = new Button { Name = "btnFirst", Text = "首页", AutoSize = true };
        private readonly Button _btnPrevious = new Button { Name = "btnPrevious", Text = "上一页", AutoSize = true };
        private readonly Button _btnNext = new Button { Name = "btnNext", Text = "下一页", AutoSize = true };
        private readonly Button _btnLast = new Button { Name = "btnLast", Text = "末页", AutoSize = true };
        private int _pageIndex = 1;
        private int _pageSize = 20;
        private double _total;

        /// <summary>用户翻页时触发（PageIndex 已是新页码）</summary>
        public event EventHandler<PagerEventArgs> OnPaging;

        public TXPager()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, WrapContents = false };
            panel.Controls.AddRange(new Control[] { _btnLast, _btnNext, _btnPrevious, _btnFirst, _lblInfo });
            Controls.Add(panel);
            _btnFirst.Click += (s, e) => GoTo(1);
            _btnPrevious.Click += (s, e) => GoTo(_pageIndex - 1);
            _btnNext.Click += (s, e) => GoTo(_pageIndex + 1);
            _btnLast.Click += (s, e) => GoTo(PageCount);
            RefreshPager();
        }

        /// <summary>当前页码</summary>
        public int PageIndex { get { return _pageIndex; } }
        /// <summary>每页条数</summary>
        public int PageSize { get { return _pageSize; } set { _pageSize = Math.Max(1, value); RefreshPager(); } }
        /// <summary>总条数</summary>
        public double Total { get { return _total; } set { _total = Math.Max(0, value); RefreshPager(); } }

        /// <summary>总页数（至少 1）</summary>
        private int PageCount { get { return Math.Max(1, (int)Math.Ceiling(_total / _pageSize)); } }

        /// <summary>查询：回到第一页并触发 OnPaging</summary>
        public void OnSearchClick(object sender, EventArgs e)
        {
            _pageIndex = 1;
            RefreshPager();
            OnPaging?.Invoke(this, new PagerEventArgs(_pageIndex, _pageSize));
        }

        private void GoTo(int pageIndex)
        {
            pageIndex = Math.Max(1, Math.Min(PageCount, pageIndex));
            if (pageIndex == _pageIndex) return;
            _pageIndex = pageIndex;
            RefreshPager();
            OnPaging?.Invoke(this, new PagerEventArgs(_pageIndex, _pageSize));
        }

        private void RefreshPager()
        {
            if (_pageIndex > PageCount) _pageIndex = PageCount;
            _lblInfo.Text = string.Format("共 {0} 条，第 {1}/{2} 页", _total, _pageIndex, PageCount);
            _btnFirst.Enabled = _btnPrevious.Enabled = _pageIndex > 1;
            _btnNext.Enabled = _btnLast.Enabled = _pageIndex < PageCount;
        }
    }

    /// <summary>
    /// 旧版分页控件：上一页、下一页和页码信息
    /// </summary>
    public class UCPager : UserControl
    {
        /// <summary>页码改变</summary>
        public delegate void PageChanged(int pageIndex);

        private readonly Label _lblInfo = new Label { AutoSize = true, Margin = new Padding(3, 8, 3, 0) };
        private readonly Button _btnPrevious = new Button { Text = "上一页", AutoSize = true };
        private readonly Button _btnNext = new Button { Text = "下一页", AutoSize = true };
        private int _pageIndex = 1;
        private int _rowCount;
        private bool _isshow = true;

        /// <summary>页码改变时触发，参数为新页码</summary>
        public event PageChanged EventPageChanged;

        public UCPager()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            panel.Controls.AddRange(new Control[] { _btnPrevious, _btnNext, _lblInfo });
            Controls.Add(panel);
            _btnPrevious.Click += (s, e) => GoTo(_pageIndex - 1);
            _btnNext.Click += (s, e) => GoTo(_pageIndex + 1);
            RefreshPager();
        }

        /// <summary>当前页码</summary>
        public int PageIndex { get { return _pageIndex; } }
        /// <summary>每页条数</summary>
        public int PageShowCount { get; set; } = 20;
        /// <summary>是否显示条数和页码信息</summary>
        public bool Isshow { get { return _isshow; } set { _isshow = value; _lblInfo.Visible = value; } }

        private int PageCount { get { return Math.Max(1, (_rowCount + Math.Max(1, PageShowCount) - 1) / Math.Max(1, PageShowCount)); } }

        /// <summary>查询后更新：每页条数、总条数、当前页</summary>
        public void ChangeData(int pageSize, int rowCount, int pageIndex)
        {
            PageShowCount = pageSize;
            _rowCount = rowCount;
            _pageIndex = Math.Max(1, Math.Min(pageIndex, PageCount));
            RefreshPager();
        }

        /// <summary>清空：回到第一页，没有数据</summary>
        public void ClearPageData()
        {
            _rowCount = 0;
            _pageIndex = 1;
            RefreshPager();
        }

        private void GoTo(int pageIndex)
        {
            pageIndex = Math.Max(1, Math.Min(PageCount, pageIndex));
            if (pageIndex == _pageIndex) return;
            _pageIndex = pageIndex;
            RefreshPager();
            EventPageChanged?.Invoke(_pageIndex);
        }

        private void RefreshPager()
        {
            _lblInfo.Text = string.Format("共{0}条 {1}/{2}页", _rowCount, _pageIndex, PageCount);
            _btnPrevious.Enabled = _pageIndex > 1;
            _btnNext.Enabled = _pageIndex < PageCount;
        }
    }
}
