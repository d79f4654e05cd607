using System.Timers;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls;
using OBTEDEX.WindowsPOS.BaseControls.DataGrid;
using System.Drawing.Drawing2D;
using OBTEDEX.WindowsPOS.BaseControls.Forms;
using System.Timers;
using System.ServiceProcess;
using System.Configuration.Install;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.Util;
using OBTEDEX.Equipment.ICipherKeyboard;
using OBTEDEX.Equipment.IIDCard;
using OBTEDEX.Equipment.Factory;
using OBTEDEX.Equipment.IRFCard;

namespace OBTEDEX.WindowsPOS.Client
{
    /// <summary>
    /// 系统主界面
    /// </summary>
    public partial class FormMainTrilogy : OBTEDEX.WindowsPOS.BaseControls.Forms.MainForm
    {

        #region 日志辅助及初始化数据
        /// <summary>
        /// 刷新系统时间
        /// </summary>
        private void RefreshCurrentDateTime()
        {
            // Formats GlobalData.SystemDataNow rather than DateTime.Now, so the clock shows the
            // value held in that global. The pattern gives a fixed-width string, for example
            // "2024年03月05日 09:07:02", with the date parts zero-padded and a 24-hour clock.
            CurrentDateTime = OBTEDEX.WindowsPOS.CommomData.GlobalData.SystemDataNow.ToString("yyyy年MM月dd日 HH:mm:ss");
        }

        /// <summary>
        /// 创建本地数据库 ing
        /// </summary>
        private void ShowCreatingLocalDatabase()
        {
            // Each of these helpers overwrites BottomStatusBarText and keeps no history, so the
            // bar shows only the last message set. A failure text stays on screen until the next
            // helper call replaces it.
            BottomStatusBarText = "正在创建本地数据库……";
        }

        /// <summary>
        /// 创建本地数据库 失败
        /// </summary>
        private void ShowCreateLocalDatabaseFailed()
        {
            BottomStatusBarText = "创建本地数据库失败";
        }

        /// <summary>
        /// 创建本地数据库 失败
        /// </summary>
        private void WarnCreateLocalDatabaseFailed()
        {
            // Warning is a modal notice shown to the operator. ShowCreateLocalDatabaseFailed only
            // changes the status-bar text, so a caller that wants both the passive status and the
            // notice calls both methods.
            Warning("创建本地数据库失败！请联系星辰软件相关人员处理！");
        }

        /// <summary>
        /// 获取收款账户列表 ing
        /// </summary>
        private void ShowLoadingAccounts()
        {
            // The "正在…" helpers mark the start of a download step and the matching "…失败" helpers
            // report its failure. Apart from the area list, no helper reports success, so the bar
            // keeps the last progress text until another message replaces it.
            BottomStatusBarText = "正在获取收款账户列表……";
        }

        /// <summary>
        /// 获取收款账户列表 失败
        /// </summary>
        private void ShowLoadAccountsFailed()
        {
            BottomStatusBarText = "获取收款账户列表失败";
        }

        /// <summary>
        /// 获取商品品牌列表 ing
        /// </summary>
        private void ShowLoadingBrands()
        {
            BottomStatusBarText = "正在获取商品品牌列表……";
        }

        /// <summary>
        /// 获取商品品牌列表 失败
        /// </summary>
        private void ShowLoadBrandsFailed()
        {
            BottomStatusBarText = "获取商品品牌列表失败";
        }

        /// <summary>
        /// 获取商品毒性列表 ing
        /// </summary>
        private void ShowLoadingToxicityGrades()
        {
            BottomStatusBarText = "正在获取商品毒性列表……";
        }

        /// <summary>
        /// 获取商品毒性列表 失败
        /// </summary>
        private void ShowLoadToxicityGradesFailed()
        {
            BottomStatusBarText = "获取商品毒性列表失败";
        }

        /// <summary>
        /// 获取商品分类列表 ing
        /// </summary>
        private void ShowLoadingGoodsCategories()
        {
            BottomStatusBarText = "正在获取商品分类列表……";
        }

        /// <summary>
        /// 获取商品分类列表 失败
        /// </summary>
        private void ShowLoadGoodsCategoriesFailed()
        {
            BottomStatusBarText = "获取商品分类列表失败";
        }

        /// <summary>
        /// 获取商品计量单位列表 ing
        /// </summary>
        private void ShowLoadingUnits()
        {
            BottomStatusBarText = "正在获取商品计量单位列表……";
        }

        /// <summary>
        /// 获取商品计量单位列表 失败
        /// </summary>
        private void ShowLoadUnitsFailed()
        {
            BottomStatusBarText = "获取商品计量单位列表失败";
        }

