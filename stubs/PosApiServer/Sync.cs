// 替身：门店后台服务器（OBTEDEX 的门店后台无法获得）中客户端基础数据同步的列表接口：登录后的全量下载（FormMainTrilogy/FormMain）
// 与每分钟的更新（OfflineUpload/BaseDataUpdate，编号取自 BaseData/ContrastBaseDataTime）。queryJson 为 JSON 条件：
// last_update_time/updateTime 为 -1 或不给时取本组织全部，否则取此后新建或修改的行；编号列表（brandIds 等）取这些行；
// 库存按 stock_id/stockId、门店价格按 shop_id/shopId，其 goodsIds 为商品编号。条件值都按参数绑定。
// 商品系统编号由商品编码算出（goodsIds 为商品编号），改动的商品中有系统编号的在对比更新时间时以 GoodsCodeEntity 报出。
// 另有登录后下载的职员与操作员列表（本组织的操作员）。
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.Stubs.PosApiServer
{
    public static partial class Handlers
    {
        /// <summary>同步列表：本组织的 T，按 queryJson 的更新时间、编号列表 ids（列 idColumn）与仓库/门店（列 scope，键 scope 或 scopeKey）过滤</summary>
        static object SyncList<T>(JObject b, string ids = null, string idColumn = null, string scope = null, string scopeKey = null) where T : class
        {
            var q = Parse((string)b["queryJson"]);
            var p = new Dictionary<string, object> { { "org_id", Login().OrganizationID } };
            string where = "org_id=@org_id";
            long time = (long?)(q["last_update_time"] ?? q["updateTime"]) ?? -1;
            if (time != -1)
            {
                where += " and (ifnull(created_time,0)>@time or ifnull(modified_time,0)>@time)";
                p["time"] = time;
            }
            if (ids != null && q[ids] != null)
            {
                string list = Store.In(p, "id", IdList(q[ids]));
                where += string.Format(" and {0} in ({1})", idColumn, list == "" ? "null" : list);
            }
            JToken value = scope == null ? null : q[scope] ?? q[scopeKey];
            if (value != null)
            {
                where += string.Format(" and {0}=@{0}", scope);
                p[scope] = (long)value;
            }
            return Ok<IEnumerable<T>>(Store.Db.GetListWhere<T>(where, p));
        }

        /// <summary>商品系统编号：本组织未删除的商品中编码为 1 到 3 位字母或数字加 5 位数字的（同客户端新增商品时记下的），按 goodsIds 过滤</summary>
        static object SysGoodsCodeList(JObject b)
        {
            var code = new Regex(@"^([a-zA-Z0-9]{1,3})(\d{5}$)");
            var goods = ((AjaxResult<IEnumerable<GoodsEntity>>)SyncList<GoodsEntity>(b, "goodsIds", "goods_id")).resultdata.Where(g => g.is_deleted != 1);
            return Ok<IEnumerable<SysGoodsCodeEntity>>(goods.Select(g => new { g, m = code.Match(g.goods_code ?? "") }).Where(x => x.m.Success)
                .Select(x => new SysGoodsCodeEntity { goods_id = x.g.goods_id, org_id = x.g.org_id, goods_spec = x.m.Groups[1].Value, goods_number = int.Parse(x.m.Groups[2].Value) }).ToList());
        }

        /// <summary>对比基础数据更新时间：LocalBussiness 同名方法的各表，另加改动的商品中有系统编号的商品编号（GoodsCodeEntity）</summary>
        static object ContrastBaseDataTime(JObject b)
        {
            var result = (AjaxResult<Dictionary<string, List<long>>>)Routes.InvokeLocal(Routes.Find("BaseData/ContrastBaseDataTime", b), b);
            List<long> goods;
            if (result.resultdata != null && result.resultdata.TryGetValue("GoodsEntity", out goods) && goods.Count > 0)
                result.resultdata["GoodsCodeEntity"] = ((AjaxResult<IEnumerable<SysGoodsCodeEntity>>)SysGoodsCodeList(new JObject { ["queryJson"] = new JObject { ["goodsIds"] = new JArray(goods) }.ToString() })).resultdata.Select(c => c.goods_id).ToList();
            return result;
        }

        /// <summary>职员列表：本组织的操作员</summary>
        static object EmployeeList(JObject b)
        {
            return Ok<IEnumerable<EmployeeModel>>(Store.Db.GetListWhere<StubOperator>("org_id=@org_id", new Dictionary<string, object> { { "org_id", Login().OrganizationID } })
                .Select(o => new EmployeeModel { emp_id = o.user_id, emp_name = o.full_name, emp_code = o.user_code, org_id = o.org_id }).ToList());
        }

        /// <summary>操作员列表：本组织操作员的用户名</summary>
        static object UserList(JObject b)
        {
            return Ok<IEnumerable<UserNameModel>>(Store.Db.GetListJoin<UserNameModel, StubOperator>("user_id", "b.org_id=@org_id", new Dictionary<string, object> { { "org_id", Login().OrganizationID } }));
        }
    }
}
