// 替身：门店后台服务器（OBTEDEX 的门店后台无法获得）中单据撤销（红冲）的接口：
// WebBussiness BillBusiness.RedBill 按单据类型提交的零售单、零售退货单、积分兑换单、其他入库/出库单红冲。
// 原单记为已红冲（再次撤销被拒，已有退货的零售单也被拒），库存、会员储值/积分/欠款/奖励金按原单反向，回答 AjaxResult<int>（1 为撤销成功）。
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;

namespace OBTEDEX.Stubs.PosApiServer
{
    public static partial class Handlers
    {
        #region 单据撤销

        static void AddRedBills()
        {
            Table["Retail/RedRetail"] = RedRetail;
            Table["RetailBack/RedRetailBack"] = RedRetailBack;
            Table["mb_integral/RedIntegralExchange"] = RedIntegralExchange;
            // 其他入库撤销即扣回入库数量，其他出库撤销即加回出库数量（LocalBussiness 的采购入库/退货红冲同样调整库存）
            Table["po_in_other/InOtherRed"] = b => Red(b, 201, d => Routes.Local("UpdateLocalDataBusiness", "ReceiptInRed", d.ToObject<List<po_in_receipt_detailEntity>>()));
            Table["po_back_other/BackOtherRed"] = b => Red(b, 202, d => Routes.Local("UpdateLocalDataBusiness", "ReceilpBackRed", d.ToObject<List<po_back_receipt_detailEntity>>()));
        }

        /// <summary>stub_doc 中的单据经 RedBill 红冲，回答改为 AjaxResult&lt;int&gt;</summary>
        static object Red(JObject b, int kind, Func<JToken, object> reverse)
        {
            b["originalBillId"] = b["billID"];
            var result = RedBill(kind, b, reverse, d => 1);
            return Succeeded(result) ? (object)Ok(1) : Fail<int>((string)result.GetType().GetProperty("message").GetValue(result));
        }

        /// <summary>会员卡按 change 调整后存回</summary>
        static void ChangeCard(long memberId, Action<mb_cardEntity> change)
        {
            var card = memberId > 0 ? Store.Db.GetListWhere<mb_cardEntity>("member_id=@member", Store.Args("member", memberId)).FirstOrDefault() : null;
            if (card == null) return;
            change(card);
            card.modifier = Login().UserID;
            card.modified_time = DateTime.Now.ToTimestamp();
            Store.Db.Delete<mb_cardEntity>(card.card_id);
            Store.Db.AddEntity(card);
        }

        /// <summary>零售单撤销：非服务商品按主单位加回库存，会员卡按结算时的变动记录退回储值与积分，赊欠与奖励金退回</summary>
        static object RedRetail(JObject b)
        {
            long id = Long(b["billID"]);
            var retail = Store.Db.GetEntity<RetailEntity>(id);
            if (retail == null) return Fail<int>("单据不存在");
            if (retail.red != 0) return Fail<int>("单据已撤销");
            // 已有（未撤销的）退货单冲着本单退货时不能撤销
            if (Store.Db.GetListWhere<StubRetailBack>("org_id=@org", Store.Args("org", retail.org_id)).Any(x => BackRed(x) == 0 && JsonConvert.DeserializeObject<SaRetailBackBillGetParam>(x.data).retailBack.retail_bill_id == id))
                return Fail<int>("单据已有退货，不能撤销");
            return Tracked(666, r => id, () =>
            {
                var goods = Store.Db.GetListWhere<RetailDetailEntity>("bill_id=@id", Store.Args("id", id)).Where(d => (Store.Db.GetEntity<GoodsEntity>(d.goods_id) ?? new GoodsEntity()).goods_is_service != 1)
                    .Select(d => new po_back_receipt_detailEntity { goods_id = d.goods_id, unit_id = d.unit_id, qty = d.qty, price = d.cost_price }).ToList();
                var stock = (AjaxResult<bool>)Routes.Local("UpdateLocalDataBusiness", "ReceilpBackRed", goods);
                if (stock.type != ResultType.success) return Fail<int>(stock.message);
                var owings = Store.Db.GetListWhere<OwingInfoEntity>("bill_id=@id", Store.Args("id", id));
                var log = Store.Db.GetListWhere<MemberValueChangeLogEntity>("bill_id=@id and bill_type=666", Store.Args("id", id)).FirstOrDefault() ?? new MemberValueChangeLogEntity();
                ChangeCard(retail.member_id, card =>
                {
                    card.give_value -= log.give_value_change;
                    card.recharge_value -= log.recharge_value_change;
                    card.remaining_value -= log.give_value_change + log.recharge_value_change;
                    card.integral_value -= log.integral_value_change;
                    card.integral_value_sum -= log.integral_value_change;
                    card.owing_value -= owings.Sum(o => o.owing_money ?? 0);
                    card.bounty_value += retail.bounty;
                    card.bounty_consumption_amount -= retail.bounty;
                });
                foreach (var o in owings) { o.owing_money = 0; Store.Db.Delete<OwingInfoEntity>(o.owing_info_id); Store.Db.AddEntity(o); }
                // 回收率统计：冲回结算时报告的销售数量（同 FrmAccount.SetRecycleReportData：各行数量 × 单位换算率），记在原单日期
                string tel, cardNo, name = Name(retail.member_id, out tel, out cardNo);
                decimal sold = Store.Db.GetListWhere<RetailDetailEntity>("bill_id=@bill", new Dictionary<string, object> { { "bill", id } }).Sum(d => d.qty * Store.Db.GetListWhere<GoodsMultiUnitsEntity>("goods_id=@goods and unit_id=@unit",
                    new Dictionary<string, object> { { "goods", d.goods_id }, { "unit", d.unit_id } }).Select(u => u.conversion_rate ?? 0).FirstOrDefault());
                Store.Save(new StubDoc { kind = Kinds.RecycleReport, org_id = retail.org_id, shop_id = retail.shop_id, member_id = retail.member_id, doc_date = retail.bill_date, data = JsonConvert.SerializeObject(new RecycleReportEntity
                    { org_id = retail.org_id, shop_id = retail.shop_id, member_id = retail.member_id, member_name = name ?? "零售客户", member_tel = tel ?? "-", recycle_qty = 0, sale_qty = -sold }) });
                retail.red = 1;
                Store.Db.Delete<RetailEntity>(id);
                Store.Db.AddEntity(retail);
                return Ok(1);
            });
        }

