namespace OBTEDEX.WindowsPOS.Client
{
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem uiToolBarItem1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem();
            OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem uiToolBarItem2 = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem();
            OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem uiToolBarItem3 = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem();
            OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem uiToolBarItem4 = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem();
            OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem uiToolBarItem5 = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem();
            OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem uiToolBarItem6 = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem();
            OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem uiToolBarItem7 = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem();
            OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem uiToolBarItem8 = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem();
            OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem uiToolBarItem9 = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem();
            OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem uiToolBarItem10 = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem();
            OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem uiToolBarItem11 = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem();
            OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem uiToolBarItem12 = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem();
            OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem uiToolBarItem13 = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBarItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.panelHead = new System.Windows.Forms.Panel();
            this.lblUserName = new System.Windows.Forms.Label();
            this.toolBarHeadMenu = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBar();
            this.MenuContextMenuStrip = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIContextMenuStrip(this.components);
            this.menuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOfflineData = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemUpdateCache = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuTodayTradeData = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemModifyPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.timerCurrentDatetime = new System.Windows.Forms.Timer(this.components);
            this.uiSalesMenu = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIContextMenuStrip(this.components);
            this.menuItemSms = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemExchange = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemActivityMore = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuContextMenuStripSetting = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIContextMenuStrip(this.components);
            this.ToolStripMenuItemGoodsManage = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemGoodsBrand = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemGoodsCategory = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemGoodsUnit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemGoodsRate = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSupplierManage = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSupplierCategory = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSupplier = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuISupplier = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBasicParameterSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSystemSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemOrgStoreSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.包装废弃物回收ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.包装管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.回收单位管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.包装入库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.包装出库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStripReceipt = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIContextMenuStrip(this.components);
            this.MenuItemReceiptIn = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemReceiptBack = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemReceiptReconcile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStripRecord = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIContextMenuStrip(this.components);
            this.MenuItemConsume = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPurchase = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemStock = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStripReports = new OBTEDEX.WindowsPOS.BaseControls.Controls.UIContextMenuStrip(this.components);
            this.MenuItemReconciliation = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSale = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemGoodsStock = new System.Windows.Forms.ToolStripMenuItem();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.txPanel1 = new OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel();
            this.linkBounty = new System.Windows.Forms.LinkLabel();
            this.timerIcon = new System.Windows.Forms.Timer(this.components);
            this.notifyIconOrg = new System.Windows.Forms.NotifyIcon(this.components);
            this.SuspendPanel = new OBTEDEX.WindowsPOS.BaseControls.Controls.Panel();
            this.KFLabel = new System.Windows.Forms.Label();
            this.SPLabel = new System.Windows.Forms.Label();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelHead.SuspendLayout();
            this.MenuContextMenuStrip.SuspendLayout();
            this.uiSalesMenu.SuspendLayout();
            this.MenuContextMenuStripSetting.SuspendLayout();
            this.MenuStripReceipt.SuspendLayout();
            this.MenuStripRecord.SuspendLayout();
            this.MenuStripReports.SuspendLayout();
            this.txPanel1.SuspendLayout();
            this.SuspendPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHead
            // 
            this.panelHead.BackColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.panelHead.Controls.Add(this.lblUserName);
            this.panelHead.Controls.Add(this.toolBarHeadMenu);
            this.panelHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHead.Location = new System.Drawing.Point(1, 31);
            this.panelHead.Margin = new System.Windows.Forms.Padding(0);
            this.panelHead.Name = "panelHead";
            this.panelHead.Size = new System.Drawing.Size(1022, 90);
            this.panelHead.TabIndex = 3;
            // 
            // lblUserName
            // 
            this.lblUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.toolBarHeadMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.toolBarHeadMenu.BackColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.toolBarHeadMenu.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.toolBarHeadMenu.ForeColor = System.Drawing.Color.White;
            uiToolBarItem1.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_01banka_01;
            uiToolBarItem1.ItemTag = "ActivateMemberCard";
            uiToolBarItem1.Tag = null;
            uiToolBarItem1.Text = "办卡/F1";
            uiToolBarItem1.ToolBar = null;
            uiToolBarItem2.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_02chongzhi_01;
            uiToolBarItem2.ItemTag = "MemberRecharge";
            uiToolBarItem2.Tag = null;
            uiToolBarItem2.Text = "充值/F2";
            uiToolBarItem2.ToolBar = null;
            uiToolBarItem3.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_03huiyuan_01;
            uiToolBarItem3.ItemTag = "MemberManage";
            uiToolBarItem3.Tag = null;
            uiToolBarItem3.Text = "会员/F3";
            uiToolBarItem3.ToolBar = null;
            uiToolBarItem4.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_04jilu_01;
            uiToolBarItem4.ItemTag = "ShowRecords";
            uiToolBarItem4.Tag = null;
            uiToolBarItem4.Text = "台账/F4";
            uiToolBarItem4.ToolBar = null;
            uiToolBarItem5.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_05tuihuo_01;
            uiToolBarItem5.ItemTag = "ReturnGoods";
            uiToolBarItem5.Tag = null;
            uiToolBarItem5.Text = "退货/F5";
            uiToolBarItem5.ToolBar = null;
            uiToolBarItem6.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_06caigou_01;
            uiToolBarItem6.ItemTag = "ReceiptActivities";
            uiToolBarItem6.Tag = null;
            uiToolBarItem6.Text = "采购/F6";
            uiToolBarItem6.ToolBar = null;
            uiToolBarItem7.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_07yingxiao_01_01;
            uiToolBarItem7.ItemTag = "MarketingActivities";
            uiToolBarItem7.Tag = null;
            uiToolBarItem7.Text = "营销/F7";
            uiToolBarItem7.ToolBar = null;
            uiToolBarItem8.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_08baobiao_01;
            uiToolBarItem8.ItemTag = "Reports";
            uiToolBarItem8.Tag = null;
            uiToolBarItem8.Text = "报表/F8";
            uiToolBarItem8.ToolBar = null;
            uiToolBarItem9.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_09shezhi_01;
            uiToolBarItem9.ItemTag = "SystemSeting";
            uiToolBarItem9.Tag = null;
            uiToolBarItem9.Text = "设置/F9";
            uiToolBarItem9.ToolBar = null;
            uiToolBarItem10.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_011xinpintuijian;
            uiToolBarItem10.ItemTag = "NewRecomd";
            uiToolBarItem10.Tag = null;
            uiToolBarItem10.Text = "新品推荐";
            uiToolBarItem10.ToolBar = null;
            uiToolBarItem11.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_010more;
            uiToolBarItem11.ItemTag = "MoreService";
            uiToolBarItem11.Tag = null;
            uiToolBarItem11.Text = "更多服务";
            uiToolBarItem11.ToolBar = null;
            uiToolBarItem12.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.head_icon_011mendianpaihang;
            uiToolBarItem12.ItemTag = "StoreRank";
            uiToolBarItem12.Tag = null;
            uiToolBarItem12.Text = "门店排行";
            uiToolBarItem12.ToolBar = null;
            uiToolBarItem13.Image = global::OBTEDEX.WindowsPOS.Client.Properties.Resources.ttyrcycles;
            uiToolBarItem13.ItemTag = "Recycle";
            uiToolBarItem13.Tag = null;
            uiToolBarItem13.Text = "回收";
            uiToolBarItem13.ToolBar = null;
            this.toolBarHeadMenu.Items.Add(uiToolBarItem1);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem2);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem3);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem4);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem5);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem6);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem7);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem8);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem9);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem10);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem11);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem12);
            this.toolBarHeadMenu.Items.Add(uiToolBarItem13);
            this.toolBarHeadMenu.ItemSpace = 5;
            this.toolBarHeadMenu.Location = new System.Drawing.Point(0, 0);
            this.toolBarHeadMenu.Margin = new System.Windows.Forms.Padding(0);
            this.toolBarHeadMenu.Name = "toolBarHeadMenu";
            this.toolBarHeadMenu.Size = new System.Drawing.Size(904, 90);
            this.toolBarHeadMenu.TabIndex = 0;
            this.toolBarHeadMenu.Text = "uiToolBar1";
            this.toolBarHeadMenu.SelectedItemChanged += new System.EventHandler(this.toolBarHeadMenu_SelectedItemChanged);
            // 
            // MenuContextMenuStrip
            // 
            this.MenuContextMenuStrip.Arrow = System.Drawing.Color.Black;
            this.MenuContextMenuStrip.Back = System.Drawing.Color.White;
            this.MenuContextMenuStrip.BackRadius = 4;
            this.MenuContextMenuStrip.Base = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuContextMenuStrip.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.MenuContextMenuStrip.Fore = System.Drawing.Color.Black;
            this.MenuContextMenuStrip.HoverFore = System.Drawing.Color.White;
            this.MenuContextMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuContextMenuStrip.ItemAnamorphosis = true;
            this.MenuContextMenuStrip.ItemBorder = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuContextMenuStrip.ItemBorderShow = true;
            this.MenuContextMenuStrip.ItemHover = System.Drawing.Color.FromArgb(200, 0, 165, 60);
            this.MenuContextMenuStrip.ItemPressed = System.Drawing.Color.FromArgb(160, 0, 165, 60);
            this.MenuContextMenuStrip.ItemRadius = 4;
            this.MenuContextMenuStrip.ItemRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemHelp,
            this.menuItemAbout,
            this.menuItemOfflineData,
            this.menuItemUpdateCache,
            this.toolStripMenuTodayTradeData,
            this.ToolStripMenuItemModifyPassword});
            this.MenuContextMenuStrip.ItemSplitter = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuContextMenuStrip.Name = "MenuContextMenuStrip";
            this.MenuContextMenuStrip.RadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuContextMenuStrip.Size = new System.Drawing.Size(162, 178);
            this.MenuContextMenuStrip.TitleAnamorphosis = true;
            this.MenuContextMenuStrip.TitleColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuContextMenuStrip.TitleRadius = 4;
            this.MenuContextMenuStrip.TitleRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            // 
            // menuItemHelp
            // 
            this.menuItemHelp.AutoSize = false;
            this.menuItemHelp.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.menuItemHelp.Name = "menuItemHelp";
            this.menuItemHelp.Size = new System.Drawing.Size(152, 30);
            this.menuItemHelp.Text = "帮助";
            this.menuItemHelp.Click += new System.EventHandler(this.menuItemHelp_Click);
            // 
            // menuItemAbout
            // 
            this.menuItemAbout.AutoSize = false;
            this.menuItemAbout.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.menuItemAbout.Name = "menuItemAbout";
            this.menuItemAbout.Size = new System.Drawing.Size(152, 30);
            this.menuItemAbout.Text = "关于";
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
            // menuItemUpdateCache
            // 
            this.menuItemUpdateCache.AutoSize = false;
            this.menuItemUpdateCache.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.menuItemUpdateCache.Name = "menuItemUpdateCache";
            this.menuItemUpdateCache.Size = new System.Drawing.Size(161, 30);
            this.menuItemUpdateCache.Text = "更新缓存";
            this.menuItemUpdateCache.Click += new System.EventHandler(this.menuItemUpdateCache_Click);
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
            // ToolStripMenuItemModifyPassword
            // 
            this.ToolStripMenuItemModifyPassword.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.ToolStripMenuItemModifyPassword.Name = "ToolStripMenuItemModifyPassword";
            this.ToolStripMenuItemModifyPassword.Size = new System.Drawing.Size(161, 24);
            this.ToolStripMenuItemModifyPassword.Text = "修改密码";
            this.ToolStripMenuItemModifyPassword.Click += new System.EventHandler(this.menuItemChangePassword_Click);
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
            this.uiSalesMenu.Base = System.Drawing.Color.FromArgb(0, 165, 60);
            this.uiSalesMenu.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.uiSalesMenu.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.uiSalesMenu.Fore = System.Drawing.Color.Black;
            this.uiSalesMenu.HoverFore = System.Drawing.Color.White;
            this.uiSalesMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.uiSalesMenu.ItemAnamorphosis = true;
            this.uiSalesMenu.ItemBorder = System.Drawing.Color.FromArgb(0, 165, 60);
            this.uiSalesMenu.ItemBorderShow = true;
            this.uiSalesMenu.ItemHover = System.Drawing.Color.FromArgb(200, 0, 165, 60);
            this.uiSalesMenu.ItemPressed = System.Drawing.Color.FromArgb(160, 0, 165, 60);
            this.uiSalesMenu.ItemRadius = 4;
            this.uiSalesMenu.ItemRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.uiSalesMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemSms,
            this.menuItemExchange,
            this.menuItemActivityMore});
            this.uiSalesMenu.ItemSplitter = System.Drawing.Color.FromArgb(0, 165, 60);
            this.uiSalesMenu.Name = "uiSalesMenu";
            this.uiSalesMenu.RadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.uiSalesMenu.Size = new System.Drawing.Size(153, 100);
            this.uiSalesMenu.TitleAnamorphosis = true;
            this.uiSalesMenu.TitleColor = System.Drawing.Color.FromArgb(0, 165, 60);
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
            this.menuItemSms.Text = "短 信 ";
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
            this.menuItemActivityMore.Text = "更多营销功能";
            // 
            // MenuContextMenuStripSetting
            // 
            this.MenuContextMenuStripSetting.Arrow = System.Drawing.Color.Black;
            this.MenuContextMenuStripSetting.Back = System.Drawing.Color.White;
            this.MenuContextMenuStripSetting.BackRadius = 4;
            this.MenuContextMenuStripSetting.Base = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuContextMenuStripSetting.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.MenuContextMenuStripSetting.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuContextMenuStripSetting.Fore = System.Drawing.Color.Black;
            this.MenuContextMenuStripSetting.HoverFore = System.Drawing.Color.White;
            this.MenuContextMenuStripSetting.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuContextMenuStripSetting.ItemAnamorphosis = true;
            this.MenuContextMenuStripSetting.ItemBorder = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuContextMenuStripSetting.ItemBorderShow = true;
            this.MenuContextMenuStripSetting.ItemHover = System.Drawing.Color.FromArgb(200, 0, 165, 60);
            this.MenuContextMenuStripSetting.ItemPressed = System.Drawing.Color.FromArgb(160, 0, 165, 60);
            this.MenuContextMenuStripSetting.ItemRadius = 4;
            this.MenuContextMenuStripSetting.ItemRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuContextMenuStripSetting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemGoodsManage,
            this.ToolStripMenuItemSupplierManage,
            this.ToolStripMenuGoods,
            this.ToolStripMenuISupplier,
            this.toolStripMenuItemBasicParameterSetting,
            this.ToolStripMenuItemSystemSetting,
            this.ToolStripMenuItemOrgStoreSetting,
            this.包装废弃物回收ToolStripMenuItem});
            this.MenuContextMenuStripSetting.ItemSplitter = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuContextMenuStripSetting.Name = "MenuContextMenuStripSetting";
            this.MenuContextMenuStripSetting.RadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuContextMenuStripSetting.Size = new System.Drawing.Size(177, 196);
            this.MenuContextMenuStripSetting.TitleAnamorphosis = true;
            this.MenuContextMenuStripSetting.TitleColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuContextMenuStripSetting.TitleRadius = 4;
            this.MenuContextMenuStripSetting.TitleRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            // 
            // ToolStripMenuItemGoodsManage
            // 
            this.ToolStripMenuItemGoodsManage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemGoodsBrand,
            this.ToolStripMenuItemGoodsCategory,
            this.ToolStripMenuItemGoodsUnit,
            this.ToolStripMenuItemGoodsRate,
            this.ToolStripMenuItemGoods});
            this.ToolStripMenuItemGoodsManage.Name = "ToolStripMenuItemGoodsManage";
            this.ToolStripMenuItemGoodsManage.Size = new System.Drawing.Size(176, 24);
            this.ToolStripMenuItemGoodsManage.Text = "商品管理";
            this.ToolStripMenuItemGoodsManage.Visible = false;
            this.ToolStripMenuItemGoodsManage.Click += new System.EventHandler(this.ToolStripMenuItemGoodsManage_Click);
            // 
            // ToolStripMenuItemGoodsBrand
            // 
            this.ToolStripMenuItemGoodsBrand.Name = "ToolStripMenuItemGoodsBrand";
            this.ToolStripMenuItemGoodsBrand.Size = new System.Drawing.Size(134, 24);
            this.ToolStripMenuItemGoodsBrand.Text = "商品品牌";
            this.ToolStripMenuItemGoodsBrand.Click += new System.EventHandler(this.ToolStripMenuItemGoodsBrand_Click);
            // 
            // ToolStripMenuItemGoodsCategory
            // 
            this.ToolStripMenuItemGoodsCategory.Name = "ToolStripMenuItemGoodsCategory";
            this.ToolStripMenuItemGoodsCategory.Size = new System.Drawing.Size(134, 24);
            this.ToolStripMenuItemGoodsCategory.Text = "商品分类";
            this.ToolStripMenuItemGoodsCategory.Click += new System.EventHandler(this.ToolStripMenuItemGoodsCategory_Click);
            // 
            // ToolStripMenuItemGoodsUnit
            // 
            this.ToolStripMenuItemGoodsUnit.Name = "ToolStripMenuItemGoodsUnit";
            this.ToolStripMenuItemGoodsUnit.Size = new System.Drawing.Size(134, 24);
            this.ToolStripMenuItemGoodsUnit.Text = "商品单位";
            this.ToolStripMenuItemGoodsUnit.Click += new System.EventHandler(this.ToolStripMenuItemGoodsUnit_Click);
            // 
            // ToolStripMenuItemGoodsRate
            // 
            this.ToolStripMenuItemGoodsRate.Name = "ToolStripMenuItemGoodsRate";
            this.ToolStripMenuItemGoodsRate.Size = new System.Drawing.Size(134, 24);
            this.ToolStripMenuItemGoodsRate.Text = "商品税率";
            this.ToolStripMenuItemGoodsRate.Click += new System.EventHandler(this.ToolStripMenuItemGoodsRate_Click);
            // 
            // ToolStripMenuItemGoods
            // 
            this.ToolStripMenuItemGoods.Name = "ToolStripMenuItemGoods";
            this.ToolStripMenuItemGoods.Size = new System.Drawing.Size(134, 24);
            this.ToolStripMenuItemGoods.Text = "商品";
            this.ToolStripMenuItemGoods.Click += new System.EventHandler(this.ToolStripMenuItemGoods_Click);
            // 
            // ToolStripMenuItemSupplierManage
            // 
            this.ToolStripMenuItemSupplierManage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemSupplierCategory,
            this.ToolStripMenuItemSupplier});
            this.ToolStripMenuItemSupplierManage.Name = "ToolStripMenuItemSupplierManage";
            this.ToolStripMenuItemSupplierManage.Size = new System.Drawing.Size(176, 24);
            this.ToolStripMenuItemSupplierManage.Text = "供应商管理";
            this.ToolStripMenuItemSupplierManage.Visible = false;
            // 
            // ToolStripMenuItemSupplierCategory
            // 
            this.ToolStripMenuItemSupplierCategory.Name = "ToolStripMenuItemSupplierCategory";
            this.ToolStripMenuItemSupplierCategory.Size = new System.Drawing.Size(148, 24);
            this.ToolStripMenuItemSupplierCategory.Text = "供应商分类";
            this.ToolStripMenuItemSupplierCategory.Click += new System.EventHandler(this.ToolStripMenuItemSupplierCategory_Click);
            // 
            // ToolStripMenuItemSupplier
            // 
            this.ToolStripMenuItemSupplier.Name = "ToolStripMenuItemSupplier";
            this.ToolStripMenuItemSupplier.Size = new System.Drawing.Size(148, 24);
            this.ToolStripMenuItemSupplier.Text = "供应商";
            this.ToolStripMenuItemSupplier.Click += new System.EventHandler(this.ToolStripMenuItemSupplier_Click);
            // 
            // ToolStripMenuGoods
            // 
            this.ToolStripMenuGoods.Name = "ToolStripMenuGoods";
            this.ToolStripMenuGoods.Size = new System.Drawing.Size(176, 24);
            this.ToolStripMenuGoods.Text = "商品";
            this.ToolStripMenuGoods.Click += new System.EventHandler(this.ToolStripMenuItemGoods_Click);
            // 
            // ToolStripMenuISupplier
            // 
            this.ToolStripMenuISupplier.Name = "ToolStripMenuISupplier";
            this.ToolStripMenuISupplier.Size = new System.Drawing.Size(176, 24);
            this.ToolStripMenuISupplier.Text = "供应商";
            this.ToolStripMenuISupplier.Click += new System.EventHandler(this.ToolStripMenuItemSupplier_Click);
            // 
            // toolStripMenuItemBasicParameterSetting
            // 
            this.toolStripMenuItemBasicParameterSetting.Name = "toolStripMenuItemBasicParameterSetting";
            this.toolStripMenuItemBasicParameterSetting.Size = new System.Drawing.Size(176, 24);
            this.toolStripMenuItemBasicParameterSetting.Text = "基础参数设置";
            this.toolStripMenuItemBasicParameterSetting.Click += new System.EventHandler(this.toolStripMenuItemBasicParameterSetting_Click);
            // 
            // ToolStripMenuItemSystemSetting
            // 
            this.ToolStripMenuItemSystemSetting.Name = "ToolStripMenuItemSystemSetting";
            this.ToolStripMenuItemSystemSetting.Size = new System.Drawing.Size(176, 24);
            this.ToolStripMenuItemSystemSetting.Text = "系统设置";
            this.ToolStripMenuItemSystemSetting.Click += new System.EventHandler(this.ToolStripMenuItemSystemSetting_Click);
            // 
            // ToolStripMenuItemOrgStoreSetting
            // 
            this.ToolStripMenuItemOrgStoreSetting.Name = "ToolStripMenuItemOrgStoreSetting";
            this.ToolStripMenuItemOrgStoreSetting.Size = new System.Drawing.Size(176, 24);
            this.ToolStripMenuItemOrgStoreSetting.Text = "修改门店信息";
            this.ToolStripMenuItemOrgStoreSetting.Click += new System.EventHandler(this.ToolStripMenuItemOrgStoreSetting_Click);
            // 
            // 包装废弃物回收ToolStripMenuItem
            // 
            this.包装废弃物回收ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.包装管理ToolStripMenuItem,
            this.回收单位管理ToolStripMenuItem,
            this.包装入库ToolStripMenuItem,
            this.包装出库ToolStripMenuItem});
            this.包装废弃物回收ToolStripMenuItem.Name = "包装废弃物回收ToolStripMenuItem";
            this.包装废弃物回收ToolStripMenuItem.Size = new System.Drawing.Size(176, 24);
            this.包装废弃物回收ToolStripMenuItem.Text = "包装废弃物回收";
            // 
            // 包装管理ToolStripMenuItem
            // 
            this.包装管理ToolStripMenuItem.Name = "包装管理ToolStripMenuItem";
            this.包装管理ToolStripMenuItem.Size = new System.Drawing.Size(162, 24);
            this.包装管理ToolStripMenuItem.Text = "包装管理";
            this.包装管理ToolStripMenuItem.Click += new System.EventHandler(this.包装管理ToolStripMenuItem_Click);
            // 
            // 回收单位管理ToolStripMenuItem
            // 
            this.回收单位管理ToolStripMenuItem.Name = "回收单位管理ToolStripMenuItem";
            this.回收单位管理ToolStripMenuItem.Size = new System.Drawing.Size(162, 24);
            this.回收单位管理ToolStripMenuItem.Text = "回收单位管理";
            this.回收单位管理ToolStripMenuItem.Click += new System.EventHandler(this.回收单位管理ToolStripMenuItem_Click);
            // 
            // 包装入库ToolStripMenuItem
            // 
            this.包装入库ToolStripMenuItem.Name = "包装入库ToolStripMenuItem";
            this.包装入库ToolStripMenuItem.Size = new System.Drawing.Size(162, 24);
            this.包装入库ToolStripMenuItem.Text = "包装入库";
            this.包装入库ToolStripMenuItem.Click += new System.EventHandler(this.包装入库ToolStripMenuItem_Click);
            // 
            // 包装出库ToolStripMenuItem
            // 
            this.包装出库ToolStripMenuItem.Name = "包装出库ToolStripMenuItem";
            this.包装出库ToolStripMenuItem.Size = new System.Drawing.Size(162, 24);
            this.包装出库ToolStripMenuItem.Text = "包装出库";
            this.包装出库ToolStripMenuItem.Click += new System.EventHandler(this.包装出库ToolStripMenuItem_Click);
            // 
            // MenuStripReceipt
            // 
            this.MenuStripReceipt.Arrow = System.Drawing.Color.Black;
            this.MenuStripReceipt.Back = System.Drawing.Color.White;
            this.MenuStripReceipt.BackRadius = 4;
            this.MenuStripReceipt.Base = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuStripReceipt.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.MenuStripReceipt.Fore = System.Drawing.Color.Black;
            this.MenuStripReceipt.HoverFore = System.Drawing.Color.White;
            this.MenuStripReceipt.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuStripReceipt.ItemAnamorphosis = true;
            this.MenuStripReceipt.ItemBorder = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuStripReceipt.ItemBorderShow = true;
            this.MenuStripReceipt.ItemHover = System.Drawing.Color.FromArgb(200, 0, 165, 60);
            this.MenuStripReceipt.ItemPressed = System.Drawing.Color.FromArgb(160, 0, 165, 60);
            this.MenuStripReceipt.ItemRadius = 4;
            this.MenuStripReceipt.ItemRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripReceipt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemReceiptIn,
            this.MenuItemReceiptBack,
            this.MenuItemReceiptReconcile});
            this.MenuStripReceipt.ItemSplitter = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuStripReceipt.Name = "MenuContextMenuStrip";
            this.MenuStripReceipt.RadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripReceipt.Size = new System.Drawing.Size(134, 88);
            this.MenuStripReceipt.TitleAnamorphosis = true;
            this.MenuStripReceipt.TitleColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuStripReceipt.TitleRadius = 4;
            this.MenuStripReceipt.TitleRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripReceipt.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.MenuStripReceipt_ItemClicked);
            // 
            // MenuItemReceiptIn
            // 
            this.MenuItemReceiptIn.AutoSize = false;
            this.MenuItemReceiptIn.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemReceiptIn.Name = "MenuItemReceiptIn";
            this.MenuItemReceiptIn.Size = new System.Drawing.Size(152, 30);
            this.MenuItemReceiptIn.Tag = "MenuItemReceiptIn";
            this.MenuItemReceiptIn.Text = "采购入库";
            // 
            // MenuItemReceiptBack
            // 
            this.MenuItemReceiptBack.AutoSize = false;
            this.MenuItemReceiptBack.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemReceiptBack.Name = "MenuItemReceiptBack";
            this.MenuItemReceiptBack.Size = new System.Drawing.Size(152, 30);
            this.MenuItemReceiptBack.Tag = "MenuItemReceiptBack";
            this.MenuItemReceiptBack.Text = "采购退货";
            // 
            // MenuItemReceiptReconcile
            // 
            this.MenuItemReceiptReconcile.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemReceiptReconcile.Name = "MenuItemReceiptReconcile";
            this.MenuItemReceiptReconcile.Size = new System.Drawing.Size(133, 24);
            this.MenuItemReceiptReconcile.Tag = "MenuItemReceiptReconcile";
            this.MenuItemReceiptReconcile.Text = "采购对账";
            // 
            // MenuStripRecord
            // 
            this.MenuStripRecord.Arrow = System.Drawing.Color.Black;
            this.MenuStripRecord.Back = System.Drawing.Color.White;
            this.MenuStripRecord.BackRadius = 4;
            this.MenuStripRecord.Base = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuStripRecord.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.MenuStripRecord.Fore = System.Drawing.Color.Black;
            this.MenuStripRecord.HoverFore = System.Drawing.Color.White;
            this.MenuStripRecord.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuStripRecord.ItemAnamorphosis = true;
            this.MenuStripRecord.ItemBorder = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuStripRecord.ItemBorderShow = true;
            this.MenuStripRecord.ItemHover = System.Drawing.Color.FromArgb(200, 0, 165, 60);
            this.MenuStripRecord.ItemPressed = System.Drawing.Color.FromArgb(160, 0, 165, 60);
            this.MenuStripRecord.ItemRadius = 4;
            this.MenuStripRecord.ItemRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripRecord.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemConsume,
            this.MenuItemPurchase,
            this.MenuItemStock});
            this.MenuStripRecord.ItemSplitter = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuStripRecord.Name = "MenuContextMenuStrip";
            this.MenuStripRecord.RadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripRecord.Size = new System.Drawing.Size(176, 94);
            this.MenuStripRecord.TitleAnamorphosis = true;
            this.MenuStripRecord.TitleColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuStripRecord.TitleRadius = 4;
            this.MenuStripRecord.TitleRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripRecord.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.MenuStripRecord_ItemClicked);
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
            this.MenuItemStock.Text = "其它出入库台账";
            // 
            // MenuStripReports
            // 
            this.MenuStripReports.Arrow = System.Drawing.Color.Black;
            this.MenuStripReports.Back = System.Drawing.Color.White;
            this.MenuStripReports.BackRadius = 4;
            this.MenuStripReports.Base = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuStripReports.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.MenuStripReports.Fore = System.Drawing.Color.Black;
            this.MenuStripReports.HoverFore = System.Drawing.Color.White;
            this.MenuStripReports.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuStripReports.ItemAnamorphosis = true;
            this.MenuStripReports.ItemBorder = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuStripReports.ItemBorderShow = true;
            this.MenuStripReports.ItemHover = System.Drawing.Color.FromArgb(200, 0, 165, 60);
            this.MenuStripReports.ItemPressed = System.Drawing.Color.FromArgb(160, 0, 165, 60);
            this.MenuStripReports.ItemRadius = 4;
            this.MenuStripReports.ItemRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripReports.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemReconciliation,
            this.MenuItemSale,
            this.MenuItemReceipt,
            this.MenuItemGoodsStock});
            this.MenuStripReports.ItemSplitter = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuStripReports.Name = "MenuContextMenuStrip";
            this.MenuStripReports.RadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripReports.Size = new System.Drawing.Size(176, 118);
            this.MenuStripReports.TitleAnamorphosis = true;
            this.MenuStripReports.TitleColor = System.Drawing.Color.FromArgb(0, 165, 60);
            this.MenuStripReports.TitleRadius = 4;
            this.MenuStripReports.TitleRadiusStyle = OBTEDEX.WindowsPOS.BaseControls.Controls.RoundStyle.All;
            this.MenuStripReports.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.MenuStripReports_ItemClicked);
            // 
            // MenuItemReconciliation
            // 
            this.MenuItemReconciliation.AutoSize = false;
            this.MenuItemReconciliation.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemReconciliation.Name = "MenuItemReconciliation";
            this.MenuItemReconciliation.Size = new System.Drawing.Size(152, 30);
            this.MenuItemReconciliation.Tag = "MenuItemReconciliation";
            this.MenuItemReconciliation.Text = "收银对账单";
            // 
            // MenuItemSale
            // 
            this.MenuItemSale.AutoSize = false;
            this.MenuItemSale.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemSale.Name = "MenuItemSale";
            this.MenuItemSale.Size = new System.Drawing.Size(152, 30);
            this.MenuItemSale.Tag = "MenuItemSale";
            this.MenuItemSale.Text = "销售统计";
            // 
            // MenuItemReceipt
            // 
            this.MenuItemReceipt.AutoSize = false;
            this.MenuItemReceipt.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemReceipt.Name = "MenuItemReceipt";
            this.MenuItemReceipt.Size = new System.Drawing.Size(152, 30);
            this.MenuItemReceipt.Tag = "MenuItemReceipt";
            this.MenuItemReceipt.Text = "采购统计";
            // 
            // MenuItemGoodsStock
            // 
            this.MenuItemGoodsStock.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.MenuItemGoodsStock.Name = "MenuItemGoodsStock";
            this.MenuItemGoodsStock.Size = new System.Drawing.Size(175, 24);
            this.MenuItemGoodsStock.Tag = "MenuItemGoodsStock";
            this.MenuItemGoodsStock.Text = "商品库存状况表";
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
            this.linkBounty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.notifyIconOrg.Text = "禾丰续费提醒";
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
            this.KFLabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.SPLabel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(1, 121);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1022, 620);
            this.panelMain.TabIndex = 15;
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(0, 165, 60);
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
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsFullScreen = true;
            this.IsShowMenuButton = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormMain";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StoreName = "示例门店";
            this.OnMenuButtonClick += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Forms.BtnEventArgs>(this.FormMain_OnMenuButtonClick);
            this.OnRibbonHornButtonClick += new System.EventHandler<OBTEDEX.WindowsPOS.BaseControls.Forms.BtnEventArgs>(this.FormMain_OnRibbonHornButtonClick);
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
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelHead;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.UIToolBar toolBarHeadMenu;
        private System.Windows.Forms.Label lblUserName;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.UIContextMenuStrip MenuContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem menuItemAbout;
        private System.Windows.Forms.Timer timerCurrentDatetime;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.UIContextMenuStrip uiSalesMenu;
        private System.Windows.Forms.ToolStripMenuItem menuItemSms;
        private System.Windows.Forms.ToolStripMenuItem menuItemExchange;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.UIContextMenuStrip MenuContextMenuStripSetting;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGoodsManage;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGoodsBrand;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGoodsCategory;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGoodsUnit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGoodsRate;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemGoods;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSupplierManage;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSystemSetting;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSupplierCategory;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSupplier;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.UIContextMenuStrip MenuStripReceipt;
        private System.Windows.Forms.ToolStripMenuItem MenuItemReceiptIn;
        private System.Windows.Forms.ToolStripMenuItem MenuItemReceiptBack;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.UIContextMenuStrip MenuStripRecord;
        private System.Windows.Forms.ToolStripMenuItem MenuItemConsume;
        private System.Windows.Forms.ToolStripMenuItem MenuItemPurchase;
        private System.Windows.Forms.ToolStripMenuItem menuItemOfflineData;
        private System.Windows.Forms.ToolStripMenuItem menuItemUpdateCache;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.UIContextMenuStrip MenuStripReports;
        private System.Windows.Forms.ToolStripMenuItem MenuItemReconciliation;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSale;
        private System.Windows.Forms.ToolStripMenuItem MenuItemReceipt;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuTodayTradeData;
        private System.Windows.Forms.ToolStripMenuItem MenuItemGoodsStock;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBasicParameterSetting;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuISupplier;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuGoods;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemModifyPassword;
        private System.Windows.Forms.ToolStripMenuItem MenuItemReceiptReconcile;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemOrgStoreSetting;
        private System.Windows.Forms.ToolStripMenuItem MenuItemStock;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.TXPanel txPanel1;
        private System.Windows.Forms.LinkLabel linkBounty;
        private System.Windows.Forms.ToolStripMenuItem menuItemActivityMore;
        public System.Windows.Forms.Timer timerIcon;
        private System.Windows.Forms.NotifyIcon notifyIconOrg;
        private OBTEDEX.WindowsPOS.BaseControls.Controls.Panel SuspendPanel;
        private System.Windows.Forms.Label KFLabel;
        private System.Windows.Forms.Label SPLabel;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.ToolStripMenuItem 包装废弃物回收ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 包装管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 回收单位管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 包装入库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 包装出库ToolStripMenuItem;
    }
}
