/*
 * Handles exchange-rate rows of base_rateEntity: removal, insert-or-replace saving and paged
 * listing through BaseBusiness helpers, each wrapped in an AjaxResult.
 */
using System;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// 类说明：汇率
    /// </summary>
    public class RateBusiness : BaseBusiness, IRateBusiness
    {
        /// <summary>
        /// 删除汇率信息
        /// </summary>
        /// <param name="KeyValue">汇率编号</param>
        public AjaxResult<bool> RemoveRate(long KeyValue)
        {
            // The catch only rethrows, so delete failures reach the caller as exceptions;
            // Success(true) is returned only after Delete completes.
            try
            {
                BaseManagerHelper.Delete<base_rateEntity>(KeyValue);
            }
            catch (Exception)
            {
                throw;
            }

            return Success(true);
        }

        /// <summary>
        /// 保存汇率信息
        /// </summary>
        /// <param name="rate">汇率信息</param>
        public AjaxResult<CreateCommodityRateParam> SaveRate(base_rateEntity rate)
        {
            try
            {
                // Deleting by rate_id and then adding makes a save replace any row with that key;
                // an exception from either call comes back through Error with a null payload.
                BaseManagerHelper.Delete<base_rateEntity>(rate.rate_id);
                BaseManagerHelper.AddEntity<base_rateEntity>(rate);
                return Success(new CreateCommodityRateParam { rate = rate });
            }
            catch (Exception ex)
            {
                return Error<CreateCommodityRateParam>(ex, null);
            }

        }

        /// <summary>
        /// 分页获取税率
        /// </summary>
        /// <param name="pagination">分页参数</param>
        /// <param name="queryJson">查询条件（orgId、keyword）</param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<base_rateEntity>> RatePageList(Pagination pagination, string queryJson)
        {
            // QueryWhere gets the ratename and ratesize columns and fills parameters before
            // PageList reads it, because arguments are evaluated left to right.
            return PageList<base_rateEntity>(pagination, QueryWhere(queryJson, out var parameters, "ratename", "ratesize"), parameters);
        }
    }
}
