/*
 * Forwards supplier-category add, edit, batch delete, paged-list and plain-list requests through
 * RequestTool.Instance.Post. Each call passes the calling method's MethodBase from reflection
 * together with its arguments, and returns the AjaxResult type named at that call. The class keeps
 * no state.
 */
using System;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness {
    /// <summary>
    /// Implements ISupplierCategoryBusiness, so callers can depend on the interface rather than on
    /// this forwarding class.
    /// </summary>
    public class SupplierCategoryBusiness : ISupplierCategoryBusiness {
        /// <summary>
        /// 供应商管理_供应商分类_新增供应商分类
        /// </summary>
        /// <param name="BaseSupplierCategory">供应商分类实体</param>
        /// <returns></returns>
        public AjaxResult<OpreateBaseSupplierCategoryParam> AddBaseSupplierCategory(base_supplier_categoryEntity BaseSupplierCategory) {

            // The category entity is sent whole as the only argument.
            return RequestTool.Instance.Post<AjaxResult<OpreateBaseSupplierCategoryParam>>(System.Reflection.MethodBase.GetCurrentMethod(), BaseSupplierCategory);
        }
        /// <summary>
        /// 供应商管理_供应商分类_修改供应商分类信息
        /// </summary>
        /// <param name="BaseSupplierCategory">供应商分类实体</param>
        /// <returns></returns>
        public AjaxResult<OpreateBaseSupplierCategoryParam> EditBaseSupplierCategory(base_supplier_categoryEntity BaseSupplierCategory) {

            // Uses the same argument and result types as the add call, so the reflected method
            // alone separates an edit from an add.
            return RequestTool.Instance.Post<AjaxResult<OpreateBaseSupplierCategoryParam>>(System.Reflection.MethodBase.GetCurrentMethod(), BaseSupplierCategory);
        }
        /// <summary>
        /// 供应商管理_供应商分类_批量删除供应商分类
        /// </summary>
        /// <param name="BaseSupplierCategoryID">供应商分类IDs</param>
        /// <returns></returns>
        public AjaxResult<bool> RemoveSupplierCategory(List<long> BaseSupplierCategoryID) {

            // All IDs go in a single call, and the result is a single bool rather than an outcome
            // for each ID.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), BaseSupplierCategoryID);
        }
        /// <summary>
        /// 供应商分类分页列表
        /// </summary>
        /// <param name="pagination">分页对象（页码）</param>
        /// <param name="queryJson">组织机构ID：ShopID（在左树中筛选）；搜索值：keyword(String)；排序方式：String IsAsc（正序desc|降序asc）；排序字段：String Sort（默认CreateDate（创建时间））；是否启用：int isstar</param>
        /// <returns>结果</returns>
        public AjaxResult<PaginationResult<base_supplier_categoryEntity>> SupplierCategoryPageList(Pagination pagination, string queryJson) {

            // Pagination and queryJson are forwarded in declared order without being parsed.
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<base_supplier_categoryEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), pagination, queryJson);
        }
        /// <summary>
        /// 供应商分类列表
        /// </summary>
        /// <param name="queryJson">供应商分类ID:Id；</param>
        /// <returns>供应商分类列表</returns>
        public AjaxResult<IEnumerable<base_supplier_categoryEntity>> SupplierCategoryList(string queryJson) {

            // Returns an unpaged sequence, and queryJson is passed on as the raw string.
            return RequestTool.Instance.Post<AjaxResult<IEnumerable<base_supplier_categoryEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), queryJson);
        }


    }
}
