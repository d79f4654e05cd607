/*
 * Hosts the cashier main window: it shows forms inside panelFormShow, then sizes, centres and
 * scrolls them; it drops toolbar menus below their toolbar items; and it runs the start-up work
 * when the form loads. Every control added to panelFormShow is hooked so that its size or
 * visibility changes go through ControlRelize. Size changes of panelFormShow itself go there too.
 * ControlRelize blocks re-entry with the isControlRelize flag and unhooks
 * PanelFormShow_SizeChanged while it moves scroll bars. FormMain_Load checks login expiry, wires
 * permission, time-change and closing events, starts background work, and finishes by placing the
 * suspend panel and the home page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.ERP.PlatformApi;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.Log;
using OBTEDEX.Util.Offices;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Client.OfflineUpload;
using OBTEDEX.WindowsPOS.Client.Sale;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Equipment.Factory;
using OBTEDEX.Util;
using System.Net.NetworkInformation;

namespace OBTEDEX.WindowsPOS.Client
{
    /// <summary>
    /// 收银主页面
    /// </summary>
    public partial class FormMainTrilogy : MainForm
    {
        /// <summary>
        /// 关于页面右边距离
        /// </summary>
        private const int _CloseButtonSpace = 5;//每个按钮相隔的距离

        /// <summary>
        /// 日志类
        /// </summary>
        private Log LogHelper;

        /// <summary>
        /// Windows message number for WM_COPYDATA, the message that carries a block of data from
        /// another process to a window.
        /// </summary>
        private const int WM_COPYDATA = 0x004A;

        /// <summary>
        /// 名称列
        /// </summary>
        private const int NAMECOLUMNINDEX = 0;
        /// <summary>
        /// 原价列
        /// </summary>
        private const int PRICECOLUMNINDEX = 4;
        /// <summary>
        /// 折扣列
        /// </summary>
        private const int DISCOUNTRATECOLUMNINDEX = 5;
        /// <summary>
        /// 折后价
        /// </summary>
        private const int DISCOUNTPRICECOLUMNINDEX = 6;
        /// <summary>
        /// 数量列
        /// </summary>
        private const int NUMBERCOLUMNINDEX = 7;
        /// <summary>
        /// 合计列
        /// </summary>
        private const int AMOUNTCOLUMNINDEX = 8;
        /// <summary>
        /// 删除列
        /// </summary>
        private const int DELETECOLUMNINDEX = 9;

        private Point defaultPoint;
        private Point changePoint;

        private System.Windows.Forms.Panel panelHead;
        private UIToolBar toolBarHeadMenu;
        private Label lblUserName;
        private UIContextMenuStrip MenuContextMenuStrip;
        private ToolStripMenuItem menuItemAbout;
        private System.Windows.Forms.Timer timerCurrentDatetime;
        private UIContextMenuStrip uiSalesMenu;
        private ToolStripMenuItem menuItemSms;
        private ToolStripMenuItem menuItemExchange;
        private UIContextMenuStrip MenuContextMenuStripSetting;
        private ToolStripMenuItem ToolStripMenuItemSystemSetting;
        private UIContextMenuStrip MenuStripReceipt;
        private ToolStripMenuItem MenuItemReceiptIn;
        private ToolStripMenuItem MenuItemReceiptBack;
        private UIContextMenuStrip MenuStripRecord;
        private ToolStripMenuItem MenuItemConsume;
        private ToolStripMenuItem MenuItemPurchase;
        private ToolStripMenuItem menuItemOfflineData;
        private UIContextMenuStrip MenuStripReports;
        private ToolStripMenuItem MenuItemReconciliation;
        private ToolStripMenuItem MenuItemCustomerSaleReport;
        private ToolStripMenuItem toolStripMenuTodayTradeData;
        private ToolStripMenuItem MenuItemGoodsStock;
        private ToolStripMenuItem toolStripMenuItemBasicParameterSetting;
        private ToolStripMenuItem MenuItemSupplierAdd;
        private System.Windows.Forms.Timer timer;
        private ToolStripMenuItem ToolStripMenuItemOrgStoreSetting;
        private ToolStripMenuItem MenuItemStock;
        private TXPanel txPanel1;
        private LinkLabel linkBounty;
        private ToolStripMenuItem menuItemActivityMore;
        public System.Windows.Forms.Timer timerIcon;
        private NotifyIcon notifyIconOrg;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.Panel SuspendPanel;
        private Label KFLabel;
        private Label SPLabel;
        private System.Windows.Forms.Panel panelMain;
        private ToolStripMenuItem OtherMenuItem;
        private System.Windows.Forms.Panel panel1;
        private CircularCloseButton btnCloseAll;
        private CircularCloseButton btnHomePage;
        private CircularCloseButton btnPreviousPage;
        private CircularCloseButton btnNextPage;
        private System.Windows.Forms.Panel panelItemButtons;
        private System.Windows.Forms.Panel panelFormShow;
        private UIContextMenuStrip MenuContextMenuStripSale;
        private ToolStripMenuItem menuItemOrderSale;
        private ToolStripMenuItem menuItemOrderSaleBack;
        private ToolStripMenuItem MenuItemSupplierManage;
        private UIContextMenuStrip MenuStripGoodsManage;
        private ToolStripMenuItem MenuItemGoodsAdd;
        private ToolStripMenuItem MenuItemGoodsList;
        private ToolStripMenuItem MenuItemBrandAdd;
        private ToolStripMenuItem MenuItemBrandList;
        private UIContextMenuStrip MenuStripMemberManage;
        private ToolStripMenuItem MenuItemMemberAdd;
        private ToolStripMenuItem MenuItemMemberRecharge;
        private ToolStripMenuItem MenuItemMemberList;
        private ToolStripMenuItem MenuItemGoodsReceipt;
        private ToolStripMenuItem MenuItemSupplierReceipt;
        private ToolStripMenuItem 废弃包装回收ToolStripMenuItem;
        private ToolStripMenuItem 新品推荐ToolStripMenuItem;
        private ToolStripMenuItem 服务推荐ToolStripMenuItem;
        private ToolStripMenuItem ToolStripMenuItemVideoTutorials;
        private ToolStripMenuItem ToolStripMenuItemOnlineService;
        private ToolStripMenuItem MenuItemGoodsSale;
        private VScrollBar vScrollBarPanelShow;
        private HScrollBar hScrollBarPanelShow;
        private ToolStripMenuItem ToolStripMenuSocialu;
        private UIContextMenuStrip MenuStripRecycleManage;
        private ToolStripMenuItem 回收包装ToolStripMenuItem;
        private ToolStripMenuItem 回收单位ToolStripMenuItem;
        private ToolStripMenuItem 回收入库ToolStripMenuItem;
        private ToolStripMenuItem 回收出库ToolStripMenuItem;
        private ToolStripMenuItem 到期缴费ToolStripMenuItem;
        private ToolStripMenuItem MenuItemRecycleReport;
        private ToolStripMenuItem 入库台账ToolStripMenuItem;
        private ToolStripMenuItem 出库台账ToolStripMenuItem;
        private ToolStripMenuItem 政策公告ToolStripMenuItem;
        private ToolStripMenuItem 提交意见ToolStripMenuItem;

        bool _IsPerfectOrgData = false;//是否维护机构数据

        //闪动图片Begin
        private Icon blank = Properties.Resources.tongzhi;
        private Icon striped = Properties.Resources.touming;
        /// <summary>
        /// Set to true in FormMain_Load, when timerIcon is started, only if the login is not
        /// overdue and at most 30 hours remain; blank and striped are the two icons for that
        /// flashing.
        /// </summary>
        private bool blink = false;
        //闪动图片End

        private List<Thread> _ListThread = new List<Thread>();
        private string AdvertUrl = string.Empty;

        /// <summary>
        /// 是否已设置过系统广告
        /// </summary>
        private bool _isSystemSetData = false;

        /// <summary>
        /// 是否退货
        /// </summary>
        private bool _IsRetailBack = false;

        /// <summary>
        /// 零售详情
        /// </summary>
        private List<RetailDetailEntity> _retailDetail = new List<RetailDetailEntity>();

        /// <summary>
        /// 存储退货商品信息
        /// </summary>
        private List<SearchGoodsReturnParam> _listGoodsDetail = new List<SearchGoodsReturnParam>();

        /// <summary>
        /// 存储退货篱笆商品信息
        /// </summary>
        private List<MKTGoodsDetailEntity> _listGoodsMKTDetail = new List<MKTGoodsDetailEntity>();

        /// <summary>
        /// 零售单二维码
        /// </summary>
        private List<so_retail_codeEntity> _retailQrCode = new List<so_retail_codeEntity>();

        /// <summary>
        /// 存储买赠信息
        /// </summary>
        private Dictionary<long, PrtGoodsActivityGiveModel> _listGoodsActivityGive = new Dictionary<long, PrtGoodsActivityGiveModel>();

        /// <summary>
        /// 新品推荐URL
        /// </summary>
        private string NewRecommendUrl = string.Empty;

        /// <summary>
        /// 挂单集合
        /// </summary>
        private List<RetailOrder> _ListRetailOrder = new List<RetailOrder>();
        /// <summary>
        /// 活动规则
        /// </summary>
        private List<prt_goods_activity_executeEntity> _GoodsExecute = new List<prt_goods_activity_executeEntity>();

        /// <summary>
        /// 当前销售的商品库存量，线程处理，确保不会出现售光
        /// </summary>
        private Dictionary<long, decimal> _GoodsStockCache = new Dictionary<long, decimal>();

        /// <summary>
        /// 商家会员充值Url
        /// </summary>
        private string ShopMoneyUrl = string.Empty;

        private bool _IsAddingGoodsToShow = false;

        private bool _IsGetBaseDataing = false;

        private bool IsClick = false;


        /// <summary>
        /// Builds the window and its handlers. Nothing in the constructor touches login data; that
        /// work waits for FormMain_Load.
        /// </summary>
        public FormMainTrilogy()
        {
            // Must run first, because panelFormShow, whose events are hooked below, is created by
            // the designer code.
            InitializeComponent();
            LogHelper = OBTEDEX.Util.Log.LogFactory.GetLogger(this.GetType());

            // Lets other parts of the client ask this window to show a form through ShowForm.
            SystemNoticeEvent.NoticeShowFormEvent += ShowForm;

            // Double-buffered user painting with full repaint on resize, which cuts flicker when
            // the maximised window and its hosted forms are redrawn.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            IsNeedMove = true;

            // Re-lays out every hosted Panel whenever the display area itself changes size, for
            // example when the window is maximised in FormMain_Load.
            panelFormShow.SizeChanged += new EventHandler(PanelFormShow_SizeChanged);
            panelFormShow.ControlAdded += new ControlEventHandler(PanelFormShow_ControlAdded);
        }

        /// <summary>
        /// 添加userControl,导致该控件大小发生变化
        /// </summary>
        private void PanelFormShow_ControlAdded(object sender, ControlEventArgs e)
        {
            // Removing before adding keeps one VisibleChanged subscription when the same control
            // is added to the panel more than once.
            e.Control.VisibleChanged -= Control_VisibleChanged;
            e.Control.VisibleChanged += new EventHandler(Control_VisibleChanged);

            // A size change of the host control triggers a new layout; ControlRelize ignores the
            // nested events raised while it sets the size itself.
            e.Control.SizeChanged += Control_SizeChanged;

            // Lays the new control out at once, so a form opened into the panel appears centred or
            // with scroll bars right away.
            ControlRelize(e.Control, false);
        }


        /// <summary>
        /// 控件大小发生改变
        /// </summary>
        private void Control_SizeChanged(object sender, EventArgs e)
        {
            // A sender that is not a Control becomes null, and ControlRelize returns at once on
            // null.
            Control c = sender as Control;//可将控件自适应窗体大小
            ControlRelize(c, false);
        }

        /// <summary>
        /// 控件重新排布
        /// </summary>
        /// <param name="isAgain">是否对控件再排布一次，避免出现对滚动条隐藏显示是出现的问题</param>
        private bool isControlRelize = false;
        /// <summary>
        /// Sizes a host control that holds a BaseForm to the form's min/max limits and to
        /// panelFormShow, then centres it or shows scroll bars. The isControlRelize flag read below
        /// stops the nested SizeChanged events raised by its own size changes from starting a
        /// second layout. By default it runs a second pass with isAgain false, so each call
        /// recurses at most one level.
        /// </summary>
        private void ControlRelize(Control controlTemp, bool isClose, bool isAgain = true)
        {
            if (isControlRelize)
                return;
            if (controlTemp == null)
                return;
            // Fill-docked controls already fit the panel and need neither centring nor scroll
            // bars.
            if (controlTemp.Dock == DockStyle.Fill)
                return;
            // Only the first BaseForm child counts; its MinimumSize and MaximumSize set the size
            // of the host control.
            BaseForm frm = controlTemp.Controls.OfType<BaseForm>().FirstOrDefault();
            if (frm == null)
                return;
            // Hidden controls, such as a page being closed, leave the size, position and scroll
            // bars as they are.
            if (!controlTemp.Visible)
            {
                return;
            }
            try
            {
                // The form fills its host control, so sizing the host sizes the form.
                frm.Dock = DockStyle.Fill;
                // Only forms with a real size range are resized; when min equals max, or max is
                // empty, the host keeps its current size.
                if (frm.MaximumSize != frm.MinimumSize && !frm.MaximumSize.IsEmpty)
                {
                    isControlRelize = true;
                    // Start from the minimum size and grow from there. Example: min 800x600, max
                    // 1200x900, panel 1000x700 reaches no max, so the host becomes 1000x700; panel
                    // 1300x700 sets width 1200 and keeps height 600.
                    controlTemp.Size = frm.MinimumSize;

                    // Both panel dimensions reach the maximum, so the host takes the maximum size
                    // exactly.
                    if (panelFormShow.Size.Width >= frm.MaximumSize.Width && panelFormShow.Size.Height >= frm.MaximumSize.Height)
                    {
                        controlTemp.Size = frm.MaximumSize;
                    }
                    else if (panelFormShow.Size.Width >= frm.MaximumSize.Width)
                    {
                        // Only the width can reach the maximum; the height stays at the minimum.
                        controlTemp.Width = frm.MaximumSize.Width;
                    }
                    else if (panelFormShow.Size.Height >= frm.MaximumSize.Height)
                    {
                        // Only the height can reach the maximum; the width stays at the minimum.
                        controlTemp.Height = frm.MaximumSize.Height;
                    }
                    else if (panelFormShow.Size.Width >= controlTemp.Width && panelFormShow.Size.Height >= controlTemp.Height)
                    {
                        // The panel is between min and max in both directions, so the host fills
                        // the panel.
                        controlTemp.Width = panelFormShow.Size.Width;
                        controlTemp.Height = panelFormShow.Size.Height;
                    }
                    else if (panelFormShow.Size.Width >= controlTemp.Width)
                    {
                        // Only the width fits; the height stays at the minimum, which is taller
                        // than the panel, so a vertical scroll bar follows below.
                        controlTemp.Width = panelFormShow.Size.Width;
                    }
                    else if (panelFormShow.Size.Height >= controlTemp.Height)
                        controlTemp.Height = panelFormShow.Size.Height;
                    // The flag is cleared only after all size changes, so the SizeChanged events
                    // they raised were ignored.
                    isControlRelize = false;
                }


                // Unhooked while scroll bars change visibility, so any resulting panel resize does
                // not re-enter this method; it is hooked again afterwards.
                panelFormShow.SizeChanged -= PanelFormShow_SizeChanged;
                if (panelFormShow.Size.Width >= controlTemp.Size.Width && panelFormShow.Size.Height >= controlTemp.Size.Height)
                {
                    vScrollBarPanelShow.Visible = false;
                    hScrollBarPanelShow.Visible = false;

                    // Centred in both directions. Example: panel 1000x700, host 800x600 → location
                    // (100, 50).
                    controlTemp.Location = new Point((panelFormShow.Size.Width - controlTemp.Size.Width) / 2, (panelFormShow.Size.Height - controlTemp.Size.Height) / 2);
                }
                else if (panelFormShow.Size.Width > controlTemp.Size.Width)
                {
                    // The width fits but the height does not, so only the vertical bar is needed.
                    vScrollBarPanelShow.Visible = true;
                    hScrollBarPanelShow.Visible = false;

                    // Minimum is the panel height and Maximum adds the host height, so the
                    // reachable range (Maximum − LargeChange + 1 − Minimum) is about the overflow.
                    // Example: panel 700, host 1000 → 700..1001, a span of 301.
                    vScrollBarPanelShow.Minimum = panelFormShow.Height;
                    vScrollBarPanelShow.Maximum = controlTemp.Height + panelFormShow.Height;
                    // The bar starts at its minimum, matching the host's top edge at y = 0.
                    vScrollBarPanelShow.Value = panelFormShow.Height;
                    vScrollBarPanelShow.LargeChange = panelFormShow.Height;

                    // Centred horizontally, pinned to the top so the overflow scrolls downwards.
                    controlTemp.Location = new Point((panelFormShow.Size.Width - controlTemp.Size.Width) / 2, 0);

                }
                else if (panelFormShow.Size.Height > controlTemp.Size.Height)
                {
                    vScrollBarPanelShow.Visible = false;
                    hScrollBarPanelShow.Visible = true;

                    // Same scheme as the vertical bar, measured in widths: panel width is the
                    // minimum and value, and host width plus panel width is the maximum.
                    hScrollBarPanelShow.Minimum = panelFormShow.Width;
                    hScrollBarPanelShow.Maximum = controlTemp.Width + panelFormShow.Width;
                    hScrollBarPanelShow.Value = panelFormShow.Width;
                    hScrollBarPanelShow.LargeChange = panelFormShow.Width;

                    // Centred vertically, pinned to the left edge.
                    controlTemp.Location = new Point(0, (panelFormShow.Size.Height - controlTemp.Size.Height) / 2);
                }
                else
                {
                    // The host overflows in both directions, so both bars are shown and the host
                    // sits at the top-left corner.
                    vScrollBarPanelShow.Visible = true;
                    hScrollBarPanelShow.Visible = true;

                    vScrollBarPanelShow.Minimum = panelFormShow.Height;
                    vScrollBarPanelShow.Maximum = controlTemp.Height + panelFormShow.Height;
                    vScrollBarPanelShow.Value = panelFormShow.Height;
                    vScrollBarPanelShow.LargeChange = panelFormShow.Height;

                    hScrollBarPanelShow.Minimum = panelFormShow.Width;
                    hScrollBarPanelShow.Maximum = controlTemp.Width + panelFormShow.Width;
                    hScrollBarPanelShow.Value = panelFormShow.Width;
                    hScrollBarPanelShow.LargeChange = panelFormShow.Width;

                    controlTemp.Location = new Point(0, 0);
                }
                panelFormShow.SizeChanged += PanelFormShow_SizeChanged;
                if (isAgain)
                {
                    // The second pass re-checks the layout after the scroll bars changed; isAgain
                    // false stops further recursion.
                    ControlRelize(controlTemp, isClose, false);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 可见性发生变化（打开，关闭窗体）
        /// </summary>
        private void Control_VisibleChanged(object sender, EventArgs e)
        {

            // The true argument marks a visibility change, which covers both opening and closing a
            // page.
            Control c = sender as Control;//可将控件自适应窗体大小
            ControlRelize(c, true);
        }

        /// <summary>
        /// 显示窗体的大小发生变化
        /// </summary>
        private void PanelFormShow_SizeChanged(object sender, EventArgs e)
        {
            // Only Panel children are re-laid out; other controls in panelFormShow, such as the
            // scroll bars, are skipped.
            foreach (System.Windows.Forms.Panel item in panelFormShow.Controls.OfType<System.Windows.Forms.Panel>())
            {
                ControlRelize(item, false);
            }
        }

        /// <summary>
        /// 加载权限
        /// </summary>
        private void LoadPermission()
        {
            // The menus carry this form in Tag, so handlers reached from a menu can find the main
            // window.
            uiSalesMenu.Tag = this;
            MenuContextMenuStrip.Tag = this;
            MenuContextMenuStripSetting.Tag = this;
            MenuStripReceipt.Tag = this;
            // Each toolbar item gets its toolbar before permissions are applied.
            toolBarHeadMenu.Items.ForEach(T => T.ToolBar = toolBarHeadMenu);
            // Permissions are passed by position, so the toolbar needs at least five items; item 3
            // is left out and keeps its state. This runs again whenever PermissionCheck raises
            // LoadPermissionEvent.
            PermissionCheck.Instance.SetPermissions(toolBarHeadMenu.Items[0], toolBarHeadMenu.Items[1],
                toolBarHeadMenu.Items[2], toolBarHeadMenu.Items[4],
                menuItemSms, menuItemExchange, MenuItemReceiptIn, MenuItemReceiptBack,
                MenuItemSupplierAdd, toolStripMenuItemBasicParameterSetting,
                MenuItemGoodsStock, MenuItemConsume, MenuItemPurchase, MenuItemStock, this
                );

        }

        /// <summary>
        /// 初始化收发管理菜单项
        /// </summary>
        private void InitReceiptActivitiesMenuBar()
        {
            // First throws when no toolbar item has this tag, so the tag must match the toolbar
            // setup.
            UIToolBarItem item = toolBarHeadMenu.Items.First(p => p.ItemTag.Equals("ReceiptActivities"));
            // Point just under the item, offset by the caption height. Example: item at (120, 10),
            // height 40, caption 30 → (120, 80) before the window offset.
            Point point = new Point(item.ItemX, item.ItemY + item.ItemHeight + CaptionHeight);
            // Adding the form's Location turns client coordinates into screen coordinates, which
            // ContextMenuStrip.Show(Point) expects.
            point.Offset(Location);
            this.MenuStripReceipt.Show(point);
        }

        /// <summary>
        /// 初始化记录菜单项
        /// </summary>
        private void InitRecordActivitiesMenuBar()
        {
            // Same placement as the receipt menu, for the item tagged ShowRecords.
            UIToolBarItem item = toolBarHeadMenu.Items.First(p => p.ItemTag.Equals("ShowRecords"));
            Point point = new Point(item.ItemX, item.ItemY + item.ItemHeight + CaptionHeight);
            point.Offset(Location);
            this.MenuStripRecord.Show(point);
        }

        /// <summary>
        /// 初始化报表菜单项
        /// </summary>
        private void InitReportsMenuBar()
        {
            // Same placement, for the item tagged Reports.
            UIToolBarItem item = toolBarHeadMenu.Items.First(p => p.ItemTag.Equals("Reports"));
            Point point = new Point(item.ItemX, item.ItemY + item.ItemHeight + CaptionHeight);
            point.Offset(Location);
            this.MenuStripReports.Show(point);
        }

        /// <summary>
        /// 初始化营销菜单项
        /// </summary>
        private void InitMarketingActivitiesMenuBar()
        {
            // Same placement; the item tagged MoreService opens uiSalesMenu.
            UIToolBarItem item = toolBarHeadMenu.Items.First(p => p.ItemTag.Equals("MoreService"));
            Point point = new Point(item.ItemX, item.ItemY + item.ItemHeight + CaptionHeight);
            point.Offset(Location);
            this.uiSalesMenu.Show(point);
        }

        /// <summary>
        /// Public, so other code can open the recycle menu below the item tagged RecycleManage,
        /// placed the same way as the other toolbar menus.
        /// </summary>
        public void RecycleManage()
        {
            UIToolBarItem item = toolBarHeadMenu.Items.First(p => p.ItemTag.Equals("RecycleManage"));
            Point point = new Point(item.ItemX, item.ItemY + item.ItemHeight + CaptionHeight);
            point.Offset(Location);
            MenuStripRecycleManage.Show(point);
        }

        /// <summary>
        /// 显示时间
        /// </summary>
        private void ShowDateTime()
        {
            // Runs on a background thread for the life of the form, marshalling RefreshCurrentDateTime
            // to the UI thread once a second.
            while (true)
            {
                base.CrossThreadCalls(this, RefreshCurrentDateTime);
                Thread.Sleep(System.TimeSpan.FromSeconds(1));
            }
        }
        /// <summary>
        /// 启动时间线程
        /// </summary>
        private void StartDateTimeThread()
        {
            // Background thread, so the endless loop in ShowDateTime does not keep the process
            // alive after the window closes.
            Thread _DateTimeThread = new Thread(ShowDateTime);
            _DateTimeThread.IsBackground = true;
            _DateTimeThread.Start();
            // Kept in _ListThread along with the other threads this form starts.
            _ListThread.Add(_DateTimeThread);
        }
        private void timerCurrentDatetime_Tick(object sender, EventArgs e)
        {
            // Uses the system time held in GlobalData, not the local clock, formatted with Chinese
            // year/month/day markers and a 24-hour time.
            CurrentDateTime = GlobalData.SystemDataNow.ToString("yyyy年MM月dd日 HH:mm:ss");
        }

        private void FormMain_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 收银主页面加载事件
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // The FIPS value is read, and reset through SetFIPSValue(false) when it is not "0", on
            // a background thread so a slow or failing call does not hold up loading; errors are
            // only logged.
            Thread t = new Thread(new ThreadStart(() =>
            {
                try
                {
                    string check = OBTEDEX.Util.Sys.GetFIPSValue();
                    if (check != "0")
                    {
                        OBTEDEX.Util.Sys.SetFIPSValue(false);
                    }
                }
                catch (Exception ex)
                {
                    LogFactory.GetLogger(GetType()).Error(ex);
                }
            }));
            t.IsBackground = true;
            t.Start();

            // Permissions are applied now and re-applied whenever LoadPermissionEvent fires.
            LoadPermission();
            PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;

            DateTime dt1 = GlobalData.LoginMessage.expires_time.GetDateTime();
            //判断时间是否到期
            if (GlobalData.LoginMessage.IsOverdue)
            {
                // For an expired login, the payment page gets the organisation and user IDs as
                // URL-encoded query values, o and u, and is opened in the browser before the
                // window is closed.
                var url = Config.GetValue("WxPayAddress") + "?o=" + GlobalData.LoginMessage.OrganizationID.UrlEncode() +
                              "&u=" + GlobalData.LoginMessage.UserID.UrlEncode();

                Common.BrowserHelper.Instance.Open(url);
                this.Close();
            }

            // Unsubscribing first keeps one TimeChanged handler if Load runs again, since
            // SystemEvents is static and outlives this form.
            SystemEvents.TimeChanged -= this.SystemEvents_TimeChanged;
            SystemEvents.TimeChanged += this.SystemEvents_TimeChanged;
            this.FormClosing += this.FormMain_FormClosing;
            //启动数据操作
            OFflineDataOpreation.Instance.Start();

            // Maximising resizes panelFormShow, which re-lays out any hosted page through
            // PanelFormShow_SizeChanged.
            this.WindowState = FormWindowState.Maximized;
            ShowLoginInfo();

            LoadSystemSeting();
            timerCurrentDatetime.Start();
            // The timer runs only when IsEnableProtect is exactly 1.
            if (GlobalData.IsEnableProtect == 1)
            {
                this.timer.Start();
            }
            // Base data is fetched in the background, and only for an online login.
            if (GlobalData.IsOnlineLogin)
            {
                Thread serice = new Thread(() => GetBaseData());
                serice.IsBackground = true;
                serice.Start();
            }

            ServiceHelper.Instance.DoCheckService();

            //注册数据更改事件
            SystemNoticeEvent.UpdateTodayTradeDataEvent += NoticeInMainBottomBar_UpdateTodayTradeDataEvent;

            #region 新品推荐

            // The new-product entry stays only when the service answers without error and the
            // service is enabled. Otherwise its item in the 更多服务 menu is hidden (this window's
            // toolbar has no "NewRecomd" item).
            AjaxResult<base_serviceEntity> result = AdvertBusiness.Instance.AdvertMoreServic((int)EnumActionType.NewRecommend);
            // A successful answer with the service enabled keeps the item. The service URL is
            // used, or GlobalData.NewRecommandUrl when it is empty.
            if (result.type != ResultType.Error)
            {
                var item = result.resultdata;
                if (item != null && item.service_enable == (int)EnumBaseService.Isenable)
                {
                    NewRecommendUrl = string.IsNullOrEmpty(item.service_url) ? GlobalData.NewRecommandUrl : item.service_url;
                }
                else
                    新品推荐ToolStripMenuItem.Visible = false;
            }
            else
            {
                新品推荐ToolStripMenuItem.Visible = false;
            }


            #endregion

            FrmModifyLoginPassword frmModifyPassword = new FrmModifyLoginPassword();
            frmModifyPassword.Hide();

            //商家会员充值
            long org = GlobalData.LoginMessage.OrganizationID, shopid = GlobalData.LoginMessage.ShopID;

            #region 显示右上角闪烁
            // Starts the 500 ms blink only when the login has not expired and 30 hours or fewer
            // remain. An expired login opened the payment page above instead.
            if (!GlobalData.LoginMessage.IsOverdue && GlobalData.LoginMessage.RemainingHours <= 30)
            {
                timerIcon.Interval = 500;
                timerIcon.Enabled = true;
                blink = true;
            }
            #endregion
            // Left edge, vertically centred: window height 900 and panel height 200 give y = 350.
            SuspendPanel.Location = new Point(0, (Height - SuspendPanel.Height) / 2);
            // The home page and the page buttons are shown last, after the window is maximised and
            // its events are wired.
            ShowHomePage();
            ShowClosePageButtons();
        }

        void ShowLoginInfo()
        {
            string orgName = OBTEDEX.WindowsPOS.CommomData.GlobalData.LoginMessage.OrganizationName;
            string shopName = OBTEDEX.WindowsPOS.CommomData.GlobalData.LoginMessage.ShopName;
            // When the organisation and shop names are equal, only the store name is shown, so the
            // same name is not displayed twice.
            if (orgName.Equals(shopName))
            {
                StoreName = shopName;
            }
            else
            {
                OrganizationName = orgName;
                StoreName = shopName;
            }
          
            
            lblUserName.Text = string.Format("操作员：{0}", GlobalData.LoginMessage.UserName);
            // Right-aligned 25 pixels (5 × 4 + 5) from the window edge. Example: width 1920, label
            // width 120 → x = 1775.
            lblUserName.Location = new Point(this.Width - lblUserName.Width - _CloseButtonSpace * 4 - _CloseButtonSpace, lblUserName.Location.Y);
            // Synchronization uses the same right margin as the operator label, so their right
            // edges line up.
            Synchronization.Location = new Point(this.Width - Synchronization.Width - _CloseButtonSpace * 4 - _CloseButtonSpace, Synchronization.Location.Y);
        }
    }
}
