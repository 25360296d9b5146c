/*
 * Gives dlgGoodsInList a flat set of internal static helpers. Each one casts its object arguments
 * to one concrete WinForms, DevExpress, ADO.NET or application type, then makes a single property
 * read, assignment, event subscription or call. The helpers share no state, and the only order
 * between them is what the wrapped members need, such as BeginTrans before CommitTrans or
 * RollbackTrans on the same database object. A caller must pass exactly the cast types: a wrong
 * type throws InvalidCastException, and a null target throws NullReferenceException at the member
 * access. Every helper is marked NoInlining, so each call keeps its own stack frame.
 */
namespace zalbeVo.Report
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using ZalneNex;
    using ZalneNex.Dev;
    using ZalneNex.Dev.Help;
    using ZalneNex.Utility;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using zalbeVo.Data;

    public partial class dlgGoodsInList : XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Casts the target to Control, so any WinForms or DevExpress control works; the text must
        /// be a string or null, since any other type fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object control, object text) {
            ((System.Windows.Forms.Control)control).Text = (string)text;
        }

        /// <summary>
        /// Forwards the two dates unchanged to dt1SetDate on this form, so the form argument must
        /// be a dlgGoodsInList.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallQueryByDate(object form, System.DateTime dtStart, System.DateTime dtEnd) {
            ((zalbeVo.Report.dlgGoodsInList)form).dt1SetDate(dtStart, dtEnd);
        }
        /// <summary>
        /// ShowDialog blocks until the form closes and returns its DialogResult; calling it on a
        /// form that is already visible throws InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowFormDialog(object form) {
            return ((System.Windows.Forms.Form)form).ShowDialog();
        }
        /// <summary>
        /// Returns a fixed true with no side effects; ReturnFalse below is its counterpart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue() {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse() {
            return false;
        }
        /// <summary>
        /// Takes no arguments and returns nothing, so all of its effect lives in the forwarded
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime() {
            dibDlDuDQjY38yJZBn.l0iXGyVbaluT7nnMkm.gG2HWavzYlRER();
        }
        /// <summary>
        /// InitGrid expects a GridView, so pass the grid's view object; a GridControl itself fails
        /// the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitGridView(object view) {
            ZalneNex.Dev.DevFunc.InitGrid((DevExpress.XtraGrid.Views.Grid.GridView)view);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDateTime(object column) {
            zalbeVo.Data.ThisPublic.SetColumnDateTime((DevExpress.XtraGrid.Columns.GridColumn)column);
        }

        /// <summary>
        /// nID reaches ThisPublic.InitSupplierInfo unchanged, together with the combo.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitSupplierCombo(object combo, long nID) {
            zalbeVo.Data.ThisPublic.InitSupplierInfo((DevExpress.XtraEditors.ComboBoxEdit)combo, nID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitOperatorCombo(object combo) {
            zalbeVo.Data.ThisPublic.InitOperatorComboInfo((DevExpress.XtraEditors.ComboBoxEdit)combo);
        }
        /// <summary>
        /// With GetComboItems and AddComboItemRange, this forms a chain: the ComboBoxEdit's
        /// RepositoryItemComboBox, then its Items collection, then appended values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetComboBoxProperties(object combo) {
            return ((DevExpress.XtraEditors.ComboBoxEdit)combo).Properties;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object properties) {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)properties).Items;
        }
        /// <summary>
        /// values must be an object array, though a string array also passes the cast through array
        /// covariance. New items follow the existing ones in array order, so adding {"A","B"} to a
        /// list holding "X" gives X, A, B.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItemRange(object items, object values) {
            ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)items).AddRange((System.Object[])values);
        }

        /// <summary>
        /// Returns the shared DevColumnConfig.Instance typed as object, ready for the first
        /// argument of InitGridColumnConfig.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetColumnConfigInstance() {
            return ZalneNex.Dev.DevColumnConfig.Instance;
        }
        /// <summary>
        /// Returns the Name as object; InitGridColumnConfig casts its name argument back to string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlName(object control) {
            return ((System.Windows.Forms.Control)control).Name;
        }

        /// <summary>
        /// Argument order is config, view, menu, name; the view may be any BaseView. A null menu or
        /// name passes the casts unchanged, so the callee decides how it is treated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitGridColumnConfig(object config, object view, object menu, object name) {
            ((ZalneNex.Dev.DevColumnConfig)config).InitGridColumnConfig((DevExpress.XtraGrid.Views.Base.BaseView)view, (System.Windows.Forms.ContextMenuStrip)menu, (System.String)name);
        }

        /// <summary>
        /// Returns HelpManager.Instance as object; AddHelp and AddClick below cast it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetHelpManagerInstance() {
            return ZalneNex.Utility.HelpManager.Instance;
        }
        /// <summary>
        /// Add and AddClick take the same target and HelpType, and differ only in which HelpManager
        /// method receives them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddHelp(object manager, object target, ZalneNex.Utility.HelpType htType) {
            ((ZalneNex.Utility.HelpManager)manager).Add((System.Object)target, htType);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddHelpClick(object manager, object target, ZalneNex.Utility.HelpType htType) {
            ((ZalneNex.Utility.HelpManager)manager).AddClick((System.Object)target, htType);
        }

        /// <summary>
        /// The cast is to DevExpress BaseControl, so a plain WinForms control fails here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTipInfo(object control) {
            ZalneNex.Dev.Help.TipManager.SetTipInfo((DevExpress.XtraEditors.BaseControl)control);
        }
        /// <summary>
        /// Each element of args fills its numbered placeholder: "{0}-{1}" with {"A", 5} gives
        /// "A-5". A placeholder index beyond the array throws FormatException, and a null format
        /// throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object FormatWithArgs(object format, object args) {
            return string.Format((System.String)format, (System.Object[])args);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetControlText(object control) {
            return ((System.Windows.Forms.Control)control).Text;
        }

        /// <summary>
        /// Uses string inequality, an ordinal value comparison: "a" and "A" differ, two nulls count
        /// as equal, and null against "" counts as different.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object left, object right) {
            return (System.String)left != (System.String)right;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatBetweenDateTime(object startEdit, object endEdit) {
            return ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime((DevExpress.XtraEditors.DateEdit)startEdit, (DevExpress.XtraEditors.DateEdit)endEdit);
        }
        /// <summary>
        /// Because arg is typed object, this picks the single-argument Format overload. An object
        /// array passed here therefore fills {0} as one value, printed as its type name, and is not
        /// spread across placeholders.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object FormatWithArg(object format, object arg) {
            return string.Format((System.String)format, arg);
        }
        /// <summary>
        /// string.Concat treats a null part as empty, so Concat(null, "x") gives "x".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object ConcatStrings(object left, object right) {
            return string.Concat((System.String)left, (System.String)right);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetDataMgrInstance() {
            return zalbeVo.Data.DataMgr.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object ExecuteForTable(object db, object sql) {
            // The db argument must be the ZalneNex.Db.Sqlite instance; the SQL text is run as given,
            // so any values put into it must already be in SQL syntax.
            return ((ZalneNex.Db.Sqlite)db).ExecuteForTable((System.String)sql);
        }
        /// <summary>
        /// Assigning a new source rebinds the grid; assigning null clears it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object grid, object dataSource) {
            ((DevExpress.XtraGrid.GridControl)grid).DataSource = dataSource;
        }

        /// <summary>
        /// Yields -1 when the combo has no selected item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetComboSelectedIndex(object combo) {
            return ((DevExpress.XtraEditors.ComboBoxEdit)combo).SelectedIndex;
        }

        /// <summary>
        /// Removes leading and trailing white space, so "  ab " becomes "ab"; a null text throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object TrimString(object text) {
            return ((System.String)text).Trim();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetCheckEditChecked(object checkEdit) {
            return ((DevExpress.XtraEditors.CheckEdit)checkEdit).Checked;
        }

        /// <summary>
        /// With RemoveFromString, this can cut a tail: for "abc, " (length 5), Remove(5 - 2, 2)
        /// gives "abc".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object text) {
            return ((System.String)text).Length;
        }
        /// <summary>
        /// Throws ArgumentOutOfRangeException when startIndex plus count runs past the end of the
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object RemoveFromString(object text, int startIndex, int count) {
            return ((System.String)text).Remove(startIndex, count);
        }

        /// <summary>
        /// Returns whatever was last assigned. GetDefaultView then needs that object to be a
        /// DataTable, so a DataView or list source fails its cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetGridDataSource(object grid) {
            return ((DevExpress.XtraGrid.GridControl)grid).DataSource;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetDefaultView(object table) {
            return ((System.Data.DataTable)table).DefaultView;
        }

        /// <summary>
        /// The filter uses DataColumn expression syntax, such as "Name LIKE '%ab%'". An empty
        /// string removes filtering, and a malformed expression throws. A grid bound to the table
        /// binds through DefaultView, so the filter narrows its visible rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowFilter(object view, object filter) {
            ((System.Data.DataView)view).RowFilter = (System.String)filter;
        }

        /// <summary>
        /// The reflection call runs inside this helper, so the MethodBase it returns describes
        /// GetCurrentMethod itself, not the method that called it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetCurrentMethod() {
            return System.Reflection.MethodBase.GetCurrentMethod();
        }
        /// <summary>
        /// args must be a string array or null. The return value is always null, so callers get
        /// nothing back from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object ShowExceptionErr(object ex, object method, object args) {
            ZalneNex.PublicFunc.ShowExceptionErr((System.Exception)ex, (System.Reflection.MethodBase)method, (System.String[])args);
            return null;
        }
        /// <summary>
        /// Local time, not UTC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.DateTime GetNow() {
            return System.DateTime.Now;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitDateTime(object dateEdit, System.DateTime value) {
            ZalneNex.Dev.DevDateEdit.InitDateTime((DevExpress.XtraEditors.DateEdit)dateEdit, value);
        }

        /// <summary>
        /// Each call adds one more subscription, so two calls with the same handler make it run
        /// twice per change. The handler must be an EventHandler; any other delegate type fails the
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditValueChanged(object edit, object handler) {
            ((DevExpress.XtraEditors.BaseEdit)edit).EditValueChanged += (System.EventHandler)handler;
        }

        /// <summary>
        /// Combo and date repository items derive from RepositoryItemButtonEdit and pass this cast.
        /// The plain RepositoryItemTextEdit returned by GetTextEditProperties does not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextEditStyle(object properties, DevExpress.XtraEditors.Controls.TextEditStyles style) {
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)properties).TextEditStyle = style;
        }

        /// <summary>
        /// Appends at the end and returns the new item's index, so adding to a list of two items
        /// returns 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddComboItem(object items, object item) {
            return ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)items).Add(item);
        }

        /// <summary>
        /// As with EditValueChanged, repeated calls stack duplicate subscriptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChanged(object combo, object handler) {
            ((DevExpress.XtraEditors.ComboBoxEdit)combo).SelectedIndexChanged += (System.EventHandler)handler;
        }

        /// <summary>
        /// Setting -1 clears the selection; a changed index raises SelectedIndexChanged on any
        /// handlers added through AddSelectedIndexChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboSelectedIndex(object combo, int index) {
            ((DevExpress.XtraEditors.ComboBoxEdit)combo).SelectedIndex = index;
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so a local value and a UTC value
        /// with equal ticks count as equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DateTimeEquals(System.DateTime left, System.DateTime right) {
            return left == right;
        }
        /// <summary>
        /// Value types arrive boxed here; the editor receives the boxed value as its EditValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditValue(object edit, object value) {
            ((DevExpress.XtraEditors.BaseEdit)edit).EditValue = value;
        }
        /// <summary>
        /// Parses with the current culture; unparsable text throws FormatException, and null throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.DateTime ParseDateTime(object text) {
            return System.DateTime.Parse((System.String)text);
        }

        /// <summary>
        /// May return null or DBNull when the editor is empty, so check before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetEditValue(object edit) {
            return ((DevExpress.XtraEditors.BaseEdit)edit).EditValue;
        }
        /// <summary>
        /// Replaces every occurrence, so "a,b,c" with "," to ";" gives "a;b;c". A null newValue
        /// deletes the matches; a null oldValue throws ArgumentNullException, and an empty one
        /// throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object ReplaceString(object text, object oldValue, object newValue) {
            return ((System.String)text).Replace((System.String)oldValue, (System.String)newValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object control, bool enabled) {
            ((System.Windows.Forms.Control)control).Enabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboSelectedItem(object combo, object item) {
            ((DevExpress.XtraEditors.ComboBoxEdit)combo).SelectedItem = item;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckEditChecked(object checkEdit, bool value) {
            ((DevExpress.XtraEditors.CheckEdit)checkEdit).Checked = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetMainInstance() {
            return Main.Instance;
        }
        /// <summary>
        /// nGoodsID is forwarded unchanged to the 商品入库 method of the Main instance; main must be
        /// that Main object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OpenGoodsIn(object main, long nGoodsID) {
            ((Main)main).商品入库(nGoodsID);
        }
        /// <summary>
        /// Returns null when no row is focused or the focused handle has no DataRow behind it, for
        /// example a group row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetFocusedDataRow(object view) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetFocusedDataRow();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MainCanUse(object main) {
            return ((Main)main).CanUse();
        }
        /// <summary>
        /// TopRowIndex and FocusedRowHandle match the two parameters of SelectGridRow below, in
        /// that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetTopRowIndex(object view) {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)view).TopRowIndex;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetFocusedRowHandle(object view) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).FocusedRowHandle;
        }

        /// <summary>
        /// Looks the column up by name: an unknown name throws ArgumentException, and an empty cell
        /// yields DBNull.Value rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetRowValue(object row, object columnName) {
            return ((System.Data.DataRow)row)[(System.String)columnName];
        }
        /// <summary>
        /// Returns the bool result of 修改入库 on Main for the given id and GoodsInType.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool EditGoodsIn(object main, long nID, zalbeVo.Data.GoodsInType gitType) {
            return ((Main)main).修改入库(nID, gitType);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshAllForms(object main) {
            ((Main)main).RefreshAllForm();
        }

        /// <summary>
        /// Takes the top row index first and the row handle second, matching GetTopRowIndex and
        /// GetFocusedRowHandle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectGridRow(object view, int topRowIndex, int rowHandle) {
            ZalneNex.Dev.DevFunc.SelectGridRow((DevExpress.XtraGrid.Views.Grid.GridView)view, topRowIndex, rowHandle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OpenSingleSale(object main) {
            ((Main)main).单品销售();
        }

        /// <summary>
        /// Returns the callee's answer for the given PowerType unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasPowerWithMsg(zalbeVo.Data.PowerType ptType) {
            return zalbeVo.Data.DataUser.HasPowerWithMsg(ptType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedRowsCount(object view) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).SelectedRowsCount;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowError(object message) {
            ZalneNex.Dev.PublicFunc.MsgError((System.String)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AskQuestion(object message) {
            return ZalneNex.Dev.PublicFunc.MsgQuestion((System.String)message);
        }
        /// <summary>
        /// Returns an int array of row handles. Group-row handles are negative, and GetDataRow
        /// returns null for them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetSelectedRows(object view) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetSelectedRows();
        }
        /// <summary>
        /// Opens a transaction on the Sqlite object; CommitTrans or RollbackTrans must later close
        /// it on the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginTrans(object db) {
            ((ZalneNex.Db.Sqlite)db).BeginTrans();
        }
        /// <summary>
        /// Returns null for a group row or an invalid handle, so check before reading fields
        /// through GetRowValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetDataRow(object view, int rowHandle) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetDataRow(rowHandle);
        }
        /// <summary>
        /// The Int64 cast is an identity conversion; the bool result comes straight from
        /// DataCRUD.DeleteGoodsIn.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteGoodsIn(long nID) {
            return zalbeVo.Data.DataCRUD.DeleteGoodsIn((System.Int64)nID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CommitTrans(object db) {
            ((ZalneNex.Db.Sqlite)db).Commit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowSuccess(object message) {
            ZalneNex.Dev.PublicFunc.MsgSuccess((System.String)message);
        }
        /// <summary>
        /// Undoes the work since BeginTrans on this Sqlite object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RollbackTrans(object db) {
            ((ZalneNex.Db.Sqlite)db).Rollback();
        }

        /// <summary>
        /// The grid and title go unchanged to ThisPublic.Print; ExportGrid below does the same with
        /// ThisPublic.Export.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintGrid(object grid, object title) {
            zalbeVo.Data.ThisPublic.Print((DevExpress.XtraGrid.GridControl)grid, (System.String)title);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExportGrid(object grid, object title) {
            zalbeVo.Data.ThisPublic.Export((DevExpress.XtraGrid.GridControl)grid, (System.String)title);
        }
        /// <summary>
        /// Same stacking rule as the other subscription helpers: each call adds another Click
        /// handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripClick(object item, object handler) {
            ((System.Windows.Forms.ToolStripItem)item).Click += (System.EventHandler)handler;
        }

        /// <summary>
        /// Raises the button's Click as if the user had pressed it, running every subscribed
        /// handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformButtonClick(object button) {
            ((DevExpress.XtraEditors.BaseButton)button).PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object target) {
            ((System.IDisposable)target).Dispose();
        }
        /// <summary>
        /// Dispose(bool) is protected, and this helper can reach it only because it sits inside
        /// dlgGoodsInList. Passing true also releases managed components.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object form, bool disposing) {
            ((zalbeVo.Report.dlgGoodsInList)form).Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit must be matched by an EndInit on the same object before its settings take
        /// effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInit(object target) {
            ((System.ComponentModel.ISupportInitialize)target).BeginInit();
        }

        /// <summary>
        /// Suspensions are counted, so every SuspendLayout needs a matching ResumeLayout before
        /// layout runs again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control) {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetDateEditProperties(object dateEdit) {
            return ((DevExpress.XtraEditors.DateEdit)dateEdit).Properties;
        }
        /// <summary>
        /// Returns the time-part settings of a DateEdit's RepositoryItemDateEdit, as used by
        /// GetDateEditProperties.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetVistaTimeProperties(object properties) {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)properties).VistaTimeProperties;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCheckEditProperties(object checkEdit) {
            return ((DevExpress.XtraEditors.CheckEdit)checkEdit).Properties;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextEditProperties(object textEdit) {
            return ((DevExpress.XtraEditors.TextEdit)textEdit).Properties;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object form) {
            ((DevExpress.XtraEditors.XtraForm)form).SuspendLayout();
        }
        /// <summary>
        /// A GridColumn's cell appearance is an AppearanceObjectEx, which is why
        /// GetAppearanceExOptions casts to that type. Header appearance goes through
        /// GetAppearanceOptions instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetAppearanceCell(object column) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).AppearanceCell;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceExOptions(object appearance) {
            return ((DevExpress.Utils.AppearanceObjectEx)appearance).Options;
        }
        /// <summary>
        /// Text settings such as HAlignment take effect only while UseTextOptions on the same
        /// appearance is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseTextOptions(object options, bool value) {
            ((DevExpress.Utils.AppearanceOptions)options).UseTextOptions = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetTextOptions(object appearance) {
            return ((DevExpress.Utils.AppearanceObject)appearance).TextOptions;
        }
        /// <summary>
        /// Applies through the TextOptions of an appearance obtained from GetTextOptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHAlignment(object textOptions, DevExpress.Utils.HorzAlignment alignment) {
            ((DevExpress.Utils.TextOptions)textOptions).HAlignment = alignment;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetAppearanceHeader(object column) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).AppearanceHeader;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetAppearanceOptions(object appearance) {
            return ((DevExpress.Utils.AppearanceObject)appearance).Options;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnCaption(object column, object caption) {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Caption = (System.String)caption;
        }

        /// <summary>
        /// Returns the column's FormatInfo, which SetFormatString and SetFormatType below modify in
        /// place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetColumnDisplayFormat(object column) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).DisplayFormat;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormatString(object formatInfo, object format) {
            ((DevExpress.Utils.FormatInfo)formatInfo).FormatString = (System.String)format;
        }
        /// <summary>
        /// FormatString is used only while FormatType is not None. With Numeric and "n2", 1234.5
        /// shows as 1,234.50 under an en-US culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormatType(object formatInfo, DevExpress.Utils.FormatType formatType) {
            ((DevExpress.Utils.FormatInfo)formatInfo).FormatType = formatType;
        }

        /// <summary>
        /// Binds the column to a data field by name; a name matching no field leaves the column
        /// empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnFieldName(object column, object fieldName) {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).FieldName = (System.String)fieldName;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object name) {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Name = (System.String)name;
        }

        /// <summary>
        /// Returns the column's footer summary item for SetSummaryDisplayFormat and SetSummaryType.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Object GetColumnSummaryItem(object column) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).SummaryItem;
        }
        /// <summary>
        /// The computed value fills {0}: with SummaryType Sum over cells 3 and 4, "Total={0}" shows
        /// "Total=7".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSummaryDisplayFormat(object summaryItem, object format) {
            ((DevExpress.XtraGrid.GridSummaryItem)summaryItem).DisplayFormat = (System.String)format;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSummaryType(object summaryItem, DevExpress.Data.SummaryItemType summaryType) {
            ((DevExpress.XtraGrid.GridSummaryItem)summaryItem).SummaryType = summaryType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnVisible(object column, bool visible) {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Visible = visible;
        }

        /// <summary>
        /// A VisibleIndex of -1 hides the column; non-negative values set its position among the
        /// visible columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnVisibleIndex(object column, int index) {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).VisibleIndex = index;
        }
    }
}
