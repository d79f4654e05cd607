/*
 * Report and bill-detail queries are all forwarded the same way. Each method hands
 * RequestTool.Instance.Post its own MethodBase plus its parameters in declaration order, and
 * returns the deserialized AjaxResult as received. No method reads or changes shared state,
 * validates input or catches failures, so null arguments and request errors pass straight through
 * to RequestTool and the caller. The methods fall into three shapes: paged lists taking a
 * Pagination, single-bill lookups keyed by a bill id, and export queries taking a shop id with
 * start and end values.
 */
using System.Collections.Generic;
using System.Reflection;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Model.ViewModel;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class ReportBusiness : IReportBusiness
    {
        /// <summary>
        /// Search criteria go before pagination here, the reverse of the queryJson-based list
        /// methods further down, and the values are sent in parameter order.
        /// </summary>
        public AjaxResult<ConsumeRecordViewModel> GetConsumeRecordData(ConsumeSearchModel searchModel,
            Pagination pagination)
        {
            return RequestTool.Instance.Post<AjaxResult<ConsumeRecordViewModel>>(MethodBase.GetCurrentMethod(),
                searchModel,
                pagination);
        }

        /// <summary>
        /// This has the same parameters and reply type as GetConsumeRecordData, so the two calls
        /// differ only in the MethodBase passed, which names this method.
        /// </summary>
        public AjaxResult<ConsumeRecordViewModel> GetPurchaseRecordData(ConsumeSearchModel searchModel,
            Pagination pagination)
        {
            return RequestTool.Instance.Post<AjaxResult<ConsumeRecordViewModel>>(MethodBase.GetCurrentMethod(),
                searchModel,
                pagination);
        }

        /// <summary>
        /// This also returns ConsumeRecordViewModel, and only the reflected method separates it
        /// from the consume and purchase queries.
        /// </summary>
        public AjaxResult<ConsumeRecordViewModel> GetOtherStockRecordData(ConsumeSearchModel searchModel,
            Pagination pagination)
        {
            return RequestTool.Instance.Post<AjaxResult<ConsumeRecordViewModel>>(MethodBase.GetCurrentMethod(),
                searchModel,
                pagination);
        }

        /// <summary>
        /// Unlike the three record queries above, the reply here is a PaginationResult of
        /// RechargeViewModel rather than a single view model.
        /// </summary>
        public AjaxResult<PaginationResult<RechargeViewModel>> GetRechargeRecordData(ConsumeSearchModel searchModel,
            Pagination pagination)
        {
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<RechargeViewModel>>>(MethodBase.GetCurrentMethod(),
                searchModel,
                pagination);
        }

        /// <summary>
        /// There is no Pagination parameter, so the reconciliation result comes back as one
        /// ReconciliationViewModel for the whole search.
        /// </summary>
        public AjaxResult<ReconciliationViewModel> GetReconciliationReport(ConsumeSearchModel searchModel)
        {
            return RequestTool.Instance.Post<AjaxResult<ReconciliationViewModel>>(MethodBase.GetCurrentMethod(),
                searchModel);
        }

        public AjaxResult<PaginationResult<RetailViewModel>> GetRetailRecordData(ConsumeSearchModel searchModel,
            Pagination pagination)
        {
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<RetailViewModel>>>(MethodBase.GetCurrentMethod(),
                searchModel,
                pagination);
        }

        /// <summary>
        /// The single-bill lookups from here down each send just the bill id, and they differ only
        /// in the reflected method and the reply type they expect.
        /// </summary>
        public AjaxResult<SingleIntegralViewModel> GetSingleIntegralData(long bill_id)
        {
            return RequestTool.Instance.Post<AjaxResult<SingleIntegralViewModel>>(MethodBase.GetCurrentMethod(), bill_id);
        }

        public AjaxResult<SingleReceiptBackViewModel> GetSingleReceiptBackData(long bill_id)
        {
            return RequestTool.Instance.Post<AjaxResult<SingleReceiptBackViewModel>>(MethodBase.GetCurrentMethod(),
                bill_id);
        }

        public AjaxResult<SingleOtherInStockModel> GetSingleOtherInStockData(long bill_id)
        {
            return RequestTool.Instance.Post<AjaxResult<SingleOtherInStockModel>>(MethodBase.GetCurrentMethod(), bill_id);
        }

        public AjaxResult<SingleOtherOutStockModel> GetSingleOtherOutStockData(long bill_id)
        {
            return RequestTool.Instance.Post<AjaxResult<SingleOtherOutStockModel>>(MethodBase.GetCurrentMethod(), bill_id);
        }

        public AjaxResult<SingleReceiptInViewModel> GetSingleReceiptInData(long bill_id)
        {
            return RequestTool.Instance.Post<AjaxResult<SingleReceiptInViewModel>>(MethodBase.GetCurrentMethod(), bill_id);
        }

        public AjaxResult<RechargeViewModel> GetSingleRechargeData(long bill_id)
        {
            return RequestTool.Instance.Post<AjaxResult<RechargeViewModel>>(MethodBase.GetCurrentMethod(), bill_id);
        }

        public AjaxResult<SingleRetailBackViewModel> GetSingleRetailBackData(long bill_id)
        {
            return RequestTool.Instance.Post<AjaxResult<SingleRetailBackViewModel>>(MethodBase.GetCurrentMethod(),
                bill_id);
        }

        /// <summary>
        /// keyWord is sent as a second argument after bill_id, which makes this the only
        /// single-bill lookup with two values.
        /// </summary>
        public AjaxResult<SingleRetailViewModel> GetSingleRetailData(long bill_id,string keyWord)
        {
            return RequestTool.Instance.Post<AjaxResult<SingleRetailViewModel>>(MethodBase.GetCurrentMethod(), bill_id,keyWord);
        }

        /// <summary>
        /// This is keyed by shop id instead of a bill id.
        /// </summary>
        public AjaxResult<TradeDataViewModel> GetTodayTradeData(long shopID)
        {
            return RequestTool.Instance.Post<AjaxResult<TradeDataViewModel>>(MethodBase.GetCurrentMethod(), shopID);
        }

        /// <summary>
        /// The stock, sale, in/out stock and recycle list methods take Pagination first and a JSON
        /// filter string second, and they pass queryJson through as text without parsing it.
        /// </summary>
        public AjaxResult<PaginationResult<RptStockEntity>> GetGoodsStockPageList(Pagination pagination, string queryJson)
        {
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<RptStockEntity>>>(MethodBase.GetCurrentMethod(),
                 pagination, queryJson);
        }

        /// <summary>
        /// The arguments match GetGoodsStockPageList, but the expected rows are
        /// RptStockSimpleEntity.
        /// </summary>
        public AjaxResult<PaginationResult<RptStockSimpleEntity>> GetGoodsStockPageListSimple(Pagination pagination, string queryJson)
        {
            return
                RequestTool.Instance.Post
                    <AjaxResult<PaginationResult<RptStockSimpleEntity>>>(
                        MethodBase.GetCurrentMethod(), pagination, queryJson);
        }

        /// <summary>
        /// Only the filter string is sent, and one RptStockEntity comes back instead of a page.
        /// </summary>
        public AjaxResult<RptStockEntity> GetGoodsStockStatistical(string queryJson)
        {
            return RequestTool.Instance.Post<AjaxResult<RptStockEntity>>(MethodBase.GetCurrentMethod(), queryJson);
        }

        public AjaxResult<PaginationResult<SaleReportEntity>> GetSingleSalePageList(Pagination pagination,
            string queryJson)
        {
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<SaleReportEntity>>>(MethodBase.GetCurrentMethod(), pagination, queryJson);
        }

        /// <summary>
        /// This takes a Pagination like the page list but expects a single SaleReportEntity, not a
        /// PaginationResult.
        /// </summary>
        public AjaxResult<SaleReportEntity> GetSingleSaleAmount(Pagination pagination,
            string queryJson)
        {
            return
                RequestTool.Instance.Post<AjaxResult<SaleReportEntity>>(
                    MethodBase.GetCurrentMethod(), pagination, queryJson);
        }

        /// <summary>
        /// 单据-会员-单据-还款明细
        /// </summary>
        /// <returns></returns>
        public AjaxResult<MemberRepaymentDetail> GetSingleMemberRepaymentDetailData(long bill_id)
        {
            return RequestTool.Instance.Post<AjaxResult<MemberRepaymentDetail>>(
                    MethodBase.GetCurrentMethod(), bill_id);
        }

        /// <summary>
        /// The export methods send shopID, startDate and endDate in that order as longs. This one
        /// alone also appends the ConsumeSearchModel as a fourth argument.
        /// </summary>
        public AjaxResult<List<BillExportViewModel>> GetConsumeRecordExportData(long shopID, long startDate, long endDate,ConsumeSearchModel searchModel)
        {
            return RequestTool.Instance.Post<AjaxResult<List<BillExportViewModel>>>(MethodBase.GetCurrentMethod(), shopID, startDate, endDate, searchModel);
        }

        public AjaxResult<List<BillExportViewModel>> GetReceiptRecordExportData(long shopID, long startDate, long endDate)
        {
            return RequestTool.Instance.Post<AjaxResult<List<BillExportViewModel>>>(MethodBase.GetCurrentMethod(), shopID, startDate, endDate);
        }

        /// <summary>
        /// Although it sits among the export calls, it expects a ConsumeRecordViewModel rather than
        /// a list of rows.
        /// </summary>
        public AjaxResult<ConsumeRecordViewModel> GetReceiptPayRecordExportData(long shopID, long startDate,long endDate)
        {
            return RequestTool.Instance.Post<AjaxResult<ConsumeRecordViewModel>>(MethodBase.GetCurrentMethod(), shopID, startDate, endDate);
        }

        public AjaxResult<List<BillOtherStockExportViewModel>> GetOtherStockRecordExportData(long shopID,
            long startDate, long endDate)
        {
            return RequestTool.Instance.Post<AjaxResult<List<BillOtherStockExportViewModel>>>(MethodBase.GetCurrentMethod(), shopID, startDate, endDate);
        }

        public AjaxResult<PaginationResult<ReportReceiptViewModel>> GetInOuStocktReportList(Pagination pagination,
            string queryJson)
        {
            return
                RequestTool.Instance.Post<AjaxResult<PaginationResult<ReportReceiptViewModel>>>(
                    MethodBase.GetCurrentMethod(), pagination, queryJson);
        }

        /// <summary>
        /// The member repayment, recharge and integral exports each return a plain List with no
        /// paging, using the same shop-then-dates argument order.
        /// </summary>
        public AjaxResult<List<MemberRepaymentView>> GetMemberRepaymentExportData(long shopID, long startDate, long endDate)
        {
            return RequestTool.Instance.Post<AjaxResult<List<MemberRepaymentView>>>(MethodBase.GetCurrentMethod(), shopID, startDate, endDate);
        }

        public AjaxResult<List<MbRechargeView>> GetMbRechargeExportData(long shopID, long startDate, long endDate)
        {
            return
                RequestTool.Instance.Post<AjaxResult<List<MbRechargeView>>>(MethodBase.GetCurrentMethod(), shopID,
                    startDate, endDate);
        }

        public AjaxResult<List<MbIntegralView>> GetIntegralExportData(long shopID, long startDate, long endDate)
        {
            return RequestTool.Instance.Post<AjaxResult<List<MbIntegralView>>>(MethodBase.GetCurrentMethod(), shopID, startDate, endDate);
        }

        /// <summary>
        /// The recycle report list follows the Pagination-then-queryJson order of the other list
        /// methods.
        /// </summary>
        public AjaxResult<PaginationResult<RecycleReportViewModel>> GetRecycleReportPageList(Pagination pagination,
            string queryJson)
        {
            return
                RequestTool.Instance.Post<AjaxResult<PaginationResult<RecycleReportViewModel>>>(
                    MethodBase.GetCurrentMethod(), pagination, queryJson);
        }
    }
}
