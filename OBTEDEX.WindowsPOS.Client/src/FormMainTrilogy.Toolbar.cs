/*
 * Handles the main POS window's toolbar, header menu and shortcut keys, and loads local settings
 * and server time into GlobalData. A toolbar click is sent by reflection to a method named after
 * the selected item's tag. Each such method either drops a context menu under its toolbar item,
 * builds a menu bar, opens a form, or hands a service URL to another process through
 * UpdateBusiness. ProcessCmdKey maps function keys to the same methods, so keyboard and toolbar
 * take one path. LoadSystemSeting reads print, card and screen-protection settings, and falls back
 * to fixed defaults when nothing is saved.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Equipment.Factory;
using OBTEDEX.Util;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.BaseData;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Client.Goods;
using OBTEDEX.WindowsPOS.Client.Report;
using OBTEDEX.WindowsPOS.Client.Sale;
using OBTEDEX.WindowsPOS.Client.Supplier;
using OBTEDEX.WindowsPOS.Client.Update;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.PrintModel;
using OBTEDEX.WindowsPOS.Client.Member;
using System.Reflection;

namespace OBTEDEX.WindowsPOS.Client
{
    public partial class FormMainTrilogy : MainForm
    {
        /// <summary>
        /// Keeps the local clock in line with server time whenever Windows reports a clock change.
        /// Writing the clock here would itself raise TimeChanged, so the handler is detached for
        /// the whole update.
        /// </summary>
        private void SystemEvents_TimeChanged(object sender, EventArgs e)
        {
            //时间修改中 防止再次触发SystemEvents.TimeChanged事件
            SystemEvents.TimeChanged -= SystemEvents_TimeChanged;
            try
            {
                // The server's current time is the reference. A null result or a non-success type
                // leaves both GlobalData and the system clock unchanged.
                var jsonResult = TestBusiness.Instance.DateTimeNow();
                if (jsonResult != null && jsonResult.type == ResultType.success)
                {
                    // Only drift of more than one minute either way is corrected. Example: server
                    // 10:05 and SystemDataNow 10:03 gives +2 minutes, so both are reset to 10:05.
                    // Server 10:03:40 against 10:03 gives about +0.67 minutes, so nothing is
                    // changed.
                    if ((jsonResult.resultdata - GlobalData.SystemDataNow).TotalMinutes > 1
                        || (jsonResult.resultdata - GlobalData.SystemDataNow).TotalMinutes < -1)
                    {
                        GlobalData.SystemDataNow = jsonResult.resultdata;
                        Util.Time.SetLocalDateTime(jsonResult.resultdata);
                    }
                }
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
            }
            // The handler is attached again after the try/catch, so a failed server call or clock
            // write still leaves it subscribed.
            SystemEvents.TimeChanged += new EventHandler(SystemEvents_TimeChanged);
        }

        #region 操作菜单

        /// <summary>
        /// 加载系统设置
        /// </summary>
        /// 
        private void LoadSystemSeting()
        {
            // Each setting source has its own try/catch, so a failure reading print settings does
            // not stop the card and protection settings from loading.
            try
            {
                var jsonResult = Json.GetJsonObject<PrintSetModel>();
                if (jsonResult != null)
                {
                    // A saved PrintSetModel is copied field by field into GlobalData, where the
                    // rest of the client reads the print options.
                    GlobalData.AutoPrintType = jsonResult.IsAutoPrint;
                    GlobalData.PrintNumbers = jsonResult.PrintSizePerOneTimes;
                    GlobalData.CompanyName = jsonResult.CompanyName;
                    GlobalData.IsPrintPropagandaText = jsonResult.IsPrintPropagandaText;
                    GlobalData.PropagandaText = jsonResult.PropagandaText;  //广告词
                    //打印机纸宽
                    GlobalData.PrintWidth = jsonResult.PrintPageZize;
                    GlobalData.IsPrintToxicityGrate = jsonResult.IsPrintToxicityGrate;  //毒性小票打印
                    GlobalData.IsPrintGoodsSpec = jsonResult.IsPrintGoodsSpec;      //商品规格
                    GlobalData.IsPrintBillDesc = jsonResult.IsPrintBillDesc;
                    GlobalData.IsPrintMemberTel = jsonResult.IsPrintMemberTel;
                    // This counter rises only when saved print settings were found. The default
                    // branch leaves it unchanged.
                    ++GlobalData.ManualSetPrintWidthTimes;//表示手工已经设置
                }
                else
                {
                    // Defaults when no print settings are saved: no auto print, one copy, width
                    // 80, and all optional lines off. CompanyName and PropagandaText are not reset
                    // here, so they keep whatever values they already had.
                    GlobalData.AutoPrintType = 0;
                    GlobalData.PrintNumbers = 1;
                    GlobalData.PrintWidth = 80;
                    GlobalData.IsPrintPropagandaText = false;
                    GlobalData.IsPrintToxicityGrate = false;
                    GlobalData.IsPrintGoodsSpec = false;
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
                // The RF card type comes from the "RFCardName" config value rather than the JSON
                // settings.
                RFCard.RFCardTypeName = Config.GetValue("RFCardName");
            }
            catch (Exception ex)
            {

                LogHelper.Error(ex);
            }
            try
            {
                var jsonResult = Json.GetJsonObject<IDCardModel>();
                // With no saved IDCardModel, IdCardNum defaults to 1.
                GlobalData.IdCardNum = jsonResult == null ? 1 : jsonResult.IDCardName;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            try
            {
                var jsonResult = Json.GetJsonObject<ProtectSetModel>();
                // With no saved ProtectSetModel, protection defaults to enabled (1) with a timeout
                // of 60.
                GlobalData.IsEnableProtect = jsonResult == null ? 1 : jsonResult.IsEnableProtect;
                GlobalData.ProtectTimeout = jsonResult == null ? 60 : jsonResult.ProtectTimeout;

            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }
        /// <summary>
        /// Refreshes today's trade figures when the bottom bar raises its update event.
        /// </summary>
        private void NoticeInMainBottomBar_UpdateTodayTradeDataEvent()
        {
            GetTodayTradeData();
        }

        #endregion

        private void toolBarHeadMenu_SelectedItemChanged(object sender, EventArgs e)
        {
            // The selected item's ItemTag must exactly match the name of a parameterless method on
            // this form. For example, tag "SaleManage" calls SaleManage(). A tag with no matching
            // method makes InvokeMember throw, and renaming any toolbar method breaks its item
            // silently at compile time.
            GetType().InvokeMember(toolBarHeadMenu.SelectedItem.ItemTag, BindingFlags.InvokeMethod, null, this, null);
        }

        #region 头菜单 操作按钮

        private void FormMain_OnMenuButtonClick(object sender, BtnEventArgs e)
        {
            // Drops the main menu directly below MenuBoxRect, in this form's client coordinates.
            MenuContextMenuStrip.Show(this, MenuBoxRect.X, MenuBoxRect.Y + MenuBoxRect.Height);
        }

        private void menuItemChangePassword_Click(object sender, EventArgs e)
        {
            var form = new FrmModifyLoginPassword();
            form.ShowDialog(this);
        }

        private void menuItemHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // The online check runs first, so the config value is only read when the network
                // is up. Any exception while opening the browser is logged and shown as a retry
                // message instead of propagating.
                if (!Net.IsNetworkOnline())
                {
                    Warning("温馨提示", "您好，您现在处于离线模式，无法正常查阅帮助文档！");
                    return;
                }
                string helpUrl = Config.GetValue("HelpUrl");
                if (string.IsNullOrEmpty(helpUrl))
                {
                    Warning("温馨提示", "您好，帮助访问地址不能为空");
                    return;
                }
                BrowserHelper.Instance.Open(helpUrl);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
                Info("温馨提示!", "访问失败，请稍后再重试");
            }
        }
        private void menuItemAbout_Click(object sender, EventArgs e)
        {
            var frm = new FrmAbout();
            frm.ShowDialog();
        }

        #endregion

        #region 工具栏按钮
        /// <summary>
        /// 销售管理
        /// </summary>
        public void SaleManage()
        {
            // First throws if no toolbar item has this tag. The point is the item's bottom-left
            // corner, pushed down by the caption height, then shifted by the form's Location to
            // screen coordinates. Example: item at (100, 10) with height 40 and caption 30 gives
            // (100, 80). With the form at (200, 150), that becomes (300, 230). GoodsManage,
            // MemberManage and SystemSeting use the same calculation.
            var firstMenuItem = toolBarHeadMenu.Items.First(p => p.ItemTag.Equals("SaleManage"));
            var point = new Point(firstMenuItem.ItemX, firstMenuItem.ItemY + firstMenuItem.ItemHeight + CaptionHeight);
            point.Offset(Location);
            MenuContextMenuStripSale.Show(point);
        }
        /// <summary>
        /// 收银台活动
        /// </summary>
        public void ReceiptActivities()
        {
            InitReceiptActivitiesMenuBar();
        }
        /// <summary>
        /// 商品管理
        /// </summary>
        public void GoodsManage()
        {
            var firstMenuItem = toolBarHeadMenu.Items.First(p => p.ItemTag.Equals("GoodsManage"));
            var point = new Point(firstMenuItem.ItemX, firstMenuItem.ItemY + firstMenuItem.ItemHeight + CaptionHeight);
            point.Offset(Location);
            MenuStripGoodsManage.Show(point);
        }

        /// <summary>
        /// 开卡 并打开添加会员界面
        /// </summary>
        public void ActivateMemberCard()
        {
            // The gate is by position: the first toolbar item must be visible. Otherwise F1 does
            // nothing, and reordering the toolbar items changes which button controls this.
            if (!toolBarHeadMenu.Items[0].Visible)
                return;

            FrmMemberAdd frm = new FrmMemberAdd(null);
            ShowForm(frm);
        }
        /// <summary>
        /// 会员充值  首先弹出选择会员界面  然后，进入会员充值界面
        /// </summary>
        public void MemberRecharge()
        {
            // Uses the second toolbar item's visibility as the gate for F2, in the same way as
            // ActivateMemberCard.
            if (!toolBarHeadMenu.Items[1].Visible)
                return;
            FrmMemberSearch memberSearch = new FrmMemberSearch();
            // The recharge form opens only if the member search closes with OK. It receives the
            // chosen MemberInfo, with 0 and false as its other arguments.
            if (memberSearch.ShowDialog(this) == DialogResult.OK)
            {
                FrmMemberRecharge frmMemberRecharge = new FrmMemberRecharge(memberSearch.MemberInfo, 0, false);
                ShowForm(frmMemberRecharge);
            }
        }
        /// <summary>
        /// 会员管理
        /// </summary>
        public void MemberManage()
        {
            var firstMenuItem = toolBarHeadMenu.Items.First(p => p.ItemTag.Equals("MemberManage"));
            var point = new Point(firstMenuItem.ItemX, firstMenuItem.ItemY + firstMenuItem.ItemHeight + CaptionHeight);
            point.Offset(Location);
            MenuStripMemberManage.Show(point);
        }
        /// <summary>
        /// 显示单据记录
        /// </summary>
        public void ShowRecords()
        {
            InitRecordActivitiesMenuBar();
        }
        /// <summary>
        /// 零售退货
        /// </summary>
        public void OrderSaleBack()
        {
            var frm = new FrmRetailBack();
            ShowForm(frm);
        }

        /// <summary>
        /// 零售
        /// </summary>
        public void OrderSale()
        {
            var frm = new FrmRetail();
            ShowForm(frm);
        }

        /// <summary>
        /// 营销中心
        /// </summary>
        public void MarketingActivities()
        {
        }
        /// <summary>
        /// 报表统计
        /// </summary>
        public void Reports()
        {
            InitReportsMenuBar();
        }
        /// <summary>
        /// 系统设置
        /// </summary>
        public void SystemSeting()
        {
            var firstMenuItem = toolBarHeadMenu.Items.First(p => p.ItemTag.Equals("SystemSeting"));
            var point = new Point(firstMenuItem.ItemX, firstMenuItem.ItemY + firstMenuItem.ItemHeight + CaptionHeight);
            point.Offset(Location);
            MenuContextMenuStripSetting.Show(point);
        }
        /// <summary>
        /// 更多服务
        /// </summary>
        public void MoreService()
        {
            InitMarketingActivitiesMenuBar();
        }

        /// <summary>
        /// 详情跳转处理方法
        /// </summary>
        public void MoreAdvertService()
        {
            // Nothing happens when offline. Two services are queried, with codes 1 and 5.
            try
            {
                if (Net.IsNetworkOnline())
                {
                    //会员中心
                    var initNoticeBodyResult = AdvertBusiness.Instance.AdvertMoreServic(1);
                    //两品系统
                    var initNoticeBodySoopsoRes = AdvertBusiness.Instance.AdvertMoreServic(5);
                    // Sending depends only on the code-1 result succeeding. Its service_url is
                    // always sent, with "1" as the second argument.
                    if (initNoticeBodyResult != null && initNoticeBodyResult.type == ResultType.success)
                    {
                        //会员中心
                        var memberRes = initNoticeBodyResult.resultdata;
                        var urlMerbershiCenter = memberRes.service_url;

                        //两品系统
                        var urlSoopso = "";
                        // The code-5 URL stays empty unless the result is not dataNone, carries
                        // data, and has service_enable equal to 开启. The message is still sent with
                        // an empty string in that case.
                        if (!(initNoticeBodySoopsoRes.type == ResultType.dataNone))
                        {
                            var soopsoRes = initNoticeBodySoopsoRes.resultdata;
                            if (soopsoRes != null)
                            {
                                if (soopsoRes.service_enable == (int)ServiceEnableEnum.开启)
                                {
                                    urlSoopso = soopsoRes.service_url;
                                }
                            }
                        }
                        UpdateBusiness.Instance.SendMessageToProcess(urlMerbershiCenter, "1", urlSoopso);

                    }
                }
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
            }
        }

        /// <summary>
        /// 近期新增跳转
        /// </summary>
        public void NewRecomd()
        {
            try
            {
                if (Net.IsNetworkOnline())
                {
                    // Passes NewRecommendUrl with code "2" and an empty third argument. When
                    // offline, no message is sent.
                    UpdateBusiness.Instance.SendMessageToProcess(NewRecommendUrl, "2", "");

                }
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
            }

        }
        /// <summary>
        /// 回收站
        /// </summary>
        public void Recycle()
        {
            var frm = new FrmGoodsRecycleRecod();
            ShowForm(frm);
        }
       
        /// <summary>
        /// 下载浏览器
        /// </summary>
        /// <returns></returns>
        private bool DownloadBrowser()
        {
            // Returns false only when an exception is caught. A successful run returns true
            // whether or not a download was started.
            var isTrue = true;
            try
            {
                var exeName = AppDomain.CurrentDomain.SetupInformation.ApplicationName;//获取主更新程序名字           
                var mainExeName = Process.GetCurrentProcess().ProcessName;//获取主程序名字

                var exePath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\');

                // The Browser folder sits beside the application's own folder. Example: base
                // directory C:\App\Client\ is trimmed to C:\App\Client, cut to C:\App, and becomes
                // C:\App\Browser. A path with no backslash makes Substring throw, and the method
                // returns false.
                string path = Path.Combine(exePath.Substring(0, exePath.LastIndexOf(@"\")), "Browser");

                // RepairBrowserUpdate is only constructed when ValidateDownloadBrowser approves.
                // It receives the application name, the Browser path and the current process name,
                // in that order.
                var result = UpdateBusiness.Instance.ValidateDownloadBrowser();
                if (result)
                {
                    var progs = new[] { exeName, path, mainExeName };
                    var sysup = new RepairBrowserUpdate(progs);
                }
                isTrue = true;
            }
            catch (Exception ex)
            {
                isTrue = false;
                LogFactory.GetLogger(GetType()).Error(ex);
            }
            return isTrue;
        }
        #region 商品管理菜单事件
        /// <summary>
        /// 品牌管理
        /// </summary>        
        private void ToolStripMenuItemGoodsBrand_Click(object sender, EventArgs e)
        {
            var frm = new FrmBrandManage();
            frm.ShowDialog(this);
        }

        private void ToolStripMenuItemGoodsCategory_Click(object sender, EventArgs e)
        {
            var frm = new FrmGoodsCategoryManage();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// 计量单位管理
        /// </summary>    
        private void ToolStripMenuItemGoodsUnit_Click(object sender, EventArgs e)
        {
            var frm = new FrmUnitManage();
            frm.ShowDialog(this);
        }
        /// <summary>
        /// 积分比率管理
        /// </summary>        
        private void ToolStripMenuItemGoodsRate_Click(object sender, EventArgs e)
        {
            var frm = new FrmRateManage();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// 商品管理
        /// </summary>       
        private void ToolStripMenuItemGoods_Click(object sender, EventArgs e)
        {
            var frm = new FrmGoodsManage();
            // The goods form is as wide as the main window, capped at 1400 pixels.
            frm.Width = Width > 1400 ? 1400 : Width;
            frm.ShowDialog(this);
        }

        /// <summary>
        /// 供应商类别管理
        /// </summary>
        private void ToolStripMenuItemSupplierCategory_Click(object sender, EventArgs e)
        {
            var frm = new FrmSupplierCategoryManage();
            frm.ShowDialog(this);
        }
        /// <summary>
        /// 供应商管理
        /// </summary>
        private void ToolStripMenuItemSupplier_Click(object sender, EventArgs e)
        {
            var frm = new FrmSupplierManage();
            frm.ShowDialog(this);
        }
        #endregion


        #endregion
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks a key as handled, so it never reaches the focused control.
            // keyData includes modifiers, so Shift+F1, for example, matches no case and goes to
            // the base handler.
            var isKeyDown = false;
            switch (keyData)
            {
                // Escape closes the whole main window.
                case Keys.Escape:
                    Close();
                    isKeyDown = true;
                    break;
                // End, F7, F10 to F12, Delete, Space, Tab and Return do nothing but are still
                // consumed. Tab therefore cannot move focus and Return cannot reach child controls
                // while this form processes keys.
                case Keys.End:
                    isKeyDown = true;
                    break;
                case Keys.F1:
                    //开卡
                    ActivateMemberCard();
                    isKeyDown = true;
                    break;
                case Keys.F2:
                    //充值
                    MemberRecharge();
                    isKeyDown = true;
                    break;
                case Keys.F3:
                    //会员管理
                    MemberManage();
                    isKeyDown = true;
                    break;
                case Keys.F4:
                    //查看单号
                    ShowRecords();
                    isKeyDown = true;
                    break;
                case Keys.F5:
                    //零售退货
                    OrderSaleBack();
                    isKeyDown = true;
                    break;
                case Keys.F6:
                    //收银台活动
                    ReceiptActivities();
                    isKeyDown = true;
                    break;
                case Keys.F7:
                    isKeyDown = true;
                    break;
                case Keys.F8:
                    //报表统计
                    Reports();
                    isKeyDown = true;
                    break;
                case Keys.F9:
                    //系统设置
                    SystemSeting();
                    isKeyDown = true;
                    break;
                case Keys.F10:
                    isKeyDown = true;
                    break;
                case Keys.F11:
                    isKeyDown = true;
                    break;
                case Keys.F12:
                    isKeyDown = true;
                    break;
                case Keys.Delete:
                    isKeyDown = true;
                    break;
                case Keys.Space:
                    isKeyDown = true;
                    break;
                case Keys.Tab:
                    isKeyDown = true;
                    break;
                case Keys.Return:
                    isKeyDown = true;
                    break;
            }
            // Only keys not listed above fall through to the base handler.
            if (isKeyDown) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
        protected override CreateParams CreateParams
        {
            get
            {
                // Extra extended-style bits are added to the base creation parameters every time
                // the window handle is created.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                // The second style bit and full opacity are applied only when IsXpOr2003 is true.
                if (IsXpOr2003)
                {
                    cp.ExStyle |= 0x00080000;
                    this.Opacity = 1.00;
                }
                return cp;
            }
        }
        private bool IsXpOr2003
        {
            get
            {
                // True only on the NT platform with major version 5 and a non-zero minor version,
                // so 5.1 and 5.2 qualify and 5.0 does not. All other versions and platforms return
                // false.
                OperatingSystem os = Environment.OSVersion;
                Version v = os.Version;
                if (os.Platform == PlatformID.Win32NT)
                    if ((v.Major == 5) && (v.Minor != 0))
                        return true;
                    else
                        return false;
                else
                    return false;
            }
        }

    }

}
