using System;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.Util.Extension;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// 商品类型服务管理类，本地服务
    /// </summary>
    public class GoodsCategoryBusiness : BaseBusiness, IGoodsCategoryBusiness
    {
        /// <summary>
        /// 删除商品类型
        /// </summary>
        /// <param name="KeyValue">类型id</param>
        /// <param name="categoryList"></param>
        /// <returns>删除成功返回 true,否则返回false</returns>
        public AjaxResult<DeleteCommodityCategoryParam> RemoveGoodsCategory(long KeyValue, List<sys_goods_categoryEntity> categoryList)
        {
            try
            {
                // An ID of zero or below skips the delete, yet success is still returned; a caller
                // cannot tell from the result whether anything was removed.
                if (KeyValue>0)
                {
                    BaseManagerHelper.Delete<sys_goods_categoryEntity>(KeyValue);
                }
                // The ID and list are echoed back unchanged so the caller can update its own copy
                // of the categories; nothing here is read back from the store.
                return Success(new DeleteCommodityCategoryParam() { KeyValue = KeyValue, categoryList = categoryList });
            }
            catch (Exception ex)
            {
                // Failures become an error result instead of an exception, unlike the list reads
                // that rethrow.
                return Error<DeleteCommodityCategoryParam>(ex, null);
            }
        }

        /// <summary>
        /// 保存商品类型
        /// </summary>
        /// <param name="category">商品类型</param>
        /// <param name="categoryList"></param>
        /// <returns>是否保存成功</returns>
        public AjaxResult<CreateCommodityCategoryParam> SaveGoodsCategory(sys_goods_categoryEntity category, List<sys_goods_categoryEntity> categoryList)
        {
            try
            {
                // Only the list is written to the store; the single category argument is echoed
                // back but never saved here. A null list writes nothing and still reports success.
                // 线上保存（WebBussiness 只传分类、列表为 null）时保存该分类，并把它作为列表返回给客户端镜像到本地
                if (categoryList == null && category != null)
                    categoryList = new List<sys_goods_categoryEntity> { category };
                if (categoryList!=null)
                {
                    foreach (var item in categoryList)
                    {
                        // Each row is replaced by deleting its ID and then adding the row, so any
                        // stored row with that ID is overwritten. There is no shared transaction
                        // here, so a failure partway leaves earlier items replaced and the current
                        // item possibly deleted without its add.
                        BaseManagerHelper.Delete<sys_goods_categoryEntity>(item.goods_category_id);
                        BaseManagerHelper.AddEntity(item);
                    }
                }
                return Success(new CreateCommodityCategoryParam() { category = category, categoryList = categoryList });
            }
            catch (Exception ex)
            {
                return Error<CreateCommodityCategoryParam>(ex, null);
            }
        }

        /// <summary>
        /// 分页获取商品类型（不含已删除）
        /// </summary>
        /// <param name="pagination">分页参数</param>
        /// <param name="queryJson">查询条件（orgId、keyword）</param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<sys_goods_categoryEntity>> GoodsCategoryPageList(Pagination pagination, string queryJson)
        {
            return PageList<sys_goods_categoryEntity>(pagination, QueryWhere(queryJson, out var parameters, "goods_category_name", "goods_category_code") + " and ifnull(is_deleted,0)=0", parameters);
        }
    }
}
