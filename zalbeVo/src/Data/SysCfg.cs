/*
 * Holds the program's settings as public static fields with built-in defaults, and moves them
 * between two stores. An INI file keeps the last login id and the help flag, and a settings table
 * reached through ZalneNex.Db.Ini on the SQLite connection keeps most other values. LoadDbConfig
 * overwrites the defaults and keeps a default wherever a key is missing, and SaveDbConfig writes
 * each of those keys back under the same name, along with the run item kept through
 * ZalneNex.Utility.Regs. Booleans are stored as 1 or 0, and decimal numbers as text. Read-only
 * properties build the caption and version strings from these fields and the executing assembly's
 * version, and the hardware id is fetched lazily and cached.
 */
using System;
using System.Drawing;


namespace zalbeVo.Data
{
    /// <summary>
    /// 程序配置类
    /// </summary>
    public class SysCfg
    {
        #region 通用配置

        public static bool EnableTimerWeb = true;  //是否允许弹更新窗口
        public static bool ShowConsoleMessage = true; //是否显示控制台，调试用
        public static string AppCaptionSingle = "星河单机版";

        /// <summary>
        /// m_bFreeVersion is never read from or written to any store here. It drives FreeVersion,
        /// the caption suffix in AppCaption, the header and footer swap in LoadFreeVariables, and
        /// which icon file GetAppImage_Main loads.
        /// </summary>
        public static bool m_bFreeVersion = true;  //是否为免费版
        public static string BuyLinkAddrDog = "http://shop.vendor.example/buy.html?hard_id=";  //双击狗链接
        public static string BuyLinkAddrReg = "http://shop.vendor.example/buy.html";  //机器码链接
        public static string BuyToolTip = "云帆单机版订购网站";   //显示的标题


        #region 配置参数KEY名
        /// <summary>
        /// These are section names of the INI file. The REG_ strings below are key names:
        /// REG_SHOW_HELP_NEXT_TIME is used in the INI file, REG_RUNNAME names the run item, and the
        /// others are keys of the settings table.
        /// </summary>
        protected static string CFG_SEC_BASIC = "Basic";
        protected static string CFG_SEC_ADV = "Advanced";
        /// <summary>
        /// LoadDbConfig treats any non-empty value stored under this run-item name as autorun being
        /// on.
        /// </summary>
        protected static string REG_RUNNAME = "Autorun_46";   //不同时期不同软件的AUTURUN名称区分开
        protected static string REG_EDIT_VERIFY = "EditVerify";
        protected static string REG_ALARM_BAKCUP = "AlarmBackup";
        protected static string REG_AUTO_BAKCUP = "AutoBackup";
        protected static string REG_BACKUP_PATH = "BackupPath";

        protected static string REG_NOT_CLOSE = "NotClose";
        protected static string REG_BILL_PERSON = "BillPerson";
        protected static string REG_IME_CHECK = "ImeInform";
        protected static string REG_VERSIOIN_CHECK = "UpdateInform";
        protected static string REG_AUTOSAVE_HOMEPAGE = "AutoSaveHomepage";
        protected static string REG_IMMED_REFRESH = "AutoSaveHomepage";
        protected static string REG_INFORM_CREDIT = "InformCredit";
        protected static string REG_SHOW_HELP_NEXT_TIME = "ShowHelpNextTime";
        protected static string REG_PSWD_LOGIN = "PswdLogin";
        #endregion

        #region 配置参数


        /// <summary>
        /// These initializers stand until LoadConfig or LoadDbConfig replaces them. Fields that
        /// neither method reads keep their initializer unless other code assigns them.
        /// </summary>
        public static bool m_bAutorun = false;
        public static bool m_bAlarmBackup = true;
        public static bool m_bAutoBackup = true;
        public static string m_strBackupPath = "";
        public static bool m_bNotClose = false;
        public static bool m_bAutoSaveHomepageLayout = true;
        public static bool m_bImmediateRefresh = true;
        public static bool m_bUpdateInform = true;
        public static bool m_bImeInform = true;
        public static bool m_bInformCredit = true;
        public static string m_strBillPerson = "";
        public static bool m_bShowHelpNextTime = true;
        /// <summary>
        /// With no initializer, m_nCanUseDays starts at 0 and m_strRegID starts at null.
        /// </summary>
        public static int m_nCanUseDays;
        public static string m_strRegUser = DataConst.UNKNOWN_USER;
        public static string m_strRegID;
        /// <summary>
        /// HardID treats this initial value as meaning the id has not been fetched yet.
        /// </summary>
        private static string m_hardID = "";
        #endregion

        /// <summary>
        /// 硬件ID
        /// </summary>
        public static string HardID
        {
            get
            {
                // The lookup runs on the first read, and again on any later read while the cache
                // still equals the initial value, for example after HardID has been set back to
                // it.
                if(m_hardID == "")
                    m_hardID = ZalneNex.Reg.VerifyHandler.GetHardID();

                return m_hardID;
            }
            // Assigning replaces the cached id, so later reads return it without calling
            // VerifyHandler.
            set
            {
                m_hardID = value;
            }
        }

