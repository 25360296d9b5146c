using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using zalbeVo.Data;

// The program keeps its database, settings and current user in static members: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zalbeVo.Tests
{
    /// <summary>
    /// Test helpers: a fresh data file opened as the program opens it, and a driver for the modal
    /// windows (dialogs and message boxes) that a job shows.
    /// </summary>
    internal static class TestEnv
    {
        /// <summary>
        /// A new data file beside the test assembly (created from schema.sql by DataMgr.OpenDb),
        /// settings loaded and the first user (the administrator) logged in. Returns the file's path.
        /// </summary>
        public static string NewDatabase()
        {
            // A Sqlite made elsewhere (SqliteTests) takes over the static instance and connection.
            ZalneNex.Db.Sqlite.Instance = DataMgr.Instance;
            ZalneNex.Db.Sqlite.Connection = DataMgr.Instance.m_instanceConnection;
            DataMgr.Instance.CloseDb();
            DataConst.DB_FILE = "test-" + Guid.NewGuid().ToString("N") + ".s3db";
            Assert.True(DataMgr.Instance.OpenDb());
            SysCfg.LoadConfig();
            SysCfg.LoadDbConfig();
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(1, ""));
            return DataConst.DbFilePath;
        }

        /// <summary>The main window the sale screens size themselves from, and receipts not printed.</summary>
        public static void MainWithoutPrinter()
        {
            if (Main.Instance == null)
                new Main();
            SysCfg.m_bUsePrinter = false;
            SysCfg.m_bInformWhenNotPrint = false;
        }

        /// <summary>Closes the data file NewDatabase made and deletes it.</summary>
        public static void DeleteDatabase(string strFile)
        {
            DataMgr.Instance.CloseDb();
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            File.Delete(strFile);
        }

        /// <summary>
        /// Runs the job while a timer drives the modal windows it opens: a window of a type that has
        /// a handler gets that handler (once per window), any other modal window (a message box) is
        /// answered with <paramref name="answer"/>. Returns the type names of the windows answered.
        /// </summary>
        public static List<string> Drive(Action job, DialogResult answer = DialogResult.OK, params Handler[] handlers)
        {
            var answered = new List<string>();
            var done = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (!f.Visible || done.Contains(f))
                        continue;
                    Handler h = handlers.FirstOrNull(x => x.Type.IsInstanceOfType(f));
                    if (h != null)
                    {
                        done.Add(f);
                        h.Act(f);
                        return;
                    }
                    if (f.Modal)
                    {
                        done.Add(f);
                        answered.Add(f.GetType().Name);
                        f.DialogResult = answer;
                        f.Close();
                        return;
                    }
                }
            };
            timer.Start();
            try { job(); }
            finally { timer.Stop(); timer.Dispose(); }
            return answered;
        }

        public static Handler On<T>(Action<T> act) where T : Form
        {
            return new Handler { Type = typeof(T), Act = f => act((T)f) };
        }

        /// <summary>
        /// A handler that runs the step once the window's own loop runs: not while a message box its
        /// Load opened is still up (closing the window then would dispose it before ShowDialog's loop
        /// starts); then closes the window. An exception of the step goes to <paramref name="fail"/>.
        /// </summary>
        public static Handler Later<T>(Action<T> act, Action<Exception> fail) where T : Form
        {
            return On<T>(d =>
            {
                int nCalm = 0;
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f != d && f.Visible && f.Modal)
                            nCalm = -1;
                    if (++nCalm < 3)
                        return;
                    timer.Stop();
                    timer.Dispose();
                    try { act(d); }
                    catch (Exception ex) { fail(ex); }
                    d.Close();
                };
                timer.Start();
            });
        }

        /// <summary>A private member of one of the program's forms (its controls are private).</summary>
        public static T Get<T>(object obj, string name)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                    return (T)f.GetValue(obj);
                PropertyInfo p = t.GetProperty(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (p != null)
                    return (T)p.GetValue(obj);
            }
            throw new MissingMemberException(obj.GetType().Name, name);
        }

        /// <summary>Calls a private method of one of the program's forms (a click handler, say).</summary>
        public static object Call(object obj, string name, params object[] args)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && m.GetParameters().Length == args.Length)
                        return m.Invoke(m.IsStatic ? null : obj, args);
                }
            }
            throw new MissingMethodException(obj.GetType().Name, name);
        }

        public class Handler
        {
            public Type Type;
            public Action<Form> Act;
        }

        private static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms)
                yield return f;
        }

        private static Handler FirstOrNull(this Handler[] handlers, Func<Handler, bool> match)
        {
            foreach (Handler h in handlers)
                if (match(h))
                    return h;
            return null;
        }
    }

    /// <summary>
    /// The CUPS PDF printer "PDF" (Debian cups + printer-driver-cups-pdf); its files land in ~/PDF.
    /// </summary>
    internal static class Printer
    {
        private static readonly string s_strDir = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF");

        /// <summary>Turns printing on to "PDF"; returns the files already there.</summary>
        public static HashSet<string> Use()
        {
            SysCfg.m_bUsePrinter = true;
            SysCfg.m_strPrinterName = "PDF";
            SysCfg.m_nBillType = 0;
            return new HashSet<string>(Directory.Exists(s_strDir) ? Directory.GetFiles(s_strDir, "*.pdf") : new string[0]);
        }

        /// <summary>The text of the new PDF that contains strMark (waits up to 60 s for CUPS).</summary>
        public static string WaitForText(HashSet<string> before, string strMark)
        {
            for (int i = 0; i < 600; i++)
            {
                System.Threading.Thread.Sleep(100);
                if (!Directory.Exists(s_strDir))
                    continue;
                foreach (string f in Directory.GetFiles(s_strDir, "*.pdf"))
                {
                    if (before.Contains(f) || new FileInfo(f).Length == 0)
                        continue;
                    System.Threading.Thread.Sleep(500);
                    Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + f + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                    string text = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    if (!text.Contains(strMark))
                    {
                        // Another ticket (or one still being written: looked at again).
                        if (text.Trim() != "")
                            before.Add(f);
                        continue;
                    }
                    File.Delete(f);
                    return text;
                }
            }
            return "";
        }
    }
}
