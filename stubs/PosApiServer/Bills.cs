// 替身：门店后台服务器（OBTEDEX 的门店后台无法获得）中单据与业务的接口：
// 采购入库/退货、其他出入库及红冲（库存经 LocalBussiness 同名方法，单据存 stub_doc）、改动库存的接口记库存变动（stub_stock_move），
// 会员还款与欠款记录、供应商往来余额、包装废弃物回收（包装档案、回收单位、回收入库与交售、回收台账与回收率）、
// 会员短信（按条扣减门店短信余额）与短信套餐购买（订单未付款，仅测试可经 /test/smspaid 标为已付并加余额）、
// 政策法规与反馈、促销执行、员工姓名、零售客户。每个回答都由替身库或数据文件中的数据算出。
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.Sms;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.FeedBack;
using OBTEDEX.WindowsPOS.Model.RecyclingManage;
using OBTEDEX.WindowsPOS.Model.ViewModel;

namespace OBTEDEX.Stubs.PosApiServer
{
    public static partial class Handlers
    {
        /// <summary>单据接口：请求体中表头所在参数、表头的主键/单号/日期/供应商/实付字段、明细参数</summary>
        class Bill { public int Kind; public string Main, Id, Code, Date, Partner, Paid, Detail; }

        static readonly Dictionary<string, Bill> BillRoutes = new Dictionary<string, Bill>(StringComparer.OrdinalIgnoreCase)
        {
            { "ReceiptManage/AddReceipt", new Bill { Kind = 101, Main = "main", Id = "in_id", Code = "in_code", Date = "in_date", Partner = "in_offer_id", Paid = "in_actucal_pay", Detail = "detail" } },
            { "ReceiptManage/AddReceiptOther", new Bill { Kind = 101, Main = "main", Id = "in_id", Code = "in_code", Date = "in_date", Partner = "in_offer_id", Paid = "in_actucal_pay", Detail = "detail" } },
            { "ReceiptBack/SaveReceilpBackBillCheck", new Bill { Kind = 102, Main = "backEntity", Id = "back_id", Code = "back_code", Date = "back_date", Partner = "back_offer_id", Paid = "back_actucal_pay", Detail = "backDetail" } },
            { "po_in_other/AddOther", new Bill { Kind = 201, Main = "main", Id = "in_id", Code = "in_code", Date = "in_date", Detail = "detail" } },
            { "po_back_other/AddOtherBack", new Bill { Kind = 202, Main = "main", Id = "back_id", Code = "back_code", Date = "back_date", Detail = "detail" } },
        };

        static readonly Dictionary<int, string> CodePrefix = new Dictionary<int, string> { { 101, "CG" }, { 102, "CT" }, { 201, "QR" }, { 202, "QC" }, { 999, "HK" }, { Kinds.RecyclingIn, "HS" }, { Kinds.RecyclingOut, "JS" }, { Kinds.Recycle, "BZ" } };

        static Handlers()
        {
            foreach (var pair in BillRoutes) { var bill = pair.Value; string path = pair.Key; Table[path] = b => SaveBill(path, bill, b); }
            Table["Retail/SaveRetailBillCheck"] = b => Tracked(666, r => IdIn(r, "retail_id"), () =>
            {
                var customer = SaveCustomer(b["retailCustomerInfo"]); CostPrices(b["listRetailDetail"]);
                var result = Uploaded(Routes.InvokeLocal(Routes.Find("Retail/SaveRetailBillCheck", b), b), b["offlineUploadInfo"]);
                // 零售单的客户（单据详情表头显示），按零售单编号存一份
                if (customer != null && Succeeded(result)) Store.Save(new StubDoc { doc_id = IdIn(result, "retail_id"), kind = Kinds.RetailCustomer, org_id = customer.org_id, shop_id = customer.shop_id, data = JsonConvert.SerializeObject(customer) });
                return result;
            });
            // WebBussiness 按单号取零售单（1 个参数），LocalBussiness 同名方法多一个 isOnline：在替身库上取
            Table["Retail/RetailBillDataGet"] = b => Routes.Local("RetailBusiness", "RetailBillDataGet", (long)b["SoRetailID"], true);
            Table["RetailBack/SavaRetailBackBillCheck"] = b => Tracked(667, r => IdIn(r, "retail_back_id"), () => SaveRetailBack(b));
            Table["mb_integral/ExchangeMbIntegral"] = b => Tracked(777, r => IdIn(r, "integral_id"), () => ExchangeIntegral(b));
            Table["ReceiptManage/ReceiptInRed"] = b => RedBill(101, b, d => Routes.Local("UpdateLocalDataBusiness", "ReceiptInRed", d.ToObject<List<po_in_receipt_detailEntity>>()), d => d.ToObject<List<po_in_receipt_detailEntity>>());
            Table["ReceiptBack/ReceilpBackRed"] = b => RedBill(102, b, d => Routes.Local("UpdateLocalDataBusiness", "ReceilpBackRed", d.ToObject<List<po_back_receipt_detailEntity>>()), d => d.ToObject<List<po_back_receipt_detailEntity>>());
            Table["ReceiptBack/SupplierBalanceGet"] = SupplierBalance;
            Table["MemberRepayment/MemberRepayment"] = b => Repay(b, b["billIDs"] == null || b["billIDs"].Type == JTokenType.Null ? null : b["billIDs"].Select(x => (long)x).ToList());
            Table["MemberRepayment/MemberPartRepayment"] = b => Repay(b, null);
            Table["MemberRepayment/MemberRepaymentRed"] = RepaymentRed;
            Table["OwingInfo/MemberOwingLogGet"] = OwingLog;
            Table["ReportRecord/SingleMemberRepaymentDetailDataGet"] = RepaymentDetail;
            Table["Shop/SpecialCommand"] = SpecialCommand;
            // 窗体把末行画作合计行：列表非空时在末尾加合计
            Table["RecycleRecord/RecycleListGet"] = b => { var l = RecycleList((string)b["queryJson"]); if (l.Count > 0) l.Add(new RecycleEntity { qty = l.Sum(x => x.qty), recycle_qty = l.Sum(x => x.recycle_qty) }); return Ok<IEnumerable<RecycleEntity>>(l); };
            Table["RecycleRecord/RecycleAmountGet"] = b => { var l = RecycleList((string)b["queryJson"]); return Ok(new RecycleEntity { qty = l.Sum(x => x.qty), recycle_qty = l.Sum(x => x.recycle_qty) }); };
            Table["RecycleRecord/DoRecycle"] = DoRecycle;
            Table["RecycleReport/SaveRecycleReportData"] = b => { var e = b["recycleEntity"].ToObject<RecycleReportEntity>(); Store.Save(new StubDoc { kind = Kinds.RecycleReport, org_id = e.org_id, shop_id = e.shop_id, member_id = e.member_id, doc_date = DateTime.Now.ToTimestamp(), data = JsonConvert.SerializeObject(e) }); return Ok(1); };
            Table["RecycleReport/RecycleReportPageListGet"] = RecycleReport;
            Table["RecycleReport/GetGoodsUnitsConversion"] = b => Ok(Store.Db.GetListWhere<GoodsMultiUnitsEntity>("goods_id=@goods and unit_id=@unit", Store.Args("goods", (long)b["goods_id"], "unit", (long)b["units_id"])).FirstOrDefault());
            Table["Recycling/RecycleInPageListGet"] = b => Ok(Paged(RecyclingBills(Kinds.RecyclingIn, b).Select(d => RecyclingInView(d)).ToList(), b["pagination"].ToObject<Pagination>()));
            Table["Recycling/RecycleOutPageListGet"] = b => Ok(Paged(RecyclingBills(Kinds.RecyclingOut, b).Select(d => RecyclingOutView(d)).ToList(), b["pagination"].ToObject<Pagination>()));
            Table["Recycling/RecycleInDetailPageListGet"] = b => Ok(DocData(Kinds.RecyclingIn, (long)b["bill_id"])["listRecyclingDetail"].ToObject<IEnumerable<RecylingInDetailViewModel>>());
            Table["Recycling/RecycleOutDetailPageListGet"] = b => Ok(DocData(Kinds.RecyclingOut, (long)b["bill_id"])["listRecyclingDetail"].ToObject<IEnumerable<RecylingOutDetailViewModel>>());
            foreach (var sms in SmsTemplates.Keys.ToList())
                foreach (string suffix in new[] { "", "Ayns", "Async", "Asyn" }) Table["SysSmsSend/" + sms + suffix] = b => SendNotice(sms, b);
            Table["SysSmsSendRecord/SmsImmediatelySend"] = SmsImmediatelySend;
            Table["SysSmsSendOnRecord/SaveSmsSendOnRecordList"] = b => Charge(Store.Db.GetListWhere<sys_sms_accountEntity>("shop_id=@shop", Store.Args("shop", (long)b["ShopId"])).FirstOrDefault(), (int)b["messageNumber"], () =>
            {
                // 与立即发送相同：短信服务成功时 code 为 0（FrmSms 定时发送以 result.code == 0 判断成功并重置）
                var r = (AjaxResult<bool>)Routes.InvokeLocal(Routes.Find("SysSmsSendOnRecord/SaveSmsSendOnRecordList", b), b);
                if (r.type == ResultType.success) { r.code = 0; r.message = "提交成功"; }
                return r;
            });
            Table["WxPay/SmsPackageList"] = b => Ok<IEnumerable<sys_sms_packageEntity>>(Packages());
            Table["WxPay/CodeUrlGet"] = SmsOrder;
            Table["Gmp/SetGmpData"] = b => { Store.Save(new StubDoc { kind = Kinds.Gmp, org_id = Login().OrganizationID, shop_id = Login().ShopID, doc_date = DateTime.Now.ToTimestamp(), code = (string)b["Type"], data = b.ToString(Formatting.None) }); return Ok(true); };
            Table["Gmp/GetFeedBackTypeList"] = b => Gmp((OrgData()["feedback_types"] ?? new JArray()).ToObject<List<FeedBackListResponse>>(), 0);
            Table["Gmp/AddFeedBack"] = AddFeedBack;
            Table["Gmp/GetLawbyStoreID"] = Policies;
            Table["Gmp/GetDetailbyID"] = b => { var p = PolicyList().FirstOrDefault(x => x.id == (string)b["param"]["id"]); return p == null ? Gmp<GetDetailResponse>(null, 0, "没有该条记录") : Gmp(new GetDetailResponse { id = p.id, title = p.title, content = p.contentRemark, typeName = p.typeName, organsName = p.organsName, createTime = p.createTime, pageView = p.pageView }, 1); };
            Table["User/EditEmployeeInfo"] = EditEmployeeInfo;
            Table["RetailCustomer/CmRetailCustomerListGet"] = b => Ok<IEnumerable<RetailCustomerEntity>>(Customers((string)b["queryJson"]));
            Table["prt_activity/MatchingActivity"] = MatchingActivity;
            Table["prt_goods_activity/GoodsActivityListGet"] = GoodsActivityList;
            Table["prt_goods_activity/MatchingGoodsActivity"] = MatchingGoodsActivity;
            Table["prt_activity_execute/ExcuteActivity"] = ExcuteActivity;
            Table["prt_activity_execute/ActivityByMainBillId"] = ActivityByMainBill;
            AddReports();
            AddRedBills();
        }

