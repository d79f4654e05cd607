/*
 * Holds the client's catalog of server request paths as public string constants, grouped into
 * regions by business area such as members, goods, reports, suppliers, SMS, promotions and
 * reversals. Each value is only a relative "Controller/Action" route, with no leading slash, host
 * or query string; nothing here adds a base address, so each route must match the server's
 * spelling and letter case exactly. The class has no state or methods. Because the fields are
 * const, their values are compiled into every referencing assembly, so changing one means
 * rebuilding those callers as well. A few names resolve to the same route: GetBaseToxicityList and
 * GetToxicityGradeList both give "base_toxicity_grade/ListToxicityGradeGet", and MemberListGet and
 * GetMemberInfoList both give "Member/MemberListGet".
 */
namespace OBTEDEX.WindowsPOS.WebBusiness
{
    /// <summary>
    ///  请求地址常量类
    /// </summary>
    public class FunctionRequstUrl
    {
        /// <summary>
        /// 主页轮播广告信息
        /// </summary>
        public const string AdvertInfoGet = "Advert/AdvertInfoGet";

        /// <summary>
        /// 获取最新更新包下载地址与更新包说明
        /// </summary>
        public const string DownUpdateUrlInfo = "Advert/DownUpdateUrlInfo";

        /// <summary>
        /// 获取官网下载页地址
        /// </summary>
        public const string DownBrowserUrl = "Advert/DownBrowserUrl";

        /// <summary>
        /// 主页商家推广服务列表
        /// </summary>
        public const string AdvertMoreServic = "Advert/AdvertMoreServic";

        #region 2016-07-24 添加

        /// <summary>
        /// 获取商户信息
        /// </summary>
        public const string OrganizationInfoGet = "base_organization/OrganizationInfoGet";

        /// <summary>
        /// 修改机构信息
        /// </summary>
        public const string UpdateOrganization = "base_organization/UpdateOrganization";

        /// <summary>
        /// 获取银行账号下拉列表
        /// </summary>
        public const string GetBaseAccountList = "BaseAccount/BaseAccountListGet";

        /// <summary>
        /// 获取商品多单位列表
        /// </summary>
        public const string GetGoodsMultiUnitsList = "GoodsMultiUnits/MultiUnitsList";
        
        /// <summary>
        ///  获取店内商品售价列表
        /// </summary>
        public const string GetShopGoodsPriceList = "ShopGoodsPrice/ShopGoodsPriceListGet";
        
        /// <summary>
        /// 获取地区列表
        /// </summary>
        public const string GetAreaList = "OBTEDEXArea/AreaList";

        #endregion

        #region 登陆模块

        /// <summary>
        /// 经营店铺资料查询
        /// </summary>
        public const string OrgShopGet = "Shop/OrgShopGet";

        /// <summary>
        /// 编辑修改店铺资料
        /// </summary>
        public const string EditUserShop = "Shop/EditCmShop";

        /// <summary>
        /// 初始化登录数据初始化数据
        /// </summary>
        public const string InitData = "Shop/InitData";

        /// <summary>
        /// 获取员工
        /// </summary>
        public const string EmployeeList = "User/EmployeeList";

        /// <summary>
        /// 修改员工
        /// </summary>
        public const string EditEmployeeInfo = "User/EditEmployeeInfo";

        /// <summary>
        /// 获取员工
        /// </summary>
        public const string UserList = "User/UserList";

        /// <summary>
        /// 系统参数获取
        /// </summary>
        public const string GetShopSetting = "ShopInit/ShopSettingGet";

        /// <summary>
        /// 用户名是否已存存
        /// </summary>
        public const string UserEntityName = "User/UserEntityName";

        /// <summary>
        /// 编辑系统用户
        /// </summary>
        public const string EditSysUser = "User/EditSysUser";
        
        /// <summary>
        /// 同步基础数据
        /// </summary>
        public const string ContrastBaseDataTime = "BaseData/ContrastBaseDataTime";

        #endregion

        #region 报表

        #region 获取商品今日销售总数

        /// <summary>
        /// 获取商品今日销售总数
        /// </summary>
        public const string GetTodayTradeData = "ReportRecord/TradeDataGet";

        #endregion

        #region 获取库存列表

        /// <summary>
        /// 获取库存列表
        /// </summary>
        public const string GetStockQtyList = "StockQty/StStockQtyListGet";

        #endregion

        #region 获取库存信息列表

        /// <summary>
        /// 获取库存信息列表
        /// </summary>
        public const string GetGoodsStockPageListSimple = "ReportRecord/GoodsStockPageListSimpleGet";

        /// <summary>
        /// 获取库存总价量
        /// </summary>
        public const string GetGoodsStockStatistical = "ReportRecord/GoodsStockStatisticalGet";
        #endregion
        #endregion

        #region 基础数据

        #region 商品单位
        /// <summary>
        /// 返回对应基础商品单位列表
        /// </summary>
        public const string GetGoodsUnitList = "CommodityUnit/ListGoodsUnitGet";

