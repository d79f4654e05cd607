/*
 * Decides whether Windows Forms controls are shown, based on the permission codes of the signed-in
 * user. A fixed table, built once by the single instance, maps a dotted key to one permission
 * code; the key is made from a control's form type name, container name and own name. Callers pass
 * controls to SetPermission or SetPermissions, which build the key according to the control's
 * type, ask CheckPermission, and then set Visible or, for tab pages, remove or re-add the page.
 * LoadPermission only raises an event, so subscribers must call the setters again when codes
 * change. Removed tab pages are remembered so that a later pass can restore them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Equipment.IIDCard;
using System.Windows.Forms;
using OBTEDEX.WindowsPOS.BaseControls.Controls;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Bussiness;
using OBTEDEX.WindowsPOS.BaseControls.Forms;

namespace OBTEDEX.WindowsPOS.Client.Common
{
    /// <summary>
    /// Holds two pieces of shared state for the whole process: the key-to-code table, filled once,
    /// and the record of tab pages this class has removed. Every caller reaches both through
    /// Instance, so a tab page hidden by one call can be restored by a later call made from
    /// anywhere.
    /// </summary>
    public class PermissionCheck
    {

        /// <summary>
        /// Maps a control key to the one permission code it needs. A key has three parts, "&lt;form
        /// type full name&gt;.&lt;container name&gt;.&lt;item name&gt;", for grid columns, toolbar
        /// items, menu items and tab pages. It has two parts, "&lt;form type full
        /// name&gt;.&lt;control name&gt;", for circular buttons and other controls. Lookups are
        /// exact and case-sensitive, so a key must match the string SetPermission builds, character
        /// for character.
        /// </summary>
        private Dictionary<string, string> dicPermissionControls;

        /// <summary>
        /// Remembers, for each tab page this class removed, the TabControl it was removed from,
        /// because a removed page's Parent no longer leads there. The table holds its keys weakly,
        /// so an entry does not keep a discarded page alive, and the entry goes away with the page.
        /// </summary>
        private readonly ConditionalWeakTable<TabPage, TabControl> removedTabPageOwners = new ConditionalWeakTable<TabPage, TabControl>();

        #region 权限控件加载
        /// <summary>
        /// The table is built once, when the single instance is created. Changes to the mappings
        /// take effect only on a new process.
        /// </summary>
        private PermissionCheck()
        {
            // An exception thrown here, such as a duplicate key, escapes from the first Instance
            // read. The field then stays null, so the next read tries again.
            InitPermissionControls();
        }

        /// <summary>
        /// Null until the first read of Instance. After that it holds the only instance, since the
        /// constructor is private.
        /// </summary>
        private static PermissionCheck _PermissionCheck; 
        /// <summary>
        /// The instance is created on first access, and the same instance is returned afterwards.
        /// </summary>
        public static PermissionCheck Instance
        {
            get
            {
                // The constructor, and with it the whole table build, runs only on a read that
                // finds the field null.
                if (_PermissionCheck == null)
                {
                    _PermissionCheck = new PermissionCheck();
                }
                return PermissionCheck._PermissionCheck;
            }
        }

        /// <summary>
        /// The event is exposed through explicit add and remove so callers can subscribe but only
        /// this class can raise it.
        /// </summary>
        private event Action _LoadPermissionEvent;
        /// <summary>
        /// 加载权限事件
        /// </summary>
        public event Action LoadPermissionEvent
        {
            // Each add appends the handler to the private multicast delegate. Adding the same
            // handler twice makes it run twice per LoadPermission, and each remove takes away one
            // occurrence.
            add { _LoadPermissionEvent += value; }
            remove { _LoadPermissionEvent -= value; }
        }
        /// <summary>
        /// 权限条件改变需要刷新权限控件
        /// </summary>
        public void LoadPermission()
        {
            // Runs the subscribed handlers synchronously in the order they were added, and does
            // nothing if there are none. Nothing here touches controls: a subscriber must call
            // SetPermission or SetPermissions again for new codes to take effect. A handler that
            // throws stops the handlers after it, and the exception reaches the caller.
            if(_LoadPermissionEvent!=null) _LoadPermissionEvent();
        }

        private void InitPermissionControls()
        {
            // Keys must be unique, because Dictionary.Add throws on a duplicate. A duplicate key
            // would make the constructor, and therefore the first Instance access, fail. Codes may
            // repeat: "1.99.1.1.1" guards a product-list column in two forms and the retail price
            // column, so one permission controls all three.
            dicPermissionControls = new Dictionary<string, string>();
            //商品权限
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Goods.dgvProductList.Column11", "1.99.1.1.1");
            // These first three keys match only a grid whose form's full type name is exactly
            // "OBTEDEX.WindowsPOS.Client.Goods". The same columns under FrmGoodsManage have their
            // own entries, with the same codes, further on.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Goods.dgvProductList.Column12", "1.99.1.1.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Goods.dgvProductList.Column13", "1.99.1.1.3");
            //激活会员
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FormMain.toolBarHeadMenu.ActivateMemberCard", "1.2.1.2.1");
            //会员充值
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FormMain.toolBarHeadMenu.MemberRecharge", "1.2.4.1.2");
            //会员管理
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FormMain.toolBarHeadMenu.MemberManage", "1.2.1.2");
            //退货菜单控制
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FormMain.toolBarHeadMenu.ReturnGoods", "1.4.3");
            //账户设置
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FormMain.btnAccount", "1.4.2.2");
            //购物车--短信
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FormMain.uiSalesMenu.menuItemSms", "1.2.5");
            //兑换
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FormMain.uiSalesMenu.menuItemExchange", "1.2.4.3.2");
            // Menu items in context strips are keyed by the ToolStripMenuItem branch, which takes
            // the type of the strip's Tag and the strip's name. This entry therefore needs a strip
            // named MenuContextMenuStripSetting whose Tag is an object of type
            // OBTEDEX.WindowsPOS.Client.FormMain.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FormMain.MenuContextMenuStripSetting.ToolStripMenuGoods", "1.1.3.5");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FormMain.MenuContextMenuStripSetting.ToolStripMenuISupplier", "1.1.2.2");
            // The three receipt menu entries share the strip name MenuContextMenuStrip, so they
            // are told apart only by item name. Renaming either the strip or an item breaks the
            // match.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FormMain.MenuContextMenuStrip.MenuItemReceiptIn", "1.3.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FormMain.MenuContextMenuStrip.MenuItemReceiptBack", "1.3.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FormMain.MenuContextMenuStrip.MenuItemReceiptReconcile", "1.9.4.1");
            // A two-part key. A text box falls to the last branch of SetPermission, which uses the
            // form's full type name and the control name, so the text box must already be on a
            // form when it is checked.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FormMain.txtNoSmallChange", "1.4.2.3");
            #region 商品管理
            //商品权限
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Goods.FrmGoodsManage.dgvProductList.Column11", "1.99.1.1.1");
            // Same codes as the first three product-list columns, so one grant shows or hides the
            // column on both forms.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Goods.FrmGoodsManage.dgvProductList.Column12", "1.99.1.1.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Goods.FrmGoodsManage.dgvProductList.Column13", "1.99.1.1.3");
            // The button keys below have no container part. A button is matched by its form type
            // and its own name, wherever it sits on the form.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Goods.FrmGoodsManage.btnAdd", "1.1.3.5.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Goods.FrmGoodsManage.btnEdit", "1.1.3.5.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Goods.FrmGoodsManage.btnDelete", "1.1.3.5.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Goods.FrmGoodsManage.btnStop", "1.1.3.5.5");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Goods.FrmGoodsManage.btnStart", "1.1.3.5.6");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Goods.FrmGoodsManage.btnImport", "1.1.3.5.7");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Goods.FrmGoodsManage.btnExport", "1.1.3.5.8");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Goods.FrmGoodsManage.qrAdd", "1.1.3.5.9");


            // The multi-unit grid reuses the product-list codes. PurchasePrice shares "1.99.1.1.3"
            // with Column13, and MemberPrice shares "1.99.1.1.2" with Column12, so one grant
            // controls the list column and this column together.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Goods.FrmGoodsOpreation.dgvMulUnit.PurchasePrice", "1.99.1.1.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Goods.FrmGoodsOpreation.dgvMulUnit.RetailPrice", "1.99.1.1.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Goods.FrmGoodsOpreation.dgvMulUnit.MemberPrice", "1.99.1.1.2");
            #endregion
            //短信页签
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Sms.FrmSms.tb_sms_control.tp_NewSms", "1.2.5.1");
            // Tab page keys go through the TabPage branch. A denied page is removed from
            // tb_sms_control rather than hidden, and a granted page is added back if it was
            // removed before.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Sms.FrmSms.tb_sms_control.tp_OnTimeSms", "1.2.5.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Sms.FrmSms.tb_sms_control.tp_BatchSmsRecord", "1.2.5.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Sms.FrmSms.tb_sms_control.tp_NoticeSmsRecord", "1.2.5.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Sms.FrmSms.tb_sms_control.tp_SmsQty", "1.2.5.5");
            //档案设置页签
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.tabControlSet.tabPage1", "1.1.3.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.tabControlSet.tabPage2", "1.1.3.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.tabControlSet.tabPage3", "1.1.3.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.tabControlSet.tabPage5", "1.1.2.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.tabControlSet.tabPage6", "1.1.3.4");
            // These keys have no TabControl or page part. A circular button is keyed by its form
            // and its name, with the form resolved through FindForm or the button's parent chain.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.btnBrandAdd", "1.1.3.3.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.btnBrandEdit", "1.1.3.3.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.btnBrandDelete", "1.1.3.3.3");
            // The category buttons are listed add, delete, edit, but their codes run add
            // "1.1.3.1.1", edit "1.1.3.1.2", delete "1.1.3.1.3". Order in this method has no
            // effect; only each key and code pair matters.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.btnGoodsCategoryAdd", "1.1.3.1.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.btnGoodsCategoryDelete", "1.1.3.1.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.btnGoodsCategoryEdit", "1.1.3.1.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.btnSupplierCategoryAdd", "1.1.2.1.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.btnSupplierCategoryEdit", "1.1.2.1.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.btnSupplierCategoryDelete", "1.1.2.1.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.btnToxicityGradeAdd", "1.1.3.4.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.btnToxicityGradeEdit", "1.1.3.4.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.btnToxicityGradeDelete", "1.1.3.4.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.btnUnitAdd", "1.1.3.2.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.btnUnitEdit", "1.1.3.2.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmBasicParameterSetting.btnUnitDelete", "1.1.3.2.3");
            #region 往来记录权限
            //往来记录菜单的单据类型
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmConsumeRecord.btnTypeIntegralExchange", "1.99.2.1.5");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmConsumeRecord.btnTypeMemberRepayment", "1.99.2.1.7");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmConsumeRecord.btnTypeRecharge", "1.99.2.1.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmConsumeRecord.btnTypeRetail", "1.99.2.1.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmConsumeRecord.btnTypeRetailBack", "1.99.2.1.4");

            //往来对账：零售、会员、供应商权限
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmPurchaseRecord.btnTypeReceiptBack", "1.99.2.1.9");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmPurchaseRecord.btnTypeReceiptIn", "1.99.2.1.8");
            #endregion

            #region 针对机构信息编辑权限、门店管理类界面
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmOrganStoreSet.tabStoreData.tp_Organization", "1.1.6.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmOrganStoreSet.tabStoreData.tp_Store", "1.1.5.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmOrganStoreSet.tabStoreData.tp_Operation", "1.7.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmOrganStoreSet.tabStoreData.tp_Staff", "1.1.1.1");

            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmOrganStoreSet.btnOrganizationEdit", "1.1.6.1.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmOrganStoreSet.btnStoreEdit", "1.1.5.2.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmOrganStoreSet.btnOperationEdit", "1.7.3.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FrmOrganStoreSet.btnStaffEdit", "1.1.1.1.2");
            #endregion

            #region 供应商管理
            //供应商页面
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Supplier.FrmSupplierManage.btnAdd", "1.1.2.2.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Supplier.FrmSupplierManage.btnEdit", "1.1.2.2.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Supplier.FrmSupplierManage.btnDelete", "1.1.2.2.3");
            #endregion
            #region 进货管理权限
            // txtRemoveZero and btnAccount extend the receipt-in code "1.3.2", which the
            // MenuItemReceiptIn menu entry also uses, by one level.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Receipt.FrmReceiptInManage.txtRemoveZero", "1.3.2.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Receipt.FrmReceiptInManage.btnAccount", "1.3.2.2");
            #endregion
            #region 进货退货权限
            // The form name is matched exactly as written, FrmReceiptBackManege, against the full
            // type name read at runtime.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Receipt.FrmReceiptBackManege.txtNoSmallChange", "1.3.3.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Receipt.FrmReceiptBackManege.btnAccount", "1.3.3.2");
            #endregion
            #region 零售退货权限
            // Retail return controls use the "1.4.3" series, which is also the code of the
            // ReturnGoods toolbar item.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Sale.FrmRetailBack.txtNoSmallChange", "1.4.3.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Sale.FrmRetailBack.btnAccount", "1.4.3.2");
            #endregion
            #region 销售统计权限
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.tabSaleRecord.tabpGoodsSale", "1.9.2.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.tabSaleRecord.tabpMemberSale", "1.9.2.3");
            // The amount and profit columns of the goods sale grid use the "1.99.3.2.1" series,
            // one code each, so each column can be granted on its own.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.dgvProductList.GoodsSaleAVGPrice", "1.99.3.2.1.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.dgvProductList.GoodsDiscountPreAmount", "1.99.3.2.1.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.dgvProductList.GoodsDiscountAftAmount", "1.99.3.2.1.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.dgvProductList.GoodsCostPrice", "1.99.3.2.1.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.dgvProductList.GoodsCostAmount", "1.99.3.2.1.5");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.dgvProductList.GoodsAVGProfit", "1.99.3.2.1.6");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.dgvProductList.GoodsProfitMargin", "1.99.3.2.1.7");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.dgvProductList.GoodsSaleOpreation", "1.9.2.1.2");

            // Member sales grid columns follow the same pattern under "1.99.3.2.4". The operation
            // column is at "1.9.2.3.2", below tabpMemberSale's code.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.gdv_memberGridView.MemberDiscountPreAmount", "1.99.3.2.4.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.gdv_memberGridView.MemberDiscountAfterAmount", "1.99.3.2.4.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.gdv_memberGridView.MemberCostAmount", "1.99.3.2.4.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.gdv_memberGridView.MemberProfit", "1.99.3.2.4.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.gdv_memberGridView.MemberProfitMargin", "1.99.3.2.4.5");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.gdv_memberGridView.MemberSaleOpreation", "1.9.2.3.2");

            // Columns of the goods sale detail grid use "1.99.3.2.2". Both this form and the
            // member sale detail form name their grid dgvRetailList, and the keys stay distinct
            // only because the form type name comes first.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleDetail.dgvRetailList.SaleAVGPrice", "1.99.3.2.2.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleDetail.dgvRetailList.DiscountPreAmount", "1.99.3.2.2.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleDetail.dgvRetailList.DiscountAftAmount", "1.99.3.2.2.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleDetail.dgvRetailList.CostAvgPrice", "1.99.3.2.2.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleDetail.dgvRetailList.CostAmount", "1.99.3.2.2.5");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleDetail.dgvRetailList.Profit", "1.99.3.2.2.6");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleDetail.dgvRetailList.ProfitMargin", "1.99.3.2.2.7");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleDetail.dgvRetailList.SaleOpreation", "1.9.2.2.2");

            // Labels have no branch of their own and are keyed by the last branch, from form type
            // and label name. Their codes are not in listing order: for example, lblGoodsCash
            // needs "1.99.3.2.3.10" and lblGoodsGiveChange needs "1.99.3.2.3.11".
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblGoodsDiscountAftPrice", "1.99.3.2.3.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblGoodsDiscountPreAmount", "1.99.3.2.3.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblGoodsReceivable", "1.99.3.2.3.5");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblGoodsUnitPrice", "1.99.3.2.3.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblGoodsAmount", "1.99.3.2.3.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblGoodsCash", "1.99.3.2.3.10");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblGoodsBountyPay", "1.99.3.2.3.7");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblGoodsGiveChange", "1.99.3.2.3.11");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblGoodsBalance", "1.99.3.2.3.8");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblGoodsCredit", "1.99.3.2.3.9");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblGoodsReceived", "1.99.3.2.3.6");

            // Member labels on the same form use the "1.99.3.2.6" series. lblmemberBountyPay is
            // matched with its lower-case "m" as written, since lookups are case-sensitive.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblMemberDiscountPreAmount", "1.99.3.2.6.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblMemberDiscountAftPrice", "1.99.3.2.6.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblMemberCash", "1.99.3.2.6.9");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblMemberReceivable", "1.99.3.2.6.5");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblMemberReceived", "1.99.3.2.6.6");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblmemberBountyPay", "1.99.3.2.6.7");
            // This control is hidden for every user unless one holds this exact code string, since
            // the check compares strings directly.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblMemberGiveChange", "UnInit");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblMemberUnitPrice", "1.99.3.2.6.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblMemberBalance", "1.99.3.2.6.8");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblMemberAmount", "1.99.3.2.6.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSaleRetailDetail.lblMemberCredit", "1.99.3.2.6.10");

            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmMemberSaleDetail.dgvRetailList.DiscountPreAmount", "1.99.3.2.5.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmMemberSaleDetail.dgvRetailList.DiscountAftAmount", "1.99.3.2.5.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmMemberSaleDetail.dgvRetailList.CostAmount", "1.99.3.2.5.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmMemberSaleDetail.dgvRetailList.Profit", "1.99.3.2.5.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmMemberSaleDetail.dgvRetailList.ProfitMargin", "1.99.3.2.5.5");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmMemberSaleDetail.dgvRetailList.SaleOpreation", "1.9.2.4.2");
            #endregion
            #region 进货统计权限
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsReceiptRecod.tabReceiptRecord.tabpGoodsReceiptRecord", "1.9.1.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsReceiptRecod.tabReceiptRecord.tabpSupplierReceiptRecord", "1.9.1.3");
            // Price and amount columns of the receipt statistics grid use the "1.99.3.1.1" series.
            // The operate column uses "1.9.1.1.2", one level under its tab page code.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsReceiptRecod.dgvProductList.ReceiptAVGPrice", "1.99.3.1.1.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsReceiptRecod.dgvProductList.Amount", "1.99.3.1.1.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsReceiptRecod.dgvProductList.operate", "1.9.1.1.2");

            // Supplier grid columns use "1.99.3.1.4". The operation column uses "1.9.1.3.2", under
            // tabpSupplierReceiptRecord's code.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsReceiptRecod.gdv_supplierGridView.DiscountBeforeAmount", "1.99.3.1.4.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsReceiptRecod.gdv_supplierGridView.DiscountAfterAmount", "1.99.3.1.4.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsReceiptRecod.gdv_supplierGridView.SupplierReceiptOperate", "1.9.1.3.2");

            // The receipt detail grid is named dgvReceiptDetailList on both this form and
            // FrmSupplierReceiptDetail; the form type name keeps the keys apart.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsReceiptDetail.dgvReceiptDetailList.ReceiptPrice", "1.99.3.1.2.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsReceiptDetail.dgvReceiptDetailList.DiscountPreAmount", "1.99.3.1.2.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsReceiptDetail.dgvReceiptDetailList.DiscountAftAmount", "1.99.3.1.2.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsReceiptDetail.dgvReceiptDetailList.operate", "1.9.1.2.2");

            // Receipt labels are keyed by form and label name and use "1.99.3.1.3", numbered 1 to
            // 7 in listing order.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmReceiptRetailDetail.lblReceiptUnitPrice", "1.99.3.1.3.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmReceiptRetailDetail.lblReceiptDiscountPrice", "1.99.3.1.3.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmReceiptRetailDetail.lblReceiptAmount", "1.99.3.1.3.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmReceiptRetailDetail.lblReceiptPreAmount", "1.99.3.1.3.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmReceiptRetailDetail.lblReceiptReceivable", "1.99.3.1.3.5");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmReceiptRetailDetail.lblReceiptCash", "1.99.3.1.3.6");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmReceiptRetailDetail.lblReceiptCredit", "1.99.3.1.3.7");

            // Supplier labels on the same form use the parallel series "1.99.3.1.6", numbered 1 to
            // 7.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmReceiptRetailDetail.lblSupplierUnitPrice", "1.99.3.1.6.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmReceiptRetailDetail.lblSupplierDiscountPrice", "1.99.3.1.6.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmReceiptRetailDetail.lblSupplierAmount", "1.99.3.1.6.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmReceiptRetailDetail.lblSupplierPreAmount", "1.99.3.1.6.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmReceiptRetailDetail.lblSupplierReceivable", "1.99.3.1.6.5");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmReceiptRetailDetail.lblSupplierCash", "1.99.3.1.6.6");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmReceiptRetailDetail.lblSupplierCredit", "1.99.3.1.6.7");

            // Supplier receipt detail columns use "1.99.3.1.5". The operate column uses
            // "1.9.1.4.2", one level under this form's search button code.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSupplierReceiptDetail.dgvReceiptDetailList.DiscountPreAmount", "1.99.3.1.5.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSupplierReceiptDetail.dgvReceiptDetailList.DiscountAftAmount", "1.99.3.1.5.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSupplierReceiptDetail.dgvReceiptDetailList.operate", "1.9.1.4.2");
            #endregion
            #region 库存统计权限
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsStockRecod.btn_reduce", "1.5.3.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsStockRecod.btn_add", "1.5.2.2");
            // A FormMain.FormMain key is the shape the fallback-form path of the menu-item branch
            // builds.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FormMain.FormMain.MenuItemGoodsStock", "1.9.3.1");
            #endregion
            #region  往来对账

            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Receipt.FrmReceiptReconcileManage.btnCollection", "1.6.2.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Receipt.FrmReceiptReconcileManage.btnPayment", "1.6.3.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Receipt.FrmReceiptReconcileManage.btnExport", "1.9.4.1.1");

            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Receipt.FrmReceiptReconcileManage.dgvReconcileList.PayableAmount", "1.99.3.4.1.1");
            #endregion
            #region 统计Excel导出权限

            // Search and export buttons come in pairs: a search code, and an export code one level
            // below it. Because matching is exact, a user can be allowed to search but not to
            // export.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.btnGoodsSearch", "1.9.2.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.btnGoodsExport", "1.9.2.1.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.btnCustomerSearch", "1.9.2.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleRecod.btnCustomerExport", "1.9.2.3.1");

            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleDetail.btn_Search", "1.9.2.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsSaleDetail.btn_OutPutExcel", "1.9.2.2.1");

            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmMemberSaleDetail.btn_Search", "1.9.2.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmMemberSaleDetail.btn_OutPutExcel", "1.9.2.4.1");

            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsReceiptRecod.btnGoodsSearch", "1.9.1.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsReceiptRecod.btnGoodsExport", "1.9.1.1.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsReceiptRecod.btnSupplierSearch", "1.9.1.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsReceiptRecod.btnSupplierExport", "1.9.1.3.1");

            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsReceiptDetail.btn_Search", "1.9.1.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsReceiptDetail.btn_OutPutExcel", "1.9.1.2.1");

            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSupplierReceiptDetail.btn_Search", "1.9.1.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmSupplierReceiptDetail.btn_OutPutExcel", "1.9.1.4.1");

            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsStockRecod.btnSearch", "1.9.3.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsStockRecod.btn_OutPut", "1.9.3.1.1");

            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Member.FrmMemberManage.btn_Edit", "1.2.1.2.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Member.FrmMemberManage.btnRepayment", "1.2.4.2.2");


            #endregion
            #region 会员管理权限
            // Balance columns of the member grid use "1.99.3.5.1". The first five codes are reused
            // by text boxes on FrmMemberEdit, so one grant shows a value in both places.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Member.FrmMemberManage.gridview.remaining_value", "1.99.3.5.1.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Member.FrmMemberManage.gridview.give_value", "1.99.3.5.1.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Member.FrmMemberManage.gridview.bounty_value", "1.99.3.5.1.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Member.FrmMemberManage.gridview.owing_value", "1.99.3.5.1.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Member.FrmMemberManage.gridview.integral_value", "1.99.3.5.1.5");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Member.FrmMemberManage.gridview.recharge_value_sum", "1.99.3.5.1.6");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Member.FrmMemberManage.gridview.ConsumptionAmount", "1.99.3.5.1.7");
            #endregion
            #region 库存记录权限
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmStockRecord.btnTypeOtherIn", "1.99.2.1.10");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmStockRecord.btnTypeOtherOut", "1.99.2.1.11");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmStockRecord.btnRevokeOtherIn", "1.5.2.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmStockRecord.btnRevokeOtherOut", "1.5.3.3");
            #endregion

            #region 往来单据
            // btnTypeBack needs the same "1.99.2.1.4" as btnTypeRetailBack, so both buttons share
            // one grant.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmConsumeRecord.btnTypeBack", "1.99.2.1.4");
            // Each check-back button needs its own code. These sit in the feature series rather
            // than the "1.99" report series, for example btnCheckRechargeBack "1.2.4.1.3" next to
            // MemberRecharge's "1.2.4.1.2".
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmConsumeRecord.btnCheckIntegralExchangeBack", "1.2.4.3.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmConsumeRecord.btnCheckPartBack", "1.4.2.5");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmConsumeRecord.btnCheckRechargeBack", "1.2.4.1.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmConsumeRecord.btnCheckRepaymentBack", "1.2.4.2.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmConsumeRecord.btnCheckRetailBack", "1.4.2.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmConsumeRecord.btnCheckRetailBackBack", "1.4.3.4");
            #endregion
            #region 零售往来
            // Purchase record grid columns use "1.99.2.2.1" for receipts and "1.99.2.2.2" for
            // receipt returns.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmPurchaseRecord.dgvReceiptDetail.UnitPrice", "1.99.2.2.1.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmPurchaseRecord.dgvReceiptDetail.DiscountPrice", "1.99.2.2.1.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmPurchaseRecord.dgvReceiptDetail.Amount", "1.99.2.2.1.3");

            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmPurchaseRecord.dgvReceiptBackDetail.ReceiptBackUnitPrice", "1.99.2.2.2.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmPurchaseRecord.dgvReceiptBackDetail.ReceiptBackDiscountPrice", "1.99.2.2.2.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmPurchaseRecord.dgvReceiptBackDetail.ReceiptBackAmount", "1.99.2.2.2.3");

            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmPurchaseRecord.btnCheckReceiptBackBack", "1.3.3.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmPurchaseRecord.btnCheckReceiptCollectionBack", "1.6.2.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmPurchaseRecord.btnCheckReceiptInBack", "1.3.2.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmPurchaseRecord.btnCheckReceiptPayBack", "1.6.3.3");
            // MenuItemConsume, MenuItemPurchase and MenuItemStock get "1.8.1" to "1.8.3", sibling
            // codes under "1.8". Holding "1.8" alone shows none of them.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FormMain.FormMain.MenuItemConsume", "1.8.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FormMain.FormMain.MenuItemPurchase", "1.8.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.FormMain.FormMain.MenuItemStock", "1.8.3");

            #endregion
            #region 货品汇总
            // Stock list columns, including the quantity columns, each need a code in the
            // "1.99.3.3.1" series. A user without them sees none of these columns.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsStockRecod.dgvGoodsStockList.int_qty", "1.99.3.3.1.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsStockRecod.dgvGoodsStockList.stock_int_qty", "1.99.3.3.1.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsStockRecod.dgvGoodsStockList.Inventory_status", "1.99.3.3.1.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsStockRecod.dgvGoodsStockList.int_price", "1.99.3.3.1.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmGoodsStockRecod.dgvGoodsStockList.int_amout", "1.99.3.3.1.5");
            #endregion
            #region 库存往来
            // These entries are two-part keys, matched by form type and control name through
            // whichever branch the control's runtime type selects.
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmStockRecord.btnOtherInUnitPrice", "1.99.2.2.3.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmStockRecord.btnOtherInAmount", "1.99.2.2.3.2");

            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmStockRecord.btnOtherOutUnitPrice", "1.99.2.2.4.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Report.FrmStockRecord.btnOtherOutAmount", "1.99.2.2.4.2");
            #endregion
            #region 会员编辑
            // The member start and end buttons are coded in reverse of their listing:
            // btnMemberStart is "1.2.1.2.4" and btnMemberEnd is "1.2.1.2.3".
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Member.FrmMemberEdit.btnMemberStart", "1.2.1.2.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Member.FrmMemberEdit.btnMemberEnd", "1.2.1.2.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Member.FrmMemberEdit.txtrecharge_value", "1.99.3.5.1.1");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Member.FrmMemberEdit.txtGiveMoney", "1.99.3.5.1.2");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Member.FrmMemberEdit.txtJLJ", "1.99.3.5.1.3");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Member.FrmMemberEdit.txtowing_value", "1.99.3.5.1.4");
            dicPermissionControls.Add("OBTEDEX.WindowsPOS.Client.Member.FrmMemberEdit.txtintegral_value", "1.99.3.5.1.5");
            #endregion
        }

        #endregion
        #region 设置权限
        /// <summary>
        /// 设置权限
        /// </summary>
        /// <param name="controls"></param>
        public void SetPermissions(params object[] controls)
        {
            // The last argument is taken as the owning form and passed to every other control as
            // the fallback form. At least one argument is required, since the last index is read
            // before any check. If the last argument is not a BaseForm, the fallback is null and
            // every argument, including that last one, is processed as a control.
            BaseForm _parent;
            // For example, SetPermissions(btnAdd, btnEdit, this) on a BaseForm sets _parent to the
            // form, processes the two buttons with it as fallback, and skips the form itself.
            _parent = _parent = controls[controls.Length - 1] as BaseForm;
            // Controls are processed in argument order. If one throws, the ones after it keep
            // their current visibility.
            foreach (var control in controls)
            {
                // The form itself is only context, so it is skipped rather than hidden or shown by
                // its own name.
                if (control == _parent)
                {
                    // The comparison is by reference. When the last argument is not a BaseForm,
                    // _parent is null, so any null argument is skipped here instead of failing in
                    // SetPermission.
                    continue;
                }
                // A null fallback does no harm in branches that find the form themselves. The
                // text-box column, menu item and circular button paths read formParent when they
                // cannot find a form, and fail if it is null.
                SetPermission(control, _parent);
            }

        }

        /// <summary>
        /// 设置权限(要求除了List只存在单个集合)
        /// </summary>
        /// <param name="control"></param>
        public void SetPermission(object control, BaseForm formParent = null)
        {
            // Each branch matches the exact runtime type with ==, not "is", so a subclass of any
            // listed type skips its branch. Such a control falls through to the last branch, where
            // it is treated as a plain Control keyed by form and control name.
            if (control.GetType() == typeof(DataGridViewColumn))
            {
                // The cast cannot yield null here, because the exact type was just checked.
                DataGridViewColumn column = control as DataGridViewColumn;
                // A grid column is keyed as "<form type full name>.<grid name>.<column name>". For
                // example, Column11 in dgvProductList on FrmGoodsManage gives
                // "OBTEDEX.WindowsPOS.Client.Goods.FrmGoodsManage.dgvProductList.Column11", and
                // that key maps to "1.99.1.1.1". Any rename of the form class, its namespace, the
                // grid or the column silently changes the key. The control then no longer matches
                // the table and is always shown to a signed-in user.
                string permissionControlString = string.Format("{0}.{1}.{2}", column.DataGridView.FindForm().GetType().FullName, column.DataGridView.Name, column.Name);
                // The grid must already be on a form here; unlike the text-box column branch,
                // there is no fallback to the passed form.
                column.Visible = CheckPermission(permissionControlString);
            }
            else if (control.GetType() == typeof(DataGridViewTextBoxColumn))
            {
                // Same key shape as the plain column branch; only this column branch falls back to
                // formParent for the form part.
                DataGridViewTextBoxColumn dgvTextBoxColum = control as DataGridViewTextBoxColumn;
                // When the grid is not yet on a form, FindForm() returns null and the passed
                // form's type is used instead. In that case a fallback form must be supplied.
                string permissionControlString = string.Format("{0}.{1}.{2}", dgvTextBoxColum.DataGridView.FindForm() == null ? formParent.GetType().FullName : dgvTextBoxColum.DataGridView.FindForm().GetType().FullName
                    , dgvTextBoxColum.DataGridView.Name, dgvTextBoxColum.Name);
                // Setting Visible hides the column within the grid, but the column stays in the
                // grid's Columns collection.
                dgvTextBoxColum.Visible = CheckPermission(permissionControlString);
            }

            else if (control.GetType() == typeof(UIToolBarItem))
            {
                // string.Format turns a null ItemTag into an empty last part, so the key then ends
                // in a dot and matches no entry.
                UIToolBarItem uiToolBarItem = control as UIToolBarItem;
                // Toolbar items have no Name here, so the ItemTag stands in as the last key part.
                // An example is
                // "OBTEDEX.WindowsPOS.Client.FormMain.toolBarHeadMenu.MemberRecharge".
                string permissionControlString = string.Format("{0}.{1}.{2}", uiToolBarItem.ToolBar.FindForm().GetType().FullName, uiToolBarItem.ToolBar.Name, uiToolBarItem.ItemTag);
                // The toolbar must already be on a form, since its FindForm() result is read with
                // no fallback.
                uiToolBarItem.Visible = CheckPermission(permissionControlString);
            }

            else if (control.GetType() == typeof(ToolStripMenuItem))
            {
                ToolStripMenuItem toolStripMenuItem = control as ToolStripMenuItem;

                // A menu item in a context strip takes its form part from the type of the object
                // stored in the owning strip's Tag, and its container part from the strip's name.
                // This lets a strip that is not yet attached to a form still build a key such as
                // "OBTEDEX.WindowsPOS.Client.FormMain.MenuContextMenuStrip.MenuItemReceiptIn".
                // The Tag must therefore hold the form, or an object of the form's type.
                if (toolStripMenuItem.Owner != null && toolStripMenuItem.Owner.Tag != null)
                {
                    // The form part is the Tag's runtime type, so any object of the right type in
                    // the Tag gives the same key.
                    string permissionControlString = string.Format("{0}.{1}.{2}", toolStripMenuItem.Owner.Tag.GetType().FullName, toolStripMenuItem.Owner.Name, toolStripMenuItem.Name);
                    toolStripMenuItem.Visible = CheckPermission(permissionControlString);
                }
                else if (formParent != null)
                {

                    // The fallback puts the form's Name in place of the strip name. A form of type
                    // OBTEDEX.WindowsPOS.Client.FormMain named "FormMain" with item
                    // MenuItemConsume gives
                    // "OBTEDEX.WindowsPOS.Client.FormMain.FormMain.MenuItemConsume", which needs
                    // "1.8.1".
                    string permissionControlString = string.Format("{0}.{1}.{2}", formParent.GetType().FullName, formParent.Name, toolStripMenuItem.Name);
                    toolStripMenuItem.Visible = CheckPermission(permissionControlString);
                }
                else
                {
                    // A menu item with neither an owner Tag nor a fallback form cannot be keyed,
                    // so this throws instead of guessing a visibility.
                    throw new Exception("权限设置错误");
                }
            }
            else if (control.GetType() == typeof(TabPage))
            {
                TabPage tabpage = control as TabPage;
                // TabPage.Visible does not hide the tab header, so visibility is applied by
                // removing the page from, or adding it back to, its TabControl. The key is built
                // from that TabControl and its form; a page removed earlier uses the TabControl
                // recorded when it was removed.
                TabControl parterTabControl = tabpage.Parent as TabControl;
                // If the page has no TabControl parent and was never removed by this class, the
                // lookup leaves parterTabControl null, and building the key below throws
                // NullReferenceException.
                if (parterTabControl == null)
                    removedTabPageOwners.TryGetValue(tabpage, out parterTabControl);
                string permissionControlString = string.Format("{0}.{1}.{2}", parterTabControl.FindForm().GetType().FullName, parterTabControl.Name, tabpage.Name);
                bool isVisible = CheckPermission(permissionControlString);
                // A restored page is appended, so it returns at the end of the tab strip, not at
                // its former position. Pages restored in one pass come back in call order.
                if (isVisible)
                {
                    // The Contains checks make repeated calls idempotent. A page already present
                    // is never added twice, and a page already removed is not removed again.
                    if (!parterTabControl.TabPages.Contains(tabpage))
                        parterTabControl.TabPages.Add(tabpage);
                }
                else
                {
                    // A denied page that is already out of the collection is left as is, and its
                    // recorded owner is kept for a later restore.
                    if (parterTabControl.TabPages.Contains(tabpage))
                    {
                        // Removing the page clears its Parent, which is why the owner is recorded
                        // next.
                        parterTabControl.TabPages.Remove(tabpage);
                        // ConditionalWeakTable.Add throws if the key is already present, so any
                        // earlier entry is removed first. The page then maps to the TabControl it
                        // just left.
                        removedTabPageOwners.Remove(tabpage);
                        removedTabPageOwners.Add(tabpage, parterTabControl);
                    }
                }
            }
            else if (control.GetType() == typeof(CircularButton))
            {
                CircularButton CircularButtonControl = control as CircularButton;
                // FindForm() returns null while the button's chain of parents does not reach a
                // form, for example before the container holding it is placed on one.
                Form form = CircularButtonControl.FindForm();
                // A button that is not yet reachable through FindForm() is resolved through its
                // parent, in this order: a parent that is exactly a BaseForm, then a TabPage's
                // TabControl, then the parent's own form. The form passed by the caller is used
                // last. At least one of these must yield a form, since its type name is read
                // unconditionally.
                if (form == null && CircularButtonControl.Parent != null)
                {
                    // Because the test is on the exact type, a parent whose type derives from
                    // BaseForm takes the last branch instead.
                    if (CircularButtonControl.Parent.GetType() == typeof(BaseForm))
                    {
                        form = CircularButtonControl.Parent as BaseForm;
                    }
                    else if (CircularButtonControl.Parent.GetType() == typeof(TabPage))
                    {
                        // A page not yet in a TabControl leaves form null, so the caller's form is
                        // used.
                        TabPage pable = CircularButtonControl.Parent as TabPage;
                        if (pable.Parent != null)
                            form = pable.Parent.FindForm();
                    }
                    else
                    {
                        form = CircularButtonControl.Parent.FindForm();
                    }
                }
                if (form == null)//如果父控件也获得不了，则使用用户传进来的
                {
                    // If formParent is also null, reading the type name below throws
                    // NullReferenceException.
                    form = formParent;
                }
                // Circular buttons are keyed by form and button name only, like
                // "OBTEDEX.WindowsPOS.Client.FrmOrganStoreSet.btnStoreEdit".
                string permissionControlString = string.Format("{0}.{1}", form.GetType().FullName, CircularButtonControl.Name);
                // The key has no container part, so circular buttons with the same name anywhere
                // on one form share a mapping.
                CircularButtonControl.Visible = CheckPermission(permissionControlString);
            }
            else
            {
                // Any runtime type not listed above arrives here, including subclasses of the
                // listed types. A non-Control argument makes the cast yield null, and the next
                // line then throws.
                Control btn = control as Control;
                string permissionControlString = string.Format("{0}.{1}", btn.FindForm().GetType().FullName, btn.Name);
                // No fallback form is used here, so the control must already be on a form.
                btn.Visible = CheckPermission(permissionControlString);
            }

        }
        #endregion
        #region 判断权限
        /// <summary>
        /// This is the single decision point for every control. If nobody is signed in, or the
        /// signed-in user holds no permission codes at all, it returns false, so everything is
        /// hidden. Otherwise a name that is not in the table returns true, so unmapped controls
        /// stay visible. A mapped name is visible only if the user holds exactly the code it maps
        /// to. The sign-in check must come first, or unmapped controls would stay visible with
        /// nobody signed in.
        /// </summary>
        private bool CheckPermission(string controlPermissionName)
        {
            //检查是否登录了
            if (!(GlobalData.LoginMessage!=null && GlobalData.LoginMessage.Permissions!=null && GlobalData.LoginMessage.Permissions.Any()))
                return false;
            //检查控件代号是否需要进行权限验证
            if (!dicPermissionControls.ContainsKey(controlPermissionName))
                return true;
            //检查用户保有权限
            bool isVisible = GlobalData.LoginMessage.Permissions.Contains(dicPermissionControls[controlPermissionName]);
            return isVisible;
        }
        #endregion
    }
}