        /// <summary>上传离线零售单（请求带 offlineUploadInfo）：回答中带回该记录，填上服务器的单据主键、单号与上传时间，客户端据此把离线单记为已上传</summary>
        static object Uploaded(object result, JToken offline)
        {
            var saved = result as AjaxResult<OBTEDEX.WindowsPOS.Model.ParameterModel.SaveBillCheckParam>;
            if (saved == null || saved.type != ResultType.success || offline == null || offline.Type == JTokenType.Null) return result;
            var info = offline.ToObject<OfflineUploadInfoEntity>();
            info.bill_id = saved.resultdata.retail.retail_id;
            info.bill_code = saved.resultdata.retail.bill_code;
            info.upload_time = DateTime.Now.ToTimestamp();
            saved.resultdata.offlineUploadInfo = info;
            return result;
        }

        static bool Succeeded(object result)
        {
            var p = result == null ? null : result.GetType().GetProperty("type");
            return p != null && (ResultType)p.GetValue(result) == ResultType.success;
        }

        /// <summary>回答中（或请求里）第一个名为 name 的主键值</summary>
        static long IdIn(object result, string name)
        {
            var token = JToken.FromObject(result).SelectTokens("$.." + name).FirstOrDefault();
            return token == null || token.Type == JTokenType.Null ? 0 : (long)token;
        }

        static Dictionary<long, decimal> Stock()
        {
            return Store.Db.GetListWhere<StockQtyEntity>("1=1").GroupBy(s => s.goods_id).ToDictionary(g => g.Key, g => g.Sum(s => s.int_qty));
        }

        /// <summary>调用改动库存的接口，把前后库存之差记为该单据的库存变动</summary>
        static object Tracked(int billType, Func<object, long> billId, Func<object> run)
        {
            var before = Stock();
            object result = run();
            var after = Stock();
            long id = Succeeded(result) ? billId(result) : 0, now = DateTime.Now.ToTimestamp();
            foreach (long goods in before.Keys.Union(after.Keys))
            {
                decimal b, a, diff = (after.TryGetValue(goods, out a) ? a : 0) - (before.TryGetValue(goods, out b) ? b : 0);
                if (diff != 0) Store.Db.AddEntity(new StubStockMove { move_id = IdWorker.Instance.CreateID(), org_id = Login().OrganizationID, goods_id = goods, bill_id = id, bill_type = billType, qty = diff, move_date = now });
            }
            return result;
        }

        static decimal Dec(JToken t) { return t == null || t.Type == JTokenType.Null || (string)t == "" ? 0 : (decimal)t; }
        static long Long(JToken t) { return t == null || t.Type == JTokenType.Null || (string)t == "" ? 0 : (long)t; }

        static string NewCode(int kind, long date)
        {
            string prefix;
            return (CodePrefix.TryGetValue(kind, out prefix) ? prefix : "D") + date.ToDateTimeFromTimeStamp().ToString("yyyyMMddHHmmssfff");
        }

        /// <summary>保存单据：服务器给单号与日期，库存经 LocalBussiness 同名方法，成功后整单存 stub_doc</summary>
        static object SaveBill(string path, Bill bill, JObject body)
        {
            var main = (JObject)body[bill.Main];
            long id = Long(main[bill.Id]), date = Long(main[bill.Date]);
            if (id == 0) main[bill.Id] = id = IdWorker.Instance.CreateID();
            if (date == 0) main[bill.Date] = date = DateTime.Now.ToTimestamp();
            if (string.IsNullOrEmpty((string)main[bill.Code])) main[bill.Code] = NewCode(bill.Kind, date);
            object result = Tracked(bill.Kind, r => id, () =>
            {
                if (bill.Kind != 202) return Routes.InvokeLocal(Routes.Find(path == "ReceiptManage/AddReceiptOther" ? "ReceiptManage/AddReceipt" : path, body), body);
                var back = (AjaxResult<bool>)Routes.Local("UpdateLocalDataBusiness", "AddOtherBack", main.ToObject<po_back_otherEntity>(), body["detail"].ToObject<List<po_back_other_detailEntity>>());
                return back.type == ResultType.success ? (object)Ok(new { main, detail = body["detail"], status = body["status"] }) : back;
            });
            if (Succeeded(result))
            {
                var doc = new StubDoc
                {
                    doc_id = id, kind = bill.Kind, org_id = Login().OrganizationID, shop_id = Login().ShopID, doc_date = date, code = (string)main[bill.Code],
                    partner_id = bill.Partner == null ? 0 : Long(main[bill.Partner]), amount = (main["in_erased"] ?? main["back_erased"]) is JValue erased && erased.Type != JTokenType.Null ? Dec(erased) : Total(body[bill.Detail]), data = body.ToString(Formatting.None)
                };
                Store.Save(doc);
                AddPayable(doc, bill, 1);
            }
            return result;
        }

