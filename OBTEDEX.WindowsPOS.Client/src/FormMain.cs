/*
 * Runs the point-of-sale main window: it hosts the retail sale form in a panel, shows the header,
 * clock and status bar, and sends toolbar clicks, function keys and drop-down menus to modal
 * management forms. On load it applies permissions and saved settings, checks subscription expiry
 * and optional web services, and after an online login starts a background thread that reloads
 * each local reference table from the web service, reporting progress through cross-thread status
 * bar updates. Toolbar items are dispatched by reflection, using each item tag as a public method
 * name. Timers drive the clock, the tray-icon blink and an idle lock screen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using ThoughtWorks.QRCode.Codec;
using OBTEDEX.Equipment.Factory;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.Log;
using OBTEDEX.Util.Offices;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Client.Goods;
using OBTEDEX.WindowsPOS.Client.Integral;
using OBTEDEX.WindowsPOS.Client.Member;
using OBTEDEX.WindowsPOS.Client.OfflineUpload;
using OBTEDEX.WindowsPOS.Client.Properties;
using OBTEDEX.WindowsPOS.Client.Receipt;
using OBTEDEX.WindowsPOS.Client.Recycle;
using OBTEDEX.WindowsPOS.Client.Report;
using OBTEDEX.WindowsPOS.Client.Sale;
using OBTEDEX.WindowsPOS.Client.Sms;
using OBTEDEX.WindowsPOS.Client.Supplier;
using OBTEDEX.WindowsPOS.Client.Update;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.PrintModel;
using OBTEDEX.PublicData.Enumeration;

namespace OBTEDEX.WindowsPOS.Client
{
    public partial class FormMain : BaseControls.Forms.MainForm
    {
        /// <summary>
        /// Designer controls are created before anything else runs. The logger made here is the one
        /// most catch blocks below write to. The paint styles then switch on full double buffering
        /// with a redraw on every resize, which matters because this window runs maximized and
        /// hosts a whole child form.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            LogHelper = LogFactory.GetLogger(this.GetType());

            // ResizeRedraw repaints the whole client area whenever the size changes, and
            // AllPaintingInWmPaint combined with OptimizedDoubleBuffer draws background and
            // foreground into a single off-screen buffer. Together they cut flicker when the
            // maximized window and its docked children repaint.
            base.SetStyle(ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);
        }

        #region 变量
        //窗口消息常量
        private const int WM_COPYDATA = 0x004A;
        /// <summary>
        /// Logger for this form type. A few handlers ask LogFactory again for a logger of the same
        /// type instead of using this field.
        /// </summary>
        private Log LogHelper;
        /// <summary>
        /// Fixed zero-based column indexes from 0 to 9. Positions 1 to 3 have no constant of their
        /// own.
        /// </summary>
        private const int NAMECOLUMNINDEX = 0;
        private const int PRICECOLUMNINDEX = 4;
        private const int DISCOUNTRATECOLUMNINDEX = 5;
        private const int DISCOUNTPRICECOLUMNINDEX = 6;
        private const int NUMBERCOLUMNINDEX = 7;
        private const int AMOUNTCOLUMNINDEX = 8;
        private const int DELETECOLUMNINDEX = 9;
        /// <summary>
        /// Container that FormMain_Load docks to fill panelMain. The embedded FrmRetail lives
        /// inside it, so the sale screen takes the whole main area.
        /// </summary>
        private Panel panelTemp;
        /// <summary>
        /// Cursor position from the previous drag step. XFLabel_MouseMove moves the floating panel
        /// by the gap between this point and the current cursor, then stores the current cursor
        /// here.
        /// </summary>
        private Point defaultPoint;
        /// <summary>
        /// Cursor position captured at mouse-down and left alone during the drag. XFLabel_MouseUp
        /// treats a release at exactly this point as a click rather than a drag.
        /// </summary>
        private Point changePoint;

        /// <summary>
        /// The two tray icons that timerIcon_Tick swaps on each tick to make notifyIconOrg blink.
        /// </summary>
        private Icon blank = Resources.tongzhi;
        private Icon striped = Resources.touming;
        /// <summary>
        /// Decides which icon the next tick shows. FormMain_Load sets it to true when the expiry
        /// blink starts.
        /// </summary>
        private bool blink = false;

        /// <summary>
        /// 线程
        /// </summary>
        private List<Thread> _ListThread = new List<Thread>();

        /// <summary>
        /// 广告地址
        /// </summary>
        private string AdvertUrl = string.Empty;

        private bool _isSystemSetData = false;
        /// <summary>
        /// Member picked elsewhere for a recharge. When it is null, MemberRecharge first asks for a
        /// member through FrmMemberSearch. After a successful recharge, both this field and
        /// _MemberCardInfo are set back to null.
        /// </summary>
        private mb_member_infoEntity _MemberInfo = null;
        private mb_cardEntity _MemberCardInfo = null;
        private bool _IsRetailBack = false;
        private List<RetailDetailEntity> _retailDetail = new List<RetailDetailEntity>();
        private List<SearchGoodsReturnParam> _listGoodsDetail = new List<SearchGoodsReturnParam>();
        private List<MKTGoodsDetailEntity> _listGoodsMKTDetail = new List<MKTGoodsDetailEntity>();
        private List<so_retail_codeEntity> _retailQrCode = new List<so_retail_codeEntity>();
        private Dictionary<long, PrtGoodsActivityGiveModel> _listGoodsActivityGive = new Dictionary<long, PrtGoodsActivityGiveModel>();
        /// <summary>
        /// Filled in FormMain_Load only when the new-recommend service is enabled. Otherwise the
        /// toolbar item that would send this address is removed from the toolbar.
        /// </summary>
        private string NewRecommendUrl = string.Empty;
        private string StoreRankUrl = string.Empty;
        /// <summary>
        /// Any entries in this list make FormMain_FormClosing warn that held orders will be lost
        /// before the program exits.
        /// </summary>
        private List<RetailOrder> _ListRetailOrder = new List<RetailOrder>();
        private List<prt_goods_activity_executeEntity> _GoodsExecute = new List<prt_goods_activity_executeEntity>();
        private Dictionary<long, decimal> _GoodsStockCache = new Dictionary<long, decimal>();
        /// <summary>
        /// Set from the bounty service each time linkJLJ_Click finds that service enabled.
        /// </summary>
        private string ShopMoneyUrl = string.Empty;
        private bool _IsAddingGoodsToShow = false;
        #endregion

        //禁用控件的闪烁
        protected override CreateParams CreateParams
        {
            // WinForms reads this property when it creates the window handle. The extra style bits
            // are OR-ed onto whatever the base form already asks for, so the styles it requests
            // are kept.
            get
            {
                // Activate double buffering at the form level.  All child controls will be
                // double buffered as well.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // WS_EX_COMPOSITED

                // If running on Windows XP or 2003, make the window layered.  This enables
                // pixel-alpha blended drag images when shell drag-drop is used.
                if (IsXpOr2003)
                {
                    // WS_EX_LAYERED
                    cp.ExStyle |= 0x00080000;
                    // Set together with WS_EX_LAYERED on XP-era systems. A value of 1 keeps the
                    // layered window fully opaque.
                    this.Opacity = 1;
                }

                return cp;
            }
        }

        // Determines if this is Windows XP or Server2003 (but not Vista)
        private bool IsXpOr2003
        {
            // Windows XP reports version 5.1 and Server 2003 reports 5.2, so any Win32NT system
            // with major 5 and a non-zero minor returns true. Version 5.0, every 6.x or later, and
            // any non-NT platform all return false.
            get
            {
                OperatingSystem os = Environment.OSVersion;
                Version v = os.Version;

                if (os.Platform == PlatformID.Win32NT)
                    if (v.Major == 5 && v.Minor != 0)
                        return true;
                    else
                        return false;
                return false;
            }
        }

        #region 获取基础数据
        /// <summary>
        /// 是否正在获取数据
        /// </summary>
        private bool _IsGetBaseDataing = false;
        /// <summary>
        /// 获取基础数据
        /// </summary>
        private void GetBaseData()
        {
            // Re-entrancy guard. Both the load-time thread and the update-cache menu can start
            // this method, so a second call made while a sync is running returns at once.
            if (_IsGetBaseDataing) return;
            _IsGetBaseDataing = true;

            // 60 * 60 * 1000 ms is 3,600,000 ms, one hour, so the large list downloads below are
            // not cut off by a timeout. Near the end of the method this value is replaced by the
            // configured API timeout.
            GlobalData.TimeOut = 60 * 60 * 1000;
            // Stamps the start of this sync with the system time kept in GlobalData.
            GlobalData.LastUpdateTime = GlobalData.SystemDataNow.ToTimestamp();

            bool isOk = false;
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在创建本地数据库……");
                // Every later step writes into this local database. If creation fails or throws,
                // isOk stays false, and the method warns the user and stops before any download
                // starts.
                isOk = LocalBussiness.Instance.DataBaseInit.CreateDataBase();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "创建本地数据库失败");
            }
            if (!isOk)
            {
                this.CrossThreadCalls(() => this.Warning("创建本地数据库失败！请联系禾丰相关人员处理！"));
                return;
            }

            // Each list below uses the same pattern in its own try block: fetch from the web
            // service, show the row count, delete every local row of that entity, then
            // batch-insert the new rows. A fetch that throws does so before DeleteAll, so the old
            // local rows stay in place, and one failing list does not stop the lists after it.
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取收款账户列表……");
                var data = WebBussiness.Instance.BaseDataBusiness.GetBaseAccountList();
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取收款账户列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<BaseAccountEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);

                // SMS settings for the logged-in organization and shop are loaded inside the
                // account-list try block. When the account fetch throws, they are not refreshed.
                GlobalData.SmsSetting = SmsSettingBusiness.Instance.GetSmsSetting(GlobalData.LoginMessage.OrganizationID, GlobalData.LoginMessage.ShopID);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取收款账户列表失败");
            }

            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取商品品牌列表……");
                var data = WebBussiness.Instance.BaseDataBusiness.GetBaseBrandList();
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取商品品牌列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.base_brandEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取商品品牌列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取商品毒性列表……");
                var data = WebBussiness.Instance.BaseDataBusiness.GetBaseToxicityList();
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取商品毒性列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.base_toxicity_gradeEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取商品毒性列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取商品分类列表……");
                var data = WebBussiness.Instance.BaseDataBusiness.GetGoodsCategoryList();
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取商品分类列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.sys_goods_categoryEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取商品分类列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取商品计量单位列表……");
                var data = WebBussiness.Instance.BaseDataBusiness.GetGoodsUnitList();
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取商品计量单位列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.sys_unitEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取商品计量单位列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取税率列表……");
                var data = WebBussiness.Instance.BaseDataBusiness.GetBaseRateList();
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取税率列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.base_rateEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取税率列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取商品列表……");
                // The goods query sends goods_name "-1" as its only filter.
                var data = WebBussiness.Instance.BaseDataBusiness.GetGoodsList(new
                {
                    goods_name = "-1"
                }.ToJson());
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取商品列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.GoodsEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取商品列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取商品所有分类编号……");
                var data = WebBussiness.Instance.BaseDataBusiness.GetSysGoodsCodeList("");
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取商品所有分类编号【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.SysGoodsCodeEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取商品所有分类编号失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取商品多单位列表……");
                var data = WebBussiness.Instance.BaseDataBusiness.GetGoodsMultiUnitsList();
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取商品多单位列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.GoodsMultiUnitsEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取商品多单位列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取商品二维码列表……");
                var data = WebBussiness.Instance.BaseDataBusiness.GetGoodsQrCodeList();
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取商品二维码列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.GoodsQrCodeEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取商品二维码列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取商品图片列表……");
                var data = WebBussiness.Instance.BaseDataBusiness.GetGoodsImageList();
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取商品图片列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.GoodsImageEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取商品图片列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取商品库存列表……");
                // Stock quantities are requested only for the stock id of the current login.
                var stockData = new { stock_id = GlobalData.LoginMessage.StockID }.ToJson();
                var data = WebBussiness.Instance.BaseDataBusiness.GetStockQtyList(stockData);
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取商品库存列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.StockQtyEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取商品库存列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取门店商品价格列表……");
                // Prices are requested for the current shop only. The member card and member lists
                // further down use the same shop filter.
                var shopData = new { shop_id = GlobalData.LoginMessage.ShopID }.ToJson();
                var data = WebBussiness.Instance.BaseDataBusiness.GetShopGoodsPriceList(shopData);
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取门店商品价格列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.ShopGoodsPriceEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取门店商品价格列表失败");
            }

            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取会员卡信息列表……");
                var shopData = new { shop_id = GlobalData.LoginMessage.ShopID }.ToJson();
                var data = WebBussiness.Instance.BaseDataBusiness.GetMemberCardList(shopData);
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取会员卡信息列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.mb_cardEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取会员卡信息列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取会员级别列表……");
                var data = WebBussiness.Instance.BaseDataBusiness.GetMemberLevelInfoList();
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取会员级别列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.mb_member_level_infoEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取会员级别列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取会员列表……");
                var shopData = new { shop_id = GlobalData.LoginMessage.ShopID }.ToJson();
                var data = WebBussiness.Instance.BaseDataBusiness.GetMemberInfoList(shopData);
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取会员列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.mb_member_infoEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取会员列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取职员列表……");
                var data = WebBussiness.Instance.BaseDataBusiness.GetEmployeeInfoList();
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取职员列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.EmployeeModel>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取职员列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取操作员列表……");
                var data = WebBussiness.Instance.BaseDataBusiness.GetUserInfoList();
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取操作员列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.UserNameModel>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取操作员员列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取供应商分类列表……");
                var data = WebBussiness.Instance.SupplierCategoryBusiness.SupplierCategoryList();
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取供应商分类列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.base_supplier_categoryEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取供应商分类列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取供应商分类列表……");
                var data = WebBussiness.Instance.SupplierBusiness.BaseSupplierList();
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取供应商分类列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.base_supplierEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取供应商分类列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取供应商联系人列表……");
                var data = WebBussiness.Instance.SupplierLinkmanBusiness.BaseSupplierLinkmanList();
                // The null-conditional count shows 0 on the status bar when the supplier contact
                // list comes back without data. BatchInsert still receives that same value.
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取供应商联系人列表【{0}】条，正在插入本地数据库……", data.resultdata?.Count() ?? 0));
                DataBusiness.Instance.DeleteAll<Model.base_supplier_linkmanEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取供应商联系人列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取应收付账款余额列表……");
                var data = WebBussiness.Instance.FcYsBalanceBusiness.FcYsBalanceList();
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取应收付账款余额列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                DataBusiness.Instance.DeleteAll<Model.fc_ys_balanceEntity>();
                DataBusiness.Instance.BatchInsert(data.resultdata);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取供应商分类列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取商品促销活动列表……");
                // Promotion activities are kept in memory in CommomData.GoodsActivityData, not in
                // the local database. count can be null, and string.Format prints a null value as
                // an empty string.
                var data = WebBussiness.Instance.BaseDataBusiness.GetGoodsActivityList(null);
                var count = data?.resultdata?.Count();
                this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取商品促销活动列表【{0}】条，正在插入本地数据库……", count));
                Common.CommomData.GoodsActivityData = data.resultdata;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取商品促销活动列表失败");
            }
            try
            {
                this.CrossThreadCalls(() => this.BottomStatusBarText = "正在获取地区列表……");
                // Areas are read from the local table first and downloaded only when that table is
                // empty. After the first successful download they are not fetched again on later
                // syncs.
                var data = LocalBussiness.Instance.BaseDataBusiness.GetAreaList();
                if (data.resultdata != null && data.resultdata.Count() > 0)
                {
                    this.CrossThreadCalls(() => this.BottomStatusBarText = "已经获取地区列表");
                }
                else
                {
                    data = WebBussiness.Instance.BaseDataBusiness.GetAreaList();
                    this.CrossThreadCalls(() => this.BottomStatusBarText = string.Format("获取地区列表【{0}】条，正在插入本地数据库……", data.resultdata.Count()));
                    DataBusiness.Instance.DeleteAll<OBTEDEXAreaEntity>();
                    DataBusiness.Instance.BatchInsert(data.resultdata);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                this.CrossThreadCalls(() => this.BottomStatusBarText = "获取地区列表失败");
            }

            try
            {
                // Replaces the one-hour bulk timeout with the configured API timeout. If reading
                // that value throws, the one-hour value stays in force.
                GlobalData.TimeOut = BaseDataHeper.Instance.GetApiTimeOut();
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(this.GetType()).Error(ex);
            }

            try
            {
                // Refreshes the status bar with today's totals once the bulk download has
                // finished.
                GetTodayTradeData();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }

            try
            {
                // Starts the incremental base-data updater only after the full reload above is
                // done.
                BaseDataUpdate.Instance.Start();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            // The flag is cleared only here, at the end, so a refresh asked for during the sync is
            // dropped rather than queued.
            _IsGetBaseDataing = false;
        }
        /// <summary>
        /// 获取当天交易数据
        /// </summary>
        private void GetTodayTradeData()
        {
            // Asks ReportBusiness for today's figures for the current shop. On an Ok result, the
            // status bar shows the new-member count and three totals formatted with "0.##", which
            // drops trailing zeros and rounds to two places: 1250.50 shows as 1250.5, 300 as 300
            // and 12.346 as 12.35.
            var data = ReportBusiness.Instance.GetTodayTradeData(GlobalData.LoginMessage.ShopID);
            if (data.type == ResultType.Ok)
            {
                this.CrossThreadCalls(() =>
                {
                    this.BottomStatusBarText = string.Format("今日新增会员数：{0}  销售总额：{1}  现金充值：{2}    赊欠金额：{3} ", data.resultdata.NewMemberNum, data.resultdata.SaleTotal.ToString("0.##"), data.resultdata.RechargeTotal.ToString("0.##"), data.resultdata.OwingTotal.ToString("0.##"));
                    // The bounty label text is kept up to date, but the label itself is hidden
                    // here. menuItemUpdateCache_Click hides it as well.
                    linkBounty.Text = "奖励金金额：" + data.resultdata.bounty_value.ToString("0.##");
                    linkBounty.Visible = false;
                });
            }
            else
            {
                // Any result other than Ok shows zero figures, so stale numbers do not stay on the
                // status bar.
                this.CrossThreadCalls(() => this.BottomStatusBarText = "今日新增会员数：0  销售金额：0.00  现金充值：0.00   赊欠金额：0.00 ");
            }
        }
        #endregion

        #region 权限控制相关
        /// <summary>
        /// Tags each menu with this form, points every toolbar item at its toolbar, then hands
        /// PermissionCheck the controls it may show or hide. The toolbar items 0, 1, 2 and 4 passed
        /// here are the same indexes whose Visible flag ActivateMemberCard, MemberRecharge,
        /// MemberManage and ReturnGoods check. Reordering the toolbar therefore changes which
        /// feature each permission guards.
        /// </summary>
        private void LoadPermission()
        {
            uiSalesMenu.Tag = this;
            MenuContextMenuStrip.Tag = this;
            MenuContextMenuStripSetting.Tag = this;
            MenuStripReceipt.Tag = this;
            toolBarHeadMenu.Items.ForEach(T => T.ToolBar = toolBarHeadMenu);

            PermissionCheck.Instance.SetPermissions(toolBarHeadMenu.Items[0], toolBarHeadMenu.Items[1], toolBarHeadMenu.Items[2], toolBarHeadMenu.Items[4], menuItemSms, menuItemExchange, ToolStripMenuGoods, ToolStripMenuISupplier, MenuItemReceiptIn, MenuItemReceiptBack, MenuItemReceiptReconcile, toolStripMenuItemBasicParameterSetting, MenuItemGoodsStock, MenuItemConsume, MenuItemPurchase, MenuItemStock, this);
        }

        /// <summary>
        /// Drops the receipt menu directly under its toolbar button. x is the item's left edge, and
        /// y is its bottom plus the caption height; the point is then offset by the form location
        /// to turn it into screen coordinates. With an item at (300, 10), height 60, caption 30 and
        /// the form at (0, 0), the menu opens at (300, 100).
        /// </summary>
        private void InitReceiptActivitiesMenuBar()
        {
            // First throws when no toolbar item carries this tag, so the designer must define an
            // item tagged ReceiptActivities.
            var btnActivities = toolBarHeadMenu.Items.First(p => p.ItemTag.Equals("ReceiptActivities"));
            var menuPoint = new Point(btnActivities.ItemX, btnActivities.ItemY + btnActivities.ItemHeight + CaptionHeight);
            menuPoint.Offset(Location);
            MenuStripReceipt.Show(menuPoint);
        }

        /// <summary>
        /// Same placement rule as the receipt menu, used for the records menu under the ShowRecords
        /// button.
        /// </summary>
        private void InitRecordActivitiesMenuBar()
        {
            var btnActivities = toolBarHeadMenu.Items.First(p => p.ItemTag.Equals("ShowRecords"));
            var menuPoint = new Point(btnActivities.ItemX, btnActivities.ItemY + btnActivities.ItemHeight + CaptionHeight);
            menuPoint.Offset(Location);
            MenuStripRecord.Show(menuPoint);
        }

        /// <summary>
        /// Same placement rule, used for the reports menu under the Reports button.
        /// </summary>
        private void InitReportsMenuBar()
        {
            var btnActivities = toolBarHeadMenu.Items.First(p => p.ItemTag.Equals("Reports"));
            var menuPoint = new Point(btnActivities.ItemX, btnActivities.ItemY + btnActivities.ItemHeight + CaptionHeight);
            menuPoint.Offset(Location);
            MenuStripReports.Show(menuPoint);

        }
        private void InitMarketingActivitiesMenuBar()
        {
            // Marketing and SMS features need the server. When offline, the menu is not shown at
            // all and a notice is given instead.
            if (!Net.IsNetworkOnline())
            {
                Warning("温馨提示！", "您现在处于离线模式，营销和短信相关功能仅支持在线服务，谢谢！");
                return;
            }

            var btnActivities = toolBarHeadMenu.Items.First(p => p.ItemTag.Equals("MarketingActivities"));
            var menuPoint = new Point(btnActivities.ItemX, btnActivities.ItemY + btnActivities.ItemHeight + CaptionHeight);
            menuPoint.Offset(Location);
            uiSalesMenu.Show(menuPoint);
        }
        #endregion

        #region 刷新系统时间
        /// <summary>
        /// Loops forever, pushing the formatted system time to the header once a second through
        /// CrossThreadCalls. It never returns, so it can only run on a thread of its own.
        /// </summary>
        private void ShowDateTime()
        {
            while (true)
            {
                this.CrossThreadCalls(() =>
                {
                    this.CurrentDateTime = GlobalData.SystemDataNow.ToString("yyyy年MM月dd日 HH:mm:ss");
                });
                Thread.Sleep(1000);
            }
        }
        private void StartDateTimeThread()
        {
            // A background thread, so the endless loop ends together with the process. The thread
            // is also recorded in _ListThread.
            var tTime = new Thread(new ThreadStart(ShowDateTime));
            tTime.IsBackground = true;
            tTime.Start();
            _ListThread.Add(tTime);
        }

        /// <summary>
        /// Timer-based way to keep the header clock current: it formats the system time on the UI
        /// thread at each tick. FormMain_Load starts this timer.
        /// </summary>
        private void timerCurrentDatetime_Tick(object sender, EventArgs e)
        {
            CurrentDateTime = GlobalData.SystemDataNow.ToString("yyyy年MM月dd日 HH:mm:ss");
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// Shows the tray icon and swaps between the two icons on each tick. At the 500 ms interval
        /// set on load, the icon changes twice a second.
        /// </summary>
        private void timerIcon_Tick(object sender, EventArgs e)
        {
            notifyIconOrg.Visible = true;
            if (!blink)
                notifyIconOrg.Icon = striped;
            else
                notifyIconOrg.Icon = blank;
            blink = !blink;
        }

        private void FormMain_SizeChanged(object sender, EventArgs e)
        {

        }
        private bool IsClick = false;

        /// <summary>
        /// Load order: FIPS change on a side thread, permissions, expiry check, event hooks,
        /// settings, timers, background sync, optional web services, tray blink, and last the
        /// embedded sale form. LoadSystemSeting must run before the IsEnableProtect check, because
        /// it is what fills that value.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // 修改FIPS策略，该功能在非FIPS环境下调用后会报异常
            var jobFipsPolicy = new System.Threading.Thread(() =>
             {
                 // Runs on a background thread so this call cannot hold up the form. FIPS is
                 // switched off only when the current value is not "0", and any exception is only
                 // logged.
                 try
                 {
                     string fipsvalue = Util.Sys.GetFIPSValue();
                     if (fipsvalue != "0")
                     {
                         Util.Sys.SetFIPSValue(false);
                     }
                 }
                 catch (Exception ex)
                 {
                     LogFactory.GetLogger(this.GetType()).Error(ex);
                 }
             });
            jobFipsPolicy.IsBackground = true;
            jobFipsPolicy.Start();

            LoadPermission();
            // Re-applies permissions each time PermissionCheck raises its reload event, for
            // example after menuItemUpdateCache_Click logs in again. FormMain_FormClosed removes
            // this handler.
            WindowsPOS.Client.Common.PermissionCheck.Instance.LoadPermissionEvent += LoadPermission;

            DateTime expirestime = GlobalData.LoginMessage.expires_time.GetDateTime();
            // An overdue subscription opens the renewal page, built from the WxPayAddress setting
            // plus the URL-encoded organization and user ids, and then closes the main window.
            if (GlobalData.LoginMessage.IsOverdue)
            {
                string url = Config.GetValue("WxPayAddress") + "?o=" + GlobalData.LoginMessage.OrganizationID.UrlEncode() + "&u=" + GlobalData.LoginMessage.UserID.UrlEncode();
                BrowserHelper.Instance.Open(url);
                Close();
            }
            // Removing the handler before adding it keeps exactly one subscription. SystemEvents
            // is static and would call the handler once for every subscription it holds.
            SystemEvents.TimeChanged -= SystemEvents_TimeChanged;
            SystemEvents.TimeChanged += SystemEvents_TimeChanged;
            this.FormClosing += FormMain_FormClosing;
            OFflineDataOpreation.Instance.Start();

            // Maximizing before ShowLoginInfo matters, because that method places the user label
            // from the current form width.
            this.WindowState = FormWindowState.Maximized;
            this.ShowLoginInfo();
            this.LoadSystemSeting();
            this.timerCurrentDatetime.Start();
            // The idle lock timer starts only when protection is enabled (value 1). Value 2, which
            // stops it, is handled in the system settings callback.
            if (GlobalData.IsEnableProtect == 1)
            {
                timer.Start();
            }

            // The full base-data sync runs only after an online login and off the UI thread, so
            // the window stays usable. Its status bar messages are the only progress display.
            if (GlobalData.IsOnlineLogin)
            {
                var jobGetBaseData = new Thread(() => this.GetBaseData());
                jobGetBaseData.IsBackground = true;
                jobGetBaseData.Start();
            }

            ServiceHelper.Instance.DoCheckService();

            #region 监听联网触发事件
            SystemNoticeEvent.UpdateTodayTradeDataEvent += NoticeInMainBottomBar_UpdateTodayTradeDataEvent;
            #endregion

            #region 检查是否显示推荐、门店排行
            // If the new-recommend lookup returns an error, no record, or a record that is not
            // switched on, its toolbar item is removed. An empty service address falls back to a
            // fixed default page.
            AjaxResult<base_serviceEntity> newRecomdResult = AdvertBusiness.Instance.AdvertMoreServic((int)Model.ServicEnum.新品推荐);
            if (newRecomdResult.type != ResultType.Error)
            {
                base_serviceEntity newRecomdData = newRecomdResult.resultdata;
                if (newRecomdData != null && newRecomdData.service_enable == (int)ServiceEnableEnum.开启)
                {
                    NewRecommendUrl = (string.IsNullOrEmpty(newRecomdData.service_url) == true ? "http://portal.example/app/index.php?i=19&c=entry&m=ewei_shopv2&do=mobile&r=diypage&id=54" : newRecomdData.service_url);
                }
                else
                {
                    // First throws if no item has this tag, so the designer must always contain
                    // the NewRecomd item even though it may be removed here.
                    toolBarHeadMenu.Items.Remove(toolBarHeadMenu.Items.First(p => p.ItemTag.Equals("NewRecomd")));
                }
            }
            else
            {
                toolBarHeadMenu.Items.Remove(toolBarHeadMenu.Items.First(p => p.ItemTag.Equals("NewRecomd")));
            }

            // Same rule for the store-rank service and its toolbar item, including the fixed
            // fallback address.
            AjaxResult<base_serviceEntity> storeRankResult = AdvertBusiness.Instance.AdvertMoreServic((int)Model.ServicEnum.门店排行);
            if (storeRankResult.type != ResultType.Error)
            {
                base_serviceEntity storeRankData = storeRankResult.resultdata;
                if (storeRankData != null && storeRankData.service_enable == (int)ServiceEnableEnum.开启)
                {
                    StoreRankUrl = (string.IsNullOrEmpty(storeRankData.service_url) == true ? "http://portal.example/app/index.php?i=19&c=entry&m=ewei_shopv2&do=mobile&r=diypage&id=54" : storeRankData.service_url);
                }
                else
                {
                    toolBarHeadMenu.Items.Remove(toolBarHeadMenu.Items.First(p => p.ItemTag.Equals("StoreRank")));
                }
            }
            else
            {
                toolBarHeadMenu.Items.Remove(toolBarHeadMenu.Items.First(p => p.ItemTag.Equals("StoreRank")));
            }

            FrmModifyLoginPassword frmModifyLogin = new FrmModifyLoginPassword();
            frmModifyLogin.Hide();

            long organizationID = WindowsPOS.CommomData.GlobalData.LoginMessage.OrganizationID;
            long shopID = WindowsPOS.CommomData.GlobalData.LoginMessage.ShopID;

            // The login's province id is used as an area_id filter on the local area table. The
            // zero-price print floating-ad service is looked up only when the first match's name
            // contains 广东. Only an enabled service sets AdvertUrl, shows the horn button and
            // passes the address to SendMessageToProcess with mode "1".
            var areaInfo = LocalBussiness.Instance.BaseDataBusiness.GetAreaList(string.Format("area_id={0}", GlobalData.LoginMessage.province));
            if (areaInfo != null && areaInfo.resultdata != null && areaInfo.resultdata.Any() && areaInfo.resultdata.FirstOrDefault().area_name.Contains("广东"))
            {
                WindowsPOS.Model.AjaxResult<WindowsPOS.Model.base_serviceEntity> result = AdvertBusiness.Instance.AdvertMoreServic((int)Model.ServicEnum.零元打印悬浮广告);
                if (result.type == ResultType.Ok && result.resultdata != null)
                {
                    base_serviceEntity model = result.resultdata;
                    if (model != null && model.service_enable == (int)ServiceEnableEnum.开启)
                    {
                        AdvertUrl = model.service_url;
                        IsShowHornButton = true;
                        try
                        {
                            UpdateBusiness.Instance.SendMessageToProcess(AdvertUrl, "1", "");
                        }
                        catch (Exception ex)
                        {
                            LogFactory.GetLogger(this.GetType()).Error(ex);
                        }
                    }
                }
            }

            // When a valid subscription has 30 or fewer hours left, the tray icon blinks every 500
            // ms until the user left-clicks it.
            if (!GlobalData.LoginMessage.IsOverdue && GlobalData.LoginMessage.RemainingHours <= 30)
            {
                timerIcon.Interval = 500;
                timerIcon.Enabled = true;
                this.blink = true;
            }
            #endregion

            // 加载面板
            panelTemp = new Panel();
            panelMain.Controls.Add(panelTemp);
            panelTemp.Visible = true;
            panelTemp.Dock = DockStyle.Fill;
            // Places the floating panel on the left edge, centred vertically. For a 1080 px form
            // and a 200 px panel, y = (1080 - 200) / 2 = 440.
            SuspendPanel.Location = new Point(0, (Height - SuspendPanel.Height) / 2);
            // The sale form is hosted as a child control. TopLevel must be false before a Form can
            // be added to another control's Controls. Removing the caption and the border makes it
            // look like part of the main window.
            FrmRetail frmRetail = new FrmRetail();
            frmRetail.CaptionHeight = 0;
            frmRetail.FormBorderStyle = FormBorderStyle.None;
            frmRetail.TopLevel = false;
            panelTemp.Controls.Add(frmRetail);
            frmRetail.Dock = DockStyle.Fill;
            frmRetail.Show();
        }
        /// <summary>
        /// 显示登录信息
        /// </summary>
        private void ShowLoginInfo()
        {
            string organizationName = GlobalData.LoginMessage.OrganizationName;
            string storeName = GlobalData.LoginMessage.ShopName;
            // When the organization and store names are equal, only the store name is shown, so
            // the header does not repeat the same name.
            if (organizationName.Equals(storeName))
            {
                StoreName = storeName;
            }
            else
            {
                OrganizationName = organizationName;
                StoreName = storeName;
            }
            lblUserName.Text = string.Format("操作员：{0}", GlobalData.LoginMessage.UserName);
            // Right-aligns the user label with a 25 px margin. On a 1920 px form with a 150 px
            // label, x = 1920 - 150 - 25 = 1745.
            lblUserName.Location = new Point(this.Width - lblUserName.Width - 20 - 5, lblUserName.Location.Y);
        }
        /// <summary>
        /// 系统时间更改时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SystemEvents_TimeChanged(object sender, EventArgs e)
        {
            // The handler unhooks itself first, because Util.Time.SetLocalDateTime changes the
            // clock, which would raise TimeChanged again and re-enter this method. It re-hooks
            // after the catch, so an exception does not leave it detached.
            SystemEvents.TimeChanged -= SystemEvents_TimeChanged;
            try
            {
                AjaxResult<DateTime> result = TestBusiness.Instance.DateTimeNow();
                if (result != null && result.type == ResultType.Ok)
                {
                    // Only a drift of more than one minute triggers a correction. A server time of
                    // 10:02:00 against 10:00:30 locally is 1.5 minutes apart, so both GlobalData
                    // and the machine clock are set. A server time of 10:00:45 is only 0.25
                    // minutes apart and is left alone.
                    if (Math.Abs((result.resultdata - GlobalData.SystemDataNow).TotalMinutes) > 1)
                    {
                        GlobalData.SystemDataNow = result.resultdata;
                        Util.Time.SetLocalDateTime(result.resultdata);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(this.GetType()).Error(ex);
            }
            SystemEvents.TimeChanged += SystemEvents_TimeChanged;
        }

        /// <summary>
        /// 加载系统设置
        /// </summary>
        private void LoadSystemSeting()
        {
            // Each settings group sits in its own try block, so a broken saved object for one
            // group does not stop the others from loading.
            try
            {
                // Print settings come from a saved JSON object. When none exists, the defaults are
                // print type 0, one copy, width 80, and every optional print line off.
                var jsonObject = Json.GetJsonObject<PrintSetModel>();
                if (jsonObject != null)
                {
                    GlobalData.AutoPrintType = jsonObject.IsAutoPrint;
                    GlobalData.PrintNumbers = jsonObject.PrintSizePerOneTimes;
                    GlobalData.CompanyName = jsonObject.CompanyName;
                    GlobalData.IsPrintPropagandaText = jsonObject.IsPrintPropagandaText;
                    GlobalData.PropagandaText = jsonObject.PropagandaText;
                    GlobalData.PrintWidth = jsonObject.PrintPageZize;
                    GlobalData.IsPrintToxicityGrate = jsonObject.IsPrintToxicityGrate;
                    GlobalData.IsPrintGoodsSpec = jsonObject.IsPrintGoodsSpec;
                    //新增门店电话、买单备注
                    GlobalData.IsPrintBillDesc = jsonObject.IsPrintBillDesc;
                    GlobalData.IsPrintMemberTel = jsonObject.IsPrintMemberTel;
                    // Counts how many times saved print settings have been applied. Nothing in
                    // this window resets it.
                    GlobalData.ManualSetPrintWidthTimes += 1;//标记客户端设置过打印纸宽
                }
                else
                {
                    GlobalData.AutoPrintType = 0;
                    GlobalData.PrintNumbers = 1;
                    GlobalData.PrintWidth = 80;
                    GlobalData.IsPrintPropagandaText = false;
                    GlobalData.IsPrintToxicityGrate = false;
                    GlobalData.IsPrintGoodsSpec = false;
                    //新增门店电话、买单备注
                    GlobalData.IsPrintBillDesc = false;
                    GlobalData.IsPrintMemberTel = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            try
            {
                // Reads the card reader type name from the RFCardName config key.
                RFCard.RFCardTypeName = Util.Config.GetValue("RFCardName");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            try
            {
                var idcardJsonObject = Json.GetJsonObject<IDCardModel>();

                // When no ID-card setting has been saved, the value is 1.
                GlobalData.IdCardNum = (idcardJsonObject == null) ? 1 : idcardJsonObject.IDCardName;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }


            try
            {
                var projectSetObject = Json.GetJsonObject<ProtectSetModel>();
                // Without saved protection settings, the lock is enabled (1) with a timeout of 60.
                // timer_Tick compares the idle tick count against that timeout.
                GlobalData.IsEnableProtect = (projectSetObject == null) ? 1 : projectSetObject.IsEnableProtect;
                GlobalData.ProtectTimeout = (projectSetObject == null) ? 60 : projectSetObject.ProtectTimeout;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// 准点推送当天交易数据
        /// </summary>
        private void NoticeInMainBottomBar_UpdateTodayTradeDataEvent()
        {
            // Handler for SystemNoticeEvent.UpdateTodayTradeDataEvent, hooked on load. It simply
            // reloads today's figures into the status bar.
            GetTodayTradeData();
        }

        private void toolBarHeadMenu_SelectedItemChanged(object sender, EventArgs e)
        {
            // Calls the method whose name equals the selected item's ItemTag. With only
            // InvokeMethod given, reflection looks up public instance and static members, so each
            // toolbar tag must match a public method of this form with no parameters. Renaming
            // such a method or its tag throws MissingMethodException at click time.
            GetType().InvokeMember(toolBarHeadMenu.SelectedItem.ItemTag, System.Reflection.BindingFlags.InvokeMethod, null, this, new object[] { });
        }

        private void FormMain_OnMenuButtonClick(object sender, BaseControls.Forms.BtnEventArgs e)
        {
            // Shows the main menu just below the menu button rectangle.
            MenuContextMenuStrip.Show(this, MenuBoxRect.X, MenuBoxRect.Y + MenuBoxRect.Height);
        }

        private void menuItemChangePassword_Click(object sender, EventArgs e)
        {
            FrmModifyLoginPassword frmModifyLoginPassword = new FrmModifyLoginPassword();
            frmModifyLoginPassword.ShowDialog(this);
        }

        private void menuItemHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // When offline, or when the HelpUrl setting is empty, the user gets a notice.
                // Otherwise the address opens in the browser, and any exception is logged by its
                // message and reported as a retry notice.
                if (!Net.IsNetworkOnline())
                {
                    Warning("温馨提示", "您好，您现在处于离线模式，无法正常查阅帮助文档！");
                    return;
                }
                var value = Config.GetValue("HelpUrl");
                if (string.IsNullOrEmpty(value))
                {
                    Warning("温馨提示", "您好，帮助访问地址不能为空");
                    return;
                }
                BrowserHelper.Instance.Open(value);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                Info("温馨提示!", "访问失败，请稍后再重试");
            }
        }

        private void menuItemAbout_Click(object sender, EventArgs e)
        {
            FrmAbout frmAbout = new FrmAbout();
            frmAbout.ShowDialog();
        }
        #endregion

        #region 快捷键和对应方法

        /// <summary>
        /// Opens member registration only when toolbar item 0 is visible, which is how the
        /// permission check hides it. F1 calls this method too, so a hidden feature cannot be
        /// reached by key either.
        /// </summary>
        public void ActivateMemberCard()
        {
            if (toolBarHeadMenu.Items[0].Visible)
            {
                FrmMemberAdd fr = new FrmMemberAdd(_MemberCardInfo);
                fr.ShowDialog(this);
                fr.Dispose();//释放后读身份证的后台循环随之结束
            }
        }

        /// <summary>
        /// Guarded by the visibility of toolbar item 1. With no preselected member, FrmMemberSearch
        /// picks one first. After a recharge ends with OK, a member-change notice is raised and
        /// both cached member fields are cleared so the next recharge starts fresh.
        /// </summary>
        public void MemberRecharge()
        {
            if (!toolBarHeadMenu.Items[1].Visible)
            {
                return;
            }
            if (_MemberInfo == null)
            {
                FrmMemberSearch frmSearch = new FrmMemberSearch();
                if (frmSearch.ShowDialog(this) == DialogResult.OK)
                {
                    FrmMemberRecharge fMemberRecharge = new FrmMemberRecharge(frmSearch.MemberInfo, 0, false);//会员充值
                    if (fMemberRecharge.ShowDialog(this) == DialogResult.OK)
                    {
                        SystemNoticeEvent.NoticeMemberChange(frmSearch.MemberInfo.member_id);
                        _MemberCardInfo = null;
                        _MemberInfo = null;
                    }
                }
            }
            else
            {
                FrmMemberRecharge fMemberRecharge = new FrmMemberRecharge(_MemberInfo, 0, false);//会员充值
                if (fMemberRecharge.ShowDialog(this) == DialogResult.OK)
                {
                    SystemNoticeEvent.NoticeMemberChange(_MemberInfo.member_id);
                    _MemberCardInfo = null;
                    _MemberInfo = null;
                }
            }
        }

        /// <summary>
        /// Guarded by the visibility of toolbar item 2, so it follows the same permission as the
        /// toolbar button.
        /// </summary>
        public void MemberManage()
        {
            if (toolBarHeadMenu.Items[2].Visible)
            {
                FrmMemberManage frmMemberManage = new FrmMemberManage();
                frmMemberManage.ShowDialog(this);
            }
        }

        /// <summary>
        /// 台账
        /// </summary>
        public void ShowRecords()
        {
            InitRecordActivitiesMenuBar();
        }

        /// <summary>
        /// Guarded by the visibility of toolbar item 4.
        /// </summary>
        public void ReturnGoods()
        {
            if (toolBarHeadMenu.Items[4].Visible)
            {
                FrmRetailBack frmRetailBack = new FrmRetailBack();
                frmRetailBack.ShowDialog(this);
            }
        }

        public void ReceiptActivities()
        {
            InitReceiptActivitiesMenuBar();
        }

        public void MarketingActivities()
        {
            InitMarketingActivitiesMenuBar();
        }

        public void Reports()
        {
            InitReportsMenuBar();

        }

        /// <summary>
        /// Same placement rule as the other drop-down menus, used under the SystemSeting button.
        /// </summary>
        public void SystemSeting()
        {
            var systemSetingMenu = toolBarHeadMenu.Items.First(p => p.ItemTag.Equals("SystemSeting"));
            var menuPoint = new Point(systemSetingMenu.ItemX, systemSetingMenu.ItemY + systemSetingMenu.ItemHeight + CaptionHeight);
            menuPoint.Offset(Location);
            MenuContextMenuStripSetting.Show(menuPoint);
        }

        /// <summary>
        /// 更多服务
        /// </summary>
        public void MoreService()
        {
            try
            {
                // Runs only when online. It looks up the more-services address and, when the
                // floating-ad lookup did not error and is enabled, a second address. Both go to
                // SendMessageToProcess with mode "1"; an empty second address means no floating
                // ad. Any exception is logged and then swallowed.
                if (Net.IsNetworkOnline())
                {
                    AjaxResult<base_serviceEntity> result = AdvertBusiness.Instance.AdvertMoreServic((int)Model.ServicEnum.更多服务);
                    AjaxResult<base_serviceEntity> result2 = AdvertBusiness.Instance.AdvertMoreServic((int)ServicEnum.悬浮广告);
                    if (result != null && result.type == ResultType.Ok)
                    {
                        base_serviceEntity model = result.resultdata;
                        string url = model.service_url;
                        string url2 = "";
                        if (result2.type != ResultType.Error)
                        {
                            base_serviceEntity model2 = result2.resultdata;
                            if (model2 != null && model2.service_enable == (int)ServiceEnableEnum.开启)
                            {
                                url2 = model2.service_url;
                            }
                        }
                        UpdateBusiness.Instance.SendMessageToProcess(url, "1", url2);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(this.GetType()).Error(ex);
            }
        }

        public void NewRecomd()
        {
            try
            {
                // Runs only when online, and sends the address chosen during load with mode "2".
                if (Net.IsNetworkOnline())
                {
                    UpdateBusiness.Instance.SendMessageToProcess(NewRecommendUrl, "2", "");
                }
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(this.GetType()).Error(ex);
            }
        }

        /// <summary>
        /// 门店排行
        /// </summary>
        public void StoreRank()
        {
            try
            {
                // Runs only when online, and sends the store-rank address chosen during load with
                // mode "2".
                if (Net.IsNetworkOnline())
                {
                    UpdateBusiness.Instance.SendMessageToProcess(StoreRankUrl, "2", "");
                }
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(this.GetType()).Error(ex);
            }
        }

        public void Recycle()
        {
            // Modal recycle record list owned by this window.
            FrmGoodsRecycleRecod frm = new FrmGoodsRecycleRecod();
            frm.ShowDialog(this);
        }

        #endregion

        #region 补丁包更新
        /// <summary>
        /// 修复浏览器补丁包
        /// </summary>
        /// <returns></returns>
        private bool DownloadBrowser()
        {
            bool result = true;
            try
            {
                // The target folder is placed next to the application folder: C:\App\POS\ becomes
                // C:\App\POS after trimming, and then C:\App\Browser. The repair helper is built
                // only when UpdateBusiness reports a newer patch. The method returns false only
                // when something throws.
                var applicationname = AppDomain.CurrentDomain.SetupInformation.ApplicationName; //程序名
                var processname = System.Diagnostics.Process.GetCurrentProcess().ProcessName; //进程名

                var basepath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\');
                var savepath = System.IO.Path.Combine(basepath.Substring(0, basepath.LastIndexOf("\\")), "Browser");

                bool isNewVerifyConfig = UpdateBusiness.Instance.ValidateDownloadBrowser();// 比对更新补丁包
                if (isNewVerifyConfig)
                {
                    string[] param = new string[] { applicationname, savepath, processname };
                    RepairBrowserUpdate upd = new RepairBrowserUpdate(param);
                }
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                LogFactory.GetLogger(this.GetType()).Error(ex);
            }
            return result;
        }
        #endregion

        #region 弹窗内容

        private void ToolStripMenuItemGoodsBrand_Click(object sender, EventArgs e)
        {
            FrmBrandManage goodsBrandManage = new FrmBrandManage();
            goodsBrandManage.ShowDialog(this);
        }

        private void ToolStripMenuItemGoodsCategory_Click(object sender, EventArgs e)
        {
            FrmGoodsCategoryManage goodsCategoryManage = new FrmGoodsCategoryManage();
            goodsCategoryManage.ShowDialog(this);
        }

        private void ToolStripMenuItemGoodsUnit_Click(object sender, EventArgs e)
        {
            FrmUnitManage goodsUnitManage = new FrmUnitManage();
            goodsUnitManage.ShowDialog(this);
        }

        private void ToolStripMenuItemGoodsRate_Click(object sender, EventArgs e)
        {
            FrmRateManage goodsRateManage = new FrmRateManage();
            goodsRateManage.ShowDialog(this);
        }

        private void ToolStripMenuItemGoods_Click(object sender, EventArgs e)
        {
            FrmGoodsManage frm = new FrmGoodsManage();
            // Caps the goods form width at 1400 px, or at the main form width when that is
            // smaller.
            frm.Width = this.Width > 1400 ? 1400 : this.Width;
            frm.ShowDialog(this);
        }

        private void ToolStripMenuItemSupplierCategory_Click(object sender, EventArgs e)
        {
            FrmSupplierCategoryManage supplierCategoryManage = new FrmSupplierCategoryManage();
            supplierCategoryManage.ShowDialog(this);
        }

        private void ToolStripMenuItemSupplier_Click(object sender, EventArgs e)
        {
            FrmSupplierManage supplierManage = new FrmSupplierManage();
            supplierManage.ShowDialog(this);
        }

        #endregion
        #region  快捷键绑定 工具菜单关联

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool result = false;
            // Returning true marks a key as handled, so base.ProcessCmdKey never sees it. Every
            // key that is not listed falls through to the base handling.
            switch (keyData)
            {
                // Escape closes the main window, which still goes through the exit confirmation in
                // FormMain_FormClosing.
                case Keys.Escape:
                    this.Close();
                    result = true;
                    break;
                // End, F10 to F12, Delete, Space, Tab and Return are all marked handled here
                // without any action.
                case Keys.End:
                    result = true;
                    break;
                // F1 to F9 call the same public methods the toolbar reaches by reflection, so
                // keyboard and toolbar share one path and the same visibility guards.
                case Keys.F1:
                    ActivateMemberCard();
                    result = true;
                    break;
                case Keys.F2:
                    MemberRecharge();
                    result = true;
                    break;
                case Keys.F3:
                    MemberManage();
                    result = true;
                    break;
                case Keys.F4:
                    ShowRecords();
                    result = true;
                    break;
                case Keys.F5:
                    ReturnGoods();
                    result = true;
                    break;
                case Keys.F6:
                    ReceiptActivities();
                    result = true;
                    break;
                case Keys.F7:
                    MarketingActivities();
                    result = true;
                    break;
                case Keys.F8:
                    Reports();
                    result = true;
                    break;
                case Keys.F9:
                    SystemSeting();
                    result = true;
                    break;
                case Keys.F10:
                    result = true;
                    break;
                case Keys.F11:
                    result = true;
                    break;
                case Keys.F12:
                    result = true;
                    break;
                case Keys.Delete:
                    result = true;
                    break;
                case Keys.Space:
                    result = true;
                    break;
                case Keys.Tab:
                    result = true;
                    break;
                case Keys.Return:
                    result = true;
                    break;
                default:
                    break;
            }
            if (result)
                return true;
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
        #region 弹窗菜单
        private void uiSalesMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatches on the clicked item's Tag text. The designer tags must match these
            // strings, and any tag not listed is ignored.
            switch (e.ClickedItem.Tag.ToString())
            {
                case "SmsManager":
                    SmsManager();
                    break;
                case "ExchangeManger":
                    ExchangeManger();
                    break;

                case "ActivityMore":
                    ActivityMore();
                    break;
            }
        }

        private void SmsManager()
        {
            FrmSms frmSms = new FrmSms();
            frmSms.ShowDialog();
        }

        private void ExchangeManger()
        {
            //会员积分兑换
            FrmIntegralExchange frmIntegralExchange = new FrmIntegralExchange();
            frmIntegralExchange.ShowDialog();
        }

        private void ConsumeRecord()
        {
            FrmConsumeRecord frmConsumeRecord = new FrmConsumeRecord();
            frmConsumeRecord.ShowDialog(this);
        }
        private void ReconciliationReport()
        {
            FrmReconciliationReport frmReconciliationReport = new FrmReconciliationReport();
            frmReconciliationReport.ShowDialog(this);
        }
        private void SaleReport()
        {
            // Opens the sale record form that carries the Old suffix.
            FrmGoodsSaleRecodOld frmGoodsSaleRecod = new FrmGoodsSaleRecodOld();
            frmGoodsSaleRecod.ShowDialog(this);
        }
        private void ReceiptReport()
        {
            FrmGoodsReceiptRecodOld frmGoodsReceiptRecod = new FrmGoodsReceiptRecodOld();
            frmGoodsReceiptRecod.ShowDialog(this);
        }
        private void GoodsStockReport()
        {
            FrmGoodsStockRecod frmGoodsStockRecod = new FrmGoodsStockRecod();
            frmGoodsStockRecod.ShowDialog(this);
        }
        private void PurchaseRecord()
        {
            FrmPurchaseRecord frmPurchaseRecord = new FrmPurchaseRecord();
            frmPurchaseRecord.ShowDialog(this);
        }

        private void StockRecord()
        {
            FrmStockRecord frmStockRecord = new FrmStockRecord();
            frmStockRecord.ShowDialog(this);
        }

        private void ReceiptInManager()
        {
            FrmReceiptInManage frmReceiptIn = new FrmReceiptInManage();
            frmReceiptIn.ShowDialog(this);
        }

        private void ReceiptBackManage()
        {
            FrmReceiptBackManege frmReceiptBack = new FrmReceiptBackManege();
            frmReceiptBack.ShowDialog(this);
        }
        private void ReceiptReconcile()
        {
            FrmReceiptReconcileManage frmReceiptReconcile = new FrmReceiptReconcileManage();
            frmReceiptReconcile.ShowDialog(this);
        }
        #endregion
        #region 子菜单
        private void MenuStripReceipt_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Receipt sub-menu: the three tags open the inbound, return and reconcile forms, and
            // any other tag does nothing.
            switch (e.ClickedItem.Tag.ToString())
            {
                case "MenuItemReceiptIn":
                    ReceiptInManager();
                    break;
                case "MenuItemReceiptBack":
                    ReceiptBackManage();
                    break;
                case "MenuItemReceiptReconcile":
                    ReceiptReconcile();
                    break;
            }
        }
        private void MenuStripRecord_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Records sub-menu: consume, purchase and stock records. Unknown tags are ignored.
            switch (e.ClickedItem.Tag.ToString())
            {
                case "MenuItemConsume":
                    ConsumeRecord();
                    break;
                case "MenuItemPurchase":
                    PurchaseRecord();
                    break;
                case "MenuItemStock":
                    StockRecord();
                    break;
                default:
                    break;
            }
        }

        private void MenuStripReports_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Reports sub-menu: reconciliation, sale, receipt and goods stock reports. Unknown
            // tags are ignored.
            switch (e.ClickedItem.Tag.ToString())
            {
                case "MenuItemReconciliation":
                    ReconciliationReport();
                    break;
                case "MenuItemSale":
                    SaleReport();
                    break;
                case "MenuItemReceipt":
                    ReceiptReport();
                    break;
                case "MenuItemGoodsStock":
                    GoodsStockReport();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 离线上传,系统设置
        private void menuItemOfflineData_Click(object sender, EventArgs e)
        {
            FrmOfflineUploadManage frmOfflineUploadManage = new FrmOfflineUploadManage();
            frmOfflineUploadManage.ShowDialog(this);
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Exactly one question is asked, chosen in this order: held retail orders first, then
            // held purchase details in CommomData.ReceiptDetailTemp, and otherwise a plain exit
            // confirmation. Any answer other than OK cancels the close.
            if (_ListRetailOrder != null && _ListRetailOrder.Count > 0)
            {
                if (Question("您还有挂单信息未处理，退出系统将会丢失挂单信息，确定退出系统？") != DialogResult.OK)
                {
                    e.Cancel = true;
                }
            }
            else if (Common.CommomData.ReceiptDetailTemp.Count > 0)
            {
                if (Question("您还有采购挂单信息未处理，退出系统将会丢失采购挂单信息，确定退出系统？") != DialogResult.OK)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                if (Question(string.Format("是否退出{0}？", BaseControls.ControlsSetting.SystemFullName)) != DialogResult.OK)
                {
                    e.Cancel = true;
                }
            }
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unhooks from the singleton PermissionCheck so it no longer calls into the closed
            // window. It also stops the blink and hides the tray icon so it does not linger in the
            // notification area.
            WindowsPOS.Client.Common.PermissionCheck.Instance.LoadPermissionEvent -= LoadPermission;
            timerIcon.Enabled = false;
            notifyIconOrg.Visible = false;
        }

        private void menuItemUpdateCache_Click(object sender, EventArgs e)
        {
            // Hides the bounty label before the refresh. The login and the full base-data reload
            // then run on a background thread so the UI stays responsive.
            this.CrossThreadCalls(() => { linkBounty.Visible = false; });
            Thread job = new Thread(new ThreadStart(
                () =>
                {
                    var loginData = UserBusiness.Instance.Login(GlobalData.LoginMessage.UserCode, GlobalData.LoginMessage.UserPassWord, GlobalData.LoginMessage.OrganizationCode);//登录
                    // An empty message counts as a successful login. Only then are the new
                    // permissions copied in and re-applied on the UI thread.
                    if (loginData != null && string.IsNullOrEmpty(loginData.message))
                    {
                        GlobalData.LoginMessage.Permissions = loginData.resultdata.Permissions;
                        this.CrossThreadCalls(() => PermissionCheck.Instance.LoadPermission());
                    }
                    // GetBaseData runs whatever the login result, and returns at once if a sync is
                    // already in progress.
                    GetBaseData();
                }));
            job.IsBackground = true;
            job.Start();
        }

        private void toolStripMenuTodayTradeData_Click(object sender, EventArgs e)
        {
            GetTodayTradeData();
        }

        #endregion

        private void ToolStripMenuItemSystemSetting_Click(object sender, EventArgs e)
        {
            FrmSystemSet frmSystemSet = new FrmSystemSet(c =>
            {
                // After the settings form reports true, the idle lock timer is aligned with the
                // new IsEnableProtect value: 1 starts it if stopped, 2 stops it if running, and
                // any other value leaves it as it is.
                if (c)
                {
                    if (GlobalData.IsEnableProtect == 1)
                    {
                        if (!timer.Enabled)
                        {
                            timer.Start();
                        }
                    }
                    else if (GlobalData.IsEnableProtect == 2)
                    {
                        if (timer.Enabled)
                        {
                            timer.Stop();
                        }
                    }
                }
            });
            frmSystemSet.ShowDialog(this);
        }

        private void toolStripMenuItemBasicParameterSetting_Click(object sender, EventArgs e)
        {
            FrmBasicParameterSetting frmBasicParameterSetting = new FrmBasicParameterSetting();
            frmBasicParameterSetting.ShowDialog(this);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Each tick adds one to the shared idle counter in Program.msgFilter. Once the counter
            // exceeds ProtectTimeout, the lock screen is shown; with the default of 60, that
            // happens on the 61st tick without a reset.
            Program.msgFilter.iOperCount++;
            if (Program.msgFilter.iOperCount > GlobalData.ProtectTimeout)
            {
                bool canShow = true;
                // More than one open form means something besides the main window is up. If one of
                // them is the lock screen (name frmscreen, compared in lower case), a second one
                // is not opened.
                if (Application.OpenForms.Count > 1)
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Name.ToLower() == "frmscreen")
                        {
                            canShow = false;
                            break;
                        }
                    }
                }

                if (canShow)
                {
                    // The timer is stopped before the modal lock screen, so ticks do not pile up
                    // while it is shown. The callback then decides between restarting it and
                    // closing.
                    timer.Stop();
                    FrmScreen frm = new FrmScreen(t =>
                    {
                        if (t == true)
                        {
                            // A successful unlock resets the idle counter to 0 and restarts the
                            // timer.
                            Program.msgFilter.iOperCount = 0;
                            timer.Start();
                        }
                        else
                        {
                            // Removing the closing handler first skips the exit confirmation, so a
                            // failed unlock closes the program straight away.
                            this.FormClosing -= FormMain_FormClosing;
                            this.Close();
                        }
                    });
                    frm.ShowDialog();
                }
            }
        }

        private void FormMain_OnRibbonHornButtonClick(object sender, BaseControls.Forms.BtnEventArgs e)
        {
            // Sends the floating-ad address set during load with mode "1". Nothing happens when it
            // is empty, and any exception is only logged.
            if (!AdvertUrl.IsEmpty())
            {
                try
                {
                    UpdateBusiness.Instance.SendMessageToProcess(AdvertUrl, "1", "");
                }
                catch (Exception ex)
                {
                    LogFactory.GetLogger(this.GetType()).Error(ex);
                }
            }
        }

        private void ToolStripMenuItemOrgStoreSetting_Click(object sender, EventArgs e)
        {
            FrmOrganStoreSet frmOrganStoreSet = new FrmOrganStoreSet();
            // After the organization or store settings change, the header names and the user label
            // are redrawn through ShowLoginInfo.
            frmOrganStoreSet.myEvent += () =>
             {
                 ShowLoginInfo();
             };
            frmOrganStoreSet.ShowDialog(this);
        }
        /// <summary>
        /// 查看奖励金
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkJLJ_Click(object sender, EventArgs e)
        {
            // When the bounty service lookup returns an error, nothing happens. A missing or
            // switched-off service shows a failure notice. Otherwise the address is stored in
            // ShopMoneyUrl and sent with mode "1".
            AjaxResult<base_serviceEntity> result = AdvertBusiness.Instance.AdvertMoreServic((int)Model.ServicEnum.奖励金);
            if (result.type != ResultType.Error)
            {
                base_serviceEntity data = result.resultdata;
                if (data != null && data.service_enable == (int)ServiceEnableEnum.开启)
                {
                    ShopMoneyUrl = data.service_url;
                    UpdateBusiness.Instance.SendMessageToProcess(ShopMoneyUrl, "1", "");
                }
                else
                {
                    Info("查看失败");
                }
            }
        }

        /// <summary>
        /// 右下角客服点击事件
        /// </summary>
        /// <param name="labelName"></param>
        public void XFClick(string labelName)
        {
            // IsClick is set only by XFLabel_MouseUp for a release without movement, and it is
            // cleared here right away, so each click opens at most one page. Labels with other
            // text do nothing.
            if (IsClick == false)
            {
                return;
            }
            IsClick = false;
            if (labelName.Equals("在线客服"))
                BrowserHelper.Instance.Open("https://kefu.example/client?k=YOUR_APP_KEY&wp=1");
            else if (labelName.Equals("视频教程"))
                BrowserHelper.Instance.Open("https://i.youku.com/i/YOUR_CHANNEL_ID/videos");
        }
        /// <summary>
        /// 在线客服鼠标按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XFLabel_MouseDown(object sender, MouseEventArgs e)
        {
            // Both points start at the press position. defaultPoint then follows the drag, while
            // changePoint keeps the start position for click detection.
            defaultPoint = Cursor.Position;
            changePoint = Cursor.Position;
            Label labelXF = sender as Label;
            labelXF.BackColor = Color.Transparent;
        }

        private void XFLabel_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a left-button drag moves the panel.
            if (e.Button != MouseButtons.Left)
                return;
            Cursor.Current = Cursors.SizeAll;
            Point aftPoint = Cursor.Position;
            Point labelLocation = SuspendPanel.Location;
            // The panel moves by the cursor change since the last move: from (500, 300) to (510,
            // 295), it moves 10 px right and 5 px up.
            int moveX = aftPoint.X - defaultPoint.X;
            int moveY = aftPoint.Y - defaultPoint.Y;
            SuspendPanel.Location = new Point(labelLocation.X + moveX, labelLocation.Y + moveY);
            defaultPoint = aftPoint;
        }

        private void XFLabel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            Cursor.Current = Cursors.Default;
            defaultPoint = Cursor.Position;

            Label labelXF = sender as Label;
            labelXF.BackColor = Color.PeachPuff;
            // A release at exactly the press position counts as a click, and the label text
            // chooses the page. Any movement at all counts as a drag and snaps the panel to an
            // edge instead.
            if (defaultPoint.X == changePoint.X && defaultPoint.Y == changePoint.Y)
            {
                IsClick = true;
                XFClick(labelXF.Text);
            }
            else
            {
                int mainWidth = this.Width;
                int mainHeight = this.Height;
                int panelHeight = SuspendPanel.Height;
                //判断控件是靠左吸附还是靠右吸附，然后修改吸附方向
                AnchorStyles a = AnchorStyles.Left;
                int widith = 0;
                // Snaps to the nearer side by comparing the panel's left edge with half the form
                // width. On a 1920 px form, a 60 px wide panel at left 1000 passes 960 and goes to
                // x = 1860 anchored right; at left 500 it goes to x = 0 anchored left.
                if (mainWidth / 2 < SuspendPanel.Left)
                {
                    widith = mainWidth - SuspendPanel.Width;
                    a = AnchorStyles.Right;
                }
                // Keeps the panel between 122 px from the top and 30 px above the bottom. On a
                // 1080 px form with a 200 px panel, y = 50 becomes 122 and y = 900 becomes 850,
                // because 900 + 200 + 30 exceeds 1080.
                int height = SuspendPanel.Location.Y;
                if (height < 122)
                    height = 122;
                else if (height + panelHeight + 30 > mainHeight)
                    height = mainHeight - panelHeight - 30;

                SuspendPanel.Location = new Point(widith, height);
                SuspendPanel.Anchor = a;
                SuspendPanel.BringToFront();
            }
        }
        #region 更多营销功能连接到管理端
        private void ActivityMore()
        {
            String url = string.Empty;
            // With a login token, the query becomes "?o=" plus the encrypted token. With no token,
            // the management address from OBTEDEXManageUrl opens with no query.
            if (!String.IsNullOrEmpty(GlobalData.LoginMessage.token))
            {
                // The encrypted text is Base64, which can contain +, / and =, so it is escaped
                // before it goes into the query string.
                url = "?o=" + Uri.EscapeDataString(EncryptDES(GlobalData.LoginMessage.token));
            }
            try
            {
                string Marketingurl = Config.GetValue("OBTEDEXManageUrl");
                BrowserHelper.Instance.Open(Marketingurl + url);
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(this.GetType()).Error(ex);
            }
        }


        private string EncryptDES(string encryptString)
        {
            // Encrypts the UTF-8 bytes of the input with DES using a fixed key and IV, and returns
            // the cipher text as Base64. On any exception, the input string is returned unchanged.
            try
            {
                byte[] rgbKey = Encoding.UTF8.GetBytes("CHANGEME");
                byte[] rgbIV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };
                byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);
                System.Security.Cryptography.DESCryptoServiceProvider dCSP = new System.Security.Cryptography.DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                System.Security.Cryptography.CryptoStream cStream = new System.Security.Cryptography.CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), System.Security.Cryptography.CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock writes the last padded block. Reading mStream before this call
                // would give incomplete cipher text.
                cStream.FlushFinalBlock();
                return Convert.ToBase64String(mStream.ToArray());
            }
            catch
            {
                return encryptString;
            }
        }



        #endregion

        private void notifyIconOrg_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click opens the same renewal page as the expiry check and stops the blink
            // timer. Every other button does nothing.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    string url = Config.GetValue("WxPayAddress") + "?o=" + GlobalData.LoginMessage.OrganizationID.UrlEncode() + "&u=" + GlobalData.LoginMessage.UserID.UrlEncode();
                    BrowserHelper.Instance.Open(url);
                    timerIcon.Enabled = false;
                    break;
                case MouseButtons.Right:
                    break;
                case MouseButtons.Middle:
                    break;
                case MouseButtons.None:
                    break;
                default:
                    break;
            }

        }

        private void ToolStripMenuItemGoodsManage_Click(object sender, EventArgs e)
        {

        }

        private void 包装管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal packaging management form owned by this window. The three menu handlers below
            // open the recycling company, packaging inbound and packaging outbound forms the same
            // way.
            FrmRecycleManage frm = new FrmRecycleManage();
            frm.ShowDialog(this);
        }

        private void 回收单位管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmRecyclingCompanyManage frm = new FrmRecyclingCompanyManage();
            frm.ShowDialog(this);
        }

        private void 包装入库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmRecycleInMain frm = new FrmRecycleInMain();
            frm.ShowDialog(this);
        }

        private void 包装出库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmRecycleOutMain frm = new FrmRecycleOutMain();
            frm.ShowDialog(this);
        }
    }
}
