using System;
using System.Security.Cryptography;
using System.Text;

namespace ZalneNex.Security
{
    /// <summary>
    /// Stand-in for the maker's licence cipher, whose algorithm is not in the tree. It answers
    /// "none". With the machine-code key (Const.AlgorithmGeieralKey_HardID) it is a plain keyed
    /// hash, so the machine code built from the hardware info is the same at every start. With
    /// any other key (the step every licence check compares) each call is salted with a fresh
    /// random value, so two results never compare equal: no registration code, whatever it is,
    /// is ever recognised, and no code can be made from this class.
    /// </summary>
    public class CSEncrypt
    {
        public string Encrypt(string strData, string strKey)
        {
            string strSalt = strKey == ZalneNex.Reg.Const.AlgorithmGeieralKey_HardID ? "" : Guid.NewGuid().ToString("N");
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(strKey + strSalt)))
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
