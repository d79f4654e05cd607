/*
 * Maintains supplier categories on the server and mirrors successful changes into the local store.
 * Both list methods read from the server only. After server success, remove passes the caller's id
 * list to the local side, while add and edit pass the category entity the server returns in
 * resultdata. Every method hands back the server's AjaxResult, whatever the local call does.
 */
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 描 述：供应商分类业务
    /// 日 期：2018-04-12 10:58
    /// </summary>
    public class SupplierCategoryBusiness : ISupplierCategoryBusiness
    {
        /// <summary>
        /// 实例变量
        /// </summary>
        private static SupplierCategoryBusiness _SupplierCategoryBusiness;
        /// <summary>
        /// 静态变量值
        /// </summary>
        private static readonly object _Obj = new object();

        /// <summary>
        /// 得到SupplierCategoryBusiness实例
        /// </summary>
        public static SupplierCategoryBusiness Instance
        {
            // Locked lazy creation: whichever thread enters first builds the instance, and the
            // rest get that same object.
            get
            {
                lock (_Obj)
                {
                    if (_SupplierCategoryBusiness == null)
                    {
                        _SupplierCategoryBusiness = new SupplierCategoryBusiness();
                    }

                    return _SupplierCategoryBusiness;
                }
            }
        }

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        private SupplierCategoryBusiness()
        {
        }
        #endregion




        #region base_supplier_category

        /// <summary>
        /// 供应商分类列表
        /// </summary>
        /// <param name="queryJson">查询条件</param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<base_supplier_categoryEntity>> SupplierCategoryPageList(Pagination pagination, string queryJson)
        {
            // Paged listing; pagination and queryJson go to the server untouched.
            return WebBussiness.Instance.SupplierCategoryBusiness.SupplierCategoryPageList(pagination, queryJson);
        }
        /// <summary>
        /// 供应商分类列表
        /// </summary>
        /// <param name="queryJson">查询条件</param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<base_supplier_categoryEntity>> SupplierCategoryList(string queryJson)
        {
            // Unpaged listing with the same filter string, also answered only by the server.
            return WebBussiness.Instance.SupplierCategoryBusiness.SupplierCategoryList(queryJson);
        }
 
        /// <summary>
        /// 删除供应商分类
        /// </summary>
        /// <param name="BaseSupplierCategoryID">主键值</param>
        /// <returns></returns>
        public AjaxResult<bool> RemoveSupplierCategory(List<long> BaseSupplierCategoryID)
        {
            AjaxResult<bool> r = WebBussiness.Instance.SupplierCategoryBusiness.RemoveSupplierCategory(BaseSupplierCategoryID);
            // Local categories are removed only when the server's result type is success; any
            // other type, exception included, skips the local step.
            if (r.type == ResultType.success)
            {

                LocalBussiness.Instance.SupplierCategoryBusiness.RemoveSupplierCategory(BaseSupplierCategoryID);
            }

            return r;

        }
        /// <summary>
        /// 添加供应商分类
        /// </summary>
        /// <param name="BaseSupplierCategory">供应商分类实体</param>
        /// <returns></returns>
        public AjaxResult<OpreateBaseSupplierCategoryParam> AddBaseSupplierCategory(base_supplier_categoryEntity BaseSupplierCategory)
        {
            AjaxResult<OpreateBaseSupplierCategoryParam> r = WebBussiness.Instance.SupplierCategoryBusiness.AddBaseSupplierCategory(BaseSupplierCategory);
            if (r.type == ResultType.success)
            {

                // The stored category is the server's copy from resultdata, so the local row
                // matches what the server created rather than the submitted object.
                LocalBussiness.Instance.SupplierCategoryBusiness.AddBaseSupplierCategory(r.resultdata.BaseSupplierCategory);
            }

            return r;


        }
        /// <summary>
        /// 编辑供应商分类
        /// </summary>
        /// <param name="BaseSupplierCategory">供应商分类实体</param>
        /// <returns></returns>
        public AjaxResult<OpreateBaseSupplierCategoryParam> EditBaseSupplierCategory(base_supplier_categoryEntity BaseSupplierCategory)
        {
            AjaxResult<OpreateBaseSupplierCategoryParam> r = WebBussiness.Instance.SupplierCategoryBusiness.EditBaseSupplierCategory(BaseSupplierCategory);
            // Edits follow the same order as adds: server first, then the server-returned category
            // is written locally.
            if (r.type == ResultType.success)
            {

                LocalBussiness.Instance.SupplierCategoryBusiness.EditBaseSupplierCategory(r.resultdata.BaseSupplierCategory);
            }

            // Returned unchanged, so callers see the server's type and message even when the local
            // write ran.
            return r;
        }


        #endregion
    }
}