        /// <summary>
        /// 从配置文件读取配置信息
        /// </summary>
        public static void LoadConfig()
        {
            // Ini is built with no arguments, so the file location is decided inside that class
            // and is the same for LoadConfig and SaveConfig.
            ZalneNex.Utility.Ini ini = new ZalneNex.Utility.Ini();

            // No fallback is passed, so the value returned for a missing key comes from IniReadInt
            // itself. It is widened into the long m_nLastLoginID.
            m_nLastLoginID = ini.IniReadInt("LogAndReg", "LastLoginID");

            // Any positive stored number means true. A missing key yields the fallback 1, so help
            // is shown by default.
            m_bShowHelpNextTime = ini.IniReadInt(CFG_SEC_BASIC, REG_SHOW_HELP_NEXT_TIME, 1) > 0;
        }

        /// <summary>
        /// 保存配置到配置文件中
        /// </summary>
        public static void SaveConfig()
        {
            ZalneNex.Utility.Ini ini = new ZalneNex.Utility.Ini();

            // Only this flag and the login id go to the INI file. Every other persisted setting
            // goes through SaveDbConfig.
            ini.IniWriteInt(CFG_SEC_BASIC, REG_SHOW_HELP_NEXT_TIME, m_bShowHelpNextTime ? 1 : 0);

            // The id is cast to int so it matches the IniReadInt call that LoadConfig uses to read
            // it back.
            ini.IniWriteInt("LogAndReg", "LastLoginID", (int)m_nLastLoginID);
        }

