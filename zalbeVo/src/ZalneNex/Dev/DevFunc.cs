/*
 * Shared helpers for DevExpress forms: placing query editors and columns, grid look and row focus,
 * flagging text editors, rounding CalcEdit values, and exporting to .xls with NPOI. Both
 * ExportExcel2 overloads end in WriteExcel. The grid overload passes only the visible bound
 * columns and their captions; the table overload passes empty lists, which WriteExcel fills with
 * every column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ZalneNex.Dev
{
    /// <summary>
    /// DevExpress 控件的公共操作：表格初始化、定位行、输入检查、金额取整、导出 Excel。
    /// </summary>
    public static class DevFunc
    {
        /// <summary>
        /// Puts a query editor (with its label, unless strLabel is null) in the query panel of a report, in a grid of
        /// 180 × 26 pixel cells.
        /// </summary>
        public static void AddQueryControl(Control panel, Control ctl, string strLabel, int nCol, int nRow)
        {
            if (strLabel != null)
            {
                LabelControl lbl = new LabelControl();
                lbl.Text = strLabel;
                // Cells are 180 px wide and 26 px tall. For example, nCol 1 and nRow 2 put the
                // label at (190, 80) and the editor at (240, 77), with the label 3 px lower to
                // line up with the editor's text.
                lbl.Location = new System.Drawing.Point(10 + nCol * 180, 28 + nRow * 26);
                panel.Controls.Add(lbl);
            }
            ctl.Location = new System.Drawing.Point(60 + nCol * 180, 25 + nRow * 26);
            ctl.Size = new System.Drawing.Size(strLabel == null ? 80 : 120, 20);
            panel.Controls.Add(ctl);
        }

        /// <summary>Shows a report column for strField after the view's last column.</summary>
        public static void AddGridColumn(GridView view, GridColumn col, string strField, string strCaption)
        {
            col.FieldName = strField;
            col.Caption = strCaption;
            col.Name = "col" + strField;
            col.Visible = true;
            // VisibleIndex takes the count before Add, so the new column goes after the existing
            // ones; a view with 3 columns gives it index 3.
            col.VisibleIndex = view.Columns.Count;
            view.Columns.Add(col);
        }

        /// <summary>
        /// 表格的公共外观：不显示分组栏，整行焦点。
        /// </summary>
        public static void InitGrid(GridView view)
        {
            view.OptionsView.ShowGroupPanel = false;
            view.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        }

        /// <summary>
        /// 定位到指定行，并恢复首行位置。
        /// </summary>
        public static void SelectGridRow(GridView view, int nFocusedRowHandle, int nTopRowIndex)
        {
            if (view.RowCount <= 0)
            {
                return;
            }
            // The requested handle is clamped into 0..RowCount-1, so handle 12 in a 10-row view
            // focuses row 9 and a negative handle focuses row 0.
            if (nFocusedRowHandle >= view.RowCount)
            {
                nFocusedRowHandle = view.RowCount - 1;
            }
            if (nFocusedRowHandle < 0)
            {
                nFocusedRowHandle = 0;
            }
            view.FocusedRowHandle = nFocusedRowHandle;
            // A top row index out of range is ignored, and the scroll position stays where the
            // focus change left it.
            if (nTopRowIndex >= 0 && nTopRowIndex < view.RowCount)
            {
                view.TopRowIndex = nTopRowIndex;
            }
        }

        /// <summary>
        /// 定位到字段 strFieldName 的值为 strValue 的第一行。
        /// </summary>
        public static void SelectGridRow(GridView view, string strFieldName, string strValue)
        {
            // A row matches when the ToString text of its value equals strValue exactly, so DBNull
            // matches only an empty string. With no match the focus does not change.
            for (int i = 0; i < view.RowCount; i++)
            {
                DataRow dr = view.GetDataRow(i);
                // Rows with no DataRow behind them, and tables without the field, are skipped
                // rather than throwing.
                if (dr != null && dr.Table.Columns.Contains(strFieldName) && dr[strFieldName].ToString() == strValue)
                {
                    view.FocusedRowHandle = i;
                    return;
                }
            }
        }

        /// <summary>
        /// 内容为空时提示错误并返回 true。
        /// </summary>
        public static bool TextEditMsgEmpty(TextEdit edit, string strMsg)
        {
            if (edit.Text.Trim() == "")
            {
                TextEditMsgError(edit, strMsg);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 在编辑框上显示错误并让它取得焦点。
        /// </summary>
        public static void TextEditMsgError(TextEdit edit, string strMsg)
        {
            // ErrorText shows the message on the editor, and Focus with SelectAll lets the user
            // type over the bad entry at once.
            edit.ErrorText = strMsg;
            PublicFunc.PlayErrorSound();
            edit.Focus();
            edit.SelectAll();
        }

        /// <summary>
        /// 把金额取到两位小数。值被改动时返回 false（改动会再次触发 EditValueChanged）。
        /// </summary>
        public static bool Round(CalcEdit edit)
        {
            return Round(edit, 2);
        }

        public static bool Round(CalcEdit edit, int nDigits)
        {
            decimal value = edit.Value;
            // AwayFromZero rounds halves away from zero: 2.345 becomes 2.35 and -2.345 becomes
            // -2.35, where banker's rounding would give 2.34.
            decimal rounded = Math.Round(value, nDigits, MidpointRounding.AwayFromZero);
            // The value is written back only when it changes, so a caller running this from
            // EditValueChanged gets a second pass that finds it rounded and returns true, which
            // ends the loop.
            if (rounded != value)
            {
                edit.Value = rounded;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 把表格的数据导出为 Excel 文件（.xls），只导出显示的列。
        /// </summary>
        public static void ExportExcel2(GridControl grid, string strTitle)
        {
            DataTable dt = grid.DataSource as DataTable;
            if (dt == null && grid.DataSource is DataView)
            {
                dt = ((DataView)grid.DataSource).Table;
            }
            if (dt == null)
            {
                return;
            }
            List<string> fields = new List<string>();
            List<string> captions = new List<string>();
            GridView view = grid.MainView as GridView;
            if (view != null)
            {
                foreach (GridColumn col in view.Columns)
                {
                    // Columns follow their order in view.Columns, not VisibleIndex; hidden columns
                    // and columns whose FieldName isn't in the table are left out.
                    if (col.Visible && dt.Columns.Contains(col.FieldName))
                    {
                        fields.Add(col.FieldName);
                        captions.Add(string.IsNullOrEmpty(col.Caption) ? col.FieldName : col.Caption);
                    }
                }
            }
            // If MainView isn't a GridView or no column qualifies, the lists stay empty and
            // WriteExcel exports every table column.
            WriteExcel(dt, fields, captions, strTitle);
        }

        /// <summary>
        /// 把数据表导出为 Excel 文件（.xls），导出所有的列。
        /// </summary>
        public static void ExportExcel2(DataTable dt, string strTitle)
        {
            WriteExcel(dt, new List<string>(), new List<string>(), strTitle);
        }

        private static void WriteExcel(DataTable dt, List<string> fields, List<string> captions, string strTitle)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = PublicFunc.GetExcelFilter();
            // The title becomes the suggested file name, so "Sales" suggests Sales.xls. Cancelling
            // returns before any workbook is built.
            dlg.FileName = strTitle + ".xls";
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                if (fields.Count == 0)
                {
                    foreach (DataColumn dc in dt.Columns)
                    {
                        fields.Add(dc.ColumnName);
                        captions.Add(dc.ColumnName);
                    }
                }
                HSSFWorkbook book = new HSSFWorkbook();
                ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(strTitle) ? "Sheet1" : strTitle);
                IRow head = sheet.CreateRow(0);
                for (int c = 0; c < captions.Count; c++)
                {
                    head.CreateCell(c).SetCellValue(captions[c]);
                }
                // Rows come from DefaultView, so its current sort and RowFilter apply; view row r
                // goes to sheet row r+1, below the header.
                for (int r = 0; r < dt.DefaultView.Count; r++)
                {
                    IRow row = sheet.CreateRow(r + 1);
                    for (int c = 0; c < fields.Count; c++)
                    {
                        object v = dt.DefaultView[r][fields[c]];
                        ICell cell = row.CreateCell(c);
                        // The listed numeric types become numeric cells and dates become text;
                        // other types such as byte fall through to ToString text, and null or
                        // DBNull leave the cell blank.
                        if (v is double || v is float || v is decimal || v is long || v is int || v is short)
                        {
                            cell.SetCellValue(Convert.ToDouble(v));
                        }
                        else if (v is DateTime)
                        {
                            cell.SetCellValue(((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                        else if (v != null && v != DBNull.Value)
                        {
                            cell.SetCellValue(v.ToString());
                        }
                    }
                }
                // FileMode.Create overwrites an existing file. An exception while building or
                // writing is shown with the title, and no success message appears.
                using (FileStream fs = new FileStream(dlg.FileName, FileMode.Create, FileAccess.Write))
                {
                    book.Write(fs);
                }
                PublicFunc.MsgSuccess("导出成功！");
            }
            catch (Exception ex)
            {
                PublicFunc.ShowExceptionErr(ex, System.Reflection.MethodBase.GetCurrentMethod(), strTitle);
            }
        }
    }
}
