/*
 * Reads fc_ys_balanceEntity balance records for the local POS and can limit them to one
 * organization. It turns the JSON query into a where string, passes it to
 * BaseManagerHelper.GetListWhere, and wraps the returned list in a success result.
 */
using System;
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Interface;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util;
using Newtonsoft.Json.Linq;
using OBTEDEX.WindowsPOS.CommomData;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    public class FcYsBalanceBusiness : BaseBusiness, IFcYsBalanceBusiness
    {
        #region base_fc_ys_balance

        /// <summary>
        /// 根据Json数据获取供应商/会员 余额列表
        /// </summary>
        /// <param name="queryJson"></param>
        /// <returns></returns>
        public AjaxResult<IEnumerable<fc_ys_balanceEntity>> FcYsBalanceList(string queryJson)
        {
            try
            {
                JObject queryParam = queryJson.ToJObject();
                string whereStr = string.Empty;
                // Only a positive orgId adds a filter: for example, {"orgId":5} gives " org_id =
                // 5", while a missing, zero or negative orgId leaves whereStr empty.
                if (queryParam != null)
                {
                    //门店Id
                    if (queryParam["orgId"] != null && queryParam["orgId"].ToLong() > 0)
                        whereStr += string.Format(" org_id = {0}", queryParam["orgId"].ToLong());
                }

                //查询所有数据源
                List<fc_ys_balanceEntity> EntityList = BaseManagerHelper.GetListWhere<fc_ys_balanceEntity>(whereStr);

                return Success<IEnumerable<fc_ys_balanceEntity>>(EntityList);
            }
            catch (Exception)
            {
                // Errors are rethrown to the caller instead of being turned into an error result.
                throw;
            }
        }

        #endregion
    }
}
