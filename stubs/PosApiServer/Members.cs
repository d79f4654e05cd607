// 替身：门店后台服务器（OBTEDEX 的门店后台无法获得）中会员的接口：办卡与会员编辑（客户端的会员编辑也提交 Member/Add），
// 按查询条件取会员与会员卡（客户端各处的 queryJson 写法不同：ss/id_card 身份证，yy/tel 手机号，memberIds/cardIds 编号列表）。
// 每个回答都由替身库中的数据算出。
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.Stubs.PosApiServer
{
    public static partial class Handlers
    {
        /// <summary>办卡：服务器填组织、门店、创建人与时间后经 016 保存；已有的会员（编辑）只改资料与卡号，卡上的余额、积分等不变</summary>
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
            string where = "org_id=" + Login().OrganizationID;
            string id = Q(q, "ss", "id_card", "identification"), tel = Q(q, "yy", "tel", "member_tel");
            if (id != null) where += string.Format(" and identification='{0}'", id.Replace("'", "''"));
            if (tel != null) where += string.Format(" and member_tel='{0}'", tel.Replace("'", "''"));
            if (q["memberIds"] != null) where += " and member_id in (" + string.Join(",", IdList(q["memberIds"]).DefaultIfEmpty(0)) + ")";
            return Ok(Store.Db.GetListWhere<mb_member_infoEntity>(where));
        }

        /// <summary>会员卡列表：本组织的会员卡，按 queryJson 中的卡编号或会员编号列表过滤</summary>
        static object MemberCardList(JObject b)
        {
            var q = Parse((string)b["queryJson"]);
            string where = "org_id=" + Login().OrganizationID;
            if (q["cardIds"] != null) where += " and card_id in (" + string.Join(",", IdList(q["cardIds"]).DefaultIfEmpty(0)) + ")";
            if (q["memberIds"] != null) where += " and member_id in (" + string.Join(",", IdList(q["memberIds"]).DefaultIfEmpty(0)) + ")";
            return Ok<IEnumerable<mb_cardEntity>>(Store.Db.GetListWhere<mb_cardEntity>(where));
        }

        /// <summary>编号列表：JSON 数组，或数组的 JSON 文本（客户端写成 new { memberIds = list.ToJson() }）</summary>
        static IEnumerable<long> IdList(JToken token)
        {
            var list = token.Type == JTokenType.String ? JToken.Parse((string)token) : token;
            return list.Select(x => (long)x);
        }
    }
}
