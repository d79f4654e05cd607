using System;
using System.Linq;
using System.Windows.Forms;
using OBTEDEX.Util;

namespace OBTEDEX.WindowsPOS.Client
{
    partial class FormMainTrilogy
    {
        #region 显示首页
        /// <summary>
        /// 显示首页
        /// </summary>
        private void ShowHomePage()
        {
            btnHomePage.IsSelected = true;
            var btnCloseButtons = panelItemButtons.Controls.OfType<OBTEDEX.WindowsPOS.BaseControls.Controls.CircularCloseButton>();
            if (btnCloseButtons != null && btnCloseButtons.Any())
            {
                foreach (var btnCloseButton in btnCloseButtons)
                {
                    btnCloseButton.IsSelected = false;
                }
            }

            string formPanelName = CreateControlName(btnHomePage.ButtonFlag, 1);
            var panels = panelFormShow.Controls.OfType<Panel>();
            if (panels != null && panels.Any(T=>T.Name==formPanelName))
            {
                Panel panel = panels.First(T => T.Name == formPanelName);            
                if (panel.Visible)
                {
                    // A visible home panel that already holds a form means the home page is
                    // current, and the method returns at once without touching other panels or the
                    // scroll bars.
                    if (panel.Controls != null && panel.Controls.Count > 0) return;
                    FormHomePage formHomePage = new FormHomePage();
                    formHomePage.CaptionHeight = 0;
                    formHomePage.ControlBox = false;
                    formHomePage.FormBorderStyle = FormBorderStyle.None;
                    // A form must stop being top-level before WinForms lets it be added as a child
                    // control.
                    formHomePage.TopLevel = false;
                    formHomePage.Dock = DockStyle.Fill;
                    panel.Controls.Add(formHomePage);
                    formHomePage.Show();
                }
                // Every panel shown before the switch is asked to unload before it is hidden.
                // Afterwards only the home panel stays visible.
                foreach (var pan in panels)
                {
                    if (pan.Visible)
                    {
                        var baseForm = pan.Controls.OfType<BaseControls.Forms.BaseForm>().FirstOrDefault();
                        if (baseForm is Common.IUnLoadFormFunciton)
                        {
                            ((Common.IUnLoadFormFunciton)baseForm).UnLoadForm();
                        }
                    }
                    pan.Visible = pan.Name == formPanelName;
                }
            }
            else
            {
                FormHomePage formHomePage = new FormHomePage();
                Panel panel = new Panel();
                // The name is what later calls match on to find and reuse this panel.
                panel.Name = formPanelName;
                panel.Visible = true;
                panel.Dock = DockStyle.Fill;
                panelFormShow.Controls.Add(panel);
                formHomePage.CaptionHeight = 0;
                formHomePage.ControlBox = false;
                formHomePage.FormBorderStyle = FormBorderStyle.None;
                formHomePage.TopLevel = false;
                formHomePage.Dock = DockStyle.Fill;
                panel.Controls.Add(formHomePage);
                formHomePage.Show();
            }
            // 先隐藏页面再隐藏滚动条：页面仍显示时隐藏滚动条会使它重排、在布局中又显示滚动条（被盖住），再打开同一页面时滚动条不再显示
            hScrollBarPanelShow.Visible = false;
            vScrollBarPanelShow.Visible = false;
        }
        #endregion
        #region 显示出关闭按钮
        private void ShowClosePageButtons()
        {        
            var btnCloseButtons = panelItemButtons.Controls.OfType<OBTEDEX.WindowsPOS.BaseControls.Controls.CircularCloseButton>();
            if (btnCloseButtons == null || !btnCloseButtons.Any(T => T.Visible))
            {
                btnPreviousPage.Visible = false;
                btnNextPage.Visible = false;
            }          
            // Close-all is offered only when more than two pages are open.
            if (btnCloseButtons != null && btnCloseButtons.Count(T => T.Visible) > 2)
            {
                btnCloseAll.Visible = true;
            }
            else
            {
                btnCloseAll.Visible = false;
            }

            // Both bounds start at 0, so the previous arrow appears only when some button's X is
            // negative.
            int minLocation = 0;
            int maxLocation = 0;
            int lastButton2Width = 0;
            foreach (var btn in btnCloseButtons.Where(T => T.Visible))
            {
                if (minLocation > btn.Location.X) minLocation = btn.Location.X;
                // The rightmost button's width is kept so its right edge can be compared with the
                // strip width. Example: X 520 + width 100 = 620 > 600 shows the next arrow.
                if (maxLocation < btn.Location.X)
                {
                    lastButton2Width = btn.Width;
                    maxLocation = btn.Location.X;
                }
            }
            btnPreviousPage.Visible = minLocation < 0;
            btnNextPage.Visible = maxLocation + lastButton2Width > panelItemButtons.Width;
     
        }
        #endregion
        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            var btnCloseButtons = panelItemButtons.Controls.OfType<OBTEDEX.WindowsPOS.BaseControls.Controls.CircularCloseButton>();
            if (btnCloseButtons == null || !btnCloseButtons.Any(T => T.Visible)) return;
            OBTEDEX.WindowsPOS.BaseControls.Controls.CircularCloseButton lastButton = null;
            int diff = 0;
            foreach (var button in btnCloseButtons.Where(T => T.Visible).OrderByDescending(T => T.ShowIndex))
            {
                // Only buttons scrolled past the left edge take part.
                if (button.Location.X >= 0) continue;
                if (lastButton == null)
                {
                    // The first off-left button met is the right anchor of the page being brought
                    // back.
                    lastButton = button;
                }
                // Walking off-left buttons from the highest ShowIndex down, diff keeps the last
                // start from which the span to lastButton's right edge still fits. Example: panel
                // 300, buttons 100 wide at X -100, -200, -300, -400 give spans 100, 200, 300, 400,
                // so diff ends at 300.
                if (lastButton.Width + lastButton.Location.X - button.Location.X <= panelItemButtons.Width)
                {
                    diff = -button.Location.X;
                }
            }
            if (diff == 0) return;
            foreach (var button in btnCloseButtons.Where(T => T.Visible))
            {
                // All visible buttons shift by the same amount so their spacing is kept.
                button.Location = new System.Drawing.Point(button.Location.X + diff, button.Location.Y);
            }
            // Arrow visibility is recomputed after every shift.
            ShowClosePageButtons();
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            var btnCloseButtons = panelItemButtons.Controls.OfType<OBTEDEX.WindowsPOS.BaseControls.Controls.CircularCloseButton>();
            if (btnCloseButtons == null || !btnCloseButtons.Any(T => T.Visible)) return;
           
