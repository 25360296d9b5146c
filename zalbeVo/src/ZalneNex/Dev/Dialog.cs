/*
 * Forwards warnings, and exceptions together with the failing method and its arguments, to
 * PublicFunc's message boxes.
 */
using System;
using System.Reflection;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 提示框（警告、异常）
    /// </summary>
    public static class Dialog
    {
        public static void Warning(string strMsg)
        {
            PublicFunc.MsgWarning(strMsg);
        }

        public static void Error(Exception ex, MethodBase method, string[] args)
        {
            PublicFunc.ShowExceptionErr(ex, method, args);
        }
    }
}
