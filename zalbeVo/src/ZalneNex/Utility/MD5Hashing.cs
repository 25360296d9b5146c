/*
 * Hashes UTF-8 text with MD5 into 32 lowercase hex digits, with null hashed as an empty string;
 * the login form compares stored passwords against this output.
 */
using System.Security.Cryptography;
using System.Text;

namespace ZalneNex.Utility
{
    /// <summary>
    /// MD5 摘要（UTF-8 文本，小写十六进制）
    /// </summary>
    public static class MD5Hashing
    {
        public static string HashString(string strText)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(strText ?? "")))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
