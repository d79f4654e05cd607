/*
 * Handles brand rows of base_brandEntity: removal, insert-or-replace saving and paged listing,
 * each done through BaseBusiness helpers and returned as an AjaxResult.
 */
using System;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// 类说明：品牌管理
    /// </summary>
    public class BrandBusiness : BaseBusiness, IBrandBusiness
    {
        /// <summary>
        /// 删除品牌信息
        /// </summary>
        /// <param name="KeyValue">品牌编号</param>
        public AjaxResult<bool> RemoveBrand(long KeyValue)
        {
            // The catch only rethrows, so a failed delete reaches the caller as an exception and
            // not as an Error result; Success(true) is returned only after Delete completes.
            try
            {
                BaseManagerHelper.Delete<base_brandEntity>(KeyValue);
            }
            catch (Exception)
            {
                throw;
            }

            return Success(true);
        }

        /// <summary>
        /// 保存品牌信息
        /// </summary>
        /// <param name="brand">品牌信息</param>
        public AjaxResult<CreateCommodityBrandParam> SaveBrand(base_brandEntity brand)
        {
            try
            {
                // Deleting by brand_id before adding makes a save replace any row with that key;
                // an exception from either call is returned through Error with a null payload.
                BaseManagerHelper.Delete<base_brandEntity>(brand.brand_id);
                BaseManagerHelper.AddEntity<base_brandEntity>(brand);
                return Success(new CreateCommodityBrandParam { brand = brand });
            }
            catch (Exception ex)
            {
                return Error<CreateCommodityBrandParam>(ex, null);
            }

        }

        /// <summary>
        /// 分页获取品牌
        /// </summary>
        /// <param name="pagination">分页参数</param>
        /// <param name="queryJson">查询条件（orgId、keyword）</param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<base_brandEntity>> BrandPageList(Pagination pagination, string queryJson)
        {
            // Arguments are evaluated left to right, so QueryWhere fills parameters before
            // PageList receives it.
            return PageList<base_brandEntity>(pagination, QueryWhere(queryJson, out var parameters, "brand_name", "brand_code"), parameters);
        }
    }
}
