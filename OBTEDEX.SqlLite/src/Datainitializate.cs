/*
 * Derives the local SQLite schema from entity classes in a given assembly and creates, empties, or
 * drops and recreates those tables. Every public operation starts from GetTables, which reflects
 * over the assembly's classes through TableMapping, keeps those marked for creation and groups
 * them case-insensitively by table name. Each group becomes a CREATE, DELETE or DROP statement,
 * and the whole list goes to Execute, which runs it in one transaction through SqlLiteConnection.
 * DataBaseFile is shared static state read whenever the connection string is built, so changing it
 * redirects all later calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace OBTEDEX.SqlLite
{
    /// <summary>
    /// 本地SQLite数据库初始化：建表、清表、清基础数据、重建表（表来自程序集中标了[Table]的实体）
    /// </summary>
    public static class Datainitializate
    {
        /// <summary>
        /// 数据库文件：默认放在程序目录下（后台替身、测试可指向自己的文件）
        /// </summary>
        public static string DataBaseFile { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OBTEDEX.db");

        /// <summary>
        /// 获得数据库连接字符串
        /// </summary>
        public static string GetConnctionString()
        {
            // SqlLiteConnection.Open would append Enlist=false anyway when the keyword is missing;
            // ambient transactions are handled by SqlLiteConnection itself.
            return string.Format("Data Source={0};Version=3;Enlist=false", DataBaseFile);
        }

        /// <summary>
        /// 数据库文件存在且已建表
        /// </summary>
        public static bool IsTableCreated()
        {
            // A missing file reports false before any connection is opened.
            if (!File.Exists(DataBaseFile)) return false;
            return SqlLiteConnection.Execute(GetConnctionString(), cmd =>
            {
                cmd.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type='table'";
                // Any table at all makes this true, whether or not it is one of the mapped tables.
                return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
            });
        }

        /// <summary>
        /// 创建数据表（已存在的表不动）
        /// </summary>
        public static bool CreateTable(Assembly assembly)
        {
            // Because the SQL uses CREATE TABLE IF NOT EXISTS, an existing table keeps its old
            // columns even if the entity gained properties.
            var sqls = GetTables(assembly).Select(t => GetCreateSql(t.Key, t.ToList())).ToList();
            Execute(sqls);
            return true;
        }

        /// <summary>
        /// 清空所有表数据
        /// </summary>
        public static bool ClearTable(Assembly assembly)
        {
            Execute(GetTables(assembly).Select(t => string.Format("DELETE FROM [{0}]", t.Key)).ToList());
            return true;
        }

        /// <summary>
        /// 清空基础数据表（[Table]第三个参数为true的表），自建表保留
        /// </summary>
        public static bool ClearBaseData(Assembly assembly)
        {
            // A group counts as base data when any of its mappings has IsBaseData set; Table is
            // never null here because IsCreate requires it.
            Execute(GetTables(assembly).Where(t => t.Any(m => m.Table.IsBaseData)).Select(t => string.Format("DELETE FROM [{0}]", t.Key)).ToList());
            return true;
        }

        /// <summary>
        /// 删除后重新生成数据表
        /// </summary>
        public static bool RebuilTable(Assembly assembly)
        {
            var tables = GetTables(assembly);
            // All drops are listed before all creates, and the batch shares one transaction, so an
            // exception in any statement skips the commit.
            var sqls = tables.Select(t => string.Format("DROP TABLE IF EXISTS [{0}]", t.Key)).ToList();
            sqls.AddRange(tables.Select(t => GetCreateSql(t.Key, t.ToList())));
            Execute(sqls);
            return true;
        }

        /// <summary>
        /// 要建的表：按表名分组（多个实体对应同一表时合并列）
        /// </summary>
        private static List<IGrouping<string, TableMapping>> GetTables(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                // Keeps the types that did load, dropping the null slots, so one unloadable type
                // does not hide every table.
                types = ex.Types.Where(t => t != null).ToArray();
            }
            return types.Where(t => t.IsClass)
                .Select(TableMapping.Get).Where(m => m.IsCreate)
                .GroupBy(m => m.TableName, StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>
        /// Merges the columns of all entities sharing a table; the first property of a given name
        /// (case-insensitive) wins, and only the first primary key met gets the key clause.
        /// Example: A {Id key, Name} then B {Id key autoincrement, Code} gives [Id] INTEGER PRIMARY
        /// KEY, [Name] TEXT, [Code] TEXT, since B's Id is skipped as a duplicate.
        /// </summary>
        private static string GetCreateSql(string tableName, List<TableMapping> mappings)
        {
            var columns = new List<string>();
            var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            bool hasKey = false;
            foreach (var mapping in mappings)
            {
                foreach (var p in mapping.Columns)
                {
                    if (!names.Add(p.Name)) continue;
                    string column = string.Format("[{0}] {1}", p.Name, TableMapping.GetColumnType(p.PropertyType));
                    if (p == mapping.PrimaryKey && !hasKey)
                    {
                        column += mapping.IsAutoIncrement ? " PRIMARY KEY AUTOINCREMENT" : " PRIMARY KEY";
                        hasKey = true;
                    }
                    columns.Add(column);
                }
            }
            return string.Format("CREATE TABLE IF NOT EXISTS [{0}] ({1})", tableName, string.Join(", ", columns));
        }

        /// <summary>
        /// 在一个事务里执行
        /// </summary>
        private static void Execute(List<string> sqls)
        {
            // Passing true gives a local transaction; under an ambient TransactionScope the
            // statements instead run on the scope's shared connection and commit with it.
            SqlLiteConnection.Execute(GetConnctionString(), cmd =>
            {
                foreach (string sql in sqls)
                {
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
                return sqls.Count;
            }, true);
        }
    }
}
