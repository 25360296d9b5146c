/*
 * Static helpers that let other code work with this dialog's WinForms and DevExpress controls,
 * ADO.NET tables and data-layer calls through plain object arguments. Most helpers take object and
 * cast it to one concrete type, then forward a single property access, event subscription or call.
 * A wrong runtime type throws InvalidCastException, and a null target usually throws
 * NullReferenceException. Shared state is reached through singletons such as DataMgr.Instance,
 * Main.Instance, HelpManager.Instance and DevColumnConfig.Instance. The table and enumerator
 * helpers are meant to be chained, for example GetRows, then GetCollectionEnumerator, then
 * MoveNext and GetCurrent.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using zalbeVo.Data;
using zalbeVo.Data.Model;

namespace zalbeVo.Basic
{
    public partial class dlgGoodsIn_Batch : zalbeVo.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Sets the record key on the base add/edit dialog, so form must derive from
        /// zalbeVo.Temp.dlgBaseAddEdit.
        /// </summary>
        internal static void SetEditID(object form, long value)
        {
            ((zalbeVo.Temp.dlgBaseAddEdit)form).EditID = value;
        }

        /// <summary>
        /// ShowDialog blocks the caller until the form closes and returns the DialogResult it
        /// closed with.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static void InitGridView(object view)
        {
            ZalneNex.Dev.DevFunc.InitGrid((GridView)view);
        }

        internal static void InitDateEdit(object edit)
        {
            ZalneNex.Dev.DevDateEdit.InitDateTime((DateEdit)edit);
        }

        /// <summary>
        /// Returns local time, not UTC.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        internal static void SetEditValue(object edit, object value)
        {
            ((BaseEdit)edit).EditValue = value;
        }

        /// <summary>
        /// handler must already be a KeyEventHandler delegate; any other delegate type fails the
        /// cast before the subscription happens.
        /// </summary>
        internal static void AddKeyDownHandler(object control, object handler)
        {
            ((Control)control).KeyDown += (KeyEventHandler)handler;
        }

        internal static void AddEditValueChangedHandler(object edit, object handler)
        {
            ((BaseEdit)edit).EditValueChanged += (EventHandler)handler;
        }

        internal static void AddFocusedRowChangedHandler(object view, object handler)
        {
            ((ColumnView)view).FocusedRowChanged += (FocusedRowChangedEventHandler)handler;
        }

        internal static object QueryGoods(object edit, bool bInputNew)
        {
            return ZalneNex.Dev.TempInstance.DevGridLookUpEditListInstance.GoodsQuery((GridLookUpEdit)edit, bInputNew);
        }

        internal static void InitGoodsPart(object edit, GoodsPartInfo infoType)
        {
            ThisPublic.InitGoodsPartInfo((ComboBoxEdit)edit, infoType);
        }

        internal static bool HasPower(PowerType ptType)
        {
            return DataUser.HasPower(ptType);
        }

        internal static object GetCalcEditProperties(object edit)
        {
            return ((CalcEdit)edit).Properties;
        }

        internal static void SetReadOnly(object item, bool value)
        {
            ((RepositoryItem)item).ReadOnly = value;
        }

        internal static void SetPasswordChar(object item, char value)
        {
            ((RepositoryItemTextEdit)item).PasswordChar = value;
        }

        internal static object LoadGoodsInInfo(long nID)
        {
            return DataCRUD.GetGoodsInInfo(nID);
        }

        /// <summary>
        /// The explicit double-to-decimal conversion throws OverflowException for NaN, infinity or
        /// values beyond decimal's range, and keeps at most about 15 significant digits, so 0.1
        /// becomes 0.1m.
        /// </summary>
        internal static decimal DoubleToDecimal(double value)
        {
            return (decimal)value;
        }

        internal static void SetCalcValue(object edit, decimal value)
        {
            ((CalcEdit)edit).Value = value;
        }

        /// <summary>
        /// The cast to string accepts null, so a null text passes straight to Control.Text.
        /// </summary>
        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((GridControl)grid).DataSource = dataSource;
        }

        internal static void InitSupplier(object edit, long nID)
        {
            ThisPublic.InitSupplierInfo((ComboBoxEdit)edit, nID);
        }

        internal static void SelectControl(object control)
        {
            ((Control)control).Select();
        }

        internal static object GetColumnConfig()
        {
            return ZalneNex.Dev.DevColumnConfig.Instance;
        }

        internal static object GetControlName(object control)
        {
            return ((Control)control).Name;
        }

        internal static void InitGridColumnConfig(object config, object view, object menu, object name)
        {
            ((ZalneNex.Dev.DevColumnConfig)config).InitGridColumnConfig((BaseView)view, (ContextMenuStrip)menu, (string)name);
        }

        /// <summary>
        /// e must be a KeyEventArgs, so this helper only serves KeyDown and KeyUp handlers, not
        /// KeyPress.
        /// </summary>
        internal static Keys GetKeyCode(object e)
        {
            return ((KeyEventArgs)e).KeyCode;
        }

        internal static bool IsGridFocused(object grid)
        {
            return ((GridControl)grid).IsFocused;
        }

        internal static void SetHandled(object e, bool value)
        {
            ((KeyEventArgs)e).Handled = value;
        }

        internal static void PerformMenuClick(object item)
        {
            ((ToolStripItem)item).PerformClick();
        }

        internal static bool IsEditorActive(object edit)
        {
            return ((BaseEdit)edit).IsEditorActive;
        }

        internal static void SetSelectedTabPageIndex(object tabControl, int index)
        {
            ((DevExpress.XtraTab.XtraTabControl)tabControl).SelectedTabPageIndex = index;
        }

        /// <summary>
        /// In WinForms, setting SuppressKeyPress to true also sets Handled to true and stops the
        /// matching KeyPress event.
        /// </summary>
        internal static void SetSuppressKeyPress(object e, bool value)
        {
            ((KeyEventArgs)e).SuppressKeyPress = value;
        }

        /// <summary>
        /// PerformClick runs the button's Click handlers as if the user had pressed it.
        /// </summary>
        internal static void PerformButtonClick(object button)
        {
            ((BaseButton)button).PerformClick();
        }

        internal static int GetSelectedTabPageIndex(object tabControl)
        {
            return ((DevExpress.XtraTab.XtraTabControl)tabControl).SelectedTabPageIndex;
        }

        internal static object GetColumns(object table)
        {
            return ((DataTable)table).Columns;
        }

        /// <summary>
        /// Turns a handle, such as one taken from a typeof expression, into a Type so AddColumn can
        /// give a column its data type.
        /// </summary>
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Returns the new DataColumn. A name already in the collection throws
        /// DuplicateNameException.
        /// </summary>
        internal static object AddColumn(object columns, object name, Type type)
        {
            return ((DataColumnCollection)columns).Add((string)name, type);
        }

        internal static object GetHelpManager()
        {
            return ZalneNex.Utility.HelpManager.Instance;
        }

        internal static void AddHelp(object manager, object control, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)manager).Add(control, htType);
        }

        internal static void AddHelpClick(object manager, object control, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)manager).AddClick(control, htType);
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Removes leading and trailing white space, so " ab " becomes "ab". A null text throws
        /// NullReferenceException after the cast.
        /// </summary>
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// Both sides are cast to string, so != compares text values rather than references; two
        /// nulls count as equal.
        /// </summary>
        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        internal static object LoadGoodsInfo(object name, long nID)
        {
            return DataCRUD.GetGoodsInfo((string)name, nID);
        }

        internal static object GetEditValue(object edit)
        {
            return ((BaseEdit)edit).EditValue;
        }

        internal static void SetChecked(object edit, bool value)
        {
            ((CheckEdit)edit).Checked = value;
        }

        internal static object GetDataMgr()
        {
            return DataMgr.Instance;
        }

        /// <summary>
        /// db must be a ZalneNex.Db.Sqlite. Each BeginTrans is meant to be closed by Commit on
        /// success or Rollback on failure, with the save calls in between.
        /// </summary>
        internal static void BeginTrans(object db)
        {
            ((ZalneNex.Db.Sqlite)db).BeginTrans();
        }

        internal static long SaveSupplier(object name)
        {
            return DataCRUD.SaveSupplierInfo((string)name);
        }

        internal static bool SaveGoodsIn(object info)
        {
            return DataCRUD.SaveGoodsIn((GoodsInInfo)info);
        }

        internal static void Commit(object db)
        {
            ((ZalneNex.Db.Sqlite)db).Commit();
        }

        internal static object GetMainForm()
        {
            return Main.Instance;
        }

        internal static void RefreshAllForms(object main)
        {
            ((Main)main).RefreshAllForm();
        }

        internal static void ShowSuccess(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess((string)message);
        }

        internal static int GetSelectedIndex(object edit)
        {
            return ((ComboBoxEdit)edit).SelectedIndex;
        }

        internal static void Rollback(object db)
        {
            ((ZalneNex.Db.Sqlite)db).Rollback();
        }

        internal static void ShowError(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)message);
        }

        internal static object GetRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        /// <summary>
        /// Works for both DataRowCollection and DataColumnCollection because both derive from
        /// InternalDataCollectionBase.
        /// </summary>
        internal static object GetCollectionEnumerator(object collection)
        {
            return ((InternalDataCollectionBase)collection).GetEnumerator();
        }

        /// <summary>
        /// Under the IEnumerator contract, Current is only meaningful after MoveNext has returned
        /// true.
        /// </summary>
        internal static object GetCurrent(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        /// <summary>
        /// Looks the column up by name. An unknown name throws ArgumentException, and an empty
        /// database field comes back as DBNull.Value, not null.
        /// </summary>
        internal static object GetRowValue(object row, object column)
        {
            return ((DataRow)row)[(string)column];
        }

        internal static bool MoveNext(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// obj must implement IDisposable; a null obj throws NullReferenceException after the cast.
        /// </summary>
        internal static void DisposeObject(object obj)
        {
            ((IDisposable)obj).Dispose();
        }

        internal static void ResetGoodsLookUp(object edit)
        {
            ZalneNex.Dev.TempInstance.DevGridLookUpEditListInstance.Reset((GridLookUpEdit)edit);
        }

        internal static bool RecalcSupplier(long nID)
        {
            return DataCRUD.RecalcSupplier(nID);
        }

        /// <summary>
        /// When the form is shown modally, setting DialogResult closes it and makes ShowDialog
        /// return this value.
        /// </summary>
        internal static void SetDialogResult(object form, DialogResult result)
        {
            ((Form)form).DialogResult = result;
        }

        internal static object GetGridDataSource(object grid)
        {
            return ((GridControl)grid).DataSource;
        }

        /// <summary>
        /// Counts rows or columns, depending on which collection is passed.
        /// </summary>
        internal static int GetCollectionCount(object collection)
        {
            return ((InternalDataCollectionBase)collection).Count;
        }

        internal static decimal GetCalcValue(object edit)
        {
            return ((CalcEdit)edit).Value;
        }

        internal static bool IsGreater(decimal left, decimal right)
        {
            return left > right;
        }

        internal static bool IsTextEmpty(object edit, object message)
        {
            return ZalneNex.Dev.DevFunc.TextEditMsgEmpty((TextEdit)edit, (string)message);
        }

        internal static decimal RoundMoney(decimal value)
        {
            return zalbeVo.Data.ThisPublic.Round(value);
        }

        /// <summary>
        /// decimal to double may lose digits beyond double's precision, such as in long fractional
        /// money values.
        /// </summary>
        internal static double DecimalToDouble(decimal value)
        {
            return (double)value;
        }

        /// <summary>
        /// column is a name; the value must suit the column's DataType, or the DataRow indexer
        /// throws.
        /// </summary>
        internal static void SetRowValue(object row, object column, object value)
        {
            ((DataRow)row)[(string)column] = value;
        }

        internal static object GetSelectedItem(object edit)
        {
            return ((ComboBoxEdit)edit).SelectedItem;
        }

        internal static object GetNewFlowNo(DateTime dtBill)
        {
            return DataCRUD.GetNewFlowNo_GoodsIn(dtBill);
        }

        /// <summary>
        /// Replaces {0} in format with arg; a null format throws ArgumentNullException.
        /// </summary>
        internal static object FormatString(object format, object arg)
        {
            return string.Format((string)format, arg);
        }

        /// <summary>
        /// Value comparison after both casts, like StringNotEquals, so "a" equals a different "a"
        /// instance.
        /// </summary>
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// long always fits in decimal, so this conversion is exact.
        /// </summary>
        internal static decimal LongToDecimal(long value)
        {
            return (decimal)value;
        }

        internal static bool RoundCalcEdit(object edit)
        {
            return ZalneNex.Dev.DevFunc.Round((CalcEdit)edit);
        }

        /// <summary>
        /// decimal arithmetic is always checked, so a product past decimal's range throws
        /// OverflowException instead of wrapping.
        /// </summary>
        internal static decimal Multiply(decimal left, decimal right)
        {
            return left * right;
        }

        internal static bool RoundCalcEditDigits(object edit, int digits)
        {
            return ZalneNex.Dev.DevFunc.Round((CalcEdit)edit, digits);
        }

        /// <summary>
        /// Like Multiply, a result outside decimal's range throws OverflowException.
        /// </summary>
        internal static decimal Subtract(decimal left, decimal right)
        {
            return left - right;
        }

        internal static object GetFocusedDataRow(object view)
        {
            return ((ColumnView)view).GetFocusedDataRow();
        }

        internal static object IsNull(object value, object defaultValue)
        {
            return ZalneNex.PublicFunc.IsNull(value, defaultValue);
        }

        internal static void ShowTextEditError(object edit, object message)
        {
            ZalneNex.Dev.DevFunc.TextEditMsgError((TextEdit)edit, (string)message);
        }

        /// <summary>
        /// The new row has the table's schema but stays detached until AddRow puts it into the
        /// table's Rows.
        /// </summary>
        internal static object NewTableRow(object table)
        {
            return ((DataTable)table).NewRow();
        }

        internal static bool IsChecked(object edit)
        {
            return ((CheckEdit)edit).Checked;
        }

        /// <summary>
        /// Truncates toward zero, so 3.9m becomes 3 and -3.9m becomes -3. Values beyond long's
        /// range throw OverflowException.
        /// </summary>
        internal static long DecimalToLong(decimal value)
        {
            return (long)value;
        }

        /// <summary>
        /// double.Parse uses the current culture, so "1,5" reads as 1.5 where comma is the decimal
        /// separator. Bad text throws FormatException, and null throws ArgumentNullException.
        /// </summary>
        internal static double ParseDouble(object text)
        {
            return double.Parse((string)text);
        }

        /// <summary>
        /// rows must belong to the table that created row. A row from another table, or one already
        /// added, throws ArgumentException.
        /// </summary>
        internal static void AddRow(object rows, object row)
        {
            ((DataRowCollection)rows).Add((DataRow)row);
        }

        /// <summary>
        /// value is cast to string, so a non-string key fails here before the grid search starts.
        /// </summary>
        internal static void SelectGridRowByValue(object view, object fieldName, object value)
        {
            ZalneNex.Dev.DevFunc.SelectGridRow((GridView)view, (string)fieldName, (string)value);
        }

        internal static void PlayOkSound()
        {
            ZalneNex.PublicFunc.PlayOKSound();
        }

        internal static object GetDateEditProperties(object edit)
        {
            return ((DateEdit)edit).Properties;
        }

        internal static bool IsLess(decimal left, decimal right)
        {
            return left < right;
        }

        internal static void AddMenuClickHandler(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Pairs with SelectGridRowRange, which takes a saved top row index back along with a row
        /// handle.
        /// </summary>
        internal static int GetTopRowIndex(object view)
        {
            return ((GridView)view).TopRowIndex;
        }

        /// <summary>
        /// Returns the selected row handles as an int array, boxed as object.
        /// </summary>
        internal static object GetSelectedRows(object view)
        {
            return ((ColumnView)view).GetSelectedRows();
        }

        internal static object GetDataRow(object view, int rowHandle)
        {
            return ((ColumnView)view).GetDataRow(rowHandle);
        }

        /// <summary>
        /// Takes a row handle, the same kind that GetSelectedRows returns, not a data source index.
        /// </summary>
        internal static void DeleteGridRow(object view, int rowHandle)
        {
            ((ColumnView)view).DeleteRow(rowHandle);
        }

        internal static void SelectGridRowRange(object view, int rowHandle, int topRowIndex)
        {
            ZalneNex.Dev.DevFunc.SelectGridRow((GridView)view, rowHandle, topRowIndex);
        }

        internal static void PrintGrid(object grid, object title)
        {
            ThisPublic.Print((GridControl)grid, (string)title);
        }

        internal static void ExportGrid(object grid, object title)
        {
            ThisPublic.Export((GridControl)grid, (string)title);
        }

        /// <summary>
        /// Starts batched initialization under the ISupportInitialize contract, which ends with a
        /// matching EndInit call.
        /// </summary>
        internal static void BeginInitComponent(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).BeginInit();
        }
    }
}
