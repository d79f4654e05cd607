/*
 * Declares category paging, removal and saving.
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
    /// 商品类型
    /// </summary>
    public interface IGoodsCategoryBusiness
    {
        /// <summary>
        /// Paging follows the same Pagination plus JSON query pattern used for brands and goods.
        /// </summary>
        AjaxResult<PaginationResult<sys_goods_categoryEntity>> GoodsCategoryPageList(Pagination pagination, string queryJson);
        /// <summary>
        /// Removing and saving both take the full category list alongside the key or entity, and
        /// each returns its own Delete or Create param type.
        /// </summary>
        AjaxResult<DeleteCommodityCategoryParam> RemoveGoodsCategory(long KeyValue, List<sys_goods_categoryEntity> categoryList);
        AjaxResult<CreateCommodityCategoryParam> SaveGoodsCategory(sys_goods_categoryEntity category, List<sys_goods_categoryEntity> categoryList);
    }
}
