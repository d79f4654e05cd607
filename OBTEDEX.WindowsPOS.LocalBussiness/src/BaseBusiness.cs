/*
 * Base class for the local SQLite business classes: it hands out the database helpers, builds
 * WHERE fragments with bound parameters, pages lists in memory and wraps results in AjaxResult
 * envelopes. In the subclasses shown, a typical list call asks QueryWhere for a where string and a
 * parameter dictionary, appends its own conditions and placeholders to both, and passes them to
 * PageList. PageList loads every matching row through BaseManagerHelper, sorts and slices them,
 * and wraps the page with Success. The Error overloads build the failure envelope, and one of them
 * also logs the exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using OBTEDEX.Data;
using OBTEDEX.PublicData.Enumeration;
using OBTEDEX.SqlLite;
using OBTEDEX.Util;
using OBTEDEX.Util.Extension;
using OBTEDEX.Util.Log;
using OBTEDEX.WindowsPOS.Model;
using OBTEDEX.WindowsPOS.Model.ParameterModel;

namespace OBTEDEX.WindowsPOS.LocalBussiness
{
    public class BaseBusiness
    {

        /// <summary>
        /// Resolved from the factory on every access, for SQLite with the shared connection string;
        /// this class keeps no instance of its own.
        /// </summary>
        protected IDbHelper DbHelper
        {
            get { return DbHelperFactory.GetHelper(CurrentDbType.SqlLite, CommomData.ConnectionString); }
        }

        /// <summary>
        /// Also resolved on every access. All entity reads, deletes and inserts in the subclasses
        /// go through this helper.
        /// </summary>
        protected IBaseManager BaseManagerHelper
        {
            get { return DbHelperFactory.GetBaseManager(); }
        }

        /// <summary>
        /// Inserts only when the SQLite tables exist. It returns true when AddEntity reports more
        /// than zero rows, and it throws instead of returning false when the tables are missing.
        /// </summary>
        public bool InsertModel<T>(T t) where T : class
        {
            if (SqlLite.Datainitializate.IsTableCreated())
            {
                return BaseManagerHelper.AddEntity(t) > 0;
            }
            else
            {
                throw new Exception("数据库不存在！");
            }
        }

        /// <summary>
        /// 查询条件：queryJson中的orgId、keyword（在给定列中模糊匹配），其余条件由调用方追加
        /// </summary>
        /// <param name="queryJson">查询条件</param>
        /// <param name="parameters">where部分中 @orgId、@keyword 的值（调用方可再加入自己条件的值）</param>
        /// <param name="keywordColumns">关键字匹配的列</param>
        /// <returns>SQL where部分</returns>
        protected string QueryWhere(string queryJson, out Dictionary<string, object> parameters, params string[] keywordColumns)
        {
            // Starts from an always-true condition, so each later clause can be appended with a
            // leading " and " whichever filters apply.
            string whereSql = "1=1";
            parameters = new Dictionary<string, object>();
            // A null or empty queryJson skips every filter and yields just "1=1" with an empty
            // parameter dictionary.
            var query = string.IsNullOrEmpty(queryJson) ? null : Json.ToJObject(queryJson);
            if (query != null)
            {
                // An orgId that is missing, zero or negative adds no organisation filter.
                if (query["orgId"] != null && query["orgId"].ToLong() > 0)
                {
                    whereSql += " and org_id = @orgId";
                    parameters["orgId"] = query["orgId"].ToLong();
                }
                if (query["keyword"] != null && query["keyword"].ToString() != "" && keywordColumns.Length > 0)
                {
                    // The % signs make LIKE a contains-match. The text is bound as @keyword
                    // instead of being written into the SQL.
                    parameters["keyword"] = "%" + query["keyword"].ToString() + "%";
                    // Example: the columns supplier_cat_name and supplier_cat_code give " and
                    // (supplier_cat_name like @keyword or supplier_cat_code like @keyword)". With
                    // no columns the keyword is ignored. Column names are written into the SQL as
                    // given, so they come from the calling code.
                    whereSql += " and (" + string.Join(" or ", keywordColumns.Select(c => c + " like @keyword")) + ")";
                }
            }
            return whereSql;
        }

        /// <summary>
        /// IN 列表：每项一个占位符（@name0、@name1…），其值加入 parameters
        /// </summary>
        protected static string InList(IDictionary<string, object> parameters, string name, IEnumerable<object> values)
        {
            // Adds one dictionary entry per value and returns the comma-joined placeholders.
            // Example: name "id" with values 5 and 9 adds id0=5 and id1=9 and returns "@id0,@id1".
            // An empty sequence returns an empty string, and reusing a name overwrites the earlier
            // entries.
            return string.Join(",", values.Select((v, i) => { parameters[name + i] = v; return "@" + name + i; }));
        }

        /// <summary>
        /// 分页查询：取出全部满足条件的行，按pagination.sidx/sord排序后截取当前页
        /// </summary>
        /// <param name="pagination">分页参数（页码从1开始）</param>
        /// <param name="sqlWhere">SQL where部分</param>
        /// <returns>分页结果</returns>
        protected AjaxResult<PaginationResult<T>> PageList<T>(Pagination pagination, string sqlWhere) where T : class
        {
            // Passes null parameters, so sqlWhere must not contain @ placeholders.
            return PageList<T>(pagination, sqlWhere, null);
        }

        /// <param name="parameters">条件中 @name 占位符的值（键不带@）</param>
        protected AjaxResult<PaginationResult<T>> PageList<T>(Pagination pagination, string sqlWhere, IDictionary<string, object> parameters) where T : class
        {
            // Every matching row is loaded, then sorted and paged in memory, so the cost grows
            // with the whole result and not with the page size.
            List<T> list = BaseManagerHelper.GetListWhere<T>(sqlWhere, parameters);
            // sidx must equal a public property name of T, case-sensitively. An empty or unknown
            // name keeps the order returned by GetListWhere.
            PropertyInfo sortProperty = string.IsNullOrEmpty(pagination.sidx) ? null : typeof(T).GetProperty(pagination.sidx);
            if (sortProperty != null)
            {
                // Any sord other than "desc" (in any letter case) sorts ascending.
                list = ("desc".Equals(pagination.sord, StringComparison.OrdinalIgnoreCase)
                    ? list.OrderByDescending(item => sortProperty.GetValue(item, null))
                    : list.OrderBy(item => sortProperty.GetValue(item, null))).ToList();
            }
            // The count is taken before slicing and is also written back into the caller's
            // pagination object.
            pagination.records = list.Count;
            // Example: page 3 with rows 20 skips 40 and takes up to 20. Pages start at 1, and page
            // 0 gives a negative skip, which Skip treats as zero.
            return Success(new PaginationResult<T>
            {
                // rows 为 -1 时取全部（如商品导出）
                data = pagination.rows < 0 ? list : list.Skip(pagination.rows * (pagination.page - 1)).Take(pagination.rows).ToList(),
                page = pagination.page,
                rows = pagination.rows,
                records = pagination.records
            });
        }

        /// <summary>
        /// Success envelope: code is the integer value of ResultType.success and message is empty.
        /// </summary>
        protected AjaxResult<T> Success<T>(T t)
        {
            var _result = new AjaxResult<T>
            {
                type = ResultType.success,
                code = ResultType.success.ToInt(),
                message = string.Empty,
                resultdata = t
            };
            return _result;
        }

        /// <summary>
        /// Carries only the exception's message and, unlike the Type overload, writes no log.
        /// </summary>
        protected AjaxResult<T> Error<T>(Exception ex, T t)
        {
            var _result = new AjaxResult<T>
            {
                type = ResultType.error,
                code = ResultType.error.ToInt(),
                message = ex.Message,
                resultdata = t
            };
            return _result;
        }

        /// <summary>
        /// 返回错误信息 适用于 catch(Exception error){return error<type>(e.Message,0,null);}
        /// </summary>
        /// <typeparam name="T">返回结果数据类型</typeparam>
        /// <param name="message">提示信息</param>
        /// <param name="code">状态码</param>
        /// <param name="data">返回结果数据</param>
        /// <returns></returns>
        protected virtual AjaxResult<T> Error<T>(string message, int code, T data)
        {
            // The caller picks the code freely; nothing here ties it to a ResultType value.
            return new AjaxResult<T> { type = ResultType.error, code = code, message = message, resultdata = data };
        }

        /// <summary>
        /// 返回错误信息 适用于 catch(Exception error){return error<type>(e,typeof(提出报错位置的类名));}
        /// </summary>
        /// <typeparam name="T">返回结果数据类型</typeparam>
        /// <param name="ex">异常信息</param>
        /// <param name="type">typeof(报错位置的类名)</param>
        /// <param name="data">返回结果数据</param>
        /// <returns></returns>
        protected virtual AjaxResult<T> Error<T>(Exception ex, Type type, T data)
        {
            //由于统一异常捕获机制已经在CI层（Interface层）之后，在这里记录一下Log。
            //可能堆栈会显示到是在这条日志记录，具体错误类及方法请看日志内容。
            LogFactory.GetLogger(type).Error(ex);
            return new AjaxResult<T>
            {
                type = ResultType.error,
                message = ex.Message,
                resultdata = data
            };
        }
    }
}