        /// <summary>明细金额合计（有 amount 取 amount，否则数量×单价）</summary>
        static decimal Total(JToken detail)
        {
            return (detail ?? new JArray()).Sum(d => d["amount"] != null && Dec(d["amount"]) != 0 ? Dec(d["amount"]) : Dec(d["qty"]) * Dec(d["price"]));
        }

        static JObject DocData(int kind, long id)
        {
            var doc = Store.Docs(kind, "doc_id=@id", Store.Args("id", id)).FirstOrDefault();
            if (doc == null) throw new Exception("单据不存在");
            return JObject.Parse(doc.data);
        }

        /// <summary>红冲：原单标为已红冲(1)，另存红冲单(2)，库存经 LocalBussiness 反向调整</summary>
        static object RedBill<T>(int kind, JObject body, Func<JToken, object> reverse, Func<JToken, T> details)
        {
            var doc = Store.Docs(kind, "doc_id=@id", Store.Args("id", Long(body["originalBillId"]))).FirstOrDefault();
            if (doc == null) return Fail<T>("单据不存在");
            if (doc.red != 0) return Fail<T>("单据已撤销");
            var bill = BillRoutes.Values.First(b => b.Kind == kind);
            JToken detail = JObject.Parse(doc.data)[bill.Detail];
            long redId = IdWorker.Instance.CreateID();
            var result = Tracked(kind, r => redId, () => reverse(detail));
            if (!Succeeded(result)) return result;
            doc.red = 1;
            Store.Save(doc);
            AddPayable(doc, bill, -1);
            Store.Save(new StubDoc { doc_id = redId, kind = kind, org_id = doc.org_id, shop_id = doc.shop_id, doc_date = DateTime.Now.ToTimestamp(), code = doc.code + "-R", partner_id = doc.partner_id, red = 2, amount = -doc.amount, data = doc.data });
            return Ok(details(detail));
        }

        /// <summary>
        /// 供应商往来余额 fc_ys_balance（客户端经 FcYsBalanceList 取回，付款经 LocalBussiness SaveRecepitPayBillCheck 减去）：
        /// 采购入库加、采购退货减单据未现付（未现退）的部分，红冲时 sign 为 -1 反向
        /// </summary>
        static void AddPayable(StubDoc doc, Bill bill, int sign)
        {
            if (bill.Partner == null || doc.partner_id == 0) return;
            decimal unpaid = doc.amount - Dec(JObject.Parse(doc.data)[bill.Main][bill.Paid]);
            var balance = Store.Db.GetListWhere<fc_ys_balanceEntity>("org_id=@org and cust_offer_id=@partner", Store.Args("org", doc.org_id, "partner", doc.partner_id)).FirstOrDefault()
                ?? new fc_ys_balanceEntity { payment_id = IdWorker.Instance.CreateID(), org_id = doc.org_id, cust_offer_id = doc.partner_id, payables_total = 0, receivable_total = 0 };
            balance.payables_total = (balance.payables_total ?? 0) + sign * (bill.Kind == 102 ? -unpaid : unpaid);
            Store.Db.Delete<fc_ys_balanceEntity>(balance.payment_id);
            Store.Db.AddEntity(balance);
        }

        /// <summary>供应商往来余额：该供应商的 fc_ys_balance</summary>
        static object SupplierBalance(JObject body)
        {
            long supplier = (long)body["supplierId"], org = Login().OrganizationID;
            var balance = Store.Db.GetListWhere<fc_ys_balanceEntity>("org_id=@org and cust_offer_id=@partner", Store.Args("org", org, "partner", supplier)).FirstOrDefault() ?? new fc_ys_balanceEntity();
            var s = Store.Db.GetEntity<base_supplierEntity>(supplier);
            return Ok(new SupplierBalance { payment_id = balance.payment_id, org_id = org, cust_offer_id = supplier, cust_offer_Name = s == null ? null : s.supplier_name, payables_total = balance.payables_total ?? 0, receivable_total = balance.receivable_total ?? 0 });
        }

        #region 会员还款

        /// <summary>还款：按欠款日期先后冲减所选单据（或全部）欠款，扣减会员卡欠款，还款单存 stub_doc</summary>
        static object Repay(JObject b, List<long> bills)
        {
            long memberId = (long)b["memberId"], now = DateTime.Now.ToTimestamp(), id = IdWorker.Instance.CreateID();
            decimal money = Dec(b["repayment_money"]), left = money;
            var owings = Store.Db.GetListWhere<OwingInfoEntity>("member_id=@member", Store.Args("member", memberId)).Where(o => (o.owing_money ?? 0) > 0 && (bills == null || bills.Contains(o.bill_id))).OrderBy(o => o.owing_date).ToList();
            if (money <= 0 || money > owings.Sum(o => o.owing_money ?? 0)) return Fail<bool>("还款金额须大于0且不超过欠款金额");
            var paid = new JArray();
            foreach (var o in owings.TakeWhile(o => left > 0))
            {
                decimal pay = Math.Min(left, o.owing_money.Value);
                o.owing_money -= pay; o.repayment_date = now; left -= pay;
                Store.Db.Delete<OwingInfoEntity>(o.owing_info_id);
                Store.Db.AddEntity(o);
                paid.Add(new JObject { ["owing_info_id"] = o.owing_info_id, ["bill_id"] = o.bill_id, ["pay"] = pay });
            }
            Routes.Local("UpdateLocalDataBusiness", "DeductionMemberCardOwingValue", memberId, money);
            var rep = new MemberRepaymentEntity { mb_member_repayment_id = id, bill_code = NewCode(999, now), bill_date = now, explain = (string)b["comment"], repayment_money = money, member_id = memberId, shop_id = Long(b["shopId"]), department_id = Long(b["departmentId"]), org_id = Login().OrganizationID, salesman = Long(b["salesman"]), creater = Login().UserID, created_date = now };
            Store.Save(new StubDoc { doc_id = id, kind = 999, org_id = rep.org_id, shop_id = rep.shop_id, member_id = memberId, doc_date = now, code = rep.bill_code, amount = money, data = new JObject { ["repayment"] = JObject.FromObject(rep), ["paid"] = paid }.ToString(Formatting.None) });
            return Ok(true);
        }

