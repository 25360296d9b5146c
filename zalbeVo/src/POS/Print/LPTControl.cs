/*
 * Drives a parallel-port printer through kernel32 file handles. Instance hands out one LPTControl
 * per port name, creating and opening it on first request and caching it in a shared static
 * dictionary. Open gets a write-only handle and sets its comm timeouts. The string Write encodes
 * text and passes it to the byte Write, which sends the buffer with WriteFile. Close drops the
 * port from the dictionary and releases the handle, and an hFile of -1 marks a port that is not
 * open.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace zalbeVo.POS.Print
{
    public class LPTControl
    {
        /// <summary>
        /// Shared by all callers and keyed by the exact port name string, so "LPT1" and "lpt1" are
        /// separate entries.
        /// </summary>
        public static Dictionary<string, LPTControl> m_dictControl = new Dictionary<string, LPTControl>();

        string strLPT;
        [DllImport("kernel32.dll")]
        static extern int CreateFile(
         string lpFileName, 
         UInt32 dwDesiredAccess, 
         int dwShareMode, 
         int SecurityAttributes, 
         int dwCreationDisposition, 
         int dwFlagsAndAttributes, 
         int hTemplateFile 
      ); 

        [DllImport("kernel32.dll")] 
       static extern Boolean WriteFile( 
         int hFile, 
         Byte[] lpBuffer, 
         int nNumberOfBytesToWrite, 
         ref int lpNumberOfBytesWritten,
         ref LPT_OVERLAPPED lpOverlapped
      );

        [DllImport("kernel32.dll")]
        static extern Boolean CloseHandle(int hObject);

        [DllImport("kernel32.dll")] 
        static extern Boolean GetCommTimeouts(
           int hFile, 
            out LPT_COMMTIMEOUTS lpCommTimeouts       
        );

        [DllImport("kernel32.dll")]
        static extern Boolean SetCommTimeouts(
            int hFile, 
            ref LPT_COMMTIMEOUTS lpCommTimeouts    
        );

        [DllImport("kernel32.dll")]
        static extern Int64 GetLastError();

        private struct LPT_OVERLAPPED 
        {
            private int Internal;
            private int InternalHigh;
            private int Offset;
            private int OffsetHigh;
            private int hEvent;
        } 

        private struct LPT_COMMTIMEOUTS 
        {
            public Int32 ReadIntervalTimeout; 
            public Int32 ReadTotalTimeoutMultiplier; 
            public Int32 ReadTotalTimeoutConstant; 
            public Int32 WriteTotalTimeoutMultiplier; 
            public Int32 WriteTotalTimeoutConstant;
        }

        /// <summary>
        /// -1 means not open; Open replaces it with whatever CreateFile returns.
        /// </summary>
        int hFile = -1;
        /// <summary>
        /// 可以判断是否已经打开端口
        /// </summary>
        public bool IsOpened 
        {
            get
            {
                if (hFile == -1)
                    return false;
                else
                    return true;
            }
        }


        /// <summary>
        /// 单实例
        /// </summary>
        /// <param name="strLpt"></param>
        /// <returns></returns>
        public static LPTControl Instance(string strLpt)
        {
            if (m_dictControl.ContainsKey(strLpt))
            {
                return m_dictControl[strLpt];
            }

            // The object is cached even when Open returns false, so callers should check IsOpened
            // on the returned instance.
            LPTControl printer = new LPTControl(strLpt);
            printer.Open();
            m_dictControl.Add(strLpt, printer);

            return printer;
        }

        /// <summary>
        /// 一个LPT对应一个Printer
        /// </summary>
        /// <param name="strLpt">LPT端口名</param>
        public LPTControl(string strLpt)
        { 
            strLPT = strLpt;
        }

        /// <summary>
        /// 打开LPT端口
        /// </summary>
        /// <returns>是否成功</returns>
        public bool Open()
        {
            //以写方式打开LPT通讯端口。
            const uint GENERIC_WRITE = 0x40000000;
            // Share mode 0 asks for exclusive access, so opening a port whose handle is already
            // held can fail and leave hFile at -1.
            hFile = CreateFile(strLPT, GENERIC_WRITE, 0, 0, 3, 0, 0);

            //失败：返回-1
            if (hFile == -1)
                return false;

            //取得LPT通讯端口的超时参数的当前值。
            LPT_COMMTIMEOUTS mtObject;
            // Reading the current values first keeps the read interval and multiplier as they
            // were; only the three fields below are overwritten.
            GetCommTimeouts(hFile, out mtObject);

            //设置操作超时
            mtObject.ReadTotalTimeoutConstant = 2000;
            // With both write timeout fields at 0, no total write timeout applies, so WriteFile
            // can wait until the printer accepts the data.
            mtObject.WriteTotalTimeoutConstant = 0;
            mtObject.WriteTotalTimeoutMultiplier = 0;

            SetCommTimeouts(hFile, ref mtObject);

            return true;
        }

        /// <summary>
        /// 写入打印机
        /// </summary>
        /// <param name="Mystring">打印内容</param>
        public bool Write(string Mystring)
        {              
            if (hFile != -1)
            {
                // Encoding.Default depends on the runtime, so the same text can give different
                // bytes on different systems.
                Byte[] Mybyte = System.Text.Encoding.Default.GetBytes(Mystring);

                return this.Write(Mybyte);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 写入打印机
        /// </summary>
        /// <param name="mybyte"></param>
        public bool Write(Byte[] mybyte)
        {      
            if (hFile != -1)
            {
                LPT_OVERLAPPED stOverlapped = new LPT_OVERLAPPED();
                // Receives the number of bytes written, which is not passed back; callers only see
                // WriteFile's success flag.
                int i = 0;
                // 调用 WriteFile 函数。
                return WriteFile(hFile, mybyte, mybyte.Length, ref i, ref stOverlapped);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        ///关闭LPT端口
        /// </summary>
        /// <returns>是否成功</returns>
        public bool Close()
        {
            // Removing the entry first lets a later Instance call with this name build and open a
            // new object.
            m_dictControl.Remove(strLPT);

            return CloseHandle(hFile);
        }
    }
}
