/*
 * Thin static wrappers around a DevExpress grid: one shows its print preview under the given
 * title, the other passes the grid and title on to the Excel export.
 */
using DevExpress.XtraGrid;

namespace ZalneNex.Print
{
    /// <summary>
    /// 表格的打印（预览）和导出 Excel
    /// </summary>
    public static class PrintHelper
    {
        public static void Print(GridControl grid, string strTitle)
        {
            grid.ShowPrintPreview(strTitle);
        }

        public static void Export(GridControl grid, string strTitle)
        {
            ZalneNex.Dev.DevFunc.ExportExcel2(grid, strTitle);
        }
    }
}
