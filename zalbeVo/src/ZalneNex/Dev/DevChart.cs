/*
 * Prints a chart through its print preview and exports its data to .xls through
 * DevFunc.ExportExcel2, taking a DataTable source or a DataView's underlying table; any other
 * source exports nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 图表的打印（预览后打印）和导出（图表的数据导出为 Excel 文件）。
    /// </summary>
    public static class DevChart
    {
        public static void Print(ChartControl chart)
        {
            chart.ShowPrintPreview();
        }

        public static void ExportExcel2(ChartControl chart, string strTitle)
        {
            DataTable dt = chart.DataSource as DataTable;
            if (dt == null && chart.DataSource is DataView)
            {
                // Only the table is passed on, so rows are later read through its DefaultView, not
                // through this DataView.
                dt = ((DataView)chart.DataSource).Table;
            }
            if (dt == null)
            {
                return;
            }
            DevFunc.ExportExcel2(dt, strTitle);
        }
    }
}
