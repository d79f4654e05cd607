using System;

namespace OBTEDEX.ICache
{
    /// <summary>
    /// 缓存接口（由 OBTEDEX.Cache.Factory.CacheFactory 按配置 CacheType 创建：WebCache / Redis）
    /// </summary>
    public interface ICache
    {
        /// <summary>
        /// 读取缓存，没有时返回 null
        /// </summary>
        T GetCache<T>(string cacheKey) where T : class;

        /// <summary>
        /// 写入缓存（不过期）
        /// </summary>
        void WriteCache<T>(T value, string cacheKey) where T : class;

        /// <summary>
        /// 写入缓存，到 expireTime 过期
        /// </summary>
        void WriteCache<T>(T value, string cacheKey, DateTime expireTime) where T : class;

        /// <summary>
        /// 移除指定缓存
        /// </summary>
        void RemoveCache(string cacheKey);
    }
}
