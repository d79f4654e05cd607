/*
 * Extension methods used across the code. Lenient object conversions treat null, DBNull and JSON
 * null as zero or false. Thin wrappers forward to Json, timestamp helpers convert to and from
 * Unix-epoch milliseconds and seconds, and small helpers join lists, Base64-encode files and fetch
 * enum descriptions. The numeric converters share IsNull and fall back to ToDecimal when direct
 * parsing fails, so "12.7" still becomes an integer by truncation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;

namespace OBTEDEX.Util.Extension
{
    /// <summary>
    /// 扩展方法
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Epoch is UTC, so timestamps do not depend on the local zone.
        /// </summary>
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        #region 数据转换
        public static decimal ToDecimal(this object value)
        {
            decimal result;
            if (IsNull(value)) return 0;
            // The text is trimmed and parsed with the current culture; unparsable text gives 0.
            return decimal.TryParse(value.ToString().Trim(), out result) ? result : 0;
        }

        public static long ToLong(this object value)
        {
            long result;
            if (IsNull(value)) return 0;
            string str = value.ToString().Trim();
            // The decimal fallback truncates: "12.7" fails long.TryParse, becomes 12.7m and then
            // 12. A decimal outside the long range throws OverflowException.
            return long.TryParse(str, out result) ? result : (long)ToDecimal(str);
        }

        /// <summary>
        /// 转为 int（枚举取其数值）
        /// </summary>
        public static int ToInt(this object value)
        {
            int result;
            if (IsNull(value)) return 0;
            // Enums are converted by value first, because their ToString gives the member name,
            // which would not parse as a number.
            if (value is Enum) return Convert.ToInt32(value);
            string str = value.ToString().Trim();
            // As in ToLong, "3.9" falls back through ToDecimal and gives 3.
            return int.TryParse(str, out result) ? result : (int)ToDecimal(str);
        }

        /// <summary>
        /// 转为 bool（"true"/"1"/非零数值为真）
        /// </summary>
        public static bool ToBool(this object value)
        {
            bool result;
            if (IsNull(value)) return false;
            string str = value.ToString().Trim();
            // "true" and "False" parse in any case. Other text counts as true when its number is
            // non-zero, so "1" and "-1" are true, while "0" and "abc" are false.
            if (bool.TryParse(str, out result)) return result;
            return ToDecimal(str) != 0;
        }

        public static bool IsEmpty(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        private static bool IsNull(object value)
        {
            // A JToken whose Type is Null, such as a JValue read from JSON null, counts as
            // missing.
            return value == null || value == DBNull.Value || (value is JToken && ((JToken)value).Type == JTokenType.Null);
        }
        #endregion

        #region Json
        public static string ToJson(this object obj)
        {
            // The text is produced by Json.ToJson, so dates come out as "yyyy-MM-dd HH:mm:ss".
            return Json.ToJson(obj);
        }

        public static T ToObject<T>(this string json)
        {
            return Json.ToObject<T>(json);
        }

        public static JObject ToJObject(this string json)
        {
            return Json.ToJObject(json);
        }
        #endregion

        #region 时间戳
        /// <summary>
        /// 时间转为时间戳（毫秒）
        /// </summary>
        public static long ToTimestamp(this DateTime dt)
        {
            // ToUniversalTime treats an Unspecified-kind value as local time before subtracting.
            // 1970-01-01 00:00:01 UTC gives 1000.
            return (long)(dt.ToUniversalTime() - Epoch).TotalMilliseconds;
        }

        /// <summary>
        /// 时间转为时间戳（秒）
        /// </summary>
        public static long ToTimestampOnSec(this DateTime dt)
        {
            return (long)(dt.ToUniversalTime() - Epoch).TotalSeconds;
        }

        /// <summary>
        /// 时间戳（毫秒）转为本地时间
        /// </summary>
        public static DateTime ToDateTimeFromTimeStamp(this long timestamp)
        {
            // This is the inverse of ToTimestamp: 1000 gives one second past Epoch, shown in local
            // time.
            return Epoch.AddMilliseconds(timestamp).ToLocalTime();
        }

        /// <summary>
        /// 时间戳（毫秒）转为本地时间
        /// </summary>
        public static DateTime GetDateTime(this long timestamp)
        {
            return ToDateTimeFromTimeStamp(timestamp);
        }

        /// <summary>
        /// 时间戳（秒）转为本地时间
        /// </summary>
        public static DateTime timeStampToDateTime(this long timestamp)
        {
            // This is the seconds form, so 1 gives one second past Epoch in local time.
            return Epoch.AddSeconds(timestamp).ToLocalTime();
        }
        #endregion

        #region 其他
        public static string ListToString<T>(this IEnumerable<T> list, string separator)
        {
            // A null list gives an empty string. string.Join calls ToString on each item and
            // writes null items as empty text.
            return list == null ? string.Empty : string.Join(separator, list);
        }

        /// <summary>
        /// 图片文件转为 Base64 字符串，文件不存在返回空
        /// </summary>
        public static string ImgToBase64String(this string imagePath)
        {
            if (string.IsNullOrEmpty(imagePath) || !File.Exists(imagePath)) return string.Empty;
            // The raw bytes of any existing file are encoded; nothing checks that the file is an
            // image.
            return Convert.ToBase64String(File.ReadAllBytes(imagePath));
        }

        /// <summary>
        /// 数值对应枚举 TEnum 的描述
        /// </summary>
        public static string GetDescription<TEnum>(this object value)
        {
            return EnumHelper.GetDescription<TEnum>(value);
        }

        #endregion
    }
}
