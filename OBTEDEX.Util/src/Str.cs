using System.Text;

namespace OBTEDEX.Util
{
    /// <summary>
    /// 字符串处理
    /// </summary>
    public static class Str
    {
        //GB2312 一级汉字拼音首字母分界（区位码）
        private static readonly int[] Areas = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private const string Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 取拼音首字母（大写），字母数字原样保留（大写），其他字符略去
        /// </summary>
        public static string PinYin(this string str)
        {
            if (string.IsNullOrEmpty(str)) return string.Empty;
            Encoding gb = Encoding.GetEncoding("gb2312");
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c)) sb.Append(char.ToUpper(c));
                    continue;
                }
                byte[] bytes = gb.GetBytes(c.ToString());
                if (bytes.Length != 2) continue;
                int code = bytes[0] * 256 + bytes[1];
                for (int i = 0; i < Letters.Length; i++)
                {
                    if (code >= Areas[i] && code < Areas[i + 1])
                    {
                        sb.Append(Letters[i]);
                        break;
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Url 参数编码
        /// </summary>
        public static string UrlEncode(this long value)
        {
            return System.Uri.EscapeDataString(value.ToString());
        }
    }
}