        /// <summary>还款红冲：欠款加回所还单据与会员卡</summary>
        static object RepaymentRed(JObject b)
        {
            var doc = Store.Docs(999, "doc_id=@id", Store.Args("id", (long)b["PrimaryKey"])).FirstOrDefault();
            if (doc == null || doc.red != 0) return Fail<OBTEDEX.WindowsPOS.Model.ParameterModel.MemberRepaymentBillDataGetParam>(doc == null ? "单据不存在" : "单据已撤销");
            foreach (var p in JObject.Parse(doc.data)["paid"])
            {
                var o = Store.Db.GetEntity<OwingInfoEntity>((long)p["owing_info_id"]);
                o.owing_money = (o.owing_money ?? 0) + (decimal)p["pay"];
                Store.Db.Delete<OwingInfoEntity>(o.owing_info_id);
                Store.Db.AddEntity(o);
            }
            Routes.Local("UpdateLocalDataBusiness", "DeductionMemberCardOwingValue", doc.member_id, -doc.amount);
            doc.red = 1;
            Store.Save(doc);
            long redId = IdWorker.Instance.CreateID();
            Store.Save(new StubDoc { doc_id = redId, kind = 999, org_id = doc.org_id, shop_id = doc.shop_id, member_id = doc.member_id, doc_date = DateTime.Now.ToTimestamp(), code = doc.code + "-R", red = 2, amount = -doc.amount, data = doc.data });
            var card = Store.Db.GetListWhere<mb_cardEntity>("member_id=@member", Store.Args("member", doc.member_id)).FirstOrDefault();
            return Ok(new OBTEDEX.WindowsPOS.Model.ParameterModel.MemberRepaymentBillDataGetParam { memberValueChangeLog = new MemberValueChangeLogEntity { bill_id = redId, bill_type = 999, member_id = doc.member_id, org_id = doc.org_id, owing_value_change = doc.amount, owing_value = card == null ? 0 : card.owing_value } });
        }

        static object RepaymentDetail(JObject b)
        {
            var doc = Store.Docs(999, "doc_id=@id", Store.Args("id", (long)b["bill_id"])).FirstOrDefault();
            if (doc == null) return Fail<MemberRepaymentDetail>("单据不存在");
            var data = JObject.Parse(doc.data);
            var rep = data["repayment"].ToObject<MemberRepaymentEntity>();
            var member = Store.Db.GetEntity<mb_member_infoEntity>(doc.member_id);
            var user = Store.Db.GetEntity<UserNameModel>(rep.salesman);
            return Ok(new MemberRepaymentDetail
            {
                memberRepaymentHead = new OBTEDEX.WindowsPOS.Model.ViewModel.MemberRepaymentHead { bill_id = doc.doc_id, bill_code = doc.code, bill_date = doc.doc_date, amount = doc.amount, member_id = doc.member_id, member_name = member == null ? null : member.member_name, member_tel = member == null ? null : member.member_tel, user_id = rep.salesman, user_name = user == null ? null : user.full_name, bill_type = 999, red = doc.red, explain = rep.explain },
                memberRepaymentDetail = data["paid"].Select(p =>
                {
                    var retail = Store.Db.GetEntity<RetailEntity>((long)p["bill_id"]);
                    return new MemberRepaymentDetailRow { bill_code = retail == null ? null : retail.bill_code, bill_date = retail == null ? 0 : retail.bill_date, bill_money = retail == null ? 0 : retail.real, pay_money = (decimal)p["pay"], owing_money = Store.Db.GetListWhere<OwingInfoEntity>("bill_id=@id", Store.Args("id", (long)p["bill_id"])).Sum(o => o.owing_money ?? 0) };
                }).ToList()
            });
        }

        /// <summary>会员欠款记录：赊欠单（原欠款 = 现欠 + 已还）与还款单，按日期，带累计欠款</summary>
        static object OwingLog(JObject b)
        {
            long memberId = (long)b["memberId"], start = ((DateTime)b["startTime"]).ToTimestamp(), end = ((DateTime)b["endTime"]).ToTimestamp();
            var repayments = Store.Docs(999, "member_id=@member", Store.Args("member", memberId));
            Func<long, decimal> repaid = bill => repayments.Where(d => d.red == 0).SelectMany(d => JObject.Parse(d.data)["paid"]).Where(p => (long)p["bill_id"] == bill).Sum(p => (decimal)p["pay"]);
            var rows = Store.Db.GetListWhere<OwingInfoEntity>("member_id=@member", Store.Args("member", memberId)).Select(o =>
            {
                var retail = Store.Db.GetEntity<RetailEntity>(o.bill_id);
                return new JObject { ["bill_id"] = o.bill_id, ["bill_code"] = retail == null ? null : retail.bill_code, ["bill_date"] = o.owing_date ?? 0, ["bill_type"] = 666, ["owing_money"] = (o.owing_money ?? 0) + repaid(o.bill_id), ["repayment_money"] = 0m };
            }).Concat(repayments.Select(d => new JObject { ["bill_id"] = d.doc_id, ["bill_code"] = d.code, ["bill_date"] = d.doc_date, ["bill_type"] = 999, ["owing_money"] = 0m, ["repayment_money"] = d.amount }))
              .OrderBy(r => (long)r["bill_date"]).ToList();
            decimal balance = 0;
            foreach (var r in rows) r["balance"] = balance += (decimal)r["owing_money"] - (decimal)r["repayment_money"];
            return Ok(Paged(rows.Where(r => (long)r["bill_date"] >= start && (long)r["bill_date"] <= end).Reverse().ToList(), b["pagination"].ToObject<Pagination>()));
        }

        #endregion

        #region 包装废弃物回收

        static readonly Dictionary<string, int> Catalogues = new Dictionary<string, int> { { "company", Kinds.Company }, { "packing", Kinds.Packing } };

