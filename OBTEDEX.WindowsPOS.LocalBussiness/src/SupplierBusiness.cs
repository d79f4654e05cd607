/*
 * Maintains suppliers in the local store: it removes, saves, enables or disables, and lists
 * base_supplierEntity rows through BaseManagerHelper. A save replaces the supplier row and its
 * linkman row by deleting each id and adding the entity again. Enabling and disabling do the same
 * per row inside one TransactionScope, changing only the status. The paged list builds its own
 * WHERE text from orgId, keyword, linkman-found ids, status, phone and category. It mixes
 * formatted numbers, quote-doubled text and bound parameters, then slices the page in memory
 * without sorting.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Model;
using ManagerHelper = OBTEDEX.Data.DbHelperFactory;
using OBTEDEX.WindowsPOS.Model.ViewModel;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Interface;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// Some methods turn exceptions into Error results, and others let them reach the caller.
    /// </summary>
    public class SupplierBusiness : BaseBusiness, ISupplierBusiness
    {

        /// <summary>
        /// 删除供应商
        /// </summary>
        /// <param name="BaseSupplierID"></param>
        /// <returns></returns>
        public AjaxResult<bool> RemoveBaseSupplier(List<long> BaseSupplierID)
        {
            try
            {
                // Removes the whole id list in one generic Delete call.
                BaseManagerHelper.Delete<base_supplierEntity>(BaseSupplierID);
            }
            catch (Exception)
            {
                throw;
            }
            // True is returned only after the delete completes, because a delete failure
            // propagates instead of becoming an error result.
            return Success(true);
        }

        /// <summary>
        /// 新增供应商
        /// </summary>
        /// <param name="BaseSupplier"></param>
        /// <param name="SupplierLinkman"></param>
        /// <returns></returns>
        public AjaxResult<OpreateBaseSupplierParam> AddBaseSupplier(base_supplierEntity BaseSupplier, base_supplier_linkmanEntity SupplierLinkman)
        {
            try
            {
                // Delete-then-add works as an upsert keyed on supplier_id: any existing row with
                // that id is replaced entirely by the passed entity.
                BaseManagerHelper.Delete<base_supplierEntity>(BaseSupplier.supplier_id);
                BaseManagerHelper.AddEntity(BaseSupplier);
                // The linkman is replaced the same way, keyed on linkman_id. A null
                // SupplierLinkman throws here, and the catch turns that into an error result after
                // the supplier steps have already run.
                BaseManagerHelper.Delete<base_supplier_linkmanEntity>(SupplierLinkman.linkman_id);
                BaseManagerHelper.AddEntity(SupplierLinkman);
                // The returned data holds the same two entity objects that were passed in.
                return Success(new OpreateBaseSupplierParam { BaseSupplier = BaseSupplier, SupplierLinkman = SupplierLinkman });
            }
            catch (Exception ex)
            {
                // On failure the result carries the exception message with null data, and nothing
                // is logged on this path.
                return Error(ex, null as OpreateBaseSupplierParam);
            }
        }

        /// <summary>
        /// 修改供应商
        /// </summary>
        /// <param name="BaseSupplier"></param>
        /// <param name="SupplierLinkman"></param>
        /// <returns></returns>
        public AjaxResult<OpreateBaseSupplierParam> EditBaseSupplier(base_supplierEntity BaseSupplier, base_supplier_linkmanEntity SupplierLinkman)
        {
            try
            {
                // Same steps as AddBaseSupplier, so both methods work whether or not the rows
                // already exist.
                BaseManagerHelper.Delete<base_supplierEntity>(BaseSupplier.supplier_id);
                BaseManagerHelper.AddEntity(BaseSupplier);
                BaseManagerHelper.Delete<base_supplier_linkmanEntity>(SupplierLinkman.linkman_id);
                BaseManagerHelper.AddEntity(SupplierLinkman);
                return Success(new OpreateBaseSupplierParam { BaseSupplier = BaseSupplier, SupplierLinkman = SupplierLinkman });
            }
            catch (Exception ex)
            {
                return Error(ex, null as OpreateBaseSupplierParam);
            }
        }

        /// <summary>
        /// 停用供应商
        /// </summary>
        /// <param name="BaseSupplierID"></param>
        /// <returns></returns>
        public AjaxResult<bool> StopBaseSupplier(List<long> BaseSupplierID)
        {
            try
            {
                // 停用只改状态（0停用，与供应商列表一致），本地的供应商保留，可再启用
                SetBaseSupplierStatus(BaseSupplierID, 0);
            }
            catch (Exception)
            {
                throw;
            }
            // Reached only when the status rewrite finished without throwing.
            return Success(true);
        }

        /// <summary>
        /// 启用供应商
        /// </summary>
        /// <param name="BaseSupplierID"></param>
        /// <returns></returns>
        public AjaxResult<bool> StartBaseSupplier(List<long> BaseSupplierID)
        {
            try
            {
                // Status 1 means enabled, which matches status index 1 in BaseSupplierPageList.
                SetBaseSupplierStatus(BaseSupplierID, 1);
            }
            catch (Exception)
            {
                throw;
            }
            return Success(true);
        }

        /// <summary>
        /// 改供应商状态：取出各供应商改状态后删除再写回，在同一事务里（写回失败时原行不丢）
        /// </summary>
        private void SetBaseSupplierStatus(List<long> BaseSupplierID, int status)
        {
            // The scope is opened before the first read, so all delete-and-add pairs are meant to
            // commit together when Complete runs. Leaving the block without Complete rolls back
            // whatever enlisted in the scope.
            using (TransactionScope scope = new TransactionScope())
            {
                foreach (long id in BaseSupplierID)
                {
                    var supplier = BaseManagerHelper.GetEntity<base_supplierEntity>(id);
                    // Unknown ids are skipped quietly, so a list holding only missing ids still
                    // succeeds.
                    if (supplier == null) continue;
                    supplier.status = status;
                    // Only status was changed on the loaded entity, so delete plus add rewrites
                    // the full row with its other values unchanged.
                    BaseManagerHelper.Delete<base_supplierEntity>(id);
                    BaseManagerHelper.AddEntity(supplier);
                }
                // Reached only when every id was processed without an exception.
                scope.Complete();
            }
        }

        /// <summary>
        /// 分页获取供应商
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<base_supplierEntity>> BaseSupplierPageList(Pagination pagination, string queryJson)
        {
            PaginationResult<base_supplierEntity> expression = new PaginationResult<base_supplierEntity>();

            var query = Json.ToJObject(queryJson);
            string whereSql = "1=1";
            var parameters = new Dictionary<string, object>();
            if (query != null)
            {
                // orgId is written into the SQL as a formatted long rather than bound. Zero or
                // less means no filter.
                if (query["orgId"] != null && query["orgId"].ToLong() > 0)
                {
                    whereSql += string.Format(" and org_id = {0}", query["orgId"].ToLong());
                }
                // 供应商列表（FrmSupplierManage）的关键字参数名为 keyWords
                if (query["keyword"] == null && query["keyWords"] != null) query["keyword"] = query["keyWords"];
                if (query["keyword"] != null && query["keyword"].ToString() != "")
                {
                    // The keyword is bound as a parameter (O'Neil is matched as written). The %
                    // signs make it a contains-match.
                    // id：供应商列表按联系人查到的供应商编号，名称或联系人任一匹配即可
                    string ids = query["id"] == null ? string.Empty : query["id"].ToString();
                    // Example: keyword "ab" with id "3,7" gives " and (supplier_name like @keyword
                    // or supplier_id in (@id0,@id1))" with id0=3 and id1=7. Suppliers found
                    // through a linkman then match even when their name does not. The id list is
                    // read only when a keyword is present.
                    whereSql += string.Format(" and (supplier_name like @keyword{0})", ids == string.Empty ? "" : " or supplier_id in (" + InList(parameters, "id", ids.Split(',').Select(T => (object)T.ToLong())) + ")");
                    parameters["keyword"] = "%" + query["keyword"].ToString() + "%";
                }
                // status：供应商列表状态下拉框的序号（0 全部、1 启用、2 停用）
                if (query["status"] != null && query["status"].ToLong() > 0)
                {
                    // ifnull counts a null status as 1, so rows with no status are treated as
                    // enabled.
                    whereSql += " and ifnull(status,1) = @status";
                    // Index 1 maps to status 1 and any higher index to 0. Example: index 2
                    // (stopped) gives ifnull(status,1) = 0.
                    parameters["status"] = query["status"].ToLong() == 1 ? 1 : 0;
                }
                if (query["tel"] != null && query["tel"].ToString() != "")
                {
                    // The phone text is written into the SQL with single quotes doubled, unlike
                    // the bound keyword above.
                    whereSql += string.Format(" and supplier_tel like '%{0}%'", query["tel"].ToString().Replace("'", "''"));
                }
                if (query["supplier_cat_id"] != null && query["supplier_cat_id"].ToLong() > 0)
                {
                    // The category id goes in as a formatted long; zero or less adds no filter.
                    whereSql += string.Format(" and supplier_cat_id ={0}", query["supplier_cat_id"].ToLong());
                }
            }
            // All matching rows are loaded and no sort is applied, so pagination.sidx and sord
            // have no effect here.
            List<base_supplierEntity> BaseSupplierList = BaseManagerHelper.GetListWhere<base_supplierEntity>(whereSql, parameters);
            pagination.records = BaseSupplierList.Count();
            // Example: page 2 with rows 15 returns items 16 to 30 of the filtered list, while
            // records keeps the full count taken just before.
            BaseSupplierList = BaseSupplierList.Skip(pagination.rows * (pagination.page - 1)).Take(pagination.rows).ToList();
            expression = new PaginationResult<base_supplierEntity>
            {
                data = BaseSupplierList,
                page = pagination.page,
                rows = pagination.rows,
                records = pagination.records
            };
            return Success(expression);
        }

        /// <summary>
        /// 不分页列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<base_supplierEntity>> BaseSupplierList(string queryJson)
        {
            try
            {
                var query = Json.ToJObject(queryJson);
                // Same filters as the paged list, except that keyword matches supplier_name only,
                // there is no status or id filter, and every value is written into the SQL text.
                string whereSql = "1=1";
                if (query != null)
                {
                    if (query["orgId"] != null && query["orgId"].ToLong() > 0)
                    {
                        whereSql += string.Format(" and org_id = {0}", query["orgId"].ToLong());
                    }
                    if (query["keyword"] != null && query["keyword"].ToString() != "")
                    {
                        whereSql += string.Format(" and supplier_name like '%{0}%'", query["keyword"].ToString().Replace("'", "''"));
                    }
                    if (query["tel"] != null && query["tel"].ToString() != "")
                    {
                        whereSql += string.Format(" and supplier_tel like '%{0}%'", query["tel"].ToString().Replace("'", "''"));
                    }
                    if (query["supplier_cat_id"] != null && query["supplier_cat_id"].ToLong() > 0)
                    {
                        whereSql += string.Format(" and supplier_cat_id ={0}", query["supplier_cat_id"].ToLong());
                    }
                }
                // No paging: every matching supplier is returned.
                List<base_supplierEntity> BaseSupplierList = BaseManagerHelper.GetListWhere<base_supplierEntity>(whereSql);
                return Success<IEnumerable<base_supplierEntity>>(BaseSupplierList);
            }
            catch (Exception ex)
            {
                // An exception becomes an error result with null data.
                return Error(ex, null as IEnumerable<base_supplierEntity>);
            }
        }

        /// <summary>
        /// 根据供应商联系人查询供应商
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<SupplierInfoViewModel>> BaseSupplierInfo(string queryJson)
        {
            return null;
        }
    }
}
