/*
 * Wires the main point-of-sale form's menus, status bar, idle lock, tray icon and draggable
 * floating panel to the forms and actions they open. Most menu clicks are dispatched by the string
 * Tag of the clicked ToolStripItem to small methods that each build a new form and pass it to
 * ShowForm, or show it modally with ShowDialog. Work that may run off the UI thread, such as
 * refreshing today's totals or logging in again, routes every control update through
 * CrossThreadCalls. The idle lock relies on Program.msgFilter.iOperCount, which timer_Tick
 * increments and the lock-screen callback resets. The floating panel's mouse handlers share
 * defaultPoint, changePoint and IsClick to tell a click from a drag.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;

using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.Client.Common;
using OBTEDEX.WindowsPOS.Client.Sale;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Client.Report;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Client.Receipt;
using OBTEDEX.WindowsPOS.Client.Sms;
using OBTEDEX.WindowsPOS.Client.Integral;
using OBTEDEX.WindowsPOS.Client.OfflineUpload;
using System.Drawing;
using System.Security.Cryptography;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util.Log;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using OBTEDEX.WindowsPOS.Client.Policies;

namespace OBTEDEX.WindowsPOS.Client
{
    public partial class FormMainTrilogy : MainForm
    {
        #region 更新今日交易数据
        /// <summary>
        /// 更新今日交易数据
        /// </summary>
        private void GetTodayTradeData()
        {
            // Totals are requested for the logged-in shop only. Every control write below goes
            // through CrossThreadCalls, so this method can run on a worker thread as well as from
            // the menu click handler.
            AjaxResult<TradeDataViewModel> result = ReportBusiness.Instance.GetTodayTradeData(GlobalData.LoginMessage.ShopID);
            if (result.type == OBTEDEX.WindowsPOS.Model.ResultType.success)
            {
                // Amounts use the "0.##" format, which gives at most two decimals and drops
                // trailing zeros. For example, 125.50 shows as "125.5" and 100 shows as "100".
                CrossThreadCalls(this, () =>
                    BottomStatusBarText = string.Format("今日新增会员数：{0}  销售总额：{1}  现金充值：{2}    赊欠金额：{3} ",
                       result.resultdata.NewMemberNum, result.resultdata.SaleTotal.ToString("0.##"), result.resultdata.RechargeTotal.ToString("0.##"), result.resultdata.OwingTotal.ToString("0.##")));
                CrossThreadCalls(this, () =>
                {
                    linkBounty.Text = "奖励金金额：" + result.resultdata.bounty_value.ToString("0.##");
                    linkBounty.Visible = false;  //默认不可见，跟随主界面
                });

            }
            else
            {
                // Any result type other than success replaces the status text with zeroed figures,
                // so totals from an earlier call are not left on screen.
                CrossThreadCalls(this, () =>
                BottomStatusBarText = "今日新增会员数：0  销售金额：0.00  现金充值：0.00   赊欠金额：0.00 ");
            }
        }
        #endregion

        #region 左导航栏菜单点击事件
        /// <summary>
        /// Items are matched by their Tag string. Items with no Tag return early, and Tag values
        /// not listed in the switch are ignored without any message.
        /// </summary>
        private void uiSalesMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag == null)
                return;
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
                case "Recycling"://旧货寄售
                    this.Recycle();
                    break;
                case "ServiceRecommend":
                    MoreAdvertService();
                    break;
                case "NewGoodsRecommend"://新品推荐
                    NewRecomd();
                    break;
            }
        }
        #endregion

        #region 销售单菜单功能
        /// <summary>
        /// 短信提醒
        /// </summary>
        private void SmsManager()
        {
            // Each click constructs a new form instance, so every open starts with fresh form
            // state.
            FrmSms f = new FrmSms();
            ShowForm(f);
        }
        /// <summary>
        /// 积分兑换券
        /// </summary>
        private void ExchangeManger()
        {
            FrmIntegralExchange f = new FrmIntegralExchange();
            ShowForm(f);
        }
        #endregion

        #region 报表菜单功能
        /// <summary>
        /// 消费记录
        /// </summary>
        private void ConsumeRecord()
        {
            FrmConsumeRecord f = new FrmConsumeRecord();
            ShowForm(f);
        }

        /// <summary>
        /// Opened through ShowForm like the other reports. ReceiptReconcile and the offline-upload
        /// item instead block the main form with ShowDialog.
        /// </summary>
        private void ReconciliationReport()
        {
            FrmReconciliationReport f = new FrmReconciliationReport();
            ShowForm(f);
        }

        /// <summary>
        /// 商品销售统计
        /// </summary>
        private void GoodsSaleReport()
        {
            FrmGoodsSaleRecod f = new FrmGoodsSaleRecod();
            ShowForm(f);
        }
        /// <summary>
        /// 客户销售统计
        /// </summary>
        private void CustomerSaleReport()
        {
            FrmCustomerSaleRecod f = new FrmCustomerSaleRecod();
            ShowForm(f);

        }

        /// <summary>
        /// 商品进货统计
        /// </summary>
        private void GoodsReceiptReport()
        {
            FrmGoodsReceiptRecod f = new FrmGoodsReceiptRecod();
            ShowForm(f);

        }

        /// <summary>
        /// 供应商进货统计 
        /// </summary>
        private void SupplierReceiptReport()
        {
            FrmSupplierReceiptRecod f = new FrmSupplierReceiptRecod();
            ShowForm(f);

        }
        /// <summary>
        /// 商品库存统计
        /// </summary>
        private void GoodsStockRecod()
        {
            FrmGoodsStockRecod f = new FrmGoodsStockRecod();
            ShowForm(f);
        }

        /// <summary>
        /// 回收统计
        /// </summary>
        private void RecycleReport()
        {
            FrmRecycleReport f = new FrmRecycleReport();
            ShowForm(f);
        }

        /// <summary>
        /// 消费记录
        /// </summary>
        private void PurchaseRecord()
        {
            FrmPurchaseRecord f = new FrmPurchaseRecord();
            ShowForm(f);
        }
        #endregion

        #region 进货菜单功能
        /// <summary>
        /// 商品进货
        /// </summary>
        private void ReceiptInManager()
        {
            FrmReceiptInManage f = new FrmReceiptInManage();
            ShowForm(f);
        }
    
        #endregion

        #region 库存菜单功能
        /// <summary>
        /// 库存报表
        /// </summary>
        private void GoodsStockReport()
        {
            FrmGoodsStockReport f = new FrmGoodsStockReport();
            ShowForm(f);
        }

        private void RecyclingInReport()
        {
            FrmRecycleInRecod f = new FrmRecycleInRecod();
            ShowForm(f);
        }

        private void RecyclingOutReport()
        {
            FrmRecycleOutRecod f = new FrmRecycleOutRecod();
            ShowForm(f);
        }

        #endregion

        #region 采购退货

        /// <summary>
        /// 退货管理
        /// </summary>
        private void ReceiptBackManage()
        {
            FrmReceiptBackManege f = new FrmReceiptBackManege();
            ShowForm(f);
        }

        #endregion

        #region 进销对账
        /// <summary>
        /// 进销对账
        /// </summary>
        private void ReceiptReconcile()
        {
            // ShowDialog(this) makes the main form the owner and blocks until the reconcile window
            // closes.
            FrmReceiptReconcileManage f = new FrmReceiptReconcileManage();
            f.ShowDialog(this);
        }
        #endregion

        #region 留言反馈
        /// <summary>
        /// 留言反馈
        /// </summary>
        private void AddFeedBackForm()
        {
            AddFeedBack add = new AddFeedBack();
            ShowForm(add);
        }
        #endregion

        /// <summary>
        /// 投诉建议
        /// </summary>
        private void PoliciesListManageForm()
        {
            PoliciesListManage add = new PoliciesListManage();
            ShowForm(add);
        }

        #region 报表菜单下的菜单点击事件
        private void MenuStripRecord_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Maps Tag values from the records menu to the consume, purchase and stock report
            // forms. Unknown tags do nothing.
            switch (e.ClickedItem.Tag.ToString())
            {
                case "MenuItemConsume":
                    ConsumeRecord();
                    break;
                case "MenuItemPurchase":
                    PurchaseRecord();
                    break;
                case "MenuItemStock":
                    GoodsStockReport();
                    break;
            }
        }

        private void MenuStripReports_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Maps Tag values from the reports menu to one report form each. Tags not listed here
            // are ignored.
            switch (e.ClickedItem.Tag.ToString())
            {
                case "MenuItemReconciliation":
                    ReconciliationReport();
                    break;
                case "MenuItemGoodsSale":
                    GoodsSaleReport();
                    break;
                case "MenuItemCustomerSaleReport":
                    CustomerSaleReport();
                    break;
                case "MenuItemGoodsReceipt":
                    GoodsReceiptReport();
                    break;
                case "MenuItemSupplierReceipt":
                    SupplierReceiptReport();
                    break;
                case "MenuItemGoodsStock":
                    GoodsStockRecod();
                    break;
                case "MenuItemRecycleReport":
                    RecycleReport();
                    break;
            }
        }
        #endregion

        #region 其他
        private void menuItemOfflineData_Click(object sender, EventArgs e)
        {
            FrmOfflineUploadManage f = new FrmOfflineUploadManage();
            f.ShowDialog(this);
        }
        #endregion

        #region 窗体退出
        /// <summary>
        /// The checks run in order, and only one question is shown. Pending retail orders take
        /// precedence, then pending purchase detail lines, and otherwise a plain exit confirmation
        /// appears. Any answer other than OK cancels the close.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //当窗体未设置OwnerForm，则窗体不会交由Application管理，导致此处事件触发连续两次，只能单独弹出首窗体确认框
            if (this._ListRetailOrder != null && this._ListRetailOrder.Count > 0)
            {
                if (this.Question("您还有挂单信息未处理，退出系统将会丢失挂单信息，确定退出系统？") != System.Windows.Forms.DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
            }
            else if (Common.CommomData.ReceiptDetailTemp.Count > 0)
            {
                if (this.Question("您还有采购挂单信息未处理，退出系统将会丢失采购挂单信息，确定退出系统？") != System.Windows.Forms.DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                if (this.Question(string.Format("是否退出{0}？", ControlsSetting.SystemFullName)) != System.Windows.Forms.DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Reaching this line means the user confirmed, so the close proceeds.
            e.Cancel = false;
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unsubscribing stops the PermissionCheck singleton from calling LoadPermission on
            // this form after it has closed. The tray timer is stopped and the icon hidden so it
            // does not stay in the notification area.
            PermissionCheck.Instance.LoadPermissionEvent -= new System.Action(this.LoadPermission);
            timerIcon.Enabled = false;
            notifyIconOrg.Visible = false;
        }

        #endregion
        #region 更新本地数据
        private void menuItemUpdateCache_Click(object sender, EventArgs e)
        {
            //更新前奖励金不可见
            this.CrossThreadCalls(this, () =>
            {
                linkBounty.Visible = false;  
            });

            // The re-login and the cache refresh run on a background thread so the UI stays
            // responsive. IsBackground lets the process exit without waiting for this thread.
            Thread thread = new Thread(() =>
                {
                    var reuslt = OBTEDEX.WindowsPOS.Bussiness.UserBusiness.Instance.Login(GlobalData.LoginMessage.UserCode, GlobalData.LoginMessage.UserPassWord, GlobalData.LoginMessage.OrganizationCode);

                    // Permissions are replaced only when a result came back with an empty message.
                    // They are then reloaded on the UI thread, because LoadPermission touches
                    // controls.
                    if (reuslt != null && string.IsNullOrEmpty(reuslt.message))
                    {
                        GlobalData.LoginMessage.Permissions = reuslt.resultdata.Permissions;
                        this.CrossThreadCalls(this, () =>
                        {
                            PermissionCheck.Instance.LoadPermission();
                        });

                    }
                    // The local cache refresh runs whether or not the login above succeeded.
                    GetBaseData(); //更新本地缓存
                   
                });
            thread.IsBackground = true;
            thread.Start();
        }
        #endregion
        #region 今日交易数据
        private void toolStripMenuTodayTradeData_Click(object sender, EventArgs e)
        {
            GetTodayTradeData();

        }
        #endregion

        #region 系统设置
        private void ToolStripMenuItemSystemSetting_Click(object sender, EventArgs e)
        {

            // The callback receives true when settings were applied. IsEnableProtect 1 starts the
            // lock timer if it is stopped, and 2 stops it if it is running. Any other value leaves
            // the timer unchanged.
            FrmSystemSet f = new FrmSystemSet((a) =>
            {
                if (a)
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
                            timer.Stop();
                    }
                }
            });
            ShowForm(f);

        }
        #endregion

        #region 基本参数设置
        /// <summary>
        ///系统参数设置
        /// </summary>
        private void toolStripMenuItemBasicParameterSetting_Click(object sender, EventArgs e)
        {
            // This menu handler opens the password-change dialog modally, owned by the main form.
            FrmModifyLoginPassword f = new FrmModifyLoginPassword();
            f.ShowDialog(this);


        }
        #endregion

        #region 窗体锁
        /// <summary>
        /// 计时器，移动及键盘监听
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Each tick adds one to the shared counter, so the idle limit is measured in ticks
            // rather than seconds. With ProtectTimeout 5 and no reset, the lock screen appears on
            // the sixth tick.
            Program.msgFilter.iOperCount += 1;

            if (Program.msgFilter.iOperCount > GlobalData.ProtectTimeout)
            {
                bool isTopForm = true;

                // Open forms are scanned for one named "frmscreen", compared case-insensitively,
                // so a second lock screen is never stacked on top of one already showing. The scan
                // is skipped when the main form is the only open form.
                if (Application.OpenForms.Count > 1)
                {
                    foreach (Form frm in Application.OpenForms)
                    {
                        if (frm.Name.ToLower() == "frmscreen")
                        {
                            isTopForm = false;
                            break;
                        }
                    }
                }

                if (isTopForm)
                {
                    // The timer is stopped before the modal lock screen opens, so the counter does
                    // not keep growing and reopening the lock while it is shown.
                    timer.Stop();

                    // A true result resets the counter and restarts the timer. A false result
                    // first detaches FormMain_FormClosing so the exit questions are skipped, then
                    // closes the main form.
                    FrmScreen f = new FrmScreen((t) =>
                    {
                        if (t)
                        {
                            Program.msgFilter.iOperCount = 0;
                            timer.Start();
                        }
                        else
                        {
                            this.FormClosing -= new FormClosingEventHandler(FormMain_FormClosing);
                            this.Close();
                        }
                    });

                    f.ShowDialog();
                }
            }

        }
        #endregion

        private void FormMain_OnRibbonHornButtonClick(object sender, BtnEventArgs e)
        {
            // Nothing is sent when AdvertUrl is empty. Exceptions from SendMessageToProcess are
            // logged and not shown to the user.
            if (!AdvertUrl.IsEmpty())
            {
                try
                {

                    UpdateBusiness.Instance.SendMessageToProcess(AdvertUrl, "1", "");
                }
                catch (Exception ex)
                {
                    LogFactory.GetLogger(GetType()).Error(ex);
                }
            }
        }

        #region 门店与服务器连接设置
        private void ToolStripMenuItemOrgStoreSetting_Click(object sender, EventArgs e)
        {
            FrmOrganStoreSet f = new FrmOrganStoreSet();
            // After the store and server settings change, ShowLoginInfo refreshes the login
            // details displayed on the main form.
            f.myEvent += () =>
            {
                ShowLoginInfo();
            };
            ShowForm(f);
        }
        #endregion

        private void linkJLJ_Click(object sender, EventArgs e)
        {
            // Only an exception result is silently ignored. For any other result the service must
            // be present and its service_enable must equal ServiceEnableEnum.开启, otherwise the
            // user sees a failure message.
            var jResult = AdvertBusiness.Instance.AdvertMoreServic(6);
            if (jResult.type != ResultType.exception)
            {
                base_serviceEntity basService = jResult.resultdata;
                if (basService == null || basService.service_enable != (int)ServiceEnableEnum.开启)
                {
                    Info("查看失败");
                }
                else
                {
                    // The URL is kept in ShopMoneyUrl before it is passed to SendMessageToProcess.
                    ShopMoneyUrl = basService.service_url;
                    OBTEDEX.WindowsPOS.Bussiness.UpdateBusiness.Instance.SendMessageToProcess(ShopMoneyUrl, "1", "");
                }
            }
        }

        #region 选项卡菜单点击事件

        /// <summary>
        /// Acts only after XFLabel_MouseUp sets IsClick, and clears the flag first, so a call
        /// without a fresh click does nothing. Label text must match exactly, and any other text is
        /// ignored.
        /// </summary>
        public void XFClick(string labelName)
        {
            if (!IsClick)
                return;
            IsClick = false;
            if (labelName.Equals("在线客服"))
            { BrowserHelper.Instance.Open("https://support.example/client?k=YOUR_SUPPORT_APP_KEY&wp=1"); }
            else if (labelName.Equals("视频教程"))
            { BrowserHelper.Instance.Open("https://videos.example/channel/tutorials"); }
        }
        private void XFLabel_MouseDown(object sender, MouseEventArgs e)
        {
            // Both points start at the press position. changePoint stays fixed for the whole
            // press, while defaultPoint follows the cursor during the drag.
            defaultPoint = Cursor.Position;
            changePoint = Cursor.Position;
            Label lab = sender as Label;
            lab.BackColor = Color.Transparent;

        }

        private void XFLabel_MouseMove(object sender, MouseEventArgs e)
        {
            //鼠标左键按下移动
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Cursor.Current = Cursors.SizeAll;
                Point newPoint = Cursor.Position;
                Point point = SuspendPanel.Location;
                // The panel moves by the cursor delta since the last move event. For example, a
                // cursor going from (100,200) to (110,195) shifts the panel by (+10,−5). Updating
                // defaultPoint afterwards keeps each delta incremental.
                var x = newPoint.X - defaultPoint.X;
                var y = newPoint.Y - defaultPoint.Y;
                SuspendPanel.Location = new Point(point.X + x, point.Y + y);

                defaultPoint = newPoint;
            }
        }

        private void XFLabel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Cursor.Current = Cursors.Default;
                defaultPoint = Cursor.Position;
                Label lab = sender as Label;
                lab.BackColor = Color.PeachPuff;
                // A release at exactly the press position counts as a click. Any movement, even
                // one pixel, is treated as a drag and snaps the panel.
                if (defaultPoint.X == changePoint.X && defaultPoint.Y == changePoint.Y)
                {
                    IsClick = true;
                    XFClick(lab.Text);
                }
                else
                {
                    // The panel snaps to the left edge (x = 0), or to the right edge when its left
                    // side is past half the form width. The anchor follows so the panel stays on
                    // that edge when the form resizes.
                    var width = this.Width;
                    var height = this.Height;
                    var wishHeight = SuspendPanel.Height;
                    AnchorStyles anchorStyles = AnchorStyles.Left;
                    var x = 0;
                    var y = 0;
                    if (width / 2 < SuspendPanel.Left)
                    {
                        x = width - SuspendPanel.Width;
                        anchorStyles = AnchorStyles.Right;
                    }
                    y = SuspendPanel.Location.Y;
                    // The vertical position is clamped to at least 122 and to at most 30 pixels
                    // above the form's bottom. For example, with form height 800 and panel height
                    // 200, a drop at y = 650 gives 650 + 200 + 30 = 880 > 800, so y becomes 570.
                    if (y < 122)
                        y = 122;
                    else if (y + wishHeight + 30 > height)
                        y = height - wishHeight - 30;
                    SuspendPanel.Location = new Point(x, y);
                    SuspendPanel.Anchor = anchorStyles;
                    SuspendPanel.BringToFront();
                }
            }
        }

        /// <summary>
        /// 活动更多
        /// </summary>
        private void ActivityMore()
        {
            // The "o" query parameter is added only when a login token exists. The token is
            // DES-encrypted and Base64-encoded, then escaped, because Base64 output can contain
            // '+', '/' and '='.
            string token = string.Empty;
            if (!string.IsNullOrEmpty(GlobalData.LoginMessage.token))
            {
                token = $"?o={Uri.EscapeDataString(this.EncryptDES(GlobalData.LoginMessage.token))}";
            }
            // Exceptions from reading the config value or opening the browser are logged rather
            // than shown to the user.
            try
            {
                string managerUrl = Config.GetValue("OBTEDEXManageUrl");
                BrowserHelper.Instance.Open(managerUrl + token);
            }
            catch (Exception ex)
            {
                LogFactory.GetLogger(GetType()).Error(ex);
            }
        }

        /// <summary>
        /// des加密
        /// </summary>
        private string EncryptDES(string encryptString)
        {
            // Encrypts the string's UTF-8 bytes with DES through a CryptoStream and returns the
            // result as Base64. DESCryptoServiceProvider defaults to CBC mode with PKCS7 padding.
            // If any step throws, the caller receives the input string unchanged.
            try
            {
                // DES needs an 8-byte key and an 8-byte IV. A key of any other length makes
                // CreateEncryptor throw, which falls into the catch below.
                byte[] rgbKey = Encoding.UTF8.GetBytes("CHANGEME");
                byte[] rgbIV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };
                byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);
                var dCSP = new DESCryptoServiceProvider();
                var mStream = new MemoryStream();
                var cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock pads and writes the last block. Without it, the final block
                // would be missing from mStream.
                cStream.FlushFinalBlock();
                return Convert.ToBase64String(mStream.ToArray());
            }
            catch
            {
                return encryptString;
            }

        }
        #endregion

        #region 闪烁的职务Icon
        /// <summary>
        /// Each tick swaps the tray icon between striped and blank, which makes it flash. It also
        /// forces the icon visible in case it was hidden.
        /// </summary>
        private void timerIcon_Tick(object sender, EventArgs e)
        {
            notifyIconOrg.Visible = true;
            if (!blink)
            {
                notifyIconOrg.Icon = striped;
            }
            else
            {
                notifyIconOrg.Icon = blank;
            }

            blink = !blink;
        }

        private void notifyIconOrg_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // A left click opens the WxPayAddress page with the organization and user IDs
                    // URL-encoded as the o and u parameters, then stops the flashing. Other
                    // buttons do nothing.
                    var address = $"{Config.GetValue("WxPayAddress")}?o={GlobalData.LoginMessage.OrganizationID.UrlEncode()}&u={GlobalData.LoginMessage.UserID.UrlEncode()}";
                    BrowserHelper.Instance.Open(address);
                    timerIcon.Enabled = false;
                    break;
                case MouseButtons.Right:
                    break;
                case MouseButtons.Middle:
                    break;
                case MouseButtons.None:
                    break;
            }
        }

        #endregion

        #region 绑定参数菜单器打开窗口事件

        private void ToolStripMenuItemGoodsManage_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the other stock form without blocking, through ShowForm.
        /// </summary>
        private void OtherMenuItem_Click(object sender, EventArgs e)
        {
            FrmGoodsStockOther frm = new FrmGoodsStockOther();
            ShowForm(frm);
        }

        #endregion
    }
}