        /// <summary>回收档案与回收单（WebBussiness 经 Shop/SpecialCommand 以命令名提交，回答为字符串）</summary>
        static object SpecialCommand(JObject body)
        {
            string command = ((string)body["command"] ?? "").ToLower(), content = (string)body["commandConent"] ?? "";
            long org = Login().OrganizationID, now = DateTime.Now.ToTimestamp();
            // 组织资料（统一社会信用代码等，FrmSocialCreditCode）：每个组织一份，回答其 JSON，未填时回答空串
            var orgDesc = command.EndsWith("orgdesc") ? Store.Docs(Kinds.OrgDesc, "org_id=@org", Store.Args("org", org)).FirstOrDefault() : null;
            if (command == "getorgdesc") return Ok(orgDesc == null ? "" : orgDesc.data);
            if (command == "createorupdateorgdesc")
            {
                var e = JObject.Parse(content);
                e["org_id"] = org;
                orgDesc = orgDesc ?? new StubDoc { kind = Kinds.OrgDesc, org_id = org };
                orgDesc.data = e.ToString(Formatting.None);
                Store.Save(orgDesc);
                return Ok(orgDesc.data);
            }
            string what = command.EndsWith("recyclingcompany") || command.EndsWith("recyclingcompanystatus") ? "company" : "packing";
            int kind = Catalogues[what];
            string key = what == "company" ? "recycling_company_id" : "recycling_packing_id";
            if (command == "saverecycling" + what)
            {
                var e = JObject.Parse(content);
                string codeKey = what == "company" ? "recycling_company_code" : "packaging_material_code";
                long id = Long(e[key]);
                if (Catalog(kind, org).Any(x => Long(x[key]) != id && (string)x[codeKey] == (string)e[codeKey])) return Fail<string>("编码已存在");
                if (id == 0) { e[key] = id = IdWorker.Instance.CreateID(); e["createdtime"] = now; e["creater"] = Login().UserID; }
                e["org_id"] = org; e["modifiedtime"] = now;
                Store.Save(new StubDoc { doc_id = id, kind = kind, org_id = org, code = (string)e[codeKey], data = e.ToString(Formatting.None) });
                return Ok(e.ToString(Formatting.None));
            }
            if (command == "deleterecycling" + what || command == "changerecycling" + what + "status")
            {
                var args = command.StartsWith("delete") ? null : JObject.Parse(content);
                long id = args == null ? long.Parse(content) : Long(args[what == "company" ? "recyclingCompanyId" : "recyclingPackingId"]);
                var doc = Store.Docs(kind, "doc_id=@id", Store.Args("id", id)).FirstOrDefault();
                if (doc == null) return Fail<string>("档案不存在");
                var e = JObject.Parse(doc.data);
                if (args == null) e["is_deleted"] = 1; else e["status"] = (int)args["status"];
                doc.data = e.ToString(Formatting.None);
                Store.Save(doc);
                return Ok("1");
            }
            if (command == "getrecycling" + what)
            {
                var q = JObject.Parse(content);
                int status = int.Parse((string)q["status"] ?? "-1");
                Func<JObject, string, string, bool> like = (x, f, v) => string.IsNullOrEmpty(v) || ((string)x[f] ?? "").Contains(v);
                var list = Catalog(kind, org).Where(x => status < 0 || (int)x["status"] == status).Where(x => what == "company"
                    ? (like(x, "recycling_company_name", (string)q["name"]) || like(x, "recycling_company_code", (string)q["name"])) && like(x, "link_man_name", (string)q["linkMan"]) && like(x, "link_man_tel", (string)q["tel"])
                    : like(x, "packaging_material_code", (string)q["code"]) && ((string)q["packagingMaterial"] ?? "-1") == "-1" || (string)x["packaging_material"] == (string)q["packagingMaterial"]).ToList();
                if (what == "packing") foreach (var x in list) x["StockQty"] = PackingStock(org, Long(x[key]));
                var page = JsonConvert.DeserializeObject<Pagination>((string)q["page"]);
                return Ok(JsonConvert.SerializeObject(what == "company" ? (object)Paged(Sorted(list.Select(x => x.ToObject<RecyclingCompanyEntity>()).ToList(), page), page) : Paged(Sorted(list.Select(x => x.ToObject<RecyclingPackingEntity>()).ToList(), page), page)));
            }
            if (command == "saverecyclingincheck" || command == "saverecyclingoutcheck")
            {
                bool isIn = command == "saverecyclingincheck";
                var q = JObject.Parse(content);
                var main = JObject.Parse((string)q[isIn ? "recyclingIn" : "recyclingOut"]);
                var detail = JArray.Parse((string)q["listRecyclingDetail"]);
                if (!detail.Any()) return Fail<string>("没有回收明细");
                if (!isIn)
                    foreach (var g in detail.GroupBy(d => Long(d["recycling_packing_id"])))
                        if (PackingStock(org, g.Key) < g.Sum(d => Dec(d["qty"]))) return Fail<string>("包装物库存不足：" + (string)g.First()["packaging_material_name"]);
                long id = IdWorker.Instance.CreateID(), date = Long(main["bill_date"]);
                if (date == 0) main["bill_date"] = date = now;
                main[isIn ? "recycling_in_id" : "recycling_out_id"] = id;
                if (string.IsNullOrEmpty((string)main["bill_code"])) main["bill_code"] = NewCode(isIn ? Kinds.RecyclingIn : Kinds.RecyclingOut, date);
                foreach (var d in detail) { d["bill_id"] = id; d[isIn ? "recycling_in_detail_id" : "recycling_out_detail_id"] = IdWorker.Instance.CreateID(); }
                if (isIn && Long(main["member_id"]) > 0)
                    Routes.Local("UpdateLocalDataBusiness", "SaveRecyclingInCheck", org, Login().UserID, main.ToObject<RecyclingInEntity>(), detail.ToObject<List<RecyclingInDetailEntity>>(),
                        JsonConvert.DeserializeObject<List<RecyclingInAccoutEntity>>((string)q["listRecyclingAccount"] ?? "[]") ?? new List<RecyclingInAccoutEntity>(), Dec(q["owingMoney"]), JsonConvert.DeserializeObject<RetailCustomerEntity>((string)q["retailCustomerInfo"] ?? "null"));
                if (isIn) SaveCustomer(JToken.Parse((string)q["retailCustomerInfo"] ?? "null"));
                q[isIn ? "recyclingIn" : "recyclingOut"] = main;
                q["listRecyclingDetail"] = detail;
                Store.Save(new StubDoc { doc_id = id, kind = isIn ? Kinds.RecyclingIn : Kinds.RecyclingOut, org_id = org, shop_id = Long(main["shop_id"]) > 0 ? Long(main["shop_id"]) : Login().ShopID, doc_date = date, code = (string)main["bill_code"], member_id = Long(main["member_id"]), partner_id = Long(main["recycling_company_id"]), amount = Dec(main["real"]), data = q.ToString(Formatting.None) });
                return Ok("1");
            }
            return Fail<string>("不支持的命令：" + command);
        }

        static List<JObject> Catalog(int kind, long org)
        {
            return Store.Docs(kind, "org_id=@org", Store.Args("org", org)).Select(d => JObject.Parse(d.data)).Where(x => Long(x["is_deleted"]) == 0).ToList();
        }

        /// <summary>包装物库存：回收入库数量 − 交售数量</summary>
        static decimal PackingStock(long org, long packingId)
        {
            Func<int, decimal> sum = kind => Store.Docs(kind, "org_id=@org", Store.Args("org", org)).SelectMany(d => JObject.Parse(d.data)["listRecyclingDetail"]).Where(d => Long(d["recycling_packing_id"]) == packingId).Sum(d => Dec(d["qty"]));
            return sum(Kinds.RecyclingIn) - sum(Kinds.RecyclingOut);
        }

        /// <summary>回收单列表：门店、时间段（queryJson 的 startDate/endDate 或 from_date/to_date）、关键字</summary>
        static List<StubDoc> RecyclingBills(int kind, JObject b)
        {
            var q = Parse((string)b["queryJson"]);
            long from = Long(q["startDate"] ?? q["from_date"] ?? q["date_start"]), to = Long(q["endDate"] ?? q["to_date"] ?? q["date_end"]);
            string key = (string)(q["keyWord"] ?? q["keywords"]);
            return Store.Docs(kind, "org_id=@org and shop_id=@shop", Store.Args("org", Long(b["org_id"]), "shop", Long(b["shop_id"])))
                .Where(d => d.doc_date >= from && (to == 0 || d.doc_date <= to) && (string.IsNullOrEmpty(key) || d.data.Contains(key))).OrderByDescending(d => d.doc_date).ToList();
        }

        static string UserName(long id)
        {
            var user = Store.Db.GetEntity<UserNameModel>(id);
            return user == null ? null : user.full_name;
        }

        static RecylingInViewModel RecyclingInView(StubDoc d)
        {
            var q = JObject.Parse(d.data);
            var main = q["recyclingIn"].ToObject<RecyclingInEntity>();
            var member = Store.Db.GetEntity<mb_member_infoEntity>(main.member_id);
            var customer = (string)q["retailCustomerInfo"] == null ? null : JsonConvert.DeserializeObject<RetailCustomerEntity>((string)q["retailCustomerInfo"]);
            return new RecylingInViewModel { recycling_in_id = d.doc_id, bill_date = d.doc_date, salesman = UserName(main.salesman), explain = main.explain, member_id = main.member_id, member_name = member == null ? null : member.member_name, member_tel = member == null ? null : member.member_tel, identification = member == null ? null : member.identification, real = main.real, retail_customer_name = customer == null ? null : customer.retail_customer_name, retail_customer_tel = customer == null ? null : customer.retail_customer_tel };
        }

        static RecylingOutViewModel RecyclingOutView(StubDoc d)
        {
            var q = JObject.Parse(d.data);
            var main = q["recyclingOut"].ToObject<RecyclingOutEntity>();
            var company = Store.Docs(Kinds.Company, "doc_id=@id", Store.Args("id", main.recycling_company_id)).Select(x => JsonConvert.DeserializeObject<RecyclingCompanyEntity>(x.data)).FirstOrDefault();
            return new RecylingOutViewModel { recycling_out_id = d.doc_id, bill_date = d.doc_date, salesman = main.salesman, explain = main.explain, recycling_company_id = main.recycling_company_id, recycling_company_name = company == null ? null : company.recycling_company_name, area_name = company == null ? null : company.detail_address, link_man_name = company == null ? null : company.link_man_name, link_man_tel = company == null ? null : company.link_man_tel, weight_amount = q["listRecyclingDetail"].Sum(x => Dec(x["weight_amount"])) };
        }

