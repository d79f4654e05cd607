using System.Configuration;

namespace OBTEDEX.Util
{
    /// <summary>
    /// 配置文件（app.config 的 appSettings）
    /// </summary>
    public static class Config
    {
        // Mono 下多个线程同时首次读取 appSettings 时可能得到空集合，读取时加锁
        private static readonly object _lock = new object();

        public static string GetValue(string key)
        {
            lock (_lock) return ConfigurationManager.AppSettings[key];
        }
    }
}
