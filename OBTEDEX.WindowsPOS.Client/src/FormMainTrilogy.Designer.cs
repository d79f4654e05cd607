#region

using System;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.BaseControls.Forms;

#endregion

namespace OBTEDEX.WindowsPOS.Client
{
    public partial class FormMainTrilogy : MainForm
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var uiToolBarItem1 = new UIToolBarItem();
            var uiToolBarItem2 = new UIToolBarItem();
            var uiToolBarItem3 = new UIToolBarItem();
            var uiToolBarItem4 = new UIToolBarItem();
            var uiToolBarItem7 = new UIToolBarItem();
            var uiToolBarItem8 = new UIToolBarItem();
            var uiToolBarItem9 = new UIToolBarItem();
            var uiToolBarItem10 = new UIToolBarItem();
            var uiToolBarItem11 = new UIToolBarItem();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (FormMainTrilogy));
            this.panelHead = new System.Windows.Forms.Panel();
            this.Synchronization = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.toolBarHeadMenu = new UIToolBar();
            this.MenuContextMenuStrip = new UIContextMenuStrip(this.components);
            this.menuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOfflineData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuTodayTradeData = new System.Windows.Forms.ToolStripMenuItem();
            this.OtherMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemVideoTutorials = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemOnlineService = new System.Windows.Forms.ToolStripMenuItem();
            this.timerCurrentDatetime = new System.Windows.Forms.Timer(this.components);
            this.uiSalesMenu = new UIContextMenuStrip(this.components);
            this.menuItemSms = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExchange = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemActivityMore = new System.Windows.Forms.ToolStripMenuItem();
            this.废弃包装回收ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新品推荐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.服务推荐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.到期缴费ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuContextMenuStripSetting = new UIContextMenuStrip(this.components);
            this.toolStripMenuItemBasicParameterSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSystemSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemOrgStoreSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuSocialu = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStripReceipt = new UIContextMenuStrip(this.components);
            this.MenuItemReceiptIn = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemReceiptBack = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSupplierAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSupplierManage = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStripRecord = new UIContextMenuStrip(this.components);
            this.MenuItemConsume = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemStock = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStripReports = new UIContextMenuStrip(this.components);
            this.MenuItemReconciliation = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemGoodsSale = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCustomerSaleReport = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemGoodsReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSupplierReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemGoodsStock = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemRecycleReport = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.txPanel1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.linkBounty = new System.Windows.Forms.LinkLabel();
            this.timerIcon = new System.Windows.Forms.Timer(this.components);
            this.notifyIconOrg = new System.Windows.Forms.NotifyIcon(this.components);
            this.SuspendPanel = new OBTEDEX.WindowsPOS.BaseControls.Controls.Panel();
            this.KFLabel = new System.Windows.Forms.Label();
            this.SPLabel = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelFormShow = new System.Windows.Forms.Panel();
            this.hScrollBarPanelShow = new System.Windows.Forms.HScrollBar();
            this.vScrollBarPanelShow = new System.Windows.Forms.VScrollBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelItemButtons = new System.Windows.Forms.Panel();
            this.btnNextPage = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularCloseButton(this.components);
            this.btnPreviousPage = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularCloseButton(this.components);
            this.btnHomePage = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularCloseButton(this.components);
            this.btnCloseAll = new OBTEDEX.WindowsPOS.BaseControls.Controls.CircularCloseButton(this.components);
            this.MenuContextMenuStripSale = new UIContextMenuStrip(this.components);
            this.menuItemOrderSale = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOrderSaleBack = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStripGoodsManage = new UIContextMenuStrip(this.components);
            this.MenuItemGoodsAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemGoodsList = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemBrandAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemBrandList = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStripMemberManage = new UIContextMenuStrip(this.components);
            this.MenuItemMemberAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemMemberRecharge = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemMemberList = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStripRecycleManage = new UIContextMenuStrip(this.components);
            this.回收入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.回收出库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.回收包装ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.回收单位ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入库台账ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.出库台账ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.政策公告ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.提交意见ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelHead.SuspendLayout();
            this.MenuContextMenuStrip.SuspendLayout();
            this.uiSalesMenu.SuspendLayout();
            this.MenuContextMenuStripSetting.SuspendLayout();
            this.MenuStripReceipt.SuspendLayout();
            this.MenuStripRecord.SuspendLayout();
            this.MenuStripReports.SuspendLayout();
            this.txPanel1.SuspendLayout();
            this.SuspendPanel.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.MenuContextMenuStripSale.SuspendLayout();
            this.MenuStripGoodsManage.SuspendLayout();
            this.MenuStripMemberManage.SuspendLayout();
            this.MenuStripRecycleManage.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHead
            // 
            this.panelHead.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.panelHead.Controls.Add(this.Synchronization);
            this.panelHead.Controls.Add(this.lblUserName);
            this.panelHead.Controls.Add(this.toolBarHeadMenu);
            this.panelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHead.Location = new System.Drawing.Point(1, 31);
            this.panelHead.Margin = new System.Windows.Forms.Padding(0);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(1022, 90);
            this.panelHead.TabIndex = 3;
            // 
            // Synchronization
            // 
            this.Synchronization.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Synchronization.AutoSize = true;
            this.Synchronization.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Synchronization.ForeColor = System.Drawing.Color.White;
            this.Synchronization.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.arrow;
            this.Synchronization.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Synchronization.Location = new System.Drawing.Point(911, 58);
            this.Synchronization.Name = "Synchronization";
            this.Synchronization.Size = new System.Drawing.Size(89, 20);
            this.Synchronization.TabIndex = 4;
            this.Synchronization.Text = "     数据同步";
            this.Synchronization.Click += new System.EventHandler(this.Synchronization_Click);
            // 
            // lblUserName
            // 
            this.lblUserName.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblUserName.ForeColor = System.Drawing.Color.White;
            this.lblUserName.Location = new System.Drawing.Point(907, 22);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(99, 20);
            this.lblUserName.TabIndex = 2;
            this.lblUserName.Text = "操作员：逗比";
            // 
            // toolBarHeadMenu
            // 
            this.toolBarHeadMenu.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                    ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.toolBarHeadMenu.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.toolBarHeadMenu.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.toolBarHeadMenu.ForeColor = System.Drawing.Color.White;
            uiToolBarItem1.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_01banka_01;
            uiToolBarItem1.ItemTag = "SaleManage";
            uiToolBarItem1.Tag = null;
            uiToolBarItem1.Text = "销售管理";
            uiToolBarItem1.ToolBar = null;
            uiToolBarItem2.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_06caigou_01;
            uiToolBarItem2.ItemTag = "ReceiptActivities";
            uiToolBarItem2.Tag = null;
            uiToolBarItem2.Text = "采购管理";
            uiToolBarItem2.ToolBar = null;
            uiToolBarItem3.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_02chongzhi_01;
            uiToolBarItem3.ItemTag = "GoodsManage";
            uiToolBarItem3.Tag = null;
            uiToolBarItem3.Text = "商品管理";
            uiToolBarItem3.ToolBar = null;
            uiToolBarItem4.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_03huiyuan_01;
            uiToolBarItem4.ItemTag = "MemberManage";
            uiToolBarItem4.Tag = null;
            uiToolBarItem4.Text = "会员管理";
            uiToolBarItem4.ToolBar = null;
            uiToolBarItem7.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_04jilu_01;
            uiToolBarItem7.ItemTag = "ShowRecords";
            uiToolBarItem7.Tag = null;
            uiToolBarItem7.Text = "台账管理";
            uiToolBarItem7.ToolBar = null;
            uiToolBarItem8.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_08baobiao_01;
            uiToolBarItem8.ItemTag = "Reports";
            uiToolBarItem8.Tag = null;
            uiToolBarItem8.Text = "报表统计";
            uiToolBarItem8.ToolBar = null;
            uiToolBarItem9.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_09shezhi_01;
            uiToolBarItem9.ItemTag = "SystemSeting";
            uiToolBarItem9.Tag = null;
            uiToolBarItem9.Text = "系统设置";
            uiToolBarItem9.ToolBar = null;
            uiToolBarItem10.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.Main_Recycle;
            uiToolBarItem10.ItemTag = "RecycleManage";
            uiToolBarItem10.Tag = null;
            uiToolBarItem10.Text = "回收管理";
            uiToolBarItem10.ToolBar = null;
            uiToolBarItem11.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_010more;
            uiToolBarItem11.ItemTag = "MoreService";
            uiToolBarItem11.Tag = null;
            uiToolBarItem11.Text = "更多服务";
            uiToolBarItem11.ToolBar = null;
            this.toolBarHeadMenu.Items.Add(uiToolBarItem1);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem2);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem3);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem4);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem7);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem8);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem9);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem10);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem11);
            this.toolBarHeadMenu.ItemSpace = 10;
            this.toolBarHeadMenu.Location = new System.Drawing.Point(21, 0);
            this.toolBarHeadMenu.Margin = new System.Windows.Forms.Padding(0);
            this.toolBarHeadMenu.Name = "toolBarHeadMenu";
            this.toolBarHeadMenu.Size = new System.Drawing.Size(740, 90);
            this.toolBarHeadMenu.TabIndex = 0;
            this.toolBarHeadMenu.Text = "uiToolBar1";
            this.toolBarHeadMenu.SelectedItemChanged += new System.EventHandler(this.toolBarHeadMenu_SelectedItemChanged);
            this.toolBarHeadMenu.SizeChanged += new System.EventHandler(this.toolBarHeadMenu_SizeChanged);
            // 
            // MenuContextMenuStrip
            // 
            this.MenuContextMenuStrip.Arrow = System.Drawing.Color.Black;
            this.MenuContextMenuStrip.Back = System.Drawing.Color.White;
            this.MenuContextMenuStrip.BackRadius = 4;
            this.MenuContextMenuStrip.Base = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuContextMenuStrip.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int) (((byte) (197)))),
                ((int) (((byte) (197)))), ((int) (((byte) (197)))));
            this.MenuContextMenuStrip.Fore = System.Drawing.Color.Black;
            this.MenuContextMenuStrip.HoverFore = System.Drawing.Color.White;
            this.MenuContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuContextMenuStrip.ItemAnamorphosis = true;
            this.MenuContextMenuStrip.ItemBorder = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuContextMenuStrip.ItemBorderShow = true;
            this.MenuContextMenuStrip.ItemHover = System.Drawing.Color.FromArgb(((int) (((byte) (200)))), ((int) (((byte) (0)))),
                ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.MenuContextMenuStrip.ItemPressed = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (0)))),
                ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.MenuContextMenuStrip.ItemRadius = 4;
            this.MenuContextMenuStrip.ItemRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.menuItemAbout, this.menuItemOfflineData, this.toolStripMenuTodayTradeData, this.OtherMenuItem,
                this.ToolStripMenuItemVideoTutorials, this.ToolStripMenuItemOnlineService
            });
            this.MenuContextMenuStrip.ItemSplitter = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuContextMenuStrip.Name = "MenuContextMenuStrip";
            this.MenuContextMenuStrip.RadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuContextMenuStrip.Size = new System.Drawing.Size(162, 184);
            this.MenuContextMenuStrip.TitleAnamorphosis = true;
            this.MenuContextMenuStrip.TitleColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuContextMenuStrip.TitleRadius = 4;
            this.MenuContextMenuStrip.TitleRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            // 
            // menuItemAbout
            // 
            this.menuItemAbout.AutoSize = false;
            this.menuItemAbout.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.menuItemAbout.Name = "menuItemAbout";
            this.menuItemAbout.Size = new System.Drawing.Size(152, 30);
            this.menuItemAbout.Text = "关于系统";
            this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
            // 
            // menuItemOfflineData
            // 
            this.menuItemOfflineData.AutoSize = false;
            this.menuItemOfflineData.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.menuItemOfflineData.Name = "menuItemOfflineData";
            this.menuItemOfflineData.Size = new System.Drawing.Size(161, 30);
            this.menuItemOfflineData.Text = "离线数据";
            this.menuItemOfflineData.Click += new System.EventHandler(this.menuItemOfflineData_Click);
            // 
            // toolStripMenuTodayTradeData
            // 
            this.toolStripMenuTodayTradeData.AutoSize = false;
            this.toolStripMenuTodayTradeData.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.toolStripMenuTodayTradeData.Name = "toolStripMenuTodayTradeData";
            this.toolStripMenuTodayTradeData.Size = new System.Drawing.Size(161, 30);
            this.toolStripMenuTodayTradeData.Text = "更新交易统计";
            this.toolStripMenuTodayTradeData.Click += new System.EventHandler(this.toolStripMenuTodayTradeData_Click);
            // 
            // OtherMenuItem
            // 
            this.OtherMenuItem.AutoSize = false;
            this.OtherMenuItem.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.OtherMenuItem.Name = "OtherMenuItem";
            this.OtherMenuItem.Size = new System.Drawing.Size(161, 30);
            this.OtherMenuItem.Text = "其他";
            this.OtherMenuItem.Click += new System.EventHandler(this.OtherMenuItem_Click);
            // 
            // ToolStripMenuItemVideoTutorials
            // 
            this.ToolStripMenuItemVideoTutorials.AutoSize = false;
            this.ToolStripMenuItemVideoTutorials.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.ToolStripMenuItemVideoTutorials.Name = "ToolStripMenuItemVideoTutorials";
            this.ToolStripMenuItemVideoTutorials.Size = new System.Drawing.Size(161, 30);
            this.ToolStripMenuItemVideoTutorials.Text = "视频教程";
            this.ToolStripMenuItemVideoTutorials.Click += new System.EventHandler(this.ToolStripMenuItemVideoTutorials_Click);
            // 
            // ToolStripMenuItemOnlineService
            // 
            this.ToolStripMenuItemOnlineService.AutoSize = false;
            this.ToolStripMenuItemOnlineService.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.ToolStripMenuItemOnlineService.Name = "ToolStripMenuItemOnlineService";
            this.ToolStripMenuItemOnlineService.Size = new System.Drawing.Size(161, 30);
            this.ToolStripMenuItemOnlineService.Text = "在线客服";
            this.ToolStripMenuItemOnlineService.Click += new System.EventHandler(this.ToolStripMenuItemOnlineService_Click);
            // 
            // timerCurrentDatetime
            // 
            this.timerCurrentDatetime.Interval = 1000;
            this.timerCurrentDatetime.Tick += new System.EventHandler(this.timerCurrentDatetime_Tick);
            // 
            // uiSalesMenu
            // 
            this.uiSalesMenu.Arrow = System.Drawing.Color.Black;
            this.uiSalesMenu.AutoSize = false;
            this.uiSalesMenu.Back = System.Drawing.Color.White;
            this.uiSalesMenu.BackRadius = 4;
            this.uiSalesMenu.Base = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.uiSalesMenu.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int) (((byte) (197)))),
                ((int) (((byte) (197)))), ((int) (((byte) (197)))));
            this.uiSalesMenu.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.uiSalesMenu.Fore = System.Drawing.Color.Black;
            this.uiSalesMenu.HoverFore = System.Drawing.Color.White;
            this.uiSalesMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.uiSalesMenu.ItemAnamorphosis = true;
            this.uiSalesMenu.ItemBorder = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.uiSalesMenu.ItemBorderShow = true;
            this.uiSalesMenu.ItemHover = System.Drawing.Color.FromArgb(((int) (((byte) (200)))), ((int) (((byte) (0)))),
                ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.uiSalesMenu.ItemPressed = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (0)))),
                ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.uiSalesMenu.ItemRadius = 4;
            this.uiSalesMenu.ItemRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.uiSalesMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.menuItemSms, this.menuItemExchange, this.menuItemActivityMore, this.废弃包装回收ToolStripMenuItem,
                this.新品推荐ToolStripMenuItem, this.服务推荐ToolStripMenuItem, this.到期缴费ToolStripMenuItem
            });
            this.uiSalesMenu.ItemSplitter = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.uiSalesMenu.Name = "uiSalesMenu";
            this.uiSalesMenu.RadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.uiSalesMenu.Size = new System.Drawing.Size(153, 200);
            this.uiSalesMenu.TitleAnamorphosis = true;
            this.uiSalesMenu.TitleColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.uiSalesMenu.TitleRadius = 4;
            this.uiSalesMenu.TitleRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.uiSalesMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.uiSalesMenu_ItemClicked);
            // 
            // menuItemSms
            // 
            this.menuItemSms.AutoSize = false;
            this.menuItemSms.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.menuItemSms.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.sms;
            this.menuItemSms.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menuItemSms.Name = "menuItemSms";
            this.menuItemSms.Size = new System.Drawing.Size(152, 24);
            this.menuItemSms.Tag = "SmsManager";
            this.menuItemSms.Text = "短信发送";
            // 
            // menuItemExchange
            // 
            this.menuItemExchange.AutoSize = false;
            this.menuItemExchange.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.menuItemExchange.Name = "menuItemExchange";
            this.menuItemExchange.Size = new System.Drawing.Size(148, 24);
            this.menuItemExchange.Tag = "ExchangeManger";
            this.menuItemExchange.Text = "积分兑换";
            // 
            // menuItemActivityMore
            // 
            this.menuItemActivityMore.Name = "menuItemActivityMore";
            this.menuItemActivityMore.Size = new System.Drawing.Size(166, 26);
            this.menuItemActivityMore.Tag = "ActivityMore";
            this.menuItemActivityMore.Text = "更多营销服务";
            this.menuItemActivityMore.Visible = false;
            // 
            // 废弃包装回收ToolStripMenuItem
            // 
            this.废弃包装回收ToolStripMenuItem.Name = "废弃包装回收ToolStripMenuItem";
            this.废弃包装回收ToolStripMenuItem.Size = new System.Drawing.Size(166, 26);
            this.废弃包装回收ToolStripMenuItem.Tag = "Recycling";
            this.废弃包装回收ToolStripMenuItem.Text = "废弃包装回收";
            this.废弃包装回收ToolStripMenuItem.Visible = false;
            // 
            // 新品推荐ToolStripMenuItem
            // 
            this.新品推荐ToolStripMenuItem.Name = "新品推荐ToolStripMenuItem";
            this.新品推荐ToolStripMenuItem.Size = new System.Drawing.Size(166, 26);
            this.新品推荐ToolStripMenuItem.Tag = "NewGoodsRecommend";
            this.新品推荐ToolStripMenuItem.Text = "新品推荐";
            // 
            // 服务推荐ToolStripMenuItem
            // 
            this.服务推荐ToolStripMenuItem.Name = "服务推荐ToolStripMenuItem";
            this.服务推荐ToolStripMenuItem.Size = new System.Drawing.Size(166, 26);
            this.服务推荐ToolStripMenuItem.Tag = "ServiceRecommend";
            this.服务推荐ToolStripMenuItem.Text = "服务推荐";
            // 
            // 到期缴费ToolStripMenuItem
            // 
            this.到期缴费ToolStripMenuItem.Name = "到期缴费ToolStripMenuItem";
            this.到期缴费ToolStripMenuItem.Size = new System.Drawing.Size(166, 26);
            this.到期缴费ToolStripMenuItem.Text = "到期缴费";
            this.到期缴费ToolStripMenuItem.Click += new System.EventHandler(this.到期缴费ToolStripMenuItem_Click);
            // 
            // MenuContextMenuStripSetting
            // 
            this.MenuContextMenuStripSetting.Arrow = System.Drawing.Color.Black;
            this.MenuContextMenuStripSetting.Back = System.Drawing.Color.White;
            this.MenuContextMenuStripSetting.BackRadius = 4;
            this.MenuContextMenuStripSetting.Base = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuContextMenuStripSetting.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int) (((byte) (197)))),
                ((int) (((byte) (197)))), ((int) (((byte) (197)))));
            this.MenuContextMenuStripSetting.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuContextMenuStripSetting.Fore = System.Drawing.Color.Black;
            this.MenuContextMenuStripSetting.HoverFore = System.Drawing.Color.White;
            this.MenuContextMenuStripSetting.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuContextMenuStripSetting.ItemAnamorphosis = true;
            this.MenuContextMenuStripSetting.ItemBorder = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuContextMenuStripSetting.ItemBorderShow = true;
            this.MenuContextMenuStripSetting.ItemHover = System.Drawing.Color.FromArgb(((int) (((byte) (200)))),
                ((int) (((byte) (0)))), ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.MenuContextMenuStripSetting.ItemPressed = System.Drawing.Color.FromArgb(((int) (((byte) (160)))),
                ((int) (((byte) (0)))), ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.MenuContextMenuStripSetting.ItemRadius = 4;
            this.MenuContextMenuStripSetting.ItemRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuContextMenuStripSetting.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.toolStripMenuItemBasicParameterSetting, this.ToolStripMenuItemSystemSetting,
                this.ToolStripMenuItemOrgStoreSetting, this.ToolStripMenuSocialu, this.政策公告ToolStripMenuItem,
                this.提交意见ToolStripMenuItem
            });
            this.MenuContextMenuStripSetting.ItemSplitter = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuContextMenuStripSetting.Name = "MenuContextMenuStripSetting";
            this.MenuContextMenuStripSetting.RadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuContextMenuStripSetting.Size = new System.Drawing.Size(191, 170);
            this.MenuContextMenuStripSetting.TitleAnamorphosis = true;
            this.MenuContextMenuStripSetting.TitleColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuContextMenuStripSetting.TitleRadius = 4;
            this.MenuContextMenuStripSetting.TitleRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            // 
            // toolStripMenuItemBasicParameterSetting
            // 
            this.toolStripMenuItemBasicParameterSetting.Name = "toolStripMenuItemBasicParameterSetting";
            this.toolStripMenuItemBasicParameterSetting.Size = new System.Drawing.Size(190, 24);
            this.toolStripMenuItemBasicParameterSetting.Text = "密码修改";
            this.toolStripMenuItemBasicParameterSetting.Click +=
                new System.EventHandler(this.toolStripMenuItemBasicParameterSetting_Click);
            // 
            // ToolStripMenuItemSystemSetting
            // 
            this.ToolStripMenuItemSystemSetting.Name = "ToolStripMenuItemSystemSetting";
            this.ToolStripMenuItemSystemSetting.Size = new System.Drawing.Size(190, 24);
            this.ToolStripMenuItemSystemSetting.Text = "基础设置";
            this.ToolStripMenuItemSystemSetting.Click +=
                new System.EventHandler(this.ToolStripMenuItemSystemSetting_Click);
            // 
            // ToolStripMenuItemOrgStoreSetting
            // 
            this.ToolStripMenuItemOrgStoreSetting.Name = "ToolStripMenuItemOrgStoreSetting";
            this.ToolStripMenuItemOrgStoreSetting.Size = new System.Drawing.Size(190, 24);
            this.ToolStripMenuItemOrgStoreSetting.Text = "门店信息设置";
            this.ToolStripMenuItemOrgStoreSetting.Click += new System.EventHandler(this.ToolStripMenuItemOrgStoreSetting_Click);
            // 
            // ToolStripMenuSocialu
            // 
            this.ToolStripMenuSocialu.Name = "ToolStripMenuSocialu";
            this.ToolStripMenuSocialu.Size = new System.Drawing.Size(190, 24);
            this.ToolStripMenuSocialu.Text = "统一社会信用代码";
            this.ToolStripMenuSocialu.Click += new System.EventHandler(this.ToolStripMenuSocialu_Click);
            // 
            // MenuStripReceipt
            // 
            this.MenuStripReceipt.Arrow = System.Drawing.Color.Black;
            this.MenuStripReceipt.Back = System.Drawing.Color.White;
            this.MenuStripReceipt.BackRadius = 4;
            this.MenuStripReceipt.Base = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripReceipt.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int) (((byte) (197)))),
                ((int) (((byte) (197)))), ((int) (((byte) (197)))));
            this.MenuStripReceipt.Fore = System.Drawing.Color.Black;
            this.MenuStripReceipt.HoverFore = System.Drawing.Color.White;
            this.MenuStripReceipt.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuStripReceipt.ItemAnamorphosis = true;
            this.MenuStripReceipt.ItemBorder = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripReceipt.ItemBorderShow = true;
            this.MenuStripReceipt.ItemHover = System.Drawing.Color.FromArgb(((int) (((byte) (200)))), ((int) (((byte) (0)))),
                ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.MenuStripReceipt.ItemPressed = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (0)))),
                ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.MenuStripReceipt.ItemRadius = 4;
            this.MenuStripReceipt.ItemRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripReceipt.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.MenuItemReceiptIn, this.MenuItemReceiptBack, this.MenuItemSupplierAdd, this.MenuItemSupplierManage
            });
            this.MenuStripReceipt.ItemSplitter = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripReceipt.Name = "MenuContextMenuStrip";
            this.MenuStripReceipt.RadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripReceipt.Size = new System.Drawing.Size(148, 124);
            this.MenuStripReceipt.TitleAnamorphosis = true;
            this.MenuStripReceipt.TitleColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripReceipt.TitleRadius = 4;
            this.MenuStripReceipt.TitleRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            // 
            // MenuItemReceiptIn
            // 
            this.MenuItemReceiptIn.AutoSize = false;
            this.MenuItemReceiptIn.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemReceiptIn.Name = "MenuItemReceiptIn";
            this.MenuItemReceiptIn.Size = new System.Drawing.Size(152, 30);
            this.MenuItemReceiptIn.Tag = "MenuItemReceiptIn";
            this.MenuItemReceiptIn.Text = "采购入库";
            this.MenuItemReceiptIn.Click += new System.EventHandler(this.MenuItemReceiptIn_Click);
            // 
            // MenuItemReceiptBack
            // 
            this.MenuItemReceiptBack.AutoSize = false;
            this.MenuItemReceiptBack.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemReceiptBack.Name = "MenuItemReceiptBack";
            this.MenuItemReceiptBack.Size = new System.Drawing.Size(152, 30);
            this.MenuItemReceiptBack.Tag = "MenuItemReceiptBack";
            this.MenuItemReceiptBack.Text = "采购退货";
            this.MenuItemReceiptBack.Click += new System.EventHandler(this.MenuItemReceiptBack_Click);
            // 
            // MenuItemSupplierAdd
            // 
            this.MenuItemSupplierAdd.AutoSize = false;
            this.MenuItemSupplierAdd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemSupplierAdd.Name = "MenuItemSupplierAdd";
            this.MenuItemSupplierAdd.Size = new System.Drawing.Size(152, 30);
            this.MenuItemSupplierAdd.Tag = "MenuItemSupplierAdd";
            this.MenuItemSupplierAdd.Text = "供应商新增";
            this.MenuItemSupplierAdd.Click += new System.EventHandler(this.MenuItemSupplierAdd_Click);
            // 
            // MenuItemSupplierManage
            // 
            this.MenuItemSupplierManage.AutoSize = false;
            this.MenuItemSupplierManage.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemSupplierManage.Name = "MenuItemSupplierManage";
            this.MenuItemSupplierManage.Size = new System.Drawing.Size(152, 30);
            this.MenuItemSupplierManage.Tag = "MenuItemSupplierManage";
            this.MenuItemSupplierManage.Text = "供应商列表";
            this.MenuItemSupplierManage.Click += new System.EventHandler(this.MenuItemSupplierManage_Click);
            // 
            // MenuStripRecord
            // 
            this.MenuStripRecord.Arrow = System.Drawing.Color.Black;
            this.MenuStripRecord.Back = System.Drawing.Color.White;
            this.MenuStripRecord.BackRadius = 4;
            this.MenuStripRecord.Base = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripRecord.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int) (((byte) (197)))),
                ((int) (((byte) (197)))), ((int) (((byte) (197)))));
            this.MenuStripRecord.Fore = System.Drawing.Color.Black;
            this.MenuStripRecord.HoverFore = System.Drawing.Color.White;
            this.MenuStripRecord.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuStripRecord.ItemAnamorphosis = true;
            this.MenuStripRecord.ItemBorder = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripRecord.ItemBorderShow = true;
            this.MenuStripRecord.ItemHover = System.Drawing.Color.FromArgb(((int) (((byte) (200)))), ((int) (((byte) (0)))),
                ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.MenuStripRecord.ItemPressed = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (0)))),
                ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.MenuStripRecord.ItemRadius = 4;
            this.MenuStripRecord.ItemRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripRecord.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.MenuItemConsume, this.MenuItemPurchase, this.MenuItemStock
            });
            this.MenuStripRecord.ItemSplitter = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripRecord.Name = "MenuContextMenuStrip";
            this.MenuStripRecord.RadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripRecord.Size = new System.Drawing.Size(134, 94);
            this.MenuStripRecord.TitleAnamorphosis = true;
            this.MenuStripRecord.TitleColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripRecord.TitleRadius = 4;
            this.MenuStripRecord.TitleRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripRecord.ItemClicked +=
                new System.Windows.Forms.ToolStripItemClickedEventHandler(this.MenuStripRecord_ItemClicked);
            // 
            // MenuItemConsume
            // 
            this.MenuItemConsume.AutoSize = false;
            this.MenuItemConsume.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemConsume.Name = "MenuItemConsume";
            this.MenuItemConsume.Size = new System.Drawing.Size(152, 30);
            this.MenuItemConsume.Tag = "MenuItemConsume";
            this.MenuItemConsume.Text = "销售台账";
            // 
            // MenuItemPurchase
            // 
            this.MenuItemPurchase.AutoSize = false;
            this.MenuItemPurchase.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemPurchase.Name = "MenuItemPurchase";
            this.MenuItemPurchase.Size = new System.Drawing.Size(152, 30);
            this.MenuItemPurchase.Tag = "MenuItemPurchase";
            this.MenuItemPurchase.Text = "采购台账";
            // 
            // MenuItemStock
            // 
            this.MenuItemStock.AutoSize = false;
            this.MenuItemStock.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemStock.Name = "MenuItemStock";
            this.MenuItemStock.Size = new System.Drawing.Size(152, 30);
            this.MenuItemStock.Tag = "MenuItemStock";
            this.MenuItemStock.Text = "库存台账";
            // 
            // MenuStripReports
            // 
            this.MenuStripReports.Arrow = System.Drawing.Color.Black;
            this.MenuStripReports.Back = System.Drawing.Color.White;
            this.MenuStripReports.BackRadius = 4;
            this.MenuStripReports.Base = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripReports.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int) (((byte) (197)))),
                ((int) (((byte) (197)))), ((int) (((byte) (197)))));
            this.MenuStripReports.Fore = System.Drawing.Color.Black;
            this.MenuStripReports.HoverFore = System.Drawing.Color.White;
            this.MenuStripReports.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuStripReports.ItemAnamorphosis = true;
            this.MenuStripReports.ItemBorder = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripReports.ItemBorderShow = true;
            this.MenuStripReports.ItemHover = System.Drawing.Color.FromArgb(((int) (((byte) (200)))), ((int) (((byte) (0)))),
                ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.MenuStripReports.ItemPressed = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (0)))),
                ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.MenuStripReports.ItemRadius = 4;
            this.MenuStripReports.ItemRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripReports.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.MenuItemReconciliation, this.MenuItemGoodsSale, this.MenuItemCustomerSaleReport,
                this.MenuItemGoodsReceipt, this.MenuItemSupplierReceipt, this.MenuItemGoodsStock,
                this.MenuItemRecycleReport
            });
            this.MenuStripReports.ItemSplitter = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripReports.Name = "MenuContextMenuStrip";
            this.MenuStripReports.RadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripReports.Size = new System.Drawing.Size(176, 208);
            this.MenuStripReports.TitleAnamorphosis = true;
            this.MenuStripReports.TitleColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripReports.TitleRadius = 4;
            this.MenuStripReports.TitleRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripReports.ItemClicked +=
                new System.Windows.Forms.ToolStripItemClickedEventHandler(this.MenuStripReports_ItemClicked);
            // 
            // MenuItemReconciliation
            // 
            this.MenuItemReconciliation.AutoSize = false;
            this.MenuItemReconciliation.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemReconciliation.Name = "MenuItemReconciliation";
            this.MenuItemReconciliation.Size = new System.Drawing.Size(152, 30);
            this.MenuItemReconciliation.Tag = "MenuItemReconciliation";
            this.MenuItemReconciliation.Text = "收银对账统计";
            // 
            // MenuItemGoodsSale
            // 
            this.MenuItemGoodsSale.AutoSize = false;
            this.MenuItemGoodsSale.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemGoodsSale.Name = "MenuItemGoodsSale";
            this.MenuItemGoodsSale.Size = new System.Drawing.Size(152, 30);
            this.MenuItemGoodsSale.Tag = "MenuItemGoodsSale";
            this.MenuItemGoodsSale.Text = "商品销售统计";
            // 
            // MenuItemCustomerSaleReport
            // 
            this.MenuItemCustomerSaleReport.AutoSize = false;
            this.MenuItemCustomerSaleReport.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemCustomerSaleReport.Name = "MenuItemCustomerSaleReport";
            this.MenuItemCustomerSaleReport.Size = new System.Drawing.Size(152, 30);
            this.MenuItemCustomerSaleReport.Tag = "MenuItemCustomerSaleReport";
            this.MenuItemCustomerSaleReport.Text = "客户销售统计";
            // 
            // MenuItemGoodsReceipt
            // 
            this.MenuItemGoodsReceipt.AutoSize = false;
            this.MenuItemGoodsReceipt.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemGoodsReceipt.Name = "MenuItemGoodsReceipt";
            this.MenuItemGoodsReceipt.Size = new System.Drawing.Size(175, 30);
            this.MenuItemGoodsReceipt.Tag = "MenuItemGoodsReceipt";
            this.MenuItemGoodsReceipt.Text = "商品采购统计";
            // 
            // MenuItemSupplierReceipt
            // 
            this.MenuItemSupplierReceipt.AutoSize = false;
            this.MenuItemSupplierReceipt.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemSupplierReceipt.Name = "MenuItemSupplierReceipt";
            this.MenuItemSupplierReceipt.Size = new System.Drawing.Size(175, 30);
            this.MenuItemSupplierReceipt.Tag = "MenuItemSupplierReceipt";
            this.MenuItemSupplierReceipt.Text = "供应商采购统计";
            // 
            // MenuItemGoodsStock
            // 
            this.MenuItemGoodsStock.AutoSize = false;
            this.MenuItemGoodsStock.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemGoodsStock.Name = "MenuItemGoodsStock";
            this.MenuItemGoodsStock.Size = new System.Drawing.Size(175, 30);
            this.MenuItemGoodsStock.Tag = "MenuItemGoodsStock";
            this.MenuItemGoodsStock.Text = "商品库存统计";
            // 
            // MenuItemRecycleReport
            // 
            this.MenuItemRecycleReport.Name = "MenuItemRecycleReport";
            this.MenuItemRecycleReport.Size = new System.Drawing.Size(175, 24);
            this.MenuItemRecycleReport.Tag = "MenuItemRecycleReport";
            this.MenuItemRecycleReport.Text = "回收率统计";
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // txPanel1
            // 
            this.txPanel1.BackBeginColor = System.Drawing.Color.Transparent;
            this.txPanel1.BackColor = System.Drawing.Color.Transparent;
            this.txPanel1.BackEndColor = System.Drawing.Color.Transparent;
            this.txPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.txPanel1.Controls.Add(this.linkBounty);
            this.txPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txPanel1.Location = new System.Drawing.Point(1, 741);
            this.txPanel1.Name = "txPanel1";
            this.txPanel1.Size = new System.Drawing.Size(1022, 26);
            this.txPanel1.TabIndex = 10;
            // 
            // linkBounty
            // 
            this.linkBounty.ActiveLinkColor = System.Drawing.Color.White;
            this.linkBounty.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkBounty.AutoSize = true;
            this.linkBounty.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.linkBounty.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkBounty.LinkColor = System.Drawing.Color.White;
            this.linkBounty.Location = new System.Drawing.Point(655, 3);
            this.linkBounty.Name = "linkBounty";
            this.linkBounty.Size = new System.Drawing.Size(137, 21);
            this.linkBounty.TabIndex = 11;
            this.linkBounty.TabStop = true;
            this.linkBounty.Text = "奖励金金额：0.00";
            this.linkBounty.Visible = false;
            this.linkBounty.VisitedLinkColor = System.Drawing.Color.White;
            this.linkBounty.Click += new System.EventHandler(this.linkJLJ_Click);
            // 
            // timerIcon
            // 
            this.timerIcon.Interval = 500;
            this.timerIcon.Tick += new System.EventHandler(this.timerIcon_Tick);
            // 
            // notifyIconOrg
            // 
            this.notifyIconOrg.Text = "示例平台续费提醒";
            this.notifyIconOrg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIconOrg_MouseClick);
            // 
            // SuspendPanel
            // 
            this.SuspendPanel.AssociatedSplitter = null;
            this.SuspendPanel.BackColor = System.Drawing.Color.Transparent;
            this.SuspendPanel.CaptionFont = new System.Drawing.Font("宋体", 9.5F);
            this.SuspendPanel.CaptionHeight = 22;
            this.SuspendPanel.ColorScheme = OBTEDEX.WindowsPOS.BaseControls.Controls.ColorScheme.Custom;
            this.SuspendPanel.Controls.Add(this.KFLabel);
            this.SuspendPanel.Controls.Add(this.SPLabel);
            this.SuspendPanel.CustomColors.BorderColor = System.Drawing.Color.Transparent;
            this.SuspendPanel.CustomColors.CaptionCloseIcon = System.Drawing.Color.Red;
            this.SuspendPanel.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.SuspendPanel.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(100, 246, 247, 250);
            this.SuspendPanel.CustomColors.CaptionGradientEnd = System.Drawing.Color.FromArgb(5, 246, 247, 250);
            this.SuspendPanel.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(204, 214, 223);
            this.SuspendPanel.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.Transparent;
            this.SuspendPanel.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(0, 0, 165, 60);
            this.SuspendPanel.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.SuspendPanel.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.SuspendPanel.CustomColors.ContentGradientBegin = System.Drawing.Color.FromArgb(238, 247, 252);
            this.SuspendPanel.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(238, 247, 252);
            this.SuspendPanel.CustomColors.InnerBorderColor = System.Drawing.Color.FromArgb(232, 218, 222);
            this.SuspendPanel.ForeColor = System.Drawing.Color.Transparent;
            this.SuspendPanel.Image = null;
            this.SuspendPanel.Location = new System.Drawing.Point(6, 396);
            this.SuspendPanel.MinimumSize = new System.Drawing.Size(22, 22);
            this.SuspendPanel.Name = "SuspendPanel";
            this.SuspendPanel.ShowCaptionbar = false;
            this.SuspendPanel.ShowTransparentBackground = false;
            this.SuspendPanel.Size = new System.Drawing.Size(31, 226);
            this.SuspendPanel.TabIndex = 14;
            this.SuspendPanel.Text = "panel1";
            this.SuspendPanel.ToolTipTextCloseIcon = null;
            this.SuspendPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.SuspendPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // KFLabel
            // 
            this.KFLabel.BackColor = System.Drawing.Color.PeachPuff;
            this.KFLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KFLabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.KFLabel.ForeColor = System.Drawing.Color.DimGray;
            this.KFLabel.Location = new System.Drawing.Point(0, 0);
            this.KFLabel.Name = "KFLabel";
            this.KFLabel.Size = new System.Drawing.Size(31, 108);
            this.KFLabel.TabIndex = 2;
            this.KFLabel.Text = "在线客服";
            this.KFLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KFLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.XFLabel_MouseDown);
            this.KFLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.XFLabel_MouseMove);
            this.KFLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.XFLabel_MouseUp);
            // 
            // SPLabel
            // 
            this.SPLabel.BackColor = System.Drawing.Color.PeachPuff;
            this.SPLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SPLabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.SPLabel.ForeColor = System.Drawing.Color.DimGray;
            this.SPLabel.Location = new System.Drawing.Point(0, 119);
            this.SPLabel.Name = "SPLabel";
            this.SPLabel.Size = new System.Drawing.Size(31, 107);
            this.SPLabel.TabIndex = 3;
            this.SPLabel.Text = "视频教程";
            this.SPLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SPLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.XFLabel_MouseDown);
            this.SPLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.XFLabel_MouseMove);
            this.SPLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.XFLabel_MouseUp);
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.White;
            this.panelMain.Controls.Add(this.panelFormShow);
            this.panelMain.Controls.Add(this.hScrollBarPanelShow);
            this.panelMain.Controls.Add(this.vScrollBarPanelShow);
            this.panelMain.Controls.Add(this.panel1);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(1, 121);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1022, 620);
            this.panelMain.TabIndex = 15;
            // 
            // panelFormShow
            // 
            this.panelFormShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelFormShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFormShow.Location = new System.Drawing.Point(0, 30);
            this.panelFormShow.Name = "panelFormShow";
            this.panelFormShow.Size = new System.Drawing.Size(1005, 573);
            this.panelFormShow.TabIndex = 5;
            // 
            // hScrollBarPanelShow
            // 
            this.hScrollBarPanelShow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hScrollBarPanelShow.LargeChange = 1;
            this.hScrollBarPanelShow.Location = new System.Drawing.Point(0, 603);
            this.hScrollBarPanelShow.Name = "hScrollBarPanelShow";
            this.hScrollBarPanelShow.Size = new System.Drawing.Size(1005, 17);
            this.hScrollBarPanelShow.TabIndex = 1;
            this.hScrollBarPanelShow.Visible = false;
            this.hScrollBarPanelShow.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarPanelShow_Scroll);
            // 
            // vScrollBarPanelShow
            // 
            this.vScrollBarPanelShow.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollBarPanelShow.LargeChange = 50;
            this.vScrollBarPanelShow.Location = new System.Drawing.Point(1005, 30);
            this.vScrollBarPanelShow.Name = "vScrollBarPanelShow";
            this.vScrollBarPanelShow.Size = new System.Drawing.Size(17, 590);
            this.vScrollBarPanelShow.SmallChange = 10;
            this.vScrollBarPanelShow.TabIndex = 0;
            this.vScrollBarPanelShow.Visible = false;
            this.vScrollBarPanelShow.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarPanelShow_Scroll);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelItemButtons);
            this.panel1.Controls.Add(this.btnNextPage);
            this.panel1.Controls.Add(this.btnPreviousPage);
            this.panel1.Controls.Add(this.btnHomePage);
            this.panel1.Controls.Add(this.btnCloseAll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1022, 30);
            this.panel1.TabIndex = 1;
            // 
            // panelItemButtons
            // 
            this.panelItemButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelItemButtons.Location = new System.Drawing.Point(95, 0);
            this.panelItemButtons.Name = "panelItemButtons";
            this.panelItemButtons.Size = new System.Drawing.Size(877, 30);
            this.panelItemButtons.TabIndex = 4;
            // 
            // btnNextPage
            // 
            this.btnNextPage.BaseColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))),
                ((int) (((byte) (240)))));
            this.btnNextPage.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (160)))),
                ((int) (((byte) (160)))));
            this.btnNextPage.ButtonFlag = null;
            this.btnNextPage.CloseButtonBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))),
                ((int) (((byte) (255)))));
            this.btnNextPage.CloseButtonForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))),
                ((int) (((byte) (0)))));
            this.btnNextPage.CloseButtonSize = new System.Drawing.Size(0, 0);
            this.btnNextPage.CloseButtonType =
                OBTEDEX.WindowsPOS.BaseControls.Controls.CircularCloseButton.ShowCloseButtonTypeEnum.OnlyShowButton;
            this.btnNextPage.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNextPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNextPage.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.btnNextPage.IsSelected = false;
            this.btnNextPage.Location = new System.Drawing.Point(972, 0);
            this.btnNextPage.MouseDownColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))), ((int) (((byte) (181)))),
                ((int) (((byte) (229)))));
            this.btnNextPage.MouseMoveColor = System.Drawing.Color.FromArgb(((int) (((byte) (232)))), ((int) (((byte) (232)))),
                ((int) (((byte) (232)))));
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Radius = 4;
            this.btnNextPage.SelectedBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))), ((int) (((byte) (181)))),
                ((int) (((byte) (229)))));
            this.btnNextPage.ShowIndex = 0;
            this.btnNextPage.Size = new System.Drawing.Size(20, 30);
            this.btnNextPage.TabIndex = 3;
            this.btnNextPage.Text = ">";
            this.btnNextPage.UseVisualStyleBackColor = true;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // btnPreviousPage
            // 
            this.btnPreviousPage.BaseColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))),
                ((int) (((byte) (240)))));
            this.btnPreviousPage.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (160)))),
                ((int) (((byte) (160)))));
            this.btnPreviousPage.ButtonFlag = null;
            this.btnPreviousPage.CloseButtonBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))),
                ((int) (((byte) (255)))));
            this.btnPreviousPage.CloseButtonForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))),
                ((int) (((byte) (0)))));
            this.btnPreviousPage.CloseButtonSize = new System.Drawing.Size(0, 0);
            this.btnPreviousPage.CloseButtonType =
                OBTEDEX.WindowsPOS.BaseControls.Controls.CircularCloseButton.ShowCloseButtonTypeEnum.OnlyShowButton;
            this.btnPreviousPage.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnPreviousPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPreviousPage.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.btnPreviousPage.IsSelected = false;
            this.btnPreviousPage.Location = new System.Drawing.Point(75, 0);
            this.btnPreviousPage.MouseDownColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))), ((int) (((byte) (181)))),
                ((int) (((byte) (229)))));
            this.btnPreviousPage.MouseMoveColor = System.Drawing.Color.FromArgb(((int) (((byte) (232)))), ((int) (((byte) (232)))),
                ((int) (((byte) (232)))));
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Radius = 4;
            this.btnPreviousPage.SelectedBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))), ((int) (((byte) (181)))),
                ((int) (((byte) (229)))));
            this.btnPreviousPage.ShowIndex = 0;
            this.btnPreviousPage.Size = new System.Drawing.Size(20, 30);
            this.btnPreviousPage.TabIndex = 2;
            this.btnPreviousPage.Text = "<";
            this.btnPreviousPage.UseVisualStyleBackColor = true;
            this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
            // 
            // btnHomePage
            // 
            this.btnHomePage.BaseColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))),
                ((int) (((byte) (240)))));
            this.btnHomePage.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (160)))),
                ((int) (((byte) (160)))));
            this.btnHomePage.ButtonFlag = "FormHomePage";
            this.btnHomePage.CloseButtonBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))),
                ((int) (((byte) (255)))));
            this.btnHomePage.CloseButtonForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (0)))),
                ((int) (((byte) (0)))));
            this.btnHomePage.CloseButtonSize = new System.Drawing.Size(0, 0);
            this.btnHomePage.CloseButtonType =
                OBTEDEX.WindowsPOS.BaseControls.Controls.CircularCloseButton.ShowCloseButtonTypeEnum.OnlyShowButton;
            this.btnHomePage.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnHomePage.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHomePage.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnHomePage.IsSelected = false;
            this.btnHomePage.Location = new System.Drawing.Point(0, 0);
            this.btnHomePage.MouseDownColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))), ((int) (((byte) (181)))),
                ((int) (((byte) (229)))));
            this.btnHomePage.MouseMoveColor = System.Drawing.Color.FromArgb(((int) (((byte) (232)))), ((int) (((byte) (232)))),
                ((int) (((byte) (232)))));
            this.btnHomePage.Name = "btnHomePage";
            this.btnHomePage.Radius = 4;
            this.btnHomePage.SelectedBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.btnHomePage.ShowIndex = 0;
            this.btnHomePage.Size = new System.Drawing.Size(75, 30);
            this.btnHomePage.TabIndex = 1;
            this.btnHomePage.Text = "首页";
            this.btnHomePage.UseVisualStyleBackColor = true;
            this.btnHomePage.Click += new System.EventHandler(this.btnHomePage_Click);
            // 
            // btnCloseAll
            // 
            this.btnCloseAll.BaseColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))),
                ((int) (((byte) (240)))));
            this.btnCloseAll.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))),
                ((int) (((byte) (240)))));
            this.btnCloseAll.ButtonFlag = null;
            this.btnCloseAll.CloseButtonBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))), ((int) (((byte) (181)))),
                ((int) (((byte) (229)))));
            this.btnCloseAll.CloseButtonForeColor = System.Drawing.Color.White;
            this.btnCloseAll.CloseButtonSize = new System.Drawing.Size(30, 30);
            this.btnCloseAll.CloseButtonType =
                OBTEDEX.WindowsPOS.BaseControls.Controls.CircularCloseButton.ShowCloseButtonTypeEnum.BackColor;
            this.btnCloseAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseAll.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCloseAll.IsSelected = false;
            this.btnCloseAll.Location = new System.Drawing.Point(992, 0);
            this.btnCloseAll.MouseDownColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))), ((int) (((byte) (181)))),
                ((int) (((byte) (229)))));
            this.btnCloseAll.MouseMoveColor = System.Drawing.Color.FromArgb(((int) (((byte) (232)))), ((int) (((byte) (232)))),
                ((int) (((byte) (232)))));
            this.btnCloseAll.Name = "btnCloseAll";
            this.btnCloseAll.Radius = 20;
            this.btnCloseAll.SelectedBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (51)))), ((int) (((byte) (181)))),
                ((int) (((byte) (229)))));
            this.btnCloseAll.ShowIndex = 0;
            this.btnCloseAll.Size = new System.Drawing.Size(30, 30);
            this.btnCloseAll.TabIndex = 0;
            this.btnCloseAll.UseVisualStyleBackColor = true;
            this.btnCloseAll.Click += new System.EventHandler(this.btnCloseAll_Click);
            // 
            // MenuContextMenuStripSale
            // 
            this.MenuContextMenuStripSale.Arrow = System.Drawing.Color.Black;
            this.MenuContextMenuStripSale.Back = System.Drawing.Color.White;
            this.MenuContextMenuStripSale.BackRadius = 4;
            this.MenuContextMenuStripSale.Base = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuContextMenuStripSale.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int) (((byte) (197)))),
                ((int) (((byte) (197)))), ((int) (((byte) (197)))));
            this.MenuContextMenuStripSale.Fore = System.Drawing.Color.Black;
            this.MenuContextMenuStripSale.HoverFore = System.Drawing.Color.White;
            this.MenuContextMenuStripSale.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuContextMenuStripSale.ItemAnamorphosis = true;
            this.MenuContextMenuStripSale.ItemBorder = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuContextMenuStripSale.ItemBorderShow = true;
            this.MenuContextMenuStripSale.ItemHover = System.Drawing.Color.FromArgb(((int) (((byte) (200)))), ((int) (((byte) (0)))),
                ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.MenuContextMenuStripSale.ItemPressed = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (0)))),
                ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.MenuContextMenuStripSale.ItemRadius = 4;
            this.MenuContextMenuStripSale.ItemRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuContextMenuStripSale.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.menuItemOrderSale, this.menuItemOrderSaleBack
            });
            this.MenuContextMenuStripSale.ItemSplitter = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuContextMenuStripSale.Name = "MenuContextMenuStrip";
            this.MenuContextMenuStripSale.RadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuContextMenuStripSale.Size = new System.Drawing.Size(134, 58);
            this.MenuContextMenuStripSale.TitleAnamorphosis = true;
            this.MenuContextMenuStripSale.TitleColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuContextMenuStripSale.TitleRadius = 4;
            this.MenuContextMenuStripSale.TitleRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            // 
            // menuItemOrderSale
            // 
            this.menuItemOrderSale.AutoSize = false;
            this.menuItemOrderSale.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.menuItemOrderSale.Name = "menuItemOrderSale";
            this.menuItemOrderSale.Size = new System.Drawing.Size(152, 30);
            this.menuItemOrderSale.Text = "开单销售";
            this.menuItemOrderSale.Click += new System.EventHandler(this.menuItemOrderSale_Click);
            // 
            // menuItemOrderSaleBack
            // 
            this.menuItemOrderSaleBack.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.menuItemOrderSaleBack.Name = "menuItemOrderSaleBack";
            this.menuItemOrderSaleBack.Size = new System.Drawing.Size(133, 24);
            this.menuItemOrderSaleBack.Text = "销售退货";
            this.menuItemOrderSaleBack.Click += new System.EventHandler(this.menuItemOrderSaleBack_Click);
            // 
            // MenuStripGoodsManage
            // 
            this.MenuStripGoodsManage.Arrow = System.Drawing.Color.Black;
            this.MenuStripGoodsManage.Back = System.Drawing.Color.White;
            this.MenuStripGoodsManage.BackRadius = 4;
            this.MenuStripGoodsManage.Base = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripGoodsManage.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int) (((byte) (197)))),
                ((int) (((byte) (197)))), ((int) (((byte) (197)))));
            this.MenuStripGoodsManage.Fore = System.Drawing.Color.Black;
            this.MenuStripGoodsManage.HoverFore = System.Drawing.Color.White;
            this.MenuStripGoodsManage.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuStripGoodsManage.ItemAnamorphosis = true;
            this.MenuStripGoodsManage.ItemBorder = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripGoodsManage.ItemBorderShow = true;
            this.MenuStripGoodsManage.ItemHover = System.Drawing.Color.FromArgb(((int) (((byte) (200)))), ((int) (((byte) (0)))),
                ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.MenuStripGoodsManage.ItemPressed = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (0)))),
                ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.MenuStripGoodsManage.ItemRadius = 4;
            this.MenuStripGoodsManage.ItemRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripGoodsManage.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.MenuItemGoodsAdd, this.MenuItemGoodsList, this.MenuItemBrandAdd, this.MenuItemBrandList
            });
            this.MenuStripGoodsManage.ItemSplitter = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripGoodsManage.Name = "MenuContextMenuStrip";
            this.MenuStripGoodsManage.RadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripGoodsManage.Size = new System.Drawing.Size(134, 124);
            this.MenuStripGoodsManage.TitleAnamorphosis = true;
            this.MenuStripGoodsManage.TitleColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripGoodsManage.TitleRadius = 4;
            this.MenuStripGoodsManage.TitleRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            // 
            // MenuItemGoodsAdd
            // 
            this.MenuItemGoodsAdd.AutoSize = false;
            this.MenuItemGoodsAdd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemGoodsAdd.Name = "MenuItemGoodsAdd";
            this.MenuItemGoodsAdd.Size = new System.Drawing.Size(152, 30);
            this.MenuItemGoodsAdd.Tag = "MenuItemGoodsAdd";
            this.MenuItemGoodsAdd.Text = "商品新增";
            this.MenuItemGoodsAdd.Click += new System.EventHandler(this.MenuItemGoodsAdd_Click);
            // 
            // MenuItemGoodsList
            // 
            this.MenuItemGoodsList.AutoSize = false;
            this.MenuItemGoodsList.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemGoodsList.Name = "MenuItemGoodsList";
            this.MenuItemGoodsList.Size = new System.Drawing.Size(152, 30);
            this.MenuItemGoodsList.Tag = "MenuItemGoodsList";
            this.MenuItemGoodsList.Text = "商品列表";
            this.MenuItemGoodsList.Click += new System.EventHandler(this.MenuItemGoodsList_Click);
            // 
            // MenuItemBrandAdd
            // 
            this.MenuItemBrandAdd.AutoSize = false;
            this.MenuItemBrandAdd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemBrandAdd.Name = "MenuItemBrandAdd";
            this.MenuItemBrandAdd.Size = new System.Drawing.Size(152, 30);
            this.MenuItemBrandAdd.Tag = "MenuItemBrandAdd";
            this.MenuItemBrandAdd.Text = "品牌新增";
            this.MenuItemBrandAdd.Click += new System.EventHandler(this.MenuItemBrandAdd_Click);
            // 
            // MenuItemBrandList
            // 
            this.MenuItemBrandList.AutoSize = false;
            this.MenuItemBrandList.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemBrandList.Name = "MenuItemBrandList";
            this.MenuItemBrandList.Size = new System.Drawing.Size(152, 30);
            this.MenuItemBrandList.Tag = "MenuItemBrandList";
            this.MenuItemBrandList.Text = "品牌列表";
            this.MenuItemBrandList.Click += new System.EventHandler(this.MenuItemBrandList_Click);
            // 
            // MenuStripMemberManage
            // 
            this.MenuStripMemberManage.Arrow = System.Drawing.Color.Black;
            this.MenuStripMemberManage.Back = System.Drawing.Color.White;
            this.MenuStripMemberManage.BackRadius = 4;
            this.MenuStripMemberManage.Base = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripMemberManage.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int) (((byte) (197)))),
                ((int) (((byte) (197)))), ((int) (((byte) (197)))));
            this.MenuStripMemberManage.Fore = System.Drawing.Color.Black;
            this.MenuStripMemberManage.HoverFore = System.Drawing.Color.White;
            this.MenuStripMemberManage.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuStripMemberManage.ItemAnamorphosis = true;
            this.MenuStripMemberManage.ItemBorder = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripMemberManage.ItemBorderShow = true;
            this.MenuStripMemberManage.ItemHover = System.Drawing.Color.FromArgb(((int) (((byte) (200)))), ((int) (((byte) (0)))),
                ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.MenuStripMemberManage.ItemPressed = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (0)))),
                ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.MenuStripMemberManage.ItemRadius = 4;
            this.MenuStripMemberManage.ItemRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripMemberManage.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.MenuItemMemberAdd, this.MenuItemMemberRecharge, this.MenuItemMemberList
            });
            this.MenuStripMemberManage.ItemSplitter = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripMemberManage.Name = "MenuContextMenuStrip";
            this.MenuStripMemberManage.RadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripMemberManage.Size = new System.Drawing.Size(134, 94);
            this.MenuStripMemberManage.TitleAnamorphosis = true;
            this.MenuStripMemberManage.TitleColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripMemberManage.TitleRadius = 4;
            this.MenuStripMemberManage.TitleRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            // 
            // MenuItemMemberAdd
            // 
            this.MenuItemMemberAdd.AutoSize = false;
            this.MenuItemMemberAdd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemMemberAdd.Name = "MenuItemMemberAdd";
            this.MenuItemMemberAdd.Size = new System.Drawing.Size(152, 30);
            this.MenuItemMemberAdd.Tag = "MenuItemMemberAdd";
            this.MenuItemMemberAdd.Text = "会员新增";
            this.MenuItemMemberAdd.Click += new System.EventHandler(this.MenuItemMemberAdd_Click);
            // 
            // MenuItemMemberRecharge
            // 
            this.MenuItemMemberRecharge.AutoSize = false;
            this.MenuItemMemberRecharge.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemMemberRecharge.Name = "MenuItemMemberRecharge";
            this.MenuItemMemberRecharge.Size = new System.Drawing.Size(152, 30);
            this.MenuItemMemberRecharge.Tag = "MenuItemMemberRecharge";
            this.MenuItemMemberRecharge.Text = "会员充值";
            this.MenuItemMemberRecharge.Click += new System.EventHandler(this.MenuItemMemberRecharge_Click);
            // 
            // MenuItemMemberList
            // 
            this.MenuItemMemberList.AutoSize = false;
            this.MenuItemMemberList.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemMemberList.Name = "MenuItemMemberList";
            this.MenuItemMemberList.Size = new System.Drawing.Size(152, 30);
            this.MenuItemMemberList.Tag = "MenuItemMemberList";
            this.MenuItemMemberList.Text = "会员列表";
            this.MenuItemMemberList.Click += new System.EventHandler(this.MenuItemMemberList_Click);
            // 
            // MenuStripRecycleManage
            // 
            this.MenuStripRecycleManage.Arrow = System.Drawing.Color.Black;
            this.MenuStripRecycleManage.Back = System.Drawing.Color.White;
            this.MenuStripRecycleManage.BackRadius = 4;
            this.MenuStripRecycleManage.Base = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripRecycleManage.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int) (((byte) (197)))),
                ((int) (((byte) (197)))), ((int) (((byte) (197)))));
            this.MenuStripRecycleManage.Fore = System.Drawing.Color.Black;
            this.MenuStripRecycleManage.HoverFore = System.Drawing.Color.White;
            this.MenuStripRecycleManage.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuStripRecycleManage.ItemAnamorphosis = true;
            this.MenuStripRecycleManage.ItemBorder = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripRecycleManage.ItemBorderShow = true;
            this.MenuStripRecycleManage.ItemHover = System.Drawing.Color.FromArgb(((int) (((byte) (200)))), ((int) (((byte) (0)))),
                ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.MenuStripRecycleManage.ItemPressed = System.Drawing.Color.FromArgb(((int) (((byte) (160)))), ((int) (((byte) (0)))),
                ((int) (((byte) (165)))), ((int) (((byte) (60)))));
            this.MenuStripRecycleManage.ItemRadius = 4;
            this.MenuStripRecycleManage.ItemRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripRecycleManage.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.回收入库ToolStripMenuItem, this.回收出库ToolStripMenuItem, this.回收包装ToolStripMenuItem,
                this.回收单位ToolStripMenuItem, this.入库台账ToolStripMenuItem, this.出库台账ToolStripMenuItem
            });
            this.MenuStripRecycleManage.ItemSplitter = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.MenuStripRecycleManage.Name = "MenuStripRecycleManage";
            this.MenuStripRecycleManage.RadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripRecycleManage.Size = new System.Drawing.Size(134, 184);
            this.MenuStripRecycleManage.TitleAnamorphosis = true;
            this.MenuStripRecycleManage.TitleColor = System.Drawing.Color.FromArgb(((int) (((byte) (209)))), ((int) (((byte) (228)))),
                ((int) (((byte) (236)))));
            this.MenuStripRecycleManage.TitleRadius = 4;
            this.MenuStripRecycleManage.TitleRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            // 
            // 回收入库ToolStripMenuItem
            // 
            this.回收入库ToolStripMenuItem.AutoSize = false;
            this.回收入库ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.回收入库ToolStripMenuItem.Name = "回收入库ToolStripMenuItem";
            this.回收入库ToolStripMenuItem.Size = new System.Drawing.Size(152, 30);
            this.回收入库ToolStripMenuItem.Text = "包装入库";
            this.回收入库ToolStripMenuItem.Click += new System.EventHandler(this.回收入库ToolStripMenuItem_Click);
            // 
            // 回收出库ToolStripMenuItem
            // 
            this.回收出库ToolStripMenuItem.AutoSize = false;
            this.回收出库ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.回收出库ToolStripMenuItem.Name = "回收出库ToolStripMenuItem";
            this.回收出库ToolStripMenuItem.Size = new System.Drawing.Size(152, 30);
            this.回收出库ToolStripMenuItem.Text = "包装出库";
            this.回收出库ToolStripMenuItem.Click += new System.EventHandler(this.回收出库ToolStripMenuItem_Click);
            // 
            // 回收包装ToolStripMenuItem
            // 
            this.回收包装ToolStripMenuItem.AutoSize = false;
            this.回收包装ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.回收包装ToolStripMenuItem.Name = "回收包装ToolStripMenuItem";
            this.回收包装ToolStripMenuItem.Size = new System.Drawing.Size(152, 30);
            this.回收包装ToolStripMenuItem.Text = "回收包装";
            this.回收包装ToolStripMenuItem.Click += new System.EventHandler(this.回收包装ToolStripMenuItem_Click);
            // 
            // 回收单位ToolStripMenuItem
            // 
            this.回收单位ToolStripMenuItem.AutoSize = false;
            this.回收单位ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.回收单位ToolStripMenuItem.Name = "回收单位ToolStripMenuItem";
            this.回收单位ToolStripMenuItem.Size = new System.Drawing.Size(152, 30);
            this.回收单位ToolStripMenuItem.Text = "回收单位";
            this.回收单位ToolStripMenuItem.Click += new System.EventHandler(this.回收单位ToolStripMenuItem_Click);
            // 
            // 入库台账ToolStripMenuItem
            // 
            this.入库台账ToolStripMenuItem.AutoSize = false;
            this.入库台账ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.入库台账ToolStripMenuItem.Name = "入库台账ToolStripMenuItem";
            this.入库台账ToolStripMenuItem.Size = new System.Drawing.Size(152, 30);
            this.入库台账ToolStripMenuItem.Tag = "";
            this.入库台账ToolStripMenuItem.Text = "入库台账";
            this.入库台账ToolStripMenuItem.Click += new System.EventHandler(this.入库台账ToolStripMenuItem_Click);
            // 
            // 出库台账ToolStripMenuItem
            // 
            this.出库台账ToolStripMenuItem.AutoSize = false;
            this.出库台账ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.出库台账ToolStripMenuItem.Name = "出库台账ToolStripMenuItem";
            this.出库台账ToolStripMenuItem.Size = new System.Drawing.Size(152, 30);
            this.出库台账ToolStripMenuItem.Text = "出库台账";
            this.出库台账ToolStripMenuItem.Click += new System.EventHandler(this.出库台账ToolStripMenuItem_Click);
            // 
            // 政策公告ToolStripMenuItem
            // 
            this.政策公告ToolStripMenuItem.Name = "政策公告ToolStripMenuItem";
            this.政策公告ToolStripMenuItem.Size = new System.Drawing.Size(190, 24);
            this.政策公告ToolStripMenuItem.Text = "政策公告";
            this.政策公告ToolStripMenuItem.Click += new System.EventHandler(this.政策公告ToolStripMenuItem_Click);
            // 
            // 提交意见ToolStripMenuItem
            // 
            this.提交意见ToolStripMenuItem.Name = "提交意见ToolStripMenuItem";
            this.提交意见ToolStripMenuItem.Size = new System.Drawing.Size(190, 24);
            this.提交意见ToolStripMenuItem.Text = "提交意见";
            this.提交意见ToolStripMenuItem.Click += new System.EventHandler(this.提交意见ToolStripMenuItem_Click);
            // 
            // FormMainTrilogy
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (165)))),
                ((int) (((byte) (60)))));
            this.BorderWidth = 1;
            this.BottomStatusBarHeight = 30;
            this.BottomStatusBarText = "今日新增会员数：0  销售金额：0.00  充值金额：0.00    赊欠金额：0.00";
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 11F);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.SuspendPanel);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.txPanel1);
            this.Controls.Add(this.panelHead);
            this.CurrentDateTime = "2017年12月27日 15:27:06";
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.IsFullScreen = true;
            this.IsShowMenuButton = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormMainTrilogy";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StoreName = "示例门店";
            this.OnMenuButtonClick += new System.EventHandler<BtnEventArgs>(this.FormMain_OnMenuButtonClick);
            this.OnRibbonHornButtonClick += new System.EventHandler<BtnEventArgs>(this.FormMain_OnRibbonHornButtonClick);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.SizeChanged += new System.EventHandler(this.FormMain_SizeChanged);
            this.panelHead.ResumeLayout(false);
            this.panelHead.PerformLayout();
            this.MenuContextMenuStrip.ResumeLayout(false);
            this.uiSalesMenu.ResumeLayout(false);
            this.MenuContextMenuStripSetting.ResumeLayout(false);
            this.MenuStripReceipt.ResumeLayout(false);
            this.MenuStripRecord.ResumeLayout(false);
            this.MenuStripReports.ResumeLayout(false);
            this.txPanel1.ResumeLayout(false);
            this.txPanel1.PerformLayout();
            this.SuspendPanel.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.MenuContextMenuStripSale.ResumeLayout(false);
            this.MenuStripGoodsManage.ResumeLayout(false);
            this.MenuStripMemberManage.ResumeLayout(false);
            this.MenuStripRecycleManage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Label Synchronization;
    }
}
