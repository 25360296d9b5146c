/*
 * Sets up the main ribbon window: the constructor prepares an hourly timer, and the Load handler
 * runs a chain of startup steps before setting m_bLoaded. Those steps are a registration gate
 * skipped when SysCfg marks a free version, optional update and input-method checks, the user
 * caption, cash balance, product browsing, expiry alert or welcome, auto backup, and bar and tab
 * settings. The closing handler reads m_bLoaded to decide whether to ask about exit and backup,
 * then stops backup and the timer, closes MDI children and closes the database. Registration
 * helpers check a registration file and a seconds counter, and may block the UI thread. Refresh
 * helpers call IRefresh.RefreshTheData on child or owned forms.
 */
using System;
using System.IO;
using System.Windows.Forms;
using zalbeVo.Data;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraTreeList;
using ZalneNex;
using ZalneNex.Msg;

namespace zalbeVo
{
    public partial class Main : RibbonForm
    {
		/// <summary>
		/// Static handle to the window; the constructor assigns it right after InitializeComponent
		/// so other code can reach the form.
		/// </summary>
		public static Main Instance
		{
			get { return m_instance; }
			set { m_instance = value; }
		}


		public Main()
        {
			timerMain = new Timer();
			ZalneNex.Dev.DevLocalization localization = new ZalneNex.Dev.DevLocalization();
			
			InitializeComponent();
            m_instance = this;

			// 60 * 60 * 1000 ms is 3,600,000 ms, so Tip1Tick fires once an hour while the timer
			// runs; nothing here starts it.
			timerMain.Interval = 60 * 60 * 1000;
			timerMain.Tick += new EventHandler(Tip1Tick);
		}

        private void Main_Load(object sender, EventArgs e)
        {
			// If this comparison matches, Load returns before any startup step, so m_bLoaded stays
			// false and closing later skips the exit prompt.
			if (Res.lLjh8o474k.E4xhXxT7C1(184) == WhereIam())
				return;

			uCEcOsMJojGcGMm9FQe();
			SetText(this, GetAppCaption());
			SetIcon(notifyIconMain, GetIcon(this));

			if (!SysCfg.m_bFreeVersion)
			{
				// When this check fails in a non-free build, the form goes to the next call and
				// Load stops, so the user caption, backup and m_bLoaded are never set up.
				if (!I3fXqiMCINAwrX2sfZ5())
				{
					sQ8SJtMpsx57O3bhYPf(this);
					return;
				}
				udJVowMwpBDyEMCeIs6(MRdDl5iyok, false);
				EiFMDXMq2veJirN7Ufo(MRdDl5iyok, "");
			}

			IdleState();

            if (SysCfg.m_bUpdateInform)
			{
				NewVersionChecker newVersionChecker = new NewVersionChecker(this, null);
				InitVersionChecker(newVersionChecker);
			}
			
			if (SysCfg.m_bImeInform)
			{
				ImePatchChecker imePatchChecker = new ImePatchChecker();
				imePatchChecker.CheckAndUpdate();
			}

			ribbonControlMain.MouseMove +=
				new MouseEventHandler(ribbonControl_MouseMove);

			barStaticUser.Caption = 
				"(" + ZalneNex.Lan.LH("用户") +": " 
				+ DataUser.CurrentUser.姓名;

			现金余额();

			// boRetval records whether the expiry alert showed anything; Welcome runs only when it
			// did not.
			bool boRetval = false;
			if (HasPower(PowerType.商品管理_浏览))
				商品浏览(new bool[1]);

			// Because the && short-circuits, 保质期提醒(true) is called only when the setting is on and
			// the user holds the power.
			if (SysCfg.m_bUseExpirationAlarm
				&& HasPower(PowerType.商品管理_保质期提醒)
				&& 保质期提醒(true))
			{
				boRetval = true;
			}

			if (!boRetval)
				Welcome();

			StartAutoBackup(GetAutoBackup());

			ShowBarItem();

			SetTabCloseMode();

			Show欢迎();

			m_bLoaded = true;
		}
		
