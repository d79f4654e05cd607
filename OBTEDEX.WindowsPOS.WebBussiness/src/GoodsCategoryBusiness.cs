/*
 * Forwards goods-category save, delete and paged-list requests to RequestTool.Instance.Post. Each
 * call passes the executing method's own MethodBase, obtained by reflection, followed by its
 * arguments in declared order. The typed AjaxResult comes back as named in the generic argument,
 * and the class keeps no fields, so calls share no state here.
 */
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness {
    /// <summary>
    /// Implements IGoodsCategoryBusiness, so callers written against the interface get these
    /// forwarding calls.
    /// </summary>
    public class GoodsCategoryBusiness : IGoodsCategoryBusiness {
        /// <summary>
        /// 商品管理_类别_创建商品类别
        /// </summary>
        /// <param name="category">商品类别实体</param>
        /// <param name="categoryList">商品类别实体列表</param>
        /// <returns></returns>
        public AjaxResult<CreateCommodityCategoryParam> SaveGoodsCategory(sys_goods_categoryEntity category, List<sys_goods_categoryEntity> categoryList) {
            
            // Both the single category and the whole list are sent in parameter order, and no
            // argument is checked here, so a null entity or list reaches Post unchanged.
            return RequestTool.Instance.Post<AjaxResult<CreateCommodityCategoryParam>>(System.Reflection.MethodBase.GetCurrentMethod(), category, categoryList);
        }
        /// <summary>
        /// 商品管理_类别_删除商品类别
        /// </summary>
        /// <param name="KeyValue">商品类别ID(单个)</param>
        /// <param name="categoryList">商品类别实体列表</param>
        /// <returns></returns>
        public AjaxResult<DeleteCommodityCategoryParam> RemoveGoodsCategory(long KeyValue, List<sys_goods_categoryEntity> categoryList) {
            
            // KeyValue and categoryList go out in the same order as the parameter list that
            // GetCurrentMethod describes, so the two should be kept in step if either changes.
            return RequestTool.Instance.Post<AjaxResult<DeleteCommodityCategoryParam>>(System.Reflection.MethodBase.GetCurrentMethod(), KeyValue, categoryList);
        }

        /// <summary>
        /// 商品类别分页列表
        /// </summary>
        /// <param name="pagination">分页对象</param>
        /// <param name="queryJson">机构ID：ShopID；编码或者名称：keyword；默认创建时间：Sort；升序倒序：OBTEDEX.WindowsPOS.Model.Permission.OrderType｜1；分页页码：pagination.CurrPage；分页页数：pagination.PageSize；</param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<sys_goods_categoryEntity>> GoodsCategoryPageList(Pagination pagination, string queryJson) {
            
            // queryJson travels as a raw string, unparsed and unvalidated here, right after the
            // Pagination object.
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<sys_goods_categoryEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), pagination, queryJson);
        }
    }
}
