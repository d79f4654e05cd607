/*
 * Contract for measuring units, following the same list, remove and save pattern as rates and
 * toxicity grades.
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
    /// 计量方式
    /// </summary>
    public interface IUnitBusiness
    {
        /// <summary>
        /// Removes one unit per call, identified by a long key.
        /// </summary>
        AjaxResult<bool> RemoveUnit(long KeyValue);
        /// <summary>
        /// Takes the whole sys_unitEntity and answers with a CreateCommodityUnitParam.
        /// </summary>
        AjaxResult<CreateCommodityUnitParam> SaveUnit(sys_unitEntity unit);
        AjaxResult<PaginationResult<sys_unitEntity>> UnitPageList(Pagination pagination, string queryJson);
    }
}