        /// <summary>
        /// 获取税率列表 ing
        /// </summary>
        private void ShowLoadingRates()
        {
            BottomStatusBarText = "正在获取税率列表……";
        }

        /// <summary>
        /// 获取税率列表 失败
        /// </summary>
        private void ShowLoadRatesFailed()
        {
            BottomStatusBarText = "获取税率列表失败";
        }

        /// <summary>
        /// 获取商品列表 ing
        /// </summary>
        private void ShowLoadingGoods()
        {
            BottomStatusBarText = "正在获取商品列表……";
        }

        /// <summary>
        /// 获取商品列表 失败
        /// </summary>
        private void ShowLoadGoodsFailed()
        {
            BottomStatusBarText = "获取商品列表失败";
        }


        /// <summary>
        /// 获取商品所有分类列表 ing
        /// </summary>
        private void ShowLoadingGoodsCodes()
        {
            // The summary speaks of the category list, but the bar text says category numbers
            // (分类编号). The text shown to the operator is the string assigned here, so edit this
            // string to change what appears.
            BottomStatusBarText = "正在获取商品所有分类编号……";
        }

        /// <summary>
        /// 获取商品所有分类列表 失败
        /// </summary>
        private void ShowLoadGoodsCodesFailed()
        {
            BottomStatusBarText = "获取商品所有分类编号失败";
        }

        /// <summary>
        /// 获取商品多单位 ing
        /// </summary>
        private void ShowLoadingMultiUnits()
        {
            BottomStatusBarText = "正在获取商品多单位列表……";
        }

        /// <summary>
        /// 获取商品多单位 失败
        /// </summary>
        private void ShowLoadMultiUnitsFailed()
        {
            BottomStatusBarText = "获取商品多单位列表失败";
        }


        /// <summary>
        /// 获取商品二维码列表 ing
        /// </summary>
        private void ShowLoadingQrCodes()
        {
            BottomStatusBarText = "正在获取商品二维码列表……";
        }

        /// <summary>
        /// 获取商品二维码列表 失败
        /// </summary>
        private void ShowLoadQrCodesFailed()
        {
            BottomStatusBarText = "获取商品二维码列表失败";
        }


        /// <summary>
        /// 获取商品图片列表 ing
        /// </summary>
        private void ShowLoadingGoodsImages()
        {
            BottomStatusBarText = "正在获取商品图片列表……";
        }

        /// <summary>
        /// 获取商品图片列表 失败
        /// </summary>
        private void ShowLoadGoodsImagesFailed()
        {
            BottomStatusBarText = "获取商品图片列表失败";
        }

        /// <summary>
        /// 获取商品库存列表 ing
        /// </summary>
        private void ShowLoadingStock()
        {
            BottomStatusBarText = "正在获取商品库存列表……";
        }

        /// <summary>
        /// 获取商品库存列表 失败
        /// </summary>
        private void ShowLoadStockFailed()
        {
            BottomStatusBarText = "获取商品库存列表失败";
        }

        /// <summary>
        /// 获取门店商品价格列表 ing
        /// </summary>
        private void ShowLoadingShopPrices()
        {
            BottomStatusBarText = "正在获取门店商品价格列表……";
        }

        /// <summary>
        /// 获取门店商品价格列表 失败
        /// </summary>
        private void ShowLoadShopPricesFailed()
        {
            BottomStatusBarText = "获取门店商品价格列表失败";
        }

        /// <summary>
        /// 获取会员卡信息列表 ing
        /// </summary>
        private void ShowLoadingMemberCards()
        {
            BottomStatusBarText = "正在获取会员卡信息列表……";
        }

        /// <summary>
        /// 获取会员卡信息列表 失败
        /// </summary>
        private void ShowLoadMemberCardsFailed()
        {
            BottomStatusBarText = "获取会员卡信息列表失败";
        }

        /// <summary>
        /// 获取会员级别列表 ing
        /// </summary>
        private void ShowLoadingMemberLevels()
        {
            BottomStatusBarText = "正在获取会员级别列表……";
        }

        /// <summary>
        /// 获取会员级别列表 失败
        /// </summary>
        private void ShowLoadMemberLevelsFailed()
        {
            BottomStatusBarText = "获取会员级别列表失败";
        }

        /// <summary>
        /// 获取会员列表 ing
        /// </summary>
        private void ShowLoadingMembers()
        {
            BottomStatusBarText = "正在获取会员列表……";
        }

        /// <summary>
        /// 获取会员列表 失败
        /// </summary>
        private void ShowLoadMembersFailed()
        {
            BottomStatusBarText = "获取会员列表失败";
        }

        /// <summary>
        /// 获取职员列表 ing
        /// </summary>
        private void ShowLoadingEmployees()
        {
            BottomStatusBarText = "正在获取职员列表……";
        }

