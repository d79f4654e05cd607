/*
 * Provides a single check on whether a string looks like an HTTP or HTTPS URL.
 */
using System;
using System.Linq;

namespace OBTEDEX.Updater.Com
{
    /// <summary>
    /// :操作Url的帮助类
    /// </summary>
    public static class UrlHelper
    {
        static UrlHelper()
        {

        }
        /// <summary>
        /// :验证Url路径的可用性，是否包含'http://'或者'https://'
        /// </summary>
        /// <param name="url">验证的url地址</param>
        /// <returns></returns>
        public static bool IsValidUrl(string url)
        {
            if (string.IsNullOrEmpty(url)) return false;
            if (!url.ToLower().Contains("http://") && !url.ToLower().Contains("https://")) return false;
            return true;
        }
    }
}
