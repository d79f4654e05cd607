// 替身：门店后台服务器（OBTEDEX 的门店后台无法获得）中 LocalBussiness 本地层没有的接口：
// 登录与改密、服务器时间、升级检查、广告与服务、组织信息、消费/充值/零售报表、单据明细与赊欠、短信账户、签名与群发模板（数据文件 message_templates）。
// 每个回答都由替身库或数据文件中的数据算出。
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.Stubs.PosApiServer
{
    public static partial class Handlers
    {
        public static readonly Dictionary<string, Func<JObject, object>> Table = new Dictionary<string, Func<JObject, object>>(StringComparer.OrdinalIgnoreCase)
        {
            { "User/Login", Login },
            { "User/ModifyPassword", ModifyPassword },
            { "User/UserEntityName", b => Ok(Store.Organization(Login().OrganizationID).org_name) },
            { "ShopInit/ShopSettingGet", ShopSetting },
            { "Test/DateTimeNow", b => Ok(DateTime.Now) },
            { "UpdateInfo/CheckUpdateInfo", CheckUpdate },
            { "Advert/AdvertInfoGet", b => Ok(JsonConvert.SerializeObject(OrgData()["adverts"] ?? new JArray())) },
            { "Advert/DownUpdateUrlInfo", b => Ok((string)Store.DataFile["download_url"] ?? string.Empty) },
            { "Advert/DownBrowserUrl", b => Ok((string)Store.DataFile["browser_url"] ?? string.Empty) },
            { "Advert/AdvertMoreServic", AdvertMoreServic },
            { "base_organization/OrganizationInfoGet", b => Ok(Store.Organization(Login().OrganizationID)) },
            { "base_organization/UpdateOrganization", UpdateOrganization },
            { "Shop/EditCmShop", EditShop },
            { "User/EditSysUser", EditSysUser },
            { "ReportRecord/RechargeRecordDataGet", RechargeRecordData },
            { "ReportRecord/RetailRecordDataGet", RetailRecordData },
            { "ReportRecord/TradeDataGet", TodayTradeData },
            { "RetailBack/SavaRetailBackBillCheck", SaveRetailBack },
            { "RetailBack/SaRetailBackBillGet", GetRetailBack },
            { "RetailDetail/SoRetailDetailListGet", b => Ok<IEnumerable<RetailDetailEntity>>(Store.Db.GetListWhere<RetailDetailEntity>(Where((string)b["queryJson"], out var p, "bill_id"), p)) },
            { "OwingInfo/BillOwingGet", b => Ok(Store.Db.GetListWhere<OwingInfoEntity>("bill_id=@id", Store.Args("id", (long)b["BillID"])).Sum(o => o.owing_money ?? 0)) },
            { "SysSmsAccount/ReceiveSmsAccountInfoByShop", b => Ok(Store.Db.GetListWhere<sys_sms_accountEntity>("shop_id=@shop", Store.Args("shop", (long)b["ShopId"])).FirstOrDefault()) },
            { "Goods/AddGoods", AddGoods },
            { "Goods/EditGoods", EditGoods },
            // 客户端基础数据同步（Sync.cs）
            { "Goods/GoodsListGet", b => SyncList<GoodsEntity>(b, "goodsIds", "goods_id") },
            { "StockQty/StStockQtyListGet", b => SyncList<StockQtyEntity>(b, "goodsIds", "goods_id", "stock_id", "stockId") },
            { "ShopGoodsPrice/ShopGoodsPriceListGet", b => SyncList<ShopGoodsPriceEntity>(b, "goodsIds", "goods_id", "shop_id", "shopId") },
            { "CommodityBrand/ListGoodsBrandGet", b => SyncList<base_brandEntity>(b, "brandIds", "brand_id") },
            { "CommodityUnit/ListGoodsUnitGet", b => SyncList<sys_unitEntity>(b, "unitIds", "unit_id") },
            { "CommodityCategory/ListGoodsCategoryGet", b => SyncList<sys_goods_categoryEntity>(b, "categoryIds", "goods_category_id") },
            { "CommodityRate/ListGoodsRateGet", b => SyncList<base_rateEntity>(b, "rateIds", "rate_id") },
            { "GoodsMultiUnits/MultiUnitsList", b => SyncList<GoodsMultiUnitsEntity>(b, "multiUnitsIds", "multi_units_id") },
            { "mb_member_level_info/MbMemberLevelInfoListGet", b => SyncList<mb_member_level_infoEntity>(b, "levelIds", "member_level_id") },
            { "BaseAccount/BaseAccountListGet", b => SyncList<BaseAccountEntity>(b) },
            { "Goods/SysGoodsCodeListGet", SysGoodsCodeList },
            { "BaseData/ContrastBaseDataTime", ContrastBaseDataTime },
            { "User/EmployeeList", EmployeeList },
            { "User/UserList", UserList },
            { "base_supplier/AddBaseSupplier", AddSupplier },
            { "base_supplier/EditBaseSupplier", EditSupplier },
            { "base_supplier/StopBaseSupplier", b => SupplierStatus(b, 0) },
            { "base_supplier/StartBaseSupplier", b => SupplierStatus(b, 1) },
            { "SysSmsSendRecord/MessageTemplateList", b => Ok((Store.DataFile["message_templates"] ?? new JArray()).ToObject<List<messageTemplateEntity>>()) },
            { "SysSmsSigned/SearchSignedSingle", b => Ok(Store.Db.GetListWhere<sys_sms_signedEntity>("shop_id=@shop", Store.Args("shop", (long)b["shopId"])).FirstOrDefault()) },
            { "Member/Add", AddMember },
            { "Member/MemberListGet", MemberList },
            { "mb_card/MemberCardListGet", MemberCardList },
        };

        static AjaxResult<T> Ok<T>(T data)
        {
            return new AjaxResult<T> { type = ResultType.success, code = (int)ResultType.success, message = string.Empty, resultdata = data };
        }

        static AjaxResult<T> Fail<T>(string message)
        {
            return new AjaxResult<T> { type = ResultType.error, code = (int)ResultType.error, message = message };
        }

        /// <summary>请求者的登录信息（由 Store.SetContext 按请求体设置）</summary>
        static LoginReturnModel Login()
        {
            if (GlobalData.LoginMessage == null) throw new Exception("未登录");
            return GlobalData.LoginMessage;
        }

        /// <summary>数据文件中请求者所属组织的一节</summary>
        static JObject OrgData()
        {
            long orgId = Login().OrganizationID;
            return Store.DataFile["organizations"].Cast<JObject>().First(o => (long)o["org_id"] == orgId);
        }

        /// <summary>queryJson 中给出的列按等值过滤（值为数字或字符串）</summary>
        static string Where(string queryJson, out Dictionary<string, object> parameters, params string[] columns)
        {
            string where = "1=1";
            parameters = new Dictionary<string, object>();
            JObject query = string.IsNullOrEmpty(queryJson) ? new JObject() : JObject.Parse(queryJson);
            foreach (string c in columns)
                if (query[c] != null) { where += string.Format(" and {0}=@{0}", c); parameters[c] = (string)query[c]; }
            return where;
        }

        static object Login(JObject body)
        {
            string orgCode = (string)body["orgCode"], userCode = (string)body["userCode"], passWord = (string)body["passWord"] ?? "";
            var org = Store.Db.GetListWhere<StubOrganization>("org_code=@code", Store.Args("code", orgCode ?? "")).FirstOrDefault();
            if (org == null) return Fail<LoginReturnModel>("组织不存在");
            var user = Store.Db.GetListWhere<StubOperator>("org_id=@org and user_code=@code", Store.Args("org", org.org_id, "code", userCode ?? "")).FirstOrDefault();
            if (user == null || !string.Equals(user.password_md5, Md5Helper.MD5(passWord, 32), StringComparison.OrdinalIgnoreCase))
                return Fail<LoginReturnModel>("用户名或密码错误");
            if (Store.Shop(user.shop_id) == null) return Fail<LoginReturnModel>("操作员未绑定门店");
            return Ok(Store.LoginModel(user));
        }

        static object ModifyPassword(JObject body)
        {
            var user = Store.Db.GetEntity<StubOperator>((long)body["modify_user_id"]);
            if (user == null || !string.Equals(user.password_md5, Md5Helper.MD5((string)body["old_login_password"], 32), StringComparison.OrdinalIgnoreCase))
                return Fail<bool>("原密码错误");
            user.password_md5 = Md5Helper.MD5((string)body["login_password"], 32);
            Store.Db.Delete<StubOperator>(user.user_id);
            Store.Db.AddEntity(user);
            return Ok(true);
        }

        /// <summary>新增商品：后台把新商品记为启用、未删除（客户端不传这两项），商品、单位与价格记为登录的组织（客户端不传），再经 LocalBussiness 同名方法保存</summary>
        static object AddGoods(JObject body)
        {
            var goods = body["goods"] as JObject;
            StampOrg(body);
            if (goods != null && (goods["status"] == null || goods["status"].Type == JTokenType.Null)) goods["status"] = 1;
            if (goods != null && (goods["is_deleted"] == null || goods["is_deleted"].Type == JTokenType.Null)) goods["is_deleted"] = 0;
            // 商品导入不传图片与药品信息（null），后台按空列表保存并返回
            foreach (var key in new[] { "goodsImages", "goodsMedinfos" })
                if (body[key] == null || body[key].Type == JTokenType.Null) body[key] = new JArray();
            return Routes.InvokeLocal(Routes.Find("Goods/AddGoods", body), body);
        }

        /// <summary>修改商品：修改时新加的单位与价格行同样记为登录的组织，再经 LocalBussiness 同名方法保存</summary>
        static object EditGoods(JObject body)
        {
            StampOrg(body);
            return Routes.InvokeLocal(Routes.Find("Goods/EditGoods", body), body);
        }

        /// <summary>商品、单位与价格行记为登录的组织（客户端不传）</summary>
        static void StampOrg(JObject body)
        {
            foreach (var row in new JToken[] { body["goods"] }.Concat(body["multiUnits"] ?? new JArray()).Concat(body["shopGoodsPrice"] ?? new JArray()).OfType<JObject>())
                row["org_id"] = Login().OrganizationID;
        }

        /// <summary>停用/启用供应商：后台改供应商的状态（LocalBussiness 同名方法改的是客户端本地库里该供应商的状态）</summary>
        static object SupplierStatus(JObject body, int status)
        {
            foreach (long id in body["BaseSupplierID"].ToObject<List<long>>())
            {
                var supplier = Store.Db.GetEntity<base_supplierEntity>(id);
                if (supplier == null) continue;
                supplier.status = status;
                Store.Db.Delete<base_supplierEntity>(id);
                Store.Db.AddEntity(supplier);
            }
            return Ok(true);
        }

        /// <summary>新增供应商：随供应商建的联系人由后台记为主联系人、未删除（客户端只传姓名），再经 LocalBussiness 同名方法保存；建该供应商的往来余额</summary>
        static object AddSupplier(JObject body)
        {
            var linkman = body["SupplierLinkman"] as JObject;
            if (linkman != null) { linkman["is_primary"] = 1; linkman["is_deleted"] = 0; }
            var result = (AjaxResult<OpreateBaseSupplierParam>)Routes.InvokeLocal(Routes.Find("base_supplier/AddBaseSupplier", body), body);
            // 新供应商的往来余额（应付 0），供应商付款/收款在其上增减
            var supplier = result.resultdata == null ? null : result.resultdata.BaseSupplier;
            if (supplier != null)
                Store.Db.AddEntity(new fc_ys_balanceEntity { payment_id = IdWorker.Instance.CreateID(), org_id = supplier.org_id, cust_offer_id = supplier.supplier_id, payables_total = 0, receivable_total = 0 });
            return result;
        }

        /// <summary>修改供应商：客户端只传联系人姓名，后台改的是该供应商的主联系人（编号、供应商、主联系人标记照旧），再经 LocalBussiness 同名方法保存</summary>
        static object EditSupplier(JObject body)
        {
            var linkman = body["SupplierLinkman"] as JObject;
            var primary = Store.Db.GetListWhere<base_supplier_linkmanEntity>("supplier_id=@supplier_id and is_primary=1 and is_deleted=0",
                new Dictionary<string, object> { { "supplier_id", (long)body["BaseSupplier"]["supplier_id"] } }).FirstOrDefault();
            if (linkman != null && primary != null)
            {
                primary.linkman_name = (string)linkman["linkman_name"];
                body["SupplierLinkman"] = JObject.FromObject(primary);
            }
            return Routes.InvokeLocal(Routes.Find("base_supplier/EditBaseSupplier", body), body);
        }

        /// <summary>门店设置（OSS 等）：数据文件中组织的 shop_setting，按客户端的约定 DES 加密</summary>
        static object ShopSetting(JObject body)
        {
            JToken setting = OrgData()["shop_setting"];
            if (setting == null) return Fail<string>("门店未设置");
            return Ok(DESEncrypt.Encrypt(setting.ToString(Formatting.None)));
        }

        /// <summary>与 stubs/UpdateServer 相同：比较 update.json 中的版本与客户端版本，且升级包存在</summary>
        static object CheckUpdate(JObject body)
        {
            string folder = Path.GetFullPath(Path.Combine("stubs", "UpdateServer", "package"));
            string file = Path.Combine(folder, "update.json");
            if (!File.Exists(file)) return Ok(false);
            var info = JObject.Parse(File.ReadAllText(file));
            int newest = int.Parse(string.Format("{0}{1}{2}", (int)info["update_major"], (int)info["update_minor"], (int)info["update_build"]));
            int customVersion = (int?)body["customVersion"] ?? 0;
            return Ok(newest > customVersion && File.Exists(Path.Combine(folder, (string)info["update_file"] ?? "")));
        }

        static object AdvertMoreServic(JObject body)
        {
            int type = (int?)body["servicType"] ?? 0;
            var service = (OrgData()["services"] ?? new JArray()).Select(s => s.ToObject<base_serviceEntity>())
                .FirstOrDefault(s => s.service_type == type && s.service_enable == 1);
            return service == null ? Fail<base_serviceEntity>("没有该服务") : Ok(service);
        }

        static object UpdateOrganization(JObject body)
        {
            var entity = body["entity"].ToObject<OrganizationEntity>();
            var row = Store.Db.GetEntity<StubOrganization>(Login().OrganizationID);
            entity.org_id = row.org_id;
            entity.org_code = row.org_code;
            row.data = JsonConvert.SerializeObject(entity);
            Store.Db.Delete<StubOrganization>(row.org_id);
            Store.Db.AddEntity(row);
            return Ok(true);
        }

        /// <summary>门店信息（FrmOrganStoreSet）：改存门店资料，此后的登录与 OrgShopGet 都读到（LocalBussiness 同名方法只改本机登录信息）</summary>
        static object EditShop(JObject body)
        {
            var entity = body["CmShop"].ToObject<ShopEntity>();
            var shop = Store.Shop(entity.shop_id);
            if (shop == null || shop.shop_id != Login().ShopID) return Fail<bool>("不是当前登录门店");
            shop.shop_name = entity.shop_name; shop.shop_address = entity.shop_address; shop.shop_linkMan = entity.shop_linkMan; shop.shop_telphone = entity.shop_telphone;
            shop.province = entity.province; shop.city = entity.city; shop.district = entity.district;
            Store.Db.Delete<StubShop>(shop.shop_id);
            Store.Db.AddEntity(new StubShop { shop_id = shop.shop_id, org_id = shop.org_id, data = JsonConvert.SerializeObject(shop) });
            return Ok(true);
        }

        /// <summary>操作员姓名：LocalBussiness 同名方法改用户名表，替身另改操作员（登录时的姓名）</summary>
        static object EditSysUser(JObject body)
        {
            var result = (AjaxResult<bool>)Routes.InvokeLocal(Routes.Find("User/EditSysUser", body), body);
            var user = result.type == ResultType.success ? Store.Db.GetEntity<StubOperator>(Convert.ToInt64((string)body["entity"]["user_id"])) : null;
            if (user == null) return result;
            user.full_name = (string)body["entity"]["full_name"];
            Store.Db.Delete<StubOperator>(user.user_id);
            Store.Db.AddEntity(user);
            return result;
        }

        /// <summary>零售退货：LocalBussiness 同名方法更新会员卡与库存，成功后替身保存整张退货单，各行退货数量记入原单该行的已退数量</summary>
        static object SaveRetailBack(JObject body)
        {
            var result = (AjaxResult<SavaRetailBackBillCheckParam>)Routes.InvokeLocal(Routes.Find("RetailBack/SavaRetailBackBillCheck", body), body);
            if (result.type == ResultType.success)
            {
                var back = result.resultdata.retailBack;
                if (back.retail_back_id == 0) back.retail_back_id = IdWorker.Instance.CreateID();
                if (string.IsNullOrEmpty(back.code)) back.code = back.retail_back_id.ToString();
                if (back.bill_date == 0) back.bill_date = DateTime.Now.ToTimestamp();
                Store.Db.AddEntity(new StubRetailBack { retail_back_id = back.retail_back_id, org_id = back.org_id, shop_id = back.shop_id, bill_date = back.bill_date, posted_man = Login().UserID, data = JsonConvert.SerializeObject(result.resultdata) });
                // 客户端按原单行 qty - returned_qty 算可退数量
                foreach (var d in result.resultdata.listRetailBackDetail ?? new List<RetailBackDetailEntity>()) Returned(d.retail_detail_id, d.back_qty);
            }
            return result;
        }

        /// <summary>原单行（无原单的退货为 0）的已退数量加 qty：退货为正，撤销退货为负</summary>
        static void Returned(long retailDetailId, decimal qty)
        {
            var line = retailDetailId > 0 ? Store.Db.GetEntity<RetailDetailEntity>(retailDetailId) : null;
            if (line == null) return;
            line.returned_qty += qty;
            Store.Db.Delete<RetailDetailEntity>(retailDetailId);
            Store.Db.AddEntity(line);
        }

        static object GetRetailBack(JObject body)
        {
            var row = Store.Db.GetEntity<StubRetailBack>((long)body["SoRetailBackID"]);
            return row == null ? Fail<SaRetailBackBillGetParam>("退货单不存在") : Ok(JsonConvert.DeserializeObject<SaRetailBackBillGetParam>(row.data));
        }

        static IEnumerable<RetailBackEntity> RetailBacks(string where, Dictionary<string, object> parameters)
        {
            return Store.Db.GetListWhere<StubRetailBack>(where, parameters).Select(r => JsonConvert.DeserializeObject<SaRetailBackBillGetParam>(r.data).retailBack);
        }

        #region 报表

        static string Name(long memberId, out string tel, out string cardNo)
        {
            var member = memberId > 0 ? Store.Db.GetEntity<mb_member_infoEntity>(memberId) : null;
            var card = memberId > 0 ? Store.Db.GetListWhere<mb_cardEntity>("member_id=@member", Store.Args("member", memberId)).FirstOrDefault() : null;
            tel = member == null ? null : member.member_tel;
            cardNo = card == null ? null : card.card_no;
            return member == null ? null : member.member_name;
        }

        static object RechargeRecordData(JObject body)
        {
            var search = body["searchModel"].ToObject<ConsumeSearchModel>();
            var page = body["pagination"].ToObject<Pagination>();
            var list = Store.Db.GetListWhere<mb_rechargeEntity>("recharge_org_id=@org and user_shop_id=@shop and recharge_date between @start and @end", Store.Args("org", search.org_id, "shop", search.user_shop_id, "start", search.date_start, "end", search.date_end <= 0 ? long.MaxValue : search.date_end))
                .Where(r => search.member_id <= 0 || r.member_id == search.member_id).OrderByDescending(r => r.recharge_date)
                .Select(r =>
                {
                    string tel, cardNo;
                    string name = Name(r.member_id, out tel, out cardNo);
                    return new RechargeViewModel { recharge_id = r.recharge_id, recharge_code = r.recharge_code, member_name = name, member_tel = tel, card_no = cardNo, recharge_amount = r.recharge_amount, recharge_man = r.recharge_man, posted_man = r.posted_man, red = r.recharge_red, comment = r.recharge_explain };
                }).ToList();
            return Ok(Paged(list, page));
        }

        static object RetailRecordData(JObject body)
        {
            var search = body["searchModel"].ToObject<ConsumeSearchModel>();
            var page = body["pagination"].ToObject<Pagination>();
            var list = Store.Db.GetListWhere<RetailEntity>("org_id=@org and shop_id=@shop and bill_date between @start and @end", Store.Args("org", search.org_id, "shop", search.user_shop_id, "start", search.date_start, "end", search.date_end <= 0 ? long.MaxValue : search.date_end))
                .Where(r => search.member_id <= 0 || r.member_id == search.member_id).OrderByDescending(r => r.bill_date)
                .Select(r =>
                {
                    string tel, cardNo;
                    string name = Name(r.member_id, out tel, out cardNo);
                    var accounts = Store.Db.GetListWhere<RetailAccountEntity>("bill_id=@id", Store.Args("id", r.retail_id));
                    var owing = Store.Db.GetListWhere<OwingInfoEntity>("bill_id=@id", Store.Args("id", r.retail_id)).Sum(o => o.owing_money ?? 0);
                    // 结算时录入的零售客户（散客单）
                    var customer = Store.Docs(Kinds.RetailCustomer, "doc_id=@id", Store.Args("id", r.retail_id)).Select(d => JsonConvert.DeserializeObject<RetailCustomerEntity>(d.data)).FirstOrDefault() ?? new RetailCustomerEntity();
                    return new RetailViewModel
                    {
                        retail_id = r.retail_id, retail_code = r.bill_code, retail_date = r.bill_date, retail_salesman = r.salesman, retail_currency = r.currency,
                        retail_receivable = r.receivable, retail_cash = accounts.Where(a => a.pay_method != 1).Sum(a => a.pay_amount), retail_memberValue = accounts.Where(a => a.pay_method == 1).Sum(a => a.pay_amount),
                        retail_erase = r.erase, retail_zase = r.zase, retail_real = r.real, state_id = r.state_id, member_id = r.member_id, member_name = name, member_tel = tel, card_no = cardNo,
                        retail_discount = r.discount, retail_org_id = r.org_id, posted_man = r.creater, red = r.red, owing = owing, comment = r.explain, bounty = r.bounty,
                        retail_customer_name = customer.retail_customer_name, retail_customer_tel = customer.retail_customer_tel
                    };
                }).ToList();
            return Ok(Paged(list, page));
        }

        static PaginationResult<T> Paged<T>(List<T> list, Pagination page)
        {
            int size = page.rows > 0 ? page.rows : list.Count;
            return new PaginationResult<T> { data = list.Skip(size * Math.Max(0, page.page - 1)).Take(size).ToList(), page = page.page, rows = page.rows, records = list.Count };
        }

        /// <summary>今日交易：今天新会员数、充值、销售、赊欠</summary>
        static object TodayTradeData(JObject body)
        {
            long shopId = (long)body["shopID"];
            long start = DateTime.Today.ToTimestamp(), end = DateTime.Today.AddDays(1).ToTimestamp();
            var day = Store.Args("shop", shopId, "start", start, "end", end);
            var retails = Store.Db.GetListWhere<RetailEntity>("shop_id=@shop and bill_date>=@start and bill_date<@end and red=0", day);
            return Ok(new TradeDataViewModel
            {
                NewMemberNum = Store.Db.GetListWhere<mb_member_infoEntity>("user_shop_id=@shop and created_time>=@start and created_time<@end", day).Count,
                RechargeTotal = Store.Db.GetListWhere<mb_rechargeEntity>("user_shop_id=@shop and recharge_date>=@start and recharge_date<@end", day).Sum(r => r.recharge_red == 1 ? -r.recharge_amount : r.recharge_amount), // 红冲单冲减充值
                SaleTotal = retails.Sum(r => r.paid_in),
                OwingTotal = Store.Db.GetListWhere<OwingInfoEntity>("shop_id=@shop and owing_date>=@start and owing_date<@end", day).Sum(o => o.owing_money ?? 0),
                bounty_value = retails.Sum(r => r.bounty),
            });
        }

        #endregion
    }
}
