/*
 * Creates one shared cache object on the first call to Cache(), loading an assembly chosen by the
 * "CacheType" config value and building the object by reflection. Later calls return the same
 * static instance.
 */
using System.Reflection;

namespace OBTEDEX.Cache.Factory
{
    public class CacheFactory
    {
        private static OBTEDEX.ICache.ICache _icache = null;

        public static OBTEDEX.ICache.ICache Cache()
        {
            if (_icache == null)
            {
                switch (OBTEDEX.Util.Config.GetValue("CacheType"))
                {
                    case "Redis":
                        _icache = CreateAssembly<OBTEDEX.ICache.ICache>("OBTEDEX.Cache.Redis", "OBTEDEX.Cache.Redis.Cache");
                        break;
                    case "WebCache":
                        _icache = CreateAssembly<OBTEDEX.ICache.ICache>("OBTEDEX.Cache", "OBTEDEX.Cache.Cache");
                        break;
                    // Unrecognised or missing values load the same type as "WebCache".
                    default:
                        _icache = CreateAssembly<OBTEDEX.ICache.ICache>("OBTEDEX.Cache", "OBTEDEX.Cache.Cache");
                        break;
                }
            }

            return _icache;
        }

        private static T CreateAssembly<T>(string assemblyString, string typeName)
           where T : class
        {
            // The type name is matched case-insensitively, and a type that is not found gives
            // null.
            object oType = Assembly.Load(assemblyString).CreateInstance(typeName, true);
            // If the object does not implement T, this returns null, so _icache stays null and the
            // next call tries again.
            return oType != null ? oType as T : default(T);
        }
    }
}