            int diff = 0;
            foreach (var button in btnCloseButtons.Where(T => T.Visible).OrderBy(T => T.ShowIndex))
            {
                // Buttons wholly inside the right edge are skipped. The first one that is not, in
                // ascending ShowIndex, is moved to X = 0.
                if (button.Location.X + button.Width <= panelItemButtons.Width) continue;
                // Zero doubles as "not yet set", so a qualifying button already at X = 0 leaves
                // diff at 0 and nothing scrolls.
                if (diff == 0)
                {
                    // Example: panel 600, button at X 520 and 100 wide reaches 620, so everything
                    // moves left by 520.
                    diff = button.Location.X;
                }
            }
            if (diff == 0) return;
            foreach (var button in btnCloseButtons.Where(T => T.Visible))
            {
                button.Location = new System.Drawing.Point(button.Location.X - diff, button.Location.Y);
            }
            ShowClosePageButtons();
        }

        #region MenuClick
        private void menuItemOrderSale_Click(object sender, EventArgs e)
        {
            OrderSale();
        }

        private void menuItemOrderSaleBack_Click(object sender, EventArgs e)
        {
            OrderSaleBack();
        }
        

        private void MenuItemReceiptIn_Click(object sender, EventArgs e)
        {
            ReceiptInManager();
        }

        private void MenuItemReceiptBack_Click(object sender, EventArgs e)
        {
            ReceiptBackManage();
        }

        private void MenuItemSupplierAdd_Click(object sender, EventArgs e)
        {
            Client.Supplier.FrmSupplierOpreation frmSupplierOpreation=new Supplier.FrmSupplierOpreation(null,0,null,string.Empty);
            // The add form gets its own Name, distinct from the form's default.
            frmSupplierOpreation.Name = "FrmSupplierOpreationAdd";
            ShowForm(frmSupplierOpreation);
        }

        private void MenuItemSupplierManage_Click(object sender, EventArgs e)
        {
            Client.Supplier.FrmSupplierManage frmSupplierManage = new Supplier.FrmSupplierManage();
            ShowForm(frmSupplierManage);
        }

        private void MenuItemGoodsAdd_Click(object sender, EventArgs e)
        {
            Client.Goods.FrmGoodsOpreation frmGoodsOpreation = new Client.Goods.FrmGoodsOpreation(string.Empty);
            frmGoodsOpreation.Name = "FrmGoodsOpreationAdd";
            ShowForm(frmGoodsOpreation);
        }

        private void MenuItemGoodsList_Click(object sender, EventArgs e)
        {
            Client.Goods.FrmGoodsManage frmGoodsManage = new Goods.FrmGoodsManage();
            ShowForm(frmGoodsManage);
        }

