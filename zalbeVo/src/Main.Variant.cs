/*
 * Startup and shutdown logic for the main ribbon window. On load it sets the Chinese print-preview
 * localizer, loads logging and configuration, checks dongle registration, opens the main database,
 * runs the version upgrade, and starts the new-version and IME checkers. On closing it branches on
 * the close reason: a Windows shutdown starts an automatic backup, while any other close asks the
 * user to confirm a backup and then closes the database.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTabbedMdi;
using ZalneNex.Dev;
using ZalneNex.Utility;
using ZalneNex.Reg;
using ZalneNex.AttributeHandle;
using ZalneNex.Msg;
using ZalneNex.Interface;
using ZalneNex.Data;
using zalbeVo.Data;
using zalbeVo.SysManage;
using zalbeVo.SysManage.Upgrade;

namespace zalbeVo
{
  public partial class Main : RibbonForm
  {
    public Main()
    {
      InitializeComponent();
    }

    private void Main_Load(object sender, EventArgs e)
    {
      PreviewLocalizer.Active = new ChineseLocalizer();
      Logger.Initialize();
      SysCfg.LoadFreeVariables();
      Text = SysCfg.AppCaption;
      if (!RegisterMe())
        Close();

      //必须先打开数据库, 还有其他程序的初始化才会正确
      OPenMainDb();

      //先升级version
      if (UpgradeVersion.CheckAndUpgrade())
        Close();

      //新版本检测
      btnCheckUpgrade.Enabled = false;
      NewVersionChecker NewVersionChecker = new NewVersionChecker();
      // When the checker reports a newer version, its version string becomes the button's hint.
      NewVersionChecker.NewVersionAvailible += (s, v) => btnCheckUpgrade.Hint = v;
      NewVersionChecker.Init();
      //输入法同步器 
      (new ImePatchChecker()).Init();

      dwlHelpInfo.Url = HtmlFormat.TryOpenNet;
      dwlCompany.Url = HtmlFormat.Company;
    }

    void Main_MouseMove(object sender, MouseEventArgs e)
    {
    }

    private void Main_FormClosing(object sender, FormClosingEventArgs e)
    {
      // The enum is formatted to its name, so CloseReason.WindowsShutDown yields
      // "WindowsShutDown".
      if (string.Format("{0}", e.CloseReason) == "WindowsShutDown")
      {
        if (DataUser.HasPower(PowerType.Backup))
        {
          AutoBackup.Instance.Start();
          // Pauses 2000 to 2999 ms, since Next excludes its upper bound, to give the automatic
          // backup time to work before shutdown proceeds.
          Thread.Sleep(LibGeneral.Random.Next(2000, 3000));
        }
        return;
      }

      // Only a Cancel result keeps the form open; any other result goes on to backup and closing.
      e.Cancel = dlgBackupConfirm.DoBackup() == DialogResult.Cancel;
      if (!e.Cancel)
      {
        if (DataUser.HasPower(PowerType.Backup))
        {
          // Automatic backup is stopped before the manual backup runs, and the database is closed
          // last.
          AutoBackup.Instance.Stop();
          DataMgr.Instance.Backup();
        }
        DataMgr.Instance.Db.CloseDb();
      }
    }

    #region IsReg

    private bool RegisterMe()
    {
      // Dongle presence is read once and passed to both GetUserName and IsReg.
      bool bDogExist = VerifyHandler.IsDogExist();

      UserHandler = VerifyHandler.GetUserName(bDogExist);
      if (PublicFunc.MsgQuestion("即将注册版本为企业版\n\n" +
        "确认请点击【是】\n" +
        "观看视频：企业版与专业版注册步骤的区别，请点击【否】"))
      {
        Console.WriteLine("【Waterfall】变更加密狗加密串内容");
        VerifyHandler.DoDogVerify();
      }
      else
        HtmlFormat.LoadWeb(HtmlFormat.RegInfo);
      CommonFunc.DEBUGMSG_ZalneNex("进入Shown. 更新DlgMonitor");
      DlgMonitor.InitMonitor();
      return IsReg(bDogExist);
    }

    /// <summary>
    /// Returns false after an error message when there is no dongle or its verification fails. With
    /// no dongle, the message depends on whether the registry can be read.
    /// </summary>
    public bool IsReg(bool bDogExist)
    {
      if (!bDogExist)      //加密狗不存在
      {
        if (!RegCommon.CanReadReg())
          PublicFunc.MsgError("授权失败: 无法读取注册表\n" +
            "拷贝最新版软件至本地, 再对【管理员组】授予【读】【注册表权限】");
        else
          PublicFunc.MsgError("授权失败: 请安装加密狗驱动");
        return false;
      }
      if (!VerifyHandler.DoDogVerify())
      {
        PublicFunc.MsgError(string.Format(
          "设备授权失败, 联系 {0} 纠正此问题.\n错误代码:[{1}]\n", SysCfg.SoftwareRunID, VerifyHandler.GetTempID()));
        return false;
      }

      // The free-version state is set only after dongle verification has succeeded.
      SysCfg.FreeVersion = GetFreeVersionState();
      return true;
    }

    #endregion
  }
}
