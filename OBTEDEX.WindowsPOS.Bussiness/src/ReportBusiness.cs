/*
 * Serves report lists, single bill views, statistics and export data to the POS. Every call goes
 * straight to the matching method on WebBussiness.Instance.ReportBusiness, with no local store and
 * no offline fallback. The methods fall into two groups. Lists, single bill views and sale figures
 * pass any exception on to the caller. The stock export and statistics, all export data methods,
 * the stock in and out list and the recycle list catch any exception and return an error result
 * that carries only the exception message. Callers have to handle both styles.
 */
using System;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ViewModel;
namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// Keeps no data of its own. Each method's result depends only on its arguments and on what
    /// WebBussiness returns.
    /// </summary>
    public class ReportBusiness : IReportBusiness
    {
        #region 构造函数
        private ReportBusiness() { }
        private static ReportBusiness _ReportBusiness;
        private static readonly object _Obj = new object();
        /// <summary>
        /// Built lazily under _Obj. The lock is taken on every read, so only one ReportBusiness
        /// exists.
        /// </summary>
        public static ReportBusiness Instance
        {
            get
            {
                lock (_Obj)
                {
                    if (_ReportBusiness == null)
                    {
                        _ReportBusiness = new ReportBusiness();
                    }
                    return _ReportBusiness;
                }
            }
        }

        #endregion

        /// <summary>
        /// 销售对账
        /// </summary>
        /// <param name="searchModel"></param>
        /// <returns></returns>
        public AjaxResult<ReconciliationViewModel> GetReconciliationReport(ConsumeSearchModel searchModel)
        {
            // The search model goes to the web side unchanged, and an exception from that call
            // reaches the caller.
            return WebBussiness.Instance.ReportBusiness.GetReconciliationReport(searchModel);
        }

        /// <summary>
        /// 打开销售单
        /// </summary>
        /// <param name="SoRetailID"></param>
        /// <param name="keyWord"></param>
        /// <returns></returns>
        public AjaxResult<SingleRetailViewModel> GetSingleRetailData(long SoRetailID, string keyWord)
        {
            // Both the bill id and keyWord are forwarded unchanged. Exceptions are not caught
            // here.
            return WebBussiness.Instance.ReportBusiness.GetSingleRetailData(SoRetailID, keyWord);
        }
        /// <summary>
        /// 本日统计
        /// </summary>
        /// <param name="shopID"></param>
        /// <returns></returns>
        public AjaxResult<TradeDataViewModel> GetTodayTradeData(long shopID)
        {
            // Forwards only the shop id. This method chooses no date range, so today's statistics
            // are whatever the web side computes for that shop.
            return WebBussiness.Instance.ReportBusiness.GetTodayTradeData(shopID);
        }
        /// <summary>
        /// 消费单列表
        /// </summary>
        /// <param name="searchModel"></param>
        /// <param name="pagination"></param>
        /// <returns></returns>
        public AjaxResult<ConsumeRecordViewModel> GetConsumeRecordData(ConsumeSearchModel searchModel, Pagination pagination)
        {
            // Paging and filters are passed together. A thrown exception goes to the caller
            // instead of becoming an error result.
            return WebBussiness.Instance.ReportBusiness.GetConsumeRecordData(searchModel, pagination);
        }

        #region 查看其他单据

        /// <summary>
        /// 打开零售退货单
        /// </summary>
        /// <param name="bill_id"></param>
        /// <returns></returns>
        public AjaxResult<SingleRetailBackViewModel> GetSingleRetailBackData(long bill_id)
        {
            // One bill is looked up by its id on the web side only. Unlike the retail wrapper,
            // nothing falls back to local data here.
            return WebBussiness.Instance.ReportBusiness.GetSingleRetailBackData(bill_id);
        }

        /// <summary>
        /// 打开会员充值单
        /// </summary>
        /// <param name="bill_id"></param>
        /// <returns></returns>
        public AjaxResult<RechargeViewModel> GetSingleRechargeData(long bill_id)
        {
            // Forwarded unchanged. Exceptions are not caught.
            return WebBussiness.Instance.ReportBusiness.GetSingleRechargeData(bill_id);
        }
        /// <summary>
        /// 打开会员积分单
        /// </summary>
        /// <param name="bill_id"></param>
        /// <returns></returns>
        public AjaxResult<SingleIntegralViewModel> GetSingleIntegralData(long bill_id)
        {
            // Forwarded unchanged. Like the other single bill views, it returns whatever
            // AjaxResult the web side builds.
            return WebBussiness.Instance.ReportBusiness.GetSingleIntegralData(bill_id);
        }

        /// <summary>
        /// 进货单列表
        /// </summary>
        /// <param name="searchModel"></param>
        /// <param name="pagination"></param>
        /// <returns></returns>
        public AjaxResult<ConsumeRecordViewModel> GetPurchaseRecordData(ConsumeSearchModel searchModel, Pagination pagination)
        {
            // Uses the same search model and the same result type as the consume record list, but
            // calls a different web method. Exceptions reach the caller.
            return WebBussiness.Instance.ReportBusiness.GetPurchaseRecordData(searchModel, pagination);
        }

        /// <summary>
        /// 其他出入库单列表
        /// </summary>
        /// <param name="searchModel"></param>
        /// <param name="pagination"></param>
        /// <returns></returns>
        public AjaxResult<ConsumeRecordViewModel> GetOtherStockRecordData(ConsumeSearchModel searchModel, Pagination pagination)
        {
            // Same shapes as the two lists above. The web method chosen decides which bills come
            // back.
            return WebBussiness.Instance.ReportBusiness.GetOtherStockRecordData(searchModel, pagination);
        }

        /// <summary>
        /// 打开进货单退货单
        /// </summary>
        /// <param name="bill_id"></param>
        /// <returns></returns>
        public AjaxResult<SingleReceiptBackViewModel> GetSingleReceiptBackData(long bill_id)
        {
            // A single bill is looked up by id and returned as the web side gives it, with no
            // exception handling.
            return WebBussiness.Instance.ReportBusiness.GetSingleReceiptBackData(bill_id);
        }


        /// <summary>
        /// 打开盘点入库单
        /// </summary>
        /// <param name="bill_id"></param>
        /// <returns></returns>
        public AjaxResult<SingleOtherInStockModel> GetSingleOtherInStockData(long bill_id)
        {
            // Forwarded unchanged. Exceptions are not caught.
            return WebBussiness.Instance.ReportBusiness.GetSingleOtherInStockData(bill_id);
        }

        /// <summary>
        /// 打开其他出库单
        /// </summary>
        /// <param name="bill_id"></param>
        /// <returns></returns>
        public AjaxResult<SingleOtherOutStockModel> GetSingleOtherOutStockData(long bill_id)
        {
            // Forwarded unchanged. Exceptions are not caught.
            return WebBussiness.Instance.ReportBusiness.GetSingleOtherOutStockData(bill_id);
        }

        /// <summary>
        /// 打开进货单
        /// </summary>
        /// <param name="bill_id"></param>
        /// <returns></returns>
        public AjaxResult<SingleReceiptInViewModel> GetSingleReceiptInData(long bill_id)
        {
            // Last of the single bill views. Like the others, it lets any exception through.
            return WebBussiness.Instance.ReportBusiness.GetSingleReceiptInData(bill_id);
        }
        #endregion

        #region 库存分布
        /// <summary>
        /// 商品库存列表
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<RptStockEntity>> GetGoodsStockPageList(Pagination pagination, string queryJson)
        {
            // Returns full RptStockEntity rows. The export variant below returns the smaller
            // RptStockSimpleEntity rows instead. This one does not catch exceptions.
            return WebBussiness.Instance.ReportBusiness.GetGoodsStockPageList(pagination, queryJson);
        }
        /// <summary>
        /// 商品库存列表,专用于导出
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<RptStockSimpleEntity>> GetGoodsStockPageListSimple(Pagination pagination, string queryJson)
        {
            // Unlike GetGoodsStockPageList, failures here come back as a result, not as an
            // exception.
            try
            {
                return WebBussiness.Instance.ReportBusiness.GetGoodsStockPageListSimple(pagination, queryJson);
            }
            catch (Exception ex)
            {
                // The error result has type error and the exception message. Its resultdata keeps
                // its default value, so callers should check type before reading data.
                return new AjaxResult<PaginationResult<RptStockSimpleEntity>> { type = ResultType.error, message = ex.Message };
            }
        }
        /// <summary>
        /// 库存统计
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<RptStockEntity> GetGoodsStockStatistical(string queryJson)
        {
            // Statistics take only the query JSON, with no paging, and return one RptStockEntity.
            try
            {
                return WebBussiness.Instance.ReportBusiness.GetGoodsStockStatistical(queryJson);
            }
            catch (Exception ex)
            {
                // Same conversion as the export list: the message is kept, and the exception
                // object and its stack are dropped.
                return new AjaxResult<RptStockEntity> { type = ResultType.error, message = ex.Message };
            }
        }
        #endregion

        #region 单笔销售明细
        /// <summary>
        /// 单笔销售明细
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<SaleReportEntity>> GetSingleSalePageList(Pagination pagination, string queryJson)
        {
            // Paged detail rows. Exceptions reach the caller.
            return WebBussiness.Instance.ReportBusiness.GetSingleSalePageList(pagination, queryJson);
        }
        /// <summary>
        /// 单笔销售--汇总
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<SaleReportEntity> GetSingleSaleAmount(Pagination pagination, string queryJson)
        {
            // Takes the paging object as well as the query, although it returns a single summary
            // entity. Both are forwarded as given.
            return WebBussiness.Instance.ReportBusiness.GetSingleSaleAmount(pagination, queryJson);
        }
        #endregion

        #region 会员还款
        /// <summary>
        /// 获取会员还款详情
        /// </summary>
        /// <param name="bill_id"></param>
        /// <returns></returns>
        public AjaxResult<MemberRepaymentDetail> GetSingleMemberRepaymentDetailData(long bill_id)
        {
            // Forwarded unchanged, without exception handling.
            return WebBussiness.Instance.ReportBusiness.GetSingleMemberRepaymentDetailData(bill_id);
        }
        #endregion

        /// <summary>
        /// 获取消费记录与其他出入库记录的导出数据
        /// </summary>
        /// <param name="shopID">门店ID</param>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="searchModel">搜索条件</param>
        /// <returns></returns>
        public AjaxResult<List<BillExportViewModel>> GetConsumeRecordExportData(long shopID, long startDate, long endDate, ConsumeSearchModel searchModel)
        {
            // This method and the export methods after it wrap the web call. Any exception becomes
            // an error result, so an export screen gets a message instead of a crash.
            try
            {
                // The only export method that passes a search model along with shop id and date
                // range. The date values are forwarded as given.
                return WebBussiness.Instance.ReportBusiness.GetConsumeRecordExportData(shopID, startDate, endDate, searchModel);
            }
            catch (Exception ex)
            {
                // resultdata stays at its default, so callers must not expect a list when type is
                // error.
                return new AjaxResult<List<BillExportViewModel>>() { type = ResultType.error, message = ex.Message };
            }
        }

        /// <summary>
        /// 获取进货记录的导出数据
        /// </summary>
        /// <param name="shopID">门店ID</param>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns></returns>
        public AjaxResult<List<BillExportViewModel>> GetReceiptRecordExportData(long shopID, long startDate, long endDate)
        {
            try
            {
                // Takes only shop and date range, with no search model.
                return WebBussiness.Instance.ReportBusiness.GetReceiptRecordExportData(shopID, startDate, endDate);
            }
            catch (Exception ex)
            {
                // Same conversion: the exception message is kept and resultdata stays at its
                // default.
                return new AjaxResult<List<BillExportViewModel>>() { type = ResultType.error, message = ex.Message };
            }
        }

        /// <summary>
        /// 获取会员还款的导出数据
        /// </summary>
        /// <param name="shopID">门店ID</param>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns></returns>
        public AjaxResult<List<MemberRepaymentView>> GetMemberRepaymentExportData(long shopID, long startDate, long endDate)
        {
            try
            {
                // Returns MemberRepaymentView rows, not the BillExportViewModel rows used by the
                // bill exports.
                return WebBussiness.Instance.ReportBusiness.GetMemberRepaymentExportData(shopID, startDate, endDate);
            }
            catch (Exception ex)
            {
                // Same conversion. Only the message survives.
                return new AjaxResult<List<MemberRepaymentView>>() { type = ResultType.error, message = ex.Message };
            }
        }

        /// <summary>
        /// 获取会员充值记录的导出数据
        /// </summary>
        /// <param name="shopID">门店ID</param>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns></returns>
        public AjaxResult<List<MbRechargeView>> GetMbRechargeExportData(long shopID, long startDate, long endDate)
        {
            try
            {
                // Forwarded with shop and date range only.
                return WebBussiness.Instance.ReportBusiness.GetMbRechargeExportData(shopID, startDate, endDate);
            }
            catch (Exception ex)
            {
                // Same conversion. Only the message survives.
                return new AjaxResult<List<MbRechargeView>>() { type = ResultType.error, message = ex.Message };
            }
        }

        /// <summary>
        /// 获取会员积分记录的导出数据
        /// </summary>
        /// <param name="shopID">门店ID</param>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns></returns>
        public AjaxResult<List<MbIntegralView>> GetIntegralExportData(long shopID, long startDate, long endDate)
        {
            try
            {
                // Forwarded with shop and date range only.
                return WebBussiness.Instance.ReportBusiness.GetIntegralExportData(shopID, startDate, endDate);
            }
            catch (Exception ex)
            {
                // Same conversion. Only the message survives.
                return new AjaxResult<List<MbIntegralView>>() { type = ResultType.error, message = ex.Message };
            }
        }

        /// <summary>
        /// 获取盘点记录的导出数据
        /// </summary>
        /// <param name="shopID">门店ID</param>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns></returns>
        public AjaxResult<List<BillOtherStockExportViewModel>> GetOtherStockRecordExportData(long shopID, long startDate, long endDate)
        {
            try
            {
                // Returns BillOtherStockExportViewModel rows, which differ from the list type used
                // by the other bill exports.
                return WebBussiness.Instance.ReportBusiness.GetOtherStockRecordExportData(shopID, startDate, endDate);
            }
            catch (Exception ex)
            {
                // Same conversion. Only the message survives.
                return new AjaxResult<List<BillOtherStockExportViewModel>>() { type = ResultType.error, message = ex.Message };
            }
        }

        /// <summary>
        /// 获取费用支出的导出数据
        /// </summary>
        /// <param name="shopID">门店ID</param>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <returns></returns>
        public AjaxResult<ConsumeRecordViewModel> GetReceiptPayRecordExportData(long shopID, long startDate, long endDate)
        {
            try
            {
                // Unlike the other exports, this one returns a single ConsumeRecordViewModel
                // rather than a list.
                return WebBussiness.Instance.ReportBusiness.GetReceiptPayRecordExportData(shopID, startDate, endDate);
            }
            catch (Exception ex)
            {
                // Same conversion. Only the message survives.
                return new AjaxResult<ConsumeRecordViewModel>() { type = ResultType.error, message = ex.Message };
            }
        }


        /// <summary>
        /// 出入库查询
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<ReportReceiptViewModel>> GetInOuStocktReportList(Pagination pagination, string queryJson)
        {
            try
            {
                // Paged stock in and out query. Exceptions become an error result like the
                // exports.
                return WebBussiness.Instance.ReportBusiness.GetInOuStocktReportList(pagination, queryJson);
            }
            catch (Exception ex)
            {
                // Same conversion. Only the message survives.
                return new AjaxResult<PaginationResult<ReportReceiptViewModel>> { type = ResultType.error, message = ex.Message };
            }
        }

        /// <summary>
        /// 回收单据
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<RecycleReportViewModel>> GetRecycleReportPageList(Pagination pagination, string queryJson)
        {
            try
            {
                // Paged recycle list. Exceptions are converted like the exports.
                return WebBussiness.Instance.ReportBusiness.GetRecycleReportPageList(pagination, queryJson);
            }
            catch (Exception ex)
            {
                // Same conversion. Only the message survives.
                return new AjaxResult<PaginationResult<RecycleReportViewModel>>() { type = ResultType.error, message = ex.Message };
            }
        }
    }
}
