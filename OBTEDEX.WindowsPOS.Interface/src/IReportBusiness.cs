/*
 * Contract for statistics and exports. It has paged record queries driven by a ConsumeSearchModel,
 * stock and sale reports driven by a JSON query string, and exports by shop and a long start and
 * end date. It also has single-bill detail lookups by bill_id, a reconciliation report and the
 * current day's trade figures for a shop. Every result is wrapped in AjaxResult.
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
    /// 统计报表
    /// </summary>
    public interface IReportBusiness
    {
        /// <summary>
        /// Pages consumption records using a search model plus pagination. The purchase and
        /// other-stock record calls share this shape and the ConsumeRecordViewModel result.
        /// </summary>
        AjaxResult<ConsumeRecordViewModel> GetConsumeRecordData(ConsumeSearchModel searchModel, Pagination pagination);
        /// <summary>
        /// Dates are long values, not DateTime. It is the one export that also takes a
        /// ConsumeSearchModel to narrow rows.
        /// </summary>
        AjaxResult<List<BillExportViewModel>> GetConsumeRecordExportData(long shopID, long startDate, long endDate, ConsumeSearchModel searchModel);
        AjaxResult<PaginationResult<RptStockEntity>> GetGoodsStockPageList(Pagination pagination, string queryJson);
        /// <summary>
        /// A lighter page result than GetGoodsStockPageList, typed as RptStockSimpleEntity, for the
        /// same query string.
        /// </summary>
        AjaxResult<PaginationResult<RptStockSimpleEntity>> GetGoodsStockPageListSimple(Pagination pagination, string queryJson);
        /// <summary>
        /// Returns a single RptStockEntity for the query instead of a page, which suits totals.
        /// </summary>
        AjaxResult<RptStockEntity> GetGoodsStockStatistical(string queryJson);
        AjaxResult<PaginationResult<ReportReceiptViewModel>> GetInOuStocktReportList(Pagination pagination, string queryJson);
        AjaxResult<List<MbIntegralView>> GetIntegralExportData(long shopID, long startDate, long endDate);
        AjaxResult<List<MbRechargeView>> GetMbRechargeExportData(long shopID, long startDate, long endDate);
        AjaxResult<List<MemberRepaymentView>> GetMemberRepaymentExportData(long shopID, long startDate, long endDate);
        AjaxResult<ConsumeRecordViewModel> GetOtherStockRecordData(ConsumeSearchModel searchModel, Pagination pagination);
        AjaxResult<List<BillOtherStockExportViewModel>> GetOtherStockRecordExportData(long shopID, long startDate, long endDate);
        AjaxResult<ConsumeRecordViewModel> GetPurchaseRecordData(ConsumeSearchModel searchModel, Pagination pagination);
        /// <summary>
        /// Returns one ConsumeRecordViewModel instead of a list, unlike the other export calls with
        /// the same shop and date parameters.
        /// </summary>
        AjaxResult<ConsumeRecordViewModel> GetReceiptPayRecordExportData(long shopID, long startDate, long endDate);
        AjaxResult<List<BillExportViewModel>> GetReceiptRecordExportData(long shopID, long startDate, long endDate);
        /// <summary>
        /// Takes the search model without pagination and returns a single ReconciliationViewModel.
        /// </summary>
        AjaxResult<ReconciliationViewModel> GetReconciliationReport(ConsumeSearchModel searchModel);
        AjaxResult<PaginationResult<RecycleReportViewModel>> GetRecycleReportPageList(Pagination pagination, string queryJson);
        /// <summary>
        /// The GetSingle calls each take one bill_id and return that bill's view model.
        /// </summary>
        AjaxResult<SingleIntegralViewModel> GetSingleIntegralData(long bill_id);
        AjaxResult<MemberRepaymentDetail> GetSingleMemberRepaymentDetailData(long bill_id);
        AjaxResult<SingleOtherInStockModel> GetSingleOtherInStockData(long bill_id);
        AjaxResult<SingleOtherOutStockModel> GetSingleOtherOutStockData(long bill_id);
        AjaxResult<SingleReceiptBackViewModel> GetSingleReceiptBackData(long bill_id);
        AjaxResult<SingleReceiptInViewModel> GetSingleReceiptInData(long bill_id);
        AjaxResult<RechargeViewModel> GetSingleRechargeData(long bill_id);
        AjaxResult<SingleRetailBackViewModel> GetSingleRetailBackData(long bill_id);
        /// <summary>
        /// Adds a keyWord string to the bill_id, which sets it apart from the other single-bill
        /// lookups.
        /// </summary>
        AjaxResult<SingleRetailViewModel> GetSingleRetailData(long bill_id, string keyWord);
        /// <summary>
        /// Takes pagination and a query string like GetSingleSalePageList but returns one
        /// SaleReportEntity.
        /// </summary>
        AjaxResult<SaleReportEntity> GetSingleSaleAmount(Pagination pagination, string queryJson);
        AjaxResult<PaginationResult<SaleReportEntity>> GetSingleSalePageList(Pagination pagination, string queryJson);
        /// <summary>
        /// Needs only the shop id, with no date range.
        /// </summary>
        AjaxResult<TradeDataViewModel> GetTodayTradeData(long shopID);
    }
}
