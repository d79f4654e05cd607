/*
 * Helpers for the SMS layer. They load a sensitive-word list from a URL or a local file and report
 * which of those words appear in one message or in many. They also URL-encode a parameter under a
 * chosen encoding, turn a return code into its Description text and decode UTF-8 Base64. The list
 * from GetSensitiveWordList is the shape both CheckSensitiveWords overloads take, and the
 * many-text overload calls the single-text one for each item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace OBTEDEX.Util.Sms.Expand
{
    /// <summary>
    /// 短信辅助方法：敏感词、参数编码、返回代码说明
    /// </summary>
    public static class Sms
    {
        /// <summary>
        /// 读取敏感词列表：http(s) 地址则下载，否则读本地文件；每行或以逗号、| 分隔一个词。没有地址或文件时返回空列表
        /// </summary>
        public static IList<string> GetSensitiveWordList(string url)
        {
            string text = string.Empty;
            // A null or empty url returns an empty list without touching the network or the disk.
            if (string.IsNullOrEmpty(url))
                return new List<string>();
            if (url.StartsWith("http://") || url.StartsWith("https://"))
            {
                using (WebClient webClient = new WebClient())
                {
                    webClient.Encoding = Encoding.UTF8;
                    // The response is decoded as UTF-8. A failed request throws out of this method
                    // instead of returning an empty list.
                    text = webClient.DownloadString(url);
                }
            }
            else
            {
                // Backslashes become the platform separator, so a Windows-style "Config\words.txt"
                // also resolves on Unix.
                string path = url.Replace('\\', Path.DirectorySeparatorChar);
                if (!File.Exists(path))
                    return new List<string>();
                text = File.ReadAllText(path, Encoding.UTF8);
            }
            // One file may mix layouts: "a，b|a\r\n c" splits into a, b, a and " c", which are
            // trimmed and deduplicated to a, b, c.
            return text.Split(new[] { '\r', '\n', ',', '，', '|' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Trim()).Where(p => p.Length > 0).Distinct().ToList();
        }

        /// <summary>
        /// 检查内容中含有的敏感词，返回以逗号连接的敏感词，没有时返回空字符串
        /// </summary>
        public static string CheckSensitiveWords(string content, IList<string> words)
        {
            // Null or empty content, or a null word list, means no hits.
            if (string.IsNullOrEmpty(content) || words == null)
                return string.Empty;
            // The match is a case-sensitive substring test in list order. Content "abc" with words
            // ab and bc gives "ab,bc".
            return string.Join(",", words.Where(p => content.Contains(p)));
        }

        /// <summary>
        /// 检查每条内容中含有的敏感词，返回以逗号连接、去重的敏感词，没有时返回空字符串
        /// </summary>
        public static string CheckSensitiveWords(IEnumerable<string> contents, IList<string> words)
        {
            // Distinct compares each text's whole hit string, not single words. Hits "ab" and
            // "ab,bc" both survive, giving "ab,ab,bc".
            return string.Join(",", contents.Select(c => CheckSensitiveWords(c, words)).Where(w => !string.IsNullOrEmpty(w)).Distinct());
        }

        /// <summary>
        /// 按指定编码对短信参数作 URL 编码
        /// </summary>
        public static string SmsParameterEncode(this string parameter, Encoding encoding)
        {
            // 按字节编码（空格为 +），用 System.Net 的 WebUtility，不用 System.Web：Mono 下在非默认的 AppDomain（如测试宿主）里 HttpUtility 首次使用时换掉配置系统，此后 appSettings 全读为空
            byte[] bytes = encoding.GetBytes(parameter ?? string.Empty);
            // UrlEncodeToBytes emits only ASCII, so reading it back as ASCII loses nothing. A
            // Chinese character under UTF-8 becomes three %XX escapes, one per byte.
            return Encoding.ASCII.GetString(WebUtility.UrlEncodeToBytes(bytes, 0, bytes.Length));
        }

        /// <summary>
        /// 返回代码的说明（Description）
        /// </summary>
        public static string GetDescription(this SmsReturnCodeEnum returnCode)
        {
            // A value with no member name makes ToString return digits and GetField return null,
            // so 999 comes back as "999".
            var field = typeof(SmsReturnCodeEnum).GetField(returnCode.ToString());
            var description = field == null ? null : field.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute;
            return description == null ? returnCode.ToString() : description.Description;
        }

        /// <summary>
        /// Base64（UTF-8）还原为字符串
        /// </summary>
        public static string GetStringFromBase64(string base64)
        {
            // Null or empty input is returned unchanged. Text that is not valid Base64 throws
            // FormatException.
            return string.IsNullOrEmpty(base64) ? base64 : Encoding.UTF8.GetString(Convert.FromBase64String(base64));
        }
    }
}