        /// <summary>按年度可回收的商品：该客户当年零售数量与已回收数量</summary>
        static List<RecycleEntity> RecycleList(string queryJson)
        {
            var q = Parse(queryJson);
            int year = (int)Long(q["recycle_year"]);
            long customer = Long(q["customer_id"]), shop = Long(q["shop_id"]);
            string who = (bool?)q["query_all"] == true ? "1=1" : "member_id=@customer"; // 查询所有：不按客户
            var goods = Ids((string)q["goods_ids"]);
            long from = new DateTime(year, 1, 1).ToTimestamp(), to = new DateTime(year + 1, 1, 1).ToTimestamp();
            var recycled = Store.Docs(Kinds.Recycle, who + " and code=@year", Store.Args("customer", customer, "year", year.ToString())).Where(d => d.red == 0)
                .SelectMany(d => JObject.Parse(d.data)["listDetail"].ToObject<List<so_recycle_detailEntity>>()).ToList();
            return Store.Db.GetListWhere<RetailEntity>("shop_id=@shop and " + who + " and red=0 and bill_date>=@from and bill_date<@to", Store.Args("shop", shop, "customer", customer, "from", from, "to", to))
                .SelectMany(r => Store.Db.GetListWhere<RetailDetailEntity>("bill_id=@id", Store.Args("id", r.retail_id)).Select(d => new { r, d }))
                .Where(x => goods.Count == 0 || goods.Contains(x.d.goods_id))
                .GroupBy(x => new { x.d.goods_id, x.d.unit_id })
                .Select(g => new RecycleEntity { goods_id = g.Key.goods_id, unit_id = g.Key.unit_id, member_id = customer, is_member = customer > 0, org_id = g.First().r.org_id, shop_id = shop, bill_id = g.First().r.retail_id, bill_code = g.First().r.bill_code, bill_date = g.Max(x => x.r.bill_date), qty = g.Sum(x => x.d.qty), recycle_qty = recycled.Where(d => d.goods_id == g.Key.goods_id && d.unit_id == g.Key.unit_id).Sum(d => d.recycle_qty) })
                .OrderBy(x => x.goods_id).ToList();
        }

        static object DoRecycle(JObject b)
        {
            var e = b["entity"].ToObject<so_recycleEntity>();
            var details = b["listDetail"].ToObject<List<so_recycle_detailEntity>>();
            var sold = RecycleList(JsonConvert.SerializeObject(new { recycle_year = e.recycle_year, customer_id = e.customer_id, shop_id = e.user_shop_id }));
            foreach (var d in details)
            {
                var s = sold.FirstOrDefault(x => x.goods_id == d.goods_id && x.unit_id == d.unit_id);
                if (s == null || d.recycle_qty <= 0 || d.recycle_qty > (s.qty ?? 0) - (s.recycle_qty ?? 0)) return Fail<bool>("回收数量不能大于未回收数量");
            }
            e.recycle_id = IdWorker.Instance.CreateID();
            e.recycle_date = DateTime.Now.ToTimestamp();
            e.recycle_code = NewCode(Kinds.Recycle, e.recycle_date);
            details.ForEach(d => { d.recycle_id = e.recycle_id; d.recycle_detail_id = IdWorker.Instance.CreateID(); });
            Store.Save(new StubDoc { doc_id = e.recycle_id, kind = Kinds.Recycle, org_id = e.org_id, shop_id = e.user_shop_id, member_id = e.customer_id, doc_date = e.recycle_date, code = e.recycle_year.ToString(), amount = details.Sum(d => d.recycle_qty), data = JsonConvert.SerializeObject(new { entity = e, listDetail = details }) });
            return Ok(true);
        }

        /// <summary>回收率：时间段内按会员汇总回收数量与销售数量，回收率 = 回收/销售 × 100</summary>
        static object RecycleReport(JObject b)
        {
            var q = Parse((string)b["queryJson"]);
            long from = Long(q["from_date"]), to = Long(q["to_date"]);
            string key = (string)q["keywords"];
            var rows = Store.Docs(Kinds.RecycleReport, "org_id=@org and shop_id=@shop and doc_date>=@from", Store.Args("org", Long(q["org_id"]), "shop", Long(q["shop_id"]), "from", from)).Where(d => to == 0 || d.doc_date < to)
                .Select(d => JsonConvert.DeserializeObject<RecycleReportEntity>(d.data)).GroupBy(r => r.member_id)
                .Select(g => { decimal rq = g.Sum(r => r.recycle_qty ?? 0), sq = g.Sum(r => r.sale_qty ?? 0); var last = g.Last(); return new OBTEDEX.WindowsPOS.Model.ViewModel.RecycleReportViewModel { report_id = g.Key, org_id = last.org_id, shop_id = last.shop_id, member_id = g.Key, member_name = last.member_name, member_tel = last.member_tel, recycle_qty = rq, sale_qty = sq, recycle_rate = sq == 0 ? 0 : Math.Round(rq / sq * 100, 2) }; })
                .Where(r => string.IsNullOrEmpty(key) || (r.member_name ?? "").Contains(key) || (r.member_tel ?? "").Contains(key)).ToList();
            var page = b["pagination"].ToObject<Pagination>();
            return Ok(Paged(Sorted(rows, page), page));
        }

        #endregion

        #region 短信

        /// <summary>会员通知短信：模板、门店短信设置中的开关、模板参数（请求体中的名字）</summary>
        static readonly Dictionary<string, Tuple<string, string, string[]>> SmsTemplates = new Dictionary<string, Tuple<string, string, string[]>>
        {
            { "Recharge", Tuple.Create("尊敬的{0}，您于{1}在{2}充值{3}元，储值余额{4}元。", "is_sms_recharge", new[] { "rechargeDate", "shopName", "rechargeMoney", "accountBalance" }) },
            { "Consumption", Tuple.Create("尊敬的{0}，您于{1}在{2}消费{3}元，储值余额{4}元。", "is_sms_consumption", new[] { "consumptionDate", "shopName", "consumptionMoney", "accountBalance" }) },
            { "ReturnGoods", Tuple.Create("尊敬的{0}，您于{1}在{2}退货，退现金{3}元，退储值{4}元，储值余额{5}元。", "is_sms_return_goods", new[] { "returnGoodsDate", "shopName", "retrunCash", "retrunStore", "accountBalance" }) },
            { "OpenCard", Tuple.Create("尊敬的{0}，您于{1}在{2}开通会员卡，卡号{3}。", "is_sms_open_card", new[] { "openCardDate", "shopName", "cardNo" }) },
            { "Exchange", Tuple.Create("尊敬的{0}，您于{1}在{2}兑换积分{3}，剩余积分{4}。", "is_sms_exchange", new[] { "exchangeDate", "shopName", "exchangeIntegral", "accountIntegral" }) },
            { "DunningSms", Tuple.Create("尊敬的{0}，您在{2}尚有欠款{3}元，请于{1}前还款。", (string)null, new[] { "deadLineDate", "shopName", "PaymentAmount" }) },
        };

        /// <summary>余额足够时执行发送并按条数扣减门店短信余额</summary>
        static object Charge(sys_sms_accountEntity account, int count, Func<object> send)
        {
            if (account == null || (account.account_balance ?? 0) < count) return Fail<bool>("短信余额不足，请先购买短信");
            object result = send();
            if (!Succeeded(result)) return result;
            account.account_balance -= count;
            account.used_balance = (account.used_balance ?? 0) + count;
            account.modifiedTime = DateTime.Now.ToTimestamp();
            Store.Db.Delete<sys_sms_accountEntity>(account.account_id);
            Store.Db.AddEntity(account);
            return result;
        }

