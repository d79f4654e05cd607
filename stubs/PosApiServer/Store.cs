// 替身：门店后台服务器（OBTEDEX 的门店后台无法获得）的数据部分。
// 组织、门店、操作员取自本目录的 operators.json，首次启动时写入替身自己的 SQLite 库
// （stub_* 表，另为门店建现金/银行/会员储值账户与用户名表），之后登录、改密都按库里的数据。
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OBTEDEX.Data;
using OBTEDEX.SqlLite;
using OBTEDEX.SqlLite.Attributes;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.WindowsPOS.Model;

namespace OBTEDEX.Stubs.PosApiServer
{
    /// <summary>组织（data 为 OrganizationEntity 的 JSON）</summary>
    [Table("stub_organization", true, false)]
    public class StubOrganization
    {
        [PrimaryKey] public long org_id { get; set; }
        public string org_code { get; set; }
        public string data { get; set; }
    }

    /// <summary>门店（data 为 ShopEntity 的 JSON）</summary>
    [Table("stub_shop", true, false)]
    public class StubShop
    {
        [PrimaryKey] public long shop_id { get; set; }
        public long org_id { get; set; }
        public string data { get; set; }
    }

    /// <summary>操作员（密码存 MD5）</summary>
    [Table("stub_operator", true, false)]
    public class StubOperator
    {
        [PrimaryKey] public long user_id { get; set; }
        public long org_id { get; set; }
        public long shop_id { get; set; }
        public string user_code { get; set; }
        public string full_name { get; set; }
        public string password_md5 { get; set; }
        // 数据文件里是权限代号数组，读入时另行拼成逗号分隔
        [JsonIgnore] public string permissions { get; set; }
    }

    /// <summary>零售退货单（LocalBussiness 只更新会员卡与库存、不存退货单，服务器在此保存整单 JSON）</summary>
    [Table("stub_retail_back", true, false)]
    public class StubRetailBack
    {
        [PrimaryKey] public long retail_back_id { get; set; }
        public long org_id { get; set; }
        public long shop_id { get; set; }
        public long bill_date { get; set; }
        /// <summary>记账人：保存退货单的操作员</summary>
        public long posted_man { get; set; }
        public string data { get; set; }
    }

    /// <summary>
    /// 服务器保存的单据与档案（LocalBussiness 不存的采购入库/退货、其他出入库、会员还款、回收、短信订单等）：
    /// kind 为单据类型（BillType）或 Kinds 中的档案类型，data 为整单 JSON
    /// </summary>
    [Table("stub_doc", true, false)]
    public class StubDoc
    {
        [PrimaryKey] public long doc_id { get; set; }
        public int kind { get; set; }
        public long org_id { get; set; }
        public long shop_id { get; set; }
        public long doc_date { get; set; }
        public long member_id { get; set; }
        public long partner_id { get; set; }
        public int red { get; set; }
        public decimal amount { get; set; }
        public string code { get; set; }
        public string data { get; set; }
    }

    /// <summary>库存变动（主单位数量）：由改动库存的接口前后库存之差记下，按日期回推某日库存</summary>
    [Table("stub_stock_move", true, false)]
    public class StubStockMove
    {
        [PrimaryKey] public long move_id { get; set; }
        public long org_id { get; set; }
        public long goods_id { get; set; }
        public long bill_id { get; set; }
        public int bill_type { get; set; }
        public decimal qty { get; set; }
        public long move_date { get; set; }
    }

    /// <summary>StubDoc 中非单据的档案类型</summary>
    public static class Kinds
    {
        public const int Packing = -1, Company = -2, RecycleReport = -3, SmsOrder = -4, Recycle = -5, RecyclingIn = -6, RecyclingOut = -7, Gmp = -8, Employee = -9, ActivityExecute = -10, Customer = -11, OrgDesc = -12, RetailCustomer = -13;
    }

    public static class Store
    {
        public static JObject DataFile;
        /// <summary>测试标为已付费的门店（只在 --test 启动时可设）</summary>
        public static readonly HashSet<long> PaidShops = new HashSet<long>();