        /// <summary>
        /// 从数据库配置表中读取配置信息
        /// </summary>
        public static void LoadDbConfig()
        {
            // intValue is scratch space for the enum settings, so a stored number can be
            // range-checked before it is cast into the field.
            int intValue = 0;

            // The database setting calls read through ZalneNex.Db.Ini.Conn, so it is pointed at the
            // SQLite connection before any read. This method therefore has to run after that
            // connection is open.
            ZalneNex.Db.Ini.Conn = ZalneNex.Db.Sqlite.Connection;

            #region basic 基本属性
            // Autorun is not kept in the settings table. It reflects whether the run item exists,
            // and SaveDbConfig later writes or deletes that item to match the flag.
            m_bAutorun = ZalneNex.Utility.Regs.ReadRunItem(REG_RUNNAME) != "";

            // Booleans in this method are decoded with either > 0 or == 1. A stored 2 reads as
            // true under > 0 but as false under == 1, while the 1 or 0 written by SaveDbConfig
            // round-trips either way.
            m_bAlarmBackup = ZalneNex.Db.Ini.IniDbReadInt(REG_ALARM_BAKCUP, 1) > 0;
            m_bAutoBackup = ZalneNex.Db.Ini.IniDbReadInt(REG_AUTO_BAKCUP, 1) > 0;
            // A missing key gives an empty path. The backup region at the end of this method
            // replaces any path that does not exist.
            m_strBackupPath = ZalneNex.Db.Ini.IniDbReadString(REG_BACKUP_PATH, "");
            m_bUpdateInform = ZalneNex.Db.Ini.IniDbReadInt(REG_VERSIOIN_CHECK, 1) > 0;
            m_bImeInform = ZalneNex.Db.Ini.IniDbReadInt(REG_IME_CHECK, 1) > 0;
            #endregion

            #region paybase 商品相关设置
            // The current field value is the fallback, so a missing key keeps gcd_3.
            // Enum.IsDefined rejects any stored number that is not a member, which leaves the
            // field unchanged instead of holding an undefined value.
            intValue = ZalneNex.Db.Ini.IniDbReadInt("GoodsCountDemacials", (int)m_gcdType);
            if(Enum.IsDefined(typeof(GoodsCountDemacials), intValue))
                m_gcdType = (GoodsCountDemacials)intValue;

            // Unlike the neighbouring reads, the fallback here is a fixed 0 rather than the
            // field's current value.
            m_nCostSettleType = ZalneNex.Db.Ini.IniDbReadInt("CostSettleType", 0);
            // Passing the field's own value as the fallback means a missing key keeps whatever the
            // field holds now, which is its initializer false on a first load.
            m_bUseExpirationAlarm = ZalneNex.Db.Ini.IniDbReadInt("UseExpirationAlarm", m_bUseExpirationAlarm ? 1 : 0) == 1;
            m_nExpirationDaysAlarm = ZalneNex.Db.Ini.IniDbReadInt("ExpirationDaysAlarm", m_nExpirationDaysAlarm);
            m_bUseLibAlarm = ZalneNex.Db.Ini.IniDbReadInt("UseLibAlarm", 1) == 1;
            // The count is stored as text so a fractional threshold survives. double.Parse follows
            // the current culture, like the ToString in SaveDbConfig, and throws on stored text
            // that is not a number, which stops the rest of this method. A missing key gives -5,
            // not the field's initializer 5.
            m_dbAlarmCount = double.Parse(ZalneNex.Db.Ini.IniDbReadString("LibAlarmCount", "-5"));
            #endregion


            #region pos 界面设置
            // These three visibility flags use the == 1 test and default to visible when no key is
            // stored.
            m_bShowSingleSale = ZalneNex.Db.Ini.IniDbReadInt("ShowSingle", 1) == 1;
            m_bShowMultiSale = ZalneNex.Db.Ini.IniDbReadInt("ShowMulti", 1) == 1;
            m_bShowOtherSale = ZalneNex.Db.Ini.IniDbReadInt("ShowOther", 1) == 1;

            #endregion

            #region stock 仓库设置
            m_bAlarmWhenGoodsNeg = ZalneNex.Db.Ini.IniDbReadInt("AlarmWhenGoodsNeg", 1) == 1;
            #endregion

            #region printer 打印机设置
            // Headers and footers default to empty text when missing. This replaces any
            // free-version text until LoadFreeVariables runs again.
            m_strBill_Header = ZalneNex.Db.Ini.IniDbReadString("Bill_Header", "");
            m_strBill_Footer = ZalneNex.Db.Ini.IniDbReadString("Bill_Footer", "");

            // The fallback is the field's current value formatted as text, so a missing key parses
            // back to the same number, 9 on a first load. Non-numeric stored text makes
            // decimal.Parse throw.
            m_dcBill_FontSize = decimal.Parse(ZalneNex.Db.Ini.IniDbReadString("Bill_FontSize", m_dcBill_FontSize.ToString()));
            m_bPrintWithPoint = ZalneNex.Db.Ini.IniDbReadInt("PrintWithPoint", 1) == 1;
            m_nBillType = ZalneNex.Db.Ini.IniDbReadInt("BillType", m_nBillType);
            // PrintAdditionalLines falls back to a fixed 0, while PrintAdditionalLinesCmd on the
            // next line keeps its current value.
            m_nPrintAdditionalLines = ZalneNex.Db.Ini.IniDbReadInt("PrintAdditionalLines", 0);
            m_nPrintAdditionalLinesCmd = ZalneNex.Db.Ini.IniDbReadInt("PrintAdditionalLinesCmd", m_nPrintAdditionalLinesCmd);

            // A missing key keeps the name taken from
            // ZalneNex.Print.PublicFunc.DEFAULT_PRINTER_NAME at field initialisation.
            m_strPrinterName = ZalneNex.Db.Ini.IniDbReadString("PrinterName", m_strPrinterName);

            #endregion

            #region 外设设置
            // Peripheral use defaults to off when no key is stored, except InformWhenNotPrint,
            // which defaults to on.
            m_bUsePrinter = ZalneNex.Db.Ini.IniDbReadInt("UsePrinter", 0) > 0;
            m_bInformWhenNotPrint = ZalneNex.Db.Ini.IniDbReadInt("InformWhenNotPrint", 1) > 0;
            m_bManualPrint = ZalneNex.Db.Ini.IniDbReadInt("ManualPrint", 0) > 0;

            m_bUseDisplay = ZalneNex.Db.Ini.IniDbReadInt("UseDisplay", 0) > 0;
            m_bUseBox = ZalneNex.Db.Ini.IniDbReadInt("UseBox", 0) > 0;

            // These port fallbacks repeat the field initializers, so a missing key gives the same
            // port as never loading at all.
            m_strPrinterPort = ZalneNex.Db.Ini.IniDbReadString("PrinterPort", "USB___002");
            m_strDisplayPort = ZalneNex.Db.Ini.IniDbReadString("DisplayPort", "USB");
            m_strBoxPort = ZalneNex.Db.Ini.IniDbReadString("BoxPort", "USB");
            #endregion

            #region 收银机设置
            m_bPosQueryGoods = ZalneNex.Db.Ini.IniDbReadInt("PosQueryGoods", 1) > 0;

            // Only 0 through 2 are accepted, checked numerically rather than with Enum.IsDefined.
            // A stored 3, for example, leaves m_PosDecimalType at its previous value.
            intValue = ZalneNex.Db.Ini.IniDbReadInt("PosDecimalType", 2);
            if(intValue >= 0 && intValue <= 2)
                m_PosDecimalType = (DecimalHandleType)intValue;

            // The same 0 to 2 check guards the decimal-count setting, with 2 as the value used for
            // a missing key.
            intValue = ZalneNex.Db.Ini.IniDbReadInt("PosDecimalCount", 2);
            if(intValue >= 0 && intValue <= 2)
                m_PosDecimalCount = (DecimalCountType)intValue;

            m_bPosQueryImediately = ZalneNex.Db.Ini.IniDbReadInt("PosQueryImediately", 1) > 0;

            m_bUseHourTip = ZalneNex.Db.Ini.IniDbReadInt("PosUseHourTip", 1) > 0;
            // The name flag and the name feed AppCaption, which shows the name only when the flag
            // is set and the name is not empty.
            m_bUsePosName = ZalneNex.Db.Ini.IniDbReadInt("PosUsePosName", m_bUsePosName ? 1 : 0) > 0;
            m_strPosName = ZalneNex.Db.Ini.IniDbReadString("PosName", m_strPosName);
            m_bClosePage = ZalneNex.Db.Ini.IniDbReadInt("ClosePage", m_bClosePage ? 1 : 0) > 0;
            #endregion

            // These reads keep the current-value fallback pattern. The print line length starts at
            // 34 and the scale barcode lengths at 7 and 5.
            m_nPrintLenCharCount = ZalneNex.Db.Ini.IniDbReadInt("PrintLenCharCount", m_nPrintLenCharCount);
            m_bUseScaleBar = ZalneNex.Db.Ini.IniDbReadInt("UseScaleBar", m_bUseScaleBar ? 1 : 0) > 0;
            // Only the goods and weight lengths of the scale barcode are persisted. The position
            // fields and the price and weight flags keep their initializers here.
            m_nScaleBarGoodsLen = ZalneNex.Db.Ini.IniDbReadInt("ScaleBarGoodsLen", m_nScaleBarGoodsLen);
            m_nScaleBarWeightLen = ZalneNex.Db.Ini.IniDbReadInt("ScaleBarWeightLen", m_nScaleBarWeightLen);
            m_bUseMemberInPos = ZalneNex.Db.Ini.IniDbReadInt("UseMemberInPos", m_bUseMemberInPos ? 1 : 0) > 0;
            m_nMemberPriceStratage = ZalneNex.Db.Ini.IniDbReadInt("MemberPriceStratage", m_nMemberPriceStratage);
            // The key is "EditWhenStocking", not the field name. SaveDbConfig writes the same key,
            // so the two stay paired.
            m_bEditWhenStocktaking = ZalneNex.Db.Ini.IniDbReadInt("EditWhenStocking", m_bEditWhenStocktaking ? 1 : 0) > 0;

            #region 备份设置
            // The timing interval and the clean-up day count are taken as stored, with no range
            // check.
            m_bUseBackupTiming = ZalneNex.Db.Ini.IniDbReadInt("Backup_UseTiming", m_bUseBackupTiming ? 1 : 0) > 0;
            m_nBackupTimingInterval = ZalneNex.Db.Ini.IniDbReadInt("Backup_TimingInterval", m_nBackupTimingInterval);

            m_bAutoCleanBackupFile = ZalneNex.Db.Ini.IniDbReadInt("Backup_CleanAuto", m_bAutoCleanBackupFile ? 1 : 0) > 0;
            m_nCleanBackupFileDays = ZalneNex.Db.Ini.IniDbReadInt("Backup_CleanDaysAgo", m_nCleanBackupFileDays);

            // The backup folder falls back to a "Backup" folder under the program directory
            // whenever the stored path does not exist, including when it is empty. The trimmed
            // path then always ends in exactly one separator, so other code can append a file name
            // directly.
            if(!System.IO.Directory.Exists(m_strBackupPath))
                m_strBackupPath = ZalneNex.Utility.Ini.IniAppPath() + "Backup";

            //保证以一个斜杠结尾
            m_strBackupPath = m_strBackupPath.TrimEnd(new char[] { System.IO.Path.DirectorySeparatorChar }) + System.IO.Path.DirectorySeparatorChar;

            // The check runs after normalisation, so the default Backup folder is created on the
            // first load. CreateDirectory throws if the folder cannot be created, which ends the
            // method here.
            if(!System.IO.Directory.Exists(m_strBackupPath))
                System.IO.Directory.CreateDirectory(m_strBackupPath);
            #endregion


        }

