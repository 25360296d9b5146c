/*
 * Checks whether the stored version is exactly "1.0" and, if so, makes sure table xyt2009dd has a
 * DDBillDate datetime column, adding it only when it is absent. Either way, on success it sets
 * m_update's status to the VersionStatus_1_1 instance, so the next step runs there. One shared
 * instance is created lazily and reused.
 */
using System;
using System.Runtime.CompilerServices;
using ZalneNex;
using zalbeVo.Data;

namespace zalbeVo.SysManage.Upgrade
{
    public class VersionStatus_1_0 : VersionStatusBase
    {
        //当前版本的实例
        protected static VersionStatusBase m_status = null;

        //构造函数
        [MethodImpl(MethodImplOptions.NoInlining)]
    protected VersionStatus_1_0(UpgradeVersion upgrade)
            : base(upgrade)
        {
        }

        //升级接口，直接将本状态升级
        [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool Upgrade(string strVersion)
        {
            //检测当前版本的合法性
            if (!this.IsThisVersion(strVersion))
            {
                //返回上一个版本的升级接口
                m_update.SetStatus(this.UpperVersion());
                // On a version mismatch the schema step is skipped, and true still lets the chain
                // go on to 1.1.
                return true;
            }

            try
            {
                //获取表结构
                System.Data.DataTable dtColumn = null;
                string strCmd = "PRAGMA table_info(xyt2009dd)";

                dtColumn = DataMgr.Instance.ExecuteForTable(strCmd);

                // Adding the column only when no row is named DDBillDate lets a rerun skip the
                // ALTER instead of failing on a duplicate column.
                if (dtColumn.Select("name = 'DDBillDate'").Length == 0)
                {
                    string strExec = "Alter Table xyt2009dd Add column DDBillDate datetime";
                    DataMgr.Instance.ExecuteNonQueryEx(strExec);
                }
                
            }
            catch (System.Exception ex)
            {
                PublicFunc.ShowExceptionErr(ex, System.Reflection.MethodInfo.GetCurrentMethod());
                // Returning false skips the SetStatus below, so the status is not advanced past
                // 1.0.
                return false;
            }

            m_update.SetStatus(this.UpperVersion());
            return true;
        }


        //获取实例
        [MethodImpl(MethodImplOptions.NoInlining)]
    public static new VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            // Only the first call's upgrade argument is kept; later calls get the same instance
            // even if they pass another upgrade.
            if (m_status == null)
            {
                m_status = new VersionStatus_1_0(upgrade);
            }
            return m_status;
        }

        //检测是否是本版本
        [MethodImpl(MethodImplOptions.NoInlining)]
    public override bool IsThisVersion(string strVersion)
        {
            // Exact string equality, so "1.0" matches but "1.00" or "1.0 " does not.
            return (strVersion == this.Version);
        }

        //获取上一个版本的状态升级接口
        [MethodImpl(MethodImplOptions.NoInlining)]
    public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_1_1.GetInstance(m_update);
        }

    public override string Version
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return "1.0"; }
        }

    }

}
