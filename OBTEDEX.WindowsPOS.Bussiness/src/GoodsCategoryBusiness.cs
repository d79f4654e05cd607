/*
 * Fronts goods category maintenance by sending every request to the server-side business first.
 * Only a successful delete or save is then repeated in the local store, and listing is served by
 * the server alone. For both delete and save, the local side gets the category list that the
 * server returns in resultdata, so the local copy follows the server's view of the categories
 * after the change. The server's AjaxResult goes back to the caller unchanged either way.
 */
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 描 述：	商品分类信息业务操作
    /// 日 期：2018-04-14 14:50
    /// </summary>
    public class GoodsCategoryBusiness :IGoodsCategoryBusiness
    {
        /// <summary>
        /// 实例变量
        /// </summary>
        private static GoodsCategoryBusiness _GoodsCategoryBusiness;
        /// <summary>
        /// 静态变量值
        /// </summary>
        private static readonly object _Obj = new object();

        /// <summary>
        /// 得到GoodsCategoryBusiness实例
        /// </summary>
        public static GoodsCategoryBusiness Instance
        {
            // Locks on _Obj for every read, so concurrent first callers share one instance.
            get
            {
                lock (_Obj)
                {
                    if (_GoodsCategoryBusiness == null)
                    {
                        _GoodsCategoryBusiness = new GoodsCategoryBusiness();
                    }

                    return _GoodsCategoryBusiness;
                }
            }
        }
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        private GoodsCategoryBusiness()
        {
        }
        #endregion

        #region 商品分类基础档案
        /// <summary>
        /// 商品分类信息列表
        /// </summary>
        /// <param name="pagination">分页参数</param>
        /// <param name="queryJson">查询条件</param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<sys_goods_categoryEntity>> GoodsCategoryPageList(Pagination pagination, string queryJson)
        {
            // Read-only and nothing is cached locally, so each page request is a server round
            // trip.
            return WebBussiness.Instance.GoodsCategoryBusiness.GoodsCategoryPageList(pagination, queryJson);
        }
        /// <summary>
        /// 删除商品分类信息
        /// </summary>
        /// <param name="KeyValue">主键值</param>
        /// <returns></returns>
        public AjaxResult<DeleteCommodityCategoryParam> RemoveGoodsCategory(long KeyValue, List<sys_goods_categoryEntity> categoryList)
        {
            AjaxResult<DeleteCommodityCategoryParam> r = WebBussiness.Instance.GoodsCategoryBusiness.RemoveGoodsCategory(KeyValue, null);
            // On any non-success type the local store is left untouched and the failure result is
            // returned as is.
            if (r.type == ResultType.success)
            {

                LocalBussiness.Instance.GoodsCategoryBusiness.RemoveGoodsCategory(KeyValue, r.resultdata.categoryList);
            }

            return r;

        }
        /// <summary>
        /// 保存商品分类信息表单（新增、修改）
        /// </summary>
        /// <param name="category">商品分类信息实体</param>
        /// <returns></returns>
        public AjaxResult<CreateCommodityCategoryParam> SaveGoodsCategory(sys_goods_categoryEntity category, List<sys_goods_categoryEntity> categoryList)
        {
            AjaxResult<CreateCommodityCategoryParam> r = WebBussiness.Instance.GoodsCategoryBusiness.SaveGoodsCategory(category, null);
            if (r.type == ResultType.success)
            {

                // The local save is driven by the category list the server returned, with no
                // single entity supplied.
                LocalBussiness.Instance.GoodsCategoryBusiness.SaveGoodsCategory(null, r.resultdata.categoryList);
            }

            return r;
        }
        #endregion
    }
}
