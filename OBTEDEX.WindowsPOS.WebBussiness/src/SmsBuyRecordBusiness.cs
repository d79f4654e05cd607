/*
 * Fetches a page of SMS purchase records by posting the pagination, query JSON and shop id, in
 * that order, through RequestTool.Instance.Post and returns the typed paged reply unchanged.
 */
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class SmsBuyRecordBusiness : ISmsBuyRecordBusiness
    {
        public AjaxResult<PaginationResult<sys_sms_buy_recordEntity>> SysSmsBuyRecordPageList(Pagination pagination, string queryJson, long shopId)
        {
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<sys_sms_buy_recordEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { pagination, queryJson, shopId });
       }
    }
}
