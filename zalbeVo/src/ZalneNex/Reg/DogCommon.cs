/*
 * Wraps a native hardware-key (dongle) library through P/Invoke and adds static helpers that find
 * a dongle, read and write its storage area, and run its built-in calculations. IsKeyExist stores
 * the path it finds in the private m_strHIDPath. WriteString(int, string), ReadString, WriteHex,
 * CalcGeneral and CalcGeneralEnc_2 send their calls to that path, so a successful lookup has to
 * come first or they target an empty path. The helpers treat a native return of 0 as success and
 * turn any other value into false, an empty string or -1. InitKeyHID records the path found at
 * start-up in m_strInitHeyHID, and MonitorKey later compares a fresh lookup against it.
 */
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZalneNex.Reg
{
    /// <summary>
    /// 加密狗通用函数.
    /// </summary>
    public class DogCommon
    {
        /// <summary>
        /// Every import except lstrlenA binds to the same native library. FindPort and FindPort_2
        /// take a search position and fill OutKeyPath, and most other calls take that path back as
        /// KeyPath. A StringBuilder argument lets native code write into its buffer, so its
        /// capacity must fit the result.
        /// </summary>
        [DllImport("SYUNEW3D.dll")]
        public static extern int FindPort(int start, StringBuilder OutKeyPath);        // 查找端口号.
        [DllImport("SYUNEW3D.dll")]
        public static extern int NT_GetIDVersion(ref short version, string KeyPath);        // 读取硬件版本.
        [DllImport("SYUNEW3D.dll")]
        public static extern int FindPort_2(int start, int in_data, int verf_data, StringBuilder OutKeyPath);        // 查找端口号_2.
        [DllImport("SYUNEW3D.dll")]
        public static extern int GetID(ref int id_1, ref int id_2, string KeyPath);        // 读取硬件ID.
        [DllImport("SYUNEW3D.dll")]
        public static extern int YReadEx(byte[] OutData, short Address, short mylen, string HKey, string LKey, string KeyPath);        // 读取存储区指定地址指定长度的数据.
        [DllImport("SYUNEW3D.dll")]
        public static extern int YRead(ref byte OutData, short Address, string HKey, string LKey, string KeyPath);        // 读取存储区指定地址1字节数据.
        [DllImport("SYUNEW3D.dll")]
        public static extern int YWriteEx(byte[] InData, short Address, short mylen, string HKey, string LKey, string KeyPath);        // 向存储区指定地址写入指定长度的数据.
        [DllImport("SYUNEW3D.dll")]
        public static extern int YWrite(byte InData, short Address, string HKey, string LKey, string KeyPath);        // 向存储区指定地址写入1字节数据.
        [DllImport("SYUNEW3D.dll")]
        public static extern int YReadString(StringBuilder outstring, short Address, short mylen, string HKey, string LKey, string KeyPath);        // 读取存储区指定地址指定长度的字符串数据.
        [DllImport("SYUNEW3D.dll")]
        public static extern int YWriteString(string InString, short Address, string HKey, string LKey, string KeyPath);        // 向存储区指定地址写入指定长度的字符串数据.
        [DllImport("SYUNEW3D.dll")]
        public static extern int sWriteEx(int in_data, ref int out_data, string KeyPath);        // 计算1.
        [DllImport("SYUNEW3D.dll")]
        public static extern int sWrite_2Ex(int in_data, ref int out_data, string KeyPath);        // 计算2.
        [DllImport("SYUNEW3D.dll")]
        public static extern int sRead(ref int in_data, string KeyPath);        // 读取计算结果.
        [DllImport("SYUNEW3D.dll")]
        public static extern int sWrite(int out_data, string KeyPath);        // 计算1.
        [DllImport("SYUNEW3D.dll")]
        public static extern int sWrite_2(int out_data, string KeyPath);        // 计算2.
        [DllImport("SYUNEW3D.dll")]
        public static extern int SetWritePassword(string W_HKey, string W_LKey, string new_HKey, string new_LKey, string KeyPath);        // 修改读写密码.
        [DllImport("SYUNEW3D.dll")]
        public static extern int SetReadPassword(string W_HKey, string W_LKey, string new_HKey, string new_LKey, string KeyPath);        // 修改只读密码.
        [DllImport("SYUNEW3D.dll")]
        public static extern int SetCal(string W_HKey, string W_LKey, string new_HKey, string new_LKey, string KeyPath);        // 修改计算密码(计算字节).
        [DllImport("SYUNEW3D.dll")]
        public static extern int SetCal_2(string Key, string KeyPath);        // 修改计算密码(计算长度).
        [DllImport("SYUNEW3D.dll")]
        public static extern int EncString(string InString, StringBuilder outstring, string KeyPath);        // 字符串加密运算.  用法:string s1; StringBuilder s2=new StringBuilder(); EncString(s1, s2, KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern void DecString(string InString, StringBuilder outstring, string InKey);        // 字符串解密运算.  用法:string s1; StringBuilder s2=new StringBuilder(); DecString(s1, s2, InKey);
        [DllImport("SYUNEW3D.dll")]
        public static extern int Cal(byte[] InBuf, byte[] OutBuf, string KeyPath);        // 通用算法.
        [DllImport("SYUNEW3D.dll")]
        public static extern int GetLen(string InString);        // 取字符串长度.
        /// <summary>
        /// Comes from the Windows kernel32 API and returns the character count of the string once
        /// it is marshaled as ANSI, not counting the terminator.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int lstrlenA(string InString);        // lstrlenA.

        /// <summary>
        /// 设置读写密钥.
        /// </summary>
        /// <param name="strHKey">高位密钥字符串.</param>
        /// <param name="strLKey">低位密钥字符串.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetHLKey(string strHKey, string strLKey)
        {
        }
        /// <summary>
        /// 查找密钥.
        /// </summary>
        /// <param name="OutKeyPath">密钥路径.</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool FindKey(StringBuilder OutKeyPath)
        {
            // FindPort_2 returns 0 only when the dongle at the search position answers the
            // built-in calculation on Const.AlgorithmData with Const.AlgorithmDataResult. A device
            // that is present but fails this check counts as not found.
            // Without the dongle's native library (SYUNEW3D.dll, absent here) there is no dongle.
            try
            {
                return FindPort_2(0, Const.AlgorithmData, Const.AlgorithmDataResult, OutKeyPath) == 0 ? true : false;
            }
            catch (System.Exception)
            {
                // Any exception thrown by the native call becomes false, including a load failure
                // or a missing entry point. Callers therefore see every failure as "no dongle" and
                // never see an exception.
                return false;
            }
        }
        /// <summary>
        /// 判断密锁是否存在.
        /// </summary>
        /// <returns></returns>
        /// <summary>
        /// FindPort; without the dongle's native library it answers -1 (no dongle).
        /// </summary>
        private static int FindPortOrNone(int start, StringBuilder OutKeyPath)
        {
            try
            {
                // Unlike FindKey, this makes no calculation check. A dongle at position start
                // counts as found whenever FindPort returns 0, even if it would not give
                // Const.AlgorithmDataResult.
                return FindPort(start, OutKeyPath);
            }
            catch (System.Exception)
            {
                // -1 is nonzero, and each caller of this method tests against 0. So this reads as
                // "not found", and GetAllDevices ends its scan here.
                return -1;
            }
        }
        /// <summary>
        /// Uses FindKey, so only a dongle at position 0 that passes the calculation check counts.
        /// On success it overwrites m_strHIDPath for the helpers that take no device path; on
        /// failure the previous path stays in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsKeyExist()
        {
            StringBuilder KeyPath = new StringBuilder("", 256);
            if (FindKey(KeyPath) == true)           // 查找密钥.
            {
                m_strHIDPath = KeyPath.ToString();
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 判断密锁是否存在.
        /// </summary>
        /// <param name="nIndex">索引编号.</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsKeyExist(int nIndex)
        {
            StringBuilder KeyPath = new StringBuilder("", 256);
            // Searches at position nIndex with the unchecked FindPortOrNone. As in GetAllDevices,
            // nIndex 1 selects the second attached dongle, and on success m_strHIDPath is
            // repointed to it.
            if (FindPortOrNone(nIndex, KeyPath) == 0)           // 查找密钥.
            {
                m_strHIDPath = KeyPath.ToString();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获取所有密锁路径.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> GetAllDevices()
        {
            List<string> vecDevices = new List<string>();
            int nIndex = 0;
            // Probes positions 0, 1, 2 and onward until FindPortOrNone gives nonzero. With two
            // dongles attached, positions 0 and 1 succeed, position 2 fails, and the list holds
            // two paths. With none attached, the list is empty.
            while (true)
            {
                // Each pass gets its own 256-character buffer for the native call to fill.
                StringBuilder KeyPath = new StringBuilder("", 256);
                if (FindPortOrNone(nIndex, KeyPath) != 0)
                {
                    break;
                }
                vecDevices.Add(KeyPath.ToString());
                ++nIndex;
            }
            return vecDevices;
        }
        /// <summary>
        /// 写入字符串.
        /// </summary>
        /// <param name="nAddress">地址.</param>
        /// <param name="strData">数据.</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool WriteString(int nAddress, string strData)
        {
            // nAddress is narrowed to short, so a value above 32767 wraps to a negative number
            // before it reaches the native call. No length is passed, so the native call works
            // from the string itself.
            int r = DogCommon.YWriteString(strData, (short)nAddress,
                Const.WriteHKey, Const.WriteLKey, m_strHIDPath);
            if (r != 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 写入字符串.
        /// </summary>
        /// <param name="strDevicePath">密锁路径.</param>
        /// <param name="nAddress">地址.</param>
        /// <param name="strData">数据.</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool WriteString(string strDevicePath, short nAddress, string strData)
        {
            // Does the same write as the overload above, but to a caller-given device path such as
            // one from GetAllDevices. m_strHIDPath is left untouched.
            int r = DogCommon.YWriteString(strData, nAddress,
                Const.WriteHKey, Const.WriteLKey, strDevicePath);
            if (r != 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 读取字符串.
        /// </summary>
        /// <param name="nAddress">指定读取地址.</param>
        /// <param name="nLen">指定读取长度.</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ReadString(int nAddress, int nLen)
        {
            StringBuilder InfoKey = new StringBuilder("");
            // Setting Length pads the builder with '\0' characters, giving the native call room
            // for nLen characters; for nLen 16 the buffer holds 16 slots. Address and length are
            // both cast to short.
            InfoKey.Length = nLen;
            int r = DogCommon.YReadString(InfoKey, (short)nAddress, (short)nLen,
                Const.ReadHKey, Const.ReadLKey, m_strHIDPath);
            if (r == 0)
            {
                return InfoKey.ToString();
            }
            else
            {
                // Any native failure yields the empty string. To callers, a failure looks the same
                // as a successful read of empty text.
                return "";
            }
        }
        /// <summary>
        /// 读取加密锁信息.
        /// </summary>
        /// <param name="nIndex"></param>
        /// <param name="nAddress">开始地址.</param>
        /// <param name="nLen">读取长度.</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ReadKeyInfo(int nIndex, short nAddress, short nLen)
        {
            // Finds the dongle through FindKey, the calculation-checked lookup at position 0, and
            // reads from that path without storing it in m_strHIDPath.
            StringBuilder KeyPath = new StringBuilder("", 256);
            if (FindKey(KeyPath) == false)
            {
                return "";
            }
            string keyPath = KeyPath.ToString();
            StringBuilder InfoKey = new StringBuilder((int)nLen);

            // Capacity and Length are both set to nLen so the native call receives a buffer of
            // that many characters.
            InfoKey.Length = nLen;

            int r = DogCommon.YReadString(InfoKey, nAddress, nLen, Const.ReadHKey, Const.ReadLKey, keyPath);
            if (r != 0)
            {
                return "";
            }
            // Resetting Length to nLen makes the returned string exactly nLen characters long,
            // whatever the native call wrote. Shorter text gets '\0' padding and longer text is
            // cut.
            InfoKey.Length = nLen;
            return InfoKey.ToString();
        }
        /// <summary>
        /// 读取加密锁信息.
        /// </summary>
        /// <param name="nAddress">开始地址.</param>
        /// <param name="nLen">读取长度.</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ReadKeyInfo(short nAddress, short nLen, string keyPath)
        {
            // Reads from the given keyPath directly, with no presence check. A bad path shows up
            // only as a nonzero native return and an empty result.
            StringBuilder InfoKey = new StringBuilder((int)nLen);
            
            InfoKey.Length = nLen;

            int r = DogCommon.YReadString(InfoKey, nAddress, nLen, Const.ReadHKey, Const.ReadLKey, keyPath);
            if (r != 0)
            {
                return "";
            }
            InfoKey.Length = nLen;
            return InfoKey.ToString();
        }
        /// <summary>
        /// 向存储区地址中写入HEX数据.
        /// </summary>
        /// <param name="InData">写入数据.</param>
        /// <param name="nAddress">指定写入地址.</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool WriteHex(byte[] InData, int nAddress)
        {
            // The whole array is written starting at nAddress, with InData.Length cast to short as
            // the byte count. A null InData throws NullReferenceException before any native call
            // is made.
            int r = DogCommon.YWriteEx(InData, (short)nAddress, (short)InData.Length,
                Const.WriteHKey, Const.WriteLKey, m_strHIDPath);
            if (r == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 计算1.
        /// </summary>
        /// <param name="nData">写入数据.</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int CalcGeneral(int nData)
        {
            int outData = 0;
            // Passes nData through the dongle's first calculation on the device at m_strHIDPath
            // and returns the value written to outData.
            int r = DogCommon.sWriteEx(nData, ref outData, m_strHIDPath);
            if (r != 0)
            {
                // -1 doubles as the failure mark. A calculation whose real output is -1 cannot be
                // told apart from an error.
                return -1;
            }
            return outData;
        }
        /// <summary>
        /// 计算1_加密串.
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string CalcGeneralEnc_2(string strData)
        {
            StringBuilder outString = new StringBuilder();  // 密文.
            // Length 3000 pre-sizes the buffer that the native encryption writes its ciphertext
            // into. The text returned is whatever the builder holds after the call.
            outString.Length = 3000;
            int r = DogCommon.EncString(strData, outString, m_strHIDPath);
            if (r != 0)
            {
                return "";
            }
            return outString.ToString();
        }

        /// <summary>
        /// Get server memory information.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetServerMemory()
        {
            // Reads as many characters as Const.ServerMemory holds, starting at
            // Const.ServerMemoryAddress on the device at m_strHIDPath. It returns them only on an
            // exact match with Const.ServerMemory; a mismatch or a failed read gives the empty
            // string.
            string strServerMemory = ReadString(Const.ServerMemoryAddress, Const.ServerMemory.Length);
            if (strServerMemory != Const.ServerMemory)
            {
                return "";
            }
            return strServerMemory;
        }
        /// <summary>
        /// Get client memory information.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetClientMemory()
        {
            // Unlike GetServerMemory, this first runs IsKeyExist, which refreshes m_strHIDPath, so
            // the read targets a dongle that was just found and checked. The comparison that
            // follows is the same.
            if (IsKeyExist() == false)
            {
                return "";
            }

            string strServerMemory = ReadString(Const.ServerMemoryAddress, Const.ServerMemory.Length);
            if (strServerMemory != Const.ServerMemory)
            {
                return "";
            }
            return strServerMemory;
        }
        /// <summary>
        /// 初始化密钥HID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void InitKeyHID()
        {
            // The lookup runs only while no path is stored. Once a non-empty path is saved, later
            // calls do nothing.
            if (string.IsNullOrEmpty(DogCommon.m_strInitHeyHID))
            {
                StringBuilder KeyPath = new StringBuilder("", 256);
                if (Reg.DogCommon.FindKey(KeyPath) == false)           // 查找密钥.
                {
                    // 查找密钥失败.
                    System.Windows.Forms.Application.Exit();
                }
                // Application.Exit requests shutdown and returns rather than ending this method,
                // so this assignment also runs after a failed lookup. If the stored path is empty
                // then, the next call searches again.
                m_strInitHeyHID = KeyPath.ToString();
            }
        }
        /// <summary>
        /// 监控密钥状态.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool MonitorKey()
        {
            // Until InitKeyHID has stored a path, monitoring reports true without touching the
            // device.
            if (!string.IsNullOrEmpty(DogCommon.m_strInitHeyHID))
            {
                StringBuilder KeyPath = new StringBuilder("", 256);
                // The lookup must succeed and must return the same path string that was recorded
                // at start-up. A dongle whose path now differs gives false, just as a missing one
                // does.
                if (Reg.DogCommon.FindKey(KeyPath) == false)      // 搜索密钥.
                {
                    return false;
                }
                // 判断HID是否相同.
                return KeyPath.ToString() == DogCommon.m_strInitHeyHID ? true : false;
            }
            return true;
        }

        // 密钥初始化路径.
        public static string m_strInitHeyHID;
        // 当前密钥路径.
        private static string m_strHIDPath = "";
    }
}
