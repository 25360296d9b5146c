/*
 * Abstract base for version states: it keeps the UpgradeVersion passed to its constructor, and
 * subclasses report their Version, test a version string, upgrade, and return another state from
 * UpperVersion.
 */
using System;

namespace zalbeVo.SysManage.Upgrade
{
	/// <summary>
	/// 版本类 - 的摘要说明。
	/// </summary>
	public abstract class VersionStatusBase
	{
		protected UpgradeVersion m_update = null;


		protected VersionStatusBase(UpgradeVersion upgrade)
		{
			m_update = upgrade;
		}

		//升级方法
		public abstract bool Upgrade(string strVersion);

		public abstract bool IsThisVersion(string strVersion);

		public abstract VersionStatusBase UpperVersion();

		public abstract string Version
		{
			get;
		}


	}
}
