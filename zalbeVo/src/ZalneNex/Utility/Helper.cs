/*
 * Small shared utilities: local time, two-place rounding through DlMath, exception logging into
 * the PublicFunc trace without a dialog, process-wide singletons for showing modal forms and
 * setting up grids, and a lookup that turns a "window_text" key into its text.
 */
using System;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 常用函数
    /// </summary>
    public static class Helper
    {
        public static DateTime GetDateTimeNow()
        {
            return DateTime.Now;
        }

        public static double Round(double value)
        {
            return DlMath.Round(value);
        }
    }

    /// <summary>
    /// 异常记录（写入跟踪信息，不弹出提示）
    /// </summary>
    public static class ExceptionHelper
    {
        /// <summary>
        /// Builds the same message as PublicFunc.ShowExceptionErr, exception text first and then
        /// the args, but shows no message box.
        /// </summary>
        public static void Log(Exception ex, System.Reflection.MethodBase method, string[] args)
        {
            string[] all = new string[(args == null ? 0 : args.Length) + 1];
            all[0] = ex == null ? "" : ex.ToString();
            if (args != null)
            {
                args.CopyTo(all, 1);
            }
            PublicFunc.ShowConsole(method, all);
        }
    }

    /// <summary>
    /// 窗体管理
    /// </summary>
    public class FormManager
    {
        private static readonly FormManager s_instance = new FormManager();

        public static FormManager Instance
        {
            get { return s_instance; }
        }

        public System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.Form form)
        {
            return form.ShowDialog();
        }
    }

    /// <summary>
    /// 表格的公共设置（外观和列设置）
    /// </summary>
    public class GridManager
    {
        private static readonly GridManager s_instance = new GridManager();

        public static GridManager Instance
        {
            get { return s_instance; }
        }

        public void Init(DevExpress.XtraGrid.Views.Grid.GridView view, System.Windows.Forms.ContextMenuStrip menu, string strName)
        {
            // The shared grid setup runs first, then the column configuration with the given menu
            // under strName.
            ZalneNex.Dev.DevFunc.InitGrid(view);
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(view, menu, strName);
        }
    }

    /// <summary>
    /// 界面文字：键为“窗口_文字”，值取“_”后面的文字。
    /// </summary>
    public static class Language
    {
        public static string GetValue(string strKey)
        {
            // Splits at the first underscore only: "frmMain_保存" gives "保存", "a_b_c" gives "b_c",
            // and a key without an underscore comes back whole.
            int n = strKey.IndexOf('_');
            return n >= 0 ? strKey.Substring(n + 1) : strKey;
        }
    }
}
