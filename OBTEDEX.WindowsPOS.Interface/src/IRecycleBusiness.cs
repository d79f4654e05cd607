/*
 * Contract for recycling pesticide packaging. It maintains recycling companies and packing
 * records, which can be saved, deleted and switched by an int status. It records recycle
 * operations and inbound and outbound recycling bills, and reads amounts, lists and unit
 * conversions. Most calls take their filter as a JSON query string or as explicit org, shop and
 * bill ids.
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
    /// 农药包装回收
    /// </summary>
    public interface IRecycleBusiness
    {
        /// <summary>
        /// The status is a plain int, and the result is an int, not a bool. The packing variant
        /// below has the same shape.
        /// </summary>
        AjaxResult<int> ChangeRecyclingCompanyStatus(long recyclingCompanyId, int status);
        AjaxResult<int> ChangeRecyclingPackingStatus(long recyclingPackingId, int status);
        /// <summary>
        /// Deletes by id and answers with an int, like the status changes.
        /// </summary>
        AjaxResult<int> DeleteRecyclingCompany(long recyclingCompanyId);
        AjaxResult<int> DeleteRecyclingPacking(long recyclingPackingId);
        /// <summary>
        /// Takes one recycle header plus its detail list and reports success as a bool.
        /// </summary>
        AjaxResult<bool> DoRecycle(so_recycleEntity entity, List<so_recycle_detailEntity> listDetail);
        /// <summary>
        /// Looks up a conversion from three ids: the goods, the org and the unit.
        /// </summary>
        AjaxResult<GoodsMultiUnitsEntity> GetGoodsUnitsConversion(long goods_id, long org_id, long units_id);
        AjaxResult<RecycleEntity> GetRecycleAmount(string queryJson);
        /// <summary>
        /// Returns every detail line of one bill, selected by bill_id and org_id, without
        /// pagination. This differs from GetRecycleInPageList, which pages by org and shop.
        /// </summary>
        AjaxResult<IEnumerable<RecylingInDetailViewModel>> GetRecycleInDetailPageList(string queryJson, long org_id, long bill_id);
        AjaxResult<PaginationResult<RecylingInViewModel>> GetRecycleInPageList(Pagination pagination, string queryJson, long org_id, long shop_id);
        AjaxResult<IEnumerable<RecycleEntity>> GetRecycleList(string queryJson);
        /// <summary>
        /// The outbound counterpart of the detail call above, with the same bill_id and org_id
        /// keys.
        /// </summary>
        AjaxResult<IEnumerable<RecylingOutDetailViewModel>> GetRecycleOutDetailPageList(string queryJson, long org_id, long bill_id);
        AjaxResult<PaginationResult<RecylingOutViewModel>> GetRecycleOutPageList(Pagination pagination, string queryJson, long org_id, long shop_id);
        /// <summary>
        /// Filters companies by org, name, link man, telephone and an int status, and returns one
        /// page.
        /// </summary>
        AjaxResult<PaginationResult<RecyclingCompanyEntity>> GetRecyclingCompany(Pagination page, long orgID, string name, string linkMan, string tel, int status);
        /// <summary>
        /// Filters packing records by code, an int packaging material and an int status.
        /// </summary>
        AjaxResult<PaginationResult<RecyclingPackingEntity>> GetRecyclingPacking(Pagination page, long orgID, string code, int packagingMaterial, int status);
        AjaxResult<int> SaveRecycleReportData(RecycleReportEntity recycleEntity);
        AjaxResult<RecyclingCompanyEntity> SaveRecyclingCompany(RecyclingCompanyEntity entity);
        /// <summary>
        /// Passes orgId and userId explicitly, along with header, detail and account lists, the
        /// owing money and the retail customer. IUpdateLocalDataBusiness.SaveRecyclingInCheck has
        /// the same signature.
        /// </summary>
        AjaxResult<int> SaveRecyclingInCheck(long orgId, long userId, RecyclingInEntity recyclingIn, List<RecyclingInDetailEntity> listRecyclingDetail, List<RecyclingInAccoutEntity> listRecyclingAccount, decimal owingMoney, RetailCustomerEntity retailCustomerInfo);
        /// <summary>
        /// Takes no account list and no owing amount, unlike the inbound save.
        /// </summary>
        AjaxResult<int> SaveRecyclingOutCheck(long orgId, long userId, RecyclingOutEntity recyclingOut, List<RecyclingOutDetailEntity> listRecyclingDetail);
        AjaxResult<RecyclingPackingEntity> SaveRecyclingPacking(RecyclingPackingEntity entity);
    }
}
