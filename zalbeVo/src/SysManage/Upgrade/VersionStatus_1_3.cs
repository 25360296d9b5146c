/*
 * Upgrades the database from this schema version and passes control to the next one. Upgrade
 * copies each FinancingGoods row into GoodsBatch, using today as BatchDate, 1970-01-01 for a
 * missing ProductDate and zeroed counters, then sets GoodsInfo.字段0 to each row's ID. On success
 * the status always moves to the 1.4 instance; an exception is shown and returns false without
 * advancing. Instances are singletons obtained through GetInstance.
 */
using System;
using System.Linq;
using log4net;
using zalbeVo.Data;
using ZalneNex;
using ZalneNex.Db;

namespace zalbeVo.SysManage.Upgrade
{
    /// <summary>
    /// v1.3.***.**的数据库版本
    /// </summary>
    public class VersionStatus_1_3 : VersionStatusBase
    {
        /// <summary>
        /// The first GetInstance call fixes which UpgradeVersion this instance holds; later
        /// arguments are ignored.
        /// </summary>
        static protected VersionStatusBase m_status = null;//单实例状态变量

        protected VersionStatus_1_3(UpgradeVersion upgrade) : base(upgrade) { }

        public override bool Upgrade(string strVersion)
        {
            if (IsThisVersion(strVersion))
            {
                try
                {
                    const string cSQL1 = "insert into GoodsBatch(字段0,字段1,GoodsNumber,BatchDate,AdjustTime,FinancingSpending,GetGoods,Leased,State) select ID,IFNULL(ProductDate,date('1970-01-01')),GoodsNumber,date('now','localtime'),datetime('now','localtime'),0,0,0,0 from FinancingGoods";
                    DataMgr.Instance.ExecuteNonQueryEx(cSQL1);
                    UpdateGoodsInfo();
                }
                catch (Exception ex)
                {
                    PublicFunc.ShowExceptionErr(ex, System.Reflection.MethodBase.GetCurrentMethod());
                    return false;
                }
            }

            // Also reached when the version does not match, so the status still advances.
            m_update.SetStatus(UpperVersion());
            return true;
        }

        /// <summary>
        /// 更新货品信息
        /// </summary>
        public void UpdateGoodsInfo()
        {
            string strCmd = "select ID from GoodsInfo";
            System.Data.DataTable dt = DataMgr.Instance.ExecuteForTable(strCmd);
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                // One statement per GoodsInfo row: the row with ID 7 gets 字段0=7.
                strCmd = string.Format("update GoodsInfo set 字段0={0} where ID={0}", dr["ID"]);
                DataMgr.Instance.ExecuteNonQuery(strCmd);
            }
        }

        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            if (m_status == null)
            {
                m_status = new VersionStatus_1_3(upgrade);
            }
            return m_status;
        }

        public override bool IsThisVersion(string strVersion)
        {
            // Exact, case-sensitive string match against Version.
            return strVersion == this.Version;
        }

        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_1_4.GetInstance(m_update);
        }

        public override string Version
        {
            get
            {
                return "1.3.***.**";
            }
        }
    }
}
