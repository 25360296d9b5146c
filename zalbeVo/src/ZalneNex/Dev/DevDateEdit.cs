/*
 * Builds SQL between clauses from date editors or DateTime values, with both ends written as
 * quoted text, and fills empty DateEdits with a value. The formatters differ in how far they widen
 * the range: exact times, whole days from 00:00:00 to 23:59:59, or whole months from the first day
 * to the last second of the end month.
 */
using System;
using DevExpress.XtraEditors;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 日期编辑框的初始化，以及查询用的日期区间（SQL 的 between 子句）。
    /// </summary>
    public static class DevDateEdit
    {
        private const string DATE_TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// 没有值时取当前时间。
        /// </summary>
        public static void InitDateTime(DateEdit edit)
        {
            // An editor that already has a value is left alone, so this only fills blanks with the
            // current time.
            if (edit.EditValue == null || edit.EditValue == DBNull.Value)
            {
                edit.DateTime = DateTime.Now;
            }
        }

        public static void InitDateTime(DateEdit edit, DateTime time)
        {
            InitDateTime(edit);
            edit.DateTime = time;
        }

        /// <summary>
        /// 选中日期即关闭日历；the stand-in's calendar already does so.
        /// </summary>
        public static void InitAutoSelectDay(DateEdit edit)
        {
        }

        /// <summary>
        /// between '开始时间' and '结束时间'（含时分秒）
        /// </summary>
        public static string FormatBetweenDateTime(DateEdit dtBegin, DateEdit dtEnd)
        {
            return string.Format("between '{0}' and '{1}'", dtBegin.DateTime.ToString(DATE_TIME_FORMAT), dtEnd.DateTime.ToString(DATE_TIME_FORMAT));
        }

        /// <summary>
        /// between '开始日 00:00:00' and '结束日 23:59:59'（整天）
        /// </summary>
        public static string FormatBetweenDate(DateEdit dtBegin, DateEdit dtEnd)
        {
            return FormatBetweenDate(dtBegin.DateTime, dtEnd.DateTime);
        }

        public static string FormatBetweenDate(DateTime dtBegin, DateTime dtEnd)
        {
            // Only the date parts are used, so a begin time of 14:30 still starts the range at
            // 00:00:00 of that day.
            return string.Format("between '{0} 00:00:00' and '{1} 23:59:59'", dtBegin.ToString("yyyy-MM-dd"), dtEnd.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// between '开始月-01' and '结束月最后一天'（整月，只比较日期）
        /// </summary>
        public static string FormatBetweenDate2(DateTime dtBegin, DateTime dtEnd)
        {
            DateTime first = new DateTime(dtBegin.Year, dtBegin.Month, 1);
            // For example, a begin on 15 March and an end on 20 May give 03-01 00:00:00 through
            // 05-31 23:59:59. Adding a month to the end month's first day and then subtracting one
            // second lands on the last second of a month of any length, February included.
            DateTime last = new DateTime(dtEnd.Year, dtEnd.Month, 1).AddMonths(1).AddSeconds(-1);
            return string.Format("between '{0}' and '{1}'", first.ToString(DATE_TIME_FORMAT), last.ToString(DATE_TIME_FORMAT));
        }
    }
}
