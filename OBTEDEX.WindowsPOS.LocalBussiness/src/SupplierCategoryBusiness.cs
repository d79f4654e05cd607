/*
 * Maintains supplier categories: it deletes by id list, saves by delete-then-add keyed on
 * supplier_cat_id, and lists categories not flagged as deleted. The unpaged list filters on
 * is_deleted alone and ignores queryJson. The paged list takes the orgId and keyword conditions
 * from QueryWhere, appends its own deleted-flag condition, and passes the result to PageList for
 * in-memory sorting and slicing.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Model;
using ManagerHelper = OBTEDEX.Data.DbHelperFactory;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    public class SupplierCategoryBusiness : BaseBusiness, ISupplierCategoryBusiness
    {

        /// <summary>
        /// 删除供应商分组
        /// </summary>
        /// <param name="BaseSupplierCategoryID"></param>
        /// <returns></returns>
        public AjaxResult<bool> RemoveSupplierCategory(List<long> BaseSupplierCategoryID)
        {
            try
            {
                // Each id is deleted by its own call with no transaction around the loop. If a
                // call throws, the ids already deleted stay deleted and the exception reaches the
                // caller.
                for (int i = 0; i < BaseSupplierCategoryID.Count; i++)
                {
                    BaseManagerHelper.Delete<base_supplier_categoryEntity>(BaseSupplierCategoryID[i]);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return Success(true);
        }

        /// <summary>
        /// 新增供应商分组
        /// </summary>
        /// <param name="BaseSupplierCategory"></param>
        /// <returns></returns>
        public AjaxResult<OpreateBaseSupplierCategoryParam> AddBaseSupplierCategory(base_supplier_categoryEntity BaseSupplierCategory)
        {
            try
            {
                // Replaces any row with the same supplier_cat_id, so Add and Edit do exactly the
                // same work.
                BaseManagerHelper.Delete<base_supplier_categoryEntity>(BaseSupplierCategory.supplier_cat_id);
                BaseManagerHelper.AddEntity(BaseSupplierCategory);
                // The result wraps the entity object that was passed in.
                return Success(new OpreateBaseSupplierCategoryParam { BaseSupplierCategory = BaseSupplierCategory });
            }
            catch (Exception ex)
            {
                return Error(ex, null as OpreateBaseSupplierCategoryParam);
            }
        }

        /// <summary>
        /// 修改供应商分组
        /// </summary>
        /// <param name="BaseSupplierCategory"></param>
        /// <returns></returns>
        public AjaxResult<OpreateBaseSupplierCategoryParam> EditBaseSupplierCategory(base_supplier_categoryEntity BaseSupplierCategory)
        {
            try
            {
                BaseManagerHelper.Delete<base_supplier_categoryEntity>(BaseSupplierCategory.supplier_cat_id);
                BaseManagerHelper.AddEntity(BaseSupplierCategory);
                return Success(new OpreateBaseSupplierCategoryParam { BaseSupplierCategory = BaseSupplierCategory });
            }
            catch (Exception ex)
            {
                return Error(ex, null as OpreateBaseSupplierCategoryParam);
            }
        }

        /// <summary>
        /// 获取供应商分组列表(无分页)
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<base_supplier_categoryEntity>> SupplierCategoryList(string queryJson)
        {
            try
            {
                // Matches rows where is_deleted equals 0 exactly. Rows with a null is_deleted are
                // left out here, while the paged list keeps them through ifnull.
                string whereSql = "is_deleted=" + 0;
                List<base_supplier_categoryEntity> SupplierCategoryList = BaseManagerHelper.GetListWhere<base_supplier_categoryEntity>(whereSql);
                return Success<IEnumerable<base_supplier_categoryEntity>>(SupplierCategoryList);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 分页获取供应商分组（不含已删除）
        /// </summary>
        /// <param name="pagination">分页参数</param>
        /// <param name="queryJson">查询条件（orgId、keyword）</param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<base_supplier_categoryEntity>> SupplierCategoryPageList(Pagination pagination, string queryJson)
        {
            // Example: keyword "fr" gives "1=1 and (supplier_cat_name like @keyword or
            // supplier_cat_code like @keyword) and ifnull(is_deleted,0)=0". C# evaluates arguments
            // left to right, so QueryWhere fills parameters before PageList receives it.
            return PageList<base_supplier_categoryEntity>(pagination, QueryWhere(queryJson, out var parameters, "supplier_cat_name", "supplier_cat_code") + " and ifnull(is_deleted,0)=0", parameters);
        }
    }
}
