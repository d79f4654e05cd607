/*
 * Maps entity classes onto SQLite tables through TableMapping and runs every statement through
 * SqlLiteConnection.Execute, which hands each method a command for the stored connection string.
 * Inserts build their column lists from the mapped properties. Deletes and key lookups build WHERE
 * clauses from column/value pairs in SetWhere, and queries bind named parameters in SetParameters.
 * All reads pass through Read, which turns rows back into entities. One command can serve several
 * statements inside an Execute call, so each builder clears its parameters first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Mono.Data.Sqlite;
using OBTEDEX.SqlLite;

namespace OBTEDEX.Data
{
    /// <summary>
    /// SQLite的实体操作（表名取[Table]，列名即属性名，主键取[PrimaryKey]）
    /// </summary>
    public class SqlLiteHelper : IDbHelper, IBaseManager
    {
        /// <summary>
        /// Passed unchanged to each SqlLiteConnection call; the helper keeps no connection of its
        /// own.
        /// </summary>
        private readonly string _ConnectionString;

        public SqlLiteHelper(string connectionString)
        {
            _ConnectionString = connectionString;
        }

        #region 插入

        public int AddEntity<T>(T entity) where T : class
        {
            // 与 BatchInsert 一样，空实体不插入（如商品保存时没有二维码）
            if (entity == null) return 0;
            // Uses plain INSERT, so unlike BatchInsert it does not replace an existing row with
            // the same primary key.
            return SqlLiteConnection.Execute(_ConnectionString, cmd => Insert(cmd, entity, "INSERT"));
        }

        /// <summary>
        /// 批量插入：主键相同的行已存在时替换（客户端按服务器的改动重新取回已有的行）
        /// </summary>
        public int BatchInsert<T>(IEnumerable<T> entities) where T : class
        {
            if (entities == null) return 0;
            // Null elements are skipped, and the per-row counts from one shared command are
            // summed: for [a, null, b] two statements run and the result is normally 2. An empty
            // sequence returns 0.
            return SqlLiteConnection.Execute(_ConnectionString, cmd => entities.Where(e => e != null).Sum(e => Insert(cmd, e, "INSERT OR REPLACE")), true);
        }

        /// <summary>
        /// 插入一条；自增主键为0时由数据库生成并回写到实体
        /// </summary>
        private static int Insert<T>(SqliteCommand cmd, T entity, string insert)
        {
            // The mapping comes from the entity's runtime type, not from T, so a subclass is
            // written to its own mapped table.
            TableMapping mapping = TableMapping.Get(entity.GetType());
            // A key counts as unset when it converts to 0, and Convert.ToInt64 also turns a null
            // key into 0. With Id = 0 the key column is left out and SQLite generates it; with Id
            // = 5 the row is inserted with 5.
            bool autoKey = mapping.IsAutoIncrement && Convert.ToInt64(mapping.PrimaryKey.GetValue(entity, null)) == 0;
            var columns = mapping.Columns.Where(p => !(autoKey && p == mapping.PrimaryKey)).ToList();
            // Needed because BatchInsert reuses the command; without it the previous row's
            // parameters would remain.
            cmd.Parameters.Clear();
            for (int i = 0; i < columns.Count; i++)
                cmd.Parameters.Add(new SqliteParameter("@p" + i, TableMapping.ToDbValue(columns[i].GetValue(entity, null))));
            // The verb comes first, giving for example INSERT OR REPLACE INTO [T] ([Id], [Name])
            // VALUES (@p0, @p1), with parameter numbers following column positions.
            cmd.CommandText = string.Format("{3} INTO [{0}] ({1}) VALUES ({2})", mapping.TableName,
                string.Join(", ", columns.Select(p => "[" + p.Name + "]")),
                string.Join(", ", columns.Select((p, i) => "@p" + i)), insert);
            int count = cmd.ExecuteNonQuery();
            if (autoKey)
            {
                cmd.Parameters.Clear();
                // last_insert_rowid reports the row from this connection's latest insert, so it
                // must run right after the INSERT and before any other insert.
                cmd.CommandText = "SELECT last_insert_rowid()";
                // The 64-bit rowid is converted to the key property's own type before it is
                // written back, so the caller's entity carries the new key.
                mapping.PrimaryKey.SetValue(entity, TableMapping.FromDbValue(cmd.ExecuteScalar(), mapping.PrimaryKey.PropertyType), null);
            }
            return count;
        }

        #endregion

        #region 删除

        public int DeleteAll<T>()
        {
            // Uses no WHERE clause and returns the number of rows removed.
            return SqlLiteConnection.ExecuteNonQuery(_ConnectionString, string.Format("DELETE FROM [{0}]", TableMapping.Get(typeof(T)).TableName));
        }

        public int Delete<T>(T entity) where T : class
        {
            // The entity must not be null, because the key value is read from it by reflection.
            PropertyInfo key = GetKey<T>();
            return Delete<T>(new KeyValuePair<string, object>(key.Name, key.GetValue(entity, null)));
        }

        public int Delete<T>(long key) where T : class
        {
            return Delete<T>(new KeyValuePair<string, object>(GetKey<T>().Name, key));
        }

        public int Delete<T>(long? key) where T : class
        {
            // SetWhere turns a null key into IS NULL rather than = NULL, which would match
            // nothing.
            return Delete<T>(new KeyValuePair<string, object>(GetKey<T>().Name, key));
        }

        public int Delete<T>(List<long> keys) where T : class
        {
            // Returns 0 without touching the database for a null or empty list.
            if (keys == null || keys.Count == 0) return 0;
            string name = GetKey<T>().Name;
            // Each key runs its own DELETE on the shared command, and the counts are summed; a
            // repeated key adds 0 the second time because its row is already gone.
            return SqlLiteConnection.Execute(_ConnectionString, cmd => keys.Sum(k =>
            {
                SetWhere(cmd, "DELETE FROM [" + TableMapping.Get(typeof(T)).TableName + "]", new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>(name, k) });
                return cmd.ExecuteNonQuery();
            }), true);
        }

        public int Delete<T>(KeyValuePair<string, object> parameter) where T : class
        {
            return Delete<T>(new List<KeyValuePair<string, object>> { parameter });
        }

        /// <summary>
        /// 按条件删除，多个条件同时满足
        /// </summary>
        public int Delete<T>(List<KeyValuePair<string, object>> parameters) where T : class
        {
            // With null or an empty list SetWhere adds no WHERE clause, so every row of the table
            // is deleted.
            return SqlLiteConnection.Execute(_ConnectionString, cmd =>
            {
                SetWhere(cmd, "DELETE FROM [" + TableMapping.Get(typeof(T)).TableName + "]", parameters);
                return cmd.ExecuteNonQuery();
            });
        }

        private static void SetWhere(SqliteCommand cmd, string sql, List<KeyValuePair<string, object>> parameters)
        {
            cmd.Parameters.Clear();
            var where = new List<string>();
            for (int i = 0; parameters != null && i < parameters.Count; i++)
            {
                if (parameters[i].Value == null)
                {
                    where.Add(string.Format("[{0}] IS NULL", parameters[i].Key));
                    continue;
                }
                where.Add(string.Format("[{0}] = @w{1}", parameters[i].Key, i));
                cmd.Parameters.Add(new SqliteParameter("@w" + i, TableMapping.ToDbValue(parameters[i].Value)));
            }
            cmd.CommandText = where.Count == 0 ? sql : sql + " WHERE " + string.Join(" AND ", where);
        }

        #endregion

        #region 查询

        public T GetEntity<T>(long key) where T : class
        {
            string name = GetKey<T>().Name;
            return SqlLiteConnection.Execute(_ConnectionString, cmd =>
            {
                SetWhere(cmd, "SELECT * FROM [" + TableMapping.Get(typeof(T)).TableName + "]", new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>(name, key) });
                // FirstOrDefault returns null when no row has the key.
                return Read<T>(cmd).FirstOrDefault();
            });
        }

        /// <summary>
        /// 按where条件查询（null或空串为全部）
        /// </summary>
        public List<T> GetListWhere<T>(string sqlWhere) where T : class
        {
            return GetListWhere<T>(sqlWhere, null);
        }

        /// <summary>
        /// 按where条件查询，条件中的 @name 占位符按 parameters 绑定（键不带@）
        /// </summary>
        public List<T> GetListWhere<T>(string sqlWhere, IDictionary<string, object> parameters) where T : class
        {
            string sql = "SELECT * FROM [" + TableMapping.Get(typeof(T)).TableName + "]";
            // sqlWhere is appended verbatim, so it must be valid SQL using the table's column
            // names; text that is only whitespace counts as no condition.
            return Query<T>(string.IsNullOrWhiteSpace(sqlWhere) ? sql : sql + " WHERE " + sqlWhere, parameters);
        }

        /// <summary>
        /// T1(别名a) 与 T2(别名b) 按 joinField 内连接，返回 T1
        /// </summary>
        public List<T1> GetListJoin<T1, T2>(string joinField, string sqlWhere) where T1 : class where T2 : class
        {
            return GetListJoin<T1, T2>(joinField, sqlWhere, null);
        }

        public List<T1> GetListJoin<T1, T2>(string joinField, string sqlWhere, IDictionary<string, object> parameters) where T1 : class where T2 : class
        {
            // The aliases a and b are fixed here, so sqlWhere must use them; a T1 row appears once
            // for each matching T2 row.
            string sql = string.Format("SELECT a.* FROM [{0}] a INNER JOIN [{1}] b ON a.[{2}] = b.[{2}]",
                TableMapping.Get(typeof(T1)).TableName, TableMapping.Get(typeof(T2)).TableName, joinField);
            return Query<T1>(string.IsNullOrWhiteSpace(sqlWhere) ? sql : sql + " WHERE " + sqlWhere, parameters);
        }

        public DataTable Fill(string sql)
        {
            return Fill(sql, null);
        }

        public DataTable Fill(string sql, IDictionary<string, object> parameters)
        {
            return SqlLiteConnection.Execute(_ConnectionString, cmd =>
            {
                SetParameters(cmd, sql, parameters);
                DataTable dt = new DataTable();
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
                {
                    // The adapter runs the prepared command and fills dt with the columns exactly
                    // as the query returns them, with no entity mapping.
                    adapter.Fill(dt);
                }
                return dt;
            });
        }

        private List<T> Query<T>(string sql, IDictionary<string, object> parameters)
        {
            return SqlLiteConnection.Execute(_ConnectionString, cmd =>
            {
                SetParameters(cmd, sql, parameters);
                return Read<T>(cmd);
            });
        }

        private static void SetParameters(SqliteCommand cmd, string sql, IDictionary<string, object> parameters)
        {
            cmd.Parameters.Clear();
            cmd.CommandText = sql;
            if (parameters == null) return;
            foreach (var parameter in parameters)
                cmd.Parameters.Add(new SqliteParameter("@" + parameter.Key, TableMapping.ToDbValue(parameter.Value)));
        }

        /// <summary>
        /// 按列名给同名属性赋值，表里没有的列不管
        /// </summary>
        private static List<T> Read<T>(SqliteCommand cmd)
        {
            TableMapping mapping = TableMapping.Get(typeof(T));
            var list = new List<T>();
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                // Column-to-property matches are found once per result and ignore case; a column
                // with no matching property maps to null.
                var properties = Enumerable.Range(0, reader.FieldCount)
                    .Select(i => mapping.Columns.FirstOrDefault(p => string.Equals(p.Name, reader.GetName(i), StringComparison.OrdinalIgnoreCase)))
                    .ToList();
                while (reader.Read())
                {
                    // T needs a public parameterless constructor for Activator.CreateInstance.
                    T entity = (T)Activator.CreateInstance(typeof(T));
                    for (int i = 0; i < properties.Count; i++)
                    {
                        // Unmatched columns and database nulls are skipped, leaving those
                        // properties at their default values.
                        if (properties[i] == null || reader.IsDBNull(i)) continue;
                        properties[i].SetValue(entity, TableMapping.FromDbValue(reader.GetValue(i), properties[i].PropertyType), null);
                    }
                    list.Add(entity);
                }
            }
            return list;
        }

        #endregion

        private static PropertyInfo GetKey<T>()
        {
            // Returns the key property whose name the delete and lookup methods use as the key
            // column.
            return TableMapping.Get(typeof(T)).GetPrimaryKey();
        }
    }
}
