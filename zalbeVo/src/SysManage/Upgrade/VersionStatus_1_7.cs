/*
 * Represents database version 1.7 as one step in a chain of version status objects derived from
 * VersionStatusBase. A single shared instance is created on first request and reports a fixed
 * version string. Upgrade hands the shared upgrade object the status returned by UpperVersion,
 * which here is null.
 */
using System;
using ZalneNex.Utility;

namespace zalbeVo.SysManage.Upgrade
{
    /// <summary>
    /// 数据库版本管理状态_1.7
    /// </summary>
    public class VersionStatus_1_7:VersionStatusBase
    {
        /// <summary>
        /// Holds the one instance for this class; it is filled by the first GetInstance call and
        /// then reused.
        /// </summary>
        protected static VersionStatusBase m_status= null;
        
        protected VersionStatus_1_7(UpgradeVersion upgrade)
            : base(upgrade)
        {
        }
       
        /// <summary>
        /// 系统定制升级
        /// </summary>
        /// <param name="strVersion"></param>
        /// <returns></returns>
        public override bool Upgrade(string strVersion)
        {
            if ( IsThisVersion( strVersion ) )
            {
            }

            // UpperVersion returns null here, so the status is set to null whatever the version
            // check above finds.
            m_update.SetStatus( UpperVersion() );

            return true;
        }

        public static VersionStatusBase GetInstance( UpgradeVersion upgrade )
        {
            // Only the upgrade object passed on the first call is kept; later arguments are
            // ignored.
            if ( m_status == null )
            {
                m_status = new VersionStatus_1_7( upgrade );
            }

            return m_status;
        }

        /// <summary>
        /// 判断当前版本是否是此版本
        /// </summary>
        /// <param name="strVersion"></param>
        /// <returns></returns>
        public override bool IsThisVersion(string strVersion)
        {
            // Exact ordinal string comparison, so a value with extra spaces or other formatting
            // does not match.
            return strVersion == Version;
        }

        /// <summary>
        /// 返回数据库上个版本处理
        /// </summary>
        /// <returns></returns>
        public override VersionStatusBase UpperVersion()
        {
            return null;
        }

        /// <summary>
        /// 版本号
        /// </summary>
        public override string Version
        {
            get { return "1.7.2010.119"; }
        }
    }
}