        /// <summary>
        /// 商品单位分页列表
        /// </summary>
        public const string UnitPageList = "CommodityUnit/UnitPageList";

        /// <summary>
        /// 商品单位删除
        /// </summary>
        public const string RemoveUnit = "CommodityUnit/RemoveUnit";

        /// <summary>
        /// 商品单位保存
        /// </summary>
        public const string SaveUnit = "CommodityUnit/SaveUnit";
        #endregion

        #region 商品品牌
        /// <summary>
        ///   返回对应基础商品品牌列表
        /// </summary>
        public const string GetBaseBrandList = "CommodityBrand/ListGoodsBrandGet";

        /// <summary>
        /// 商品品牌分页列表
        /// </summary>
        public const string BrandPageList = "CommodityBrand/BrandPageList";

        /// <summary>
        /// 商品品牌删除
        /// </summary>
        public const string RemoveBrand = "CommodityBrand/RemoveBrand";

        /// <summary>
        /// 商品品牌保存
        /// </summary>
        public const string SaveBrand = "CommodityBrand/SaveBrand";
        #endregion

        #region 商品范畴
        /// <summary>
        ///   返回对应基础商品范畴列表
        /// </summary>
        public const string GetBaseRateList = "CommodityRate/ListGoodsRateGet";

        /// <summary>
        /// 商品范畴分页列表
        /// </summary>
        public const string RatePageList = "CommodityRate/RatePageList";

        /// <summary>
        /// 商品范畴删除
        /// </summary>
        public const string RemoveRate = "CommodityRate/RemoveRate";

        /// <summary>
        /// 商品范畴保存
        /// </summary>
        public const string SaveRate = "CommodityRate/SaveRate";
        #endregion

        #region 商品分类
        /// <summary>
        ///   返回对应基础商品分类列表
        /// </summary>
        public const string GetGoodsCategoryList = "CommodityCategory/ListGoodsCategoryGet";

        /// <summary>
        /// 商品分类分页列表
        /// </summary>
        public const string GoodsCategoryPageList = "CommodityCategory/CategoryPageList";

        /// <summary>
        /// 删除当前的商品分类
        /// </summary>
        public const string RemoveGoodsCategory =
            "CommodityCategory/RemoveGoodsCategory";

        /// <summary>
        /// 保存商品分类
        /// </summary>
        public const string SaveGoodsCategory =
            "CommodityCategory/SaveGoodsCategory";

        #endregion

        #region 基础商品毒性

        /// <summary>
        /// 获取基础商品毒性
        /// </summary>
        public const string GetBaseToxicityList = "base_toxicity_grade/ListToxicityGradeGet";

        /// <summary>
        /// 获取商品毒性列表(与获取基础商品毒性同一接口)
        /// </summary>
        public const string GetToxicityGradeList = "base_toxicity_grade/ListToxicityGradeGet";

        /// <summary>
        /// 商品毒性分页列表
        /// </summary>
        public const string ToxicityGradePageList = "base_toxicity_grade/ToxicityGradePageList";

        /// <summary>
        /// 商品毒性删除
        /// </summary>
        public const string RemoveToxicityGrade = "base_toxicity_grade/RemoveToxicityGrade";

        /// <summary>
        /// 商品毒性保存
        /// </summary>
        public const string SaveToxicityGrade = "base_toxicity_grade/SaveToxicityGrade";
        #endregion

        #region 新建商品

        #region 获取商品

        /// <summary>
        /// 获取基础商品
        /// </summary>
        public const string GetGoodsList = "Goods/GoodsListGet";

        /// <summary>
        /// 获取全部商品
        /// </summary>
        public const string GetAllGoods = "Goods/AllGoodsGet";

        /// <summary>
        /// 分页获取基础商品
        /// </summary>
        public const string GoodsPageList = "Goods/GoodsPageList";

        /// <summary>
        /// POS端获取基础商品
        /// </summary>
        public const string ShopGoodsPageList = "Goods/ShopGoodsPageList";

        /// <summary>
        /// POS端获取某种具体基础商品
        /// </summary>
        public const string ShopGoodsGet = "Goods/ShopGoodsGet";

        /// <summary>
        /// 返回对应的商品
        /// </summary>
        public const string GetGoodsByQRCode = "Goods/GoodsByQRCodeGet";

        /// <summary>
        /// 返回登记证对应的商品明细列表
        /// </summary>
        public const string GetProductByRegistry = "Goods/ProductByRegistryGet";

        /// <summary>
        /// 返回追溯码对应的产品列表
        /// </summary>
        public const string GetProductListByQrcode = "Goods/ProductListByQrcodeGet";

        /// <summary>
        /// 返回对应的商品
        /// </summary>
        public const string GetGoodsByProductId = "Goods/GoodsByProductIdGet";

        /// <summary>
        /// 返回自编码分页列表
        /// </summary>
        public const string GetSysGoodsCodeList = "Goods/SysGoodsCodeListGet";
        #endregion

        #region 停用

        /// <summary>
        ///  停用基础商品
        /// </summary>
        public const string StopGoods = "Goods/StopGoods";

