/*
 * Holds the fixed values that registration-code generation and checking rely on. These include
 * GUID-style keys, a pair of fixed integers, registry section and key names, file-name prefixes,
 * an encryption key and vector, and a date format. Every member is a static read-only property
 * whose getter returns a literal. No state is shared or changed, so the values can be read in any
 * order and every read gives the same result. Changing any value changes what is generated or
 * looked up for every install that uses it.
 */
namespace ZalneNex.Reg
{
    /// <summary>
    /// 注册码生成/检测涉及的常量
    /// </summary>
    public class Const
    {
        /// <summary>
        /// 注册码原始key
        /// </summary>
        public static string OriginalKey
        {
            // Returned as a 36-character GUID-form string (8-4-4-4-12 hex groups). Codes produced
            // from one value of this key will not match a check made with another value.
            get
            {
                return "003C2F62-5ECD-451e-8ADF-DC78147E1D8A";  // KEY14
            }
        }

        /// <summary>
        /// 算法合成步骤要用到的一个固定key
        /// </summary>
        public static string AlgorithmGeieralKey_2
        {
            // Also GUID-form, like OriginalKey. Unlike the members in the region below, it carries
            // no note saying it must stay fixed.
            get
            {
				return "90200552-7A49-45d6-8727-3CBA721C2E7F";	// KEY14
            }
        }

        #region 以下不需修改

        /// <summary>
        /// 算法合成步骤要用到的一个固定key
        /// 固定，不用修改！
        /// </summary>
        public static string AlgorithmGeieralHKey
        {
            get
            {
                return "0480DAC6-35A1-43c7-81A1-31525F234AC3";
            }
        }

        /// <summary>
        /// 算法合成步骤要用到的一个固定key
        /// 固定，不用修改！
        /// </summary>
        public static string AlgorithmGeieralLKey
        {
            get
            {
                return "9798E12A-3F49-433f-9B74-70393E3A3493";
            }
        }

        /// <summary>
        /// 算法合成步骤要用到的一个固定数
        /// 固定，不用修改！
        /// </summary>
        public static int AlgorithmData
        {
            // Paired with AlgorithmDataResult. Both literals are positive and below int.MaxValue
            // (2147483647), so they fit an int without overflow.
            get
            {
                return 55903472;
            }
        }

        /// <summary>
        /// 算法合成步骤要用到的一个固定结果数
        /// 固定，不用修改！
        /// </summary>
        public static int AlgorithmDataResult
        {
            get
            {
                return 1072294206;
            }
        }

        /// <summary>
        /// 合成硬件ID时要用到的，加一固定数
        /// </summary>
        public static string HardIDAddition
        {
            // Six characters. If this value is changed, every hardware ID composed with it
            // changes, and registration codes bound to the old IDs no longer match.
            get
            {
                return "TwsE34";
            }
        }

        /// <summary>
        /// 算法合成步骤要用到的一个固定key
        /// 固定，不用修改！
        /// </summary>
        public static string AlgorithmGeieralKey_HardID
        {
            get
            {
                return "5F1C7B83-9BFA-487e-B0DF-6BA5A8CB223E";
            }
        }

        //-------------------------------
        /// <summary>
        /// 服务器的注册信息都存储在机器注册表中第9个结点
        /// </summary>
        public static int ServerMemoryAddress
        {
            get
            {
                // The three addresses are 9 for the server, 180 for the client and 360 for the
                // test case. They are spaced 180 apart, so none of them coincide.
                return 9;
            }
        }

        public static int ClientMemoryAddress
        {
            get
            {
                return 180;
            }
        }

        public static int TestMemoryAddress
        {
            get
            {
                return 360;
            }
        }

        /// <summary>
        /// 注册表中存储注册信息的客位置
        /// </summary>
        public static string REG_SEC
        {
            get
            {
                return "history";
            }
        }

        /// <summary>
        /// The server and client key names are identical for date, file and name. Only the
        /// serial-number key differs: "sn" for the server against "num" for the client.
        /// </summary>
        public static string KEY_DATE_SERVER
        {
            get
            {
                return "date";
            }
        }

