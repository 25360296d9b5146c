/*
 * Opens a cash drawer by sending a five-byte kick command through whichever port the configured
 * port string selects. ParseCommType and the Instance getter both turn that string into a
 * CommType. The constructor opens a serial port when needed, WriteData sends the bytes by port
 * type, and Close releases a serial port. OpenBox reads the configuration and hands the port
 * string to a BackWorker, whose handler builds, writes and closes a fresh BoxHandler under a
 * shared lock. OpenBoxTest runs the same sequence directly with a given port.
 */
using System;
using System.Linq;
using System.Windows.Forms;


using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Dev.Utility;

namespace zalbeVo.POS.Print
{
    /// <summary>
    /// 钱箱类，用于支持钱箱驱动
    /// 实现是一个单实例模式，调用 BoxHandler.Instance 获取实例
    /// </summary>
    public partial class BoxHandler
    {
        private CommType m_UseCommType;

        public CommType UseCommType
        {
            get { return m_UseCommType; }             
        }

        private string m_UseComName;

        public string UseComName
        {
            get { return m_UseComName; }
        }

        private static BoxHandler s_Instance = null;
        /// <summary>
        /// 获取实例
        /// </summary>
        public static BoxHandler Instance
        {
            get
            {
                CommType commType = CommType.无;
                // Every read of Instance parses the current port setting and builds a new
                // BoxHandler, whose constructor stores itself in s_Instance, so the returned
                // object always matches the latest configuration.
                if (zalbeVo.Data.SysCfg.m_strBoxPort.Contains("并口"))
                {
                    commType = CommType.并口;
                }
                else if (zalbeVo.Data.SysCfg.m_strBoxPort.Contains("COM"))
                {
                    commType = CommType.串口;
                }
                else if (zalbeVo.Data.SysCfg.m_strBoxPort == "文件")
                {
                    commType = CommType.文件;
                }
                else
                {
                    commType = CommType.驱动;
                }

                new BoxHandler(commType, zalbeVo.Data.SysCfg.m_strBoxPort);

                return s_Instance;
            }
        }

      

        public enum CommType
        { 
            无,
            串口,
            并口,
            驱动,
            文件,
        }

        #region 属性、构造函数


        public SerialControl m_serialControl;
        public BoxHandler(CommType ctType, string strCom)
        {
            // s_Instance is set before any early return, so even a 无 handler or one whose serial
            // port failed to open becomes the current instance.
            s_Instance = this;

            m_UseCommType = ctType;
            m_UseComName = strCom;

            if (m_UseCommType == CommType.无) return;

            if (m_UseCommType == CommType.串口)
            {
                m_serialControl = (SerialControl)SerialControl.Instance(strCom);
                // On a serial error the user sees a message box, but m_serialControl stays
                // assigned and the object is still usable by Close.
                if (m_serialControl.Error != "")
                {

                    MessageBox.Show(m_serialControl.Error);
                    return;
                }
            }
        }
        /// <summary>
        /// 如果是串口，则需要关闭
        /// </summary>
        public void Close()
        {
            if (m_UseCommType == CommType.无) return;
            // Only the serial type holds an open resource here; other types need nothing released.
            if (m_UseCommType == CommType.串口)
            {
                m_serialControl.Close();
            }
        }
        #endregion


        protected static object m_objLock = new object();

        /// <summary>
        /// Sends the drawer kick (ESC p 0 25 250) through the configured port.
        /// </summary>
        public bool WriteData()
        {
            byte[] data = new byte[] { 0x1b, 0x70, 0x00, 0x19, 0xfa };
            switch (m_UseCommType)
            {
                case CommType.串口:
                    return m_serialControl.Write(data);
                case CommType.并口:
                    // The port name has "并口" stripped before lookup, e.g. "并口LPT1" becomes "LPT1".
                    return LPTControl.Instance(m_UseComName.Replace("并口", "")).Write(data);
                case CommType.驱动:
                    return WritePrintByte.WinApiPrintByte(data);
                // The 文件 and 无 types write nothing and return false.
                default:
                    return false;
            }
        }
            



        public static void OpenBox()
        {          

            // With the drawer disabled in configuration, nothing is queued.
            if (!Data.SysCfg.m_bUseBox)
            {
                return;
            }

          
            object[] args = new object[1];
            // The port string is read now and passed as an argument, so the worker uses the
            // setting as it was when OpenBox was called.
            args[0] = Data.SysCfg.m_strBoxPort;

            BackWorker worker = new BackWorker(args);
            worker.eWorker += new BackWorker.WorkerHandler(work_eWorker);

            worker.Start();          

        }
       

        protected static bool work_eWorker(object sender, params object[] args)
        {

            // The static lock serializes overlapping kicks so two workers never open and write the
            // same port at once.
            lock (m_objLock)
            {
                BoxHandler boxHandler;

                string comName = args[0] as string;
                CommType commType = ParseCommType(comName);

                
                boxHandler = new BoxHandler(commType, comName);
                boxHandler.WriteData();


                boxHandler.Close();
                // The result of WriteData is ignored; the handler reports true whenever no
                // exception occurs.
                return true;
            }
        }

        public static void OpenBoxTest(string strBoxPort)
        {
            // Unlike OpenBox, this runs on the caller without the lock or the m_bUseBox check.
            CommType commType = ParseCommType(strBoxPort);

            BoxHandler boxHandler = new BoxHandler(commType, strBoxPort);

            boxHandler.WriteData();

            boxHandler.Close();
            return;
        }

        private static CommType ParseCommType(string strBoxPort)
        {
            CommType result = CommType.无;

            // Checks run in order, so "并口" wins over "COM"; e.g. "COM3" gives 串口, and anything
            // unmatched, including an empty string, gives 驱动.
            if (strBoxPort.Contains("并口"))
            {
                result = CommType.并口;
            }
            else if (strBoxPort.Contains("COM"))
            {
                result = CommType.串口;
            }
            else if (strBoxPort == "文件")
            {
                result = CommType.文件;
            }
            else
            {
                result = CommType.驱动;
            }

            return result;
        }
    }
}