        /// <summary>
        /// 启用基础商品
        /// </summary>
        public const string StartGoods = "Goods/StartGoods";

        /// <summary>
        /// 删除基础商品
        /// </summary>
        public const string RemoveGoods = "Goods/RemoveGoods";

        #endregion

        #region 添加商品
        /// <summary>
        /// 添加基础商品
        /// </summary>
        public const string AddGoods = "Goods/AddGoods";
        #endregion

        #region 编辑商品
        /// <summary>
        /// 编辑基础商品
        /// </summary>
        public const string EditGoods = "Goods/EditGoods";
        #endregion

        #region 未完成商品信息

        /// <summary>
        /// 获取未完成的商品信息
        /// </summary>

        public const string GetNoGoods = "Goods/NoGoodsGet";
        #endregion

        #region 商品图片
        /// <summary>
        /// 获取商品图片列表
        /// </summary>
        public const string GetGoodsImageList = "GoodsImage/GoodsImageListGet";
        #endregion

        #region 商品追溯码
        /// <summary>
        /// 获取追溯码分页列表
        /// </summary>
        public const string GetGoodsQrCodeList = "GoodsQrCode/GoodsQrCodeListGet";
        /// <summary>
        /// 删除追溯码
        /// </summary>
        public const string DeleteGoodsQRCode = "Goods/RemoveGoodsQRCode";
        #endregion

        #endregion

        #endregion

        #region 会员中心

        #region 导入会员

        /// <summary>
        /// 导表生成对应的基础会员
        /// </summary>
        public const string ImportMember = "Member/ImportMember";

        #endregion

        #region 获取会员

        /// <summary>
        /// 获取会员
        /// </summary>
        public const string MemberListGet = "Member/MemberListGet";

        /// <summary>
        /// 获取会员卡列表
        /// </summary>
        public const string GetMemberCardList = "mb_card/MemberCardListGet";
        /// <summary>
        /// 获取会员等级列表
        /// </summary>
        public const string GetMemberLevelInfoList =
            "mb_member_level_info/MbMemberLevelInfoListGet";

        /// <summary>
        /// 获取会员列表（翻页,主要用于会员信息管理界面）
        /// </summary>
        public const string GetMemberInfoList = "Member/MemberListGet";

        /// <summary>
        /// 获取模板字典文件
        /// </summary>
        public const string GetTemplateFile = "MemberTemplateFile/GetTemplateFile";

        #endregion

        #region 添加会员

        /// <summary>
        /// 添加会员
        /// </summary>
        public const string AddMember = "Member/Add";

        /// <summary>
        /// 修改会员
        /// </summary>
        public const string EditMember = "Member/Edit";

        #endregion

        #region 删除会员

        /// <summary>
        /// 删除会员
        /// </summary>
        public const string RemoveMember = "Member/Remove";

        #endregion

        #region 分页查询会员

        /// <summary>
        /// 分页查询会员
        /// </summary>
        public const string PageListMember = "Member/PageList";

        /// <summary>
        /// 搜索会员
        /// </summary>
        public const string SearchMember = "Member/SearchMember";

        /// <summary>
        /// 根据关键字分页搜索会员
        /// </summary>
        public const string SearchPageMemberByKeywords = "Member/SearchPageMemberByKeywords";

        /// <summary>
        /// 根据会员卡号搜索会员
        /// </summary>
        public const string SearchMemberByCardCode = "Member/SearchMemberByCardCode";

        /// <summary>
        /// 根据会员ID搜索会员
        /// </summary>
        public const string SearchMemberByMemberID = "Member/SearchMemberByMemberID";

        #endregion


        #region 启用、禁用会员
        /// <summary>
        /// 启用会员
        /// </summary>
        public const string EnableMember = "Member/EnableMember";

        /// <summary>
        /// 禁用会员
        /// </summary>
        public const string DisableMember = "Member/DisableMember";

        /// <summary>
        /// 启用或禁用会员
        /// </summary>
        public const string ChangeMemberStatus = "Member/ChangeMemberStatus";
        #endregion

        #region 修改会员密码

        /// <summary>
        /// Member-side password change routed to the Member controller. Its name differs only in
        /// letter case from ModifyPassword further down, which targets "User/ModifyPassword"
        /// instead. C# treats the two names as separate constants, so choosing the wrong casing
        /// still compiles and silently sends the request to the other controller.
        /// </summary>
        public const string ModifyPassWord = "Member/ModifyPassWord";
        #endregion

        #region 会员卡补办、补卡

        /// <summary>
        /// 会员卡补办的函数
        /// </summary>
        public const string Remedy = "mb_card/Remedy";

        /// <summary>
        /// 会员卡补卡的函数
        /// </summary>
        public const string CardRemedy = "mb_card/CardRemedy";

        /// <summary>
        /// 查询会员卡信息,联机验证专用
        /// </summary>
        public const string SearchMemberCardByCodeOnLine = "mb_card/SearchMemberCardByCodeOnLine";

        #endregion

        #region 会员充值

        /// <summary>
        /// 会员充值
        /// </summary>
        public const string MemberRecharge = "MemberRecharge/MemberRecharge";

