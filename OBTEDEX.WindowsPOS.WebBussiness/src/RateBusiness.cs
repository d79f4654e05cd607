/*
 * Forwards measurement-unit (rate) create, delete and paged-list requests through
 * RequestTool.Instance.Post. Each call is identified by the calling method's MethodBase from
 * reflection and returns an AjaxResult of the type named at the call.
 */
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness {
    /// <summary>
    /// Holds no fields, so each call stands alone.
    /// </summary>
    public class RateBusiness : IRateBusiness {
        /// <summary>
        /// 商品管理_计量单位_创建商品计量单位
        /// </summary>
        /// <param name="rate">商品计量单位实体</param>
        /// <returns>结果</returns>
        public AjaxResult<CreateCommodityRateParam> SaveRate(base_rateEntity rate) {
            
            // The rate entity is sent whole as the single argument, with no null check made here.
            return RequestTool.Instance.Post<AjaxResult<CreateCommodityRateParam>>(System.Reflection.MethodBase.GetCurrentMethod(), rate);
        }
        /// <summary>
        /// 商品管理_计量单位_删除商品计量单位
        /// </summary>
        /// <param name="KeyValue">商品计量单位ID</param>
        /// <returns>结果</returns>
        public AjaxResult<bool> RemoveRate(long KeyValue) {

            // Unlike the save call, the removal result is a plain bool inside AjaxResult, with no
            // entity data returned.
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), KeyValue);
        }
        /// <summary>
        /// 商品计量单位分页列表
        /// </summary>
        /// <param name="pagination">分页对象</param>
        /// <param name="queryJson">机构ID：ShopID；编码或名称：keyword；默认创建时间：Sort；升序倒序：OBTEDEX.WindowsPOS.Model.Permission.OrderType｜1；分页页码：pagination.CurrPage；分页页数：pagination.PageSize；</param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<base_rateEntity>> RatePageList(Pagination pagination, string queryJson) {

            // Pagination and the raw queryJson string are sent in declared order, and neither is
            // checked here.
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<base_rateEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), pagination, queryJson);
        }


    }
}
