/*
 * Keeps cached objects in the ASP.NET application cache of the current process. Entries are not
 * shared between processes, and they are lost when the application domain restarts.
 */
using System;
using System.Web;
using System.Web.Caching;

namespace OBTEDEX.Cache
{
    /// <summary>
    /// 本机内存缓存（HttpRuntime.Cache），CacheFactory 在 CacheType 为 WebCache 或未配置时使用
    /// </summary>
    public class Cache : OBTEDEX.ICache.ICache
    {
        /// <summary>
        /// One static handle to HttpRuntime.Cache, shared by every instance of this class.
        /// </summary>
        private static System.Web.Caching.Cache cache = HttpRuntime.Cache;

        public T GetCache<T>(string cacheKey) where T : class
        {
            // The as cast yields null both when the key is absent and when the stored object is
            // not a T.
            return cache[cacheKey] as T;
        }

        public void WriteCache<T>(T value, string cacheKey) where T : class
        {
            // NoAbsoluteExpiration with no sliding expiration keeps the entry until it is removed
            // or the runtime evicts it.
            WriteCache<T>(value, cacheKey, System.Web.Caching.Cache.NoAbsoluteExpiration);
        }

        public void WriteCache<T>(T value, string cacheKey, DateTime expireTime) where T : class
        {
            // Insert replaces any existing entry under the same key instead of failing.
            cache.Insert(cacheKey, value, null, expireTime, System.Web.Caching.Cache.NoSlidingExpiration);
        }

        public void RemoveCache(string cacheKey)
        {
            cache.Remove(cacheKey);
        }
    }
}