		/// <summary>
		/// 显示菜单栏的按钮
		/// </summary>
		public void ShowBarItem()
		{
            barSingleSale.Visibility = SysCfg.m_bShowSingleSale ? BarItemVisibility.Always : BarItemVisibility.Never;
            barBatchSale.Visibility = SysCfg.m_bShowMultiSale ? BarItemVisibility.Always : BarItemVisibility.Never;
            barOtherSale.Visibility = SysCfg.m_bShowOtherSale ? BarItemVisibility.Always : BarItemVisibility.Never;
		}

		private void ribbonControl_MouseMove(object sender, MouseEventArgs e)
		{
			// Recomputes the cash balance on every mouse move over the ribbon while the finance
			// page is selected.
			if (ribbonControlMain.SelectedPage == pageFinance)
				现金余额();
		}

		// -----------------------------------------------------	
		private void Show欢迎()
		{
			CallShowHelp(GetHelpManager(), this, ZalneNex.Utility.HelpType.欢迎使用);
		}
		
		private void Main_FormClosing(object sender, FormClosingEventArgs e)
		{
			// m_bLoaded gates the prompt so a form whose Load returned early closes without
			// asking; close reasons other than the user also skip it.
			if (e.CloseReason == CloseReason.UserClosing && m_bLoaded) // must check
			{
				if (SysCfg.m_bAutoBackup && SysCfg.m_bAlarmBackup)
				{
					// With auto backup and the backup alarm both on, ConfirmBackup decides, and
					// Cancel keeps the window open.
					if (ConfirmBackup() == DialogResult.Cancel)
					{
						e.Cancel = true;
						return;
					}
				}
				else
				{
					if (!MsgQuestion(
						"确定退出系统吗?\r\n系统将提示是否进行备份." + GetAppCaption()))
					{
						e.Cancel = true;
						return;
					}
					if (SysCfg.m_bAutoBackup)
						BackupDb(GetDataMgr());
				}
			}

            // These shutdown steps run for every close that was not cancelled, in this order:
            // backup stop, timer stop, child forms, then the database.
            StopAutoBackup(GetAutoBackup());

			StopTimer();

			// 关闭前窗体是否保存
			CloseAllChild();

			CloseDb(GetDataMgr());
		}
		// -----------------------------------------------------	
		/// <summary>
		/// 注册验证
		/// </summary>
		/// <returns></returns>
		public bool RegCheck()
		{
			//check JxcReg.sys
			bool boRegReg = false;
			// Registration counts only when the file exists and validates; only then are the Reg
			// flag and SysCfg.m_strRegUser set.
			if (File.Exists(ZalneNex.Reg.DlgRegisterDlg.RegFileName))
			{
				if (ZalneNex.Reg.DlgRegisterDlg.ValidateReg())
				{
					zalbeVo.Data.Reg.m_bHaveReg = true;
					boRegReg = true;
					SysCfg.m_strRegUser = ZalneNex.Reg.DlgRegisterDlg.GetRegUser();
				}
			}
			if (!boRegReg)
				return false;
			ModifyLineInfo(ZalneNex.Lan.LH("【软件已注册】：") + boRegReg.ToString());
			chkReg = false;
			return true;
		}
		/// <summary>
		/// 准备注册
		/// </summary>
		/// <returns></returns>
		public bool PrepareReg()
		{
            // When CanUse fails, DoFreeze may block the calling thread before false is returned.
            if (!CanUse())
			{
				DoFreeze();
				return false;
			}
			SysCfg.m_strRegID =
				ZalneNex.Reg.DlgGetRegByMacForm.GetMsr();
			return true;
		}
		// -----------------------------------------------------	
		/// <summary>
		/// 程序可否继续运行
		/// </summary>
		/// <returns></returns>
		public bool CanUse()
		{
            // When this check is false, the seconds counter is not read and use is allowed.
            if (!gXYM1kMBkl6wDIwCOZ8())
                return true;

			long lTime = zalbeVo.BLL.Other.组件.CurrentSecondsNew();
			
			// Up to 300 seconds is allowed; for example 299 returns true, while 301 calls the next
			// method and returns false.
			if (lTime <= 300)
			{
				return true;
			}
			
			pp0n4hMraZnLhEs7BRE();
			return false;
		}
		// -----------------------------------------------------	
		public void DoFreeze()
		{
			long lTime = 0;
			// Only acts when DataBase.RDSqlite is null, and only when the counter is above 3000.
			if (DataBase.RDSqlite == null)
			{
				if (!gXYM1kMBkl6wDIwCOZ8())
					return;

				lTime = zalbeVo.BLL.Other.组件.CurrentSecondsNew();
				if (lTime <= 3000)
					return;

				// random.Next(1, 11) yields 1 to 10, so the wait happens in roughly one call out
				// of ten, when the value is 8.
				Random random = new Random();
				int nDay = random.Next(1, 11);
				if (nDay != 8)
					return;

				// The wait grows with the counter: 3500 gives 10 s, 4500 gives 15 s, 5500 gives 20
				// s, and anything above 6000 gives -1.
				int waitSec = 0;
				if (lTime > 6000)
					waitSec = -1;
				else if (lTime > 5000)
					waitSec = 20;
				else if (lTime > 4000)
					waitSec = 15;
				else
					waitSec = 10;

				Sleep(waitSec);
			}
		}

