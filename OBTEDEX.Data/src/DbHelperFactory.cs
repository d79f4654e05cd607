/*
 * Builds the data-access objects that callers use. Every path creates a SqlLiteHelper, either with
 * a given connection string or with the one from Datainitializate.GetConnctionString. The object
 * is returned through the IDbHelper or IBaseManager interface.
 */
using System;
using OBTEDEX.SqlLite;

namespace OBTEDEX.Data
{
    /// <summary>
    /// 数据库类型
    /// </summary>
    public enum CurrentDbType
    {
        /// <summary>
        /// The only supported value; GetHelper throws for anything else.
        /// </summary>
        SqlLite
    }

    /// <summary>
    /// 数据访问工厂：不给连接字符串时用本地SQLite库
    /// </summary>
    public static class DbHelperFactory
    {
        public static IDbHelper GetHelper()
        {
            return GetHelper(CurrentDbType.SqlLite, Datainitializate.GetConnctionString());
        }

        public static IDbHelper GetHelper(CurrentDbType type, string connectionString)
        {
            switch (type)
            {
                case CurrentDbType.SqlLite:
                    return new SqlLiteHelper(connectionString);
                default:
                    // An out-of-range integer cast to CurrentDbType lands here and raises
                    // NotSupportedException with its value as the message.
                    throw new NotSupportedException(type.ToString());
            }
        }

        public static IBaseManager GetBaseManager()
        {
            // Returns a new SqlLiteHelper, the same class that serves IDbHelper, so both
            // interfaces run on one implementation.
            return new SqlLiteHelper(Datainitializate.GetConnctionString());
        }
    }
}
