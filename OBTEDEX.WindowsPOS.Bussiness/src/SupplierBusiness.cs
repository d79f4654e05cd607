/*
 * Handles supplier maintenance against the server and keeps a local copy in step. The three query
 * methods return server data directly and never touch local storage. Remove, add, edit, stop and
 * start each call the server first and repeat the change locally only when the result type is
 * success. Remove, stop and start pass the caller's id list to the local side, while add and edit
 * pass the supplier and linkman entities returned in resultdata. The caller always receives the
 * server's AjaxResult, and the local call's return value is discarded.
 */
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 描 述：供应商业务
    /// 日 期：2018-04-12 11:42
    /// </summary>
    public class SupplierBusiness : ISupplierBusiness
    {
        /// <summary>
        /// 实例变量
        /// </summary>
        private static SupplierBusiness _SupplierBusiness;
        /// <summary>
        /// 静态变量值
        /// </summary>
        private static readonly object _Obj = new object();

        /// <summary>
        /// 得到SupplierBusiness实例
        /// </summary>
        public static SupplierBusiness Instance
        {
            // The lock is taken on every read, so concurrent first reads still produce one shared
            // instance.
            get
            {
                lock (_Obj)
                {
                    if (_SupplierBusiness == null)
                    {
                        _SupplierBusiness = new SupplierBusiness();
                    }

                    return _SupplierBusiness;
                }
            }
        }

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        private SupplierBusiness()
        {
        }
        #endregion

        #region base_supplier

        /// <summary>
        /// 供应商列表
        /// </summary>
        /// <param name="queryJson">查询条件</param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<base_supplierEntity>> BaseSupplierPageList(Pagination pagination, string queryJson)
        {
            // Paging is done by the server; pagination and queryJson are passed through unread.
            return WebBussiness.Instance.SupplierBusiness.BaseSupplierPageList(pagination, queryJson);
        }

        /// <summary>
        /// 供应商列表
        /// </summary>
        /// <param name="queryJson">查询条件</param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<base_supplierEntity>> BaseSupplierList(string queryJson)
        {
            // Unpaged variant of the list above, also answered only by the server.
            return WebBussiness.Instance.SupplierBusiness.BaseSupplierList(queryJson);
        }

        /// <summary>
        /// 供应商列表
        /// </summary>
        /// <param name="queryJson">查询条件</param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<SupplierInfoViewModel>> BaseSupplierInfo(string queryJson)
        {
            // Returns SupplierInfoViewModel rows from the server rather than plain supplier
            // entities.
            return WebBussiness.Instance.SupplierBusiness.BaseSupplierInfo(queryJson);
        }

        /// <summary>
        /// 删除供应商
        /// </summary>
        /// <param name="BaseSupplierID">主键值</param>
        /// <returns></returns>
        public AjaxResult<bool> RemoveBaseSupplier(List<long> BaseSupplierID)
        {
            AjaxResult<bool> r = WebBussiness.Instance.SupplierBusiness.RemoveBaseSupplier(BaseSupplierID);
            // A failed server removal leaves the local suppliers in place; the id list reaches
            // both sides exactly as given.
            if (r.type == ResultType.success)
            {

                LocalBussiness.Instance.SupplierBusiness.RemoveBaseSupplier(BaseSupplierID);
            }

            return r;

        }
        /// <summary>
        /// 添加供应商
        /// </summary>
        /// <param name="BaseSupplier">供应商实体</param>
        /// <param name="SupplierLinkman">供应商联系人实体</param>
        /// <returns></returns>
        public AjaxResult<OpreateBaseSupplierParam> AddBaseSupplier(base_supplierEntity BaseSupplier, base_supplier_linkmanEntity SupplierLinkman)
        {
            AjaxResult<OpreateBaseSupplierParam> r = WebBussiness.Instance.SupplierBusiness.AddBaseSupplier(BaseSupplier, SupplierLinkman);
            if (r.type == ResultType.success)
            {

                // Uses the entities the server sent back, so the local copy holds the server's
                // version of both the supplier and the linkman rather than the caller's.
                LocalBussiness.Instance.SupplierBusiness.AddBaseSupplier(r.resultdata.BaseSupplier,r.resultdata.SupplierLinkman);
            }

            return r;


        }
        /// <summary>
        /// 编辑供应商
        /// </summary>
        /// <param name="BaseSupplier">供应商实体</param>
        /// <param name="SupplierLinkman">供应商联系人实体</param>
        /// <returns></returns>
        public AjaxResult<OpreateBaseSupplierParam> EditBaseSupplier(base_supplierEntity BaseSupplier, base_supplier_linkmanEntity SupplierLinkman)
        {
            AjaxResult<OpreateBaseSupplierParam> r = WebBussiness.Instance.SupplierBusiness.EditBaseSupplier(BaseSupplier, SupplierLinkman);
            if (r.type == ResultType.success)
            {

                // Same as add: the edited supplier and linkman stored locally come from
                // resultdata.
                LocalBussiness.Instance.SupplierBusiness.EditBaseSupplier(r.resultdata.BaseSupplier, r.resultdata.SupplierLinkman);
            }

            return r;
        }

        /// <summary>
        /// 停用供应商
        /// </summary>
        /// <param name="BaseSupplierID">主键值</param>
        /// <returns></returns>
        public AjaxResult<bool> StopBaseSupplier(List<long> BaseSupplierID)
        {
            AjaxResult<bool> r = WebBussiness.Instance.SupplierBusiness.StopBaseSupplier(BaseSupplierID);
            // Stopping is mirrored locally with the same id list, only after server success.
            if (r.type == ResultType.success)
            {

                LocalBussiness.Instance.SupplierBusiness.StopBaseSupplier(BaseSupplierID);
            }

            return r;

        }

        /// <summary>
        /// 启用供应商
        /// </summary>
        /// <param name="BaseSupplierID">主键值</param>
        /// <returns></returns>
        public AjaxResult<bool> StartBaseSupplier(List<long> BaseSupplierID)
        {
            AjaxResult<bool> r = WebBussiness.Instance.SupplierBusiness.StartBaseSupplier(BaseSupplierID);
            if (r.type == ResultType.success)
            {

                // Mirror of stop: the same ids are re-enabled locally once the server reports
                // success.
                LocalBussiness.Instance.SupplierBusiness.StartBaseSupplier(BaseSupplierID);
            }

            return r;

        }
        #endregion
    }
}
