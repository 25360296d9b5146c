using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using zalbeVo.POS;

namespace zalbeVo.Tests
{
    /// <summary>
    /// Customer display and cash drawer: the bytes the sale screens send reach the
    /// serial port named in the settings. The port is one end of a socat pseudo-terminal pair; the
    /// test reads the other end.
    /// </summary>
    public class DeviceTests : IDisposable
    {
        private readonly string m_strFile;
        private readonly PtyPair m_pty;
        private static Exception s_error;

        public DeviceTests()
        {
            m_strFile = TestEnv.NewDatabase();
            TestEnv.MainWithoutPrinter();
            m_pty = new PtyPair();
            Assert.True(DataCRUD.SaveGoodsInfo(new GoodsInfo { 编号 = "G001", 品名 = "测试商品", 单位 = "个", 进价 = 2, 零售价 = 5, 批发价 = 4 }));
        }

        public void Dispose()
        {
            SysCfg.m_bUseDisplay = false;
            SysCfg.m_bUseBox = false;
            m_pty.Dispose();
            TestEnv.DeleteDatabase(m_strFile);
        }

        /// <summary>Settings as dlgConfig saves them, read back as the program starts.</summary>
        private static void SaveDeviceSettings(bool bDisplay, string strDisplayPort, bool bBox, string strBoxPort)
        {
            SysCfg.m_bUseDisplay = bDisplay;
            SysCfg.m_strDisplayPort = strDisplayPort;
            SysCfg.m_bUseBox = bBox;
            SysCfg.m_strBoxPort = strBoxPort;
            SysCfg.SaveDbConfig();
            SysCfg.LoadDbConfig();
        }

        private static TestEnv.Handler Later<T>(Action<T> act) where T : Form
        {
            return TestEnv.Later(act, ex => s_error = ex);
        }

        /// <summary>Drive; a step's failure or an exception the window let through fails the test.</summary>
        private static void Run(Action job, params TestEnv.Handler[] handlers)
        {
            s_error = null;
            ThreadExceptionEventHandler onError = (s, e) => s_error = s_error ?? e.Exception;
            Application.ThreadException += onError;
            try { TestEnv.Drive(job, DialogResult.OK, handlers); }
            finally { Application.ThreadException -= onError; }
            if (s_error != null)
                throw new Exception("step failed", s_error);
        }

        /// <summary>The multi-item sale window with goods G001 (retail 5) entered twice over.</summary>
        private static void SellTwo(dlgMultiSale d)
        {
            ButtonEdit code = TestEnv.Get<ButtonEdit>(d, "txtQuery");
            code.Text = "G001";
            TestEnv.Call(d, "txtQuery_KeyDown", code, new KeyEventArgs(Keys.Return));
            TestEnv.Get<CalcEdit>(d, "numEdit").Value = 2;
            TestEnv.Call(d, "OnEnterAddGoodsRow", TestEnv.Get<CalcEdit>(d, "priceEdit"), new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void MultiItemSaleShowsItsTotalOnTheCustomerDisplay()
        {
            SaveDeviceSettings(true, m_pty.Port, false, "USB");
            Run(() => dlgMultiSale.Show(0), Later<dlgMultiSale>(d =>
            {
                SellTwo(d);
                m_pty.WaitFor("\x1bQA10.00\r");
            }));
            // 8-digit LED display: ESC s '2' selects the total, ESC Q A <amount> CR shows it.
            Assert.Contains("\x1bs2\x1bQA10.00\r", m_pty.Received);
        }

        [Fact]
        public void DisplaySwitchedOffSendsNothing()
        {
            SaveDeviceSettings(false, m_pty.Port, false, "USB");
            Run(() => dlgMultiSale.Show(0), Later<dlgMultiSale>(d =>
            {
                SellTwo(d);
                m_pty.WaitFor("never", 1);
            }));
            Assert.Equal("", m_pty.Received);
        }

        [Fact]
        public void F8InTheMultiItemSaleOpensTheCashDrawer()
        {
            // A box port whose name contains "COM" takes the serial path.
            SaveDeviceSettings(false, "USB", true, m_pty.Port);
            Run(() => dlgMultiSale.Show(0), Later<dlgMultiSale>(d =>
            {
                TestEnv.Call(d, "dlgMultiSale_KeyDown", d, new KeyEventArgs(Keys.F8));
                m_pty.WaitFor("\x1bp\x00\x19\xfa");
            }));
            // ESC p 0 25 250: drawer kick on pin 2.
            Assert.Equal("\x1bp\x00\x19\xfa", m_pty.Received);
        }
    }

    /// <summary>
    /// socat pty,raw,echo=0,link=/tmp/zvCOM-x pty,raw,echo=0,link=/tmp/zvCOM-x.peer: the program
    /// opens Port, the test reads what arrives at the peer.
    /// </summary>
    internal sealed class PtyPair : IDisposable
    {
        [DllImport("__Internal")]
        private static extern void mono_dllmap_insert(IntPtr assembly, string dll, string func, string tdll, string tfunc);

        /// <summary>
        /// Mono's SerialPort.Open sets DTR/RTS (MonoPosixHelper set_signal, ioctl TIOCMGET), which
        /// a pseudo-terminal has not: "Inappropriate ioctl for device". For the test process only,
        /// set_signal is pointed at a function of the same library that does nothing and does not
        /// return -1. Must run before the first serial port is opened, hence a module initializer.
        /// (For the program itself: MONO_CONFIG with the same dllentry, see the report.)
        /// </summary>
        [ModuleInitializer]
        internal static void IgnoreModemLines()
        {
            if (Type.GetType("Mono.Runtime") != null)
                mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", "set_signal", "libMonoPosixHelper.so", "Mono_Posix_Syscall_WIFEXITED");
        }

        public readonly string Port = "/tmp/zvCOM-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly Process m_socat;
        private readonly FileStream m_reader;
        private readonly MemoryStream m_received = new MemoryStream();

        public PtyPair()
        {
            m_socat = Process.Start(new ProcessStartInfo("socat",
                string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={0}.peer", Port)) { UseShellExecute = false });
            for (int i = 0; i < 50 && !(File.Exists(Port) && File.Exists(Port + ".peer")); i++)
                Thread.Sleep(100);
            m_reader = new FileStream(Port + ".peer", FileMode.Open, FileAccess.Read);
            new Thread(() =>
            {
                byte[] buf = new byte[256];
                int n;
                try { while ((n = m_reader.Read(buf, 0, buf.Length)) > 0) lock (m_received) m_received.Write(buf, 0, n); }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        /// <summary>The bytes read so far, one char per byte.</summary>
        public string Received
        {
            get { lock (m_received) return System.Text.Encoding.GetEncoding(28591).GetString(m_received.ToArray()); }
        }

        /// <summary>Keeps the window's messages going until strText has arrived or the time is up.</summary>
        public void WaitFor(string strText, int nSeconds = 10)
        {
            DateTime dtEnd = DateTime.Now.AddSeconds(nSeconds);
            while (!Received.Contains(strText) && DateTime.Now < dtEnd)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            try { m_socat.Kill(); m_socat.WaitForExit(); } catch (Exception) { }
            m_reader.Dispose();
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>The C# module initializer marker (net48 lacks it; the compiler needs only the name).</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