        /// <summary>
        /// 根据ID查找会员的充值详情数据
        /// </summary>
        public const string RechargeDetailGet = "MemberRecharge/RechargeDetailGet";

        /// <summary>
        /// 会员充值单冲红
        /// </summary>
        public const string MemberRechargeRed = "MemberRecharge/MemberRechargeRed";

        #endregion

        #region 会员还款

        /// <summary>
        /// 获取单个会员归还明细数据
        /// </summary>
        public const string GetSingleMemberRepaymentDetailData =
            "ReportRecord/SingleMemberRepaymentDetailDataGet";

        /// <summary>
        /// 会员还款冲红
        /// </summary>
        public const string MemberRepaymentRed = "MemberRepayment/MemberRepaymentRed";

        /// <summary>
        /// 全额归还
        /// </summary>
        public const string MemberRepayment = "MemberRepayment/MemberRepayment";

        /// <summary>
        /// 部分归还
        /// </summary>
        public const string MemberPartRepayment = "MemberRepayment/MemberPartRepayment";

        /// <summary>
        /// 欠款记录（会员欠款）
        /// </summary>
        public const string GetMemberOwingLog = "OwingInfo/MemberOwingLogGet";

        /// <summary>
        /// 根据单据获取单据欠款
        /// </summary>
        public const string BillOwingGet = "OwingInfo/BillOwingGet";

        #endregion

        #region 会员积分修改

        /// <summary>
        /// Member points adjustment. The action segment of the route is "ChangeIntegral", not the
        /// constant's name, so searching the server for this name will not find the action.
        /// GivingMbIntegral, ExchangeMbIntegral, RedChangeIntegral and RedIntegralExchange, further
        /// down, share the same "mb_integral" prefix. Renaming that controller on the server
        /// therefore means updating all five constants together.
        /// </summary>
        public const string ChangeMemberIntegral = "mb_integral/ChangeIntegral";

        #endregion

        #endregion

        #region 报表管理

        /// <summary>
        /// 获取对账报表
        /// </summary>
        public const string GetReconciliationReport = "ReportRecord/ReconciliationReportGet";

        #region 交易记录

        #region 获取销售单据信息

        /// <summary>
        /// 获取销售单据信息
        /// </summary>
        public const string GetSingleSalePageList = "ReportRecord/SingleSalePageList";

        #endregion

        #region 获取回收券数据

        /// <summary>
        /// 获取获取回收券数据
        /// </summary>
        public const string GetRecycleList = "RecycleRecord/RecycleListGet";

        /// <summary>
        ///  获取回收券数据
        /// </summary>
        public const string DoRecycle = "RecycleRecord/DoRecycle";

        /// <summary>
        ///  获取回收券金额
        /// </summary>
        public const string GetRecycleAmount = "RecycleRecord/RecycleAmountGet";

        #endregion
        
        /// <summary>
        /// 销售统计
        /// </summary>
        public const string GetSingleSaleAmount = "ReportRecord/SingleSaleAmount";


        /// <summary>
        /// 消费记录
        /// </summary>
        public const string GetConsumeRecordData = "ReportRecord/ConsumeRecordDataGet";

        /// <summary>
        /// 充值记录
        /// </summary>
        public const string GetRechargeRecordData = "ReportRecord/RechargeRecordDataGet";

        /// <summary>
        /// 零售记录
        /// </summary>
        public const string GetRetailRecordData = "ReportRecord/RetailRecordDataGet";

        /// <summary>
        /// 采购记录（采购、退款）
        /// </summary>
        public const string GetPurchaseRecordData = "ReportRecord/PurchaseRecordDataGet";

        /// <summary>
        /// 商品报表(库存同步)
        /// </summary>
        public const string GetGoodsStockPageList = "ReportRecord/GoodsStockPageListGet";

        #region 采购记录统计

        /// <summary>
        /// 采购记录统计
        /// </summary>
        public const string GetInOuStocktReportList = "ReportRecord/InOuStocktReportList";

        /// <summary>
        /// 其它出入库记录
        /// </summary>
        public const string GetOtherStockRecordData = "ReportRecord/OtherStockRecordDataGet";

        /// <summary>
        /// 其他入库单farred
        /// </summary>
        public const string RedInOther = "po_in_other/InOtherRed";
        /// <summary>
        /// 其他出库单farred
        /// </summary>
        public const string RedOutOther = "po_back_other/BackOtherRed";
        #endregion

        #region 商品损益统计

        /// <summary>
        /// 查询商品损益列表
        /// </summary>
        public const string GetRecycleReportPageList =
           "RecycleReport/RecycleReportPageListGet";

        #endregion

        #endregion

        #region 财务报表

        #region 商品销售流水统计

        /// <summary>
        /// 商品销售流水统计-导出
        /// </summary>
        public const string GetConsumeRecordExportData = "ReportRecord/ConsumeRecordExportDataGet";

        #endregion

        #region 应收账记录统计

        /// <summary>
        /// 应收账记录统计-导出
        /// </summary>
        public const string GetReceiptRecordExportData = "ReportRecord/ReceiptRecordExportDataGet";

