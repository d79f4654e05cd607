/*
 * Serves the point-of-sale's base data (accounts, brands, units, goods, prices, stock, members,
 * areas) from the local store, wrapping results in AjaxResult through the inherited Success and
 * Error helpers. Most list methods pass the caller's query string unchanged to
 * BaseManagerHelper.GetListWhere<T> and rethrow any failure, while GetAreaList,
 * ContrastBaseDataTime and EditUserShop turn exceptions into an Error result instead.
 * ContrastBaseDataTime calls the private ContrastTime<T> once per entity type to build a map from
 * entity class name to the IDs changed since a given time. OrgShopGet and EditUserShop read and
 * write the shared GlobalData.LoginMessage object, which stands as the local record of the current
 * shop. Retail customers and goods activities are not kept locally, so those two methods always
 * return an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.CommomData;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// 基础资料服务管理接口,本地服务
    /// </summary>
    public class BaseDataBusiness : BaseBusiness, IBaseDataBusiness
    {
        /// <summary>
        /// 获取账号列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns>账号列表</returns>
        public AjaxResult<IEnumerable<BaseAccountEntity>> GetBaseAccountList(string queryJson)
        {
            // The catch ends in a bare throw, so the exception reaches the caller with its
            // original stack trace and no Error result is built; most list methods below follow
            // the same pattern.
            try
            {
                // queryJson goes to GetListWhere as is, so its accepted format is whatever that
                // helper parses; this method adds no filtering or ordering of its own.
                var list = BaseManagerHelper.GetListWhere<BaseAccountEntity>(queryJson);
                return Success<IEnumerable<BaseAccountEntity>>(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取品牌列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns>品牌列表</returns>
        public AjaxResult<IEnumerable<base_brandEntity>> GetBaseBrandList(string queryJson)
        {
            try
            {
                var list = BaseManagerHelper.GetListWhere<base_brandEntity>(queryJson);
                return Success<IEnumerable<base_brandEntity>>(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取毒性等级列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns>毒性等级列表</returns>
        public AjaxResult<IEnumerable<base_toxicity_gradeEntity>> GetBaseToxicityList(string queryJson)
        {
            try
            {
                var list = BaseManagerHelper.GetListWhere<base_toxicity_gradeEntity>(queryJson);
                return Success<IEnumerable<base_toxicity_gradeEntity>>(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取税率列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns>税率列表</returns>
        public AjaxResult<IEnumerable<base_rateEntity>> GetBaseRateList(string queryJson)
        {
            try
            {
                var list = BaseManagerHelper.GetListWhere<base_rateEntity>(queryJson);
                return Success<IEnumerable<base_rateEntity>>(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取用户账号员工列表
        /// </summary>
        /// <returns>员工列表</returns>
        public AjaxResult<IEnumerable<EmployeeModel>> GetEmployeeInfoList()
        {
            try
            {
                // string.Empty adds no condition, so every local employee row is read;
                // GlobalData.LoginMessage must be set, since it is dereferenced below.
                var list = BaseManagerHelper.GetListWhere<EmployeeModel>(string.Empty);
                // A null result is replaced by an empty list so the Exists check and Add below can
                // run.
                if (list == null)
                {
                    list = new List<EmployeeModel>();
                }
                // Makes the logged-in employee always selectable even if the local table lacks
                // them. Matching is by emp_id only, so an existing row with that ID is kept
                // unchanged. Example: local rows with IDs 5 and 7 and a login ID of 9 give three
                // rows, the last being 9 with the login's user name.
                if (!list.Exists(T => T.emp_id == GlobalData.LoginMessage.EmployeeID))
                {
                    list.Add(new EmployeeModel { emp_id = GlobalData.LoginMessage.EmployeeID, emp_name = GlobalData.LoginMessage.UserName });
                }
                return Success<IEnumerable<EmployeeModel>>(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取用户账号列表
        /// </summary>
        /// <returns>用户账号列表</returns>
        public AjaxResult<IEnumerable<UserNameModel>> GetUserInfoList()
        {
            try
            {
                // Unlike GetEmployeeInfoList, no null check or extra row is added here; the query
                // result is wrapped as returned.
                var list = BaseManagerHelper.GetListWhere<UserNameModel>(string.Empty);
                return Success<IEnumerable<UserNameModel>>(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取商品类型列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns>商品类型列表</returns>
        public AjaxResult<IEnumerable<sys_goods_categoryEntity>> GetGoodsCategoryList(string strWhere)
        {
            List<sys_goods_categoryEntity> lis = null;
            try
            {
                lis = BaseManagerHelper.GetListWhere<sys_goods_categoryEntity>(strWhere);
                // Filtering and sorting happen in memory after the query: rows whose is_deleted is
                // not 0 are dropped and the rest are ordered by show_index ascending, and OrderBy
                // is stable, so rows with equal show_index keep their queried order.
                lis = lis.Where(t => t.is_deleted == 0).OrderBy((a) => a.show_index).ToList();
                return Success<IEnumerable<sys_goods_categoryEntity>>(lis);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取商品列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns>商品列表</returns>
        public AjaxResult<IEnumerable<GoodsEntity>> GetGoodsList(string queryJson)
        {
            try
            {
                // Same query as GetAllGoods; both pass queryJson through unchanged.
                var list = BaseManagerHelper.GetListWhere<GoodsEntity>(queryJson);
                return Success<IEnumerable<GoodsEntity>>(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取商品多单位列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns>商品多单位列表</returns>
        public AjaxResult<IEnumerable<GoodsMultiUnitsEntity>> GetGoodsMultiUnitsList(string queryJson)
        {
            try
            {
                var list = BaseManagerHelper.GetListWhere<GoodsMultiUnitsEntity>(queryJson);
                return Success<IEnumerable<GoodsMultiUnitsEntity>>(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取商品单位列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns>商品单位列表</returns>
        public AjaxResult<IEnumerable<sys_unitEntity>> GetGoodsUnitList(string queryJson)
        {
            try
            {
                var list = BaseManagerHelper.GetListWhere<sys_unitEntity>(queryJson);
                return Success<IEnumerable<sys_unitEntity>>(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取会员卡 列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns> 会员卡 列表</returns>
        public AjaxResult<IEnumerable<mb_cardEntity>> GetMemberCardList(string queryJson)
        {
            try
            {
                var list = BaseManagerHelper.GetListWhere<mb_cardEntity>(queryJson);
                return Success<IEnumerable<mb_cardEntity>>(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取会员列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns>会员列表</returns>
        public AjaxResult<IEnumerable<mb_member_infoEntity>> GetMemberInfoList(string queryJson)
        {
            try
            {
                var list = BaseManagerHelper.GetListWhere<mb_member_infoEntity>(queryJson);
                return Success<IEnumerable<mb_member_infoEntity>>(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取会员等级列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns>会员等级列表</returns>
        public AjaxResult<IEnumerable<mb_member_level_infoEntity>> GetMemberLevelInfoList(string queryJson)
        {
            try
            {
                var list = BaseManagerHelper.GetListWhere<mb_member_level_infoEntity>(queryJson);
                return Success<IEnumerable<mb_member_level_infoEntity>>(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取门店商品价格列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns>门店商品价格列表</returns>
        public AjaxResult<IEnumerable<ShopGoodsPriceEntity>> GetShopGoodsPriceList(string queryJson)
        {
            try
            {
                var list = BaseManagerHelper.GetListWhere<ShopGoodsPriceEntity>(queryJson);
                return Success<IEnumerable<ShopGoodsPriceEntity>>(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取库存列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns>库存列表</returns>
        public AjaxResult<IEnumerable<StockQtyEntity>> GetStockQtyList(string queryJson)
        {
            try
            {
                var list = BaseManagerHelper.GetListWhere<StockQtyEntity>(queryJson);
                return Success<IEnumerable<StockQtyEntity>>(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取地区列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<OBTEDEXAreaEntity>> GetAreaList(string queryJson)
        {
            // Unlike most list methods here, a failure comes back as an Error result with null
            // data instead of being thrown, so callers must check the result rather than catch.
            try
            {
                var list = BaseManagerHelper.GetListWhere<OBTEDEXAreaEntity>(queryJson);
                return Success<IEnumerable<OBTEDEXAreaEntity>>(list);
            }
            catch (Exception ex)
            {
                return Error<IEnumerable<OBTEDEXAreaEntity>>(ex, null);
            }
        }

        /// <summary>
        /// 获取毒性等级列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<base_toxicity_gradeEntity>> GetToxicityGradeList(string queryJson)
        {
            // Same entity and query as GetBaseToxicityList.
            try
            {
                var list = BaseManagerHelper.GetListWhere<base_toxicity_gradeEntity>(queryJson);
                return Success<IEnumerable<base_toxicity_gradeEntity>>(list);
            }
            catch (Exception ex)
            { throw; }
        }
        /// <summary>
        /// 获取商品图片列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<GoodsImageEntity>> GetGoodsImageList(string queryJson)
        {
            try
            {
                var list = BaseManagerHelper.GetListWhere<GoodsImageEntity>(queryJson);
                return Success<IEnumerable<GoodsImageEntity>>(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 获取辅助码列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<GoodsQrCodeEntity>> GetGoodsQrCodeList(string queryJson)
        {
            try
            {
                var list = BaseManagerHelper.GetListWhere<GoodsQrCodeEntity>(queryJson);
                return Success<IEnumerable<GoodsQrCodeEntity>>(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 获取所有商品信息
        /// </summary>
        /// <returns>商品信息列表</returns>
        public AjaxResult<IEnumerable<GoodsEntity>> GetAllGoods(string queryJson)
        {
            try
            {
                var list = BaseManagerHelper.GetListWhere<GoodsEntity>(queryJson);
                return Success<IEnumerable<GoodsEntity>>(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取系统商品条码资料
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<SysGoodsCodeEntity>> GetSysGoodsCodeList(string queryJson)
        {
            try
            {
                var list = BaseManagerHelper.GetListWhere<SysGoodsCodeEntity>(queryJson);
                return Success<IEnumerable<SysGoodsCodeEntity>>(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 获取地区列表（全部）
        /// </summary>
        /// <returns></returns>
        public AjaxResult<IEnumerable<OBTEDEXAreaEntity>> GetAreaList()
        {
            // string.Empty means no extra condition, so this returns the unfiltered area list and
            // shares the overload's error handling.
            return GetAreaList(string.Empty);
        }

        /// <summary>
        /// 对比基础数据更新时间：返回创建或修改时间晚于LastUpdateTime的各类基础数据ID（键为实体类名；库存与门店价格为其商品ID，客户端按 goodsIds 取回）
        /// </summary>
        /// <param name="ShopID">门店ID（门店商品价格）</param>
        /// <param name="StockID">仓库ID（库存）</param>
        /// <param name="LastUpdateTime">上次更新时间</param>
        /// <returns></returns>
        public AjaxResult<Dictionary<string, List<long>>> ContrastBaseDataTime(long ShopID, long StockID, long LastUpdateTime)
        {
            try
            {
                // Keys are typeof(T).Name, one per call below, and all twelve types are distinct,
                // so on success every type appears in the map, with an empty list when nothing
                // changed.
                var result = new Dictionary<string, List<long>>();
                // keyField is read by reflection and must match the entity's property name
                // exactly, spelled "accout_id" here. A name that matches no property only fails
                // once at least one row is returned, because the projection that reads it then
                // runs; the exception turns the whole comparison into an Error result.
                ContrastTime<BaseAccountEntity>(result, "accout_id", LastUpdateTime, string.Empty);
                ContrastTime<base_brandEntity>(result, "brand_id", LastUpdateTime, string.Empty);
                ContrastTime<sys_unitEntity>(result, "unit_id", LastUpdateTime, string.Empty);
                ContrastTime<sys_goods_categoryEntity>(result, "goods_category_id", LastUpdateTime, string.Empty);
                ContrastTime<base_rateEntity>(result, "rate_id", LastUpdateTime, string.Empty);
                ContrastTime<GoodsEntity>(result, "goods_id", LastUpdateTime, string.Empty);
                ContrastTime<GoodsMultiUnitsEntity>(result, "multi_units_id", LastUpdateTime, string.Empty);
                // For stock and shop prices the collected field is goods_id, so these lists hold
                // goods IDs rather than row IDs, and no de-duplication is done. The where fragment
                // starts with " and " and binds @id to StockID; calls with an empty where still
                // bind id to its default 0, which goes unused.
                ContrastTime<StockQtyEntity>(result, "goods_id", LastUpdateTime, " and stock_id=@id", StockID);
                ContrastTime<ShopGoodsPriceEntity>(result, "goods_id", LastUpdateTime, " and shop_id=@id", ShopID);
                ContrastTime<mb_cardEntity>(result, "card_id", LastUpdateTime, string.Empty);
                ContrastTime<mb_member_level_infoEntity>(result, "member_level_id", LastUpdateTime, string.Empty);
                ContrastTime<mb_member_infoEntity>(result, "member_id", LastUpdateTime, string.Empty);
                return Success(result);
            }
            catch (Exception ex)
            {
                // A failure in any one of the twelve queries discards the partly filled dictionary
                // and returns Error with null data.
                return Error<Dictionary<string, List<long>>>(ex, null);
            }
        }

        /// <summary>
        /// 取出某类基础数据中创建或修改时间晚于lastUpdateTime的ID（where 中的 @id 取 id）
        /// </summary>
        private void ContrastTime<T>(Dictionary<string, List<long>> result, string keyField, long lastUpdateTime, string where, long id = 0) where T : class
        {
            // The property is looked up once per type, outside the per-row projection.
            var key = typeof(T).GetProperty(keyField);
            // ifnull treats a missing created_time or modified_time as 0, and the test is strictly
            // greater than, so a row stamped exactly at lastUpdateTime is left out. Example: with
            // lastUpdateTime 1000, a row created at 900 and modified at 1000 is excluded, while
            // one modified at 1001 is included. The indexer overwrites an existing key rather than
            // throwing, and Convert.ToInt64 turns a null property value into 0.
            result[typeof(T).Name] = BaseManagerHelper.GetListWhere<T>("(ifnull(created_time,0)>@time or ifnull(modified_time,0)>@time)" + where, new Dictionary<string, object> { { "time", lastUpdateTime }, { "id", id } })
                .Select(item => Convert.ToInt64(key.GetValue(item, null))).ToList();
        }

        /// <summary>
        /// 获取当前登录门店（本地保存的登录信息）
        /// </summary>
        /// <returns></returns>
        public AjaxResult<ShopEntity> OrgShopGet()
        {
            // The shared login object is read once and used for both the check and the copy.
            var login = GlobalData.LoginMessage;
            if (login == null)
            {
                // Without a login the result is an error with code 0 and null data; the local
                // store is not consulted.
                return Error<ShopEntity>("未登录", 0, null);
            }
            // The shop is rebuilt from the login record, not read from the local store, so only
            // the fields copied here are filled and every other ShopEntity property keeps its
            // default.
            return Success(new ShopEntity
            {
                shop_id = login.ShopID,
                shop_code = login.ShopCode,
                shop_name = login.ShopName,
                stock_id = login.StockID,
                org_id = login.OrganizationID,
                cash_id = login.cash_id,
                bank_id = login.bank_id,
                member_pay_id = login.member_pay_id,
                shop_linkMan = login.shop_linkMan,
                shop_telphone = login.shop_telphone,
                shop_address = login.shop_address,
                province = login.province,
                city = login.city,
                district = login.district,
                bounty_value = login.bounty_value,
            });
        }

        /// <summary>
        /// 修改当前门店信息（更新本地保存的登录信息）
        /// </summary>
        /// <param name="CmShop"></param>
        /// <returns></returns>
        public AjaxResult<bool> EditUserShop(ShopEntity CmShop)
        {
            try
            {
                var login = GlobalData.LoginMessage;
                // Only the shop currently logged in can be edited; a missing login or a different
                // shop_id returns false without changing anything. If CmShop is null while a login
                // exists, the dereference throws and the catch reports it as an Error.
                if (login == null || login.ShopID != CmShop.shop_id)
                {
                    return Error("不是当前登录门店", 0, false);
                }
                // Only these seven fields are copied; shop_code, stock_id, org_id and the payment
                // IDs held in the login stay as they were, whatever CmShop carries.
                login.ShopName = CmShop.shop_name;
                login.shop_linkMan = CmShop.shop_linkMan;
                login.shop_telphone = CmShop.shop_telphone;
                login.shop_address = CmShop.shop_address;
                login.province = CmShop.province;
                login.city = CmShop.city;
                login.district = CmShop.district;
                // The login object is changed in place before saving, so GlobalData.LoginMessage
                // already holds the new values even if saving throws and the catch returns an
                // Error.
                Json.SaveJsonObject<LoginReturnModel>(login);
                return Success(true);
            }
            catch (Exception ex)
            {
                return Error(ex, false);
            }
        }

        /// <summary>
        /// 获取零售客户列表：本地不保存零售客户资料
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<RetailCustomerEntity>> GetCmRetailCustomerList(string queryJson)
        {
            // Always fails with code 0 and null data, ignoring queryJson; the message sends the
            // user to an online query.
            return Error<IEnumerable<RetailCustomerEntity>>("本地没有零售客户资料，请联网查询", 0, null);
        }

        /// <summary>
        /// 获取商品促销活动列表：本地不保存促销活动
        /// </summary>
        /// <param name="listIds"></param>
        /// <returns></returns>
        public AjaxResult<List<PrtGoodsActivityBaseModel>> GetGoodsActivityList(List<long> listIds)
        {
            // Always fails with code 0 and null data; listIds is not read.
            return Error<List<PrtGoodsActivityBaseModel>>("本地没有商品促销活动，请联网查询", 0, null);
        }
    }
}
