/*
 * Maintains supplier linkmen using the same patterns as the supplier class. It deletes by id list
 * and saves by delete-then-add on linkman_id. Enabling or disabling rewrites each loaded row with
 * a new status inside one TransactionScope. The unpaged list builds its own WHERE from orgId and
 * keyWords for a name-or-phone search. The paged list reuses QueryWhere, adds a bound supplier_id
 * filter, and lets PageList sort and slice.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Transactions;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Model;
using ManagerHelper = OBTEDEX.Data.DbHelperFactory;
using OBTEDEX.WindowsPOS.Interface;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    public class SupplierLinkmanBusiness : BaseBusiness, ISupplierLinkmanBusiness
    {

        /// <summary>
        /// 删除供应商联系人
        /// </summary>
        /// <param name="BaseSupplierLinkmanID"></param>
        /// <returns></returns>
        public AjaxResult<bool> RemoveBaseSupplierLinkman(List<long> BaseSupplierLinkmanID)
        {
            try
            {
                // Removes the whole id list in one Delete call; a failure propagates to the
                // caller.
                BaseManagerHelper.Delete<base_supplier_linkmanEntity>(BaseSupplierLinkmanID);
            }
            catch (Exception)
            {
                throw;
            }
            return Success(true);
        }

        /// <summary>
        /// 新增供应商联系人
        /// </summary>
        /// <param name="BaseSupplierLinkman"></param>
        /// <returns></returns>
        public AjaxResult<bool> AddBaseSupplierLinkman(base_supplier_linkmanEntity BaseSupplierLinkman)
        {
            try
            {
                // Upsert keyed on linkman_id: any row with that id is replaced by the passed
                // entity.
                BaseManagerHelper.Delete<base_supplier_linkmanEntity>(BaseSupplierLinkman.linkman_id);
                BaseManagerHelper.AddEntity(BaseSupplierLinkman);
            }
            catch (Exception)
            {
                throw;
            }
            return Success(true);
        }

        /// <summary>
        /// 修改供应商联系人
        /// </summary>
        /// <param name="BaseSupplierLinkman"></param>
        /// <returns></returns>
        public AjaxResult<bool> EditBaseSupplierLinkman(base_supplier_linkmanEntity BaseSupplierLinkman)
        {
            try
            {
                // Same two steps as AddBaseSupplierLinkman, and both report true once they finish.
                BaseManagerHelper.Delete<base_supplier_linkmanEntity>(BaseSupplierLinkman.linkman_id);
                BaseManagerHelper.AddEntity(BaseSupplierLinkman);
            }
            catch (Exception)
            {
                throw;
            }
            return Success(true);
        }

        /// <summary>
        /// 停用供应商联系人
        /// </summary>
        /// <param name="BaseSupplierLinkmanID"></param>
        /// <returns></returns>
        public AjaxResult<bool> StopBaseSupplierLinkman(List<long> BaseSupplierLinkmanID)
        {
            try
            {
                // 停用只改状态（0禁用），联系人保留，可再启用
                SetBaseSupplierLinkmanStatus(BaseSupplierLinkmanID, 0);
            }
            catch (Exception)
            {
                throw;
            }
            return Success(true);
        }

        /// <summary>
        /// 启用供应商联系人
        /// </summary>
        /// <param name="BaseSupplierLinkmanID"></param>
        /// <returns></returns>
        public AjaxResult<bool> StartBaseSupplierLinkman(List<long> BaseSupplierLinkmanID)
        {
            try
            {
                // 1 enables the linkman. The status type here is byte, while the supplier class
                // uses int.
                SetBaseSupplierLinkmanStatus(BaseSupplierLinkmanID, 1);
            }
            catch (Exception)
            {
                throw;
            }
            return Success(true);
        }

        /// <summary>
        /// 改供应商联系人状态：取出各联系人改状态后删除再写回，在同一事务里（写回失败时原行不丢）
        /// </summary>
        private void SetBaseSupplierLinkmanStatus(List<long> BaseSupplierLinkmanID, byte status)
        {
            // Same pattern as the supplier status change: one scope around every read, delete and
            // add, committed by Complete only after the whole loop.
            using (TransactionScope scope = new TransactionScope())
            {
                foreach (long id in BaseSupplierLinkmanID)
                {
                    var linkman = BaseManagerHelper.GetEntity<base_supplier_linkmanEntity>(id);
                    if (linkman == null) continue;
                    // Only status changes, and Delete plus AddEntity writes back the full loaded
                    // row.
                    linkman.status = status;
                    BaseManagerHelper.Delete<base_supplier_linkmanEntity>(id);
                    BaseManagerHelper.AddEntity(linkman);
                }
                scope.Complete();
            }
        }

        /// <summary>
        /// 不分页列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<base_supplier_linkmanEntity>> BaseSupplierLinkmanList(string queryJson)
        {
            try
            {
                var query = Json.ToJObject(queryJson);
                // Starts empty rather than "1=1", so each clause must decide whether it needs a
                // leading " and". With no filters, an empty string goes to GetListWhere.
                string whereSql = string.Empty;
                var parameters = new Dictionary<string, object>();
                if (query != null)
                {
                    if (query["orgId"] != null && query["orgId"].ToLong() > 0)
                    {
                        // Written with a leading space and no "and", because this is always the
                        // first clause when present.
                        whereSql += string.Format(" org_id = {0}", query["orgId"].ToLong());
                    }
                    // 供应商列表按关键字查联系人（姓名或电话）
                    if (query["keyWords"] != null && query["keyWords"].ToString() != "")
                    {
                        // Example: orgId 5 and keyWords "138" give " org_id = 5 and (linkman_name
                        // like @keyWords or linkman_tel like @keyWords)" with keyWords bound as
                        // "%138%". Only the key keyWords is read here, not keyword.
                        whereSql += string.Format("{0} (linkman_name like @keyWords or linkman_tel like @keyWords)", whereSql == string.Empty ? "" : " and");
                        parameters["keyWords"] = "%" + query["keyWords"].ToString() + "%";
                    }
                }
                List<base_supplier_linkmanEntity> BaseSupplierLinkmanList = BaseManagerHelper.GetListWhere<base_supplier_linkmanEntity>(whereSql, parameters);
                return Success<IEnumerable<base_supplier_linkmanEntity>>(BaseSupplierLinkmanList);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 分页获取供应商联系人
        /// </summary>
        /// <param name="pagination">分页参数</param>
        /// <param name="queryJson">查询条件（orgId、keyword、supplier_id）</param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<base_supplier_linkmanEntity>> BaseSupplierLinkmanPageList(Pagination pagination, string queryJson)
        {
            // QueryWhere matches keyword against linkman_name or linkman_tel and binds orgId. Its
            // parameter dictionary is extended below.
            string whereSql = QueryWhere(queryJson, out var parameters, "linkman_name", "linkman_tel");
            // queryJson is parsed again to read supplier_id, which QueryWhere does not handle.
            var query = Json.ToJObject(queryJson);
            if (query != null && query["supplier_id"] != null && query["supplier_id"].ToLong() > 0)
            {
                // The placeholder is named supplierId, unlike the JSON key supplier_id; only the
                // dictionary key must match the placeholder.
                whereSql += " and supplier_id = @supplierId";
                parameters["supplierId"] = query["supplier_id"].ToLong();
            }
            // PageList applies the pagination.sidx/sord sort here, which BaseSupplierPageList does
            // not do.
            return PageList<base_supplier_linkmanEntity>(pagination, whereSql, parameters);
        }
    }
}