        #endregion

        #region 其他出入库记录统计(新增)

        /// <summary>
        /// 其他出入库记录统计(新增)-导出
        /// </summary>
        public const string GetOtherStockRecordExportData = "ReportRecord/OtherStockRecordExportDataGet";

        #endregion

        #region 应收应付款统计 (新增)

        /// <summary>
        /// 应收应付款统计 (新增)-导出
        /// </summary>
        public const string GetReceiptPayRecordExportData = "ReportRecord/ReceiptPayRecordExportDataGet";

        #endregion

        #region 会员拖欠款记录统计

        /// <summary>
        /// 会员拖欠款记录统计-导出
        /// </summary>
        public const string GetMemberRepaymentExportData = "ReportRecord/MemberRepaymentExportDataGet";

        #endregion

        #region 会员充值记录统计

        /// <summary>
        /// 会员充值记录统计-导出
        /// </summary>
        public const string GetMbRechargeExportData = "ReportRecord/MbRechargeExportDataGet";

        #endregion

        #region 会员积分记录统计

        /// <summary>
        /// 会员积分记录统计-导出
        /// </summary>
        public const string GetIntegralExportData = "ReportRecord/IntegralExportDataGet";

        #endregion

        #endregion

        #region 消费记录查询

        #region 3销售（零售单）

        /// <summary>
        /// （零售单）
        /// </summary>
        public const string SaveRetailBillCheck = "Retail/SaveRetailBillCheck";

        /// <summary>
        /// 对应的零售单据信息
        /// </summary>
        public const string RetailBillDataGet = "Retail/RetailBillDataGet";

        #region 获取订单详情

        /// <summary>
        /// 获取订单详情
        /// </summary>
        public const string SoRetailListGet = "Retail/SoRetailListGet";

        /// <summary>
        /// 获取订单详情
        /// </summary>
        public const string SoRetailDetailListGet = "RetailDetail/SoRetailDetailListGet";

        #endregion

        #endregion

        #region 6退货（零售退货单）

        /// <summary>
        /// （零售退货单）
        /// </summary>
        public const string SavaRetailBackBillCheck = "RetailBack/SavaRetailBackBillCheck";

        /// <summary>
        /// 对应的零售退货单据信息
        /// </summary>
        public const string SaRetailBackBillGet = "RetailBack/SaRetailBackBillGet";

        #endregion

        #region 单据查询（单个零售退单据）
        /// <summary>
        /// 获取单个退货单单据数据
        /// </summary>
        public const string GetSingleRetailBackData = "ReportRecord/SingleRetailBackDataGet";

        /// <summary>
        /// 获取获取单个零售单数据
        /// </summary>
        public const string GetSingleRetailData = "ReportRecord/SingleRetailDataGet";

        /// <summary>
        /// 获取单个积分单据记录数据
        /// </summary>
        public const string GetSingleIntegralData = "ReportRecord/SingleIntegralDataGet";

        /// <summary>
        /// 获取单个银行单据记录数据
        /// </summary>
        public const string GetSingleRechargeData = "ReportRecord/SingleRechargeDataGet";

        /// <summary>
        /// 获取单个付款单数据
        /// </summary>
        public const string GetSingleReceiptBackData = "ReportRecord/SingleReceiptBackDataGet";

        /// <summary>
        /// 获取 单个应付账单数据
        /// </summary>
        public const string GetSingleReceiptInData = "ReportRecord/SingleReceiptInDataGet";
        #endregion

        #endregion

        #endregion

        #region 应付账款

        #region 收款单（付款单）

        /// <summary>
        /// （付款单）
        /// </summary>
        public const string SaveReceilpBackBillCheck =
            "ReceiptBack/SaveReceilpBackBillCheck";

        /// <summary>
        /// （收款单冲红）
        /// </summary>
        public const string ReceilpBackRed =
            "ReceiptBack/ReceilpBackRed";

        /// <summary>
        /// （收款单冲红）
        /// </summary>
        public const string ReceiptInRed =
            "ReceiptManage/ReceiptInRed";

        /// <summary>
         /// 应付账单红冲
         /// </summary>
        public const string RecepitPayRed = "po_pay_receipt/RecepitPayRed";

        /// <summary>
        /// 新增收款单
        /// </summary>
        public const string AddReceipt = "ReceiptManage/AddReceipt";

        /// <summary>
        /// 新增收款单(无结算账户)
        /// </summary>
        public const string AddReceiptOther = "ReceiptManage/AddReceiptOther";
        #endregion

        #region 供应商余额列表
        /// <summary>
        /// 供应商余额分页列表
        /// </summary>
        public const string FcYsBalanceList =
            "fc_ys_balance/FcYsBalanceListGet";

        #endregion

        /// <summary>
        /// （应付账单）
        /// </summary>
        public const string SaveRecepitPayBillCheck =
            "po_pay_receipt/SaveRecepitPayBillCheck";

        #endregion

        #region 其他出入库

        #region 其他入库记录

