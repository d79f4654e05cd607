/*
 * Declares brand paging, removal and saving, each returning AjaxResult<T>.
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
    /// 品牌分类
    /// </summary>
    public interface IBrandBusiness
    {
        /// <summary>
        /// Paging takes a Pagination plus a JSON query string and returns a PaginationResult of
        /// brand entities.
        /// </summary>
        AjaxResult<PaginationResult<base_brandEntity>> BrandPageList(Pagination pagination, string queryJson);
        AjaxResult<bool> RemoveBrand(long KeyValue);
        /// <summary>
        /// Saving returns a CreateCommodityBrandParam, not the saved entity.
        /// </summary>
        AjaxResult<CreateCommodityBrandParam> SaveBrand(base_brandEntity brand);
    }
}
