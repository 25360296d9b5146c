/*
 * Tracks a trial period and stores registration name, serial number, registration type and user ID
 * in the registry through Regs, all under the Const.REG_SEC section. Server and client keep
 * separate keys, and the bServer flag picks which set is used. The trial start date is
 * DES-encrypted through SLEncrypt and kept in two places: the registry and an Ini file under the
 * system folder. Remaining days is the smaller of the two, so the trial ends when either store
 * says it has ended. Get the object through Instance, because the constructor sets the encryption
 * vector and key that DESEncrypt and DESDecrypt rely on.
 */
#region using...
using System;
using ZalneNex.Utility;
using Microsoft.Win32;
using System.Net.NetworkInformation;
#endregion

namespace ZalneNex.Reg
{
    /// <summary>
    /// 此类是为软件注册而设定的，主要为管理注册内容所存放的注册表位置
    /// 试用日期同时保存于注册表与系统目录下的文件中
    /// </summary>
    public class RegCommon
    {
        /// <summary>
        /// 尝试使用程序的天数
        /// </summary>
        public int TRY_DAYS;

        /// <summary>
        /// Single shared instance, created on the first read of Instance and reused after that.
        /// </summary>
        private static RegCommon m_instance;
        /// <summary>
        /// 获取实例
        /// </summary>
        /// <remarks></remarks>
        public static RegCommon Instance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The object is created only once, so a change to TRY_DAYS made by one caller is
                // seen by every later caller.
                if (m_instance == null)
                    m_instance = new RegCommon();