        /// <summary>
        /// 创建其他入库单并记账
        /// </summary>
        public const string AddOther =
            "po_in_other/AddOther";

        #endregion

        #region 其他出库记录

        /// <summary>
        /// 创建其他出库单并记账
        /// </summary>
        public const string AddOtherBack = "po_back_other/AddOtherBack";
        /// <summary>
        /// 获取单个软件其他入库单数据
        /// </summary>
        public const string GetSingleOtherInStockData = "ReportRecord/SingleOtherInStockDataGet";

        /// <summary>
        /// 获取单个软件其他出库单数据
        /// </summary>
        public const string GetSingleOtherOutStockData = "ReportRecord/SingleOtherOutStockDataGet";
        #endregion

        #endregion

        #region 供应商管理

        /// <summary>
        /// 供应商余额查询
        /// </summary>
        public const string GetSupplierBalance = "ReceiptBack/SupplierBalanceGet";

        #region 供应商分类

        /// <summary>
        /// 供应商分类分页列表
        /// </summary>
        public const string SupplierCategoryPageList = "base_supplier_category/BaseSupplierCategoryPageList";

        /// <summary>
        /// 供应商分类列表
        /// </summary>
        public const string SupplierCategoryList = "base_supplier_category/BaseSupplierCategoryListGet";

        /// <summary>
        /// 删除当前的供应商分类
        /// </summary>
        public const string RemoveSupplierCategory = "base_supplier_category/RemoveBaseSupplierCategory";

        /// <summary>
        /// 添加供应商分类
        /// </summary>
        public const string AddBaseSupplierCategory = "base_supplier_category/AddBaseSupplierCategory";

        /// <summary>
        /// 编辑供应商分类
        /// </summary>
        public const string EditBaseSupplierCategory = "base_supplier_category/EditBaseSupplierCategory";

        #endregion

        #region 供应商

        #region 获取供应商
        /// <summary>
        /// 供应商 分页列表
        /// </summary>
        public const string BaseSupplierPageList = "base_supplier/BaseSupplierPageList";

        /// <summary>
        /// 供应商列表
        /// </summary>
        public const string BaseSupplierList = "base_supplier/BaseSupplierListGet";

        /// <summary>
        /// 获取供应商明细
        /// </summary>
        public const string BaseSupplierInfo = "base_supplier/BaseSupplierInfoGet";
        #endregion

        #region 停用
        /// <summary>
        /// 删除供应商
        /// </summary>
        public const string RemoveBaseSupplier = "base_supplier/RemoveBaseSupplier";

        /// <summary>
        /// 添加供应商
        /// </summary>
        public const string AddBaseSupplier = "base_supplier/AddBaseSupplier";

        /// <summary>
        /// 编辑供应商
        /// </summary>
        public const string EditBaseSupplier = "base_supplier/EditBaseSupplier";

        #endregion
        
        /// <summary>
        /// 停用供应商
        /// </summary>
        public const string StopBaseSupplier = "base_supplier/StopBaseSupplier";

        /// <summary>
        /// 启用供应商，status=1初始状态
        /// </summary>
        public const string StartBaseSupplier = "base_supplier/StartBaseSupplier";
        #endregion

        #region 供应商联系人

        /// <summary>
        /// 供应商联系人分页列表
        /// </summary>
        public const string BaseSupplierLinkmanPageList = "base_supplier_linkman/BaseSupplierLinkmanPageList";

        /// <summary>
        /// 供应商联系人列表
        /// </summary>
        public const string BaseSupplierLinkmanList = "base_supplier_linkman/BaseSupplierLinkmanListGet";

        /// <summary>
        /// 删除供应商联系人
        /// </summary>
        public const string RemoveBaseSupplierLinkman = "base_supplier_linkman/RemoveBaseSupplierLinkman";

        /// <summary>
        /// 添加供应商联系人
        /// </summary>
        public const string AddBaseSupplierLinkman = "base_supplier_linkman/AddBaseSupplierLinkman";

        /// <summary>
        /// 编辑供应商联系人
        /// </summary>
        public const string EditBaseSupplierLinkman = "base_supplier_linkman/EditBaseSupplierLinkman";

        /// <summary>
        /// 停用供应商联系人
        /// </summary>
        public const string StopBaseSupplierLinkman = "base_supplier_linkman/StopBaseSupplierLinkman";

        /// <summary>
        /// 启用供应商联系人
        /// </summary>
        public const string StartBaseSupplierLinkman = "base_supplier_linkman/StartBaseSupplierLinkman";

        #endregion

        #endregion

        #region 会员积分操作

        /// <summary>
        /// 添加赠送积分--现金付款
        /// </summary>
        public const string GivingMbIntegral = "mb_integral/GivingMbIntegral";

        /// <summary>
        /// 添加兑换积分
        /// </summary>
        public const string ExchangeMbIntegral = "mb_integral/ExchangeMbIntegral";

        /// <summary>
        /// 会员积分转换流水
        /// </summary>
        public const string AddMbIntegralDetail = "mb_integral_detail/AddMbIntegralDetail";

        #endregion

