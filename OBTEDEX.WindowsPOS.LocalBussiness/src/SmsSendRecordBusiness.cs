/*
 * Reads and pages the locally kept SMS send records, and supplies the static condition builders
 * that SmsSendOnRecordBusiness reuses. Each page method begins with a shop_id condition and a
 * parameter dictionary. Range and Keyword then append optional clauses whose parameter names are
 * the JSON keys, and the finished string goes to the base PageList. Notices and mass messages
 * share one table and are told apart by is_notice. Sending now never contacts a gateway and always
 * answers with an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Interface;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// 短信发送记录（本地副本），短信只能联网发送
    /// </summary>
    public class SmsSendRecordBusiness : BaseBusiness, ISmsSendRecordBusiness
    {
        /// <summary>
        /// 立即发送短信：短信网关只能联网使用
        /// </summary>
        public Task<AjaxResult<bool>> SmsImmediatelySend(long ShopId, List<sys_sms_send_recordEntity> smsSendRecordList, int messageNumber)
        {
            // The returned task is already complete and holds an error result; nothing is sent or
            // stored.
            return Task.FromResult(Error("离线状态下不能发送短信", 0, false));
        }

        /// <summary>
        /// 通告消息分页（sendTimeBegin、sendTimeEnd、sendTypeID、memberID、keyWord）
        /// </summary>
        public AjaxResult<PaginationResult<sys_sms_send_recordEntity>> SmsSendRecordPageList(Pagination pagination, string queryJson, long ShopId)
        {
            JObject query = string.IsNullOrEmpty(queryJson) ? null : Json.ToJObject(queryJson);
            // Only notice rows, with is_notice 1, appear on this page.
            string whereSql = "shop_id=@shopId and is_notice=1";
            var parameters = new Dictionary<string, object> { { "shopId", ShopId } };
            if (query != null)
            {
                whereSql += Range(query, "sendTimeBegin", "sendTimeEnd", "createtime", parameters);
                // The type and member filters need a positive ID; 0 or below means all.
                if (query["sendTypeID"] != null && query["sendTypeID"].ToLong() > 0)
                {
                    whereSql += " and type_id=@sendTypeID";
                    parameters["sendTypeID"] = query["sendTypeID"].ToLong();
                }
                if (query["memberID"] != null && query["memberID"].ToLong() > 0)
                {
                    whereSql += " and member_id=@memberID";
                    parameters["memberID"] = query["memberID"].ToLong();
                }
                // One keyword is matched against both phone and content, e.g. keyWord 138 gives
                // send_cellphone like %138% or content like %138%.
                whereSql += Keyword(query, "keyWord", parameters, "send_cellphone", "content");
            }
            return PageList<sys_sms_send_recordEntity>(pagination, whereSql, parameters);
        }

        /// <summary>
        /// 短信模板
        /// </summary>
        public AjaxResult<List<messageTemplateEntity>> MessageTemplateList()
        {
            try
            {
                return Success(BaseManagerHelper.GetListWhere<messageTemplateEntity>(string.Empty));
            }
            catch (Exception ex)
            {
                return Error<List<messageTemplateEntity>>(ex, null);
            }
        }

        /// <summary>
        /// 群发消息分页（sendTimeBeginL/EndL、submitimeBeginL/EndL、reciveType、sendType、keyWord），每批次一条
        /// </summary>
        public AjaxResult<PaginationResult<sys_sms_send_recordEntity>> MassSmsPageList(Pagination pagination, string queryJson, long shopId)
        {
            JObject query = string.IsNullOrEmpty(queryJson) ? null : Json.ToJObject(queryJson);
            // Rows whose is_notice is 0 or null count as mass messages, the complement of the
            // notice page.
            string whereSql = "shop_id=@shopId and ifnull(is_notice,0)=0";
            var parameters = new Dictionary<string, object> { { "shopId", shopId } };
            if (query != null)
            {
                // Two independent windows can apply, one on createtime and one on submit_time.
                whereSql += Range(query, "sendTimeBeginL", "sendTimeEndL", "createtime", parameters);
                whereSql += Range(query, "submitimeBeginL", "submitimeEndL", "submit_time", parameters);
                // For reciveType and sendType, 0 is a real filter value; only a negative value
                // turns the filter off.
                if (query["reciveType"] != null && query["reciveType"].ToInt() >= 0)
                {
                    whereSql += " and membertype=@reciveType";
                    parameters["reciveType"] = query["reciveType"].ToInt();
                }
                if (query["sendType"] != null && query["sendType"].ToInt() >= 0)
                {
                    whereSql += " and is_sended=@sendType";
                    parameters["sendType"] = query["sendType"].ToInt();
                }
                whereSql += Keyword(query, "keyWord", parameters, "content");
            }
            // Keeps one row per batch, the one with the lowest send_id, and the filters above
            // judge only that row.
            whereSql += " and send_id in (select min(send_id) from Sys_sms_send_record group by batch)";
            return PageList<sys_sms_send_recordEntity>(pagination, whereSql, parameters);
        }

        /// <summary>
        /// 某批次接收人分页（key、state、batch）
        /// </summary>
        public AjaxResult<PaginationResult<sys_sms_send_recordEntity>> MassSmsPageListByBatch(Pagination pagination, string queryJson, long shopId)
        {
            return PageList<sys_sms_send_recordEntity>(pagination, BatchWhere(queryJson, shopId, out var parameters), parameters);
        }

        /// <summary>
        /// 某批次接收人（key、state、batch）
        /// </summary>
        public AjaxResult<IEnumerable<sys_sms_send_recordEntity>> MassSmsListByBatch(string queryJson, long shopId)
        {
            try
            {
                return Success<IEnumerable<sys_sms_send_recordEntity>>(BaseManagerHelper.GetListWhere<sys_sms_send_recordEntity>(BatchWhere(queryJson, shopId, out var parameters), parameters));
            }
            catch (Exception ex)
            {
                return Error<IEnumerable<sys_sms_send_recordEntity>>(ex, null);
            }
        }

        /// <summary>
        /// 批次条件：batch、手机号key、发送状态state（-2为全部）
        /// </summary>
        internal static string BatchWhere(string queryJson, long shopId, out Dictionary<string, object> parameters)
        {
            JObject query = string.IsNullOrEmpty(queryJson) ? null : Json.ToJObject(queryJson);
            string whereSql = "shop_id=@shopId";
            parameters = new Dictionary<string, object> { { "shopId", shopId } };
            if (query != null)
            {
                // Without a batch key, the condition spans every batch of the shop.
                if (query["batch"] != null)
                {
                    whereSql += " and batch=@batch";
                    parameters["batch"] = query["batch"].ToLong();
                }
                // A state of -2 selects all send states; any other value, 0 included, filters on
                // is_sended.
                if (query["state"] != null && query["state"].ToInt() != -2)
                {
                    whereSql += " and is_sended=@state";
                    parameters["state"] = query["state"].ToInt();
                }
                whereSql += Keyword(query, "key", parameters, "send_cellphone");
            }
            return whereSql;
        }

        /// <summary>
        /// 时间范围条件（值按参数名 beginKey、endKey 加入 parameters）
        /// </summary>
        internal static string Range(JObject query, string beginKey, string endKey, string column, IDictionary<string, object> parameters)
        {
            // Clauses start with " and " so callers append them straight after the shop condition;
            // an empty result leaves that condition unchanged.
            string whereSql = string.Empty;
            // A missing bound, or one of 0 or below, adds nothing; e.g. begin 100 and end 200 on
            // createtime give " and createtime>=@sendTimeBegin and createtime<=@sendTimeEnd", with
            // both values stored under those keys.
            if (query[beginKey] != null && query[beginKey].ToLong() > 0)
            {
                whereSql += string.Format(" and {0}>=@{1}", column, beginKey);
                parameters[beginKey] = query[beginKey].ToLong();
            }
            if (query[endKey] != null && query[endKey].ToLong() > 0)
            {
                whereSql += string.Format(" and {0}<=@{1}", column, endKey);
                parameters[endKey] = query[endKey].ToLong();
            }
            return whereSql;
        }

        /// <summary>
        /// 关键字模糊匹配条件（值按参数名 key 加入 parameters）
        /// </summary>
        internal static string Keyword(JObject query, string key, IDictionary<string, object> parameters, params string[] columns)
        {
            // A blank or whitespace-only keyword adds no clause and no parameter.
            if (query[key] == null || query[key].ToString().Trim() == "")
            {
                return string.Empty;
            }
            // The trimmed text is wrapped in % for a contains match, and one parameter serves
            // every column; the columns are or-ed inside brackets so the group does not loosen the
            // and-joined conditions before it.
            parameters[key] = "%" + query[key].ToString().Trim() + "%";
            return " and (" + string.Join(" or ", columns.Select(c => c + " like @" + key)) + ")";
        }
    }
}
