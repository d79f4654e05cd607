/*
 * Contract for scheduled SMS send records. It lists a batch, pages a batch or all records, and
 * saves a list of records along with a message count.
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
    /// 短信发送
    /// </summary>
    public interface ISmsSendOnRecordBusiness
    {
        /// <summary>
        /// Returns all records for the batch query, whereas OnMassSmsPageListByBatch returns one
        /// page of the same query.
        /// </summary>
        AjaxResult<IEnumerable<sys_sms_send_on_recordEntity>> OnMassSmsListByBatch(string queryJson, long ShopId);
        AjaxResult<PaginationResult<sys_sms_send_on_recordEntity>> OnMassSmsPageListByBatch(Pagination pagination, string queryJson, long ShopId);
        /// <summary>
        /// Takes the whole record list and an int messageNumber for the shop, and reports success
        /// as a bool.
        /// </summary>
        AjaxResult<bool> SaveSmsSendOnRecordList(List<sys_sms_send_on_recordEntity> smsSendOnRecordList, long ShopId, int messageNumber);
        /// <summary>
        /// This member name starts with a lower-case letter, unlike its neighbours.
        /// </summary>
        AjaxResult<PaginationResult<sys_sms_send_on_recordEntity>> smsSendOnRecordPageList(Pagination pagination, string queryJson, long ShopId);
    }
}
