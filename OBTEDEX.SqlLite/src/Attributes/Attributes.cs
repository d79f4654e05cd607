/*
 * Marker attributes that TableMapping reads to turn an entity class into a SQLite table: the table
 * name with create and base-data flags, the primary key, autoincrement on that key, and whether a
 * property becomes a column at all.
 */
using System;

namespace OBTEDEX.SqlLite.Attributes
{
    /// <summary>
    /// 实体对应的表：名称、是否建表、是否属于同步的基础数据（清除基础数据时一并清空）
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string tableName, bool isCreate, bool isBaseData)
        {
            TableName = tableName;
            IsCreate = isCreate;
            IsBaseData = isBaseData;
        }
        public string TableName { get; private set; }
        public bool IsCreate { get; private set; }
        public bool IsBaseData { get; private set; }
        /// <summary>
        /// Settable after construction, unlike the other flags; TableMapping.IsCreate treats the
        /// table as creatable when either this or IsCreate is true.
        /// </summary>
        public bool IsNeedCreate { get; set; }
    }

    /// <summary>
    /// 主键
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute { }

    /// <summary>
    /// 自增列
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class AutoIncrementAttribute : Attribute { }

    /// <summary>
    /// 是否建列（false：只在内存中使用，不建到表里）
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IsNeedCreateAttribute : Attribute
    {
        /// <summary>
        /// Passing false drops the property from TableMapping.Columns, while properties without
        /// this attribute stay columns.
        /// </summary>
        public IsNeedCreateAttribute(bool isNeedCreate) { IsNeedCreate = isNeedCreate; }
        public bool IsNeedCreate { get; private set; }
    }
}
