/*
 * Drives a customer-facing display over a serial port. Callers use the public static SendData,
 * which returns at once when the display is off in SysCfg. Otherwise it packs the command, the
 * configured port, the display type and the arguments into an array for a BackWorker whose handler
 * is work_eWorker. That handler unpacks the array and calls the protected SendData, which, under a
 * shared lock, builds the subclass for the display type, sets the command, writes the data and
 * closes the port. Subclasses supply device bytes by overriding ChangeCommandType and the params
 * WriteData, and the string and byte[] overloads carry bytes to the port.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ZalneNex;
using zalbeVo.Data;

namespace zalbeVo.POS.Print
{
	/// <summary>
	/// 客显设备处理类的父类,一些抽象方法由子类实现
	/// </summary>
	public class DisplayHandler    
    {
        /// <summary>
        /// 客显设备的端口枚举
        /// </summary>
        public enum CommType
        {
            无 = 0,
            串口 = 1,
        }

        /// <summary>
        /// 可用命令枚举
        /// </summary>
        public enum DisplayCommand
        {
            /// <summary>
            /// Each value is the ASCII code of a digit character from '0' to '4', so casting to
            /// byte gives the character a device receives; for example, 总计 becomes 0x32.
            /// </summary>
            清屏 = (byte)'0',
            单价 = (byte)'1',
            总计 = (byte)'2',
            收款 = (byte)'3',
            找零 = (byte)'4',
        }

        #region ====数据成员==============================

        /// <summary>
        /// These are static, so each new handler overwrites them for all others, and UseCommType
        /// and UseComName report the last one constructed.
        /// </summary>
        protected static DisplayHandler.CommType m_commType;
        protected static string m_strComName;

        /// <summary>
        /// 串口控制类(如果使用串口打印机)
        /// </summary>
        public SerialControl m_serialControl;

        /// <summary>
        /// 当前设置的命令
        /// </summary>
        protected DisplayHandler.DisplayCommand m_currCmd;

        /// <summary>
        /// Created once in the static constructor and held by the protected SendData, so only one
        /// handler at a time opens, writes to and closes a port.
        /// </summary>
        protected static object m_objLock;

        #endregion

        /// <summary>
        /// 当前使用的端口类型
        /// </summary>
        public static DisplayHandler.CommType UseCommType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_commType;
            }
        }

        /// <summary>
        /// 当前使用的com端口
        /// </summary>
        public static string UseComName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_strComName;
            }
        }

        #region ====构造/析构函数======================

        [MethodImpl(MethodImplOptions.NoInlining)]
        static DisplayHandler()
        {
            m_objLock = new object();
        }

        /// <summary>
        /// 构造函数,设置客显设备参数
        /// </summary>
        /// <param name="ctType">通信端口类型</param>
        /// <param name="strCom">com端口</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DisplayHandler(DisplayHandler.CommType ctType, string strCom)
        {
            m_commType = ctType;
            m_currCmd = DisplayCommand.清屏;

            //使用指定的端口作为默认的打印参数
            if (CommType.无 != m_commType)
            {
                m_strComName = strCom;
                // This is assigned only when a port type is set, which is why WriteData(byte[])
                // and Close test m_commType before using it.
                m_serialControl = (SerialControl.Instance(strCom));
                // A non-empty Error only shows a message; construction continues and later writes
                // still go through this object.
                if (m_serialControl.Error != "")
                {
                    ZalneNex.Dev.PublicFunc.MsgError(m_serialControl.Error);
                }
            }
        }

        #endregion

        #region ====数据操作函数=========================

        /// <summary>
        /// The base version writes nothing and reports success; subclasses turn the argument list
        /// into device bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool WriteData(params object[] args)
        {
            return true;
        }

        /// <summary>
        /// 写数据到打印机
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool WriteData(string strData)
        {
            // ASCII encoding replaces any character outside 0–127 with '?'.
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(strData);
            return this.WriteData(bytes);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool WriteData(byte[] data)
        {
            // With no port type, m_serialControl was never assigned, so this returns false instead
            // of writing.
            if (CommType.无 == m_commType)
            {
                return false;
            }
            
            bool ret = this.m_serialControl.Write(data);
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool ChangeCommandType(DisplayCommand dcType)
        {
            // The base version only records the command; a subclass may send it to the device
            // instead.
            m_currCmd = dcType;
            return true;
        }

        #endregion

        /// <summary>
        /// 关闭端口设备
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Close()
        {
            if (CommType.无 == m_commType)
            {
                return;
            }
            this.m_serialControl.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static void SendData(DisplayCommand dcType, string strDisplayPort,
            DisplayType dtType, params object[] args)
        {
            lock (m_objLock)
            {
                DisplayHandler dlPrint = null;
                switch (dtType)
                {
                    case DisplayType.LED8:
                        dlPrint = new DisplayHandler_8LED(CommType.串口, strDisplayPort);
                        break;
                    case DisplayType.VFD_COM:
                        dlPrint = new DisplayHandler_VFD_COM(CommType.串口, strDisplayPort);
                        break;
                    // Any other display type sends nothing and creates no handler, so there is
                    // nothing to close.
                    default:
                        return;
                }
                // The command bytes reach the port before the value bytes, and Close runs last,
                // all inside the lock.
                dlPrint.ChangeCommandType(dcType);
                dlPrint.WriteData(args);
                dlPrint.Close();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SendData(DisplayCommand dcType, params object[] args)
        {
            // When the display is turned off in SysCfg, nothing is queued.
            if (!zalbeVo.Data.SysCfg.m_bUseDisplay)
            {
                return;
            }
            //启动工作线程
            //启动数据处理线程
            System.Console.WriteLine(m_strComName+dcType.ToString());
            // This order is the contract with work_eWorker, which reads index 0 as the command, 1
            // as the port name, 2 as the display type and 3 as the caller's argument array.
            object[] ob = new object[4];
            ob[0] = dcType;
            ob[1] = zalbeVo.Data.SysCfg.m_strDisplayPort;
            ob[2] = zalbeVo.Data.SysCfg.m_dtDisplayType;
            ob[3] = args;

            ZalneNex.Dev.Utility.BackWorker eWorker = new ZalneNex.Dev.Utility.BackWorker(ob);
            eWorker.eWorker += new ZalneNex.Dev.Utility.BackWorker.WorkerHandler(work_eWorker);
            eWorker.Start();

            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static bool work_eWorker(object sender, params object[] args)
        {
            // Only the first two caller arguments are forwarded, so a call needs at least two; for
            // example, SendData(DisplayCommand.单价, x, 12.5) passes {x, 12.5}, and any further
            // arguments are dropped.
            object[] ob = (object[])args[3];            
            DisplayCommand dcType = (DisplayCommand)args[0];
            string strDisplayPort = (args[1] as string);
            DisplayType dtType = (DisplayType)args[2];
            
            //启动数据处理线程
            object[] ob1 = new object[2];
            ob1[0] = ob[0];
            ob1[1] = ob[1];
            SendData(dcType, strDisplayPort,dtType, ob1);

            return true;
        }
    }
}
