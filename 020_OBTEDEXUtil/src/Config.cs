using System.Configuration;

namespace OBTEDEX.Util
{
    /// <summary>
    /// 配置文件（app.config 的 appSettings）
    /// </summary>
    public static class Config
    {
        public static string GetValue(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
