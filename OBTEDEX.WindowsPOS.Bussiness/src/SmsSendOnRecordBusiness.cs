/*
 * Forwards scheduled-SMS record operations straight to
 * WebBussiness.Instance.SmsSendOnRecordBusiness: saving a list of records, and reading them as a
 * page, a batch page or a batch list. Nothing is stored locally and no method catches exceptions,
 * so web-layer failures reach the caller as exceptions rather than Error results. All callers
 * share one lazily created instance.
 */
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 定时短信业务逻辑实现
    /// </summary>
    public class SmsSendOnRecordBusiness : ISmsSendOnRecordBusiness
    {
        #region 单例
        /// <summary>
        /// 单例 锁
        /// </summary>
        private static readonly object _Obj = new object();

        /// <summary>
        /// 单例
        /// </summary>
        private static SmsSendOnRecordBusiness _SmsSendOnRecordBusiness;

        /// <summary>
        /// 单例实例
        /// </summary>
        public static SmsSendOnRecordBusiness Instance
        {
            get
            {
                // The lock ensures only one instance is created even under concurrent first
                // access.
                lock (_Obj)
                {
                    if (null == _SmsSendOnRecordBusiness)
                    {
                        _SmsSendOnRecordBusiness = new SmsSendOnRecordBusiness();
                    }
                    return _SmsSendOnRecordBusiness;
                }
            }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        private SmsSendOnRecordBusiness() { }
        #endregion

        /// <summary>
        /// 保存短信发送记录
        /// </summary>
        /// <param name="smsSendOnRecordList"></param>
        /// <returns></returns>
        public AjaxResult<bool> SaveSmsSendOnRecordList(List<sys_sms_send_on_recordEntity> smsSendOnRecordList, long ShopId, int messageNumber)
        {
            // The record list, shop id and messageNumber go to the web layer unchanged. No local
            // copy is written, unlike the points classes that mirror success locally.
            AjaxResult<bool> result = WebBussiness.Instance.SmsSendOnRecordBusiness.SaveSmsSendOnRecordList(smsSendOnRecordList,ShopId,messageNumber);
            // The web result is returned unchanged, so success and message text come from the
            // server.
            return result;
        }

        /// <summary>
        /// 短信发送记录列表(分页)
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <param name="ShopId"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<sys_sms_send_on_recordEntity>> smsSendOnRecordPageList(Pagination pagination, string queryJson, long ShopId)
        {
            // queryJson is passed through as an opaque string and is never parsed here.
            return WebBussiness.Instance.SmsSendOnRecordBusiness.smsSendOnRecordPageList(pagination, queryJson, ShopId);
        }


        /// <summary>
        /// 群发短信记录总行键查询
        /// </summary>
        /// <param name="pagination"></param>
        /// <param name="queryJson"></param>
        /// <param name="ShopId"></param>
        /// <returns></returns>
        public AjaxResult<PaginationResult<sys_sms_send_on_recordEntity>> OnMassSmsPageListByBatch(Pagination pagination, string queryJson, long ShopId)
        {
            // Same pass-through as the page list, with queryJson and ShopId forwarded unchanged.
            return WebBussiness.Instance.SmsSendOnRecordBusiness.OnMassSmsPageListByBatch(pagination, queryJson,ShopId);
        }


        /// <summary>
        /// 群发定时短信记录（显示记录）
        /// </summary>
        /// <param name="queryJson"></param>
        /// <param name="ShopId"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<sys_sms_send_on_recordEntity>> OnMassSmsListByBatch(string queryJson, long ShopId)
        {
            // Returns the batch records without paging, so the size of the result depends entirely
            // on the web side.
            return WebBussiness.Instance.SmsSendOnRecordBusiness.OnMassSmsListByBatch(queryJson, ShopId);
        }

    }
}
