/*
 * One state in a chain of database upgrade steps. When IsThisVersion matches, Upgrade adds a
 * numeric column with a default of 0 to bill_Goods. Unless that statement fails, Upgrade then
 * moves the shared UpgradeVersion on to the state returned by UpperVersion. GetInstance creates a
 * single shared instance lazily.
 */
using System;
using System.Reflection;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Interface;
using zalbeVo.Data;

namespace zalbeVo.SysManage.Upgrade
{
	public class VersionStatus_1_21 : VersionStatusBase
	{
		protected VersionStatus_1_21(UpgradeVersion upgrade) : base(upgrade)
		{
		}

		public override bool Upgrade(string strVersion)
		{
			if (this.IsThisVersion(strVersion))
			{
				try
				{
					string text = "ALTER TABLE bill_Goods ADD iDstPriceMoney NUMERIC(18, 2) DEFAULT 0;";
					// If the statement throws, the error is shown and false is returned without
					// advancing the status.
					DataMgr.Instance.ExecuteNonQueryEx(text, new object[0]);
				}
				catch (Exception ex)
				{
					PublicFunc.ShowExceptionErr(ex, MethodBase.GetCurrentMethod(), new string[0]);
					return false;
				}
			}
			// Also reached when the version does not match, so other versions pass straight
			// through to the next step.
			this.m_update.SetStatus(this.UpperVersion());
			return true;
		}

		public static VersionStatusBase GetInstance(UpgradeVersion upgrade)
		{
			if (VersionStatus_1_21.m_status == null)
			{
				// Created only on the first call; the upgrade argument on later calls is ignored.
				VersionStatus_1_21.m_status = new VersionStatus_1_21(upgrade);
			}
			return VersionStatus_1_21.m_status;
		}

		public override bool IsThisVersion(string strVersion)
		{
			return strVersion == "";
		}

		public override VersionStatusBase UpperVersion()
		{
			return VersionStatus_1_28.GetInstance(this.m_update);
		}

		public override string Version
		{
			get
			{
				return "";
			}
		}

		protected static VersionStatusBase m_status;
	}
}