		protected void Sleep(int nSecound)
		{
			// Thread.Sleep(-1) is Timeout.Infinite and blocks the thread indefinitely; other
			// values are seconds turned into milliseconds.
			if (nSecound == -1)
				System.Threading.Thread.Sleep(-1);
			else
				System.Threading.Thread.Sleep(nSecound * 1000);
		}

		
		/// <summary>
		/// 机器更改会导致Dog问题
		/// </summary>
		/// <param name="m"></param>
		protected override void WndProc(ref Message m)
		{
			// Every window message goes through DlgMonitor.DoDogMonitor before the base form
			// handles it.
			ZalneNex.Reg.DlgMonitor.DoDogMonitor(DnMGHiMSOwIg5Siy415(this), ref m);
			base.WndProc(ref m);
		}
		// -----------------------------------------------------	

		// Tab Mode
		public void SetTabCloseMode()
		{
            if (zalbeVo.Data.SysCfg.m_bClosePage)
			{
                tabbedMdiManagerMain.ClosePageButtonShowMode
					= ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader;
			}
			else
			{
                tabbedMdiManagerMain.ClosePageButtonShowMode
					= ClosePageButtonShowMode.Default;
			}

		}


		private void ShowSingleSale_Click(object sender, EventArgs e)
		{
			// Maximizes the main window before opening the single-sale page.
			this.WindowState = FormWindowState.Maximized;
			单品销售();
		}

		/// <summary>
		/// 刷新图层窗口
		/// </summary>
		public void RefreshAllForm()
		{
			// Only MDI children implementing IRefresh are refreshed; the cash balance is
			// recomputed afterwards.
			Form[] ownedForms = this.MdiChildren;
			foreach (Form form in ownedForms)
			{
				if (form is ZalneNex.Interface.IRefresh)
				{
					(form as ZalneNex.Interface.IRefresh).RefreshTheData(null, EventArgs.Empty);
				}
			}
			现金余额();
		}
		/// <summary>
		/// 刷新当前活动窗口
		/// </summary>
		public void RefreshActiveForm()
		{
			Form form = this.ActiveMdiChild;
			ZalneNex.Interface.IRefresh refresh = form as ZalneNex.Interface.IRefresh;
			if (refresh != null)
			{
				refresh.RefreshTheData(null, EventArgs.Empty);
			}
		}
		/// <summary>
		/// 刷新除了指定窗口send之外的窗口
		/// </summary>
		/// <param name="send"></param>
		public void RefreshOtherForm(Form send)
		{
			// Unlike RefreshAllForm, this walks OwnedForms rather than MdiChildren and skips the
			// form equal to send.
			Form[] ownedForms = this.OwnedForms;
			foreach (Form form in ownedForms)
			{
				if (form is ZalneNex.Interface.IRefresh)
				{
					if ((form as ZalneNex.Interface.IRefresh)==send)
						continue;

					(form as ZalneNex.Interface.IRefresh).RefreshTheData(null, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// 关闭所有已经打开的窗口
		/// </summary>
		public void CloseAllChild()
		{
			// Walks backwards and re-reads MdiChildren each time, because a closed form leaves the
			// child list and the array shrinks while the loop runs.
			for (int i = this.MdiChildren.Length - 1; i >= 0; i--)
			{
				Form frmTmp = this.MdiChildren[i];
				frmTmp.Close();
			}
		}
    }
}