        /// <summary>
        /// 测试-获取服务器时间
        /// </summary>
        public const string DateTimeNow = "Test/DateTimeNow";

        /// <summary>
        /// 是否有程序更新包已审核
        /// </summary>
        public const string IsAvailable = "UpdateInfo/CheckUpdateInfo";
        /// <summary>
        /// 登录
        /// </summary>
        public const string Login = "User/Login";
        #region ★短信模块

        #region 修改密码
        /// <summary>
        /// 修改当前登录用户密码
        /// </summary>
        public const string ModifyPassword = "User/ModifyPassword";
        #endregion

        #region 单条短信推送
        #region 充值
        /// <summary>
        /// 充值短信推送（同步）
        /// </summary>
        public const string Recharge = "SysSmsSend/Recharge";
        /// <summary>
        /// 充值短信推送（异步）
        /// </summary>
        public const string RechargeAyns = "SysSmsSend/RechargeAyns";
        #endregion

        #region 消费
        /// <summary>
        /// 消费短信推送（同步）
        /// </summary>
        public const string Consumption = "SysSmsSend/Consumption";
        /// <summary>
        /// 消费短信推送（异步）
        /// </summary>
        public const string ConsumptionAyns = "SysSmsSend/ConsumptionAyns";
        #endregion

        #region 消费退货
        /// <summary>
        /// 退货短信推送（同步）
        /// </summary>
        public const string ReturnGoods = "SysSmsSend/ReturnGoods";
        /// <summary>
        /// 退货短信（异步）
        /// </summary>
        public const string ReturnGoodsAyns = "SysSmsSend/ReturnGoodsAyns";
        #endregion

        #region 开卡
        /// <summary>
        ///  发送开卡短信（同步）
        /// </summary>
        public const string OpenCard = "SysSmsSend/OpenCard";
        /// <summary>
        /// 发送开卡短信（异步）
        /// </summary>
        public const string OpenCardAyns = "SysSmsSend/OpenCardAyns";
        #endregion

        #region 欠款催款
        /// <summary>
        /// 发送催款短信(同步)
        /// </summary>
        public const string DunningSms = "SysSmsSend/DunningSms";
        /// <summary>
        /// 发送催款短信(异步)
        /// </summary>
        public const string DunningSmsAsync = "SysSmsSend/DunningSmsAsync";
        #endregion

        #region 积分兑换
        /// <summary>
        /// 发送积分兑换短信（同步）
        /// </summary>
        public const string Exchange = "SysSmsSend/Exchange";
        /// <summary>
        /// 发送积分兑换短信（异步）
        /// </summary>
        public const string ExchangeAsyn = "SysSmsSend/ExchangeAsyn";
        #endregion

        #endregion

        #region 批量短信立即发送(回调)
        /// <summary>
        /// 短信立即发送短信
        /// </summary>
        public const string SmsImmediatelySend = "SysSmsSendRecord/SmsImmediatelySend";

        #region 批量短信保存
        /// <summary>
        /// 短信发送记录保存
        /// </summary>
        public const string SaveSmsSendOnRecordList = "SysSmsSendOnRecord/SaveSmsSendOnRecordList";
        #endregion

        #endregion

        #region 短信签名查询
        /// <summary>
        /// 拿到保存的签名
        /// </summary>
        public const string SearchSignedSingle = "SysSmsSigned/SearchSignedSingle";
        #endregion

        #region 短信账户查询
        /// <summary>
        /// 当前POS机绑定的门店 所关联的 短信账户信息,10秒请求一次
        /// </summary>
        public const string ReceiveSmsAccountInfoByShop = "SysSmsAccount/ReceiveSmsAccountInfoByShop";
        #endregion

        #region 购买记录
        /// <summary>
        /// 购买短信记录
        /// </summary>
        public const string SysSmsBuyRecordPageList = "SysSmsBuyRecord/SysSmsBuyRecordPageList";
        #endregion

        #region 待发送单条短信
        /// <summary>
        /// 待发送的短信的记录
        /// </summary>
        public const string SmsSendRecordPageList = "SysSmsSendRecord/SmsSendRecordPageList";
        #endregion

        #region 短信发送记录
        /// <summary>
        /// 短信发送记录
        /// </summary>
        public const string MessageTemplateList = "SysSmsSendRecord/MessageTemplateList";
        #endregion

        #region 批量短信
        /// <summary>
        /// 批量短信分页查询列表
        /// </summary>
        public const string MassSmsPageList = "SysSmsSendRecord/MassSmsPageList";

        /// <summary>
        /// 批量短信模块，根据batchNo查询
        /// </summary>
        public const string MassSmsPageListByBatch = "SysSmsSendRecord/MassSmsPageListByBatch";

        #region 批量短信-新平台
        /// <summary>
        /// 新批量短信模块，根据batchNo查询
        /// </summary>
        public const string OnMassSmsPageListByBatch = "SysSmsSendOnRecord/smsSendOnRecordPageListByBatch";
        #endregion

