/*
 * Declares reads of base data such as goods, prices, stock, members, accounts and areas, plus one
 * shop edit. Every member returns its payload in AjaxResult<T>, mostly as an IEnumerable of
 * entities.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.FeedBack;
using OBTEDEX.WindowsPOS.Model.GMP;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Model.PrintModel;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.WindowsPOS.Interface
{
    /// <summary>
    /// 基础数据
    /// </summary>
    public interface IBaseDataBusiness
    {
        /// <summary>
        /// Takes shop and stock IDs and a last-update time as a long, and returns lists of long IDs
        /// keyed by string.
        /// </summary>
        AjaxResult<Dictionary<string,List<long>>> ContrastBaseDataTime(long ShopID, long StockID, long LastUpdateTime);
        AjaxResult<bool> EditUserShop(ShopEntity CmShop);
        /// <summary>
        /// Two overloads: one takes a JSON query string, the other takes no arguments.
        /// </summary>
        AjaxResult<IEnumerable<OBTEDEXAreaEntity>> GetAreaList(string queryJson);
        AjaxResult<IEnumerable<OBTEDEXAreaEntity>> GetAreaList();
        /// <summary>
        /// Members whose queryJson defaults to null can be called with no argument. GetGoodsList,
        /// GetMemberInfoList, GetStockQtyList and several others require it.
        /// </summary>
        AjaxResult<IEnumerable<BaseAccountEntity>> GetBaseAccountList(string queryJson = null);
        AjaxResult<IEnumerable<base_brandEntity>> GetBaseBrandList(string queryJson = null);
        AjaxResult<IEnumerable<base_rateEntity>> GetBaseRateList(string queryJson = null);
        /// <summary>
        /// GetBaseToxicityList and GetToxicityGradeList both return base_toxicity_gradeEntity, but
        /// only the first has an optional query.
        /// </summary>
        AjaxResult<IEnumerable<base_toxicity_gradeEntity>> GetBaseToxicityList(string queryJson = null);
        AjaxResult<IEnumerable<RetailCustomerEntity>> GetCmRetailCustomerList(string queryJson);
        /// <summary>
        /// GetEmployeeInfoList, GetUserInfoList and OrgShopGet take no arguments and return view
        /// models or a single shop.
        /// </summary>
        AjaxResult<IEnumerable<EmployeeModel>> GetEmployeeInfoList();
        /// <summary>
        /// Takes a list of IDs rather than a JSON query.
        /// </summary>
        AjaxResult<List<PrtGoodsActivityBaseModel>> GetGoodsActivityList(List<long> listIds);
        AjaxResult<IEnumerable<sys_goods_categoryEntity>> GetGoodsCategoryList(string queryJson = null);
        AjaxResult<IEnumerable<GoodsImageEntity>> GetGoodsImageList(string queryJson = null);
        AjaxResult<IEnumerable<GoodsEntity>> GetGoodsList(string queryJson);
        AjaxResult<IEnumerable<GoodsMultiUnitsEntity>> GetGoodsMultiUnitsList(string queryJson = null);
        AjaxResult<IEnumerable<GoodsQrCodeEntity>> GetGoodsQrCodeList(string queryJson = null);
        AjaxResult<IEnumerable<sys_unitEntity>> GetGoodsUnitList(string queryJson = null);
        AjaxResult<IEnumerable<mb_cardEntity>> GetMemberCardList(string queryJson);
        AjaxResult<IEnumerable<mb_member_infoEntity>> GetMemberInfoList(string queryJson);
        AjaxResult<IEnumerable<mb_member_level_infoEntity>> GetMemberLevelInfoList(string queryJson = null);
        AjaxResult<IEnumerable<ShopGoodsPriceEntity>> GetShopGoodsPriceList(string queryJson);
        AjaxResult<IEnumerable<StockQtyEntity>> GetStockQtyList(string queryJson);
        AjaxResult<IEnumerable<SysGoodsCodeEntity>> GetSysGoodsCodeList(string queryJson);
        AjaxResult<IEnumerable<base_toxicity_gradeEntity>> GetToxicityGradeList(string queryJson);
        AjaxResult<IEnumerable<UserNameModel>> GetUserInfoList();
        AjaxResult<ShopEntity> OrgShopGet();
    }
}
