// 替身：门店后台服务器（OBTEDEX 的门店后台无法获得）中会员的接口：办卡与会员编辑（客户端的会员编辑也提交 Member/Add），
// 积分兑换（扣会员卡积分、记兑换单与明细、扣库存），按查询条件取会员与会员卡（客户端各处的 queryJson 写法不同：ss/id_card 身份证，yy/tel 手机号，memberIds/cardIds 编号列表）。
// 每个回答都由替身库中的数据算出。
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.Stubs.PosApiServer
{
    public static partial class Handlers
    {
        /// <summary>办卡：服务器填组织、门店、创建人与时间后经 LocalBussiness 保存；已有的会员（编辑）只改资料与卡号，卡上的余额、积分等不变</summary>
        static object AddMember(JObject b)
        {
            var info = b["entity_info"].ToObject<mb_member_infoEntity>();
            var card = b["entity_card"].ToObject<mb_cardEntity>();
            long now = DateTime.Now.ToTimestamp();
            var oldCard = card.card_id == 0 ? null : Store.Db.GetEntity<mb_cardEntity>(card.card_id);
            if (oldCard != null)
            {
                oldCard.card_no = card.card_no;
                oldCard.modifier = Login().UserID;
                oldCard.modified_time = now;
                card = oldCard;
            }
            if (info.member_id == 0)
            {
                info.org_id = Login().OrganizationID;
                info.user_shop_id = info.user_shop_id == 0 ? Login().ShopID : info.user_shop_id;
                info.creater = Login().UserID;
                info.created_time = now;
                card.org_id = info.org_id;
                card.user_shop_id = info.user_shop_id;
                card.creater = card.granter = Login().UserID;
                card.created_time = card.grant_date = now;
            }
            else
            {
                info.modifier = Login().UserID;
                info.modified_time = now;
            }
            b["entity_info"] = JObject.FromObject(info);
            b["entity_card"] = JObject.FromObject(card);
            return Routes.InvokeLocal(Routes.Find("Member/Add", b), b);
        }

        /// <summary>会员列表：本组织的会员，按 queryJson 中的身份证、手机号或会员编号列表过滤</summary>
        static object MemberList(JObject b)
        {
            var q = Parse((string)b["queryJson"]);
            string where = "org_id=@org";
            string id = Q(q, "ss", "id_card", "identification"), tel = Q(q, "yy", "tel", "member_tel");
            var p = Store.Args("org", Login().OrganizationID, "id", id, "tel", tel);
            if (id != null) where += " and identification=@id";
            if (tel != null) where += " and member_tel=@tel";
            if (q["memberIds"] != null) where += " and member_id in (" + Store.In(p, "member", IdList(q["memberIds"]).DefaultIfEmpty(0)) + ")";
            return Ok(Store.Db.GetListWhere<mb_member_infoEntity>(where, p));
        }

        /// <summary>会员卡列表：本组织的会员卡，按 queryJson 中的卡编号或会员编号列表过滤</summary>
        static object MemberCardList(JObject b)
        {
            var q = Parse((string)b["queryJson"]);
            string where = "org_id=@org";
            var p = Store.Args("org", Login().OrganizationID);
            if (q["cardIds"] != null) where += " and card_id in (" + Store.In(p, "card", IdList(q["cardIds"]).DefaultIfEmpty(0)) + ")";
            if (q["memberIds"] != null) where += " and member_id in (" + Store.In(p, "member", IdList(q["memberIds"]).DefaultIfEmpty(0)) + ")";
            return Ok<IEnumerable<mb_cardEntity>>(Store.Db.GetListWhere<mb_cardEntity>(where, p));
        }

        /// <summary>积分兑换：积分不足则拒绝；扣会员卡积分，记兑换单、明细与会员变动，按明细扣仓库库存（先进先出），经 LocalBussiness 同名方法存入替身库</summary>
        static object ExchangeIntegral(JObject b)
        {
            decimal integral = (decimal)b["integral"];
            long memberId = (long)b["member_id"], now = DateTime.Now.ToTimestamp();
            var details = b["MbIntegralDetailEntity"].ToObject<List<mb_integral_detailEntity>>() ?? new List<mb_integral_detailEntity>();
            var card = Store.Db.GetListWhere<mb_cardEntity>("member_id=@member", Store.Args("member", memberId)).FirstOrDefault();
            if (card == null) return Fail<ExchangeMbIntegralStatusParam>(EnumHelper.GetDescription<ReturnCode>((int)ReturnCode.memberNotFound));
            if (integral <= 0 || card.integral_value < integral) return Fail<ExchangeMbIntegralStatusParam>("会员积分不足！");
            card.integral_value -= integral;
            card.modifier = Login().UserID;
            card.modified_time = now;
            var bill = new mb_integralEntity
            {
                integral_id = IdWorker.Instance.CreateID(), member_id = memberId, integral_date = now, integral_code = "JF" + now.ToDateTimeFromTimeStamp().ToString("yyyyMMddHHmmssfff"),
                user_shop_id = (long)b["shopID"], integral_org_id = Login().OrganizationID, integral_amount = integral, integraled_amount = card.integral_value + integral, integraling_amount = card.integral_value,
                integral_settlement = Long(b["departmentID"]), integral_man = (long)b["integral_man"], integral_status = 0, posting_time = now, posted_man = Login().UserID
            };
            var stock = new List<StockQtyEntity>();
            foreach (var d in details)
            {
                d.mb_integral_detail_id = IdWorker.Instance.CreateID();
                d.integral_id = bill.integral_id;
                d.org_id = Login().OrganizationID;
                decimal qty = d.exchange_qty;
                var rows = Store.Db.GetListWhere<StockQtyEntity>("goods_id=@goods and stock_id=@stock", Store.Args("goods", d.goods_id, "stock", d.stock_id)).OrderBy(s => s.ex_factory_time).ToList();
                if (rows.Count == 0) rows.Add(new StockQtyEntity { stock_qty_id = IdWorker.Instance.CreateID(), goods_id = d.goods_id, stock_id = d.stock_id, org_id = Login().OrganizationID, creater = Login().UserID, created_time = now });
                foreach (var row in rows)
                {
                    decimal take = row == rows.Last() ? qty : Math.Min(qty, Math.Max(row.int_qty, 0));
                    if (take == 0) continue;
                    row.int_qty -= take;
                    row.modifier = Login().UserID;
                    row.modified_time = now;
                    stock.Add(row);
                    qty -= take;
                }
            }
            var log = new MemberValueChangeLogEntity
            {
                member_value_change_id = IdWorker.Instance.CreateID(), bill_id = bill.integral_id, bill_type = 777, member_id = memberId, org_id = Login().OrganizationID,
                integral_value = card.integral_value, integral_value_sum = card.integral_value_sum, integral_value_change = -integral, remaining_value = card.remaining_value,
                recharge_value = card.recharge_value, give_value = card.give_value, owing_value = card.owing_value, creater = Login().UserID, created_date = now
            };
            return Routes.Local("MemberIntegralBusiness", "ExchangeMbIntegral", integral, memberId, details, bill.user_shop_id, bill.integral_man ?? 0, card, bill, log, stock, new List<InOutStockRecordEntity>(), details, bill.integral_settlement ?? 0);
        }

        /// <summary>编号列表：JSON 数组，或数组的 JSON 文本（客户端写成 new { memberIds = list.ToJson() }）</summary>
        static IEnumerable<long> IdList(JToken token)
        {
            var list = token.Type == JTokenType.String ? JToken.Parse((string)token) : token;
            return list.Select(x => (long)x);
        }
    }
}
