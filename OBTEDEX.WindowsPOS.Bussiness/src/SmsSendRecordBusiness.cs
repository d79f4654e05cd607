/*
 * Forwards SMS send-record operations to WebBussiness.Instance.SmsSendRecordBusiness: an immediate
 * send, paged and batch queries of sent records, and the message template list. Only the immediate
 * send converts exceptions into an Error AjaxResult. The query methods let exceptions reach the
 * caller. No method reads or writes local storage, and all callers share one lazily created
 * instance.
 */
using System;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 短信发送记录业务逻辑实现
    /// </summary>
    public class SmsSendRecordBusiness : ISmsSendRecordBusiness
    {
        #region 单例
        /// <summary>
        /// 单例 锁
        /// </summary>
        private static readonly object _Obj = new object();

        /// <summary>
        /// 单例
        /// </summary>
        private static SmsSendRecordBusiness _SmsSendRecordBusiness;

        /// <summary>
        /// 单例实例
        /// </summary>
        public static SmsSendRecordBusiness Instance
        {
            get
            {
                // The lock makes lazy creation happen once even with concurrent callers.
                lock (_Obj)
                {
                    if (null == _SmsSendRecordBusiness)
                    {
                        _SmsSendRecordBusiness = new SmsSendRecordBusiness();
                    }
                    return _SmsSendRecordBusiness;
                }
            }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        private SmsSendRecordBusiness() { }
        #endregion
        /// <summary>
        /// 短信即时发送
        /// </summary>
        /// <param name="smsSendRecordList"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<AjaxResult<bool>> SmsImmediatelySend(long ShopId, List<sys_sms_send_recordEntity> smsSendRecordList, int messageNumber)
        {
            try
            {
                // ShopId, the record list and messageNumber are forwarded unchanged. The await
                // inside the try catches both synchronous throws and faulted tasks.
                return await WebBussiness.Instance.SmsSendRecordBusiness.SmsImmediatelySend(ShopId, smsSendRecordList, messageNumber);
            }
            catch (Exception ex)
            {
                // The error comes back as a completed task with type Error and resultdata left
                // false, so awaiting this method does not throw for web-layer failures.
                return new AjaxResult<bool>
                {
                    type = ResultType.Error,
                    message = ex.Message
                };
            }
        }

        /// <summary>
        /// 短信发送记录列表(分页)
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <param name="ShopId"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<sys_sms_send_recordEntity>> SmsSendRecordPageList(Pagination pagination, string queryJson, long ShopId)
        {
            // A plain pass-through with no try/catch, so an exception from the web layer
            // propagates to the caller.
            return WebBussiness.Instance.SmsSendRecordBusiness.SmsSendRecordPageList(pagination, queryJson, ShopId);
        }

        /// <summary>
        /// 获取消息模板列表(没有缓存处理)
        /// </summary>
        /// <returns></returns>
        public AjaxResult<List<messageTemplateEntity>> MessageTemplateList()
        {
            // Fetched from the web service on every call, because this class keeps no cache of
            // templates.
            return WebBussiness.Instance.SmsSendRecordBusiness.MessageTemplateList();
        }

        /// <summary>
        /// 群发短信记录列表(分页)
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<sys_sms_send_recordEntity>> MassSmsPageList(Pagination pagination, string queryJson, long shopId)
        {

            // shopId, pagination and queryJson go through unchanged, and an exception here is not
            // caught.
            return WebBussiness.Instance.SmsSendRecordBusiness.MassSmsPageList(pagination, queryJson, shopId);
        }

        /// <summary>
        /// 群发短信记录列表(分页)
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<sys_sms_send_recordEntity>> MassSmsPageListByBatch(Pagination pagination, string queryJson, long shopId)
        {
            // A separate web call from MassSmsPageList. This class only forwards the query and
            // does not compare the two results.
            return WebBussiness.Instance.SmsSendRecordBusiness.MassSmsPageListByBatch(pagination, queryJson, shopId);
        }

        /// <summary>
        /// 根据批量次号获取群发短信记录
        /// </summary>
        /// <param name="queryJson"></param>
        /// <param name="shopId"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<sys_sms_send_recordEntity>> MassSmsListByBatch(string queryJson, long shopId)
        {
            // Returns the batch records unpaged, so the size of the result is decided on the web
            // side. Exceptions propagate to the caller.
            return WebBussiness.Instance.SmsSendRecordBusiness.MassSmsListByBatch(queryJson, shopId);
        }
    }
}
