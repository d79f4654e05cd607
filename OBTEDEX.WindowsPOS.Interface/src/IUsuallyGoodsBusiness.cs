/*
 * Contract for fetching frequently used goods: one call returns only their ID entries, the other
 * returns full goods records filtered by a JSON query string, and both are wrapped in AjaxResult.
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
    /// 习惯名
    /// </summary>
    public interface IUsuallyGoodsBusiness
    {
        AjaxResult<IEnumerable<UsuallyGoodsIDs>> GetUsuallyGoodsIDsList();
        AjaxResult<IEnumerable<GoodsEntity>> GetUsuallyGoodsList(string queryJson);
    }
}
