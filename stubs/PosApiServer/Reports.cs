// 替身：门店后台服务器（OBTEDEX 的门店后台无法获得）中的报表接口：
// 库存（按日期回推）、销售统计（按商品/客户/单据汇总，末行为合计）、单据记录（消费/采购/其他出入库）、
// 采购入库汇总、收银对账、单据详情与导出。每个回答都由替身库中的数据算出。
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.Stubs.PosApiServer
{
    public static partial class Handlers
    {
        static void AddReports()
        {
            Table["ReportRecord/GoodsStockPageListSimpleGet"] = b => { var page = b["pagination"].ToObject<Pagination>(); return Ok(Paged(Sorted(StockRows((string)b["queryJson"]), page), page)); };
            Table["ReportRecord/GoodsStockPageListGet"] = b => { var page = b["pagination"].ToObject<Pagination>(); return Ok(Paged(Sorted(StockRows((string)b["queryJson"]).Select(FullStock).ToList(), page), page)); };
            Table["ReportRecord/GoodsStockStatisticalGet"] = b => { var rows = StockRows((string)b["queryJson"]); return Ok(new RptStockEntity { int_qty = rows.Sum(r => r.int_qty), int_amout = rows.Sum(r => r.int_amout) }); };
            Table["ReportRecord/SingleSalePageList"] = b => SaleReport(b, false);
            Table["ReportRecord/SingleSaleAmount"] = b => SaleReport(b, true);
            Table["ReportRecord/ConsumeRecordDataGet"] = RecordData;
            Table["ReportRecord/PurchaseRecordDataGet"] = RecordData;
            Table["ReportRecord/OtherStockRecordDataGet"] = RecordData;
            Table["ReportRecord/InOuStocktReportList"] = ReceiptReport;
            Table["ReportRecord/ReconciliationReportGet"] = Reconciliation;
            Table["ReportRecord/SingleRetailDataGet"] = b => Ok(SingleRetail((long)b["bill_id"], (string)b["keyWord"]));
            Table["ReportRecord/SingleRetailBackDataGet"] = SingleRetailBack;
            Table["ReportRecord/SingleRechargeDataGet"] = b => Ok(((PaginationResult<RechargeViewModel>)((AjaxResult<PaginationResult<RechargeViewModel>>)RechargeRecordData(Search(Login().ShopID, 0, 0))).resultdata).data.FirstOrDefault(r => r.recharge_id == (long)b["bill_id"]));
            Table["ReportRecord/SingleIntegralDataGet"] = SingleIntegral;
            Table["ReportRecord/SingleReceiptInDataGet"] = b => SingleBill(101, b);
            Table["ReportRecord/SingleReceiptBackDataGet"] = b => SingleBill(102, b);
            Table["ReportRecord/SingleOtherInStockDataGet"] = b => SingleBill(201, b);
            Table["ReportRecord/SingleOtherOutStockDataGet"] = b => SingleBill(202, b);
            Table["ReportRecord/ConsumeRecordExportDataGet"] = b => Ok(ExportLines(b, new[] { 666, 667 }, (JObject)b["searchModel"]));
            Table["ReportRecord/ReceiptRecordExportDataGet"] = b => Ok(ExportLines(b, new[] { 101, 102 }, null));
            Table["ReportRecord/OtherStockRecordExportDataGet"] = OtherStockExport;
            Table["ReportRecord/ReceiptPayRecordExportDataGet"] = b => RecordData(Search((long)b["shopID"], (long)b["startDate"], (long)b["endDate"], "103"));
            Table["ReportRecord/MemberRepaymentExportDataGet"] = b => Ok(Store.Docs(999, ShopRange(b, out var p), p).Where(d => d.red == 0).Select(d => { var r = JObject.Parse(d.data)["repayment"].ToObject<MemberRepaymentEntity>(); string tel, card; string name = Name(d.member_id, out tel, out card); return new MemberRepaymentView { bill_code = d.code, bill_date = d.doc_date, member_name = name, member_tel = tel, card_no = card, salesman = r.salesman, repayment_money = d.amount, explain = r.explain }; }).ToList());
            Table["ReportRecord/MbRechargeExportDataGet"] = b => Ok(Store.Db.GetListWhere<mb_rechargeEntity>("user_shop_id=@shop and recharge_date between @start and @end", Store.Args("shop", (long)b["shopID"], "start", (long)b["startDate"], "end", (long)b["endDate"])).Select(r => { string tel, card; string name = Name(r.member_id, out tel, out card); return new MbRechargeView { recharge_code = r.recharge_code, recharge_date = r.recharge_date, member_name = name, member_tel = tel, card_no = card, recharge_man = r.recharge_man, recharge_amount = r.recharge_amount, recharge_explain = r.recharge_explain }; }).ToList());
            Table["ReportRecord/IntegralExportDataGet"] = b => Ok(Store.Db.GetListWhere<mb_integralEntity>("user_shop_id=@shop and integral_date between @start and @end", Store.Args("shop", (long)b["shopID"], "start", (long)b["startDate"], "end", (long)b["endDate"])).Select(i => { var v = JObject.FromObject(i).ToObject<MbIntegralView>(); string tel, card; v.member_name = Name(i.member_id ?? 0, out tel, out card); v.member_tel = tel; v.card_no = card; return v; }).ToList());
        }

        static JObject Parse(string json) { return string.IsNullOrWhiteSpace(json) ? new JObject() : JObject.Parse(json); }

        /// <summary>queryJson 中几种写法之一的值（各窗体的参数名不同）</summary>
        static string Q(JObject q, params string[] names) { return names.Select(n => (string)q[n]).FirstOrDefault(v => !string.IsNullOrEmpty(v)); }

        static List<long> Ids(string list)
        {
            long id;
            return (list ?? "").Split(',', ';').Where(x => long.TryParse(x.Trim(), out id)).Select(x => long.Parse(x.Trim())).ToList();
        }

        /// <summary>按分页的 sidx/sord 排序（sidx 为行的属性名时）</summary>
        static List<T> Sorted<T>(List<T> rows, Pagination page)
        {
            var p = page == null || string.IsNullOrEmpty(page.sidx) ? null : typeof(T).GetProperty(page.sidx.Trim());
            if (p == null) return rows;
            return ((page.sord ?? "").Trim().ToLower() == "desc" ? rows.OrderByDescending(r => p.GetValue(r)) : rows.OrderBy(r => p.GetValue(r))).ToList();
        }

        static JObject Search(long shopId, long start, long end, string billTypes = null)
        {
            return new JObject { ["searchModel"] = JObject.FromObject(new ConsumeSearchModel { org_id = Login().OrganizationID, user_shop_id = shopId, date_start = start, date_end = end, billTypes = billTypes }), ["pagination"] = JObject.FromObject(new Pagination()) };
        }

        static string ShopRange(JObject b, out Dictionary<string, object> parameters)
        {
            parameters = Store.Args("shop", (long)b["shopID"], "start", (long)b["startDate"], "end", (long)b["endDate"]);
            return "shop_id=@shop and doc_date between @start and @end";
        }

        #region 库存

        /// <summary>商品库存（主单位）：当前库存减去所查日期之后的库存变动；按关键字、品牌、分类、编码、状态、毒性、仓库过滤</summary>
        static List<RptStockSimpleEntity> StockRows(string queryJson)
        {
            var q = Parse(queryJson);
            long org = Login().OrganizationID;
            string date = Q(q, "date", "queryDatetime"), key = Q(q, "keyWords", "keywords"), codes = Q(q, "goodsCodes", "code", "goodsIDs");
            var brands = Ids(Q(q, "brandIds", "BrandIDlist", "brandIDs"));
            var categories = Ids(Q(q, "goods_category_idlist", "goodsCategoryIdStr", "goods_category_ids"));
            var toxicity = Ids(Q(q, "tox_grade_id", "toxicity_grade_id", "goodsToxicityGrade"));
            long stockId = Ids(Q(q, "stockID", "stock_id", "storageID")).FirstOrDefault();
            int status = (int)Ids(Q(q, "status") ?? "-1").DefaultIfEmpty(-1).First();
            long end = string.IsNullOrEmpty(date) ? long.MaxValue : DateTime.Parse(date).AddDays(1).ToTimestamp();
            var p = Store.Args("org", org, "stock", stockId, "end", end);
            var stock = Store.Db.GetListWhere<StockQtyEntity>("org_id=@org" + (stockId > 0 ? " and stock_id=@stock" : ""), p).ToLookup(s => s.goods_id);
            var later = Store.Db.GetListWhere<StubStockMove>("org_id=@org and move_date>=@end", p).ToLookup(m => m.goods_id);
            var codeList = (codes ?? "").Split(',', ';').Where(c => c.Trim() != "").Select(c => c.Trim()).ToList();
            return Store.Db.GetListWhere<GoodsEntity>("org_id=@org", p)
                .Where(g => stock.Contains(g.goods_id) && (g.is_deleted ?? 0) == 0)
                .Where(g => string.IsNullOrEmpty(key) || (g.goods_name ?? "").Contains(key) || (g.goods_code ?? "").Contains(key) || (g.goods_pycode ?? "").Contains(key.ToUpper()) || (g.barcode ?? "") == key)
                .Where(g => (brands.Count == 0 || brands.Contains(g.brand_id)) && (categories.Count == 0 || categories.Contains(g.goods_class_id)) && (toxicity.Count == 0 || toxicity.Contains(g.toxicity_grade_id ?? 0)))
                .Where(g => (codeList.Count == 0 || codeList.Contains(g.goods_code) || codeList.Contains(g.goods_id.ToString())) && (status < 0 || (g.status ?? 1) == status))
                .Select(g =>
                {
                    decimal qty = stock[g.goods_id].Sum(s => s.int_qty) - later[g.goods_id].Sum(m => m.qty), price = stock[g.goods_id].Select(s => s.int_price).FirstOrDefault();
                    return new RptStockSimpleEntity { goods_id = g.goods_id, goods_code = g.goods_code, goods_name = g.goods_name, goods_spec = g.goods_spec, brand_id = g.brand_id, goods_category_id = g.goods_class_id, int_qty = qty, int_price = price, int_amout = qty * price, unit_id = g.base_unit_id, stockunit_id = g.store_unit_id_defult > 0 ? g.store_unit_id_defult : g.base_unit_id, status = g.status ?? 1, toxicity_grade_id = g.toxicity_grade_id };
                }).OrderBy(r => r.goods_code).ToList();
        }

        static RptStockEntity FullStock(RptStockSimpleEntity s)
        {
            var brand = Store.Db.GetEntity<base_brandEntity>(s.brand_id);
            var category = Store.Db.GetEntity<sys_goods_categoryEntity>(s.goods_category_id);
            Func<long, string> unit = id => { var u = Store.Db.GetEntity<sys_unitEntity>(id); return u == null ? null : u.unit_name; };
            var rate = Store.Db.GetListWhere<GoodsMultiUnitsEntity>("goods_id=@goods and unit_id=@unit", Store.Args("goods", s.goods_id, "unit", s.stockunit_id)).Select(m => m.conversion_rate ?? 1).FirstOrDefault();
            return new RptStockEntity { goods_id = s.goods_id, goods_code = s.goods_code, goods_name = s.goods_name, goods_spec = s.goods_spec, brand_name = brand == null ? null : brand.brand_name, goods_category_name = category == null ? null : category.goods_category_name, int_qty = s.int_qty, unit_name = unit(s.unit_id), stockunitname = unit(s.stockunit_id), stockunitnameqty = rate > 0 ? (s.int_qty / rate).ToString("0.##") : null, int_price = s.int_price, int_amout = s.int_amout, unit_id = s.unit_id, stockunit_id = s.stockunit_id };
        }

        #endregion

        #region 销售统计

        class SaleLine : SaleReportEntity { public long salesman; }

        /// <summary>销售明细行：未红冲的零售单为正，零售退货单为负；客户为会员，或零售单（退货单按原零售单）结算时录入的零售客户，未录入的为“零售客户”；零售客户的行 member_id 为该零售客户的 id（未录入的为 0）</summary>
        static IEnumerable<SaleLine> SaleLines(long shopId)
        {
            foreach (var r in Store.Db.GetListWhere<RetailEntity>("red=0 and shop_id=@shop", Store.Args("shop", shopId)))
                foreach (var d in Store.Db.GetListWhere<RetailDetailEntity>("bill_id=@id", Store.Args("id", r.retail_id)))
                    yield return Line(r.retail_id, d.retail_detail_id, r.bill_code, 666, r.bill_date, r.member_id, r.salesman, d.goods_id, d.unit_id, d.qty, d.sale_price, d.sale_amount != 0 ? d.sale_amount : d.qty * d.discount_price, d.cost_amount != 0 ? d.cost_amount : d.qty * d.cost_price, r.retail_id);
            foreach (var row in Store.Db.GetListWhere<StubRetailBack>("shop_id=@shop", Store.Args("shop", shopId)).Where(x => BackRed(x) == 0))
            {
                var back = JsonConvert.DeserializeObject<OBTEDEX.WindowsPOS.Model.ParameterModel.SaRetailBackBillGetParam>(row.data);
                foreach (var d in back.listRetailBackDetail ?? new List<RetailBackDetailEntity>())
                    yield return Line(back.retailBack.retail_back_id, d.retail_detail_id, back.retailBack.code, 667, back.retailBack.bill_date, back.retailBack.member_id, back.retailBack.salesman, d.goods_id, d.unit_id, -d.back_qty, d.back_price, -(d.back_amount != 0 ? d.back_amount : d.back_qty * d.discount_price), -(d.cost_amount != 0 ? d.cost_amount : d.back_qty * d.cost_price), back.retailBack.retail_bill_id);
            }
        }

        static SaleLine Line(long bill, long detail, string code, int type, long date, long member, long salesman, long goods, long unit, decimal qty, decimal price, decimal real, decimal cost, long retailId)
        {
            string tel, card;
            string name = Name(member, out tel, out card);
            var m = member > 0 ? Store.Db.GetEntity<mb_member_infoEntity>(member) : null;
            var c = member > 0 ? null : Store.Docs(Kinds.RetailCustomer, "doc_id=@id", Store.Args("id", retailId)).Select(d => JsonConvert.DeserializeObject<RetailCustomerEntity>(d.data)).FirstOrDefault();
            if (c != null && !string.IsNullOrEmpty(c.retail_customer_name)) { name = c.retail_customer_name; tel = c.retail_customer_tel; }
            return new SaleLine { bill_id = bill, detail_id = detail, bill_code = code, bill_type = type, bill_date = date, member_id = c != null ? c.retail_customer_id : member, is_member = member > 0, customer_name = name ?? "零售客户", customer_tel = tel, identification = m == null ? null : m.identification, salesman = salesman, goods_id = goods, unit_id = unit, qty = qty, sale_price = price, sale_amount = qty * price, udiscount_amount = real, discount_amount = qty * price - real, cost_amount = cost, cost_price = qty == 0 ? 0 : cost / qty, org_id = Login().OrganizationID, shop_id = Login().ShopID };
        }

        static SaleReportEntity Sum(IEnumerable<SaleReportEntity> lines, SaleReportEntity row)
        {
            var list = lines.ToList();
            row.qty = list.Sum(l => l.qty ?? 0); row.sale_amount = list.Sum(l => l.sale_amount ?? 0); row.udiscount_amount = list.Sum(l => l.udiscount_amount ?? 0);
            row.discount_amount = list.Sum(l => l.discount_amount ?? 0); row.cost_amount = list.Sum(l => l.cost_amount ?? 0); row.profit = row.udiscount_amount - row.cost_amount;
            row.per_profit = row.udiscount_amount == 0 ? 0 : Math.Round(row.profit.Value / row.udiscount_amount.Value, 4);
            row.avg_sale_price = row.qty == 0 ? 0 : Math.Round(row.udiscount_amount.Value / row.qty.Value, 2);
            row.avg_cost_price = row.qty == 0 ? 0 : Math.Round(row.cost_amount.Value / row.qty.Value, 2);
            row.sale_price = row.avg_sale_price; row.cost_price = row.avg_cost_price;
            return row;
        }

        /// <summary>销售统计：按时间段、业务员、商品、会员/零售客户过滤，按 group_by 等所列字段汇总；分页列表末行为全部行的合计</summary>
        static object SaleReport(JObject b, bool totalOnly)
        {
            var q = Parse((string)b["queryJson"]);
            long from = Ids(Q(q, "from_date", "fromDate", "BeginDate", "StartDate")).FirstOrDefault(), to = Ids(Q(q, "to_date", "toDate", "EndDate")).DefaultIfEmpty(long.MaxValue).First();
            var salesmen = Ids(Q(q, "salesman_list", "SaleMan", "saleman_list"));
            var goods = Ids(Q(q, "goods_id_list", "googsid", "goods_id"));
            long member = Ids(Q(q, "member_id", "memberid", "MemberId", "retailcustomerid")).FirstOrDefault();
            int type = (int)Ids(Q(q, "customer_type", "customertype", "CustomerType")).FirstOrDefault();
            string retailName = Q(q, "RetailName");
            // 零售客户行的详情（customertype -1）按 retailcustomerid 取该零售客户的单据，0 为未录入客户的单据
            bool retail = type == -1 && Q(q, "retailcustomerid") != null;
            var fields = (Q(q, "group_by", "GroupTerm", "queryColums", "fields", "colums") ?? "").Split(',', ';').Select(f => typeof(SaleReportEntity).GetProperty(f.Trim())).Where(p => p != null).ToList();
            var lines = SaleLines(Login().ShopID).Where(l => l.bill_date >= from && l.bill_date <= to && (salesmen.Count == 0 || salesmen.Contains(l.salesman)) && (goods.Count == 0 || goods.Contains(l.goods_id)))
                .Where(l => (member <= 0 && !retail || l.member_id == member) && (type != 1 || l.is_member) && (type != -1 || !l.is_member) && (string.IsNullOrEmpty(retailName) || l.customer_name.Contains(retailName))).ToList();
            var total = Sum(lines, new SaleReportEntity { org_id = Login().OrganizationID, shop_id = Login().ShopID });
            if (totalOnly) return Ok(total);
            var rows = lines.GroupBy(l => string.Join("|", fields.Select(f => f.GetValue(l)))).Select(g =>
            {
                var row = new SaleReportEntity { org_id = total.org_id, shop_id = total.shop_id };
                foreach (var f in fields) f.SetValue(row, f.GetValue(g.First()));
                return Sum(g, row);
            }).ToList();
            var page = b["pagination"].ToObject<Pagination>();
            var result = Paged(Sorted(rows, page), page);
            result.data = result.data.Concat(new[] { total }).ToList();
            return Ok(result);
        }

        #endregion

        #region 单据记录

        static readonly Dictionary<int, string> Partners = new Dictionary<int, string> { { 101, "supplier" }, { 102, "supplier" } };

        /// <summary>
        /// 单据记录（消费、采购、其他出入库共用）：该门店时间段内的零售、零售退货、充值、积分兑换、会员还款、采购入库/退货、
        /// 采购付款（供应商收款的金额为负）、其他入库/出库单，按单据类型、会员、供应商、业务员、单号过滤，按日期倒序分页，合计按类型计
        /// </summary>
        static object RecordData(JObject body)
        {
            var search = body["searchModel"].ToObject<ConsumeSearchModel>();
            var page = body["pagination"].ToObject<Pagination>();
            long end = search.date_end <= 0 ? long.MaxValue : search.date_end;
            string range = " between @start and @end";
            var p = Store.Args("org", search.org_id, "shop", search.user_shop_id, "start", search.date_start, "end", end);
            var rows = new List<ConsumeRecordDetail>();
            foreach (var r in Store.Db.GetListWhere<RetailEntity>("org_id=@org and shop_id=@shop and bill_date" + range, p))
                rows.Add(new ConsumeRecordDetail { bill_id = r.retail_id, bill_code = r.bill_code, bill_date = r.bill_date, amount = r.paid_in, bounty = r.bounty, member_id = r.member_id, bill_type = (int)BillType.零售, red = r.red.ToString(), operatorID = r.salesman, explain = r.explain });
            foreach (var row in Store.Db.GetListWhere<StubRetailBack>("org_id=@org and shop_id=@shop and bill_date" + range, p))
            {
                var r = JsonConvert.DeserializeObject<OBTEDEX.WindowsPOS.Model.ParameterModel.SaRetailBackBillGetParam>(row.data).retailBack;
                rows.Add(new ConsumeRecordDetail { bill_id = r.retail_back_id, bill_code = r.code, bill_date = r.bill_date, amount = r.real_pay, bounty = r.bounty, member_id = r.member_id, bill_type = (int)BillType.零售退货, red = BackRed(row).ToString(), operatorID = r.salesman, explain = r.explain });
            }
            foreach (var r in Store.Db.GetListWhere<mb_rechargeEntity>("recharge_org_id=@org and user_shop_id=@shop and recharge_date" + range, p))
                rows.Add(new ConsumeRecordDetail { bill_id = r.recharge_id, bill_code = r.recharge_code, bill_date = r.recharge_date, amount = r.recharge_amount, member_id = r.member_id, bill_type = r.recharge_red == 1 ? 998 : (int)BillType.充值, red = (r.recharge_red ?? 0).ToString(), operatorID = r.posted_man, explain = r.recharge_explain });
            foreach (var r in Store.Db.GetListWhere<mb_integralEntity>("integral_org_id=@org and user_shop_id=@shop and integral_date" + range, p))
                rows.Add(new ConsumeRecordDetail { bill_id = r.integral_id, bill_code = r.integral_code, bill_date = r.integral_date ?? 0, amount = r.integral_amount, member_id = r.member_id ?? 0, bill_type = 777, red = (r.integral_red ?? 0).ToString(), operatorID = r.integral_man ?? 0, explain = r.integral_explain });
            foreach (var r in Store.Db.GetListWhere<po_pay_receiptEntity>("org_id=@org and ifnull(user_shop_id,@shop)=@shop and pay_date" + range, p))
                rows.Add(new ConsumeRecordDetail { bill_id = r.pay_id, bill_code = r.pay_code, bill_date = r.pay_date, amount = r.pay_summary == "收款" ? -r.pay_actucal_pay : r.pay_actucal_pay, supplier_id = r.offer_id, bill_type = (int)BillType.RECEIPTPAY, red = (r.red ?? 0).ToString(), operatorID = r.posted_man, explain = r.pay_explain });
            foreach (int kind in new[] { 101, 102, 201, 202, 999 })
                foreach (var d in Store.Docs(kind, "org_id=@org and shop_id=@shop and doc_date" + range, p))
                {
                    var data = JObject.Parse(d.data);
                    var main = kind == 999 ? data["repayment"] : data[BillRoutes.Values.First(x => x.Kind == kind).Main];
                    rows.Add(new ConsumeRecordDetail { bill_id = d.doc_id, bill_code = d.code, bill_date = d.doc_date, amount = d.amount, member_id = d.member_id, supplier_id = d.partner_id, bill_type = kind, red = d.red.ToString(), operatorID = Long(main["salesman"] ?? main["in_buyer"] ?? main["back_buyer"]), explain = (string)(main["explain"] ?? main["in_explain"] ?? main["back_explain"]) });
                }
            var types = (search.billTypes ?? "").Split(',').Where(t => t != "").Select(int.Parse).ToList();
            rows = rows.Where(r => search.bill_type != 0 ? r.bill_type == search.bill_type : types.Count == 0 || types.Contains(r.bill_type))
                       .Where(r => search.member_id <= 0 || r.member_id == search.member_id)
                       .Where(r => search.supplier_id <= 0 || r.supplier_id == search.supplier_id)
                       .Where(r => search.sale_man_id <= 0 || r.operatorID == search.sale_man_id)
                       .Where(r => search.is_member != 1 || r.member_id > 0)
                       .Where(r => string.IsNullOrEmpty(search.bill_code) || (r.bill_code ?? "").Contains(search.bill_code))
                       .OrderByDescending(r => r.bill_date).ToList();
            foreach (var r in rows)
            {
                string tel, cardNo;
                r.member_name = Name(r.member_id, out tel, out cardNo);
                var supplier = r.supplier_id > 0 ? Store.Db.GetEntity<base_supplierEntity>(r.supplier_id) : null;
                r.supplier_name = supplier == null ? null : supplier.supplier_name;
            }
            Func<int, IEnumerable<ConsumeRecordDetail>> of = t => rows.Where(r => r.bill_type == t && r.red != "2");
            var total = new ConsumeRecordTotal
            {
                RecordCount = rows.Count,
                recharge_num = of(1).Count(), recharge_sum = of(1).Sum(r => r.amount ?? 0),
                retail_num = of(666).Count(), retail_sum = of(666).Sum(r => r.amount ?? 0),
                retailBack_num = of(667).Count(), retailBack_sum = of(667).Sum(r => r.amount ?? 0),
                integral_sum = of(777).Sum(r => r.amount ?? 0),
                receiptIn_num = of(101).Count(), receiptIn_sum = of(101).Sum(r => r.amount ?? 0),
                receiptBack_num = of(102).Count(), receiptBack_sum = of(102).Sum(r => r.amount ?? 0),
                receiptRepeal_num = rows.Count(r => new[] { 101, 102, 103 }.Contains(r.bill_type) && r.red == "1"),
                otherInStock_num = of(201).Count(), otherOutStock_num = of(202).Count(),
                otherStockRepeal_num = rows.Count(r => new[] { 201, 202 }.Contains(r.bill_type) && r.red == "1"),
            };
            int size = page.rows > 0 ? page.rows : rows.Count;
            return Ok(new ConsumeRecordViewModel { consumeRecordTotal = total, consumeRecordDetailList = rows.Skip(size * Math.Max(0, page.page - 1)).Take(size).ToList() });
        }

        /// <summary>采购入库明细行（退货为负），未红冲的单据</summary>
        static IEnumerable<ReportReceiptViewModel> ReceiptLines(long from, long to)
        {
            foreach (int kind in new[] { 101, 102 })
                foreach (var d in Store.Docs(kind, "org_id=@org and shop_id=@shop and red=0 and doc_date between @from and @to", Store.Args("org", Login().OrganizationID, "shop", Login().ShopID, "from", from, "to", to)))
                {
                    var bill = BillRoutes.Values.First(x => x.Kind == kind);
                    var data = JObject.Parse(d.data);
                    int sign = kind == 101 ? 1 : -1;
                    foreach (var l in data[bill.Detail])
                    {
                        decimal qty = Dec(l["qty"]) * sign, amount = qty * Dec(l["price"]);
                        yield return new ReportReceiptViewModel { in_id = d.doc_id, in_code = d.code, in_date = d.doc_date, in_org_id = d.org_id, in_offer_id = d.partner_id, in_buyer = Long(data[bill.Main]["in_buyer"] ?? data[bill.Main]["back_buyer"]), bill_type = kind, goods_id = Long(l["goods_id"]), unit_id = Long(l["unit_id"]), qty_sum = qty, receipt_amount_sum = amount, discount_amount_sum = amount, cost_amount_sum = amount };
                    }
                }
        }

        /// <summary>采购入库汇总：按 operation 所列字段（如 goods_id,unit_id 或 in_offer_id）汇总数量、金额与均价</summary>
        static object ReceiptReport(JObject b)
        {
            var q = Parse((string)b["queryJson"]);
            // 汇总字段在 operation（商品采购明细）或 keywords（供应商采购明细，keywords_type 为供应商 id）中
            var fields = (Q(q, "operation", "keywords") ?? "goods_id,unit_id").Split(',').Select(f => typeof(ReportReceiptViewModel).GetProperty(f.Trim())).Where(p => p != null).ToList();
            var goods = Ids(Q(q, "goods_id"));
            var buyers = Ids(Q(q, "emp_id"));
            long supplier = Ids(Q(q, "keywords_type")).FirstOrDefault();
            var lines = ReceiptLines(Long(q["from_date"]), q["to_date"] == null ? long.MaxValue : Long(q["to_date"]))
                .Where(l => (goods.Count == 0 || goods.Contains(l.goods_id)) && (buyers.Count == 0 || buyers.Contains(l.in_buyer)) && (supplier == 0 || l.in_offer_id == supplier)).ToList();
            var rows = lines
                .GroupBy(l => string.Join("|", fields.Select(f => f.GetValue(l)))).Select(g =>
                {
                    var row = new ReportReceiptViewModel();
                    foreach (var f in fields) f.SetValue(row, f.GetValue(g.First()));
                    row.qty_sum = g.Sum(l => l.qty_sum); row.receipt_amount_sum = g.Sum(l => l.receipt_amount_sum);
                    row.discount_amount_sum = row.cost_amount_sum = row.receipt_amount_sum; row.receipt_discount = 0;
                    row.recepit_price_avg = row.discount_price_avg = row.cost_price_avg = row.qty_sum == 0 ? 0 : Math.Round(row.receipt_amount_sum.Value / row.qty_sum.Value, 2);
                    return row;
                }).ToList();
            var page = b["pagination"].ToObject<Pagination>();
            var result = Paged(Sorted(rows, page), page);
            // 按单据（in_id）列出的明细末行为合计（商品/供应商采购明细把最后一行显示为合计）
            if (fields.Any(f => f.Name == "in_id"))
                result.data = result.data.Concat(new[] { new ReportReceiptViewModel { qty_sum = lines.Sum(l => l.qty_sum), receipt_amount_sum = lines.Sum(l => l.receipt_amount_sum), discount_amount_sum = lines.Sum(l => l.discount_amount_sum), cost_amount_sum = lines.Sum(l => l.cost_amount_sum), receipt_discount = 0 } }).ToList();
            return Ok(result);
        }

        /// <summary>收银对账：时间段内（可按业务员）销售、退货、充值、还款笔数与金额，收款按现金/银行/储值/赊欠分列</summary>
        static object Reconciliation(JObject b)
        {
            var s = b["searchModel"].ToObject<ConsumeSearchModel>();
            var shop = Store.Shop(s.user_shop_id);
            string range = "shop_id=@shop and bill_date between @start and @end";
            var p = Store.Args("shop", s.user_shop_id, "start", s.date_start, "end", s.date_end);
            var retails = Store.Db.GetListWhere<RetailEntity>(range + " and red=0", p).Where(r => s.sale_man_id <= 0 || r.salesman == s.sale_man_id).ToList();
            var accounts = retails.SelectMany(r => Store.Db.GetListWhere<RetailAccountEntity>("bill_id=@id", Store.Args("id", r.retail_id))).ToList();
            var backs = RetailBacks(range + " and retail_back_id not in (" + Store.In(p, "red", Store.Db.GetListWhere<StubRetailBack>(range, p).Where(x => BackRed(x) != 0).Select(x => x.retail_back_id).DefaultIfEmpty(0)) + ")", p).Where(r => s.sale_man_id <= 0 || r.salesman == s.sale_man_id).ToList();
            var recharges = Store.Db.GetListWhere<mb_rechargeEntity>("user_shop_id=@shop and ifnull(recharge_red,0)=0 and recharge_date between @start and @end", p).Where(r => s.sale_man_id <= 0 || r.recharge_man == s.sale_man_id).ToList();
            var repayments = Store.Docs(999, "shop_id=@shop and red=0 and doc_date between @start and @end", p).Where(d => s.sale_man_id <= 0 || Long(JObject.Parse(d.data)["repayment"]["salesman"]) == s.sale_man_id).ToList();
            decimal owing = retails.Sum(r => Store.Db.GetListWhere<OwingInfoEntity>("bill_id=@id", Store.Args("id", r.retail_id)).Sum(o => o.owing_money ?? 0) + Store.Docs(999, "red=0").SelectMany(d => JObject.Parse(d.data)["paid"]).Where(p => (long)p["bill_id"] == r.retail_id).Sum(p => (decimal)p["pay"]));
            return Ok(new JObject
            {
                ["retail_num"] = retails.Count, ["retail_amount"] = retails.Sum(r => r.receivable), ["retail_real"] = retails.Sum(r => r.paid_in),
                ["retail_back_num"] = backs.Count, ["retail_back_amount"] = backs.Sum(r => r.real_pay),
                ["recharge_num"] = recharges.Count, ["recharge_amount"] = recharges.Sum(r => r.recharge_amount),
                ["repayment_num"] = repayments.Count, ["repayment_amount"] = repayments.Sum(d => d.amount),
                ["cash_amount"] = accounts.Where(a => a.account_id == shop.cash_id && a.pay_method != 1).Sum(a => a.pay_amount),
                ["bank_amount"] = accounts.Where(a => a.account_id == shop.bank_id && a.pay_method != 1).Sum(a => a.pay_amount),
                ["member_pay_amount"] = accounts.Where(a => a.pay_method == 1).Sum(a => a.pay_amount),
                ["owing_amount"] = owing,
                ["income_total"] = retails.Sum(r => r.paid_in) - backs.Sum(r => r.real_pay) + recharges.Sum(r => r.recharge_amount) + repayments.Sum(d => d.amount) - accounts.Where(a => a.pay_method == 1).Sum(a => a.pay_amount) - owing,
            });
        }

        #endregion

        #region 单据详情与导出

        static string GoodsName(long goods, out GoodsEntity g) { g = Store.Db.GetEntity<GoodsEntity>(goods); return g == null ? null : g.goods_name; }

        static string UnitName(long unit) { var u = Store.Db.GetEntity<sys_unitEntity>(unit); return u == null ? null : u.unit_name; }

        static string BrandName(GoodsEntity g) { var b = g == null ? null : Store.Db.GetEntity<base_brandEntity>(g.brand_id); return b == null ? null : b.brand_name; }

        static SingleRetailViewModel SingleRetail(long billId, string keyWord)
        {
            var head = ((AjaxResult<PaginationResult<RetailViewModel>>)RetailRecordData(Search(Login().ShopID, 0, 0))).resultdata.data.FirstOrDefault(r => r.retail_id == billId);
            var details = Store.Db.GetListWhere<RetailDetailEntity>("bill_id=@id", Store.Args("id", billId)).Select(d =>
            {
                GoodsEntity g;
                string name = GoodsName(d.goods_id, out g);
                return new RetailDetailViewModel { retail_detail_id = d.retail_detail_id, retail_id = billId, retail_goods_id = d.goods_id, goods_code = g == null ? null : g.goods_code, goods_name = name, goods_spec = g == null ? null : g.goods_spec, brand_name = BrandName(g), retail_qty = d.qty, retail_unit_id = d.unit_id, unit_name = UnitName(d.unit_id), retail_unitprice = d.sale_price, retail_amount = d.sale_amount, retail_returned_qty = d.returned_qty, retail_discount = d.discount_rate, retail_discount_price = d.discount_price, retail_discount_amount = d.discount_amount, retail_reference_cost = d.reference_cost, retail_original_integral = d.original_integral, retail_give_integral = d.give_integral };
            }).Where(d => string.IsNullOrEmpty(keyWord) || (d.goods_name ?? "").Contains(keyWord) || (d.goods_code ?? "").Contains(keyWord)).ToList();
            return head == null ? null : new SingleRetailViewModel { retailHead = head, retailDetailList = details };
        }

        static object SingleRetailBack(JObject b)
        {
            var row = Store.Db.GetEntity<StubRetailBack>((long)b["bill_id"]);
            if (row == null) return Fail<SingleRetailBackViewModel>("退货单不存在");
            var p = JsonConvert.DeserializeObject<OBTEDEX.WindowsPOS.Model.ParameterModel.SaRetailBackBillGetParam>(row.data);
            var r = p.retailBack;
            string tel, card;
            var accounts = p.listRetailBackAccount ?? new List<RetailBackAccountEntity>();
            var head = new RetailBackViewModel { retail_back_id = r.retail_back_id, code = r.code, bill_date = r.bill_date, salesman = r.salesman, salesman_name = UserName(r.salesman), posted_man = row.posted_man, need_pay = r.real_pay + r.erase, erase = r.erase, real_pay = r.real_pay, member_id = r.member_id, member_name = Name(r.member_id, out tel, out card), member_tel = tel, card_no = card, discount = r.discount, org_id = r.org_id, comment = r.explain, bounty = r.bounty, red = BackRed(row), retail_customer_name = p.retailCustomerInfo == null ? null : p.retailCustomerInfo.retail_customer_name, retail_customer_tel = p.retailCustomerInfo == null ? null : p.retailCustomerInfo.retail_customer_tel };
            var json = JArray.FromObject(accounts);
            head.memberValue_pay = json.Where(a => Long(a["pay_method"]) == 1).Sum(a => Dec(a["pay_amount"]));
            head.cash_pay = json.Where(a => Long(a["pay_method"]) != 1).Sum(a => Dec(a["pay_amount"]));
            return Ok(new SingleRetailBackViewModel { retailBackHead = head, retailBackAccountList = new RetailBackAccountViewModel { pay_amount = accounts.Sum(a => a.pay_amount) }, retailBackDetailList = (p.listRetailBackDetail ?? new List<RetailBackDetailEntity>()).Select(d => { GoodsEntity g; string name = GoodsName(d.goods_id, out g); return new RetailBackDetailViewModel { goods_code = g == null ? null : g.goods_code, goods_name = name, goods_spec = g == null ? null : g.goods_spec, brand_name = BrandName(g), unit_name = UnitName(d.unit_id), back_qty = d.back_qty, back_price = d.back_price, discount_rate = d.discount_rate, discount_price = d.discount_price, back_amount = d.back_amount }; }).ToList() });
        }

        static object SingleIntegral(JObject b)
        {
            var i = Store.Db.GetEntity<mb_integralEntity>((long)b["bill_id"]);
            if (i == null) return Fail<SingleIntegralViewModel>("兑换单不存在");
            string tel, card;
            string name = Name(i.member_id ?? 0, out tel, out card);
            return Ok(new SingleIntegralViewModel
            {
                integralHead = new IntegralViewModel { integral_code = i.integral_code, card_no = card, member_name = name, member_tel = tel, integral_amount = i.integral_amount ?? 0, integral_man = i.integral_man ?? 0, posted_man = i.posted_man },
                integralDetailList = Store.Db.GetListWhere<mb_integral_detailEntity>("integral_id=@id", Store.Args("id", i.integral_id)).Select(d => { GoodsEntity g; string gn = GoodsName(d.goods_id, out g); return new IntegralDetailViewModel { goods_name = gn, goods_spec = g == null ? null : g.goods_spec, brand_name = BrandName(g), unit_name = UnitName(d.unit_id), exchange_qty = d.exchange_qty, integral_amount = d.integral_amount, cost_price = d.cost_price, cost_amount = d.cost_price * d.exchange_qty }; }).ToList()
            });
        }

        /// <summary>采购入库/退货、其他入库/出库单详情：表头为所存表头（带供应商名、合计），明细带商品名、品牌、单位</summary>
        static object SingleBill(int kind, JObject b)
        {
            var doc = Store.Docs(kind, "doc_id=@id", Store.Args("id", (long)b["bill_id"])).FirstOrDefault();
            if (doc == null) return Fail<object>("单据不存在");
            var bill = BillRoutes.Values.First(x => x.Kind == kind);
            var data = JObject.Parse(doc.data);
            var head = (JObject)data[bill.Main];
            var supplier = doc.partner_id > 0 ? Store.Db.GetEntity<base_supplierEntity>(doc.partner_id) : null;
            head["supplier_name"] = supplier == null ? null : supplier.supplier_name;
            head["amount"] = doc.amount; head["red"] = doc.red;
            var details = data[bill.Detail].Select(l =>
            {
                GoodsEntity g;
                var row = (JObject)l.DeepClone();
                row["goods_name"] = GoodsName(Long(l["goods_id"]), out g); row["goods_code"] = g == null ? null : g.goods_code; row["goods_spec"] = g == null ? null : g.goods_spec;
                row["brand_name"] = BrandName(g); row["unit_name"] = UnitName(Long(l["unit_id"])); row["amount"] = Dec(l["amount"]) != 0 ? Dec(l["amount"]) : Dec(l["qty"]) * Dec(l["price"]);
                if (kind < 200) row["unit_price"] = row["discount_price"] = Dec(l["price"]); // 采购明细无折扣：折后价即单价
                return row;
            }).ToList();
            return Ok(kind == 102 ? new JObject { ["receiptBackHead"] = head, ["receiptBackDetailList"] = new JArray(details) } : new JObject { ["receiptHead"] = head, ["receiptDetailList"] = new JArray(details) });
        }

        /// <summary>导出单据明细：零售/退货（可带消费查询条件）或采购入库/退货，每个商品一行</summary>
        static List<BillExportViewModel> ExportLines(JObject b, int[] kinds, JObject searchModel)
        {
            long from = (long)b["startDate"], to = (long)b["endDate"];
            var search = searchModel == null ? new ConsumeSearchModel() : searchModel.ToObject<ConsumeSearchModel>();
            if (kinds.Contains(101))
                return ReceiptLines(from, to).Select(l => new BillExportViewModel { BillID = l.in_id, BillType = (int)l.bill_type, BillCode = l.in_code, CreateDate = l.in_date.ToDateTimeFromTimeStamp().ToString("yyyy-MM-dd HH:mm:ss"), SalesMan = l.in_buyer, OfferID = l.in_offer_id, GoodsID = l.goods_id, QTY = l.qty_sum ?? 0, Price = l.qty_sum == 0 ? 0 : (l.receipt_amount_sum ?? 0) / l.qty_sum.Value, Amount = l.receipt_amount_sum ?? 0, UnitID = l.unit_id }).ToList();
            return SaleLines((long)b["shopID"]).Where(l => l.bill_date >= from && l.bill_date <= to && (search.member_id <= 0 || l.member_id == search.member_id) && (search.sale_man_id <= 0 || l.salesman == search.sale_man_id))
                .Select(l => new BillExportViewModel { BillID = l.bill_id, BillType = (int)l.bill_type, BillCode = l.bill_code, CreateDate = l.bill_date.ToDateTimeFromTimeStamp().ToString("yyyy-MM-dd HH:mm:ss"), SalesMan = l.salesman, MemberID = l.member_id, GoodsID = l.goods_id, QTY = l.qty ?? 0, Price = l.sale_price ?? 0, Amount = l.udiscount_amount ?? 0, UnitID = l.unit_id, retail_customer_name = l.is_member ? null : l.customer_name, retail_customer_identification = l.identification }).ToList();
        }

        static object OtherStockExport(JObject b)
        {
            var list = new List<BillOtherStockExportViewModel>();
            foreach (int kind in new[] { 201, 202 })
                foreach (var d in Store.Docs(kind, ShopRange(b, out var p) + " and red=0", p))
                {
                    var data = JObject.Parse(d.data);
                    var main = data["main"];
                    foreach (var l in data["detail"])
                    {
                        GoodsEntity g;
                        string name = GoodsName(Long(l["goods_id"]), out g);
                        var category = g == null ? null : Store.Db.GetEntity<sys_goods_categoryEntity>(g.goods_class_id);
                        var tox = g == null || g.toxicity_grade_id == null ? null : Store.Db.GetEntity<base_toxicity_gradeEntity>(g.toxicity_grade_id.Value);
                        list.Add(new BillOtherStockExportViewModel { BillId = d.doc_id, BillType = kind == 201 ? "其它入库单" : "其它出库单", BillDate = d.doc_date.ToDateTimeFromTimeStamp().ToString("yyyy-MM-dd HH:mm:ss"), SalesMan = Long(main["in_buyer"] ?? main["back_buyer"]), BillCode = d.code, GoodsCode = g == null ? null : g.goods_code, GoodsName = name, BrandName = BrandName(g), GoodsSpec = g == null ? null : g.goods_spec, GoodsClassName = category == null ? null : category.goods_category_name, Toxicity = tox == null ? null : tox.toxicity_grade_name, MinUnitWeight = g == null ? null : g.min_unit_weight.ToString("0.####"), RegistrationNumber = g == null ? null : g.registration_number, RegistrationHolder = g == null ? null : g.registration_holder, Qty = Dec(l["qty"]).ToString("0.##"), UnitName = UnitName(Long(l["unit_id"])), Explain = (string)(main["in_explain"] ?? main["back_explain"]) });
                    }
                }
            return Ok(list);
        }

        #endregion
    }
}