        /// <summary>
        /// 将配置保到配置表中
        /// </summary>
        public static void SaveDbConfig()
        {
            // This points at the same connection LoadDbConfig reads from, so values written here
            // are the ones the next load sees.
            ZalneNex.Db.Ini.Conn = ZalneNex.Db.Sqlite.Connection;

            #region 备份设置
            // Each key is written on its own, so the order of the regions has no effect. Booleans
            // go in as 1 or 0, which both decoding styles in LoadDbConfig read back correctly.
            ZalneNex.Db.Ini.IniDbWriteInt("Backup_UseTiming", m_bUseBackupTiming ? 1 : 0);
            ZalneNex.Db.Ini.IniDbWriteInt("Backup_TimingInterval", m_nBackupTimingInterval);

            ZalneNex.Db.Ini.IniDbWriteInt("Backup_CleanAuto", m_bAutoCleanBackupFile ? 1 : 0);
            ZalneNex.Db.Ini.IniDbWriteInt("Backup_CleanDaysAgo", m_nCleanBackupFileDays);


            #endregion

            #region 收银机设置
            ZalneNex.Db.Ini.IniDbWriteInt("PosQueryGoods", m_bPosQueryGoods ? 1 : 0);

            // The enums are written as their numeric values. On reload, only 0 to 2 are accepted
            // for these two settings.
            ZalneNex.Db.Ini.IniDbWriteInt("PosDecimalType", (int)m_PosDecimalType);
            ZalneNex.Db.Ini.IniDbWriteInt("PosDecimalCount", (int)m_PosDecimalCount);

            ZalneNex.Db.Ini.IniDbWriteInt("PosQueryImediately", m_bPosQueryImediately ? 1 : 0);

            ZalneNex.Db.Ini.IniDbWriteInt("PosUseHourTip", m_bUseHourTip ? 1 : 0);
            ZalneNex.Db.Ini.IniDbWriteInt("PosUsePosName", m_bUsePosName ? 1 : 0);
            ZalneNex.Db.Ini.IniDbWriteString("PosName", m_strPosName);
            ZalneNex.Db.Ini.IniDbWriteInt("ClosePage", m_bClosePage ? 1 : 0);
            #endregion

            #region 外设设置
            ZalneNex.Db.Ini.IniDbWriteInt("UsePrinter", m_bUsePrinter ? 1 : 0);
            ZalneNex.Db.Ini.IniDbWriteInt("InformWhenNotPrint", m_bInformWhenNotPrint ? 1 : 0);
            ZalneNex.Db.Ini.IniDbWriteInt("ManualPrint", m_bManualPrint ? 1 : 0);

            ZalneNex.Db.Ini.IniDbWriteInt("UseDisplay", m_bUseDisplay ? 1 : 0);
            ZalneNex.Db.Ini.IniDbWriteInt("UseBox", m_bUseBox ? 1 : 0);

            ZalneNex.Db.Ini.IniDbWriteString("PrinterName", m_strPrinterName);
            ZalneNex.Db.Ini.IniDbWriteString("PrinterPort", m_strPrinterPort);
            ZalneNex.Db.Ini.IniDbWriteString("DisplayPort", m_strDisplayPort);
            ZalneNex.Db.Ini.IniDbWriteString("BoxPort", m_strBoxPort);
            #endregion

            #region 打印机设置
            // Whatever the fields hold at this point is stored, including text that
            // LoadFreeVariables copied in.
            ZalneNex.Db.Ini.IniDbWriteString("Bill_Header", m_strBill_Header);
            ZalneNex.Db.Ini.IniDbWriteString("Bill_Footer", m_strBill_Footer);

            // The decimal is written with ToString in the current culture, and LoadDbConfig parses
            // it back with decimal.Parse.
            ZalneNex.Db.Ini.IniDbWriteString("Bill_FontSize", m_dcBill_FontSize.ToString());
            ZalneNex.Db.Ini.IniDbWriteInt("PrintWithPoint", m_bPrintWithPoint ? 1 : 0);
            ZalneNex.Db.Ini.IniDbWriteInt("PrintLenCharCount", m_nPrintLenCharCount);
            ZalneNex.Db.Ini.IniDbWriteInt("BillType", m_nBillType);
            ZalneNex.Db.Ini.IniDbWriteInt("PrintAdditionalLines", m_nPrintAdditionalLines);
            ZalneNex.Db.Ini.IniDbWriteInt("PrintAdditionalLinesCmd", m_nPrintAdditionalLinesCmd);

            ZalneNex.Db.Ini.IniDbWriteInt("UseScaleBar", m_bUseScaleBar ? 1 : 0);
            ZalneNex.Db.Ini.IniDbWriteInt("ScaleBarGoodsLen", m_nScaleBarGoodsLen);
            ZalneNex.Db.Ini.IniDbWriteInt("ScaleBarWeightLen", m_nScaleBarWeightLen);
            #endregion

            #region 会员设置
            ZalneNex.Db.Ini.IniDbWriteInt("UseMemberInPos", m_bUseMemberInPos ? 1 : 0);
            ZalneNex.Db.Ini.IniDbWriteInt("MemberPriceStratage", m_nMemberPriceStratage);
            #endregion

            #region 仓库设置
            ZalneNex.Db.Ini.IniDbWriteInt("EditWhenStocking", m_bEditWhenStocktaking ? 1 : 0);
            ZalneNex.Db.Ini.IniDbWriteInt("AlarmWhenGoodsNeg", m_bAlarmWhenGoodsNeg ? 1 : 0);
            #endregion

            #region 收银机界面设置
            ZalneNex.Db.Ini.IniDbWriteInt("ShowSingle", m_bShowSingleSale ? 1 : 0);
            ZalneNex.Db.Ini.IniDbWriteInt("ShowMulti", m_bShowMultiSale ? 1 : 0);
            ZalneNex.Db.Ini.IniDbWriteInt("ShowOther", m_bShowOtherSale ? 1 : 0);

            #endregion

            #region 商品相关设置
            // The enum is stored as its number. On reload it is applied only if Enum.IsDefined
            // accepts it.
            ZalneNex.Db.Ini.IniDbWriteInt("GoodsCountDemacials", (int)m_gcdType);
            ZalneNex.Db.Ini.IniDbWriteInt("CostSettleType", m_nCostSettleType);

            ZalneNex.Db.Ini.IniDbWriteInt("UseExpirationAlarm", m_bUseExpirationAlarm ? 1 : 0);
            ZalneNex.Db.Ini.IniDbWriteInt("ExpirationDaysAlarm", m_nExpirationDaysAlarm);

            ZalneNex.Db.Ini.IniDbWriteInt("UseLibAlarm", m_bUseLibAlarm ? 1 : 0);
            // The double is written as culture-formatted text, and LoadDbConfig reads it back with
            // double.Parse.
            ZalneNex.Db.Ini.IniDbWriteString("LibAlarmCount", m_dbAlarmCount.ToString());
            #endregion

            #region basic 基本属性
            ZalneNex.Db.Ini.IniDbWriteInt(REG_ALARM_BAKCUP, m_bAlarmBackup ? 1 : 0);
            ZalneNex.Db.Ini.IniDbWriteInt(REG_AUTO_BAKCUP, m_bAutoBackup ? 1 : 0);
            // The path is saved with its trailing separator. When it is read back it is checked
            // and normalised again.
            ZalneNex.Db.Ini.IniDbWriteString(REG_BACKUP_PATH, m_strBackupPath);
            ZalneNex.Db.Ini.IniDbWriteInt(REG_VERSIOIN_CHECK, m_bUpdateInform ? 1 : 0);
            ZalneNex.Db.Ini.IniDbWriteInt(REG_IME_CHECK, m_bImeInform ? 1 : 0);
            #endregion

            // Autorun is persisted as the run item itself, holding the current executable path, so
            // each save with the flag on rewrites that path.
            if(m_bAutorun)
                ZalneNex.Utility.Regs.WriteRunItem(REG_RUNNAME, System.Windows.Forms.Application.ExecutablePath);
            else
                ZalneNex.Utility.Regs.DeleteRunItem(REG_RUNNAME);

        }

