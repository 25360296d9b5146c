/*
 * Starts the desktop program: a setup call runs, then the program ends early if App.IsFromNet
 * returns true or AppSingle reports another instance for the startup folder. Otherwise it sets up
 * Windows Forms rendering, builds the main form, shows a login dialog and runs the main form only
 * after a successful login and, for the free version, a passed version check.
 */
namespace zalbeVo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using ZalneNex.Utility;
    using XrJSMSRb3Ll5LcyhTl;
    using zalbeVo.Data;
    using zalbeVo.SysManage;
    using zalbeVo.SysManage.Upgrade;

    internal static class Program
    {
        public static object State;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        private static void Main()
        {
            UxUwCmo5rsTjGSwUya.kLjw4iIsCLsZtxc4lksN0j();
            if (App.IsFromNet())
            {
                return;
            }
            // A second instance gets a message box and ends before any form is made.
            if (AppSingle.IsMutextExist(Application.StartupPath))
            {
                MessageBox.Show(string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(44862), SysCfg.AppCaptionSingle), GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(44884), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Application.Exit();
                return;
            }
            // Both calls must come before any window is created; SetCompatibleTextRenderingDefault
            // throws InvalidOperationException after that.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            dibDlDuDQjY38yJZBn.l0iXGyVbaluT7nnMkm.gG2HWavzYlRER();
            // As .NET does for a desktop program: an exception in a window's event shows the exception dialog
            // and the program goes on unless Quit is chosen (Mono, not interactive by its rules, would exit).
            Application.ThreadException += (sender, e) => { if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort) Application.Exit(); };
            // The main form is built before login, so its constructor runs even when login is
            // cancelled.
            Main main = new Main();
            dlgLogin login = new dlgLogin();
            if (login.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Only the free version is checked; it stops silently when not the latest.
            if (SysCfg.m_bFreeVersion && !UpgradeVersion.IsLatestVersion())
            {
                return;
            }
            Application.Run(main);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static Program()
        {
            InitializeRuntime();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            UxUwCmo5rsTjGSwUya.kLjw4iIsCLsZtxc4lksN0j();
        }
    }
}
