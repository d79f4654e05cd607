using System;
using System.Transactions;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// 类说明：单位管理
    /// </summary>
    public class UnitBusiness : BaseBusiness, IUnitBusiness
    {
        /// <summary>
        /// 删除单位信息
        /// </summary>
        /// <param name="KeyValue">单位编号</param>
        public AjaxResult<bool> RemoveUnit(long KeyValue)
        {

            // Any exception from the delete reaches the caller. Success is returned only when the
            // delete completed.
            try
            {
                BaseManagerHelper.Delete<sys_unitEntity>(KeyValue);
            }
            catch (Exception)
            {
                throw;
            }

            return Success(true);
        }

        /// <summary>
        /// 保存单位信息
        /// </summary>
        /// <param name="unit">单位信息</param>
        public AjaxResult<CreateCommodityUnitParam> SaveUnit(sys_unitEntity unit)
        {
            try
            {
                // Saving deletes any row with this unit_id and then inserts the entity, so a save
                // works as an insert-or-replace keyed on unit_id.
                // 删除与写入在同一事务里：写入失败时删除一并回滚，原单位不丢
                using (TransactionScope scope = new TransactionScope())
                {
                    BaseManagerHelper.Delete<sys_unitEntity>(unit.unit_id);
                    BaseManagerHelper.AddEntity<sys_unitEntity>(unit);
                    scope.Complete();
                }
                return Success(new CreateCommodityUnitParam { unit = unit });
            }
            catch (Exception ex)
            {
                // Save failures come back as an error result. RemoveUnit differs: its exceptions
                // reach the caller.
                return Error<CreateCommodityUnitParam>(ex, null);
            }
        }

        /// <summary>
        /// 分页获取单位
        /// </summary>
        /// <param name="pagination">分页参数</param>
        /// <param name="queryJson">查询条件（orgId、keyword）</param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<sys_unitEntity>> UnitPageList(Pagination pagination, string queryJson)
        {
            return PageList<sys_unitEntity>(pagination, QueryWhere(queryJson, out var parameters, "unit_name"), parameters);
        }
    }
}