        /// <summary>
        /// 载入可能不可设置的变量
        /// </summary>
        public static void LoadFreeVariables()
        {
            // The free texts overwrite whatever LoadDbConfig read. This only takes effect if this
            // method runs after LoadDbConfig, since a later LoadDbConfig would replace them with
            // the stored values.
            if(FreeVersion)
            {
                m_strBill_Header = m_strBill_HeaderFree;
                m_strBill_Footer = m_strBill_FooterFree;
            }
        }

        #endregion

        #region 应用程序设置

        /// <summary>
        /// 是否是免费版
        /// </summary>
        public static bool FreeVersion
        {
            // This is a read-only view of m_bFreeVersion. The field itself stays public and
            // writable.
            get
            {
                return m_bFreeVersion;
            }
        }

        /// <summary>
        /// 当前登录的ID
        /// </summary>
        public static long m_nLastLoginID;

        /// <summary>
        /// 应用程序名称
        /// </summary>
        public static string AppCaption
        {
            get
            {
                string temp = "";
                // For example, with m_bUsePosName true, m_strPosName "A1", m_bFreeVersion false
                // and assembly version 2.3, the caption is AppCaptionSingle followed by "（A1）
                // V2.3".
                if(m_bUsePosName && m_strPosName != "")
                    temp = string.Format("（{0}）", m_strPosName);

                string freeText;
                if(m_bFreeVersion)
                    freeText = "（免费版）";
                else
                    freeText = "";

                return string.Format("{0}{1}{2} V{3}", AppCaptionSingle, freeText, temp, AppVersion);
            }
        }