        public static string KEY_FILE_SERVER
        {
            get
            {
                return "file";
            }
        }

        public static string KEY_NAME_SERVER
        {
            get
            {
                return "name";
            }
        }

        public static string KEY_REG_TYPE
        {
            get
            {
                return "type";
            }
        }

        /// <summary>
        /// Server serial-number key name. KEY_SN_CLIENT below returns "num" instead.
        /// </summary>
        public static string KEY_SN_SERVER
        {
            get
            {
                return "sn";
            }
        }

        public static string KEY_USER_ID
        {
            get
            {
                return "id";
            }
        }

        public static string KEY_DATE_CLIENT
        {
            get
            {
                return "date";
            }
        }

        public static string KEY_FILE_CLIENT
        {
            get
            {
                return "file";                
            }
        }        

        public static string KEY_NAME_CLIENT
        {
            get
            {
                return "name";
            }
        }

        public static string KEY_SN_CLIENT
        {
            get
            {
                return "num";
            }
        }

        /// <summary>
        /// 服务版不限用户时用以标识的值
        /// </summary>
        public static int SERVER_NOLIMIT_COUNT
        {
            get
            {
                // A user count of exactly 1000 reads as "no limit", so a real limit of 1000 cannot
                // be told apart from unlimited.
                return 1000;
            }
        }

        public static string ClientMemory
        {
            get
            {
                // Returned exactly as written in encoded form; any decoding is left to whoever
                // reads the property.
                return "Q2xpZW50";
            }
        }
        public static string TestMemory
        {
            get
            {
                return "VGVzdA==";
            }
        }
        public static string ServerMemory
        {
            get
            {
                return "U2VydmVy";
            }
        }

        public static string WriteHKey
        {
            get
            {
                // Write and Read each have their own H and L values. All four are separate
                // literals, and none is derived from another here.
                return "QXBwZWRWZXI=";
            }
        }
        public static string WriteLKey
        {
            get
            {
                return "Q3VzVGlkRWFy";
            }
        }

        public static string ReadHKey
        {
            get
            {
                return "V3Jpc3RWZXA=";
            }
        }
        public static string ReadLKey
        {
            get
            {
                return "SnBpRHllcw==";
            }
        }        

        /// <summary>
        /// 试用日期、注册信息在注册表和文件中加密保存（SLEncrypt）用的密钥和向量
        /// </summary>
        public static string SLENCRYPT_KEY
        {
            get
            {
                // The key and its vector (next property) are each eight ASCII characters and work
                // as a pair. Values already saved in the registry or in files can only be read
                // back with the same pair.
                return "XyJxcKey";
            }
        }
        public static string SLENCRYPT_VECT
        {
            get
            {
                return "XyJxcVec";
            }
        }

        /// <summary>
        /// 保存试用日期的格式（DateTime.TryParse 能在任何区域设置下读回）
        /// </summary>
        public static string DATAFORMAT_CHN
        {
            get
            {
                // Uses HH, the 24-hour clock, so no AM/PM marker is written. With a four-digit
                // year, every saved value is 19 characters long.
                return "yyyy-MM-dd HH:mm:ss";
            }
        }

        /// <summary>
        /// 系统目录下保存试用日期的文件名前缀，及其中的节名
        /// </summary>
        public static string REG_FILE
        {
            get
            {
                // Begins with a backslash, so it can be appended straight to a directory path that
                // has no trailing separator. The doc comment calls it a prefix, so more text
                // follows it in the full name.
                return "\\xyjxc_";
            }
        }
        public static string FIELD_DATE
        {
            get
            {
                return "date";
            }
        }

        /// <summary>
        /// 系统目录下保存首次使用编号的文件名前缀，及其中的节名和键名
        /// </summary>
        public static string REG_INI_SM
        {
            get
            {
                // Same leading-backslash form as REG_FILE. Its extra "sm_" keeps the first-use
                // file name distinct from the trial-date file name.
                return "\\xyjxc_sm_";
            }
        }
        public static string REG_SM
        {
            get
            {
                return "sm";
            }
        }
        public static string SM_USER_ID
        {
            get
            {
                return "id";
            }
        }

        #endregion
    }
}
