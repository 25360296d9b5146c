/*
 * Static one-line wrappers, each doing one cast and one call. They read or set control text, edit
 * values, enabled state and combo selection; query grid focus, selection and rows; open goods or
 * out bills through the Main instance; check user power; and run DataMgr transaction steps around
 * DataCRUD.DeleteGoodsOut. Others show messages and print or export the grid. They keep no state,
 * so the order of transaction calls rests entirely with the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Interface;
using zalbeVo.Data;

namespace zalbeVo.Report
{
    /// <summary>
    /// The helper calls dlgGoodsOutDetail.Designer.cs makes (their proxies were missing), each the plain call its context shows.
    /// </summary>
    public partial class dlgGoodsOutDetail : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// The argument is cast to Control, so a non-Control throws InvalidCastException; the other
        /// cast wrappers behave the same way.
        /// </summary>
        internal static object GetText(object e) { return ((Control)e).Text; }
        internal static void SetEditValue(object e, object m) { ((BaseEdit)e).EditValue = m; }
        internal static DateTime GetNow() { return DateTime.Now; }
        /// <summary>
        /// Convert.ToDateTime turns null into DateTime.MinValue and throws FormatException on an
        /// unparsable string.
        /// </summary>
        internal static DateTime ToDateTime(object e) { return Convert.ToDateTime(e); }
        internal static object GetEditValue(object e) { return ((BaseEdit)e).EditValue; }
        /// <summary>
        /// string.Concat treats null as empty, so Concat("A", null, "B") yields "AB".
        /// </summary>
        internal static object Concat(object e, object m, object o) { return string.Concat(e, m, o); }
        internal static void SetEnabled(object e, bool m) { ((Control)e).Enabled = m; }
        /// <summary>
        /// e is cast to string, so a non-string throws, and a null e equals only a null m.
        /// </summary>
        internal static bool TextEquals(object e, string m) { return (string)e == m; }
        internal static void SetText(object e, string m) { ((Control)e).Text = m; }
        internal static void SetSelectedItem(object e, string m) { ((ComboBoxEdit)e).SelectedItem = m; }
        internal static object GetFocusedDataRow(object e) { return ((GridView)e).GetFocusedDataRow(); }
        /// <summary>
        /// The DataRow indexer throws ArgumentException when no column has this name.
        /// </summary>
        internal static object GetRowValue(DataRow e, string m) { return e[m]; }
        internal static Main GetMain() { return Main.Instance; }
        internal static void EditGoods(Main e, long m) { e.修改商品(m); }
        internal static bool CanUse(Main e) { return e.CanUse(); }
        internal static void EditGoodsOut(Main e, long m) { e.修改出库(m); }
        /// <summary>
        /// Always passes the fixed id 0L, whereas EditGoodsOut passes the caller's id.
        /// </summary>
        internal static void NewGoodsOut(Main e) { e.商品出库(0L); }
        internal static bool HasPowerWithMsg(PowerType e) { return DataUser.HasPowerWithMsg(e); }
        internal static int GetSelectedRowsCount(object e) { return ((GridView)e).SelectedRowsCount; }
        internal static void MsgWarning(string e) { ZalneNex.PublicFunc.MsgWarning(e); }
        internal static bool MsgQuestion(string e) { return ZalneNex.PublicFunc.MsgQuestion(e); }
        /// <summary>
        /// Returns an int[] of row handles, boxed as object; each handle can be passed to
        /// GetDataRow.
        /// </summary>
        internal static object GetSelectedRows(object e) { return ((GridView)e).GetSelectedRows(); }
        internal static DataMgr GetDataMgr() { return DataMgr.Instance; }
        internal static void BeginTrans(DataMgr e) { e.BeginTrans(); }
        internal static object GetDataRow(object e, int m) { return ((GridView)e).GetDataRow(m); }
        internal static bool DeleteGoodsOut(long e) { return DataCRUD.DeleteGoodsOut(e); }
        internal static void Rollback(DataMgr e) { e.Rollback(); }
        internal static void Commit(DataMgr e) { e.Commit(); }
        internal static void RefreshAllForm(Main e) { e.RefreshAllForm(); }
        internal static void SetFocusedRowHandle(object e, int m) { ((GridView)e).FocusedRowHandle = m; }
        internal static void MsgSuccess(string e) { ZalneNex.PublicFunc.MsgSuccess(e); }
        internal static void PrintGrid(object e, object m) { ThisPublic.Print((GridControl)e, (string)m); }
        internal static void ExportGrid(object e, object m) { ThisPublic.Export((GridControl)e, (string)m); }
        /// <summary>
        /// Uses +=, so calling it twice on one item makes each click run the handler twice.
        /// </summary>
        internal static void AddClick(object e, EventHandler m) { ((ToolStripItem)e).Click += m; }
        internal static object GetDataSource(object e) { return ((GridControl)e).DataSource; }
        internal static object GetRows(DataTable e) { return e.Rows; }
        internal static object Append(object e, object m) { return string.Concat(e, m); }
        internal static object Concat(object e, object m) { return string.Concat(e, m); }
        internal static int GetLength(string e) { return e.Length; }
        /// <summary>
        /// Substring("abc", 1) gives "bc"; a start index greater than the length throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static object Substring(string e, int m) { return e.Substring(m); }
        internal static void PrintOut(string e) { zalbeVo.POS.Print.PrinterHandler.DoPrintOut(e); }
        /// <summary>
        /// Raises the button's Click; given btnQuery, this runs the OnFilter handler wired in
        /// InitializeComponent.
        /// </summary>
        internal static void PerformClick(object e) { ((SimpleButton)e).PerformClick(); }
    }
}
