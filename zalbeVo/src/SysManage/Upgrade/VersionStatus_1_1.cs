using System;
using System.Data;
using ZalneNex;
using ZalneNex.Dev;
using zalbeVo.Data;

namespace zalbeVo.SysManage.Upgrade
{
    public class VersionStatus_1_1 : VersionStatusBase
    {
        /// <summary>
        /// Holds the single instance; the upgrade object passed on the first GetInstance call is
        /// kept, and arguments of later calls are ignored.
        /// </summary>
        protected static VersionStatusBase m_status = null;
        protected VersionStatus_1_1(UpgradeVersion upgrade) : base(upgrade)
        {
        }

        public override bool Upgrade(string strVersion)
        {
            // A different version is not an error: the status moves to the next step and true is
            // returned, so the chain keeps going.
            if (!IsThisVersion(strVersion))
            {
                m_update.SetStatus(this.UpperVersion());
                return true;
            }

            try
            {
                string strSql = "null";
                DataMgr.Instance.ExecuteNonQueryEx(strSql);

                strSql = String.Format(DBSqlTextDefine.s_SelectAllDamagedAndFill);
                System.Data.DataTable tbl = (System.Data.DataTable)DataMgr.Instance.ExecuteForTable(strSql);
                foreach (System.Data.DataRow dr in tbl.Rows)
                {
                    string strHanzi = "";
                    strHanzi = ((string)dr["ме"]).Trim();
                    // Names that are empty after trimming are skipped, leaving that row's beizhu
                    // unchanged.
                    if (strHanzi == "")
                    {
                        continue;
                    }
                    strSql = String.Format(DBSqlTextDefine.s_UpdateDamagedItemByID, (long)dr["nStockTakingID"],
                        ZalneNex.PublicFunc.Get拼音简码(strHanzi));
                    DataMgr.Instance.ExecuteNonQueryEx(strSql);
                }

                strSql = String.Format(DBSqlTextDefine.s_SelectAllStockTakingStarted);
                tbl = (System.Data.DataTable)DataMgr.Instance.ExecuteForTable(strSql);
                foreach (System.Data.DataRow dr in tbl.Rows)
                {
                    string strHanzi = "";
                    strHanzi = ((string)dr["ме"]).Trim();
                    if (strHanzi == "")
                    {
                        continue;
                    }
                    strSql = String.Format(DBSqlTextDefine.s_UpdateStockTakingByID, (long)dr["nStockTakingID"],
                        ZalneNex.PublicFunc.Get拼音简码(strHanzi));
                    DataMgr.Instance.ExecuteNonQueryEx(strSql);
                }

                UpdateStockTaking();
                // Reached only after every update above succeeded, so a failed run leaves the
                // status at this version.
                m_update.SetStatus(this.UpperVersion());
            }
            catch (Exception e)
            {
                ZalneNex.PublicFunc.ShowExceptionErr(e, System.Reflection.MethodBase.GetCurrentMethod());
                // False tells the caller this step failed, and the status is not advanced.
                return false;
            }

            return true;
        }

        public void UpdateStockTaking()
        {
            // Selects every row of sjpdztb, whatever its pdlx.
            string strSql = String.Format(DBSqlTextDefine.s_SelectAllStockTaking);
            DataTable tbl = (DataTable)DataMgr.Instance.ExecuteForTable(strSql);
            foreach (DataRow dr in tbl.Rows)
            {
                // Each stocktaking keeps its items in a separate table, whose name DataCRUD
                // derives from the row id.
                string strTableName = DataCRUD.GetStocktakingTableName((long)dr["nStockTakingID"]);
                strSql = String.Format(DBSqlTextDefine.s_UpdateStockTakingNumByID, strTableName,
                    (long)dr["nStockTakingID"]);
                DataMgr.Instance.ExecuteNonQueryEx(strSql);
            }
        }

        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            if (m_status == null)
            {
                m_status = new VersionStatus_1_1(upgrade);
            }
            return m_status;
        }

        public override bool IsThisVersion(string strVersion)
        {
            return (strVersion == Version);
        }

        public override VersionStatusBase UpperVersion()
        {
            // Next step in the chain, built with the same upgrade object.
            return VersionStatus_1_21.GetInstance(m_update);
        }

        public override string Version
        {
            get
            {
                return "1.1.21.319";
            }
        }

        /// <summary>
        /// 本步骤用到的SQL（盘点表 sjpdztb 与各盘点的明细表）
        /// </summary>
        private static class DBSqlTextDefine
        {
            public const string s_SelectAllDamagedAndFill = "select id as nStockTakingID, skymc as [ме] from sjpdztb where pdlx=2";
            public const string s_UpdateDamagedItemByID = "update sjpdztb set beizhu='{1}' where id={0}";
            public const string s_SelectAllStockTakingStarted = "select id as nStockTakingID, skymc as [ме] from sjpdztb where pdlx=1";
            public const string s_UpdateStockTakingByID = "update sjpdztb set beizhu='{1}' where id={0}";
            public const string s_SelectAllStockTaking = "select id as nStockTakingID from sjpdztb";
            /// <summary>
            /// Here {0} is the detail table name and {1} the row id, the reverse order of the two
            /// update strings above. ifnull makes an empty detail table give 0; items with spsl 5,
            /// zjsl 2 and spsl 3, zjsl 1 give pyspzs (5-2)+(3-1) = 5.
            /// </summary>
            public const string s_UpdateStockTakingNumByID = "update sjpdztb set pyspzs=(select ifnull(sum(spsl-zjsl),0) from {0}) where id={1}";
        }
    }
}
