/*
 * Formats commands and amounts for an 8-digit LED customer display. ChangeCommandType sends ESC
 * 's' followed by the command's character, and the params WriteData sends ESC 'Q' 'A', the amount
 * with two decimals and a carriage return, both through the serial port.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;
using ZalneNex;

namespace zalbeVo.POS.Print
{
	/// <summary>
	/// 针对8位LED型号客显
	/// </summary>
    public class DisplayHandler_8LED : DisplayHandler  
    {

        #region ====构造/析构函数======================

        /// <summary>
        /// 构造函数,设置打印驱动参数
        /// </summary>
        /// <param name="ctType">端口类型</param>
        /// <param name="strCom">com端口</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DisplayHandler_8LED(DisplayHandler.CommType ctType, string strCom)
            : base(ctType, strCom)
        {
        }

        #endregion

        #region ====数据操作函数=========================

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool WriteData(params object[] args)
        {
            double money = 0;

            // Only the second argument is read, and it must be a boxed double; a boxed int or
            // decimal fails this unboxing cast with InvalidCastException.
            money = (double)args[1];
            string strSendData = money.ToString("0.00");
            // The array holds three header bytes, the text, then CR: 12.5 becomes "12.50", giving
            // nine bytes 1B 'Q' 'A' '1' '2' '.' '5' '0' 0D. ToString uses the current culture, so
            // the separator may be a comma.
            byte[] cmdData = new byte[3 + strSendData.Length + 1];
            cmdData[0] = (byte)0x1b;
            cmdData[1] = (byte)'Q';
            cmdData[2] = (byte)'A';
            System.Text.Encoding.ASCII.GetBytes(strSendData).CopyTo(cmdData, 3);
            cmdData[cmdData.Length - 1] = 0x0d;

            // A byte[] argument selects the base byte[] overload, which checks the port type
            // before writing.
            return this.WriteData(cmdData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ChangeCommandType(DisplayHandler.DisplayCommand dcType)
        {
            byte[] cmdData = new byte[3];
            cmdData[0] = (byte)0x1b;
            cmdData[1] = (byte)'s';            
            // For example, 找零 sends 1B 's' '4'.
            cmdData[2] = (byte)dcType;

            bool ret = m_serialControl.Write(cmdData);
            return ret;
        }

        #endregion

    }
}
