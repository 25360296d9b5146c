/*
 * Keeps a chain of version-state objects, from the oldest (1_0) up to the current one (1_28),
 * linked through UpperVersion. It matches the database's stored version string against that chain
 * and can step it forward one state at a time. The static helpers read the stored string through
 * the SQLite-backed ini store and classify it. When the string is older than current, they run the
 * stepwise upgrade inside one transaction behind a progress dialog, writing the latest version
 * string only after every step has succeeded.
 */
using System;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev.Utility;
using System.Windows.Forms;
using zalbeVo.Data;

namespace zalbeVo.SysManage.Upgrade
{
    /// <summary>
    /// 升级版本
    /// </summary>
    public class UpgradeVersion
    {
        /// <summary>
        /// Cursor that Upgrade moves along the chain; the loop there only makes progress when a
        /// state's Upgrade call replaces this field, for example through SetStatus.
        /// </summary>
        public VersionStatusBase m_status;//当前状态
        /// <summary>
        /// Start of every chain walk in GetVersion and CheckVersion.
        /// </summary>
        protected VersionStatusBase m_statusOldest;//保存最老版本
        /// <summary>
        /// End marker: Upgrade stops and CheckVersion reports VersionLatest when the walk reaches
        /// this state.
        /// </summary>
        protected VersionStatusBase m_statusCurrent;//保存最新版本
        public static UpgradeVersion m_upgrade;

        protected UpgradeVersion()
        {
            m_status = VersionStatus_1_0.GetInstance(this);//开始为最老的版本
            m_statusOldest = VersionStatus_1_0.GetInstance(this);//置为最老
            m_statusCurrent = VersionStatus_1_28.GetInstance(this);
        }

        public static UpgradeVersion Instance
        {
            get
            {
                // Lazily created on first access; every static helper goes through this same
                // object.
                if (m_upgrade == null)
                {
                    m_upgrade = new UpgradeVersion();
                }
                return m_upgrade;
            }
        }

        /// <summary>
        /// 设置版本状态
        /// </summary>
        /// <param name="status"></param>
        public void SetStatus(VersionStatusBase status)
        {
            m_status = status;
        }

        /// <summary>
        /// 升级
        /// </summary>
        /// <param name="strVersion"></param>
        /// <returns></returns>
        public bool Upgrade(string strVersion)
        {
            // Starting state is the chain entry matching the stored string; if that is already the
            // current state, no step runs and true is returned.
            m_status = GetVersion(strVersion);
            for (; ; )
            {
                if (m_status == m_statusCurrent)
                {
                    break;
                }
                else
                {
                    // A failing step returns false at once and leaves m_status on that state;
                    // UpgradeDb then rolls back the whole transaction.
                    if (!m_status.Upgrade(strVersion))//升级失败
                    {
                        return false;
                    }
                    // The next step is given the version string of the state now in m_status; with
                    // a stored version three states below current, the loop makes three Upgrade
                    // calls.
                    strVersion = m_status.Version;//下一个版本
                }
            }
            return true;
        }

        /// <summary>
        /// 返回制定版本
        /// </summary>
        /// <param name="strVersion"></param>
        /// <returns></returns>
        public VersionStatusBase GetVersion(string strVersion)
        {
            VersionStatusBase version = null;
            // Walks oldest to newest and returns the first state whose IsThisVersion accepts the
            // string, or null if the walk runs off the end.
            for (version = m_statusOldest; version != null; version = version.UpperVersion())
            {
                if (version.IsThisVersion(strVersion))
                {
                    break;
                }
            }
            return version;
        }

        /// <summary>
        /// 检查版本
        /// </summary>
        /// <param name="strVersion"></param>
        /// <returns></returns>
        public VersionType CheckVersion(string strVersion)
        {
            VersionStatusBase version = null;
            // Same walk as GetVersion, but maps the match to three outcomes: the current state, an
            // older known state, or no match.
            for (version = m_statusOldest; version != null; version = version.UpperVersion())
            {
                if (version.IsThisVersion(strVersion))
                {
                    if (version == m_statusCurrent)
                    {
                        return VersionType.VersionLatest;
                    }
                    break;
                }
            }
            // Null only when no state in the chain accepted the string.
            if (version == null)
            {
                return VersionType.VersionNotExist;
            }
            return VersionType.VersionExist;
        }

        /// <summary>
        /// 返回最新版本
        /// </summary>
        /// <returns></returns>
        public string GetLatestVersion()
        {
            return m_statusCurrent.Version;
        }

        /// <summary>
        /// 得到数据库版本
        /// </summary>
        public static VersionType GetDbVersion()
        {
            try
            {
                // The connection is assigned before the read so that the ini read goes through the
                // SQLite connection.
                ZalneNex.Db.Ini.Conn = ZalneNex.Db.Sqlite.Connection;
                string strVersion = Ini.IniDbReadString(ZalneNex.Db.Ini.s, "");
                return UpgradeVersion.Instance.CheckVersion(strVersion);
            }
            catch (Exception e)
            {
                // Any failure in the read or the check is shown to the user and reported as
                // VersionError.
                PublicFunc.ShowExceptionErr(e, System.Reflection.MethodInfo.GetCurrentMethod());
            }
            return VersionType.VersionError;
        }

