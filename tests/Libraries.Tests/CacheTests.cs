/*
 * Round-trips an object through the cache that CacheFactory returns. It writes under a fresh key,
 * expects the concrete type to be the Redis cache class and the stored name to read back, then
 * removes the entry and expects a null read.
 */
using System;
using OBTEDEX.Cache.Factory;
using Xunit;

namespace OBTEDEX.Libraries.Tests
{
    public class CacheTests
    {
        public class Shop
        {
            public string Name { get; set; }
        }

        [Fact]
        public void RedisCacheFromFactory_WritesReadsAndRemoves()
        {
            var cache = CacheFactory.Cache();
            // The GUID-derived key keeps this run from reading or deleting entries left by earlier
            // runs that share the same cache.
            string key = "shop-" + Guid.NewGuid().ToString("N");

            cache.WriteCache(new Shop { Name = "绿野农资" }, key, DateTime.Now.AddMinutes(1));
            Assert.Equal("OBTEDEX.Cache.Redis.Cache", cache.GetType().FullName);
            Assert.Equal("绿野农资", cache.GetCache<Shop>(key).Name);
            cache.RemoveCache(key);
            Assert.Null(cache.GetCache<Shop>(key));
        }
    }
}
