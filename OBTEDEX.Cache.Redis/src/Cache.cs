/*
 * Stores cache entries in Redis as JSON strings, using the shared connection from RedisCache.
 * Values written here are visible to every process that uses the same server. A read of a missing
 * key returns null, and each method fetches RedisCache.Database again for its single command.
 */
using System;
using OBTEDEX.Util;

namespace OBTEDEX.Cache.Redis
{
    /// <summary>
    /// Redis 缓存，CacheFactory 在 CacheType 为 Redis 时使用；值以 Json 保存
    /// </summary>
    public class Cache : OBTEDEX.ICache.ICache
    {
        public T GetCache<T>(string cacheKey) where T : class
        {
            string value = RedisCache.Database.StringGet(cacheKey);
            return value == null ? null : Json.ToObject<T>(value);
        }

        public void WriteCache<T>(T value, string cacheKey) where T : class
        {
            RedisCache.Database.StringSet(cacheKey, Json.ToJson(value));
        }

        public void WriteCache<T>(T value, string cacheKey, DateTime expireTime) where T : class
        {
            // The absolute expiry becomes a time-to-live measured from the local clock: with
            // expireTime ten minutes ahead, the key is stored with a 10-minute TTL.
            RedisCache.Database.StringSet(cacheKey, Json.ToJson(value), expireTime - DateTime.Now);
        }

        public void RemoveCache(string cacheKey)
        {
            RedisCache.Database.KeyDelete(cacheKey);
        }
    }
}
