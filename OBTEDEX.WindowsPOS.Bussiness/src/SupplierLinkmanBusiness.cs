/*
 * Handles supplier contact records with the same server-first pattern as the other supplier
 * classes. Queries go only to the server, and remove, add, edit, stop and start each run locally
 * only after the server returns success. The server's add and edit return just a bool, so the
 * local side gets the caller's own linkman entity rather than a server-returned copy. Remove, stop
 * and start pass the caller's id list. Every method returns the server's result.
 */
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 描 述：供应商联系人业务
    /// 日 期：2018-04-12 11:49
    /// </summary>
    public class SupplierLinkmanBusiness : ISupplierLinkmanBusiness
    {
        /// <summary>
        /// 实例变量
        /// </summary>
        private static SupplierLinkmanBusiness _SupplierLinkmanBusiness;
        /// <summary>
        /// 静态变量值
        /// </summary>
        private static readonly object _Obj = new object();

        /// <summary>
        /// 得到SupplierLinkmanBusiness实例
        /// </summary>
        public static SupplierLinkmanBusiness Instance
        {
            // Every read locks _Obj, so a concurrent first access still creates only one instance.
            get
            {
                lock (_Obj)
                {
                    if (_SupplierLinkmanBusiness == null)
                    {
                        _SupplierLinkmanBusiness = new SupplierLinkmanBusiness();
                    }

                    return _SupplierLinkmanBusiness;
                }
            }
        }

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        private SupplierLinkmanBusiness()
        {
        }
        #endregion

        #region base_supplier_linkman

        /// <summary>
        /// 供应商联系人列表
        /// </summary>
        /// <param name="queryJson">查询条件</param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<base_supplier_linkmanEntity>> BaseSupplierLinkmanPageList(Pagination pagination, string queryJson)
        {

            // Server-side paging; the local store is not consulted.
            return WebBussiness.Instance.SupplierLinkmanBusiness.BaseSupplierLinkmanPageList(pagination, queryJson);
        }

        /// <summary>
        /// 供应商联系人列表
        /// </summary>
        /// <param name="queryJson">查询条件</param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<base_supplier_linkmanEntity>> BaseSupplierLinkmanList(string queryJson)
        {
            // Unpaged list from the server, filtered by queryJson.
            return WebBussiness.Instance.SupplierLinkmanBusiness.BaseSupplierLinkmanList(queryJson);
        }

        /// <summary>
        /// 删除供应商联系人
        /// </summary>
        /// <param name="BaseSupplierLinkmanID">主键值</param>
        /// <returns></returns>
        public AjaxResult<bool> RemoveBaseSupplierLinkman(List<long> BaseSupplierLinkmanID)
        {
            AjaxResult<bool> r = WebBussiness.Instance.SupplierLinkmanBusiness.RemoveBaseSupplierLinkman(BaseSupplierLinkmanID);
            // Non-success results, exception included, leave the local contacts as they were.
            if (r.type == ResultType.success)
            {

                LocalBussiness.Instance.SupplierLinkmanBusiness.RemoveBaseSupplierLinkman(BaseSupplierLinkmanID);
            }

            return r;
        }
        /// <summary>
        /// 添加供应商联系人
        /// </summary>
        /// <param name="BaseSupplierLinkman">供应商联系人实体</param>
        /// <returns></returns>
        public AjaxResult<bool> AddBaseSupplierLinkman(base_supplier_linkmanEntity BaseSupplierLinkman)
        {
            AjaxResult<bool> r = WebBussiness.Instance.SupplierLinkmanBusiness.AddBaseSupplierLinkman(BaseSupplierLinkman);
            if (r.type == ResultType.success)
            {

                // The caller's entity is written locally, because the server result carries only a
                // bool.
                LocalBussiness.Instance.SupplierLinkmanBusiness.AddBaseSupplierLinkman(BaseSupplierLinkman);
            }

            return r;

        }
        /// <summary>
        /// 编辑供应商联系人
        /// </summary>
        /// <param name="BaseSupplierLinkman">供应商联系人实体</param>
        /// <returns></returns>
        public AjaxResult<bool> EditBaseSupplierLinkman(base_supplier_linkmanEntity BaseSupplierLinkman)
        {
            AjaxResult<bool> r = WebBussiness.Instance.SupplierLinkmanBusiness.EditBaseSupplierLinkman(BaseSupplierLinkman);
            if (r.type == ResultType.success)
            {

                // As with add, the local edit uses the submitted entity, not data from the server.
                LocalBussiness.Instance.SupplierLinkmanBusiness.EditBaseSupplierLinkman(BaseSupplierLinkman);
            }

            return r;
        }

        /// <summary>
        /// 停用供应商联系人
        /// </summary>
        /// <param name="BaseSupplierLinkmanID">主键值</param>
        /// <returns></returns>
        public AjaxResult<bool> StopBaseSupplierLinkman(List<long> BaseSupplierLinkmanID)
        {
            AjaxResult<bool> r = WebBussiness.Instance.SupplierLinkmanBusiness.StopBaseSupplierLinkman(BaseSupplierLinkmanID);
            // Stop is mirrored locally with the same id list after server success.
            if (r.type == ResultType.success)
            {

                LocalBussiness.Instance.SupplierLinkmanBusiness.StopBaseSupplierLinkman(BaseSupplierLinkmanID);
            }

            return r;

        }

        /// <summary>
        /// 启用供应商联系人
        /// </summary>
        /// <param name="BaseSupplierLinkmanID">主键值</param>
        /// <returns></returns>
        public AjaxResult<bool> StartBaseSupplierLinkman(List<long> BaseSupplierLinkmanID)
        {
            AjaxResult<bool> r = WebBussiness.Instance.SupplierLinkmanBusiness.StartBaseSupplierLinkman(BaseSupplierLinkmanID);
            if (r.type == ResultType.success)
            {

                // Start mirrors stop: the same ids are applied locally, only on success.
                LocalBussiness.Instance.SupplierLinkmanBusiness.StartBaseSupplierLinkman(BaseSupplierLinkmanID);
            }

            // The returned result is the server's, never the local call's.
            return r;

        }
        #endregion

    }
}