                return m_instance;
            }
        }

        /// <summary>
        /// 判断能否使用注册表
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool CanReadReg()
        {
            // Reads the user ID only to test whether the registry can be reached; the value read
            // is thrown away.
            try
            {
                string strName = "";

                Regs.ReadItem(Const.REG_SEC, Const.KEY_USER_ID, ref strName);
            }
            catch (Exception ex)
            {
                // Any exception is reported and gives false; success gives true even if the value
                // read is empty.
                PublicFunc.ShowExceptionErr(ex, System.Reflection.MethodBase.GetCurrentMethod());
                return false;
            }

            return true;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private RegCommon()
        {
            //Set the encrypt vector and key
            SLEncrypt.EncryptVect = Const.SLENCRYPT_VECT;
            // SLEncrypt is static, so this vector and key apply to every later encrypt and decrypt
            // call in the process, not only to calls made through this class.
            SLEncrypt.EncryptKey = Const.SLENCRYPT_KEY;

            //默认试用30天
            TRY_DAYS = 30;
        }

        /// <summary>
        /// 将信息保存为注册表方式
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="strSN"></param>
        /// <param name="bServer"></param>
        /// <remarks></remarks>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveReg(string strName, string strSN, bool bServer)
        {
            // The server and client key pairs are independent, so saving one never changes the
            // other.
            if (bServer)
            {
                Regs.WriteItem(Const.REG_SEC, Const.KEY_NAME_SERVER, strName);
                Regs.WriteItem(Const.REG_SEC, Const.KEY_SN_SERVER, strSN);
            }
            else
            {
                Regs.WriteItem(Const.REG_SEC, Const.KEY_NAME_CLIENT, strName);
                Regs.WriteItem(Const.REG_SEC, Const.KEY_SN_CLIENT, strSN);
            }
        }

        /// <summary>
        /// 保存类型
        /// </summary>
        /// <param name="strCount"></param>
        /// <remarks></remarks>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveRecType(string strCount)
        {
            // The string is written exactly as given, with no checks, and ReadRegType reads it
            // back.
            Regs.WriteItem(Const.REG_SEC, Const.KEY_REG_TYPE, strCount);
        }

        /// <summary>
        /// 读取注册类型
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ReadRegType()
        {
            // Starts empty, and the method returns whatever ReadItem leaves in the ref string.
            string strType = "";

            Regs.ReadItem(Const.REG_SEC, (string)Const.KEY_REG_TYPE, ref strType);

            return strType;
        }

        /// <summary>
        /// 读取名称
        /// </summary>
        /// <param name="bServer"></param>
        /// <returns></returns>
        /// <remarks></remarks>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ReadRegName(bool bServer)
        {
            string strName = "";

            //采用注册表方式读取
            if (bServer)
            {
                Regs.ReadItem(Const.REG_SEC, Const.KEY_NAME_SERVER, ref strName);
            }
            else
            {
                Regs.ReadItem(Const.REG_SEC, Const.KEY_NAME_CLIENT, ref strName);
            }

            return strName;
        }

        /// <summary>
        /// 读取序列号
        /// </summary>
        /// <param name="bServer"></param>
        /// <returns></returns>
        /// <remarks></remarks>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ReadRegSN(bool bServer)
        {
            string strSN = "";

            //采用注册表方式读取
            if (bServer)
            {
                Regs.ReadItem(Const.REG_SEC, Const.KEY_SN_SERVER, ref strSN);
            }
            else
            {
                Regs.ReadItem(Const.REG_SEC, Const.KEY_SN_CLIENT, ref strSN);
            }

            return strSN;
        }

        /// <summary>
        /// 读取注册表中ID
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ReadRegID()
        {
            string strID = "";

            Regs.ReadItem(Const.REG_SEC, (string)Const.KEY_USER_ID, ref strID);

            return strID;
        }

        /// <summary>
        /// 保存ID信息
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// 能够生成以注册表信息为基础的文件名，以便进行注册表转移或其他功能
        /// </remarks>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string SaveRegID()
        {
            string strID = null;
            DateTime d;

            d = DateTime.Now;
            // The ID is 14 digits: a four-digit year, then month, day, 24-hour hour, minute and
            // second, each as two digits. Two calls within the same second give the same ID, and
            // each call overwrites the stored one.
            strID = d.ToString("yyyyMMddHHmmss");
            Regs.WriteItem(Const.REG_SEC, (string)Const.KEY_USER_ID, strID);

            return strID;
        }

        /// <summary>
        /// 加密字符串
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        /// <remarks></remarks>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string DESEncrypt(string strName)
        {
            // Depends on the vector and key set in the constructor, so the output only decrypts
            // with the same Const values.
            string strSN = (string)SLEncrypt.DESEncrypt(strName);

            return strSN;
        }

        /// <summary>
        /// 解密字符串
        /// </summary>
        /// <param name="strSN"></param>
        /// <returns></returns>
        /// <remarks></remarks>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string DESDecrypt(string strSN)
        {
            return (string)SLEncrypt.DESDecrypt(strSN);
        }

        /// <summary>
        /// 判断是否仍在试用期内
        /// </summary>
        /// <param name="bServer"></param>
        /// <returns></returns>
        /// <remarks></remarks>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool CanUse(bool bServer)
        {
            int i;

            // Usable only when the remaining days fall in 1..TRY_DAYS. A result of 0 (expired,
            // unreadable date or clock out of range) gives false.
            i = this.GetCanUseDays(bServer);

            if (i > 0 && i <= TRY_DAYS)
                return (true);
            else
                return (false);
        }

        /// <summary>
        /// 剩余可试用天数
        /// </summary>
        /// <param name="bServer"></param>
        /// <returns></returns>
        /// <remarks></remarks>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetCanUseDays(bool bServer)
        {
            int lngDays = 0;
            int lngDaysFromFile = 0;

            //已改成从注册表与文件两方面取数据，哪个小取哪个
            lngDays = this.GetCanUseDaysFromReg(bServer);
            // Both reads run on every call, and either one may write a first-use date if its store
            // is empty. Example: registry says 12 and the file was just created and says 30, so
            // the result is 12.
            lngDaysFromFile = GetCanUseDaysFromFile(bServer);
            return (Math.Min(lngDays, lngDaysFromFile));
        }

        /// <summary>
        /// 从注册表中读取数据
        /// </summary>
        /// <param name="bServer"></param>
        /// <returns></returns>
        /// <remarks></remarks>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetCanUseDaysFromReg(bool bServer)
        {
            string strKey;
            string strDate;
            TimeSpan ts;
            int lngDays = 0;
            DateTime dateRegFirstTime, dateCurDay, dateRegLastTime;

            if (bServer)
            {
                strKey = (string)Const.KEY_DATE_SERVER;
            }
            else
            {
                strKey = (string)Const.KEY_DATE_CLIENT;
            }

            strDate = "";
            // An empty result counts as first use for this key.
            Regs.ReadItem(Const.REG_SEC, strKey, ref strDate);    //读取注册表数据
            if (strDate == "")
            {
                //首次使用，将当前日期加密后保存
                dateCurDay = DateTime.Now;
                // The current date is formatted with Const.DATAFORMAT_CHN and encrypted before it
                // is stored. The first call returns the full TRY_DAYS without any date arithmetic.
                strDate = DESEncrypt(dateCurDay.ToString(Const.DATAFORMAT_CHN));
                Regs.WriteItem(Const.REG_SEC, strKey, strDate);
                return (TRY_DAYS);
            }
            // The stored value must decrypt to a string DateTime.TryParse accepts; otherwise the
            // method returns 0 and the trial is treated as over.
            strDate = DESDecrypt(strDate);

            //将注册表中时间信息取出
            if (!DateTime.TryParse(strDate, out dateRegFirstTime))
                return 0;
            // The end date is worked out from the stored start date on every call, so changing
            // TRY_DAYS also moves the deadline for installs whose start date is already stored.
            dateRegLastTime = dateRegFirstTime.AddDays((double)TRY_DAYS);
            ts = dateRegLastTime.Subtract(DateTime.Now);
            // The cast drops the fraction. With TRY_DAYS 30 and a start 10.5 days ago, 19.5 days
            // remain, giving 19. Less than one full day left gives 0.
            lngDays = (int)ts.TotalDays;

            // The upper bound catches a stored start date later than now. Example: a start date 2
            // days ahead gives about 32, which is over 30, so the result is 0.
            if (lngDays > 0 && lngDays <= TRY_DAYS)
            {
                return (lngDays);
            }
            else
            {
                //试用期已过，或系统时间被修改
                return (0);
            }
        }

        /// <summary>
        /// 从文件中读取数据
        /// </summary>
        /// <param name="bServer"></param>
        /// <returns></returns>
        /// <remarks></remarks>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected int GetCanUseDaysFromFile(bool bServer)
        {
            string strDate;
            string strFile;
            TimeSpan ts;
            Ini m_shareFile;
            DateTime dateRegFirstTime, dateRegLastTime, dateCurDay;

            if (bServer)
            {
                strFile = (string)Const.KEY_FILE_SERVER;
            }
            else
            {
                strFile = (string)Const.KEY_FILE_CLIENT;
            }

            //从文件中读注册数据
            m_shareFile = new Ini(Environment.GetFolderPath(Environment.SpecialFolder.System) + Const.REG_FILE + strFile);
            // Both modes read section FIELD_DATE with key KEY_DATE_CLIENT, so only the file name
            // keeps server and client data apart.
            strDate = m_shareFile.IniReadValue((string)Const.FIELD_DATE, (string)Const.KEY_DATE_CLIENT);
            if (strDate == "")
            {
                //首次使用，将当前日期加密后保存
                dateCurDay = DateTime.Now;
                strDate = DESEncrypt(dateCurDay.ToString(Const.DATAFORMAT_CHN));
                m_shareFile.IniWriteValue((string)Const.FIELD_DATE, (string)Const.KEY_DATE_CLIENT, strDate);
                // Same first-use rule as the registry version: the encrypted current date is
                // written and the full TRY_DAYS is returned.
                return (TRY_DAYS);
            }
            strDate = DESDecrypt(strDate);

            //将注册文件中取出数据
            if (!DateTime.TryParse(strDate, out dateRegFirstTime))
                return 0;
            dateRegLastTime = dateRegFirstTime.AddDays((double)TRY_DAYS);
            ts = dateRegLastTime.Subtract(DateTime.Now);
            // Uses the same cutting-off of fractions and the same 1..TRY_DAYS range as the
            // registry version, so GetCanUseDays compares like with like when it takes the
            // minimum.
            int lngDays = (int)ts.TotalDays;

            if (lngDays > 0 && lngDays <= TRY_DAYS)
            {
                return (lngDays);
            }
            else
            {
                //试用期已过，或系统时间被修改
                return (0);
            }
        }
    }
}
