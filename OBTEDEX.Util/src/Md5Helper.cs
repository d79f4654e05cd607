using System.Security.Cryptography;
using System.Text;

namespace OBTEDEX.Util
{
    /// <summary>
    /// MD5 加密
    /// </summary>
    public static class Md5Helper
    {
        /// <param name="str">加密字符</param>
        /// <param name="code">加密位数 16/32</param>
        public static string MD5(string str, int code)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str ?? string.Empty));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash) sb.Append(b.ToString("x2"));
                string result = sb.ToString();
                return code == 16 ? result.Substring(8, 16) : result;
            }
        }
    }
}
