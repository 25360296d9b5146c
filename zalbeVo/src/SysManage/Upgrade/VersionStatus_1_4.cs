/*
 * Acts as the 1.4 step of a version upgrade chain: when given "1.4" it sets IsService to 0 on
 * every Material row, then moves the upgrade's status to the 1.5 step. One instance is created
 * lazily and then shared.
 */
using System;

namespace zalbeVo.SysManage.Upgrade
{
    public class VersionStatus_1_4 : VersionStatusBase
    {
        protected static VersionStatusBase m_status = null;

        protected VersionStatus_1_4(UpgradeVersion upgrade) : base(upgrade)
        { 
        }

        public override bool Upgrade(string strVersion)
        {
            if (IsThisVersion(strVersion))
            {
                try
                {
                    // With no WHERE clause, every Material row is reset.
                    string strSql = "UPDATE Material SET IsService=0";
                    Data.DataMgr.Instance.ExecuteNonQueryEx(strSql);
                }
                catch(Exception ex)
                {
                    ex.ShowExceptionErr(System.Reflection.MethodBase.GetCurrentMethod());
                    // Returning here skips SetStatus, so a failed update leaves the status at this
                    // step.
                    return false;   
                }
            }

            // This also runs when the version did not match, so the chain still advances to 1.5.
            m_update.SetStatus(this.UpperVersion());

            return true;
        }

        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            if (null == m_status)
            {
                // Later calls return this cached instance and ignore their own upgrade argument.
                m_status = new VersionStatus_1_4(upgrade);
            }

            return m_status;
        }

        public override bool IsThisVersion(string strVersion)
        {
            return (strVersion == Version);
        }

        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_1_5.GetInstance(m_update);
        }

        public override string Version
        {
            get
            {
                return "1.4";
            }
        }
    }
}
