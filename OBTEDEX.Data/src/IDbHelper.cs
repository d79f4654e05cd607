/*
 * Declares the two data-access contracts that SqlLiteHelper implements. IDbHelper covers
 * whole-table work: a batch insert that replaces rows, and deleting all rows. IBaseManager covers
 * single-entity inserts, deletes by key or by column conditions, and reads that return entity
 * lists or a raw DataTable. Every generic method resolves its table from the entity type T.
 */
using System.Collections.Generic;
using System.Data;

namespace OBTEDEX.Data
{
    /// <summary>
    /// 批量操作
    /// </summary>
    public interface IDbHelper
    {
        /// <summary>
        /// 批量插入（主键相同的行替换），返回插入条数
        /// </summary>
        int BatchInsert<T>(IEnumerable<T> entities) where T : class;

        /// <summary>
        /// 删除表中所有数据
        /// </summary>
        int DeleteAll<T>();
    }

    /// <summary>
    /// 实体的增删查（条件为SQL的where部分，列名即属性名）
    /// </summary>
    public interface IBaseManager
    {
        /// <summary>
        /// Returns the number of rows affected.
        /// </summary>
        int AddEntity<T>(T entity) where T : class;

        int Delete<T>(T entity) where T : class;
        /// <summary>
        /// Deletes by primary key value.
        /// </summary>
        int Delete<T>(long key) where T : class;
        /// <summary>
        /// In SqlLiteHelper a null key matches rows whose key column is null.
        /// </summary>
        int Delete<T>(long? key) where T : class;
        /// <summary>
        /// Each key is deleted on its own, and the result is the total number of rows removed.
        /// </summary>
        int Delete<T>(List<long> keys) where T : class;
        int Delete<T>(KeyValuePair<string, object> parameter) where T : class;
        /// <summary>
        /// All pairs must match; each pair is a column name and the value that column must equal.
        /// </summary>
        int Delete<T>(List<KeyValuePair<string, object>> parameters) where T : class;

        /// <summary>
        /// Returns null when no row has the key.
        /// </summary>
        T GetEntity<T>(long key) where T : class;
        List<T> GetListWhere<T>(string sqlWhere) where T : class;
        /// <summary>
        /// 条件中的 @name 占位符按 parameters 绑定（键不带@）
        /// </summary>
        List<T> GetListWhere<T>(string sqlWhere, IDictionary<string, object> parameters) where T : class;
        /// <summary>
        /// Joins T1 rows to T2 on a column named joinField in both tables and returns only T1.
        /// </summary>
        List<T1> GetListJoin<T1, T2>(string joinField, string sqlWhere) where T1 : class where T2 : class;
        List<T1> GetListJoin<T1, T2>(string joinField, string sqlWhere, IDictionary<string, object> parameters) where T1 : class where T2 : class;
        /// <summary>
        /// Runs any SQL text and returns the raw result as a DataTable, for queries that do not map
        /// to one entity.
        /// </summary>
        DataTable Fill(string sql);
        DataTable Fill(string sql, IDictionary<string, object> parameters);
    }
}
