/*
 * Contract for supplier categories: adding, editing, batch removal and both unpaged and paged
 * listing, with no start or stop calls.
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
    /// 供应商类别
    /// </summary>
    public interface ISupplierCategoryBusiness
    {
        /// <summary>
        /// Add and Edit both answer with an OpreateBaseSupplierCategoryParam instead of a flag.
        /// </summary>
        AjaxResult<OpreateBaseSupplierCategoryParam> AddBaseSupplierCategory(base_supplier_categoryEntity BaseSupplierCategory);
        AjaxResult<OpreateBaseSupplierCategoryParam> EditBaseSupplierCategory(base_supplier_categoryEntity BaseSupplierCategory);
        /// <summary>
        /// Takes a list of category ids for batch removal.
        /// </summary>
        AjaxResult<bool> RemoveSupplierCategory(List<long> BaseSupplierCategoryID);
        /// <summary>
        /// queryJson defaults to null, so it can be called with no filter.
        /// </summary>
        AjaxResult<IEnumerable<base_supplier_categoryEntity>> SupplierCategoryList(string queryJson = null);
        AjaxResult<PaginationResult<base_supplier_categoryEntity>> SupplierCategoryPageList(Pagination pagination, string queryJson);
    }
}
