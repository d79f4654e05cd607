/*
 * Forwards supplier-contact operations to RequestTool.Instance.Post. These are add, edit, batch
 * stop, start and remove by ID list, a paged list and a plain list. Each call passes the executing
 * method's MethodBase from reflection followed by its arguments in declared order. Every write
 * operation returns only an AjaxResult<bool>, and no state is held between calls.
 */
using System;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness {
    /// <summary>
    /// Implements ISupplierLinkmanBusiness and adds nothing beyond the forwarding calls.
    /// </summary>
    public class SupplierLinkmanBusiness:ISupplierLinkmanBusiness {
        /// <summary>
        /// 新增供应商联系人
        /// </summary>
        /// <param name="BaseSupplierLinkman"></param>
        /// <returns></returns>
        public AjaxResult<bool> AddBaseSupplierLinkman(base_supplier_linkmanEntity BaseSupplierLinkman) {
            // The contact entity is the single argument, and no null check is done here.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), BaseSupplierLinkman);
        }
        /// <summary>
        /// 修改供应商联系人信息
        /// </summary>
        /// <param name="BaseSupplierLinkman">供应商联系人实体</param>
        /// <returns></returns>
        public AjaxResult<bool> EditBaseSupplierLinkman(base_supplier_linkmanEntity BaseSupplierLinkman) {
            // Uses the same argument and result as the add call, so the reflected method is what
            // marks this call as an edit.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), BaseSupplierLinkman);
        }
        /// <summary>
        /// 批量停用供应商联系人
        /// </summary>
        /// <param name="BaseSupplierLinkmanID">供应商联系人IDs</param>
        /// <returns></returns>
        public AjaxResult<bool> StopBaseSupplierLinkman(List<long> BaseSupplierLinkmanID) {
            // The ID list goes out whole in one call, including when it is empty.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), BaseSupplierLinkmanID);
        }
        /// <summary>
        /// 批量启用供应商联系人
        /// </summary>
        /// <param name="BaseSupplierLinkmanID">供应商联系人IDs</param>
        /// <returns></returns>
        public AjaxResult<bool> StartBaseSupplierLinkman(List<long> BaseSupplierLinkmanID) {
            // Matches StopBaseSupplierLinkman in both argument and result; only the MethodBase
            // differs.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), BaseSupplierLinkmanID);
        }
        /// <summary>
        /// 批量删除供应商联系人
        /// </summary>
        /// <param name="BaseSupplierLinkmanID">供应商联系人IDs</param>
        /// <returns></returns>
        public AjaxResult<bool> RemoveBaseSupplierLinkman(List<long> BaseSupplierLinkmanID) {
            // This is the third method with the same List<long> argument, so choosing the wrong
            // one of stop, start and remove still compiles.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), BaseSupplierLinkmanID);
        }
        /// <summary>
        /// 供应商管理_联系人分页
        /// </summary>
        /// <param name="pagination">分页对象（页码）</param>
        /// <param name="queryJson">组织机构ID：ShopID（在左树中筛选）；搜索值：keyword(String)；排序方式：String IsAsc（正序desc|降序asc）；排序字段：String Sort（默认CreateDate）；是否启用：int isstar</param>
        /// <returns>结果</returns>
        public AjaxResult<PaginationResult<base_supplier_linkmanEntity>> BaseSupplierLinkmanPageList(Pagination pagination, string queryJson) {
            // Pagination and the raw queryJson string are forwarded in declared order.
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<base_supplier_linkmanEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), pagination, queryJson);
        }
        /// <summary>
        /// 供应商管理_联系人列表
        /// </summary>
        /// <param name="queryJson">主键：string QueryJson queryJson则传实体json;queryJson={baseSupplierLinkman:{Id:2}}</param>
        /// <returns>供应商联系人实体列表</returns>
        public AjaxResult<IEnumerable<base_supplier_linkmanEntity>> BaseSupplierLinkmanList(string queryJson) {
            // queryJson is forwarded unparsed, and the whole matching sequence comes back rather
            // than a single page.
            return RequestTool.Instance.Post<AjaxResult<IEnumerable<base_supplier_linkmanEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), queryJson);
        }
    }
}
