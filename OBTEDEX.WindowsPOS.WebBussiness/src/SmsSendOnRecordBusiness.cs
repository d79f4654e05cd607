/*
 * Four thin forwarders for sys_sms_send_on_recordEntity records: one saves a batch, two return
 * pages and one returns a full sequence. Each posts its own reflection info and its parameters in
 * declaration order through RequestTool.Instance.Post and returns the typed reply unchanged.
 */
using System.Collections.Generic;
using OBTEDEX.Util;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.WindowsPOS.WebBussiness
{
    public class SmsSendOnRecordBusiness : ISmsSendOnRecordBusiness
    {
        /// <summary>
        /// Sends the record list first, then ShopId and messageNumber; the bool reply is passed
        /// back without checks.
        /// </summary>
        public AjaxResult<bool> SaveSmsSendOnRecordList(List<sys_sms_send_on_recordEntity> smsSendOnRecordList, long ShopId, int messageNumber)
        {
            return RequestTool.Instance.Post<AjaxResult<bool>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { smsSendOnRecordList, ShopId, messageNumber });
        }

        public AjaxResult<PaginationResult<sys_sms_send_on_recordEntity>> smsSendOnRecordPageList(Pagination pagination, string queryJson, long ShopId)
        {
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<sys_sms_send_on_recordEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { pagination, queryJson, ShopId });
        }

        public AjaxResult<PaginationResult<sys_sms_send_on_recordEntity>> OnMassSmsPageListByBatch(Pagination pagination, string queryJson, long ShopId)
        {
            return RequestTool.Instance.Post<AjaxResult<PaginationResult<sys_sms_send_on_recordEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { pagination, queryJson, ShopId });
        }

        /// <summary>
        /// Unpaged variant of OnMassSmsPageListByBatch: no Pagination is sent, and the reply is a
        /// plain sequence.
        /// </summary>
        public AjaxResult<IEnumerable<sys_sms_send_on_recordEntity>> OnMassSmsListByBatch(string queryJson, long ShopId)
        {
            return RequestTool.Instance.Post<AjaxResult<IEnumerable<sys_sms_send_on_recordEntity>>>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { queryJson, ShopId });
        }
    }
}
