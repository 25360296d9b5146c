/*
 * Sends raw bytes or text to serial ports, sharing one object per port name through a static
 * dictionary. Instance returns the cached object, or builds, opens and registers a new one. Open
 * first applies LoadConfig: a baud rate read from an INI section named after the port, with 8 data
 * bits, one stop bit and no parity. Close shuts the port and drops its entry, so the next Instance
 * call reopens it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO.Ports;

namespace zalbeVo.POS.Print
{
    public class SerialControl
    {
        private string m_strCom;
        private string strError;
        private SerialPort sp;
        public string Error
        {
            get { return strError; }
            set { strError = value; }
        }

        /// <summary>
        /// Keyed by port name; Instance adds entries and Close removes them.
        /// </summary>
        public static Dictionary<string, SerialControl> m_dictControl;
        public bool IsOpened
        {
            get { return sp.IsOpen; }
        }


        public static SerialControl Instance(string strCom)
        {
            SerialControl p = null;
            if (m_dictControl.ContainsKey(strCom))
            {
                return m_dictControl[strCom];
            }
            p = new SerialControl(strCom);
            // The object is registered even if Open fails; Error then holds the exception message
            // and IsOpened is false.
            p.Open();
            m_dictControl.Add(strCom, p);
            return p;
        }
	//构造函数
        static SerialControl()
	{
		m_dictControl = new Dictionary<string, SerialControl>();
	}
        //构造函数
        public SerialControl(string comName)
        {
            sp = new SerialPort();
            strError = "";
            m_strCom = comName;
        }


        /// <summary>
        /// 打开串口
        /// </summary>
        /// <returns></returns>
        public bool Open()
        {
            if (sp.IsOpen)
            {
                return true;
            }
            // PortName must be set before sp.Open, since SerialPort cannot change it while open.
            LoadConfig();
            
            try
            {
                sp.Open();
            }
            catch (System.Exception ex)
            {
                ZalneNex.PublicFunc.ShowExceptionErr(ex, MethodBase.GetCurrentMethod(), new string[] { });
                strError = ex.Message;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 关闭串口
        /// </summary>
        /// <returns></returns>
        public bool Close()
        {
            sp.Close();
            if (m_dictControl.ContainsKey(m_strCom))
            {
                m_dictControl.Remove(m_strCom);
            }
            return true;
        }
        //加载串口配置
        protected void LoadConfig()
        {
            try
            {
                ZalneNex.Utility.Ini ini = new ZalneNex.Utility.Ini();
                sp.PortName = m_strCom;
                // Without a BaudRate key in the port's section the rate is 2400.
                int intRate = ini.IniReadInt(m_strCom, "BaudRate", 2400);
                sp.BaudRate = intRate;
                sp.DataBits = 8;
                sp.StopBits = StopBits.One;
                sp.Parity = Parity.None;
            }
            catch (System.Exception ex)
            {
                // The failure is only reported; Open still tries the port with whatever settings
                // were applied.
                ZalneNex.PublicFunc.ShowExceptionErr(ex, MethodBase.GetCurrentMethod(), new string[] { });
            }

        }

        //输出到串口的方法
        public bool Write(byte[] data)
        {
            // A closed port gives false with nothing sent, instead of an exception from
            // SerialPort.
            if (!IsOpened)
            {
                return false;
            }
            sp.Write(data, 0, data.Length);
            return true;
        }
        /// <summary> 
        /// 发送字符串
        /// </summary> 
        /// <param name="strData">串口发送数据字符串</param> 
        public bool Write(string strData)
        {
            if (!IsOpened)
            {
                return false;
            }
            // The text is turned into bytes using the SerialPort's Encoding property.
            sp.Write(strData);
            return true;
        }


    }
}
