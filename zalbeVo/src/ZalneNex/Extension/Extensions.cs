/*
 * Extension methods that forward strings and exceptions to ZalneNex.PublicFunc for pinyin initials
 * and message boxes. They also add small conversions: string.Format, DateTime parsing, a default
 * for zero, and rounding to two decimals.
 */
using System;
using System.Reflection;

// The extension methods live in namespace zalbeVo so that every program file (all in zalbeVo.*)
// reaches them without a using line.
namespace zalbeVo
{
    /// <summary>
    /// 字符串、数值、异常的扩展方法（拼音简码、消息框、日期转换、两位小数）。
    /// </summary>
    public static class ZalneNexExtensions
    {
        public static string GetJianPin(this string str)
        {
            return ZalneNex.PublicFunc.Get拼音简码(str);
        }

        public static void MsgError(this string str)
        {
            ZalneNex.PublicFunc.MsgError(str);
        }

        public static void MsgSuccess(this string str)
        {
            ZalneNex.PublicFunc.MsgSuccess(str);
        }

        public static string fmt(this string str, params object[] args)
        {
            return string.Format(str, args);
        }

        public static DateTime ToDate(this string str)
        {
            // DateTime.Parse follows the current culture and throws FormatException on bad text;
            // Date then drops the time, so text with 13:45 gives the same day at 00:00.
            return DateTime.Parse(str).Date;
        }

        public static DateTime ToDateTime(this string str)
        {
            return DateTime.Parse(str);
        }

        /// <summary>
        /// 值为 0 时取 dbDefault。
        /// </summary>
        public static double GetDouble(this double value, double dbDefault)
        {
            // Only an exact 0 is replaced; any nonzero value, however small, passes through.
            return value != 0 ? value : dbDefault;
        }

        public static double Show2Decimal(this double value)
        {
            // Rounds halves away from zero, so 0.125 gives 0.13.
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        public static void ShowExceptionErr(this Exception ex, MethodBase method)
        {
            ZalneNex.PublicFunc.ShowExceptionErr(ex, method);
        }
    }
}