        /// <summary>
        /// 获取职员列表 失败
        /// </summary>
        private void ShowLoadEmployeesFailed()
        {
            BottomStatusBarText = "获取职员列表失败";
        }

        /// <summary>
        /// 获取操作员列表 ing
        /// </summary>
        private void ShowLoadingOperators()
        {
            BottomStatusBarText = "正在获取操作员列表……";
        }

        /// <summary>
        /// 获取操作员列表 失败
        /// </summary>
        private void ShowLoadOperatorsFailed()
        {
            BottomStatusBarText = "获取操作员列表失败";
        }

        /// <summary>
        /// 获取供应商分类列表 ing
        /// </summary>
        private void ShowLoadingSupplierCategories()
        {
            BottomStatusBarText = "正在获取供应商分类列表……";
        }

        /// <summary>
        /// 获取供应商分类列表 失败
        /// </summary>
        private void ShowLoadSupplierCategoriesFailed()
        {
            BottomStatusBarText = "获取供应商分类列表失败";
        }

        /// <summary>
        /// 获取供应商列表 ing
        /// </summary>
        private void ShowLoadingSuppliers()
        {
            BottomStatusBarText = "正在获取供应商列表……";
        }

        /// <summary>
        /// 获取供应商列表 失败
        /// </summary>
        private void ShowLoadSuppliersFailed()
        {
            BottomStatusBarText = "获取供应商列表失败";
        }

        /// <summary>
        /// 获取供应商联系人列表 ing
        /// </summary>
        private void ShowLoadingSupplierLinkmen()
        {
            BottomStatusBarText = "正在获取供应商联系人列表……";
        }

        /// <summary>
        /// 获取供应商联系人列表 失败
        /// </summary>
        private void ShowLoadSupplierLinkmenFailed()
        {
            BottomStatusBarText = "获取供应商联系人列表失败";
        }

        /// <summary>
        /// 获取应收付账款余额列表 ing
        /// </summary>
        private void ShowLoadingBalances()
        {
            BottomStatusBarText = "正在获取应收付账款余额列表……";
        }

        /// <summary>
        /// 获取应收付账款余额列表 失败
        /// </summary>
        private void ShowLoadBalancesFailed()
        {
            BottomStatusBarText = "获取应收付账款余额列表失败";
        }

        /// <summary>
        /// 获取促销活动列表 ing
        /// </summary>
        private void ShowLoadingPromotions()
        {
            // The bar text names goods promotions (商品促销活动), which is more specific than the
            // summary above. What the operator sees is this string, not the summary.
            BottomStatusBarText = "正在获取商品促销活动列表……";
        }

        /// <summary>
        /// 获取促销活动列表 失败
        /// </summary>
        private void ShowLoadPromotionsFailed()
        {
            BottomStatusBarText = "获取商品促销活动列表失败";
        }

        /// <summary>
        /// 获取地区列表 ing
        /// </summary>
        private void ShowLoadingAreas()
        {
            BottomStatusBarText = "正在获取地区列表……";
        }

        /// <summary>
        /// 获取地区列表 成功
        /// </summary>
        private void ShowAreasLoaded()
        {
            // This is the only success message among these helpers. It sits between
            // ShowLoadingAreas and ShowLoadAreasFailed and, like them, only sets the status-bar
            // text.
            BottomStatusBarText = "已经获取地区列表";
        }

        /// <summary>
        /// 获取地区列表 失败
        /// </summary>
        private void ShowLoadAreasFailed()
        {
            BottomStatusBarText = "获取地区列表失败";
        }

        /// <summary>
        /// 打开更新唯一性校验码窗体
        /// </summary>
        private void OpenSocialCreditCodeForm()
        {
            // IsNeedClose is set in the object initializer, so it is already true when ShowDialog
            // runs. Setting it after the call would only reach a dialog that has already closed.
            FrmSocialCreditCode frm = new FrmSocialCreditCode { IsNeedClose = true };
            // ShowDialog blocks until the dialog closes, and passing this makes the main window
            // its owner, so the dialog stays in front of it. The form is not disposed here after
            // it returns.
            frm.ShowDialog(this);
        }

        /// <summary>
        /// 打开更新唯一性校验码窗体
        /// </summary>
        private void OpenSocialCreditCodeDialog()
        {
            // Same construction and modal call as OpenSocialCreditCodeForm. A change to how this
            // dialog opens has to be made in both methods, or the two entry points will start to
            // behave differently.
            FrmSocialCreditCode frm = new FrmSocialCreditCode { IsNeedClose = true };
            frm.ShowDialog(this);
        }

        #endregion

    }
}
