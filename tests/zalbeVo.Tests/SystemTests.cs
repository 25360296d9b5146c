/*
 * Runs the system-management jobs as the main window starts them: settings, users and rights,
 * password change, initialise, data check, backup and restore, timed backup, and the display and
 * printer tests. Every test gets a new database and a new temporary backup folder, which
 * SysCfg.m_strBackupPath is pointed at; Dispose deletes both. A single Main, kept in a static and
 * built by the first constructor, is shared by all tests. Dialog steps are posted with Later so
 * boxes they open can be answered by TestEnv.Drive. Results are checked in the Config table, in
 * row counts and in files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using Xunit;
using ZalneNex.Utility;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using zalbeVo.SysManage;
using zalbeVo.SysManage.User;

namespace zalbeVo.Tests
{
    /// <summary>
    /// System management: settings, users and rights, password, initialise, data check,
    /// backup and restore, timed backup, customer display test, test ticket — each job started as the main
    /// window starts it, on a fresh data file.
    /// </summary>
    public class SystemTests : IDisposable
    {
        private readonly string m_strFile;
        private readonly string m_strBackupDir;
        /// <summary>
        /// Static, so one Main serves every test; anything set on it, such as item visibility,
        /// carries over to later tests.
        /// </summary>
        private static Main s_main;

        public SystemTests()
        {
            m_strFile = TestEnv.NewDatabase();
            // Ends with a directory separator because file names are appended to it directly, as
            // the timed-backup test does.
            m_strBackupDir = Path.Combine(Path.GetTempPath(), "p9-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(m_strBackupDir);
            SysCfg.m_strBackupPath = m_strBackupDir;
            if (s_main == null)
                s_main = new Main();
        }

        public void Dispose()
        {
            TestEnv.DeleteDatabase(m_strFile);
            // Recursive, so any backups written during the test go with the folder.
            Directory.Delete(m_strBackupDir, true);
        }

        private static string ConfigValue(string strName)
        {
            object obj = DataMgr.Instance.ExecuteScalar("select Value from Config where Name=?", strName);
            // Returns null when no row exists; for example, RefillGift after a refused save.
            return obj == null ? null : obj.ToString();
        }

        private static long Count(string strTable)
        {
            return Convert.ToInt64(DataMgr.Instance.ExecuteScalar("select count(*) from " + strTable));
        }

        private static UserInfo NewClerk(string strRights)
        {
            // The password is stored as the MD5 hash of "pw", and the rights string is stored as
            // given; "" gives the clerk no listed rights.
            Assert.True(DataCRUD.SaveUser(new UserInfo { 姓名 = "clerk", 密码 = MD5Hashing.HashString("pw"), 备注 = "", 权限 = strRights }));
            // Looked up by name with ID 0, as the other name lookups in these tests are.
            return DataCRUD.GetUserInfo(0, "clerk");
        }

        private static void FillUser(dlgUser d, string strName, string strPwd, string strRemark)
        {
            TestEnv.Get<TextEdit>(d, "textBoxName").Text = strName;
            TestEnv.Get<TextEdit>(d, "textBoxPwd").Text = strPwd;
            // The confirm box gets the same text so the password match check passes.
            TestEnv.Get<TextEdit>(d, "textBoxConfirm").Text = strPwd;
            TestEnv.Get<TextEdit>(d, "textBoxRemark").Text = strRemark;
            TestEnv.Call(d, "buttonSave_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// The driver's timer does not tick again while a handler runs, so a handler whose clicks
        /// open a message box or another dialog posts its steps to run after the tick.
        /// </summary>
        private static TestEnv.Handler Later<T>(Action<T> act) where T : Form
        {
            // Unlike a direct handler, an exception here surfaces from the posted call and is not
            // collected.
            return TestEnv.On<T>(d => d.BeginInvoke(new Action(() => act(d))));
        }

        [Fact]
        public void SettingsAreSavedAndApplied()
        {
            var answered = TestEnv.Drive(() => s_main.配置(), DialogResult.OK, Later<dlgConfig>(d =>
            {
                // Each control maps to one Config value asserted below; for example, rbShow1 maps
                // to GoodsCountDemacials.gcd_1, stored as its integer.
                TestEnv.Get<CheckEdit>(d, "chkShowMultiSale").Checked = false;
                TestEnv.Get<CheckEdit>(d, "chkClosePage").Checked = true;
                TestEnv.Get<CheckEdit>(d, "rbShow1").Checked = true;
                TestEnv.Get<MemoEdit>(d, "txtHeader").Text = "Shop 1";
                TestEnv.Get<SpinEdit>(d, "txtCleanBackupFileDays").Value = 7;
                TestEnv.Get<ComboBoxEdit>(d, "cbDisplayPort").Text = "/tmp/ttyA";
                TestEnv.Get<CheckEdit>(d, "chkAutorun").Checked = true;
                TestEnv.Get<SimpleButton>(d, "btnSave").PerformClick();
            }));
            try
            {
                // A successful save raises no box.
                Assert.Empty(answered);
                Assert.Equal("0", ConfigValue("ShowMulti"));
                Assert.Equal("1", ConfigValue("ClosePage"));
                Assert.Equal(((int)GoodsCountDemacials.gcd_1).ToString(), ConfigValue("GoodsCountDemacials"));
                Assert.Equal("Shop 1", ConfigValue("Bill_Header"));
                Assert.Equal("7", ConfigValue("Backup_CleanDaysAgo"));
                Assert.Equal("/tmp/ttyA", ConfigValue("DisplayPort"));
                // With Autorun on, a run entry is written.
                Assert.NotEqual("", Regs.ReadRunItem("Autorun_46"));
                // applied to the main window
                Assert.Equal(BarItemVisibility.Never, TestEnv.Get<BarItem>(s_main, "barBatchSale").Visibility);
                Assert.Equal(ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader,
                    TestEnv.Get<XtraTabbedMdiManager>(s_main, "tabbedMdiManagerMain").ClosePageButtonShowMode);
            }
            finally
            {
                // Autorun is switched off and saved in finally, so the run entry is removed even
                // after a failure; the check after the block confirms it.
                SysCfg.m_bAutorun = false;
                SysCfg.SaveDbConfig();
            }
            Assert.Equal("", Regs.ReadRunItem("Autorun_46"));
        }

        [Fact]
        public void RefillGiftWithoutAmountIsRefused()
        {
            // Yes answers any confirmation; the single box expected is the refusal.
            var answered = TestEnv.Drive(() => s_main.配置(), DialogResult.Yes, Later<dlgConfig>(d =>
            {
                TestEnv.Get<CheckEdit>(d, "chkRefillGift").Checked = true;
                // A gift switched on with a zero maximum amount must be refused.
                TestEnv.Get<CalcEdit>(d, "ceMaxGiftMoney").Value = 0;
                TestEnv.Call(d, "btnSaveRefillGift_Click", null, EventArgs.Empty);
                d.Close();
            }));
            Assert.Single(answered);
            // The value was never written.
            Assert.Null(ConfigValue("RefillGift"));
        }

        [Fact]
        public void UserIsAddedEditedAndADuplicateNameRefused()
        {
            MdiChildForm_OperatorList list = new MdiChildForm_OperatorList();
            list.Show();
            try
            {
                Assert.Empty(TestEnv.Drive(() => TestEnv.Call(list, "btnAdd_Click", null, EventArgs.Empty), DialogResult.OK,
                    Later<dlgUser>(d => FillUser(d, "Clerk", "pw", "till 1"))));
                UserInfo clerk = DataCRUD.GetUserInfo(0, "clerk");
                Assert.Equal(MD5Hashing.HashString("pw"), clerk.密码);
                // The grid holds the administrator and the new clerk.
                Assert.Equal(2, ((DataTable)TestEnv.Get<GridControl>(list, "gridUser").DataSource).Rows.Count);

                string strError = null;
                TestEnv.Drive(() => TestEnv.Call(list, "btnAdd_Click", null, EventArgs.Empty), DialogResult.OK,
                    Later<dlgUser>(d =>
                    {
                        // A second "admin" is refused with an error on the name box, and no row is
                        // added.
                        FillUser(d, "admin", "x", "");
                        strError = TestEnv.Get<TextEdit>(d, "textBoxName").ErrorText;
                        d.Close();
                    }));
                Assert.Equal("该人员已经存在!", strError);
                Assert.Equal(2L, Count("用户"));

                // Row handle 1 is the clerk, the second row after the administrator.
                TestEnv.Get<GridView>(list, "viewUser").FocusedRowHandle = 1;
                TestEnv.Drive(() => TestEnv.Call(list, "btnEdit_Click", null, EventArgs.Empty), DialogResult.OK,
                    Later<dlgUser>(d => FillUser(d, "clerk", "pw2", "till 2")));
                UserInfo edited = DataCRUD.GetUserInfo(clerk.ID, "");
                Assert.Equal("till 2", edited.备注);
                // The edit stores the new password's hash and the new remark.
                Assert.Equal(MD5Hashing.HashString("pw2"), edited.密码);

                // an edit that leaves the password boxes alone keeps the password
                TestEnv.Get<GridView>(list, "viewUser").FocusedRowHandle = 1;
                TestEnv.Drive(() => TestEnv.Call(list, "btnEdit_Click", null, EventArgs.Empty), DialogResult.OK,
                    Later<dlgUser>(d =>
                    {
                        // The password boxes are left untouched, so the save must keep the "pw2"
                        // hash.
                        TestEnv.Get<TextEdit>(d, "textBoxRemark").Text = "till 3";
                        TestEnv.Call(d, "buttonSave_Click", null, EventArgs.Empty);
                    }));
                edited = DataCRUD.GetUserInfo(clerk.ID, "");
                Assert.Equal("till 3", edited.备注);
                Assert.Equal(MD5Hashing.HashString("pw2"), edited.密码);
            }
            finally
            {
                list.Close();
            }
        }

        [Fact]
        public void RightTakenAwayBlocksItsRibbonItemAfterTheNextLogin()
        {
            // Every PowerType is granted, so the rights string the clerk starts with covers all of
            // them.
            PowerManage all = new PowerManage("");
            foreach (PowerType pt in Enum.GetValues(typeof(PowerType)))
                all.AddPower(pt);
            UserInfo clerk = NewClerk(all.GetPowerConfig());

            MdiChildForm_OperatorList list = new MdiChildForm_OperatorList();
            list.Show();
            try
            {
                // Focusing the clerk's row loads that user's rights into gridPower.
                TestEnv.Get<GridView>(list, "viewUser").FocusedRowHandle = 1;
                DataTable power = (DataTable)TestEnv.Get<GridControl>(list, "gridPower").DataSource;
                foreach (DataRow row in power.Rows)
                    if ((int)row["权限值"] == (int)PowerType.系统管理_参数配置)
                        row["是否有权限"] = false;
                // The rights save answers with exactly one box.
                Assert.Single(TestEnv.Drive(() => TestEnv.Call(list, "btnSavePower_Click", null, EventArgs.Empty)));
            }
            finally
            {
                list.Close();
            }

            // the next login
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "clerk"));
            Assert.True(DataUser.HasPower(PowerType.系统管理_交班结算));
            bool bOpened = false;
            // Settings must not open; a single refusal box appears instead.
            var answered = TestEnv.Drive(() => s_main.配置(), DialogResult.OK, Later<dlgConfig>(d => { bOpened = true; d.Close(); }));
            Assert.False(bOpened);
            Assert.Single(answered);
        }

        [Fact]
        public void OwnPasswordChangesOnlyWithTheRightOldPassword()
        {
            string strAfterWrongOld = null;
            // Two boxes: one refusing the wrong old password, one confirming the change.
            var answered = TestEnv.Drive(() => s_main.修改密码(), DialogResult.OK, Later<dlgPassword>(d =>
            {
                TestEnv.Get<TextEdit>(d, "txtOld").Text = "wrong";
                TestEnv.Get<TextEdit>(d, "txtNew").Text = "new1";
                TestEnv.Get<TextEdit>(d, "txtConfirm").Text = "new1";
                TestEnv.Call(d, "btnOk_Click", null, EventArgs.Empty);
                // User ID 1 is the administrator; the hash taken after the wrong attempt must
                // still be that of "admin".
                strAfterWrongOld = DataCRUD.GetUserInfo(1, "").密码;
                TestEnv.Get<TextEdit>(d, "txtOld").Text = "admin";
                TestEnv.Call(d, "btnOk_Click", null, EventArgs.Empty);
            }));
            Assert.Equal(2, answered.Count);
            Assert.Equal(MD5Hashing.HashString("admin"), strAfterWrongOld);
            Assert.Equal(MD5Hashing.HashString("new1"), DataCRUD.GetUserInfo(1, "").密码);
        }

        [Fact]
        public void InitialiseClearsTheDataAfterABackup()
        {
            Assert.True(DataCRUD.SaveGoodsInfo(new GoodsInfo { 编号 = "G1", 品名 = "goods", 单位 = "个" }));
            // rbAll clears everything, and Yes answers the confirmations.
            TestEnv.Drive(() => s_main.数据初始化(), DialogResult.Yes, Later<dlgInit>(d =>
            {
                TestEnv.Get<RadioButton>(d, "rbAll").Checked = true;
                TestEnv.Call(d, "btnOk_Click", null, EventArgs.Empty);
            }));
            // Goods are emptied, the user table keeps its single administrator, and one
            // DbBackup_BeforeInit- backup is written first.
            Assert.Equal(0L, Count("Goods"));
            Assert.Equal(1L, Count("用户"));
            Assert.Single(Directory.GetFiles(m_strBackupDir, "DbBackup_BeforeInit-*" + DataConst.DB_BACKUP_FILE_EXT));
        }

        [Fact]
        public void InitialiseIsRefusedToANonAdministrator()
        {
            Assert.True(DataCRUD.SaveGoodsInfo(new GoodsInfo { 编号 = "G1", 品名 = "goods", 单位 = "个" }));
            // A clerk with no listed rights is the current user.
            DataUser.SetCurrentUser(NewClerk(""));
            bool bOpened = false;
            var answered = TestEnv.Drive(() => s_main.数据初始化(), DialogResult.Yes, Later<dlgInit>(d => { bOpened = true; d.Close(); }));
            // The dialog never opens, one box refuses, and the goods remain.
            Assert.False(bOpened);
            Assert.Single(answered);
            Assert.Equal(1L, Count("Goods"));
        }

        [Fact]
        public void DataCheckRunsWithItsProgressDialogAndShrinksTheFile()
        {
            // 3000 rows, each with a 400-character hex remark from 200 random bytes, are inserted
            // and then deleted, leaving the file large but mostly empty.
            DataMgr.Instance.ExecuteNonQuery("with recursive n(i) as (select 1 union all select i+1 from n where i<3000) " +
                "insert into Goods(编号, 品名, 备注) select 'G'||i, 'goods '||i, hex(randomblob(200)) from n");
            DataMgr.Instance.ExecuteNonQuery("delete from Goods");
            long nBefore = new FileInfo(m_strFile).Length;
            string strMsg = null;
            var answered = TestEnv.Drive(() => s_main.数据检查(), DialogResult.OK, Later<ZalneNex.Dev.Utility.dlgBackWorker>(d =>
            {
                Button ok = TestEnv.Get<Button>(d, "btnOK");
                DateTime dtEnd = DateTime.Now.AddSeconds(20);
                // Messages are pumped for up to 20 seconds until OK is enabled, which happens when
                // the work is done.
                while (!ok.Enabled && DateTime.Now < dtEnd)
                    Application.DoEvents();
                strMsg = TestEnv.Get<Label>(d, "lblMsg").Text;
                ok.PerformClick();
            }));
            Assert.Empty(answered);
            Assert.Equal("数据检查完成，数据库状态良好！", strMsg);
            // The check must shrink the file below half of its size before the check.
            Assert.True(new FileInfo(m_strFile).Length < nBefore / 2);
        }

        [Fact]
        public void BackupToAChosenFileAndRestoreFromIt()
        {
            MdiChildForm_DataBackUp form = new MdiChildForm_DataBackUp();
            form.Show();
            string strDir = Path.Combine(m_strBackupDir, "chosen") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(strDir);
            string strChosen = strDir + "mine" + DataConst.DB_BACKUP_FILE_EXT;
            try
            {
                // With chkAsConfig ticked, the chosen folder becomes the backup path in SysCfg, in
                // the Config table and in the form.
                TestEnv.Get<CheckBox>(form, "chkAsConfig").Checked = true;
                Assert.True(form.DoBackup(strChosen));
                Assert.True(File.Exists(strChosen));
                Assert.Equal(strDir, SysCfg.m_strBackupPath);
                Assert.Equal(strDir, ConfigValue("BackupPath"));
                Assert.Equal(strDir, TestEnv.Get<TextEdit>(form, "txtPath").Text);

                // Goods added after the backup must be gone after the restore.
                Assert.True(DataCRUD.SaveGoodsInfo(new GoodsInfo { 编号 = "G1", 品名 = "after backup", 单位 = "个" }));
                Assert.True(MdiChildForm_DataBackUp.DoRestore(strChosen));
                Assert.Equal(0L, Count("Goods"));
                // The restore first backs up the current data into the new backup path under the
                // DbBackup_BeforeRestore- prefix.
                Assert.Single(Directory.GetFiles(strDir, "DbBackup_BeforeRestore-*" + DataConst.DB_BACKUP_FILE_EXT));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void TimedBackupRunsAndCleansOldBackups()
        {
            // Named with a timestamp 40 days old, which is past the 30-day cleaning limit set
            // below.
            string strOld = m_strBackupDir + "DbBackup-" + DateTime.Now.AddDays(-40).ToString("yyyyMMddHHmmss") + DataConst.DB_BACKUP_FILE_EXT;
            File.WriteAllText(strOld, "");
            SysCfg.m_bUseBackupTiming = true;
            // An interval of 0 lets the timed backup run at once.
            SysCfg.m_nBackupTimingInterval = 0;
            SysCfg.m_bAutoCleanBackupFile = true;
            SysCfg.m_nCleanBackupFileDays = 30;
            AutoBackup.Instance.Start();
            try
            {
                DateTime dtEnd = DateTime.Now.AddSeconds(10);
                // Polls every 200 ms for up to 10 seconds, until the old file is gone and a backup
                // dated today exists.
                while (DateTime.Now < dtEnd && (File.Exists(strOld) || Directory.GetFiles(m_strBackupDir, "DbBackup-" + DateTime.Now.ToString("yyyyMMdd") + "*").Length == 0))
                    Thread.Sleep(200);
                Assert.False(File.Exists(strOld));
                Assert.NotEmpty(Directory.GetFiles(m_strBackupDir, "DbBackup-" + DateTime.Now.ToString("yyyyMMdd") + "*"));
            }
            finally
            {
                AutoBackup.Instance.Stop();
                SysCfg.m_bUseBackupTiming = false;
                SysCfg.m_bAutoCleanBackupFile = false;
                // A pause after stopping, before Dispose deletes the backup folder.
                Thread.Sleep(1500);
            }
        }

        [Fact]
        public void DisplayTestWritesToThePortSet()
        {
            // PtyPair (DeviceTests.cs): a socat pseudo-terminal pair, Mono's modem-line call mapped away.
            bool bUseDisplay = SysCfg.m_bUseDisplay;
            string strPort = SysCfg.m_strDisplayPort;
            using (PtyPair pty = new PtyPair())
            {
                var answered = TestEnv.Drive(() => s_main.配置(), DialogResult.OK,
                    Later<dlgConfig>(d =>
                    {
                        TestEnv.Get<CheckEdit>(d, "chkUseDisplay").Checked = true;
                        TestEnv.Get<ComboBoxEdit>(d, "cbDisplayPort").Text = pty.Port;
                        TestEnv.Get<ComboBoxEdit>(d, "teBaud").Text = "9600";
                        // The test button opens dlgDisplayTest, which the second handler drives.
                        TestEnv.Call(d, "btnTestDisplay_Click", null, EventArgs.Empty);
                        d.Close();
                    }),
                    Later<dlgDisplayTest>(d =>
                    {
                        TestEnv.Get<CalcEdit>(d, "spinCash").Value = 12.5m;
                        TestEnv.Call(d, "btnCash_Click", null, EventArgs.Empty);
                        // 12.5 is sent as "12.50", and the test waits until it has reached the
                        // pseudo-terminal.
                        pty.WaitFor("12.50");
                        d.Close();
                    }));
                Assert.Empty(answered);
                // the display type list holds two hidden-string names (both ""), so the first type,
                // the 8-digit LED display, is the one in force: ESC s 3 (payment) ESC Q A 12.50 CR
                Assert.Equal("\x1bs3\x1bQA12.50\r", pty.Received);
                // the baud rate saved is the one the display's port is opened with (SerialControl.LoadConfig)
                Assert.Equal(9600, new ZalneNex.Utility.Ini().IniReadInt(pty.Port, "BaudRate", 2400));
            }
            // the dialog's choices were in force only while the test window was open
            Assert.Equal(bUseDisplay, SysCfg.m_bUseDisplay);
            Assert.Equal(strPort, SysCfg.m_strDisplayPort);
        }

        [Fact]
        public void TestTicketIsPrintedFromItsPreview()
        {
            var before = Printer.Use();
            try
            {
                // The header typed in the dialog is used for the test ticket, whose preview the
                // second handler prints.
                var answered = TestEnv.Drive(() => s_main.配置(), DialogResult.OK,
                    Later<dlgConfig>(d =>
                    {
                        TestEnv.Get<MemoEdit>(d, "txtHeader").Text = "Test shop";
                        TestEnv.Call(d, "btnTestPrinter_Click", null, EventArgs.Empty);
                        d.Close();
                    }),
                    TestEnv.On<PrintPreviewDialog>(p =>
                    {
                        // Mono's preview: its print button is the first of its tool bar.
                        foreach (Control c in p.Controls)
                            if (c is ToolBar)
                                TestEnv.Call(c, "OnButtonClick", new ToolBarButtonClickEventArgs(((ToolBar)c).Buttons[0]));
                        p.Close();
                    }));
                Assert.Empty(answered);
            }
            finally
            {
                // The printer is switched off in finally so later tests do not print.
                SysCfg.m_bUsePrinter = false;
            }
            // The new PDF must contain the header.
            Assert.Contains("Test shop", Printer.WaitForText(before, "Test shop"));
        }

        [Fact]
        public void DisplayTestWithoutPortIsRefused()
        {
            bool bOpened = false;
            var answered = TestEnv.Drive(() => s_main.配置(), DialogResult.OK,
                Later<dlgConfig>(d =>
                {
                    TestEnv.Get<CheckEdit>(d, "chkUseDisplay").Checked = true;
                    // An empty port with the display switched on must be refused before the test
                    // window opens.
                    TestEnv.Get<ComboBoxEdit>(d, "cbDisplayPort").Text = "";
                    TestEnv.Call(d, "btnTestDisplay_Click", null, EventArgs.Empty);
                    d.Close();
                }),
                Later<dlgDisplayTest>(d => { bOpened = true; d.Close(); }));
            Assert.False(bOpened);
            // A single refusal box.
            Assert.Single(answered);
        }
    }
}
