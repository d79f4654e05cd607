/*
 * Encrypts and decrypts UTF-8 text with DES, writing and reading the ciphertext as uppercase hex.
 * Both directions get their cipher from CreateDes, which derives one 8-byte value from DESKey and
 * uses it as both key and IV. Decrypt therefore reverses only output made with the same DESKey.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace OBTEDEX.Util
{
    /// <summary>
    /// DES 加密/解密（密钥取 MD5 前 8 位，密文为十六进制）
    /// </summary>
    public static class DESEncrypt
    {
        private static string DESKey = "OBTEDEX";

        public static string Encrypt(string text)
        {
            using (var des = CreateDes())
            using (var ms = new MemoryStream())
            {
                // The CryptoStream is disposed before ms is read, because disposal flushes the
                // final padded block.
                using (var cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] input = Encoding.UTF8.GetBytes(text);
                    cs.Write(input, 0, input.Length);
                }
                StringBuilder ret = new StringBuilder();
                // Each byte becomes two hex digits. DES pads to 8-byte blocks, so the output
                // length is always a multiple of 16 characters.
                foreach (byte b in ms.ToArray()) ret.AppendFormat("{0:X2}", b);
                return ret.ToString();
            }
        }

        public static string Decrypt(string text)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            // Each pair of hex digits is parsed into one byte. An odd trailing character is
            // ignored, and non-hex text throws FormatException.
            byte[] input = new byte[text.Length / 2];
            for (int i = 0; i < input.Length; i++) input[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
            using (var des = CreateDes())
            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(input, 0, input.Length);
                }
                // The inner stream is closed first so the last block is written and its padding
                // removed before the bytes are decoded.
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        private static DES CreateDes()
        {
            DES des = DES.Create();
            // The first eight characters of Md5Helper.MD5's result for DESKey, uppercased and read
            // as ASCII, give the 8 bytes DES needs.
            byte[] key = Encoding.ASCII.GetBytes(Md5Helper.MD5(DESKey, 32).ToUpper().Substring(0, 8));
            des.Key = key;
            des.IV = key;
            return des;
        }
    }
}
