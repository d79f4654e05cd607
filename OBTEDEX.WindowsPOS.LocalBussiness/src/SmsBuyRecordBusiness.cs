/*
 * Pages a shop's SMS purchase records. The JSON query is turned into a parameterised condition
 * that always starts with the shop filter. The shared Range helper of SmsSendRecordBusiness then
 * adds an optional creation-time window, and the base PageList runs the result.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    /// <summary>
    /// 短信购买记录（本地副本）
    /// </summary>
    public class SmsBuyRecordBusiness : BaseBusiness, ISmsBuyRecordBusiness
    {
        /// <summary>
        /// 购买记录分页（startTime、endTime、schemeType）
        /// </summary>
        public AjaxResult<PaginationResult<sys_sms_buy_recordEntity>> SysSmsBuyRecordPageList(Pagination pagination, string queryJson, long shopId)
        {
            JObject query = string.IsNullOrEmpty(queryJson) ? null : Json.ToJObject(queryJson);
            string whereSql = "shop_id=@shopId";
            var parameters = new Dictionary<string, object> { { "shopId", shopId } };
            if (query != null)
            {
                whereSql += SmsSendRecordBusiness.Range(query, "startTime", "endTime", "createdtime", parameters);
                // Any schemeType that is present, 0 included, adds a type filter; unlike the other
                // pages, no value means all types.
                if (query["schemeType"] != null)
                {
                    whereSql += " and type=@schemeType";
                    parameters["schemeType"] = query["schemeType"].ToInt();
                }
            }
            return PageList<sys_sms_buy_recordEntity>(pagination, whereSql, parameters);
        }
    }
}
