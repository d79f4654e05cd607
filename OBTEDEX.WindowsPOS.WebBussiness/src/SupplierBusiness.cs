/*
 * Forwards supplier-archive operations to RequestTool.Instance.Post: add, edit, batch stop, start
 * and remove, a paged list, a plain list and detail info. Each method passes its own MethodBase
 * from reflection followed by its arguments. Several methods share identical argument lists, so
 * the MethodBase is what tells them apart in the values Post receives. No fields are kept, so
 * calls are independent of each other.
 */
using System;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Model.ViewModel;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness {
    /// <summary>
    /// Implements ISupplierBusiness, so callers can depend on the interface instead of this
    /// forwarding class.
    /// </summary>
    public class SupplierBusiness : ISupplierBusiness {

        /// <summary>
        /// 供应商管理_新增供应商
        /// </summary>
        /// <param name="BaseSupplier">供应商档案实体</param>
        /// <param name="SupplierLinkman">供应商关联联系人实体</param>
        /// <returns>结果</returns>
        public AjaxResult<OpreateBaseSupplierParam> AddBaseSupplier(base_supplierEntity BaseSupplier, base_supplier_linkmanEntity SupplierLinkman) {
            
            // The supplier and linkman entities are sent in that order, and neither is checked for
            // null here.
            return RequestTool.Instance.Post<AjaxResult<OpreateBaseSupplierParam>>(System.Reflection.MethodBase.GetCurrentMethod(), BaseSupplier, SupplierLinkman);
        }
        /// <summary>
        /// 供应商管理_修改供应商信息
        /// </summary>
        /// <param name="BaseSupplier">供应商档案实体</param>
        /// <param name="SupplierLinkman">供应商关联联系人实体(如果没有传供应商联系人实体则以供应商名称创建供应商关联联系人实体)</param>
        /// <returns>结果</returns>
        public AjaxResult<OpreateBaseSupplierParam> EditBaseSupplier(base_supplierEntity BaseSupplier, base_supplier_linkmanEntity SupplierLinkman) {

            // The arguments match AddBaseSupplier exactly, so only the reflected method tells an
            // edit apart from an add.
            return RequestTool.Instance.Post<AjaxResult<OpreateBaseSupplierParam>>(System.Reflection.MethodBase.GetCurrentMethod(), BaseSupplier, SupplierLinkman);
        }
        /// <summary>
        /// 供应商管理_批量停用供应商
        /// </summary>
        /// <param name="BaseSupplierID">供应商IDs</param>
        /// <returns>结果</returns>
        public AjaxResult<bool> StopBaseSupplier(List<long> BaseSupplierID) {

            // The whole ID list is sent in one call, and an empty list is forwarded as it is.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), BaseSupplierID);
        }

        /// <summary>
        /// 供应商管理_批量启用供应商
        /// </summary>
        /// <param name="BaseSupplierID">供应商IDs</param>
        /// <returns>结果</returns>
        public AjaxResult<bool> StartBaseSupplier(List<long> BaseSupplierID) {
            // Takes the same argument as StopBaseSupplier; only the MethodBase differs.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), BaseSupplierID);
        }
        /// <summary>
        /// 供应商管理_批量删除供应商
        /// </summary>
        /// <param name="BaseSupplierID">供应商IDs</param>
        /// <returns>结果</returns>
        public AjaxResult<bool> RemoveBaseSupplier(List<long> BaseSupplierID) {
            // Uses the same List<long> shape as stop and start, so a caller who picks the wrong
            // one of these three gets no compile-time warning.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), BaseSupplierID);
        }
        /// <summary>
        /// 供应商管理_分页列表
        /// </summary>
        /// <param name="pagination">分页对象（页码）</param>
        /// <param name="queryJson">组织机构ID：ShopID（在左树中筛选）；搜索值：keyword(String)；排序方式：String IsAsc（正序desc|降序asc）；排序字段：String Sort（默认CreateDate）；是否启用：int isstar；供应商分类：CategoryId</param>
        /// <returns>结果</returns>
        public AjaxResult<PaginationResult<base_supplierEntity>> BaseSupplierPageList(Pagination pagination, string queryJson) {
            // Pagination and the raw queryJson string go out unchanged, in declared order.
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<base_supplierEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), pagination,queryJson);
        }
        /// <summary>
        /// 供应商管理_供应商列表
        /// </summary>
        /// <param name="queryJson">供应商ID：Id</param>
        /// <returns>供应商列表</returns>
        public AjaxResult<IEnumerable<base_supplierEntity>> BaseSupplierList(string queryJson) {
            // Returns the full sequence rather than one page, and queryJson is passed unparsed.
            return RequestTool.Instance.Post<AjaxResult<IEnumerable<base_supplierEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(),queryJson);
        }
        /// <summary>
        /// 供应商细信息
        /// </summary>
        /// <param name="queryJson">供应商ID：Id</param>
        /// <returns>供应商细信息</returns>
        public AjaxResult<IEnumerable<SupplierInfoViewModel>> BaseSupplierInfo(string queryJson) {
            // Uses the same queryJson argument as BaseSupplierList, but the result comes back as
            // SupplierInfoViewModel items rather than entities.
            return RequestTool.Instance.Post<AjaxResult<IEnumerable<SupplierInfoViewModel>>>(System.Reflection.MethodBase.GetCurrentMethod(), queryJson);
        }
    }
}