        public static IBaseManager Db { get { return DbHelperFactory.GetBaseManager(); } }

        public static void Init(string dataFile, string dataBaseFile)
        {
            DataFile = JObject.Parse(File.ReadAllText(dataFile));
            Datainitializate.DataBaseFile = dataBaseFile;
            Datainitializate.CreateTable(Assembly.Load("OBTEDEX.WindowsPOS.Model"));
            Datainitializate.CreateTable(typeof(Store).Assembly);
            if (Db.GetListWhere<StubOrganization>("1=1").Count == 0) Seed();
        }

        /// <summary>首次启动：按数据文件建组织、门店、操作员、门店账户和用户名，及组织的会员级别、税率、毒性等级</summary>
        static void Seed()
        {
            foreach (JObject area in DataFile["areas"] ?? new JArray()) Db.AddEntity(area.ToObject<OBTEDEXAreaEntity>());
            foreach (JObject org in DataFile["organizations"])
            {
                var orgEntity = org.ToObject<OrganizationEntity>();
                orgEntity.status = 1;
                Db.AddEntity(new StubOrganization { org_id = orgEntity.org_id, org_code = orgEntity.org_code, data = JsonConvert.SerializeObject(orgEntity) });
                foreach (JObject shop in org["shops"])
                {
                    var shopEntity = shop.ToObject<ShopEntity>();
                    shopEntity.org_id = orgEntity.org_id;
                    shopEntity.status = 1;
                    Db.AddEntity(new StubShop { shop_id = shopEntity.shop_id, org_id = orgEntity.org_id, data = JsonConvert.SerializeObject(shopEntity) });
                    AddAccount(shopEntity.cash_id, "现金", orgEntity.org_id, 0, 1, 0);
                    AddAccount(shopEntity.bank_id, "银行", orgEntity.org_id, 1, 0, 0);
                    AddAccount(shopEntity.member_pay_id, "会员储值", orgEntity.org_id, 0, 0, 1);
                }
                foreach (JObject level in org["member_levels"] ?? new JArray())
                {
                    var levelEntity = level.ToObject<mb_member_level_infoEntity>();
                    levelEntity.org_id = orgEntity.org_id;
                    Db.AddEntity(levelEntity);
                }
                foreach (JObject rate in org["rates"] ?? new JArray())
                {
                    var rateEntity = rate.ToObject<base_rateEntity>();
                    rateEntity.org_id = orgEntity.org_id;
                    Db.AddEntity(rateEntity);
                }
                foreach (JObject grade in org["toxicity_grades"] ?? new JArray())
                {
                    var gradeEntity = grade.ToObject<base_toxicity_gradeEntity>();
                    gradeEntity.org_id = orgEntity.org_id;
                    Db.AddEntity(gradeEntity);
                }
                foreach (JObject op in org["operators"])
                {
                    var user = op.ToObject<StubOperator>();
                    user.org_id = orgEntity.org_id;
                    user.permissions = string.Join(",", (op["permissions"] ?? new JArray()).Select(p => (string)p));
                    Db.AddEntity(user);
                    Db.AddEntity(new UserNameModel { user_id = user.user_id, login_account = user.user_code, full_name = user.full_name, nickname = user.full_name, status = 0, is_deleted = 0 });
                }
            }
        }

        static void AddAccount(long id, string name, long orgId, int isBank, int isCash, int isMemberPay)
        {
            if (id <= 0 || Db.GetEntity<BaseAccountEntity>(id) != null) return;
            Db.AddEntity(new BaseAccountEntity { accout_id = id, accout_name = name, org_id = orgId, is_bank = isBank, is_cash = isCash, is_member_pay = isMemberPay });
        }

        public static void Save(StubDoc doc)
        {
            if (doc.doc_id == 0) doc.doc_id = OBTEDEX.Util.IdWorker.Instance.CreateID();
            Db.Delete<StubDoc>(doc.doc_id);
            Db.AddEntity(doc);
        }