        /// <summary>
        /// Web客户端程序版本
        /// </summary>
        public static string AppVersionWeb
        {
            get
            {
                Version ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                return string.Format("{0}.{1}", ver.Major, ver.Minor);
            }
        }

        /// <summary>
        /// 主版本号
        /// </summary>
        public static string AppVersion
        {
            get
            {
                Version ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                return string.Format("{0}.{1}", ver.Major, ver.Minor);
            }
        }

        /// <summary>
        /// 程序集版本号
        /// </summary>
        public static string AssemblyVersion
        {
            get
            {
                Version ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                string versionResult;

                versionResult = string.Format("{0}.{1}.{2}.{3}",
                                ver.Major, ver.Minor, ver.Build, ver.MinorRevision.ToString(@"000"));

                return versionResult;
            }
        }

        /// <summary>
        /// Reads and writes go directly to the settings table through whatever connection
        /// ZalneNex.Db.Ini.Conn holds, which LoadDbConfig and SaveDbConfig assign.
        /// </summary>
        public static System.DateTime LastOffDutyTime
        {
            get
            {
                string strResult;
                // A missing key (no settlement saved yet) yields the earliest time, so the first
                // settlement covers everything before it. Stored text that does not parse leaves
                // DateTime.MinValue, because TryParse sets its out value to the default on
                // failure. The format string pins the stored text so that save and load use one
                // layout, for example "2020-01-31 18:05:00".
                strResult = ZalneNex.Db.Ini.IniDbReadString("LastOffDutyTime", DateTime.MinValue.ToString("yyyy-MM-dd HH:mm:ss"));
                DateTime tmDateTime = DateTime.Now;
                DateTime.TryParse(strResult, out tmDateTime);
                return tmDateTime;
            }
            set
            {
                // The value is written immediately with the same pattern the getter parses, so no
                // call to SaveDbConfig is needed.
                ZalneNex.Db.Ini.IniDbWriteString("LastOffDutyTime", value.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }
        #endregion

        #region POS机界面设置
        /// <summary>
        /// Neither load method reads this flag and neither save method writes it, so it stays false
        /// unless other code sets it.
        /// </summary>
        public static bool m_bPosFullScreen = false;
        #endregion

        #region 会员设置

        public static bool m_bUseMemberInPos = true;

        //会员的价格方式
        public static int m_nMemberPriceStratage = 0;

        /// <summary>
        /// The numbers of this enum are what m_nMemberPriceStratage stores and what the
        /// "MemberPriceStratage" key persists.
        /// </summary>
        public enum MemberPriceType
        {
            mpt_NormalPrice = 0,    //按零售价计算;
            mpt_AllDiscount = 1,    //统一调价
            mpt_PriceSort = 2       //分级价格
        }

        public static MemberPriceType MemberPriceStratage
        {
            get
            {
                // The stored int is cast without a range check. A stored 5, for example, yields a
                // MemberPriceType whose value is 5 and matches no named member.
                return (MemberPriceType)m_nMemberPriceStratage;
            }
        }
        #endregion

        #region 商品相关设置

        public static bool m_bUseExpirationAlarm = false;
        public static int m_nExpirationDaysAlarm = 5;

        /// <summary>
        /// gcd_3 is the default, and it is also the fallback LoadDbConfig uses when the key is
        /// missing.
        /// </summary>
        public static Data.GoodsCountDemacials m_gcdType = Data.GoodsCountDemacials.gcd_3;

        public static int m_nCostSettleType = 0;

        public static bool m_bUseLibAlarm = true;
        public static double m_dbAlarmCount = 5;
        #endregion

        #region 销售界面设置

        /// <summary>
        /// 单品销售是否可见
        /// </summary>
        public static bool m_bShowSingleSale = true;

        /// <summary>
        /// 多品销售是否可见
        /// </summary>
        public static bool m_bShowMultiSale = true;

        /// <summary>
        /// 其他功能是否可见
        /// </summary>
        public static bool m_bShowOtherSale = true;
        #endregion

        #region 仓库设置
        /// <summary>
        /// This field is persisted under the key "EditWhenStocking".
        /// </summary>
        public static bool m_bEditWhenStocktaking = true;

        /// <summary>
        /// 库存不足的时候是否提醒
        /// </summary>
        public static bool m_bAlarmWhenGoodsNeg = true;

        #endregion

        #region 票据打印设置

        //试用版本的可能会设置一个强制、不可修改的页眉
        public static string m_strBill_Header = m_strBill_HeaderFree;
        public static string m_strBill_Footer = m_strBill_FooterFree;
        public static string m_strBill_HeaderFree = "\x0009请上云帆网站：http://shop.vendor.example,订购完整版本使用吧！ \r\n\x0009免费电话：4000-000-000，星河为您提供全天、免费的技术支持。\r\n\x0009官方网站：http://www.vendor.example。";
        public static string m_strBill_FooterFree = "\x0009注：本票据只做受款收条用，随机保存，不做报销凭据。";

        /// <summary>
        /// The font size is a decimal and is stored as text, so a value such as 9.5 round-trips.
        /// </summary>
        public static decimal m_dcBill_FontSize = 9;

        public static bool m_bPrintWithPoint = true;
        public static int m_nPrintLenCharCount = 34;    //打印线长度

        public static int m_nBillType = 0;   //销售清单类型
        public static int m_nPrintAdditionalLines = 0;       //本次打印额外的行数

        /// <summary>
        /// 打印完毕后的额外换行
        /// </summary>
        public static int m_nPrintAdditionalLinesCmd = 0;

        //电子秤控制
        public static bool m_bUseScaleBar = false;
        /// <summary>
        /// Only m_nScaleBarGoodsLen and m_nScaleBarWeightLen are loaded and saved. The other scale
        /// fields keep these initializers unless other code sets them.
        /// </summary>
        public static int m_nScaleBarGoodsLen = 7;
        public static bool m_bUseScaleBar_Price = false;
        public static int m_nScaleBarPricePos = 8;
        public static int m_nScaleBarPriceLen = 5;
        public static bool m_bUseScaleBar_Weight = true;
        public static int m_nScaleBarWeightPos = 8;
        public static int m_nScaleBarWeightLen = 5;
        #endregion

        #region 外设配置
        ///<summary>
        ///<para>是否使用打印机</para>
        ///<para>打印之前需要连接到打印机</para>
        ///</summary>
        public static bool m_bUsePrinter = false;

        ///<summary>
        ///<para>打印机未开或已中断连接时是否弹窗提示</para>
        ///</summary>
        public static bool m_bInformWhenNotPrint = true;

        ///<summary>
        ///<para>使用人点击打印按钮时可手动选择是否打印</para>
        ///</summary>
        public static bool m_bManualPrint = false;

        ///<summary>
        ///<para>是否使用客显设备</para>
        ///<para>需要连接到客显设备才可以使用</para>
        ///</summary>
        public static bool m_bUseDisplay = false;

        ///<summary>
        ///<para>是否使用钱箱</para>
        ///<para>需要连接到钱箱才可以使用</para>
        ///</summary>
        public static bool m_bUseBox = false;

        ///<summary>
        ///<para>打印机连接端口</para>
        ///</summary>
        public static string m_strPrinterPort = "USB___002";

        ///<summary>
        ///<para>客显连接端口</para>
        ///</summary>
        public static string m_strDisplayPort = "USB";

        /// <summary>
        /// The display type is not loaded or saved by the methods here.
        /// </summary>
        public static DisplayType m_dtDisplayType = DisplayType.LED8;

        ///<summary>
        ///<para>钱箱连接端口</para>
        ///</summary>
        public static string m_strBoxPort = "USB";

        #endregion

        #region 收银机设置

        ///<summary>
        ///<para>是否启用POS机查询商品</para>
        ///</summary>
        public static bool m_bPosQueryGoods = true;

        ///<summary>
        ///<para>是否打开即进入查询商品模式</para>
        ///</summary>
        public static bool m_bPosQueryImediately = true;

        /// <summary>
        /// 使用的小数点位数类型
        /// </summary>
        public static DecimalCountType m_PosDecimalCount = DecimalCountType.二位;

        /// <summary>
        /// 小数点处理方式
        /// </summary>
        public static DecimalHandleType m_PosDecimalType = DecimalHandleType.四舍五入;

        ///<summary>
        ///<para>打印机名称</para>
        /// <para>Windows打印机的名称</para>
        ///</summary>
        public static string m_strPrinterName = ZalneNex.Print.PublicFunc.DEFAULT_PRINTER_NAME;

        ///<summary>
        ///<para>是否使用整点提示</para>
        ///</summary>
        public static bool m_bUseHourTip = true;

        ///<summary>
        ///<para>是否使用POS机名</para>
        ///</summary>
        public static bool m_bUsePosName = false;

        /// <summary>
        /// POS机名
        /// </summary>
        public static string m_strPosName = "";

        ///<summary>
        ///<para>在POS机模式下关闭当前页面是否相当于关闭系统</para>
        ///</summary>
        public static bool m_bClosePage = false;
        #endregion

        #region 其他设置

        ///<summary>
        ///<para>结算仅限销售员本人</para>
        ///</summary>
        public static bool m_bSettleOnlySeller = false;

        #endregion

        #region 备份设置

        /// <summary>
        /// These four fields are persisted under the Backup_ keys, and both numeric defaults are
        /// 30.
        /// </summary>
        public static bool m_bUseBackupTiming = false;
        public static int m_nBackupTimingInterval = 30;

        public static bool m_bAutoCleanBackupFile = false;
        public static int m_nCleanBackupFileDays = 30;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public SysCfg()
        {
        }

        /// <summary>
        /// 获取程序的主图标（返回null则说明未得到）
        /// </summary>
        /// <returns></returns>
        public static Image GetAppImage_Main()
        {
            string filepath;
            // The free flag picks which icon file name is used.
            if(m_bFreeVersion)
                filepath = "AppMainFree.png";
            else
                filepath = "AppMain.png";

            // IniAppPath() is joined to the relative name by plain concatenation, as in the
            // backup-folder fallback, so its result serves as the directory prefix. When the file
            // is absent, null is returned instead of an exception. Image.FromFile keeps the file
            // open until the returned image is disposed.
            filepath = ZalneNex.Utility.Ini.IniAppPath() + string.Format("Res\\{0}", filepath);
            if(System.IO.File.Exists(filepath))
                return Image.FromFile(filepath);
            else
                return null;
        }



    }
}
