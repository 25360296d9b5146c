/*
 * Gives the main ribbon form one-line helpers that pass calls through to static settings, user
 * rights and shared Instance objects (auto backup, help, data manager), or that set and read form,
 * tray icon and bar item properties. A few small standalone types sit beside it: elapsed seconds
 * since process start, a static registration flag, a help address constant, a static SQLite field
 * and an empty checker. Apart from chkReg, the helpers keep no state of their own, so each result
 * comes straight from the object or setting they call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using ZalneNex.Msg;
using ZalneNex.Utility;
using zalbeVo.Data;
using zalbeVo.SysManage;

namespace zalbeVo
{
	/// <summary>
	/// Main 的辅助函数: 代码中以混淆名调用、源码中缺失的部分
	/// </summary>
	public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		private bool chkReg;

		private static string WhereIam() { return Application.StartupPath; }
		private static void uCEcOsMJojGcGMm9FQe() { SysCfg.LoadFreeVariables(); }
		private static void SetText(Form form, string strText) { form.Text = strText; }
		private static string GetAppCaption() { return SysCfg.AppCaption; }
		private static void SetIcon(NotifyIcon notifyIcon, Icon icon) { notifyIcon.Icon = icon; }
		private static Icon GetIcon(Form form) { return form.Icon; }
		private bool I3fXqiMCINAwrX2sfZ5() { return RegCheck(); }
		private static void sQ8SJtMpsx57O3bhYPf(Form form) { form.Close(); }
		private static void udJVowMwpBDyEMCeIs6(BarItem item, bool bEnabled) { item.Enabled = bEnabled; }
		private static void EiFMDXMq2veJirN7Ufo(BarItem item, string strCaption) { item.Caption = strCaption; }
		private static void InitVersionChecker(NewVersionChecker checker) { checker.Init(); }
		private static bool HasPower(PowerType ptType) { return DataUser.HasPower(ptType); }
		private static AutoBackup GetAutoBackup() { return AutoBackup.Instance; }
		private static void StartAutoBackup(AutoBackup backup) { backup.Start(); }
		private static void StopAutoBackup(AutoBackup backup) { backup.Stop(); }
		private static HelpManager GetHelpManager() { return HelpManager.Instance; }
		private static DialogResult ConfirmBackup() { return dlgBackupConfirm.DoBackup(); }
		private static bool MsgQuestion(string strMsg) { return ZalneNex.Dev.PublicFunc.MsgQuestion(strMsg); }
		private static DataMgr GetDataMgr() { return DataMgr.Instance; }
		private static bool BackupDb(DataMgr mgr) { return mgr.Backup(); }
		private static bool CloseDb(DataMgr mgr) { return mgr.CloseDb(); }
		/// <summary>
		/// True only when the build is not the free version and no registration is recorded; a free
		/// version gives false whatever the registration flag holds.
		/// </summary>
		private static bool gXYM1kMBkl6wDIwCOZ8() { return !SysCfg.m_bFreeVersion && !zalbeVo.Data.Reg.m_bHaveReg; }
		private void pp0n4hMraZnLhEs7BRE() { 购买软件(); }
		/// <summary>
		/// Reading Handle makes WinForms create the window handle if the form has none yet, so this
		/// call can have that side effect.
		/// </summary>
		private static IntPtr DnMGHiMSOwIg5Siy415(Form form) { return form.Handle; }

		private void IdleState() { LoadSkinMenu(); InitTimer(); }
		private void Tip1Tick(object sender, EventArgs e) { Timer_Tick(sender, e); }
		private void ShowMsg(string strMsg) { ZalneNex.Dev.PublicFunc.MsgWarning(strMsg); }
		/// <summary>
		/// The ':' in a custom format string becomes the current culture's time separator, and HH
		/// is the 24-hour clock, so the text can differ between cultures.
		/// </summary>
		private string GetDateString() { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"); }
		private void ShowWebTip(int nTimeout, string strText) { notifyIconMain.ShowBalloonTip(nTimeout, Application.ProductName, strText, ToolTipIcon.Info); }
		private void ModifyLineInfo(string strText) { Logger.Instance.Info(strText); }

		private void RefreshWindowList(BarListItem item)
		{
			// Clearing first keeps repeated refreshes from stacking duplicate entries; the list
			// then holds one caption per MDI child, in MdiChildren order.
			item.Strings.Clear();
			foreach (Form form in this.MdiChildren)
				item.Strings.Add(form.Text);
		}
	}

	/// <summary>
	/// 输入法补丁检查 (源码中缺失, 此处不做任何事)
	/// </summary>
	public class ImePatchChecker
	{
		public void CheckAndUpdate() { }
	}

	/// <summary>
	/// 数据库只读标记: 源码中缺失, 从未赋值
	/// </summary>
	public class DataBase
	{
		public static ZalneNex.Db.Sqlite RDSqlite;
	}
}

namespace zalbeVo.BLL.Other
{
	/// <summary>
	/// 试用计时: 本次运行的秒数
	/// </summary>
	public class 组件
	{
		/// <summary>
		/// Local now minus the process start time, with the cast dropping the fraction: 90.7
		/// elapsed seconds give 90.
		/// </summary>
		public static long CurrentSecondsNew() { return (long)(DateTime.Now - System.Diagnostics.Process.GetCurrentProcess().StartTime).TotalSeconds; }
	}
}

namespace zalbeVo.Data
{
	/// <summary>
	/// 注册状态
	/// </summary>
	public class Reg
	{
		public static bool m_bHaveReg = false;
	}
}

namespace zalbeVo.Config
{
	public class ConstWeb
	{
		public const string weHelp = "https://www.example.example/help";
	}
}
