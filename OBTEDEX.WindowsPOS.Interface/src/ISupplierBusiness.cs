/*
 * Contract for suppliers. Adding and editing pass a supplier together with one link man. Lists can
 * be unpaged or paged, or detailed info can be read, all by JSON query. Removing, starting and
 * stopping act on a list of ids.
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
    /// 供应商
    /// </summary>
    public interface ISupplierBusiness
    {
        /// <summary>
        /// Add and Edit share the same two entity parameters and the OpreateBaseSupplierParam
        /// result.
        /// </summary>
        AjaxResult<OpreateBaseSupplierParam> AddBaseSupplier(base_supplierEntity BaseSupplier, base_supplier_linkmanEntity SupplierLinkman);
        AjaxResult<IEnumerable<SupplierInfoViewModel>> BaseSupplierInfo(string queryJson);
        /// <summary>
        /// queryJson defaults to null, so a call with no arguments is allowed.
        /// </summary>
        AjaxResult<IEnumerable<base_supplierEntity>> BaseSupplierList(string queryJson = null);
        AjaxResult<PaginationResult<base_supplierEntity>> BaseSupplierPageList(Pagination pagination, string queryJson);
        AjaxResult<OpreateBaseSupplierParam> EditBaseSupplier(base_supplierEntity BaseSupplier, base_supplier_linkmanEntity SupplierLinkman);
        /// <summary>
        /// Takes a list of ids, so one call can act on many suppliers. StartBaseSupplier and
        /// StopBaseSupplier below take the same list.
        /// </summary>
        AjaxResult<bool> RemoveBaseSupplier(List<long> BaseSupplierID);
        AjaxResult<bool> StartBaseSupplier(List<long> BaseSupplierID);
        AjaxResult<bool> StopBaseSupplier(List<long> BaseSupplierID);
    }
}
