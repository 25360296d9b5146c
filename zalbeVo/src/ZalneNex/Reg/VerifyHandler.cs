/*
 * Checks whether the program may run, either through a hardware dongle or through a user name and
 * serial number stored DES-encrypted in the registry. Dongle checks compare chip memory and
 * on-chip algorithm output with expected constants. Registration checks rebuild the expected
 * serial from the name, plus the dongle or a hardware ID, and compare transformed forms of both
 * values. SaveNameSN writes the values that ReadName, ReadSN and ReadRegType later read back and
 * decrypt, so a type saved by the int overload decides which path IsReg takes. GetTempID stamps a
 * first-run date in both the registry and an ini file.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


using Microsoft.Win32;
using ZalneNex.Utility;
using Const = ZalneNex.Reg.Const;
using CSEncrypt = ZalneNex.Security.CSEncrypt;
using HardwareInfo = JxhgKX1wmC5WPOmdbe.HardwareInfo;

namespace ZalneNex.Reg
{
    public class VerifyHandler
    {
        /// <summary>
        /// Runs the dongle checks in order and stops at the first failure, so the memory and
        /// algorithm calls are made only after IsKeyExist reports a dongle present.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DoDogVerify()
        {
            if (!IsDogExist())
                return false;
            if (!VerifyMemory())
                return false;
            if (!VerifyAlgorithmGeneral())
                return false;
            if (!VerifyAlgorithmGeneral_2())
                return false;
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool VerifyMemory() //проверка кода в чипе
        {
            // Reads exactly as many characters as the expected constant holds, so each signature
            // area must match its constant exactly.
            string strServerMemory = DogCommon.ReadString(Const.ServerMemoryAddress, Const.ServerMemory.Length);//读取服务器端的特征代码
            if (strServerMemory != Const.ServerMemory)
                return false;
            string strClientMemory = DogCommon.ReadString(Const.ClientMemoryAddress, Const.ClientMemory.Length);  //读取客户端的特征代码
            if (strClientMemory != Const.ClientMemory) //与设定的特征代码常量比较，不符则返回false
                return false;
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool VerifyWritePassword()
        {
            // Writes the test string, then reads the same number of characters back, and succeeds
            // only if the write reported success and the text read back is identical.
            bool bRetWrite = DogCommon.WriteString(Const.TestMemoryAddress, Const.TestMemory);
            if (bRetWrite)
            {
                String strWriteTestMemory = DogCommon.ReadString(Const.TestMemoryAddress, Const.TestMemory.Length);
                return strWriteTestMemory == Const.TestMemory;
            }
            return false;

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool VerifyAlgorithmGeneral()
        {
            // Sends fixed input to the dongle's general algorithm and passes only if the result
            // equals the precomputed integer.
            int ret = DogCommon.CalcGeneral(Const.AlgorithmData);
            return ret == Const.AlgorithmDataResult;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool VerifyAlgorithmGeneral_2()
        {
            // Encrypts a fixed string locally with key_2 and asks the dongle to transform the same
            // string, and passes when the two results are equal.
            string strData, strPass, strKey;
            CSEncrypt input = new CSEncrypt();
            strData = "VERIFY_DATA";
            strKey = input.Encrypt(strData, Const.AlgorithmGeieralKey_2);
            strPass = DogCommon.CalcGeneralEnc_2(strData);
            return strKey == strPass;
        }

        /// <summary>
        /// 保存用户名和序列号
        /// </summary>
        /// <param name="strUserName">用户名</param>
        /// <param name="strSN">序列号</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveNameSN(string strUserName, string strSN,bool bServer)
        {
            // Both values are DES-encrypted before storage, and the flag picks the server or
            // client slot, which ReadName and ReadSN address with the same flag.
            strUserName = RegCommon.Instance.DESEncrypt(strUserName);
            strSN = RegCommon.Instance.DESEncrypt(strSN);
            RegCommon.Instance.SaveReg(strUserName, strSN,bServer);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveNameSN(string strUserName, string strSN, int nType)
        {
            // Always stores into the server slot and also records the registration type as an
            // encrypted decimal string. For example, 1 is stored as the encryption of "1", which
            // ReadRegType decrypts and parses.
            strUserName = RegCommon.Instance.DESEncrypt(strUserName);
            strSN = RegCommon.Instance.DESEncrypt(strSN);

            RegCommon.Instance.SaveReg(strUserName, strSN, true);
            string strType = nType.ToString();
            strType = RegCommon.Instance.DESEncrypt(strType);
            RegCommon.Instance.SaveRecType(strType);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadName(bool bServer)
        {
            return RegCommon.Instance.ReadRegName(bServer);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadSN(bool bServer)
        {
            return RegCommon.Instance.ReadRegSN(bServer);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetServerCount()
        {
            // Returns a constant zero and reads no stored data.
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsReg_Server()
        {
            // Builds the expected value from the name, the type text and the server signature,
            // passes it through the dongle transform three times, and compares it with the serial
            // passed through once. A serial equal to two rounds of that input therefore passes.
            string strUserName = ReadName(true);
            String strSN = ReadSN(true);
            int nType = ReadRegType();
            string strType = nType.ToString();

            strUserName = RegCommon.Instance.DESDecrypt(strUserName);
            strSN = RegCommon.Instance.DESDecrypt(strSN);
            strType = RegCommon.Instance.DESDecrypt(strType);

            strUserName = strUserName + strType + Const.ServerMemory;
            strUserName = DogCommon.CalcGeneralEnc_2(strUserName);
            strUserName = DogCommon.CalcGeneralEnc_2(strUserName);
            strUserName = DogCommon.CalcGeneralEnc_2(strUserName);
            strSN = DogCommon.CalcGeneralEnc_2(strSN);

            return strUserName == strSN;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsReg_Client()
        {
            // Follows the same scheme as the server check, but uses the client signature and local
            // CSEncrypt with key_2 instead of the dongle, and includes no type.
            string strUserName = ReadName(false);
            String strSN = ReadSN(false);
            strUserName = RegCommon.Instance.DESDecrypt(strUserName);
            strSN = RegCommon.Instance.DESDecrypt(strSN);

            strUserName = strUserName + Const.ClientMemory;
            CSEncrypt input = new CSEncrypt();
            strUserName = input.Encrypt(strUserName, Const.AlgorithmGeieralKey_2);
            strUserName = input.Encrypt(strUserName, Const.AlgorithmGeieralKey_2);
            strUserName = input.Encrypt(strUserName, Const.AlgorithmGeieralKey_2);

            strSN = input.Encrypt(strSN, Const.AlgorithmGeieralKey_2);
            return strUserName == strSN;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDogExist()
        {
            return DogCommon.IsKeyExist();   //查看加密锁是否存在
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CanUse_Server()
        {
            return RegCommon.Instance.CanUse(true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetCanUseDays_Server()
        {
            return RegCommon.Instance.GetCanUseDays(true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CanUse_Client()
        {
            return RegCommon.Instance.CanUse(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetCanUseDays_Client()
        {
            return RegCommon.Instance.GetCanUseDays(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetUserName(bool bServer)
        {
            string strUserName = ReadName(bServer);
            // Decrypts only non-empty values. An empty stored name, or one that decrypts to empty,
            // falls back to the default label.
            if (strUserName != "")
                strUserName = RegCommon.Instance.DESDecrypt(strUserName);

            if (strUserName == "")
                strUserName = "DEFAULT_USER";

            return strUserName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetHardID()
        {
            string strOrign = "";
            int nCount;
            // ReadHardID fills in the ID text and returns a count, which is appended as a suffix
            // when it is positive.
            nCount = HardwareInfo.ReadHardID(ref strOrign);
            strOrign += Const.HardIDAddition;
            CSEncrypt input = new CSEncrypt();
            strOrign = input.Encrypt(strOrign, Const.AlgorithmGeieralKey_HardID);

            // Folds ciphertext longer than 32 characters down to 32: odd positions keep their own
            // character and even positions take one mirrored from the end. With length 40, index 0
            // takes index 39, index 2 takes 37 and index 30 takes 9. Text of 32 or fewer
            // characters is kept whole.
            if (strOrign.Length > 32)
            {
                char[] chOrign = strOrign.ToCharArray(0, 32);
                for (int i = 0; i < 32; i++)
                {
                    if (i % 2 == 0)
                        chOrign[i] = strOrign[strOrign.Length - 1 - i];
                }
                strOrign = new string(chOrign);
            }
            // A count of 2 gives the folded ID followed by "_2".
            if (nCount > 0)
                strOrign = strOrign + "_" + nCount.ToString();
            return strOrign;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSNByHardID(string strHardID, string strName)
        {
            //由硬件号和用户返回序列号
            string strRet;
            // The hardware serial is the ID with the user name appended, encrypted twice with the
            // hardware-ID key. IsReg recomputes it the same way.
            strHardID += strName;
            CSEncrypt input = new CSEncrypt();
            strRet = input.Encrypt(strHardID, Const.AlgorithmGeieralKey_HardID);
            strRet = input.Encrypt(strRet, Const.AlgorithmGeieralKey_HardID);
            return strRet;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSNByDog(string strUserName)
        {
            // Applies two dongle rounds to the name plus the server signature. Without a dongle,
            // it shows a message box and returns an empty string instead.
            if (DogCommon.IsKeyExist())
            {
                strUserName = strUserName + Const.ServerMemory;
                strUserName = DogCommon.CalcGeneralEnc_2(strUserName);
                strUserName = DogCommon.CalcGeneralEnc_2(strUserName);
                return strUserName;
            }
            MessageBox.Show("Dongle not found");
            return "";

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ReadRegType()
        {
            // Returns only 0 or 1. Text that does not parse, such as "abc", or an out-of-range
            // value, such as 2, gives -1, which IsReg treats as unregistered.
            string strRecType = RegCommon.Instance.ReadRegType();

            strRecType = RegCommon.Instance.DESDecrypt(strRecType);

            int val = -1;
            if (!int.TryParse(strRecType, out val))
                return -1;

            if (val == 1 || val == 0)
                return val;

            return -1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsReg(bool bDogExist)
        {
            // Type -1 fails at once, and type 0, the dongle registration, also fails when the
            // caller reports no dongle.
            int nRecType = ReadRegType();
            if (nRecType == -1)
                return false;
            if (!bDogExist && nRecType == 0)
                return false;

            string strRegUserName = RegCommon.Instance.ReadRegName(true);
            String strRegSN = RegCommon.Instance.ReadRegSN(true);
            strRegUserName = RegCommon.Instance.DESDecrypt(strRegUserName);
            strRegSN = RegCommon.Instance.DESDecrypt(strRegSN);

            if (nRecType != 0)
            {
                // Type 1 checks against the hardware ID. It takes the expected serial from
                // GetSNByHardID, then encrypts both sides once more with key_2 before comparing.
                string strHardID = GetHardID();
                strRegUserName = GetSNByHardID(strHardID, strRegUserName);
                CSEncrypt input = new CSEncrypt();
                strRegUserName = input.Encrypt(strRegUserName, Const.AlgorithmGeieralKey_2);
                strRegSN = input.Encrypt(strRegSN, Const.AlgorithmGeieralKey_2);
            }
            else
            {
                // Type 0 takes two dongle rounds as the expected serial, then applies one more
                // round to both sides. If the dongle is missing at this point, GetSNByDog shows
                // its message and the empty result is still transformed and compared.
                strRegUserName = GetSNByDog(strRegUserName);
                strRegUserName = DogCommon.CalcGeneralEnc_2(strRegUserName);
                strRegSN = DogCommon.CalcGeneralEnc_2(strRegSN);
            }

            return strRegUserName == strRegSN;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetTempID()
        {
            string strRet, strRetSM;
            strRet = GetExistID();
            strRetSM = GetExistID_SM();
            // Both stamps use yyyyMMdd, so string order follows date order and the earlier of the
            // two is returned. When they are equal, the registry stamp is returned.
            if (strRet.CompareTo(strRetSM) > 0)
                return strRetSM;
            return strRet;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string GetExistID()
        {
            string strKey, strRet;
            strKey = Const.KEY_USER_ID;
            strRet = "";
            // When nothing is stored, the first call writes today's date encrypted. Later calls
            // return that saved first-run date, decrypted.
            ZalneNex.Utility.Regs.ReadItem(Const.REG_SEC, strKey, ref strRet);
            if (strRet == "")
            {
                strRet = DateTime.Now.ToString("yyyyMMdd");
                strRet = RegCommon.Instance.DESEncrypt(strRet);
                ZalneNex.Utility.Regs.WriteItem(Const.REG_SEC, strKey, strRet);
            }
            strRet = RegCommon.Instance.DESDecrypt(strRet);
            return strRet;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string GetExistID_SM()
        {
            string strUserNO="", strRet="";
            strUserNO = Const.KEY_FILE_SERVER;
            // The ini path is the system folder followed by two constants joined as plain text,
            // with no separator added here. An empty value triggers the same first-run stamping as
            // the registry version.
            ZalneNex.Utility.Ini iniDog = new ZalneNex.Utility.Ini(Environment.GetFolderPath(Environment.SpecialFolder.System) + Const.REG_INI_SM + strUserNO);
            strRet = iniDog.IniReadValue(Const.REG_SM, Const.SM_USER_ID);
            if (strRet == "")
            {
                strRet = RegCommon.Instance.DESEncrypt(DateTime.Now.ToString("yyyyMMdd"));
                iniDog.IniWriteValue(Const.REG_SM, Const.SM_USER_ID, strRet);
            }
            strRet = RegCommon.Instance.DESDecrypt(strRet);
            return strRet;
        }
    }
}
