/*
 * Exposes recycling operations through one shared instance by forwarding each call unchanged to
 * the recycle service on WebBussiness. These cover price lists, amount totals, recycling
 * companies, packing materials, recycling in and out bills, report data, unit conversion and bill
 * page lists. No method adds error handling, local storage or an offline path, so exceptions reach
 * the caller, and results, including their error states, come back exactly as the service returns
 * them.
 */
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    public class RecycleBusiness : IRecycleBusiness
    {
        private static readonly object _Obj = new object();
        /// <summary>
        /// Shared instance, created lazily under _Obj by Instance.
        /// </summary>
        private static RecycleBusiness _RecycleBusiness;

        public static RecycleBusiness Instance
        {
            get
            {
                // Locking on every read makes sure only one instance is created.
                lock (_Obj)
                {
                    if (_RecycleBusiness == null)
                    {
                        _RecycleBusiness = new RecycleBusiness();
                    }

                    return _RecycleBusiness;
                }
            }
        }

        private RecycleBusiness() { }
        /// <summary>
        /// 回收价格列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<RecycleEntity>> GetRecycleList(string queryJson)
        {
            // queryJson is passed as an opaque string; any filtering happens in the service.
            return Bussiness.WebBussiness.Instance.RecycleBusiness.GetRecycleList(queryJson);
        }
        /// <summary>
        /// 获取废旧金额统计
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<RecycleEntity> GetRecycleAmount(string queryJson)
        {
            // Returns a single aggregated entity built by the service from the same kind of query
            // string.
            return Bussiness.WebBussiness.Instance.RecycleBusiness.GetRecycleAmount(queryJson);
        }
        /// <summary>
        /// 废品回收冲红
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="listDetail"></param>
        /// <returns></returns>
        public AjaxResult<bool> DoRecycle(so_recycleEntity entity, List<so_recycle_detailEntity> listDetail)
        {
            // Sends the header entity and its detail rows together in one call.
            return Bussiness.WebBussiness.Instance.RecycleBusiness.DoRecycle(entity, listDetail);
        }
        /// <summary>
        /// 保存回收公司
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public AjaxResult<RecyclingCompanyEntity> SaveRecyclingCompany(RecyclingCompanyEntity entity)
        {
            // The service returns the saved company entity, so callers should use it instead of
            // the object they passed in.
            return WebBussiness.Instance.RecycleBusiness.SaveRecyclingCompany(entity);
        }
        /// <summary>
        /// 删除回收公司
        /// </summary>
        /// <param name="recyclingCompanyId"></param>
        /// <returns></returns>
        public AjaxResult<int> DeleteRecyclingCompany(long recyclingCompanyId)
        {
            // The int result comes from the service; no local record is removed.
            return WebBussiness.Instance.RecycleBusiness.DeleteRecyclingCompany(recyclingCompanyId);
        }
        /// <summary>
        /// 修改回收公司状态
        /// </summary>
        /// <param name="recyclingCompanyId"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public AjaxResult<int> ChangeRecyclingCompanyStatus(long recyclingCompanyId, int status)
        {
            // status is forwarded as a raw int without any check of its range.
            return WebBussiness.Instance.RecycleBusiness.ChangeRecyclingCompanyStatus(recyclingCompanyId, status);
        }
        /// <summary>
        /// 获取回收公司
        /// </summary>
        /// <param name="page"></param>
        /// <param name="orgID"></param>
        /// <param name="name"></param>
        /// <param name="linkMan"></param>
        /// <param name="tel"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<RecyclingCompanyEntity>> GetRecyclingCompany(Pagination page, long orgID, string name, string linkMan, string tel, int status)
        {
            // Every filter, including empty strings, is forwarded for the service to interpret.
            return WebBussiness.Instance.RecycleBusiness.GetRecyclingCompany(page, orgID, name, linkMan, tel, status);
        }
        /// <summary>
        /// 保存包装材料
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public AjaxResult<RecyclingPackingEntity> SaveRecyclingPacking(RecyclingPackingEntity entity)
        {
            // Returns the packing entity as saved by the service.
            return WebBussiness.Instance.RecycleBusiness.SaveRecyclingPacking(entity);
        }
        /// <summary>
        /// 删除包装材料
        /// </summary>
        /// <param name="recyclingPackingId"></param>
        /// <returns></returns>
        public AjaxResult<int> DeleteRecyclingPacking(long recyclingPackingId)
        {
            // Like the company delete, this is a server-only call.
            return WebBussiness.Instance.RecycleBusiness.DeleteRecyclingPacking(recyclingPackingId);
        }
        /// <summary>
        /// 修改包装材料状态
        /// </summary>
        /// <param name="recyclingPackingId"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public AjaxResult<int> ChangeRecyclingPackingStatus(long recyclingPackingId, int status)
        {
            // status is forwarded as a raw int, as for companies.
            return WebBussiness.Instance.RecycleBusiness.ChangeRecyclingPackingStatus(recyclingPackingId, status);
        }
        /// <summary>
        /// 获取包装材料
        /// </summary>
        /// <param name="page"></param>
        /// <param name="orgID"></param>
        /// <param name="code"></param>
        /// <param name="packagingMaterial"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<RecyclingPackingEntity>> GetRecyclingPacking(Pagination page, long orgID, string code, int packagingMaterial, int status)
        {
            // packagingMaterial and status are plain ints whose meaning is left to the service.
            return WebBussiness.Instance.RecycleBusiness.GetRecyclingPacking(page, orgID, code, packagingMaterial, status);
        }
        /// <summary>
        /// 新增回收入库保存
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="userId"></param>
        /// <param name="recyclingIn"></param>
        /// <param name="listRecyclingDetail"></param>
        /// <param name="listRecyclingAccount"></param>
        /// <param name="owingMoney"></param>
        /// <param name="retailCustomerInfo"></param>
        /// <returns></returns>
        public AjaxResult<int> SaveRecyclingInCheck(long orgId, long userId, RecyclingInEntity recyclingIn, List<RecyclingInDetailEntity> listRecyclingDetail, List<RecyclingInAccoutEntity> listRecyclingAccount, decimal owingMoney, RetailCustomerEntity retailCustomerInfo)
        {
            // Header, detail rows, payment rows, owing amount and customer info all go to the
            // service in one call; nothing is saved locally, even when it succeeds.
            return WebBussiness.Instance.RecycleBusiness.SaveRecyclingInCheck(orgId, userId, recyclingIn, listRecyclingDetail, listRecyclingAccount, owingMoney, retailCustomerInfo);
        }
        /// <summary>
        /// 回收出库
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="userId"></param>
        /// <param name="recyclingOut"></param>
        /// <param name="listRecyclingDetail"></param>
        /// <returns></returns>
        public AjaxResult<int> SaveRecyclingOutCheck(long orgId, long userId, RecyclingOutEntity recyclingOut, List<RecyclingOutDetailEntity> listRecyclingDetail)
        {
            // Outbound bill and its details are sent to the service in one call, with no local
            // copy.
            return WebBussiness.Instance.RecycleBusiness.SaveRecyclingOutCheck(orgId, userId, recyclingOut, listRecyclingDetail);
        }
        /// <summary>
        /// 保存回收正反流水
        /// </summary>
        /// <param name="recycleEntity"></param>
        /// <returns></returns>
        public AjaxResult<int> SaveRecycleReportData(RecycleReportEntity recycleEntity)
        {
            // The report entity is forwarded in one call and its int result returned unchanged.
            return WebBussiness.Instance.RecycleBusiness.SaveRecycleReportData(recycleEntity);
        }

        public AjaxResult<GoodsMultiUnitsEntity> GetGoodsUnitsConversion(long goods_id, long org_id, long units_id)
        {
            // Conversion for one goods and unit pair comes from the service.
            return Bussiness.WebBussiness.Instance.RecycleBusiness.GetGoodsUnitsConversion(goods_id, org_id, units_id);
        }

        public AjaxResult<PaginationResult<RecylingInViewModel>> GetRecycleInPageList(Pagination pagination, string queryJson, long org_id, long shop_id)
        {
            // Paging, filter JSON, organisation and shop IDs are forwarded unchanged.
            return Bussiness.WebBussiness.Instance.RecycleBusiness.GetRecycleInPageList(pagination, queryJson, org_id, shop_id);
        }

        public AjaxResult<IEnumerable<RecylingInDetailViewModel>> GetRecycleInDetailPageList(string queryJson, long org_id, long bill_id)
        {
            // Despite the method name, no Pagination argument is sent; detail rows are selected by
            // bill_id.
            return Bussiness.WebBussiness.Instance.RecycleBusiness.GetRecycleInDetailPageList(queryJson, org_id, bill_id);
        }

        public AjaxResult<PaginationResult<RecylingOutViewModel>> GetRecycleOutPageList(Pagination pagination, string queryJson, long org_id, long shop_id)
        {
            // Outbound page list, forwarded in the same way as the inbound one.
            return Bussiness.WebBussiness.Instance.RecycleBusiness.GetRecycleOutPageList(pagination, queryJson, org_id, shop_id);
        }

        public AjaxResult<IEnumerable<RecylingOutDetailViewModel>> GetRecycleOutDetailPageList(string queryJson, long org_id, long bill_id)
        {
            // Outbound detail rows for one bill, with no paging argument.
            return Bussiness.WebBussiness.Instance.RecycleBusiness.GetRecycleOutDetailPageList(queryJson, org_id, bill_id);
        }
    }
}
