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
            try
            {
                // The filter string goes to the helper unchanged, so its syntax is set there; the
                // result is wrapped without a null check.
                var list = BaseManagerHelper.GetListWhere<BaseAccountEntity>(queryJson);
                return Success(list);
            }
            catch (Exception ex)
            {
                // Rethrowing keeps the original stack trace, so callers see the raw exception
                // instead of an error result; the caught variable is not used.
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
                return Success(list);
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
                return Success(list);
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
                return Success(list);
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
                // An empty filter is passed, so every stored employee row is read before the
                // logged-in employee is merged in.
                var list = BaseManagerHelper.GetListWhere<EmployeeModel>(string.Empty);
                // An empty local store can yield null; a fresh list keeps the check and the add
                // below from failing.
                if (list == null)
                {
                    list = new List<EmployeeModel>();
                }
                // The logged-in employee is added only when no stored row has the same emp_id, so
                // the result never holds that ID twice. With three stored employees and a login ID
                // not among them, four come back.
                if (!list.Exists(T => T.emp_id == GlobalData.LoginMessage.EmployeeID))
                {
                    // Only the ID and the user name are set here; any other employee fields stay
                    // at their defaults for this added entry.
                    list.Add(new EmployeeModel { emp_id = GlobalData.LoginMessage.EmployeeID, emp_name = GlobalData.LoginMessage.UserName });
                }
                return Success(list);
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
                var list = BaseManagerHelper.GetListWhere<UserNameModel>(string.Empty);
                return Success(list);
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
                // Unlike the employee list, a null result is not replaced here, so the filtering
                // below would throw and the exception is rethrown to the caller.
                lis = BaseManagerHelper.GetListWhere<sys_goods_categoryEntity>(strWhere);
                // Rows marked deleted are dropped in memory after the read, whatever the filter
                // says. OrderBy is stable, so rows with equal show_index keep their stored order;
                // for example, indexes 2, 1, 2 come out as 1, 2, 2.
                lis = lis.Where(t => t.is_deleted == 0).OrderBy((a) => a.show_index).ToList();
                return Success(lis);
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
                var list = BaseManagerHelper.GetListWhere<GoodsEntity>(queryJson);
                return Success(list);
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
                return Success(list);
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
                return Success(list);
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
                return Success(list);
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
                return Success(list);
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
                return Success(list);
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
                return Success(list);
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
                return Success(list);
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
            try
            {
                // This is the only read in the class that turns a failure into an error result
                // instead of rethrowing, so callers of the area list must check the result rather
                // than catch.
                var list = BaseManagerHelper.GetListWhere<OBTEDEXAreaEntity>(queryJson);
                return Success(list);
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
            try
            {
                // This reads the same entity type with the same call as GetBaseToxicityList, so
                // both return the same rows for the same filter.
                var list = BaseManagerHelper.GetListWhere<base_toxicity_gradeEntity>(queryJson);
                return Success(list);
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
                return Success(list);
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
                return Success(list);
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
                // This matches GetGoodsList: same entity, same filter pass-through and same
                // result.
                var list = BaseManagerHelper.GetListWhere<GoodsEntity>(queryJson);
                return Success(list);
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
                return Success(list);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
