/*
 * Drives the registration, buy, update-check, help, about, service and dongle-monitor windows
 * through one shared Main instance, using TestEnv.Drive handlers that act on each window once it
 * is up. A static constructor puts recording shell scripts first on PATH and in MONO_HELP_VIEWER,
 * so Opened() can read back each browser or help request from a shared record file. Each instance
 * gets a fresh database and a snapshot of the registration registry values. Dispose restores those
 * values, resets the UpdateServer setting and destroys the main window's handle, so state does not
 * carry into later tests. The update tests serve the version files from an HttpListener on a
 * random local port.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using Xunit;
using ZalneNex.Msg;
using ZalneNex.Reg;
using ZalneNex.Utility.Import;
using zalbeVo.Data;
using zalbeVo.SysManage;

namespace zalbeVo.Tests
{
    /// <summary>
    /// Licence, registration, update check, help and the remaining windows, each
    /// started as the main window starts it. The browser and help commands are fake scripts on
    /// PATH / MONO_HELP_VIEWER that record what they are asked to open; the update server is an
    /// HttpListener on 127.0.0.1 started here.
    /// </summary>
    public class LicenceTests : IDisposable
    {
        /// <summary>
        /// Created by the first instance's constructor and kept for the whole class, so its handle
        /// and settings persist between tests unless Dispose clears them.
        /// </summary>
        private static Main s_main;
        /// <summary>
        /// A per-run directory name, so parallel or repeated runs do not share scripts or records.
        /// </summary>
        private static readonly string s_strBin = Path.Combine(Path.GetTempPath(), "p10-bin-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Every script call appends its arguments as one line here; tests delete the file before
        /// each action they check.
        /// </summary>
        private static readonly string s_strOpened = Path.Combine(s_strBin, "opened.txt");
        private readonly string m_strFile;
        private readonly Dictionary<string, object> m_regSaved = new Dictionary<string, object>();

        /// <summary>
        /// Runs once, before the first test's constructor, so the scripts exist before any window
        /// can ask for a browser or the help viewer.
        /// </summary>
        static LicenceTests()
        {
            Directory.CreateDirectory(s_strBin);
            foreach (string strName in new[] { "xdg-open", "helpviewer" })
            {
                string strPath = Path.Combine(s_strBin, strName);
                // The script echoes "$@" and appends it, so two opens give two lines;
                // AboutAndService splits on '\n' for this reason.
                File.WriteAllText(strPath, "#!/bin/sh\necho \"$@\" >> " + s_strOpened + "\n");
                // WaitForExit makes sure the script is executable before PATH points at it.
                Process.Start("chmod", "+x " + strPath).WaitForExit();
            }
            // Prepending puts the fake xdg-open ahead of any real one; ':' is the Unix PATH
            // separator.
            Environment.SetEnvironmentVariable("PATH", s_strBin + ":" + Environment.GetEnvironmentVariable("PATH"));
            // Points the help viewer at the same recording script, so help requests land in the
            // same record file as browser opens.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", Path.Combine(s_strBin, "helpviewer"));
        }

        public LicenceTests()
        {
            // Mono's browser stand-in (no engine) is switched off for the whole process when any browser is
            // finalized: the registration and buy windows of earlier tests are finalized before these open theirs.
            GC.Collect();
            // Collect only queues the finalizers; waiting makes them run now rather than in the
            // middle of this test's window.
            GC.WaitForPendingFinalizers();
            m_strFile = TestEnv.NewDatabase();
            if (s_main == null)
                s_main = new Main();
            // Without this, Opened would see an earlier test's record at once and not wait for
            // this test's script.
            File.Delete(s_strOpened);
            // the registration values live in the user's registry: keep what was there
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\" + Const.REG_SEC))
                if (key != null)
                    foreach (string strValue in key.GetValueNames())
                        m_regSaved[strValue] = key.GetValue(strValue);
        }

        /// <summary>
        /// Values added during the test are deleted and saved ones rewritten. If the key did not
        /// exist before, every value is deleted but the key itself stays, because CreateSubKey made
        /// it.
        /// </summary>
        public void Dispose()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\" + Const.REG_SEC))
            {
                foreach (string strValue in key.GetValueNames())
                    if (!m_regSaved.ContainsKey(strValue))
                        key.DeleteValue(strValue);
                foreach (KeyValuePair<string, object> kv in m_regSaved)
                    key.SetValue(kv.Key, kv.Value);
            }
            // Tests that point the setting at their own listener would otherwise leave it at a
            // closed port for later tests.
            SetUpdateServer("http://127.0.0.1/xyerp/");
            // the checker and the monitor need the main window's handle; other tests expect none
            if (s_main.IsHandleCreated)
                TestEnv.Call(s_main, "DestroyHandle");
            // Runs after the handle is gone, so no timer or window can still be using the database
            // file.
            TestEnv.DeleteDatabase(m_strFile);
        }

        /// <summary>The UpdateServer setting (Properties.Settings is internal to the program).</summary>
        private static void SetUpdateServer(string strUrl)
        {
            // Reflection reaches the static Default instance of the internal settings class.
            object settings = typeof(Main).Assembly.GetType("zalbeVo.Properties.Settings").GetProperty("Default").GetValue(null);
            // This is the string indexer Item, so the call sets settings["UpdateServer"]. No Save
            // is called here, so only the in-memory value changes.
            settings.GetType().GetProperty("Item", new[] { typeof(string) }).SetValue(settings, strUrl, new object[] { "UpdateServer" });
        }

        /// <summary>What the fake browser / help viewer was asked to open (waits for the script).</summary>
        private static string Opened()
        {
            // Waits for the script's first write, for up to 100 polls × 50 ms = 5 s.
            for (int i = 0; i < 100 && !File.Exists(s_strOpened); i++)
                Thread.Sleep(50);
            // The file can appear before the script has finished appending; the short pause lets
            // the line complete.
            Thread.Sleep(100);
            // Returns "" when nothing was opened within the wait, so the Contains and Equal
            // asserts fail with a readable value.
            return File.Exists(s_strOpened) ? File.ReadAllText(s_strOpened) : "";
        }

        /// <summary>
        /// Posting makes the action run after the current handler returns, so the driver's loop can
        /// answer any box the action raises.
        /// </summary>
        private static void Later(Control c, Action act)
        {
            c.BeginInvoke(act);
        }

        /// <summary>Pumps the message loop until the condition holds or the time is up.</summary>
        private static bool PumpUntil(Func<bool> cond, int nMs)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // DoEvents lets timers, BeginInvoke calls and new windows on this UI thread run while
            // the test thread waits.
            while (!cond() && sw.ElapsedMilliseconds < nMs)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Checked once more, so a condition met right at the deadline still counts as true.
            return cond();
        }

        [Fact]
        public void Registration_ShowsMachineCode_WrongCodeSavedAndRefused()
        {
            string strShown = null;
            // The driver answers each message box with OK and calls the handler when a dlgReg
            // window appears.
            List<string> boxes = TestEnv.Drive(() => s_main.注册认证(), DialogResult.OK, TestEnv.On<dlgReg>(d =>
            {
                strShown = TestEnv.Get<TextEdit>(d, "tbHardID").Text;
                TestEnv.Get<TextEdit>(d, "tbOldSN").Text = "测试商店";
                TestEnv.Get<MemoEdit>(d, "tbNewSN").Text = "0123-4567-89AB-CDEF";
                TestEnv.Get<CheckEdit>(d, "checkLockTerm").Checked = true;
                // The click is posted so that the resulting box is answered by the driver and does
                // not block this handler.
                Later(d, () => TestEnv.Call(d, "btnOK_Click", null, EventArgs.Empty));
            }));

            // the machine code comes from the hardware info and is the same on every reading
            Assert.False(string.IsNullOrEmpty(strShown));
            Assert.Equal(VerifyHandler.GetHardID(), strShown);
            Assert.Equal(strShown, SysCfg.HardID);
            // the code is saved (term registration) and the check refuses it: still the free build
            Assert.Single(boxes);
            Assert.Equal(1, VerifyHandler.ReadRegType());
            Assert.Equal("测试商店", VerifyHandler.GetUserName(true));
            Assert.False(VerifyHandler.IsReg(false));
            Assert.False(VerifyHandler.IsReg(VerifyHandler.IsDogExist()));
            Assert.False(VerifyHandler.IsDogExist());
            Assert.False(DlgRegisterDlg.ValidateReg());
            Assert.True(SysCfg.FreeVersion);
        }

        [Fact]
        public void Registration_EmptyCode_NotSaved()
        {
            // The stored serial before the dialog opens is the baseline; the empty code must leave
            // it unchanged.
            string strSN = RegCommon.Instance.ReadRegSN(true);
            List<string> boxes = TestEnv.Drive(() => s_main.注册认证(), DialogResult.OK, TestEnv.On<dlgReg>(d =>
            {
                TestEnv.Get<TextEdit>(d, "tbOldSN").Text = "测试商店";
                TestEnv.Get<CheckEdit>(d, "checkLockTerm").Checked = true;
                Later(d, () =>
                {
                    TestEnv.Call(d, "btnOK_Click", null, EventArgs.Empty);
                    // The click and the close run in one posted action, so the window ends
                    // whatever the click does with the empty code.
                    d.Close();
                });
            }));

            Assert.Equal(strSN, RegCommon.Instance.ReadRegSN(true));
        }

        [Fact]
        public void BuyPage_ShowsHardwareId_ShopLinkOpensInBrowser()
        {
            string strPage = null;
            TestEnv.Drive(() => s_main.购买软件(), DialogResult.OK, TestEnv.On<dlgBuy>(d =>
            {
                // Read while the buy window is open; the page text is in GB2312, so it is decoded
                // with that code page.
                strPage = File.ReadAllText(ZalneNex.Utility.Ini.IniAppPath() + "/res/html.txt", Encoding.GetEncoding("GB2312"));
                d.Close();
            }));
            Assert.Contains("本机硬件号：" + SysCfg.HardID, strPage);

            // the shop link of the registration window goes to the system's browser command
            TestEnv.Drive(() => s_main.注册认证(), DialogResult.OK, TestEnv.On<dlgReg>(d =>
            {
                TestEnv.Call(d, "btnBuy_Click", null, EventArgs.Empty);
                d.Close();
            }));
            // Trim drops the newline that echo adds to the record.
            Assert.Equal(SysCfg.BuyLinkAddrDog, Opened().Trim());
        }

        /// <summary>A small update server: Content.xml names version 99.0, Package.ini the news.</summary>
        private static HttpListener StartServer(out string strUrl)
        {
            // Random.Next's upper bound is exclusive, so the port lies in 20000–39999.
            int nPort = new Random().Next(20000, 40000);
            strUrl = "http://127.0.0.1:" + nPort + "/xyerp/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(strUrl);
            listener.Start();
            string strBase = strUrl;
            // Serves requests until the listener is closed; GetContext then throws, and the catch
            // ends the thread.
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); }
                    catch (Exception) { return; }
                    // A request whose path ends in Content.xml gets the Update section naming
                    // version 99.0, with links built on this server's base URL. Any other path
                    // gets the news text.
                    string strBody = ctx.Request.Url.AbsolutePath.EndsWith("Content.xml")
                        ? "[Update]\nVersion=99.0\nDate=2026-12-01\nLinkReg=" + strBase + "reg.htm\nLinkFree=" + strBase + "free.htm\nMoreInfo=" + strBase + "info.htm\n"
                        : "新版本说明";
                    byte[] buf = Encoding.UTF8.GetBytes(strBody);
                    ctx.Response.ContentType = "text/plain";
                    // The length is set before writing, so the response is sent with a fixed
                    // Content-Length.
                    ctx.Response.ContentLength64 = buf.Length;
                    ctx.Response.OutputStream.Write(buf, 0, buf.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static string CheckByHand(out string strLink)
        {
            string strResult = null, strLinkShown = null;
            // The update dialog starts its check on its own; the timer below only watches its
            // label.
            TestEnv.Drive(() => s_main.检查更新(), DialogResult.OK, TestEnv.On<dlgUpdate>(d =>
            {
                LabelControl lab = TestEnv.Get<LabelControl>(d, "labelControl1");
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
                int n = 0;
                t.Tick += (s, e) =>
                {
                    // The timer polls every 100 ms while the label still says checking, for up to
                    // 600 ticks (about 60 s); ++n is only evaluated while that text is shown.
                    if (lab.Text == "正在检查..." && ++n < 600)
                        return;
                    t.Stop();
                    strResult = lab.Text;
                    // The download link is read before the close, while its editor still exists.
                    strLinkShown = Convert.ToString(TestEnv.Get<HyperLinkEdit>(d, "linkDownload").EditValue);
                    d.Close();
                };
                t.Start();
            }));
            strLink = strLinkShown;
            return strResult;
        }

        [Fact]
        public void UpdateCheck_ByHand_LocalServerNamesNewVersion()
        {
            string strUrl, strLink;
            HttpListener listener = StartServer(out strUrl);
            try
            {
                SetUpdateServer(strUrl);
                Assert.Equal("发现新版本：99.0", CheckByHand(out strLink));
                // The link shown is the LinkReg entry the server built from its base URL.
                Assert.Equal(strUrl + "reg.htm", strLink);
            }
            finally { listener.Close(); }
        }

        [Fact]
        public void UpdateCheck_Automatic_NoticeShown()
        {
            string strUrl;
            HttpListener listener = StartServer(out strUrl);
            try
            {
                SetUpdateServer(strUrl);
                // Reading Handle creates the main window's handle, which the checker needs.
                IntPtr h = s_main.Handle;
                // as Main_Load starts it; the two-minute timer's tick is called at once
                NewVersionChecker checker = new NewVersionChecker(s_main, null);
                TestEnv.Call(s_main, "InitVersionChecker", checker);
                // Calling the timer handler directly starts the check without waiting for its
                // interval.
                TestEnv.Call(checker, "OnTimer", null, EventArgs.Empty);

                // The notice comes from the checker's own thread, so the loop is pumped for up to
                // 60 s until a dlgMsg is open.
                Assert.True(PumpUntil(() => Application.OpenForms.Count > 0 && FindNotice() != null, 60000));
                Form notice = FindNotice();
                Assert.Contains("99.0", notice.Controls[0].Text);
                notice.Close();
            }
            finally { listener.Close(); }
        }

        private static Form FindNotice()
        {
            foreach (Form f in Application.OpenForms)
                if (f is dlgMsg)
                    return f;
            return null;
        }

        [Fact]
        public void UpdateCheck_NoServer_NoNoticeNoHang()
        {
            // nothing listens on this port
            SetUpdateServer("http://127.0.0.1:9/xyerp/");
            string strLink;
            Stopwatch sw = Stopwatch.StartNew();
            // An unreachable server gives the failure text, not the checking text left by the
            // 600-tick limit.
            Assert.Equal("无法从服务器获取更新信息", CheckByHand(out strLink));
            // The 60 s bound matches the polling limit in CheckByHand.
            Assert.True(sw.ElapsedMilliseconds < 60000);

            IntPtr h = s_main.Handle;
            NewVersionChecker checker = new NewVersionChecker(s_main, null);
            TestEnv.Call(checker, "Check");
            // Pumps for 3 s so a notice posted by the failed check would have time to open before
            // the null assert.
            PumpUntil(() => FindNotice() != null, 3000);
            Assert.Null(FindNotice());
        }

        [Fact]
        public void Help_F1AndHelpLabel_OpenTheTopic()
        {
            // the main window's help command
            s_main.帮助();
            Assert.Contains("hpfile.chm::/", Opened());

            // the help tutorial page lists the topics; a double-click opens one
            File.Delete(s_strOpened);
            s_main.帮助教程();
            zalbeVo.Report.HelpPage page = null;
            // The help page opens as an MDI child of the main window, so it is found among
            // MdiChildren.
            foreach (Form f in s_main.MdiChildren)
                if (f is zalbeVo.Report.HelpPage)
                    page = (zalbeVo.Report.HelpPage)f;
            ListBox topics = TestEnv.Get<ListBox>(page, "lstTopics");
            // The first listed topic is enough; each topic opens through the same help path.
            topics.SelectedIndex = 0;
            TestEnv.Call(page, "lstTopics_DoubleClick", null, EventArgs.Empty);
            Assert.Contains("hpfile.chm::/", Opened());
            page.Close();

            // a dialog's F1 key and its help label (import window)
            string strF1 = null;
            File.Delete(s_strOpened);
            TestEnv.Drive(() => s_main.导入供应商(), DialogResult.OK, TestEnv.On<frmImportSelect_Supplier>(d =>
            {
                // F1 pressed in a control of the window: its key message, as the message loop hands it on
                Control c = d.GetNextControl(null, true);
                // 0x100 is WM_KEYDOWN with F1 as the key; sending it straight to WndProc stands in
                // for the message loop delivering it.
                TestEnv.Call(c, "WndProc", Message.Create(c.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)Keys.F1, IntPtr.Zero));
                strF1 = Opened();
                // Cleared so the second Opened sees only the help label's request.
                File.Delete(s_strOpened);
                TestEnv.Call(TestEnv.Get<LabelControl>(d, "labHelp"), "OnClick", EventArgs.Empty);
                d.Close();
            }));
            Assert.Contains("hpfile.chm::/", strF1);
            Assert.Contains("hpfile.chm::/", Opened());
        }

        [Fact]
        public void AboutAndService_SiteAndFeedbackOpenInBrowser()
        {
            string strProduct = null;
            // The about window's type is looked up by name in the program's assembly, since
            // Handler takes a Type rather than a generic argument.
            TestEnv.Drive(() => s_main.关于(), DialogResult.OK, new TestEnv.Handler
            {
                Type = typeof(Main).Assembly.GetType("zalbeVo.Forms.AboutBox"),
                Act = d =>
                {
                    strProduct = TestEnv.Get<LabelControl>(d, "productNameLabel").Text;
                    d.Close();
                }
            });
            Assert.Equal(SysCfg.AppCaption, strProduct);

            TestEnv.Drive(() => s_main.客户服务(), DialogResult.OK, TestEnv.On<dlgService>(d =>
            {
                TestEnv.Call(d, "btnWeb_Click", null, EventArgs.Empty);
                // Waits for the first script to write, so the two lines come in click order.
                Opened();
                TestEnv.Call(d, "btnFeedback_Click", null, EventArgs.Empty);
                d.Close();
            }));
            string[] opened = Opened().Trim().Split('\n');
            // Two lines are expected: the site first, then ConstWeb.weHelp.
            Assert.Equal(new[] { "https://www.example.example/", zalbeVo.Config.ConstWeb.weHelp }, opened);
        }

        [Fact]
        public void TrialLimitsAndDongleMonitor_RunAsWritten()
        {
            // free build: no limit, no freeze; PrepareReg keeps the machine code
            Assert.True(s_main.CanUse());
            Stopwatch sw = Stopwatch.StartNew();
            s_main.DoFreeze();
            // Anything near a second would mean DoFreeze waited or blocked.
            Assert.True(sw.ElapsedMilliseconds < 1000);
            Assert.True(s_main.PrepareReg());
            Assert.Equal(VerifyHandler.GetHardID(), SysCfg.m_strRegID);

            // a failed dongle check opens the warning over the main window; a passed one closes it
            bool bClosed = false;
            List<string> boxes = TestEnv.Drive(() =>
            {
                // 0x0500 is WM_USER; with wParam 0 the monitor opens its warning over the main
                // window.
                Message m = Message.Create(s_main.Handle, 0x0500, IntPtr.Zero, IntPtr.Zero);
                DlgMonitor.DoDogMonitor(s_main.Handle, ref m);
            }, DialogResult.OK, TestEnv.On<DlgMonitor>(d =>
            {
                // The same message with wParam 1, sent to the warning itself, hides it.
                Message m = Message.Create(d.Handle, 0x0500, (IntPtr)1, IntPtr.Zero);
                DlgMonitor.DoDogMonitor(d.Handle, ref m);
                bClosed = !d.Visible;
            }));
            Assert.True(bClosed);
            // The warning is a window, not a message box, so the driver answers no boxes.
            Assert.Empty(boxes);
        }
    }
}
