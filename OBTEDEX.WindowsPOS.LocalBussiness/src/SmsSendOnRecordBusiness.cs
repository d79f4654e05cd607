/*
 * Stores scheduled SMS rows locally and pages them back, reusing the static condition builders on
 * SmsSendRecordBusiness. Saving gives every row of one call a shared batch ID inside a transaction
 * scope. The batch list then shows one row per batch. The two by-batch queries list the recipients
 * of one batch through BatchWhere, which also hands out the parameter dictionary.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using Newtonsoft.Json.Linq;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Interface;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// 定时短信记录（本地副本）
    /// </summary>
    public class SmsSendOnRecordBusiness : BaseBusiness, ISmsSendOnRecordBusiness
    {
        /// <summary>
        /// 保存定时短信：同一次保存的记录为一个批次
        /// </summary>
        public AjaxResult<bool> SaveSmsSendOnRecordList(List<sys_sms_send_on_recordEntity> smsSendOnRecordList, long ShopId, int messageNumber)
        {
            try
            {
                // All rows of one save share this second-resolution createtime.
                long now = DateTime.Now.ToTimestampOnSec();
                long batch = IdWorker.Instance.CreateID();
                using (TransactionScope scope = new TransactionScope())
                {
                    foreach (var item in smsSendOnRecordList)
                    {
                        // Every row gets a fresh send_id, even if one was already set; a row whose
                        // batch is already set keeps it, and the rest join the new batch.
                        item.send_id = IdWorker.Instance.CreateID();
                        item.shop_id = ShopId;
                        item.batch = item.batch ?? batch;
                        item.createtime = now;
                        // Without a logged-in user, the row's own creater value is kept.
                        item.creater = GlobalData.LoginMessage == null ? item.creater : GlobalData.LoginMessage.UserID;
                        BaseManagerHelper.AddEntity(item);
                    }
                    // Complete is reached only after every insert returns; an exception skips it,
                    // so the scope ends uncommitted and the catch turns the error into a false
                    // result.
                    scope.Complete();
                }
                return Success(true);
            }
            catch (Exception ex)
            {
                return Error(ex, false);
            }
        }

        /// <summary>
        /// 定时短信分页（fromPhone、toPhone、startTime、endTime、membertype、keyword、org_id），每批次一条
        /// </summary>
        public AjaxResult<PaginationResult<sys_sms_send_on_recordEntity>> smsSendOnRecordPageList(Pagination pagination, string queryJson, long ShopId)
        {
            JObject query = string.IsNullOrEmpty(queryJson) ? null : Json.ToJObject(queryJson);
            string whereSql = "shop_id=@shopId";
            var parameters = new Dictionary<string, object> { { "shopId", ShopId } };
            if (query != null)
            {
                whereSql += SmsSendRecordBusiness.Range(query, "startTime", "endTime", "createtime", parameters);
                // A blank phone bound is skipped; fromPhone and toPhone can be given alone or
                // together to bound send_cellphone.
                if (query["fromPhone"] != null && query["fromPhone"].ToString() != "")
                {
                    whereSql += " and send_cellphone>=@fromPhone";
                    parameters["fromPhone"] = query["fromPhone"].ToString();
                }
                if (query["toPhone"] != null && query["toPhone"].ToString() != "")
                {
                    whereSql += " and send_cellphone<=@toPhone";
                    parameters["toPhone"] = query["toPhone"].ToString();
                }
                // A negative membertype means no member-type filter.
                if (query["membertype"] != null && query["membertype"].ToInt() >= 0)
                {
                    whereSql += " and membertype=@membertype";
                    parameters["membertype"] = query["membertype"].ToInt();
                }
                whereSql += SmsSendRecordBusiness.Keyword(query, "keyword", parameters, "content");
            }
            // Keeps only the lowest send_id of each batch, so there is one row per batch; the
            // filters above test that row, so a batch is listed only when its first row matches
            // them.
            whereSql += " and send_id in (select min(send_id) from Sys_sms_send_on_record group by batch)";
            return PageList<sys_sms_send_on_recordEntity>(pagination, whereSql, parameters);
        }

        /// <summary>
        /// 某批次接收人分页（key、state、batch）
        /// </summary>
        public AjaxResult<PaginationResult<sys_sms_send_on_recordEntity>> OnMassSmsPageListByBatch(Pagination pagination, string queryJson, long ShopId)
        {
            return PageList<sys_sms_send_on_recordEntity>(pagination, SmsSendRecordBusiness.BatchWhere(queryJson, ShopId, out var parameters), parameters);
        }

        /// <summary>
        /// 某批次接收人（key、state、batch）
        /// </summary>
        public AjaxResult<IEnumerable<sys_sms_send_on_recordEntity>> OnMassSmsListByBatch(string queryJson, long ShopId)
        {
            try
            {
                return Success<IEnumerable<sys_sms_send_on_recordEntity>>(BaseManagerHelper.GetListWhere<sys_sms_send_on_recordEntity>(SmsSendRecordBusiness.BatchWhere(queryJson, ShopId, out var parameters), parameters));
            }
            catch (Exception ex)
            {
                return Error<IEnumerable<sys_sms_send_on_recordEntity>>(ex, null);
            }
        }
    }
}