        static void AddSmsRecord(sys_sms_send_recordEntity r, long shopId, long batch)
        {
            // 短信发送记录的时间以秒计（FrmSms 按 ToTimestampOnSec 查询、显示时乘 1000）
            long now = DateTime.Now.ToTimestampOnSec();
            r.send_id = IdWorker.Instance.CreateID(); r.shop_id = shopId; r.org_id = Login().OrganizationID; r.batch = batch;
            r.sended_qty = SmsFactory.GetSendNum((r.content ?? "").Length, 1, false); r.is_sended = 1; r.submit_time = now; r.createtime = now; r.creater = Login().UserID;
            Store.Db.AddEntity(r);
        }

        static object SendNotice(string name, JObject b)
        {
            var template = SmsTemplates[name];
            var member = (b["memberInfo"] ?? b["memberinfo"]).ToObject<mb_member_infoEntity>();
            long shopId = (long)b["shopId"];
            var setting = Store.Db.GetListWhere<SmsSettingEntity>("shop_id=@shop", Store.Args("shop", shopId)).FirstOrDefault();
            if (template.Item2 != null && setting != null && (int)typeof(SmsSettingEntity).GetProperty(template.Item2).GetValue(setting) == 0) return Fail<bool>("门店未开启该类短信");
            if (member == null || string.IsNullOrEmpty(member.member_tel)) return Fail<bool>("会员没有手机号");
            string content = string.Format(template.Item1, new object[] { member.member_name }.Concat(template.Item3.Select(p => (object)(string)b[p])).ToArray());
            var record = new sys_sms_send_recordEntity { send_cellphone = member.member_tel, member_id = member.member_id, content = content, type_id = Long(b["smsTypeId"]), membertype = 1, is_notice = 1 };
            return Charge(Store.Db.GetListWhere<sys_sms_accountEntity>("shop_id=@shop", Store.Args("shop", shopId)).FirstOrDefault(), SmsFactory.GetSendNum(content.Length, 1, false), () => { AddSmsRecord(record, shopId, record.send_id); return Ok(true); });
        }

        static object SmsImmediatelySend(JObject b)
        {
            long shopId = (long)b["ShopId"], batch = IdWorker.Instance.CreateID();
            var list = b["smsSendRecordList"].ToObject<List<sys_sms_send_recordEntity>>();
            if (list == null || list.Count == 0) return Fail<bool>("没有短信接收人");
            return Charge(Store.Db.GetListWhere<sys_sms_accountEntity>("shop_id=@shop", Store.Args("shop", shopId)).FirstOrDefault(), (int)b["messageNumber"], () =>
            {
                list.ForEach(r => { r.type_id = 0; AddSmsRecord(r, shopId, batch); }); // 群发记录的 type_id：0 立即发送（FrmSms SendTypeEnum）
                // 短信服务成功时 code 为 0（FrmSms 以 result.code == 0 判断发送成功并刷新余额）
                var r0 = Ok(true); r0.message = "发送成功"; r0.code = 0; return r0;
            });
        }

        /// <summary>短信套餐：数据文件中的 sms_packages</summary>
        static List<sys_sms_packageEntity> Packages()
        {
            return (Store.DataFile["sms_packages"] ?? new JArray()).ToObject<List<sys_sms_packageEntity>>();
        }

        /// <summary>购买短信：按套餐下单（未付款），回答微信付款码地址；付款与否由计费方确定</summary>
        static object SmsOrder(JObject b)
        {
            var param = b["SmsBuyRecord"].ToObject<WxUnifiedOrderParam>();
            var package = Packages().FirstOrDefault(p => p.package_id == param.product_id && p.is_publish == 1);
            if (package == null) return Fail<string>("短信套餐不存在");
            if (string.IsNullOrEmpty(param.out_trade_no)) param.out_trade_no = IdWorker.Instance.CreateID().ToString();
            long now = DateTime.Now.ToTimestamp();
            Store.Db.AddEntity(new sys_sms_buy_recordEntity { buy_id = IdWorker.Instance.CreateID(), shop_id = param.shop_id, org_id = param.org_id, package_id = package.package_id, user_id = param.user_id, qty = package.qty, price = package.price, type = 1, state = 1, buy_order_id = param.out_trade_no, buy_datetime = now, createdtime = now, creater = param.user_id });
            return Ok("weixin://wxpay/bizpayurl?pr=" + param.out_trade_no);
        }

        /// <summary>订单付款（仅测试经 /test/smspaid 调用）：订单标为已付，门店短信余额加上套餐条数</summary>
        public static bool MarkSmsOrderPaid(string orderNo)
        {
            var order = Store.Db.GetListWhere<sys_sms_buy_recordEntity>("buy_order_id=@order and state=1", Store.Args("order", orderNo ?? "")).FirstOrDefault();
            if (order == null) return false;
            order.state = 2; order.modifiedtime = DateTime.Now.ToTimestamp();
            Store.Db.Delete<sys_sms_buy_recordEntity>(order.buy_id);
            Store.Db.AddEntity(order);
            var account = Store.Db.GetListWhere<sys_sms_accountEntity>("shop_id=@shop", Store.Args("shop", order.shop_id)).FirstOrDefault()
                ?? new sys_sms_accountEntity { account_id = IdWorker.Instance.CreateID(), account_name = "短信账户", org_id = order.org_id ?? 0, shop_id = order.shop_id ?? 0, account_balance = 0, used_balance = 0, cumulative_balance = 0, createdTime = order.modifiedtime };
            account.account_balance = (account.account_balance ?? 0) + (order.qty ?? 0);
            account.cumulative_balance = (account.cumulative_balance ?? 0) + (order.qty ?? 0);
            Store.Db.Delete<sys_sms_accountEntity>(account.account_id);
            Store.Db.AddEntity(account);
            return true;
        }

        #endregion

        #region 政策法规与反馈、员工、零售客户、促销

        static object Gmp<T>(T data, int total, string msg = "")
        {
            var model = new RequestReturnModel<T> { code = msg == "" ? 0 : 1, msg = msg, data = data, total = total };
            var answer = JObject.FromObject(model);
            answer["type"] = (int)(msg == "" ? ResultType.success : ResultType.error);
            answer["message"] = msg;
            answer["resultdata"] = JObject.FromObject(model);
            return answer;
        }

        /// <summary>政策法规：数据文件中组织的 policies 与本店提交的反馈</summary>
        static List<GetLaybyStoreIDResponse> PolicyList()
        {
            return (OrgData()["policies"] ?? new JArray()).ToObject<List<GetLaybyStoreIDResponse>>()
                .Concat(Store.Docs(Kinds.Gmp, "code='feedback' and shop_id=@shop", Store.Args("shop", Login().ShopID)).Select(d => JsonConvert.DeserializeObject<GetLaybyStoreIDResponse>(d.data))).ToList();
        }

        static object Policies(JObject b)
        {
            var p = b["param"].ToObject<GetLawbyStoreID>();
            var list = PolicyList().Where(x => string.IsNullOrEmpty(p.search) || (x.title ?? "").Contains(p.search) || (x.contentRemark ?? "").Contains(p.search)).ToList();
            int size = p.pageSize > 0 ? p.pageSize : list.Count;
            return Gmp(list.Skip(size * Math.Max(0, p.pageIndex - 1)).Take(size).ToList(), list.Count);
        }

