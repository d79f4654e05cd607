/*
 * Contract for tax rate upkeep, with paging by a JSON query string, removal by key and a single
 * save call.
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
    /// 税率维护
    /// </summary>
    public interface IRateBusiness
    {
        AjaxResult<PaginationResult<base_rateEntity>> RatePageList(Pagination pagination, string queryJson);
        /// <summary>
        /// Takes one long key, so each call removes a single rate.
        /// </summary>
        AjaxResult<bool> RemoveRate(long KeyValue);
        /// <summary>
        /// The same Save call takes the whole base_rateEntity and answers with a
        /// CreateCommodityRateParam, not a flag.
        /// </summary>
        AjaxResult<CreateCommodityRateParam> SaveRate(base_rateEntity rate);
    }
}