        #region 分批短信用于测试
        /// <summary>
        /// 分批短信用于测试
        /// </summary>
        public const string MassSmsListByBatch = "SysSmsSendRecord/MassSmsListByBatch";

        #region 批量短信--新平台
        /// <summary>
        /// 分批短信用于测试
        /// </summary>
        public const string OnMassSmsListByBatch = "SysSmsSendOnRecord/smsSendOnRecordListByBatch";
        #endregion

        #endregion

        #endregion

        #region 短信套餐
        /// <summary>
        /// 套餐列表渲染
        /// </summary>
        public const string SmsPackageList = "WxPay/SmsPackageList";
      #endregion
      #region 单条短信记录
        /// <summary>
        /// 单条短信记录
        /// </summary>
        public const string smsSendOnRecordPageList = "SysSmsSendOnRecord/smsSendOnRecordPageList";
      #endregion
        #endregion

        #region 短信购买
        /// <summary>
        /// 微信付款二维码的获取
        /// </summary>
        public const string CodeUrlGet = "WxPay/CodeUrlGet"; 

        #endregion

        #region 食盐碘质量管理

        /// <summary>
        ///食盐碘质量数据提交
        /// </summary>
        public const string SetGmpData = "Gmp/SetGmpData";

        /// <summary>
        /// 零店获取准销证号
        /// </summary>
        public const string GetLawbyStoreID = "Gmp/GetLawbyStoreID";

        /// <summary>
        /// 获取投诉专用的反馈分类
        /// </summary>
        public const string GetFeedBackTypeList = "Gmp/GetFeedBackTypeList";

        /// <summary>
        /// 整合后的投诉方法
        /// </summary>
        public const string AddFeedBack = "Gmp/AddFeedBack";
        /// <summary>
        /// 食盐全碘记录 查看明细
        /// </summary>
        public const string GetDetailbyID = "Gmp/GetDetailbyID";
        #endregion 食盐碘质量管理

        #region 换货

        /// <summary>
        /// 发布换可零售单
        /// </summary>
        public const string PublishRetailBill = "Exchanges/PublishRetailBill";

        /// <summary>
        /// 发布换可零售退货单
        /// </summary>
        public const string PublishRetailBillBack = "Exchanges/PublishRetailBillBack";

        #endregion

        #region 新促销

        /// <summary>
        /// 匹配促销
        /// </summary>
        public const string MatchingActivity = "prt_activity/MatchingActivity";

        /// <summary>
        /// 匹配活动商品
        /// </summary>
        public const string MatchingGoodsActivity = "prt_goods_activity/MatchingGoodsActivity";

        /// <summary>
        /// 检验促销
        /// </summary>
        public const string ExcuteActivity = "prt_activity_execute/ExcuteActivity";

        /// <summary>
        /// 通过MainBillid检索
        /// </summary>
        public const string GetActivityByMainBillId = "prt_activity_execute/ActivityByMainBillId";

        /// <summary>
        /// 新活动列表
        /// </summary>
        public const string GetGoodsActivityList = "prt_goods_activity/GoodsActivityListGet";

        #endregion

        #region 常用单据红冲

        /// <summary>
        /// 零售单冲红
        /// </summary>
        public const string RedRetail = "Retail/RedRetail";

        /// <summary>
        /// 零售退货单冲红
        /// </summary>
        public const string RedRetailBack = "RetailBack/RedRetailBack";

        /// <summary>
        /// 积分兑换红冲
        /// </summary>
        public const string RedChangeIntegral = "mb_integral/RedChangeIntegral";

        /// <summary>
        /// 积分兑换红冲
        /// </summary>
        public const string RedIntegralExchange = "mb_integral/RedIntegralExchange";

        #endregion

        #region 冲账的零售客户信息显示

        /// <summary>
        /// 冲账的零售客户信息显示
        /// </summary>
        public const string GetCmRetailCustomerList = "RetailCustomer/CmRetailCustomerListGet";

        /// <summary>
        /// 特殊命令
        /// </summary>
        public const string DoSpecialCommand = "Shop/SpecialCommand";
        #endregion

        #region 回收

        /// <summary>
        /// 保存消费报表
        /// </summary>
        public const string SaveRecycleReportData = "RecycleReport/SaveRecycleReportData";

        /// <summary>
        /// 获取商品规格对照
        /// </summary>
        public const string GetGoodsUnitsConversion = "RecycleReport/GetGoodsUnitsConversion";


        /// <summary>
        /// 查询退消耗记录信息
        /// </summary>
        public const string GetRecycleInPageList = "Recycling/RecycleInPageListGet";

        /// <summary>
        /// 查询退消耗记录信息明显
        /// </summary>
        public const string GetRecycleInDetailPageList =
            "Recycling/RecycleInDetailPageListGet";


        /// <summary>
        /// 查询销售消耗记录信息
        /// </summary>
        public const string GetRecycleOutPageList =
            "Recycling/RecycleOutPageListGet";

        /// <summary>
        /// 查询销售消耗详细
        /// </summary>
        public const string GetRecycleOutDetailPageList =
            "Recycling/RecycleOutDetailPageListGet";
        #endregion

    }
}
