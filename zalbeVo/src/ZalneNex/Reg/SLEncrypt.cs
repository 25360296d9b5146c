/*
 * Encrypts UTF-8 text with DES and returns Base64, and reverses it, using the static EncryptKey
 * and EncryptVect as key and IV. Decryption needs the same field values that encryption used, so
 * callers set them before using either method. Decryption reports failure as an empty string
 * rather than an exception.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ZalneNex.Reg
{
    /// <summary>
    /// DES 加密/解密字符串（Base64），用于保存在注册表和文件中的试用日期、注册信息。
    /// 密钥和向量取前 8 个字符。
    /// </summary>
    public static class SLEncrypt
    {
        public static string EncryptKey = "";
        public static string EncryptVect = "";

        /// <summary>
        /// DES takes exactly 8 bytes of key and IV, so longer text is cut to its first 8 UTF-8
        /// bytes and shorter text is padded with zero bytes; e.g. "abc" gives 61 62 63 followed by
        /// five zeros.
        /// </summary>
        private static byte[] GetBytes8(string str)
        {
            byte[] b = new byte[8];
            byte[] src = Encoding.UTF8.GetBytes(str ?? "");
            Array.Copy(src, b, Math.Min(8, src.Length));
            return b;
        }

        public static string DESEncrypt(string strText)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(GetBytes8(EncryptKey), GetBytes8(EncryptVect)), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(strText ?? "");
                    cs.Write(data, 0, data.Length);
                }
                // The CryptoStream is disposed before ms is read, which writes the final padded
                // block; reading inside the inner using would lose it.
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// 不能解密的内容（空串、被改动过的数据）返回空串。
        /// </summary>
        public static string DESDecrypt(string strText)
        {
            try
            {
                byte[] data = Convert.FromBase64String(strText ?? "");
                // Null or empty input decodes to no bytes and returns at once. Malformed Base64, a
                // wrong key or broken padding throws and is caught below.
                if (data.Length == 0)
                {
                    return "";
                }
                using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(GetBytes8(EncryptKey), GetBytes8(EncryptVect)), CryptoStreamMode.Write))
                    {
                        cs.Write(data, 0, data.Length);
                    }
                    return Encoding.UTF8.GetString(ms.ToArray());
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
