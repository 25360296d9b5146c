/*
 * Sends trace messages raised through PublicFunc.MessageTraceHandler to a log4net debug log in
 * DebugMessage.log, switched by the Log key of the Log section in SysConfig.ini. Initialize
 * applies the stored setting, and SaveLogConfig stores a new one and applies it at once. A static
 * flag makes sure the handler is subscribed at most once.
 */
using log4net;
using log4net.Appender;
using log4net.Layout;

namespace ZalneNex.Utility
{
    public class Logger
    {
        public static ILog Instance
        {
            get
            {
                // The appender and logger are created on first use, so nothing is configured until
                // a message is logged.
                if (m_log == null)
                {
                    FileAppender appender = new FileAppender(new PatternLayout("%d [%t - %c()] %-5p - %m%n"), "DebugMessage.log");
                    log4net.Config.BasicConfigurator.Configure(appender);
                    m_log = LogManager.GetLogger("XYXB");
                }
                return m_log;
            }
        }

        public static void Initialize()
        {
            if (ReadLogConfig())
            {
                LogOn();
            }
        }

        public static Ini GetIni()
        {
            return new Ini(Ini.IniAppPath() + @"\SysConfig.ini");
        }

        public static void SaveLogConfig(bool bLog)
        {
            GetIni().IniWriteInt("Log", "Log", bLog ? 1 : 0);
            if (bLog)
            {
                LogOn();
            }
            else
            {
                LogOff();
            }
        }

        public static bool ReadLogConfig()
        {
            // Any value other than 1 counts as off, including a missing key, which reads as the
            // default 0.
            return GetIni().IniReadInt("Log", "Log", 0) == 1;
        }

        public static void LogOn()
        {
            // The flag stops repeated calls from subscribing twice, which would write each message
            // twice.
            if (m_bLoged == false)
            {
                PublicFunc.MessageTraceHandler += PublicFunc_MessageTraceHandler;
                m_bLoged = true;
            }
        }

        public static void LogOff()
        {
            if (m_bLoged)
            {
                PublicFunc.MessageTraceHandler -= PublicFunc_MessageTraceHandler;
                m_bLoged = false;
            }
        }

        public static void PublicFunc_MessageTraceHandler(string strMsg)
        {
            Instance.Debug(strMsg);
        }
        protected static ILog m_log;
        protected static bool m_bLoged;
    };
}
