/*
 * Contract for SMS send records and templates. It lists or pages mass messages, with or without
 * batch grouping. It also sends a list of records at once and lists the message templates.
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
    /// 短信记录发送
    /// </summary>
    public interface ISmsSendRecordBusiness
    {
        AjaxResult<IEnumerable<sys_sms_send_recordEntity>> MassSmsListByBatch(string queryJson, long shopId);
        AjaxResult<PaginationResult<sys_sms_send_recordEntity>> MassSmsPageList(Pagination pagination, string queryJson, long shopId);
        AjaxResult<PaginationResult<sys_sms_send_recordEntity>> MassSmsPageListByBatch(Pagination pagination, string queryJson, long shopId);
        /// <summary>
        /// Takes no arguments and returns the full template list.
        /// </summary>
        AjaxResult<List<messageTemplateEntity>> MessageTemplateList();
        /// <summary>
        /// The only member here that returns a Task. Callers must await it to see the outcome.
        /// </summary>
        Task<AjaxResult<bool>> SmsImmediatelySend(long ShopId, List<sys_sms_send_recordEntity> smsSendRecordList, int messageNumber);
        /// <summary>
        /// Takes its arguments in the same order as MassSmsPageList but spells the shop parameter
        /// ShopId.
        /// </summary>
        AjaxResult<PaginationResult<sys_sms_send_recordEntity>> SmsSendRecordPageList(Pagination pagination, string queryJson, long ShopId);
    }
}
