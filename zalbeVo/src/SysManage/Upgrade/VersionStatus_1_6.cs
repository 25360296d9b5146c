/*
 * One step in a chain of version states: when the stored version matches this one, it runs a
 * single database command, then moves the shared status on to the 1.7 state. Each state is a
 * lazily created singleton, and the next state is reached through UpperVersion.
 */
using System;
using zalbeVo.Data;

namespace zalbeVo.SysManage.Upgrade
{
    public class VersionStatus_1_6 : VersionStatusBase
    {
        /// <summary>
        /// Only the first call creates the instance, so the upgrade object passed on later calls is
        /// ignored.
        /// </summary>
        protected static VersionStatusBase m_status = null;
        protected VersionStatus_1_6(UpgradeVersion upgrade)
            : base(upgrade) { }

        public override bool Upgrade(string strVersion)
        {
            // When the version does not match, the command is skipped but the status still
            // advances.
            if (this.IsThisVersion(strVersion))
            {
                try
                {
                    DataMgr.Instance.ExecuteNonQueryEx(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(142002));
                }
                catch(Exception ex)
                {
                    ZalneNex.PublicFunc.ShowExceptionErr(ex, System.Reflection.MethodBase.GetCurrentMethod());
                    // On failure the status is left unchanged, so this step can run again.
                    return false;
                }
            }

            this.m_update.SetStatus(this.UpperVersion());
            return true;
        }

        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            if (m_status == null)
            {
                m_status = new VersionStatus_1_6(upgrade);
            }
            return m_status;
        }

        public override bool IsThisVersion(string strVersion)
        {
            // Compares against the same lookup value that the Version property returns.
            return ((string)strVersion == ((string)GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(144154)));
        }

        public override VersionStatusBase UpperVersion()
        {
            return VersionStatus_1_7.GetInstance(this.m_update);
        }

        public override string Version
        {
            get
            {
                return GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(144154);
            }
        }
    }
}
