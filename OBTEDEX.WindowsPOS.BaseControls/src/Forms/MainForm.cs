using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBTEDEX.WindowsPOS.BaseControls.Forms
{
    /// <summary>
    /// 主窗体：标题栏显示门店、组织和时间，带菜单、喇叭按钮和底部状态栏
    /// </summary>
    public class MainForm : BaseForm
    {
        private string _bottomStatusBarText = "";
        private int _bottomStatusBarHeight = 30;
        private string _currentDateTime = "";
        private string _storeName = "";
        private string _organizationName = "";
        private bool _isShowMenuButton;
        private bool _isShowHornButton;

        /// <summary>点击标题栏菜单按钮</summary>
        public event EventHandler<BtnEventArgs> OnMenuButtonClick;
        /// <summary>点击标题栏喇叭（公告）按钮</summary>
        public event EventHandler<BtnEventArgs> OnRibbonHornButtonClick;

        /// <summary>底部状态栏文字</summary>
        public string BottomStatusBarText { get { return _bottomStatusBarText; } set { _bottomStatusBarText = value; Invalidate(); } }
        public int BottomStatusBarHeight { get { return _bottomStatusBarHeight; } set { _bottomStatusBarHeight = value; Invalidate(); } }
        /// <summary>标题栏显示的当前时间</summary>
        public string CurrentDateTime { get { return _currentDateTime; } set { _currentDateTime = value; Invalidate(); } }
        public string StoreName { get { return _storeName; } set { _storeName = value; Invalidate(); } }
        public string OrganizationName { get { return _organizationName; } set { _organizationName = value; Invalidate(); } }
        /// <summary>加载时铺满屏幕工作区</summary>
        public bool IsFullScreen { get; set; }
        public bool IsShowMenuButton { get { return _isShowMenuButton; } set { _isShowMenuButton = value; Invalidate(); } }
        public bool IsShowHornButton { get { return _isShowHornButton; } set { _isShowHornButton = value; Invalidate(); } }

        /// <summary>标题栏菜单按钮的区域（关闭按钮左侧）</summary>
        public Rectangle MenuBoxRect
        {
            get
            {
                if (!IsShowMenuButton || CaptionHeight <= 0) return Rectangle.Empty;
                int right = CloseBoxRect.IsEmpty ? Width - BorderWidth : CloseBoxRect.X;
                return new Rectangle(right - CaptionHeight, BorderWidth, CaptionHeight, CaptionHeight);
            }
        }

        /// <summary>标题栏喇叭按钮的区域（菜单按钮左侧）</summary>
        private Rectangle HornBoxRect
        {
            get
            {
                if (!IsShowHornButton || CaptionHeight <= 0) return Rectangle.Empty;
                int right = !MenuBoxRect.IsEmpty ? MenuBoxRect.X : CloseBoxRect.IsEmpty ? Width - BorderWidth : CloseBoxRect.X;
                return new Rectangle(right - CaptionHeight, BorderWidth, CaptionHeight, CaptionHeight);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (IsFullScreen && TopLevel)
                Bounds = Screen.FromControl(this).WorkingArea;
            base.OnLoad(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Color textColor = CaptionColor.A > 0 ? Color.White : ForeColor;
            if (CaptionHeight > 0)
            {
                int right = !HornBoxRect.IsEmpty ? HornBoxRect.X : !MenuBoxRect.IsEmpty ? MenuBoxRect.X : CloseBoxRect.IsEmpty ? Width : CloseBoxRect.X;
                string info = string.Join("  ", new[] { StoreName, OrganizationName, CurrentDateTime });
                TextRenderer.DrawText(g, info, Font, new Rectangle(0, 0, right - 8, CaptionHeight), textColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
                if (!MenuBoxRect.IsEmpty)
                    TextRenderer.DrawText(g, "≡", CaptionFont, MenuBoxRect, textColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
                if (!HornBoxRect.IsEmpty)
                    TextRenderer.DrawText(g, "公告", Font, HornBoxRect, textColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            }
            if (BottomStatusBarHeight > 0)
            {
                Rectangle bar = new Rectangle(BorderWidth, Height - BorderWidth - BottomStatusBarHeight, Width - BorderWidth * 2, BottomStatusBarHeight);
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(240, 240, 240))) g.FillRectangle(brush, bar);
                TextRenderer.DrawText(g, BottomStatusBarText, Font, bar, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && MenuBoxRect.Contains(e.Location))
                OnMenuButtonClick?.Invoke(this, new BtnEventArgs());
            else if (e.Button == MouseButtons.Left && HornBoxRect.Contains(e.Location))
                OnRibbonHornButtonClick?.Invoke(this, new BtnEventArgs());
            else
                base.OnMouseDown(e);
        }
    }

    /// <summary>
    /// 标题栏按钮点击事件参数
    /// </summary>
    public class BtnEventArgs : EventArgs
    {
    }
}
