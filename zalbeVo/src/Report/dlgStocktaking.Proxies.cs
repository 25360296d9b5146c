/*
 * Static one-line helpers that take loosely typed arguments, cast each to the WinForms or
 * DevExpress type it expects, and do one property read or write, one method call or one library
 * call. No helper keeps state, so they can be called in any order. A cast to the wrong type throws
 * InvalidCastException. A null argument passes the cast and then throws NullReferenceException at
 * the member access.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Interface;
using zalbeVo.Data;

namespace zalbeVo.Report
{
    /// <summary>
    /// The helper calls dlgStocktaking.Counting.cs makes (their proxies were missing), each the plain call its context shows.
    /// </summary>
    public partial class dlgStocktaking : XtraForm, IRefresh, IPrint, IExport
    {
        internal static void SetEnabled(object e, bool m) { ((Control)e).Enabled = m; }
        /// <summary>
        /// Returns the view's behavior options as object, meant to be passed on to SetEditable or
        /// GetEditable, for example SetEditable(GetOptionsBehavior(view), false).
        /// </summary>
        internal static object GetOptionsBehavior(object e) { return ((GridView)e).OptionsBehavior; }
        internal static void SetEditable(object e, bool m) { ((DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior)e).Editable = m; }
        internal static bool GetEditable(object e) { return ((DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior)e).Editable; }
        internal static void SetText(object e, string m) { ((Control)e).Text = m; }
        internal static object GetText(object e) { return ((Control)e).Text; }
        /// <summary>
        /// Expects a string, such as the result of GetText, so " 12 " becomes "12"; a null string
        /// throws.
        /// </summary>
        internal static object TrimString(object e) { return ((string)e).Trim(); }
        internal static object GetDataSource(object e) { return ((GridControl)e).DataSource; }
        /// <summary>
        /// Chains with GetSummaryValue: column, then its summary item, then the computed summary
        /// value.
        /// </summary>
        internal static object GetSummaryItem(object e) { return ((GridColumn)e).SummaryItem; }
        internal static object GetSummaryValue(object e) { return ((DevExpress.XtraGrid.GridSummaryItem)e).SummaryValue; }
        internal static Keys GetKeyCode(KeyEventArgs e) { return e.KeyCode; }
        internal static void PlayErrorSound() { ZalneNex.PublicFunc.PlayErrorSound(); }
        internal static void PlayOKSound() { ZalneNex.PublicFunc.PlayOKSound(); }
        internal static void ShowMessage(string e) { XtraMessageBox.Show(e); }
        internal static void MsgInformation(string e) { ZalneNex.PublicFunc.MsgInformation(e); }
        /// <summary>
        /// Uses the string == operator, which compares by ordinal value; two nulls count as equal.
        /// </summary>
        internal static bool StringEquals(string e, string m) { return e == m; }
        internal static bool StringNotEquals(string e, string m) { return e != m; }
        internal static object GetGoodsInfo(string e, long m) { return DataCRUD.GetGoodsInfo(e, m); }
        internal static object GetRows(DataTable e) { return e.Rows; }
        internal static object GetRowValue(DataRow e, string m) { return e[m]; }
        internal static void SetRowValue(DataRow e, string m, object o) { e[m] = o; }
        /// <summary>
        /// Only DBNull is replaced: DefaultIfDBNull(DBNull.Value, 0) gives 0.0 boxed, while 3.5
        /// comes back unchanged. A null reference is not DBNull, so it also comes back unchanged.
        /// </summary>
        internal static object DefaultIfDBNull(object e, double m) { return Convert.IsDBNull(e) ? m : e; }
        internal static double Round(double e) { return ZalneNex.Utility.Helper.Round(e); }
        /// <summary>
        /// Formats with exactly one argument, e.g. FormatOne("{0:F2}", 1.5) gives "1.50".
        /// </summary>
        internal static string FormatOne(string e, object m) { return string.Format(e, m); }
        /// <summary>
        /// The selected row handles come back as an int array boxed as object, so callers must cast
        /// before indexing.
        /// </summary>
        internal static object GetSelectedRows(object e) { return ((GridView)e).GetSelectedRows(); }
        internal static void UnselectRow(object e, int m) { ((GridView)e).UnselectRow(m); }
        /// <summary>
        /// Converts a data-source row index into the view's row handle; the two differ once the
        /// view is sorted or filtered.
        /// </summary>
        internal static int GetRowHandle(object e, int m) { return ((GridView)e).GetRowHandle(m); }
        internal static void SelectRow(object e, int m) { ((GridView)e).SelectRow(m); }
        internal static void SetFocusedRowHandle(object e, int m) { ((GridView)e).FocusedRowHandle = m; }
        internal static GridColumn GetChangedColumn(DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) { return e.Column; }
        internal static object GetDataRow(object e, int m) { return ((GridView)e).GetDataRow(m); }
        internal static int GetChangedRowHandle(DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) { return e.RowHandle; }
        internal static object GetChangedValue(DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) { return e.Value; }
        /// <summary>
        /// Unlike Round, this passes an explicit digit count and goes to ThisPublic.Round rather
        /// than Helper.Round.
        /// </summary>
        internal static double RoundTo(double e, int m) { return ThisPublic.Round(e, m); }
        internal static void CopyGrid(object e) { ThisPublic.Copy((GridView)e); }
        internal static void SetEditValue(object e, object m) { ((BaseEdit)e).EditValue = m; }
        internal static int GetSelectedRowsCount(object e) { return ((GridView)e).SelectedRowsCount; }
    }
}
