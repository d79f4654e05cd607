/*
 * Wraps four generic local-database operations behind a lazily created singleton, each one a
 * single pass-through to DbHelperFactory. Single insert and conditional delete go through
 * GetBaseManager(), while batch insert and delete-all go through GetHelper(). The other business
 * classes call DeleteAll and then BatchInsert to replace a whole local table with rows fetched
 * from the server.
 */
using System.Collections.Generic;
using OBTEDEX.WindowsPOS.CommomData;
using OBTEDEX.Data;
using OBTEDEX.Util;

namespace OBTEDEX.WindowsPOS.Bussiness
{
    /// <summary>
    /// 描 述：数据操作
    /// </summary>
    public class DataBusiness
    {
        #region 构造函数

        /// <summary>
        /// 实例变量
        /// </summary>
        private static DataBusiness _DataBusiness;
        /// <summary>
        /// 静态变量值
        /// </summary>
        private static readonly object _Obj = new object();

        /// <summary>
        /// 构造函数
        /// </summary>
        private DataBusiness()
        {
        }
        /// <summary>
        /// 得到DataBusiness实例
        /// </summary>
        public static DataBusiness Instance
        {
            // Every read takes the lock, so when several threads reach the first access together
            // only one instance is created. Later reads still pay for the lock.
            get
            {
                lock (_Obj)
                {
                    if (_DataBusiness == null)
                    {
                        _DataBusiness = new DataBusiness();
                    }

                    return _DataBusiness;
                }
            }
        }
        #endregion

        #region 插入 
        /// <summary>
        /// 插入数据到本地
        /// </summary>
        /// <param name="t">实体</param>
        /// <returns></returns>
        public int Insert<T>(T t) where T : class
        {
            // Returns the integer from AddEntity unchanged; no result checking happens here.
            return DbHelperFactory.GetBaseManager().AddEntity<T>(t);
        }
        #endregion

        #region 删除 
        /// <summary>
        /// 从本地删除数据
        /// </summary>
        /// <param name="parameters">删除条件</param>
        /// <returns></returns>
        public int Delete<T>(List<KeyValuePair<string, object>> parameters) where T : class
        {
            // The condition list is forwarded untouched, so Delete decides how an empty list is
            // treated.
            return DbHelperFactory.GetBaseManager().Delete<T>(parameters);
        }
        #endregion
        #region 批量插入 
        /// <summary>
        /// 批量插入数据到本地
        /// </summary>
        /// <param name="t">实体集合</param>
        /// <returns></returns>
        public int BatchInsert<T>(IEnumerable<T> t) where T : class
        {
            return DbHelperFactory.GetHelper().BatchInsert<T>(t);
        }
        #endregion
        #region 删除 
        /// <summary>
        /// 从本地删除数据
        /// </summary>
        /// <returns></returns>
        public int DeleteAll<T>()
        {
            return DbHelperFactory.GetHelper().DeleteAll<T>();
        }
        #endregion



    }
}
