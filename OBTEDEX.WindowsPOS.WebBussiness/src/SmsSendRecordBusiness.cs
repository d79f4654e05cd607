/*
 * Client-side wrappers for SMS send records: one asynchronous immediate send and several
 * synchronous queries, all forwarded to the remote service through RequestTool.Instance with
 * method reflection info and the parameters in declaration order. The synchronous methods use Post
 * with GetCurrentMethod, while the send awaits PostAyns with a method found by name. Replies come
 * back as typed AjaxResult values with no further checks.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class SmsSendRecordBusiness : ISmsSendRecordBusiness
    {
        /// <summary>
        /// The method info is looked up by the literal name "SmsImmediatelySend" on the runtime
        /// type, so a rename must also update that string. A second public method of that name
        /// would make GetMethod throw AmbiguousMatchException.
        /// </summary>
        public async Task<AjaxResult<bool>> SmsImmediatelySend(long ShopId, List<sys_sms_send_recordEntity> smsSendRecordList, int messageNumber)
        {
            //1.请求数据
            var method = this.GetType().GetMethod("SmsImmediatelySend");
            // The result is awaited before returning, and the argument order here is ShopId, list,
            // messageNumber, whereas SmsSendOnRecordBusiness puts the list first.
            var retrunCode = await RequestTool.Instance.PostAyns<AjaxResult<bool>>(method ,new object[] { ShopId, smsSendRecordList, messageNumber });
            return retrunCode;
        }
        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <param name="ShopId"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<sys_sms_send_recordEntity>> SmsSendRecordPageList(Pagination pagination, string queryJson, long ShopId)
        {
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<sys_sms_send_recordEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { pagination, queryJson, ShopId });
        }
        /// <summary>
        /// 获取短信模板
        /// </summary>
        /// <returns></returns>
        public AjaxResult<List<messageTemplateEntity>> MessageTemplateList()
        {
            // An empty argument array is sent because this method takes no parameters.
            return RequestTool.Instance.Post<AjaxResult<List<messageTemplateEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { });
        }
        public AjaxResult<PaginationResult<sys_sms_send_recordEntity>> MassSmsPageList(Pagination pagination, string queryJson, long shopId)
        {
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<sys_sms_send_recordEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { pagination, queryJson, shopId });
        }

        public AjaxResult<PaginationResult<sys_sms_send_recordEntity>> MassSmsPageListByBatch(Pagination pagination, string queryJson, long shopId)
        {
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<sys_sms_send_recordEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { pagination, queryJson, shopId });
        }

        public AjaxResult<IEnumerable<sys_sms_send_recordEntity>> MassSmsListByBatch(string queryJson, long shopId)
        {
            return RequestTool.Instance.Post<AjaxResult<IEnumerable<sys_sms_send_recordEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { queryJson, shopId });
        }
    }
}