        /// <summary>
        /// 判断数据库版本是否配低
        /// </summary>
        public static bool IsVersionLower()
        {
            try
            {
                // Only a known but non-current version counts as lower; VersionLatest,
                // VersionNotExist and VersionError all give false.
                return UpgradeVersion.GetDbVersion() == VersionType.VersionExist;
            }
            catch (Exception e)
            {
                PublicFunc.ShowExceptionErr(e, System.Reflection.MethodInfo.GetCurrentMethod());
            }
            return false;
        }

        /// <summary>
        /// 判断所需的表是否都存在
        /// </summary>
        public static bool ValidateDb()
        {
            // Builds a quoted, comma-separated list such as 'yb_account','yb_barcode',… for the IN
            // clause.
            string str="";
            string[] tableNames = // 所有表的名称
            {
                "yb_account",
                "yb_barcode",
                "yb_cargo",
                "yb_company",
                "yb_config",
                "yb_currency",
                "yb_level_price",
                "yb_option",
                "yb_option_detail",
                "yb_orders",
            };

            foreach (string tableName in tableNames)
            {
                if (str != "")
                {
                    str += ",";
                }
                str += string.Format("'{0}'", tableName);
            }

            object objRet = DataMgr.Instance.ExecuteScale(
                string.Format("select count(*) from sqlite_master where type='table' and name in ({0})", str)
                );

            // A non-Int64 result, such as null, is treated as a failed check.
            if (!(objRet is Int64))
            {
                return false;
            }
            // The ten names are distinct, so the count equals 10 only when every table exists.
            if (Convert.ToInt64(objRet) == (Int64)tableNames.Length)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 升级数据库
        /// </summary>
        public static bool UpgradeDb()
        {
            try
            {
                // The backup is taken before the transaction opens, so it holds the pre-upgrade
                // state.
                DataMgr.Instance.Backup_BeforeUpdate();

                ZalneNex.Db.Ini.Conn = ZalneNex.Db.Sqlite.Connection;

                string strVersion=Ini.IniDbReadString(ZalneNex.Db.Ini.s,"");

                // Every upgrade step runs inside this single transaction.
                DataMgr.Instance.BeginTrans();

                if (
                    !UpgradeVersion.Instance.Upgrade(strVersion)
                )
                {
                    DataMgr.Instance.Rollback();
                }
                else//升级成功
                {
                    // The new version string is written inside the transaction, so it commits
                    // together with the schema changes or not at all.
                    Ini.IniDbWriteString(ZalneNex.Db.Ini.s, UpgradeVersion.Instance.GetLatestVersion());
                   
                    DataMgr.Instance.Commit();
                    // Shrinking runs only after a successful commit.
                    DataMgr.Instance.ShrinkDb();

                    return true;
                }
            }
            catch (Exception e)
            {
                // The exception path also rolls back, so partial steps are discarded.
                DataMgr.Instance.Rollback();
                PublicFunc.ShowExceptionErr(
                e, System.Reflection.MethodInfo.GetCurrentMethod()
                );
            }
            return false;
        }

        /// <summary>
        /// 检查并升级
        /// </summary>
        public static bool CheckAndUpgrade()
        {
            // Unknown versions stop with an error, older versions go through the upgrade dialog,
            // and the latest version or VersionError returns true without upgrading.
            VersionType version = UpgradeVersion.GetDbVersion();
            switch (version)
            {
                case VersionType.VersionNotExist:
                    ZalneNex.Dev.PublicFunc.MsgError("数据表异常");
                    return false;
                case VersionType.VersionExist:
                    {
                        PublicFunc.PlayOKSound();
                        // The dialog runs UpgradeDbProgress through eProgressFunc, and the result
                        // is taken from whether the dialog closes with OK.
                        dlgBackWorker frm = new dlgBackWorker();
                        frm.m_strTitleForm = "请稍候";
                        frm.m_strTitleInit = "初始化";
                        frm.m_strMsgInit = "正在初始化...";
                        frm.m_strMsgRunning = "系统正进行初始化，请稍候...";
                        frm.m_strMsgSucceed = "系统初始化成功！";
                        frm.m_strMsgFailed = "初始化失败！";
                        frm.eProgressFunc += new dlgBackWorker.ProgressFuncDelegate(UpgradeDbProgress);
                        return frm.ShowDialog() == DialogResult.OK;
                    }
                default:
                    return true;
            }
        }

        /// <summary>
        /// Adapter with the signature dlgBackWorker.ProgressFuncDelegate needs.
        /// </summary>
        private static bool UpgradeDbProgress()
        {
            return UpgradeDb();
        }

        /// <summary>
        /// 是否最新版
        /// </summary>
        public static bool IsLatestVersion()
        {
            // IsVersionLower reads the database version again, so a non-latest result triggers a
            // second read; VersionError and VersionNotExist both end at the table-error message.
            if (UpgradeVersion.GetDbVersion() == VersionType.VersionLatest)
            {
                return true;
            }
            if (IsVersionLower())
            {
                ZalneNex.Dev.PublicFunc.MsgError("旧版数据表,不能执行,请先升级");
                return false;
            }
            ZalneNex.Dev.PublicFunc.MsgError("数据表异常");
            return false;
        }
    }
}
