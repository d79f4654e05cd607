// 替身：门店后台服务器（OBTEDEX 的门店后台无法获得）的路由表。
// 路由取自 WebBussiness FunctionRequstUrl 的常量；常量名 = WebBussiness 中向该地址提交的方法名 = LocalBussiness 本地层同名类的同名方法
// （= Interface 接口成员）。请求体里按 WebBussiness 方法的形参名取值，按 LocalBussiness 方法的形参类型反序列化后在替身自己的库上调用，
// 返回其 AjaxResult。LocalBussiness 没有的路由由 Handlers 计算。
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OBTEDEX.SqlLite;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.WebBusiness;

namespace OBTEDEX.Stubs.PosApiServer
{
    public class Route
    {
        public string Path;
        public MethodInfo Web;    // WebBussiness 中提交到该地址的方法
        public MethodInfo Local;  // LocalBussiness 中的同名方法（没有则为 null）
        public Type LocalType;
    }

    public static class Routes
    {
        public static readonly Dictionary<string, List<Route>> Table = new Dictionary<string, List<Route>>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<Type, object> _Instances = new Dictionary<Type, object>();

        public static void Build()
        {
            var paths = typeof(FunctionRequstUrl).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.IsLiteral).ToDictionary(f => f.Name, f => (string)f.GetRawConstantValue());
            Assembly web = Assembly.Load("OBTEDEX.WindowsPOS.WebBussiness");
            Assembly local = Assembly.Load("OBTEDEX.WindowsPOS.LocalBussiness");
            Type updateLocal = local.GetType("OBTEDEX.WindowsPOS.LocalBussiness.UpdateLocalDataBusiness");
            foreach (Type type in web.GetTypes().Where(t => t.IsClass && t.IsPublic && t.Namespace == "OBTEDEX.WindowsPOS.WebBussiness"))
            {
                Type localType = local.GetType("OBTEDEX.WindowsPOS.LocalBussiness." + type.Name);
                foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    string path;
                    if (!paths.TryGetValue(m.Name, out path)) continue;
                    var route = new Route { Path = path, Web = m };
                    // 同名类的同名方法；没有时取 LocalBussiness UpdateLocalDataBusiness 中同名、同参数个数的方法
                    foreach (Type t in new[] { localType, updateLocal })
                    {
                        MethodInfo lm = t == null ? null : t.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                            .FirstOrDefault(x => x.Name == m.Name && x.GetParameters().Length == m.GetParameters().Length);
                        if (lm != null) { route.Local = lm; route.LocalType = t; break; }
                    }
                    List<Route> list;
                    if (!Table.TryGetValue(path, out list)) Table[path] = list = new List<Route>();
                    list.Add(route);
                }
            }
        }

        /// <summary>
        /// 同一地址有多个 WebBussiness 方法时，取形参名都在请求体中、且形参最多的那个
        /// </summary>
        public static Route Find(string path, JObject body)
        {
            List<Route> list;
            if (!Table.TryGetValue(path, out list)) return null;
            return list.Where(r => r.Web.GetParameters().All(p => body[p.Name] != null))
                       .OrderByDescending(r => r.Web.GetParameters().Length).FirstOrDefault() ?? list[0];
        }

        /// <summary>
        /// 在 LocalBussiness 同名方法上回答：新建的实体由服务器给主键
        /// </summary>
        public static object InvokeLocal(Route route, JObject body)
        {
            ParameterInfo[] webParams = route.Web.GetParameters();
            ParameterInfo[] localParams = route.Local.GetParameters();
            var serializer = JsonSerializer.CreateDefault();
            var args = new object[localParams.Length];
            for (int i = 0; i < localParams.Length; i++)
            {
                JToken token = body[webParams[i].Name];
                Type type = localParams[i].ParameterType;
                if (token == null || token.Type == JTokenType.Null)
                    args[i] = localParams[i].HasDefaultValue ? localParams[i].DefaultValue : (type.IsValueType ? Activator.CreateInstance(type) : null);
                else
                    args[i] = token.ToObject(type, serializer);
            }
            if (IsNew(route.Web.Name)) AssignKeys(args);
            if (IsNew(route.Web.Name) || route.Web.Name.StartsWith("Edit")) Stamp(args);
            object instance;
            if (!_Instances.TryGetValue(route.LocalType, out instance))
                _Instances[route.LocalType] = instance = Activator.CreateInstance(route.LocalType, true);
            object result;
            try
            {
                result = route.Local.Invoke(instance, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
            var task = result as Task;
            if (task != null)
            {
                task.Wait();
                result = task.GetType().GetProperty("Result").GetValue(task);
            }
            return result;
        }

        /// <summary>
        /// 直接调用 LocalBussiness 中某类的方法（按方法名与参数个数），参数为已有对象
        /// </summary>
        public static object Local(string typeName, string method, params object[] args)
        {
            Type type = Assembly.Load("OBTEDEX.WindowsPOS.LocalBussiness").GetType("OBTEDEX.WindowsPOS.LocalBussiness." + typeName);
            MethodInfo m = type.GetMethods().First(x => x.Name == method && x.GetParameters().Length == args.Length);
            object instance;
            if (!_Instances.TryGetValue(type, out instance)) _Instances[type] = instance = Activator.CreateInstance(type, true);
            try { return m.Invoke(instance, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>建新行的接口；修改商品时客户端重建的单位、价格、药品信息等行（主键为 0）也由服务器编号</summary>
        static bool IsNew(string name)
        {
            return name.StartsWith("Save") || name.StartsWith("Add") || name.StartsWith("Import") || name.StartsWith("Sava") || name == "EditGoods";
        }

        /// <summary>
        /// 服务器给新实体编号：主键为 0 的表实体取新 ID（未填 is_deleted 的记为 0、未填 status 的记为 1）；同一请求中其他实体里同名、为 0 的外键随之填上
        /// </summary>
        static void AssignKeys(object[] args)
        {
            var assigned = new Dictionary<string, long>();
            foreach (object arg in args)
            {
                foreach (object entity in Entities(arg))
                {
                    PropertyInfo key = TableMapping.Get(entity.GetType()).PrimaryKey;
                    if (key == null || key.PropertyType != typeof(long) || (long)key.GetValue(entity) != 0) continue;
                    long id = IdWorker.Instance.CreateID();
                    key.SetValue(entity, id);
                    // 新建的行未删除、启用（客户端如商品导入建品牌/分类/单位/毒性时不传 is_deleted、status）
                    PropertyInfo deleted = entity.GetType().GetProperty("is_deleted"), status = entity.GetType().GetProperty("status");
                    if (deleted != null && deleted.GetValue(entity) == null) deleted.SetValue(entity, Convert.ChangeType(0, Nullable.GetUnderlyingType(deleted.PropertyType)));
                    if (status != null && status.GetValue(entity) == null) status.SetValue(entity, Convert.ChangeType(1, Nullable.GetUnderlyingType(status.PropertyType)));
                    if (!(arg is System.Collections.IEnumerable) && !assigned.ContainsKey(key.Name)) assigned[key.Name] = id;
                }
            }
            foreach (object arg in args)
            {
                foreach (object entity in Entities(arg))
                {
                    foreach (var pair in assigned)
                    {
                        PropertyInfo p = entity.GetType().GetProperty(pair.Key);
                        if (p == null || !p.CanWrite) continue;
                        if (p.PropertyType == typeof(long) && (long)p.GetValue(entity) == 0) p.SetValue(entity, pair.Value);
                        else if (p.PropertyType == typeof(long?) && ((long?)p.GetValue(entity) ?? 0) == 0) p.SetValue(entity, (long?)pair.Value);
                    }
                }
            }
        }

        /// <summary>
        /// 服务器记下客户端同步的基础资料（LocalBussiness ContrastBaseDataTime 所比的表）的保存时间：没有创建时间的记创建时间，已有的记修改时间；
        /// 客户端每分钟的更新按此取回改动
        /// </summary>
        static void Stamp(object[] args)
        {
            long now = DateTime.Now.ToTimestamp();
            foreach (object entity in args.SelectMany(Entities).Where(e => Synced.Contains(e.GetType())))
            {
                PropertyInfo created = entity.GetType().GetProperty("created_time");
                PropertyInfo p = Convert.ToInt64(created.GetValue(entity) ?? 0L) == 0 ? created : entity.GetType().GetProperty("modified_time");
                p.SetValue(entity, Convert.ChangeType(now, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
            }
        }

        static readonly HashSet<Type> Synced = new HashSet<Type> { typeof(BaseAccountEntity), typeof(base_brandEntity), typeof(sys_unitEntity), typeof(sys_goods_categoryEntity), typeof(base_rateEntity),
            typeof(GoodsEntity), typeof(GoodsMultiUnitsEntity), typeof(StockQtyEntity), typeof(ShopGoodsPriceEntity), typeof(mb_cardEntity), typeof(mb_member_level_infoEntity), typeof(mb_member_infoEntity) };

        static IEnumerable<object> Entities(object arg)
        {
            if (arg == null || arg is string) return Enumerable.Empty<object>();
            var list = arg as System.Collections.IEnumerable;
            IEnumerable<object> items = list != null ? list.Cast<object>() : new[] { arg };
            return items.Where(x => x != null && TableMapping.Get(x.GetType()).IsCreate);
        }
    }
}
