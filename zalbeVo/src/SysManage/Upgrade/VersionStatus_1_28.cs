/*
 * Holds the upgrade state for one version in a chain of version states, shared through a single
 * static instance. Upgrade hands the owning UpgradeVersion its next state, and here that state is
 * null.
 */
using System;

namespace zalbeVo.SysManage.Upgrade
{
    /// <summary>
    /// EA10 版本升级状态
    /// </summary>
    public class VersionStatus_1_28 : VersionStatusBase
    {

        /// <summary>
        /// Shared by every caller. The first GetInstance call fixes which UpgradeVersion this
        /// instance works with.
        /// </summary>
        protected static VersionStatusBase m_status = null;

        protected VersionStatus_1_28(UpgradeVersion upgrade)
            : base(upgrade)
        {

        }

        public override bool Upgrade(String strVersion)
        {
            if (IsThisVersion(strVersion))
            {
            }
            // Runs whether or not the version matches. It sets the owner's status to null and
            // reports success.
            m_update.SetStatus(UpperVersion());
            return true;
        }

        /// <summary>
        /// 获取实例
        /// </summary>
        /// <returns></returns>
        public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
        {
            if (m_status == null)
            {
                // Later calls return this same object and ignore their upgrade argument.
                m_status = new VersionStatus_1_28(upgrade);
            }
            return m_status;
        }

        /// <summary>
        /// 是否当前的版本
        /// </summary>
        /// <returns></returns>
        public override bool IsThisVersion(String strVersion)
        {
            // Exact, case-sensitive match against the Version string. A null input never matches.
            return (strVersion == Version);
        }

        /// <summary>
        /// 是否具有更高版本的状态对象
        /// </summary>
        /// <returns></returns>
        public override VersionStatusBase UpperVersion()
        {
            // A null result means there is no higher state after this one.
            return null;
        }

        public override string Version
        {
            get
            {
                return "2015.30.6";
            }
        }

    }
}