        static object AddFeedBack(JObject b)
        {
            var p = b["param"].ToObject<AddFeedBackRequest>();
            if (string.IsNullOrEmpty(p.title) || string.IsNullOrEmpty(p.content)) return Gmp<string>(null, 0, "标题和内容不能为空");
            long id = IdWorker.Instance.CreateID();
            var type = (OrgData()["feedback_types"] ?? new JArray()).FirstOrDefault(t => (string)t["enumValue"] == p.feedBackType);
            var item = new GetLaybyStoreIDResponse { id = id.ToString(), title = p.title, contentRemark = p.content, imgUrl = p.pictureUrl, typeName = type == null ? p.feedBackType : (string)type["enumName"], organsName = Login().ShopName, readState = "0", pageView = "0", createTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
            Store.Save(new StubDoc { doc_id = id, kind = Kinds.Gmp, org_id = Login().OrganizationID, shop_id = Login().ShopID, doc_date = DateTime.Now.ToTimestamp(), code = "feedback", data = JsonConvert.SerializeObject(item) });
            return Gmp(item.id, 1);
        }

        /// <summary>员工姓名：改操作员与用户名表中的姓名</summary>
        static object EditEmployeeInfo(JObject b)
        {
            foreach (var e in b["entity"].ToObject<List<EmployeInfoEntity>>())
            {
                var op = Store.Db.GetEntity<StubOperator>(e.emp_id);
                var user = Store.Db.GetEntity<UserNameModel>(e.emp_id);
                if (op == null || user == null) return Fail<bool>("员工不存在：" + e.emp_id);
                op.full_name = user.full_name = user.nickname = e.emp_name;
                Store.Db.Delete<StubOperator>(op.user_id); Store.Db.AddEntity(op);
                Store.Db.Delete<UserNameModel>(user.user_id); Store.Db.AddEntity(user);
            }
            return Ok(true);
        }

        /// <summary>零售单各行的成本价由后台按该商品库存的成本均价（主单位，即商品库存统计的成本均价）乘该单位的换算率定（客户端 cost_price 传的是零售价，见 FrmRetail）</summary>
        static void CostPrices(JToken details)
        {
            foreach (JObject d in details as JArray ?? new JArray())
                d["cost_price"] = Store.Db.GetListWhere<StockQtyEntity>("goods_id=@goods", Store.Args("goods", Long(d["goods_id"]))).Select(s => s.int_price).FirstOrDefault()
                    * Store.Db.GetListWhere<GoodsMultiUnitsEntity>("goods_id=@goods and unit_id=@unit", Store.Args("goods", Long(d["goods_id"]), "unit", Long(d["unit_id"]))).Select(u => u.conversion_rate ?? 1).FirstOrDefault();
        }

        /// <summary>零售客户：零售单与回收单带来的客户信息，按身份证号/姓名/电话保存一份；返回保存的客户（未填客户时为 null）</summary>
        static RetailCustomerEntity SaveCustomer(JToken info)
        {
            var c = info == null || info.Type == JTokenType.Null ? null : info.ToObject<RetailCustomerEntity>();
            if (c == null || string.IsNullOrEmpty(c.retail_customer_name) && string.IsNullOrEmpty(c.identification)) return null;
            var old = Customers(null).FirstOrDefault(x => x.retail_customer_id == c.retail_customer_id || (!string.IsNullOrEmpty(c.identification) ? x.identification == c.identification : string.IsNullOrEmpty(x.identification) && x.retail_customer_name == c.retail_customer_name && x.retail_customer_tel == c.retail_customer_tel));
            if (c.retail_customer_id == 0) c.retail_customer_id = old != null ? old.retail_customer_id : IdWorker.Instance.CreateID();
            c.org_id = Login().OrganizationID; c.shop_id = Login().ShopID;
            Store.Save(new StubDoc { doc_id = c.retail_customer_id, kind = Kinds.Customer, org_id = c.org_id, shop_id = c.shop_id, code = c.identification, data = JsonConvert.SerializeObject(c) });
            return c;
        }

        static List<RetailCustomerEntity> Customers(string queryJson)
        {
            string key = (string)(Parse(queryJson)["keywords"] ?? Parse(queryJson)["keyword"]);
            return Store.Docs(Kinds.Customer, "org_id=@org", Store.Args("org", Login().OrganizationID)).Select(d => JsonConvert.DeserializeObject<RetailCustomerEntity>(d.data))
                .Where(c => string.IsNullOrEmpty(key) || (c.identification ?? "") == key || (c.retail_customer_name ?? "").Contains(key) || (c.retail_customer_tel ?? "").Contains(key)).ToList();
        }

        /// <summary>促销活动：数据文件中组织的 activities（整单活动）与 goods_activities（商品活动），按有效期与门店</summary>
        static List<JObject> Activities(string section)
        {
            long now = DateTime.Now.ToTimestamp();
            return (OrgData()[section] ?? new JArray()).Cast<JObject>().Where(a => Long(a["status"]) == 1 && Long(a["effective_starttime"]) <= now && now <= Long(a["effective_endtime"])).ToList();
        }

        static object MatchingActivity(JObject b)
        {
            decimal value = Dec(b["decValue"]);
            return Ok(Activities("activities").Where(a => Long(a["type"]) == Long(b["giveType"]) && (a["ladders"] ?? new JArray()).Any(l => Dec(l["condition_value"]) <= value)).Select(a => a.ToObject<PrtActivityModel>()).ToList());
        }

        static object GoodsActivityList(JObject b)
        {
            var ids = (b["listIds"] ?? new JArray()).Select(x => (long)x).ToList();
            return Ok(Activities("goods_activities").Where(a => ids.Count == 0 || ids.Contains(Long(a["GoodsActivityMain"]["goods_activity_id"]))).Select(a => a.ToObject<PrtGoodsActivityBaseModel>()).ToList());
        }

        static object MatchingGoodsActivity(JObject b)
        {
            long goods = (long)b["goods_id"];
            return Ok(Activities("goods_activities").Where(a => Long(a["GoodsActivityMain"]["is_all_discount"]) == 1 || (a["ActivityGoods"] ?? new JArray()).Any(g => Long(g["goods_id"]) == goods)).Select(a => a["GoodsActivityMain"].ToObject<MatchingGoodsActivity>()).ToList());
        }

        /// <summary>执行促销：每个活动记一条执行记录</summary>
        static object ExcuteActivity(JObject b)
        {
            long now = DateTime.Now.ToTimestamp(), main = (long)b["mainBillId"];
            var list = (b["listActivityData"] ?? new JArray()).Select(a => new prt_activity_executeEntity { activity_execute_id = IdWorker.Instance.CreateID(), activity_id = Long(a["activity_id"]), bill_id = main, bill_type = 666, main_bill_id = main, shop_id = Login().ShopID, member_id = Long(b["memberId"]), type = (int)Long(b["activityType"]), org_id = Login().OrganizationID, creater = (long)b["saleManId"], create_time = now }).ToList();
            list.ForEach(e => Store.Save(new StubDoc { doc_id = e.activity_execute_id, kind = Kinds.ActivityExecute, org_id = e.org_id, shop_id = e.shop_id, member_id = e.member_id, partner_id = main, doc_date = now, data = JsonConvert.SerializeObject(new { execute = e, activity = b["listActivityData"].First(a => Long(a["activity_id"]) == e.activity_id) }) }));
            return Ok(list);
        }

        /// <summary>单据参加的促销：执行记录中的赠送储值、积分与该单的赠品</summary>
        static object ActivityByMainBill(JObject b)
        {
            long main = (long)b["mainBillId"];
            var executed = Store.Docs(Kinds.ActivityExecute, "partner_id=@main", Store.Args("main", main)).Select(d => JObject.Parse(d.data)["activity"]).ToList();
            return Ok(new PrtActivityPrintModel { rechargeValue = executed.Sum(a => Dec(a["give_recharge"])), integralValue = executed.Sum(a => Dec(a["give_integral"])), retailGoodsDetailList = Store.Db.GetListWhere<RetailDetailEntity>("is_gift=1 and bill_id=@main", Store.Args("main", main)) });
        }

        #endregion
    }
}
