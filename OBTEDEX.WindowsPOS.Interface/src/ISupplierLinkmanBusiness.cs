/*
 * Contract for supplier link men: adding, editing, listing, paging and batch removal, starting and
 * stopping.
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
    /// 供应商联系人
    /// </summary>
    public interface ISupplierLinkmanBusiness
    {
        /// <summary>
        /// Unlike supplier adds, which return an OpreateBaseSupplierParam, adding a link man
        /// reports only a bool. EditBaseSupplierLinkman does the same.
        /// </summary>
        AjaxResult<bool> AddBaseSupplierLinkman(base_supplier_linkmanEntity BaseSupplierLinkman);
        /// <summary>
        /// queryJson defaults to null, so it can be called with no filter.
        /// </summary>
        AjaxResult<IEnumerable<base_supplier_linkmanEntity>> BaseSupplierLinkmanList(string queryJson = null);
        AjaxResult<PaginationResult<base_supplier_linkmanEntity>> BaseSupplierLinkmanPageList(Pagination pagination, string queryJson);
        AjaxResult<bool> EditBaseSupplierLinkman(base_supplier_linkmanEntity BaseSupplierLinkman);
        /// <summary>
        /// Remove, start and stop each take a list of link man ids.
        /// </summary>
        AjaxResult<bool> RemoveBaseSupplierLinkman(List<long> BaseSupplierLinkmanID);
        AjaxResult<bool> StartBaseSupplierLinkman(List<long> BaseSupplierLinkmanID);
        AjaxResult<bool> StopBaseSupplierLinkman(List<long> BaseSupplierLinkmanID);
    }
}
