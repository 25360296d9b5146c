/*
 * Gives the dlgPosList form a set of internal static helpers that each take their arguments as
 * object, cast them to a DevExpress grid or editor type, a WinForms type, a data type or an
 * application type, and forward to a single member or static call. Every helper carries
 * MethodImplOptions.NoInlining, so the JIT keeps each one as its own call frame. The private
 * nested classes at the end (XyLib, SaleManager, DbTrans, FormManager, XySystem.XyUtility) reach
 * the rest of the program only through these helpers. GlobalVar holds one shared instance each of
 * SaleManager, DbTrans and FormManager. An argument of the wrong runtime type throws
 * InvalidCastException at the cast, while a null reference passes the cast and fails only where a
 * member is called on it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;
using ZalneNex.Interface;
using ZalneNex.Utility;
using zalbeVo.Data;


namespace zalbeVo.Report
{
    public partial class dlgPosList : DevExpress.XtraEditors.XtraForm,IRefresh,IPrint,IExport
    {
        #region 表格操作
        /// <summary>
        /// Hands the view to DevFunc.InitGrid; the argument must be a GridView or a subclass, so a
        /// ColumnView of another kind fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitGridView(object view)
        {
            DevFunc.InitGrid((GridView)view);
        }

        /// <summary>
        /// The handler must be a RowCellCustomDrawEventHandler delegate; each call adds one more
        /// subscription, so adding the same delegate twice makes it run twice for every drawn cell.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCustomDrawCell(object view, object handler)
        {
            ((GridView)view).CustomDrawCell += (RowCellCustomDrawEventHandler)handler;
        }

        /// <summary>
        /// Returns the view's own column collection as object so RemoveColumn can cast it back;
        /// removing from it changes the columns the view shows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetViewColumns(object view)
        {
            return ((ColumnView)view).Columns;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RemoveColumn(object columns, object column)
        {
            ((GridColumnCollection)columns).Remove((GridColumn)column);
        }

        /// <summary>
        /// Reads the DevColumnConfig singleton on every call; the result is meant for
        /// InitGridColumnConfig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnConfig()
        {
            return DevColumnConfig.Instance;
        }

        /// <summary>
        /// config must be the object from GetColumnConfig, view any BaseView, menu a WinForms
        /// ContextMenuStrip and name a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitGridColumnConfig(object config, object view, object menu, object name)
        {
            ((DevColumnConfig)config).InitGridColumnConfig((BaseView)view, (ContextMenuStrip)menu, (string)name);
        }

        /// <summary>
        /// When the source is a DataTable, the grid binds through the table's list view, so a
        /// RowFilter set on its DefaultView narrows the rows shown without reassigning the source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object grid, object source)
        {
            ((GridControl)grid).DataSource = source;
        }

        /// <summary>
        /// Returns whatever was last assigned, typed as object; callers cast it back, for example
        /// to DataTable before passing it to GetDefaultView.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridDataSource(object grid)
        {
            return ((GridControl)grid).DataSource;
        }

        /// <summary>
        /// A table has one DefaultView, so a filter set on it stays in place across calls and
        /// affects every binding that goes through that view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDefaultView(object table)
        {
            return ((DataTable)table).DefaultView;
        }

        /// <summary>
        /// Uses DataColumn expression syntax; a malformed expression throws, and null or an empty
        /// string removes the filter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowFilter(object view, object filter)
        {
            ((DataView)view).RowFilter = (string)filter;
        }

        /// <summary>
        /// Returns the DataRow behind the focused row, or null when no data row has focus, such as
        /// on a group row or in an empty grid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFocusedDataRow(object view)
        {
            return ((ColumnView)view).GetFocusedDataRow();
        }

        /// <summary>
        /// Indexes the row by column name; a name the table lacks throws ArgumentException, and a
        /// database null comes back as DBNull.Value, so a null check alone does not detect it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object row, object column)
        {
            return ((DataRow)row)[(string)column];
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetSelectedRowsCount(object view)
        {
            return ((ColumnView)view).SelectedRowsCount;
        }

        /// <summary>
        /// Returns the row handles of the selection as an int array typed as object; pass each
        /// handle to GetDataRow to reach its DataRow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedRows(object view)
        {
            return ((ColumnView)view).GetSelectedRows();
        }

        /// <summary>
        /// Maps a row handle, such as one from GetSelectedRows, to its DataRow; handles that are
        /// not data rows give null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataRow(object view, int rowHandle)
        {
            return ((ColumnView)view).GetDataRow(rowHandle);
        }

        /// <summary>
        /// Moving focus changes the row GetFocusedDataRow returns next.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFocusedRowHandle(object view, int rowHandle)
        {
            ((ColumnView)view).FocusedRowHandle = rowHandle;
        }
        #endregion

        #region 用户操作
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitOperatorCombo(object edit)
        {
            ThisPublic.InitOperatorComboInfo((ComboBoxEdit)edit);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitOtherSaleTypeCombo(object edit)
        {
            ThisPublic.InitOtherSaleTypeComboInfo((ComboBoxEdit)edit);
        }

        /// <summary>
        /// nID goes unchanged to ThisPublic.InitCustomerInfo along with the combo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitCustomerCombo(object edit, long nID)
        {
            ThisPublic.InitCustomerInfo((ComboBoxEdit)edit, nID);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HasPower(PowerType ptType)
        {
            return DataUser.HasPower(ptType);
        }

        /// <summary>
        /// Differs from HasPower only in forwarding to DataUser.HasPowerWithMsg; XyLib.CheckPower
        /// goes through this variant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HasPowerWithMsg(PowerType ptType)
        {
            return DataUser.HasPowerWithMsg(ptType);
        }
        #endregion

        #region 类型/字符串
        /// <summary>
        /// Maps a RuntimeTypeHandle, such as the one behind typeof(T), back to its Type, which can
        /// then go to GetEnumValues.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Returns a System.Array of the enum's values ordered by their underlying values; a type
        /// that is not an enum throws ArgumentException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEnumValues(Type type)
        {
            return Enum.GetValues(type);
        }

        /// <summary>
        /// args must be an object[] at runtime; a placeholder past its length throws
        /// FormatException, for example "{0}-{1}" with a one-element array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatArray(object format, object args)
        {
            return string.Format((string)format, (object[])args);
        }

        /// <summary>
        /// arg binds to the single-object overload, so an array passed here fills only {0} with the
        /// array itself instead of spreading its elements; FormatArray handles several values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatOne(object format, object arg)
        {
            return string.Format((string)format, arg);
        }

        /// <summary>
        /// Compares string contents ordinally, so "a" and "A" differ and two nulls count as equal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// string.Concat treats a null part as empty, so null joined with "x" gives "x".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object left, object right)
        {
            return string.Concat((string)left, (string)right);
        }

        /// <summary>
        /// Strips leading and trailing white space; null text throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object text)
        {
            return ((string)text).Length;
        }

        /// <summary>
        /// Removes count characters starting at startIndex, e.g. "abcde" with 3 and 2 gives "abc";
        /// a range past the end throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RemoveString(object text, int startIndex, int count)
        {
            return ((string)text).Remove(startIndex, count);
        }

        /// <summary>
        /// Replaces every occurrence; an empty oldValue throws ArgumentException and a null
        /// newValue deletes the matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReplaceString(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        /// <summary>
        /// Local time from the system clock, so two calls seldom return equal values when compared
        /// through DateEquals.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// DateTime equality compares Ticks only and ignores Kind, so a local and a UTC value with
        /// the same clock reading count as equal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DateEquals(DateTime left, DateTime right)
        {
            return left == right;
        }

        /// <summary>
        /// Parses with the current culture's formats; unreadable text throws FormatException and
        /// null throws ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime ParseDateTime(object text)
        {
            return DateTime.Parse((string)text);
        }
        #endregion

        #region 编辑控件
        /// <summary>
        /// Returns the editor's RepositoryItemCheckedComboBoxEdit; pass it to GetCheckedComboItems
        /// to reach the item list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckedComboProperties(object edit)
        {
            return ((CheckedComboBoxEdit)edit).Properties;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckedComboItems(object properties)
        {
            return ((RepositoryItemCheckedComboBoxEdit)properties).Items;
        }

        /// <summary>
        /// Appends one item with its value, display text, starting CheckState and enabled flag, and
        /// returns its index, e.g. 0 for the first item in an empty list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddCheckedItem(object items, object value, object description, CheckState checkState, bool enabled)
        {
            return ((CheckedListBoxItemCollection)items).Add(value, (string)description, checkState, enabled);
        }

        /// <summary>
        /// Both arguments must be DateEdit controls; the combined text from
        /// DevDateEdit.FormatBetweenDateTime comes back as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatBetweenDateTime(object beginDate, object endDate)
        {
            return DevDateEdit.FormatBetweenDateTime((DateEdit)beginDate, (DateEdit)endDate);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitDateTime(object edit, DateTime value)
        {
            DevDateEdit.InitDateTime((DateEdit)edit, value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEditValue(object edit)
        {
            return ((BaseEdit)edit).EditValue;
        }

        /// <summary>
        /// Assigning a different value raises EditValueChanged, so handlers added through
        /// AddEditValueChanged run inside this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEditValue(object edit, object value)
        {
            ((BaseEdit)edit).EditValue = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddEditValueChanged(object edit, object handler)
        {
            ((BaseEdit)edit).EditValueChanged += (EventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object edit)
        {
            return ((CheckEdit)edit).Checked;
        }

        /// <summary>
        /// Changing Checked raises the editor's change events, so subscribed handlers run inside
        /// this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetChecked(object edit, bool value)
        {
            ((CheckEdit)edit).Checked = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboProperties(object combo)
        {
            return ((ComboBoxEdit)combo).Properties;
        }

        /// <summary>
        /// properties must derive from RepositoryItemButtonEdit; the RepositoryItemComboBox from
        /// GetComboProperties does, so a combo's properties can be passed in directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextEditStyle(object properties, TextEditStyles style)
        {
            ((RepositoryItemButtonEdit)properties).TextEditStyle = style;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object properties)
        {
            return ((RepositoryItemComboBox)properties).Items;
        }

        /// <summary>
        /// Returns the index of the added item, which can then go to SetSelectedIndex.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddComboItem(object items, object item)
        {
            return ((ComboBoxItemCollection)items).Add(item);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChanged(object combo, object handler)
        {
            ((ComboBoxEdit)combo).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// A change of index raises SelectedIndexChanged, so a handler added earlier through
        /// AddSelectedIndexChanged runs for this selection as well; -1 clears the selection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object combo, int index)
        {
            ((ComboBoxEdit)combo).SelectedIndex = index;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedItem(object combo, object item)
        {
            ((ComboBoxEdit)combo).SelectedItem = item;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextEditProperties(object edit)
        {
            return ((TextEdit)edit).Properties;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDateEditProperties(object edit)
        {
            return ((DateEdit)edit).Properties;
        }

        /// <summary>
        /// properties must be a RepositoryItemDateEdit, such as the object GetDateEditProperties
        /// returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetVistaTimeProperties(object properties)
        {
            return ((RepositoryItemDateEdit)properties).VistaTimeProperties;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckEditProperties(object edit)
        {
            return ((CheckEdit)edit).Properties;
        }
        #endregion

        #region 系统
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetHelpManager()
        {
            return HelpManager.Instance;
        }

        /// <summary>
        /// AddHelp accepts any target object while ShowHelp needs a WinForms Control; both take the
        /// HelpManager from GetHelpManager.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddHelp(object manager, object target, HelpType htType)
        {
            ((HelpManager)manager).Add(target, htType);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowHelp(object manager, object control, HelpType htType)
        {
            ((HelpManager)manager).ShowHelp((Control)control, htType);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTipInfo(object control)
        {
            TipManager.SetTipInfo((BaseControl)control);
        }

        /// <summary>
        /// MethodBase.GetCurrentMethod describes the method it runs in, which is this helper
        /// itself, and NoInlining keeps that frame separate from the caller's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentMethod()
        {
            return System.Reflection.MethodBase.GetCurrentMethod();
        }

        /// <summary>
        /// args must be a string[] at runtime, since a general object[] fails the cast; ex and
        /// method are cast to Exception and MethodBase.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowExceptionErr(object ex, object method, object args)
        {
            ZalneNex.PublicFunc.ShowExceptionErr((Exception)ex, (System.Reflection.MethodBase)method, (string[])args);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void MsgError(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)message);
        }

        /// <summary>
        /// Returns the answer from ZalneNex.Dev.PublicFunc.MsgQuestion; XyLib.Confirm passes it
        /// through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MsgQuestion(object message)
        {
            return ZalneNex.Dev.PublicFunc.MsgQuestion((string)message);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void MsgSuccess(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess((string)message);
        }
        #endregion

        #region 主窗口/单据处理
        /// <summary>
        /// Main.Instance is read on every call, so SaleManager works with whatever instance is
        /// current at that moment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMain()
        {
            return Main.Instance;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CanUse(object main)
        {
            return ((Main)main).CanUse();
        }

        /// <summary>
        /// ShowSale, ShowMultiSale and ShowOtherSale each return the bool from the matching POS
        /// dialog's static Show for the given edit ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ShowSale(long nEditID)
        {
            return zalbeVo.POS.dlgSale.Show(nEditID);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ShowMultiSale(long nEditID)
        {
            return zalbeVo.POS.dlgMultiSale.Show(nEditID);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ShowOtherSale(long nEditID)
        {
            return zalbeVo.POS.dlgOtherSale.Show(nEditID);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshAllForm(object main)
        {
            ((Main)main).RefreshAllForm();
        }

        /// <summary>
        /// Calls Main's 单品销售 method; SaleManager.ShowNew is its caller here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void OpenSingleSale(object main)
        {
            ((Main)main).单品销售();
        }

        /// <summary>
        /// Returns Main's result from 商品销售_删除 for the given sale ID and PosType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DeleteSale(object main, long nSaleID, PosType ptType)
        {
            return ((Main)main).商品销售_删除(nSaleID, ptType);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowPosDetail(object text)
        {
            dlgPosDetail.ShowDetail((string)text);
        }

        /// <summary>
        /// Passes the ID and PosType straight to PrinterHandler.DoPrintPOS.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DoPrintPOS(long nID, PosType ptType)
        {
            zalbeVo.POS.Print.PrinterHandler.DoPrintPOS(nID, ptType);
        }
        #endregion

        #region 打印/导出
        /// <summary>
        /// grid must be a GridControl and name a string; ThisPublic.Print receives both unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PrintGrid(object grid, object name)
        {
            ThisPublic.Print((GridControl)grid, (string)name);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ExportGrid(object grid, object name)
        {
            ThisPublic.Export((GridControl)grid, (string)name);
        }
        #endregion

        #region 数据库操作
        /// <summary>
        /// Returns DataMgr.Instance as object; ExecuteForTable, BeginTrans, Commit and Rollback
        /// cast it to Sqlite, so the instance must be an Sqlite or a subclass at runtime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataMgr()
        {
            return DataMgr.Instance;
        }

        /// <summary>
        /// sql must be a string; the returned table comes back as object and can feed
        /// SetGridDataSource or GetDefaultView.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ExecuteForTable(object db, object sql)
        {
            return ((Sqlite)db).ExecuteForTable((string)sql);
        }

        /// <summary>
        /// BeginTrans, Commit and Rollback act on the object passed in, so a transaction must be
        /// ended on the same object that began it; DbTrans reads DataMgr.Instance for each step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginTrans(object db)
        {
            ((Sqlite)db).BeginTrans();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Commit(object db)
        {
            ((Sqlite)db).Commit();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Rollback(object db)
        {
            ((Sqlite)db).Rollback();
        }
        #endregion

        #region 窗体控件
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlName(object control)
        {
            return ((Control)control).Name;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// Each call adds one Click subscription, and PerformItemClick raises that same event,
        /// running every handler added here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformItemClick(object item)
        {
            ((ToolStripItem)item).PerformClick();
        }

        /// <summary>
        /// Disposes any IDisposable; a target that does not implement it throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object target)
        {
            ((IDisposable)target).Dispose();
        }

        /// <summary>
        /// Calls the protected Dispose(bool), reachable only because this helper is a member of
        /// dlgPosList; passing true also releases managed resources.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object form, bool disposing)
        {
            ((dlgPosList)form).Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout calls stack, so each one needs its own ResumeLayout on the same control
        /// before layout runs again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// target must implement ISupportInitialize, and each BeginInit needs a matching EndInit on
        /// the same object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInitObject(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).BeginInit();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object form)
        {
            ((XtraForm)form).SuspendLayout();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// newItems must be a ToolStripItem[]; its items are appended after the existing ones in
        /// array order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object items, object newItems)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])newItems);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemSize(object item, Size size)
        {
            ((ToolStripItem)item).Size = size;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// A control that already has a parent is taken out of it when added to this collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object control, DockStyle dock)
        {
            ((Control)control).Dock = dock;
        }
        #endregion

        #region 销售统计的辅助类
        /// <summary>
        /// 权限、销售单修改/删除与提示
        /// </summary>
        private static class XyLib
        {
            /// <summary>
            /// Routes the permission check through HasPowerWithMsg and returns its result.
            /// </summary>
            public static bool CheckPower(PowerType ptType)
            {
                return HasPowerWithMsg(ptType);
            }

            /// <summary>
            /// Opens the multi-item sale dialog for nID through ShowMultiSale and returns its bool.
            /// </summary>
            public static bool Edit批量销售(long nID)
            {
                return ShowMultiSale(nID);
            }

            public static bool Edit单品销售(long nID)
            {
                return ShowSale(nID);
            }

            public static bool Edit其他销售(long nID)
            {
                return ShowOtherSale(nID);
            }

            /// <summary>
            /// Routes the text to MsgError.
            /// </summary>
            public static void ShowWarning(string strMsg)
            {
                MsgError(strMsg);
            }

            /// <summary>
            /// Returns the MsgQuestion result unchanged.
            /// </summary>
            public static bool Confirm(string strMsg)
            {
                return MsgQuestion(strMsg);
            }

            public static void ShowInfo(string strMsg)
            {
                MsgSuccess(strMsg);
            }

            /// <summary>
            /// Passes the flow number to dlgPosDetail.ShowDetail through ShowPosDetail.
            /// </summary>
            public static void ShowSaleDetail(string strFlowNo)
            {
                ShowPosDetail(strFlowNo);
            }
        }

        /// <summary>
        /// Holds one SaleManager, DbTrans and FormManager shared by every dlgPosList instance; the
        /// readonly fields are set once, when the class is initialized, and cannot be reassigned.
        /// </summary>
        private static class GlobalVar
        {
            public static readonly SaleManager _Mng_Sale = new SaleManager();
            /// <summary>
            /// DbTrans keeps no state of its own, so every call through this instance goes to
            /// DataMgr.Instance.
            /// </summary>
            public static readonly DbTrans _Db = new DbTrans();
            public static readonly FormManager _FormMan = new FormManager();
        }

        /// <summary>
        /// Keeps no state; every method fetches Main.Instance anew and forwards one call to it.
        /// </summary>
        private class SaleManager
        {
            /// <summary>
            /// True only when Main.CanUse returns true for the current main window.
            /// </summary>
            public bool CanModify()
            {
                return CanUse(GetMain());
            }

            public void RefreshData()
            {
                RefreshAllForm(GetMain());
            }

            public void ShowNew()
            {
                OpenSingleSale(GetMain());
            }

            /// <summary>
            /// Returns Main's result for deleting the sale with the given ID and PosType.
            /// </summary>
            public bool Delete(long nSaleID, PosType ptType)
            {
                return DeleteSale(GetMain(), nSaleID, ptType);
            }
        }

        private class DbTrans
        {
            public void BeginTrans()
            {
                // Qualified with dlgPosList because inside DbTrans the simple name BeginTrans
                // finds this parameterless method first, and a one-argument call to it would not
                // compile.
                dlgPosList.BeginTrans(GetDataMgr());
            }

            /// <summary>
            /// Ends the transaction opened by BeginTrans; exactly one of CommitTrans or
            /// RollbackTrans follows each BeginTrans.
            /// </summary>
            public void CommitTrans()
            {
                Commit(GetDataMgr());
            }

            public void RollbackTrans()
            {
                Rollback(GetDataMgr());
            }
        }

        private class FormManager
        {
            /// <summary>
            /// Fetches the shared HelpManager on each call and shows help for the given control and
            /// HelpType.
            /// </summary>
            public void dlgHelp(Control control, HelpType htType)
            {
                ShowHelp(GetHelpManager(), control, htType);
            }
        }

        private static class XySystem
        {
            /// <summary>
            /// Public but nested inside the private XySystem, so its members are reachable only
            /// from code within dlgPosList.
            /// </summary>
            public static class XyUtility
            {
                /// <summary>
                /// grid stays typed as object and is cast to GridControl only inside PrintGrid, so
                /// a wrong type fails there.
                /// </summary>
                public static void PrintGridControl(object grid, string strTitle)
                {
                    PrintGrid(grid, strTitle);
                }

                public static void ExportGridControl(object grid, string strTitle)
                {
                    ExportGrid(grid, strTitle);
                }
            }
        }
        #endregion
    }
}