        public static List<StubDoc> Docs(int kind, string where = null, Dictionary<string, object> parameters = null)
        {
            parameters = parameters ?? new Dictionary<string, object>();
            parameters["kind"] = kind;
            return Db.GetListWhere<StubDoc>("kind=@kind" + (string.IsNullOrEmpty(where) ? "" : " and " + where), parameters);
        }

        /// <summary>查询条件中 @name 占位符的值：名、值交替（名不带@）</summary>
        public static Dictionary<string, object> Args(params object[] namesAndValues)
        {
            var parameters = new Dictionary<string, object>();
            for (int i = 0; i + 1 < namesAndValues.Length; i += 2) parameters[(string)namesAndValues[i]] = namesAndValues[i + 1];
            return parameters;
        }

        /// <summary>IN 列表：每项一个占位符（@name0、@name1…），其值加入 parameters</summary>
        public static string In<T>(Dictionary<string, object> parameters, string name, IEnumerable<T> values)
        {
            return string.Join(",", values.Select((v, i) => { parameters[name + i] = v; return "@" + name + i; }));
        }

        public static OrganizationEntity Organization(long orgId)
        {
            var row = Db.GetEntity<StubOrganization>(orgId);
            return row == null ? null : JsonConvert.DeserializeObject<OrganizationEntity>(row.data);
        }

        public static ShopEntity Shop(long shopId)
        {
            var row = Db.GetEntity<StubShop>(shopId);
            return row == null ? null : JsonConvert.DeserializeObject<ShopEntity>(row.data);
        }

        /// <summary>
        /// 登录信息：门店付费状态由计费方决定，替身一律答过期（到期时间为昨天），
        /// 只有测试经 /test/paid 标记过的门店才答未过期
        /// </summary>
        public static LoginReturnModel LoginModel(StubOperator user)
        {
            var org = Organization(user.org_id);
            var shop = Shop(user.shop_id);
            bool paid = PaidShops.Contains(user.shop_id);
            DateTime expires = paid ? DateTime.Now.AddDays(365) : DateTime.Today.AddDays(-1);
            return new LoginReturnModel
            {
                token = Guid.NewGuid().ToString("N"),
                UserID = user.user_id,
                UserCode = user.user_code,
                UserName = user.full_name,
                EmployeeID = user.user_id,
                OrganizationID = org.org_id,
                OrganizationCode = org.org_code,
                OrganizationName = org.org_name,
                expires_time = (long)(expires.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds,
                IsOverdue = !paid,
                RemainingHours = Math.Max(0, (expires - DateTime.Now).TotalHours),
                StockID = shop.stock_id,
                ShopID = shop.shop_id,
                ShopCode = shop.shop_code,
                ShopName = shop.shop_name,
                cash_id = shop.cash_id,
                bank_id = shop.bank_id,
                member_pay_id = shop.member_pay_id,
                shop_telphone = shop.shop_telphone,
                shop_address = shop.shop_address,
                province = shop.province,
                city = shop.city,
                district = shop.district,
                shop_linkMan = shop.shop_linkMan,
                bounty_value = shop.bounty_value,
                Permissions = string.IsNullOrEmpty(user.permissions) ? new List<string>() : user.permissions.Split(',').ToList()
            };
        }

        /// <summary>
        /// 每个请求按其 org_id/user_id/shop_id 设置本地层（LocalBussiness）所用的登录信息
        /// </summary>
        public static void SetContext(JObject body)
        {
            GlobalData.LoginMessage = null;
            long userId = body.Value<long?>("user_id") ?? 0;
            var user = userId > 0 ? Db.GetEntity<StubOperator>(userId) : null;
            if (user == null) return;
            var login = LoginModel(user);
            long shopId = body.Value<long?>("shop_id") ?? 0;
            if (shopId > 0 && shopId != user.shop_id && Shop(shopId) != null)
            {
                var shop = Shop(shopId);
                login.ShopID = shop.shop_id; login.ShopCode = shop.shop_code; login.ShopName = shop.shop_name; login.StockID = shop.stock_id;
            }
            GlobalData.LoginMessage = login;
        }
    }
}
