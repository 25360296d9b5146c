/*
 * Static helpers for the WinForms UI: message boxes with fixed captions, exception reporting, a
 * trace channel, console-bell sounds, pinyin initials for Chinese text, printer lookup and opening
 * a URL. Tracing runs through ShowConsole, which writes to the console and then raises
 * MessageTraceHandler; ShowExceptionErr and ExceptionHelper.Log both feed it. Pinyin initials come
 * from each character's two-byte code page 936 value and the static bracket tables. The printer
 * and browser helpers catch their own failures and fall back to a marker name, an empty list or
 * false.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ZalneNex
{
    /// <summary>
    /// 公共函数：消息框、异常提示、跟踪信息、提示音、拼音简码、打印机列表、打开网页。
    /// The same class is also reached as ZalneNex.Dev.PublicFunc and ZalneNex.Print.PublicFunc
    /// (thin subclasses), because callers write all three spellings.
    /// </summary>
    public class PublicFunc
    {
        protected PublicFunc()
        {
        }

        #region [ 跟踪信息 ]
        public delegate void MessageTraceDelegate(string strMsg);

        /// <summary>
        /// 跟踪信息（ShowConsole、ShowExceptionErr 的内容）；Logger 订阅后写入日志文件。
        /// </summary>
        public static event MessageTraceDelegate MessageTraceHandler;

        /// <summary>
        /// Joins the declaring type's full name and the method name with every arg, one space
        /// apart; e.g. Foo.Bar with args "a","b" gives "Foo.Bar a b". A null method leaves a
        /// leading space. The line goes to the console first, then to subscribers.
        /// </summary>
        public static void ShowConsole(MethodBase method, params string[] args)
        {
            StringBuilder sb = new StringBuilder();
            if (method != null)
            {
                sb.Append(method.DeclaringType != null ? method.DeclaringType.FullName + "." + method.Name : method.Name);
            }
            if (args != null)
            {
                foreach (string s in args)
                {
                    sb.Append(" ");
                    sb.Append(s);
                }
            }
            string strMsg = sb.ToString();
            Console.WriteLine(strMsg);
            // Copying the event to a local keeps the null check and the call on the same delegate,
            // even if a subscriber detaches in between.
            MessageTraceDelegate handler = MessageTraceHandler;
            if (handler != null)
            {
                handler(strMsg);
            }
        }
        #endregion

        #region [ 消息框 ]
        public static void MsgError(string strMsg)
        {
            MessageBox.Show(strMsg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MsgSuccess(string strMsg)
        {
            MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void MsgInformation(string strMsg)
        {
            MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void MsgWarning(string strMsg)
        {
            MessageBox.Show(strMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static bool MsgQuestion(string strMsg)
        {
            return MessageBox.Show(strMsg, "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// 显示异常信息，并写入跟踪信息。
        /// </summary>
        public static void ShowExceptionErr(Exception ex, MethodBase method, params string[] args)
        {
            // Puts the exception's full text ahead of the caller's args, so two args give three
            // entries; a null exception adds an empty string instead of throwing.
            string[] all = new string[(args == null ? 0 : args.Length) + 1];
            all[0] = ex == null ? "" : ex.ToString();
            if (args != null)
            {
                args.CopyTo(all, 1);
            }
            ShowConsole(method, all);
            // The dialog shows only the short Message, while the full text with the stack trace
            // goes to the trace only.
            MsgError(ex == null ? "" : ex.Message);
        }
        #endregion

        #region [ 提示音 ]
        // The console bell: Mono's SoundPlayer (SystemSounds) never returns on a machine without a sound
        // device and keeps a pool thread busy for good at each sound.
        public static void PlayOKSound()
        {
            Console.Beep();
        }

        public static void PlayErrorSound()
        {
            Console.Beep();
        }
        #endregion

        #region [ 其他 ]
        /// <summary>
        /// value 为 null 或 DBNull 时返回 defaultValue。
        /// </summary>
        public static object IsNull(object value, object defaultValue)
        {
            if (value == null || value == DBNull.Value)
            {
                return defaultValue;
            }
            return value;
        }

        /// <summary>
        /// 用系统浏览器打开网址。
        /// </summary>
        public static bool ExecWeb(string url)
        {
            // The URL first goes to the shell's own handler. If that throws, xdg-open is tried,
            // and false comes back only when both attempts throw.
            try
            {
                Process.Start(url);
                return true;
            }
            catch (Exception)
            {
                try
                {
                    // Mono without a registered handler: the desktop's browser command.
                    Process.Start("xdg-open", url);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public static string GetExcelFilter()
        {
            return "Excel文件(*.xls)|*.xls";
        }

        /// <summary>
        /// 取汉字串的拼音首字母（大写）；其他字符原样保留。
        /// </summary>
        public static string Get拼音简码(string strHanzi)
        {
            // Null or empty input gives an empty string; otherwise GetFirstLetter maps each
            // character on its own.
            if (string.IsNullOrEmpty(strHanzi))
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            foreach (char c in strHanzi)
            {
                sb.Append(GetFirstLetter(c));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Ascending bracket bounds: bracket i runs from entry i up to, but not including, entry
        /// i+1, and letter i of s_areaLetter belongs to it. There is one more bound than there are
        /// letters.
        /// </summary>
        private static readonly int[] s_areaCode = new int[] {
            0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC,
            0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9,
            0xD4D1, 0xD7FA };
        private const string s_areaLetter = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// ASCII is upper-cased; any other character is encoded with code page 936 and its two-byte
        /// value is searched in the brackets. An encoding failure, a one-byte result or a value
        /// outside every bracket returns the character unchanged.
        /// </summary>
        private static string GetFirstLetter(char c)
        {
            if (c < 0x80)
            {
                return c.ToString().ToUpper();
            }
            byte[] b;
            try
            {
                b = Encoding.GetEncoding(936).GetBytes(c.ToString());
            }
            catch (Exception)
            {
                return c.ToString();
            }
            if (b.Length < 2)
            {
                return c.ToString();
            }
            // Lead byte times 256 plus trail byte; e.g. bytes 0xB0 and 0xA1 give 0xB0A1, the first
            // bound, so the result is A.
            int code = b[0] * 256 + b[1];
            // The loop stops at the letter count, so s_areaCode[i + 1] reads no further than the
            // last bound.
            for (int i = 0; i < s_areaLetter.Length; i++)
            {
                if (code >= s_areaCode[i] && code < s_areaCode[i + 1])
                {
                    return s_areaLetter[i].ToString();
                }
            }
            return c.ToString();
        }
        #endregion

        #region [ 打印机 ]
        /// <summary>
        /// 标记值：使用系统默认打印机。
        /// </summary>
        public const string DEFAULT_PRINTER_NAME = "默认打印机";

        public static string GetDefaultPrinter()
        {
            try
            {
                // A new PrinterSettings names the system default printer; if that throws, the
                // DEFAULT_PRINTER_NAME marker is returned, and callers can compare against it.
                return new PrinterSettings().PrinterName;
            }
            catch (Exception)
            {
                return DEFAULT_PRINTER_NAME;
            }
        }

        public static string[] GetPrinters()
        {
            try
            {
                // Copies the installed printer names into an array sized to their count; any
                // exception yields an empty array instead of propagating.
                string[] printers = new string[PrinterSettings.InstalledPrinters.Count];
                PrinterSettings.InstalledPrinters.CopyTo(printers, 0);
                return printers;
            }
            catch (Exception)
            {
                return new string[0];
            }
        }
        #endregion
    }
}