        private void MenuItemBrandAdd_Click(object sender, EventArgs e)
        {
            Client.Goods.FrmBrandOpreation frmGoodsOpreation = new Client.Goods.FrmBrandOpreation(null);
            frmGoodsOpreation.Name = "FrmBrandOpreationAdd";
            ShowForm(frmGoodsOpreation);
        }

        private void MenuItemBrandList_Click(object sender, EventArgs e)
        {
            Client.Goods.FrmBrandManage frmBrandManage = new Goods.FrmBrandManage();
            ShowForm(frmBrandManage);
        }

        private void Synchronization_Click(object sender, EventArgs e)
        {
            // The bounty link is hidden through the UI thread before the background work starts.
            CrossThreadCalls(this, () => { linkBounty.Visible = false; });//收缩红包接口  
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                //重新登录加载后台权限菜单
                Model.AjaxResult<Model.LoginReturnModel> result = OBTEDEX.WindowsPOS.Bussiness.UserBusiness.Instance.Login(CommomData.GlobalData.LoginMessage.UserCode,
                    CommomData.GlobalData.LoginMessage.UserPassWord, CommomData.GlobalData.LoginMessage.OrganizationCode);
                // An empty message is taken as a successful login. On any other result the old
                // permissions stay.
                if (result != null && string.IsNullOrEmpty(result.message))
                {
                    CommomData.GlobalData.LoginMessage.Permissions = result.resultdata.Permissions;
                    CrossThreadCalls(this, () =>
                    {
                        // Permission loading touches menus, so it is marshalled back to the UI
                        // thread.
                        OBTEDEX.WindowsPOS.Client.Common.PermissionCheck.Instance.LoadPermission();
                    });
                }

                //连接服务器,同步数据，拉取新数据
                GetBaseData();
            }); 
            // A background thread does not keep the process alive when the main form closes.
            thread.IsBackground = true;
            thread.Start();
        }

        private void MenuItemMemberRecharge_Click(object sender, EventArgs e)
        {
            MemberRecharge();
        }

        private void MenuItemMemberAdd_Click(object sender, EventArgs e)
        {
            Client.Member.FrmMemberAdd frmMemberAdd = new Client.Member.FrmMemberAdd(null);
            ShowForm(frmMemberAdd);
        }

        private void MenuItemMemberList_Click(object sender, EventArgs e)
        {
            Client.Member.FrmMemberManage frmMemberManage = new Client.Member.FrmMemberManage();
            ShowForm(frmMemberManage);
        }     
        #endregion

        #region 视屏教程和在线客服

        /// <summary>
        /// 视频教程
        /// </summary>
        private void ToolStripMenuItemVideoTutorials_Click(object sender, EventArgs e)
        {
            XFClick(ToolStripMenuItemVideoTutorials.Text);
        }

        /// <summary>
        /// 在线客服
        /// </summary>
        private void ToolStripMenuItemOnlineService_Click(object sender, EventArgs e)
        {
            XFClick(ToolStripMenuItemOnlineService.Text);
        }

        #endregion

        #region 样式相关
        #region 关闭全部按钮
        private void btnCloseAll_Click(object sender, EventArgs e)
        {
            var btnCloseButtons = panelItemButtons.Controls.OfType<OBTEDEX.WindowsPOS.BaseControls.Controls.CircularCloseButton>();
            if (btnCloseButtons != null && btnCloseButtons.Any(T => T.Visible))
            {
                if (this.Warning("确定关闭全部？") == DialogResult.OK)
                {
                    foreach (var button in btnCloseButtons)
                    {
                        button.Visible = false;
                    }
                    // All panels are hidden before ShowHomePage runs, so the home panel is found
                    // hidden and is simply shown again, keeping its existing form.
                    panelFormShow.Controls.OfType<Panel>().ForEach(T =>
                    {
                        T.Visible = false;
                        var baseForm = T.Controls.OfType<BaseControls.Forms.BaseForm>().FirstOrDefault();
                        // Only forms implementing ICloseFormFunction get a close call. Others are
                        // just hidden.
                        if (baseForm is Common.ICloseFormFunction)
                        {
                            ((Common.ICloseFormFunction)baseForm).CloseForm();
                        }
                    });
                    ShowClosePageButtons();
                    ShowHomePage();
                }
            }
            else
            {
                this.Info("当前没有打开的页面！");
            }
        }
        #endregion

        #region 窗体展示滚动条相关方法
        private void vScrollBarPanelShow_Scroll(object sender, ScrollEventArgs e)
        {
            // 按滚动条的值定位（内容起点为 0）：Mono 的 Scroll 事件 OldValue 为 -1
            if (e.OldValue == e.NewValue) return;
            var panels = panelFormShow.Controls.OfType<Panel>();
            foreach (var panel in panels)
            {
                // Fill-docked panels follow the viewport and are never offset by scrolling.
                if (panel.Dock == DockStyle.Fill) continue;
                if (panel.Visible)
                {
                    // Content is offset by the bar value. Example: Minimum 0 and NewValue 120 put
                    // the panel at Y -120.
                    panel.Location = new System.Drawing.Point(panel.Location.X, vScrollBarPanelShow.Minimum - e.NewValue);
                }
            }
        }

        private void hScrollBarPanelShow_Scroll(object sender, ScrollEventArgs e)
        {
            // 按滚动条的值定位（内容起点为 0）：Mono 的 Scroll 事件 OldValue 为 -1
            if (e.OldValue == e.NewValue) return;
            var panels = panelFormShow.Controls.OfType<Panel>();
            foreach (var panel in panels)
            {
                if (panel.Dock == DockStyle.Fill) continue;
                if (panel.Visible)
                {
                    // Same offset rule horizontally, keeping the panel's Y.
                    panel.Location = new System.Drawing.Point(hScrollBarPanelShow.Minimum - e.NewValue, panel.Location.Y);
                }
            }
        }
        #endregion

        #region HeadMenu
        private void toolBarHeadMenu_SizeChanged(object sender, EventArgs e)
        {
            // Spare width is shared equally between items using integer division, then capped at
            // half an item width. Example: width 1000, 8 items of 100 gives 200 / 8 = 25, under
            // the cap of 50.
            int ad = (toolBarHeadMenu.Width - toolBarHeadMenu.Items.Count * toolBarHeadMenu.ItemSize.Width) / toolBarHeadMenu.Items.Count;
            if (ad > toolBarHeadMenu.ItemSize.Width / 2) ad = toolBarHeadMenu.ItemSize.Width / 2;
            toolBarHeadMenu.ItemSpace = ad;
        }
        #endregion
        #endregion
        #region 回收处理
        #region 处理菜单的点击事件
        private void ToolStripMenuSocialu_Click(object sender, EventArgs e)
        {
            FrmSocialCreditCode frmSocialCreditCode = new FrmSocialCreditCode();
            //添加触发事件
            frmSocialCreditCode.myEvent += () => ShowLoginInfo();
            ShowForm(frmSocialCreditCode);
        }
        private void 回收包装ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Client.Recycle.FrmRecycleManage form1 = new Client.Recycle.FrmRecycleManage();
            // On the old version the form opens modally, owned by the main form. Otherwise it is
            // named and handed to the notice form handler.
            if (Common.CommomData.IsOldVersion)
            {
                form1.ShowDialog(this);
            }
            else
            {
                form1.Name = "FrmRecycleManage";
                SystemNoticeEvent.NoticeShowForm(form1);
            }
        }

        private void 回收单位ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Client.Recycle.FrmRecyclingCompanyManage form1 = new Client.Recycle.FrmRecyclingCompanyManage();
            if (Common.CommomData.IsOldVersion)
            {
                form1.ShowDialog(this);
            }
            else
            {
                form1.Name = "FrmRecyclingCompanyManage";
                SystemNoticeEvent.NoticeShowForm(form1);
            }
        }

        private void 回收入库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Client.Recycle.FrmRecycleInMain form1 = new Client.Recycle.FrmRecycleInMain();
            if (Common.CommomData.IsOldVersion)
            {
                form1.ShowDialog(this);
            }
            else
            {
                form1.Name = "FrmRecycleInMain";
                SystemNoticeEvent.NoticeShowForm(form1);
            }
        }

        private void 回收出库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Client.Recycle.FrmRecycleOutMain form1 = new Client.Recycle.FrmRecycleOutMain();
            if (Common.CommomData.IsOldVersion)
            {
                form1.ShowDialog(this);
            }
            else
            {
                form1.Name = "FrmRecycleOutMain";
                SystemNoticeEvent.NoticeShowForm(form1);
            }
        }
        private void 到期缴费ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //跳转到 相应的 web 界面
            string url = Util.Config.GetValue("WxPayAddress") + "?o=" + CommomData.GlobalData.LoginMessage.OrganizationID.UrlEncode() + "&u=" + CommomData.GlobalData.LoginMessage.UserID.UrlEncode();
            Common.BrowserHelper.Instance.Open(url);
        }



        #endregion

        private void 入库台账ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecyclingInReport();
        }

        private void 出库台账ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecyclingOutReport();
        }
        #endregion

        #region 政策公告
        /// <summary>
        /// 政策公告的处理方法
        /// </summary>
        private void 政策公告ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PoliciesListManageForm();
        }

        #endregion

        #region 意见反馈
        private void 提交意见ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddFeedBackForm();                                           
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
