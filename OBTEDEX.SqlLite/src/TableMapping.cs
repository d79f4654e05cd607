/*
 * Reflects over an entity type once and caches the result per type: table name, the properties
 * that become columns, the primary key and whether it autoincrements. Datainitializate uses
 * IsCreate, Columns, PrimaryKey and GetColumnType to build DDL. ToDbValue and FromDbValue convert
 * values on the way into and out of the database.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using OBTEDEX.SqlLite.Attributes;

namespace OBTEDEX.SqlLite
{
    /// <summary>
    /// 实体与表的对应：表名取[Table]第一个参数，列名即属性名（简单类型的公有属性，[IsNeedCreate(false)]除外），主键取[PrimaryKey]
    /// </summary>
    public class TableMapping
    {
        /// <summary>
        /// GetOrAdd may run the factory more than once under contention, but one instance per type
        /// is stored and returned.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, TableMapping> _Cache = new ConcurrentDictionary<Type, TableMapping>();

        public Type EntityType { get; private set; }
        public TableAttribute Table { get; private set; }
        public string TableName { get; private set; }
        public List<PropertyInfo> Columns { get; private set; }
        public PropertyInfo PrimaryKey { get; private set; }
        public bool IsAutoIncrement { get; private set; }

        /// <summary>
        /// 取得实体类型的表信息（按类型缓存）
        /// </summary>
        public static TableMapping Get(Type type)
        {
            return _Cache.GetOrAdd(type, t => new TableMapping(t));
        }

        private TableMapping(Type type)
        {
            EntityType = type;
            // Inherited lookup means a subclass of a [Table] class maps to the same table name, so
            // GetTables merges both into one table.
            Table = type.GetCustomAttributes(typeof(TableAttribute), true).OfType<TableAttribute>().FirstOrDefault();
            // 未标[Table]的类按类名对应表
            TableName = Table != null ? Table.TableName : type.Name;
            // Only public instance properties that are readable, writable, not indexers and of a
            // simple type become columns.
            Columns = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && IsSimpleType(p.PropertyType))
                .Where(p => p.GetCustomAttributes(typeof(IsNeedCreateAttribute), true).OfType<IsNeedCreateAttribute>().All(a => a.IsNeedCreate))
                .ToList();
            // The key must be one of the columns; a [PrimaryKey] on an excluded property is
            // ignored.
            PrimaryKey = Columns.FirstOrDefault(p => p.IsDefined(typeof(PrimaryKeyAttribute), true));
            IsAutoIncrement = PrimaryKey != null && PrimaryKey.IsDefined(typeof(AutoIncrementAttribute), true);
        }

        /// <summary>
        /// 要建表的实体：标了[Table]且建表标志为真
        /// </summary>
        public bool IsCreate
        {
            // Types without [Table] never get tables, even though TableName falls back to the
            // class name.
            get { return Table != null && (Table.IsCreate || Table.IsNeedCreate); }
        }

        /// <summary>
        /// 没有主键时按主键操作直接报错
        /// </summary>
        public PropertyInfo GetPrimaryKey()
        {
            if (PrimaryKey == null)
                throw new Exception(string.Format("实体{0}没有设置主键！", EntityType.Name));
            return PrimaryKey;
        }

        public static bool IsSimpleType(Type type)
        {
            // Nullable types are unwrapped, so int? counts; Guid, byte[] and other structs or
            // arrays are not simple and never become columns.
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }

        /// <summary>
        /// 列的SQLite类型
        /// </summary>
        public static string GetColumnType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string) || type == typeof(char)) return "TEXT";
            if (type == typeof(decimal)) return "DECIMAL";
            if (type == typeof(double) || type == typeof(float)) return "REAL";
            if (type == typeof(DateTime)) return "DATETIME";
            // Every remaining simple type falls through here, e.g. bool, enums, int, long and
            // byte, plus their nullable forms.
            return "INTEGER";
        }

        /// <summary>
        /// 写库的参数值
        /// </summary>
        public static object ToDbValue(object value)
        {
            if (value == null) return DBNull.Value;
            // Example: true becomes 1L and an enum member with value 3 becomes 3L; every other
            // value is passed through unchanged.
            if (value is Enum || value is bool) return Convert.ToInt64(value);
            return value;
        }

        /// <summary>
        /// 读库的值转成属性类型
        /// </summary>
        public static object FromDbValue(object value, Type propertyType)
        {
            if (value == null || value is DBNull) return null;
            Type type = Nullable.GetUnderlyingType(propertyType) ?? propertyType;
            // A value already of the target type, after unwrapping Nullable, is returned as is.
            if (type.IsInstanceOfType(value)) return value;
            if (type.IsEnum) return Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            // Covers the remaining conversions with invariant culture, e.g. a stored 1L for a bool
            // property becomes true.
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