        /// <summary>零售退货单是否已撤销（记在所存退货单的 red 上）</summary>
        static int BackRed(StubRetailBack row) { return (int?)JObject.Parse(row.data)["red"] ?? 0; }

        /// <summary>零售退货单撤销：退回的库存按主单位扣回，退到卡上的储值（先赠送后充值）与扣回的积分、奖励金反向，原单各行的已退数量减回</summary>
        static object RedRetailBack(JObject b)
        {
            long id = Long(b["billID"]);
            var row = Store.Db.GetEntity<StubRetailBack>(id);
            if (row == null) return Fail<int>("单据不存在");
            if (BackRed(row) != 0) return Fail<int>("单据已撤销");
            var data = JObject.Parse(row.data);
            var p = data.ToObject<SaRetailBackBillGetParam>();
            return Tracked(667, r => id, () =>
            {
                var goods = (p.listRetailBackDetail ?? new List<RetailBackDetailEntity>()).Select(d => new po_in_receipt_detailEntity { goods_id = d.goods_id, unit_id = d.unit_id, qty = d.back_qty, price = d.cost_price }).ToList();
                var stock = (AjaxResult<bool>)Routes.Local("UpdateLocalDataBusiness", "ReceiptInRed", goods);
                if (stock.type != ResultType.success) return Fail<int>(stock.message);
                decimal credit = (data["listRetailBackAccount"] ?? new JArray()).Where(a => Long(a["pay_method"]) == 1).Sum(a => Dec(a["pay_amount"]));
                var back = p.retailBack;
                ChangeCard(back.member_id, card =>
                {
                    decimal give = Math.Min(card.give_value, credit);
                    card.give_value -= give;
                    card.recharge_value -= credit - give;
                    card.remaining_value -= credit;
                    card.integral_value += Math.Floor(back.real_pay + back.bounty);
                    card.bounty_value -= back.bounty;
                    card.bounty_consumption_amount += back.bounty;
                });
                foreach (var d in p.listRetailBackDetail ?? new List<RetailBackDetailEntity>()) Returned(d.retail_detail_id, -d.back_qty);
                data["red"] = 1;
                row.data = data.ToString(Formatting.None);
                Store.Db.Delete<StubRetailBack>(id);
                Store.Db.AddEntity(row);
                return Ok(1);
            });
        }

        /// <summary>积分兑换单撤销：兑出的商品加回原仓库，积分退回会员卡</summary>
        static object RedIntegralExchange(JObject b)
        {
            long id = Long(b["billID"]), now = DateTime.Now.ToTimestamp();
            var bill = Store.Db.GetEntity<mb_integralEntity>(id);
            if (bill == null) return Fail<int>("单据不存在");
            if ((bill.integral_red ?? 0) != 0) return Fail<int>("单据已撤销");
            return Tracked(777, r => id, () =>
            {
                foreach (var d in Store.Db.GetListWhere<mb_integral_detailEntity>("integral_id=@id", Store.Args("id", id)))
                {
                    var row = Store.Db.GetListWhere<StockQtyEntity>("goods_id=@goods and stock_id=@stock", Store.Args("goods", d.goods_id, "stock", d.stock_id)).OrderByDescending(s => s.ex_factory_time).First();
                    row.int_qty += d.exchange_qty;
                    row.modifier = Login().UserID;
                    row.modified_time = now;
                    Store.Db.Delete<StockQtyEntity>(row.stock_qty_id);
                    Store.Db.AddEntity(row);
                }
                ChangeCard(bill.member_id ?? 0, card => card.integral_value += bill.integral_amount ?? 0);
                bill.integral_red = 1;
                Store.Db.Delete<mb_integralEntity>(id);
                Store.Db.AddEntity(bill);
                return Ok(1);
            });
        }

        #endregion
    }
}
