/*
 * Reads numeric fields from DataRows with null or DBNull read as 0, trims memo text, and passes
 * date editors on to the shared date setup, optionally with the current time.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 界面取值的公共函数
    /// </summary>
    public static class UiUtil
    {
        /// <summary>
        /// 取行中字段的数值；空值为 0。
        /// </summary>
        public static double GetDouble(DataRow dr, string strField)
        {
            object v = dr[strField];
            // Any other value goes through Convert, so a non-numeric string throws rather than
            // reading as 0; a missing column already throws at the indexer.
            return (v == null || v == DBNull.Value) ? 0 : Convert.ToDouble(v);
        }

        public static long GetLong(DataRow dr, string strField)
        {
            object v = dr[strField];
            return (v == null || v == DBNull.Value) ? 0 : Convert.ToInt64(v);
        }

        public static string GetTrimedText(MemoEdit edit)
        {
            return edit.Text.Trim();
        }

        public static void InitDateTimeEdit(DateEdit edit)
        {
            ZalneNex.Dev.DevDateEdit.InitDateTime(edit);
        }

        public static void InitDateTimeEditToNow(DateEdit edit)
        {
            ZalneNex.Dev.DevDateEdit.InitDateTime(edit, DateTime.Now);
        }
    }
}
