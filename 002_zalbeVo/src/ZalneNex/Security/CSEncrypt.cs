using System;
using System.Security.Cryptography;
using System.Text;

namespace ZalneNex.Security
{
    /// <summary>
    /// Stand-in for the maker's licence cipher, whose algorithm is not in the tree. It answers
    /// "none": the result is a keyed hash salted with a value drawn once per run, so it is stable
    /// within a run (the machine code shown does not change while the program runs) but no
    /// registration code made outside the run can ever equal it, and no licence is recognised.
    /// </summary>
    public class CSEncrypt
    {
        private static readonly string s_strRunSalt = Guid.NewGuid().ToString("N");

        public string Encrypt(string strData, string strKey)
        {
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(strKey + s_strRunSalt)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(strData ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }
    }
}
