using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace OBTEDEX.Util
{
    /// <summary>
    /// 数据验证
    /// </summary>
    public static class ValidateUtil
    {
        /// <summary>
        /// 是否为农药二维码（http/https 网址，带单元识别代码）
        /// </summary>
        public static bool IsQRCodeURL(string url)
        {
            if (string.IsNullOrWhiteSpace(url)) return false;
            Uri uri;
            if (!Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri)) return false;
            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps) return false;
            return GetQRCodeInURL(url).Count > 0;
        }

        /// <summary>
        /// 取二维码网址中的单元识别代码（查询参数值，或最后一段路径）
        /// </summary>
        public static List<string> GetQRCodeInURL(string url)
        {
            List<string> codes = new List<string>();
            Uri uri;
            if (string.IsNullOrWhiteSpace(url) || !Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri)) return codes;
            string query = uri.Query.TrimStart('?');
            if (query.Length > 0)
            {
                foreach (string pair in query.Split('&'))
                {
                    string value = pair.Substring(pair.IndexOf('=') + 1);
                    if (Regex.IsMatch(value, "^[0-9A-Za-z]+$")) codes.Add(value);
                }
            }
            else
            {
                string last = uri.AbsolutePath.TrimEnd('/');
                last = last.Substring(last.LastIndexOf('/') + 1);
                if (Regex.IsMatch(last, "^[0-9A-Za-z]+$")) codes.Add(last);
            }
            return codes;
        }

        /// <summary>
        /// 取二维码中的商品串码：单元识别代码前 11 位（生产类型 1 位 + 企业 5 位 + 产品 4 位 + 规格 1 位），
        /// 同一商品的每个包装单元相同
        /// </summary>
        public static string GetGoodsQRCodeInURL(string url)
        {
            List<string> codes = GetQRCodeInURL(url);
            if (codes.Count == 0) return string.Empty;
            string code = codes[0];
            return code.Length > 11 ? code.Substring(0, 11) : code;
        }

        public static bool IsNumber(this string str)
        {
            return str != null && Regex.IsMatch(str, @"^-?\d+$");
        }

        public static bool IsValidMobile(this string mobile)
        {
            return mobile != null && Regex.IsMatch(mobile, @"^1[3-9]\d{9}$");
        }

        /// <summary>
        /// 是否为电话号码（手机或座机）
        /// </summary>
        public static bool IsPhone(string phone)
        {
            return phone != null && Regex.IsMatch(phone, @"^(1[3-9]\d{9}|(0\d{2,3}-?)?\d{7,8})$");
        }

        /// <summary>
        /// 身份证号（15 位或 18 位，18 位校验末位）
        /// </summary>
        public static bool IsIdCard(string idCard)
        {
            if (idCard == null) return false;
            if (Regex.IsMatch(idCard, @"^\d{15}$")) return true;
            if (!Regex.IsMatch(idCard, @"^\d{17}[\dXx]$")) return false;
            int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            int sum = 0;
            for (int i = 0; i < 17; i++) sum += (idCard[i] - '0') * weights[i];
            return "10X98765432"[sum % 11] == char.ToUpper(idCard[17]);
        }

        /// <summary>
        /// 两个时间相差的小时数（end - start）
        /// </summary>
        public static double CompareTimeDifference(DateTime start, DateTime end)
        {
            return (end - start).TotalHours;
        }

        /// <summary>
        /// 是否为非负小数
        /// </summary>
        public static bool IsRegDecimalMult(string str)
        {
            return str != null && Regex.IsMatch(str, @"^\d+(\.\d+)?$");
        }

        /// <summary>
        /// 是否为正整数
        /// </summary>
        public static bool IsValidInt(string str)
        {
            return str != null && Regex.IsMatch(str, @"^[1-9]\d*$");
        }

        /// <summary>
        /// 手机号中间四位隐藏
        /// </summary>
        public static string EnPhone(string phone)
        {
            if (string.IsNullOrEmpty(phone) || phone.Length < 7) return phone;
            return phone.Substring(0, 3) + "****" + phone.Substring(7);
        }
    }
}
