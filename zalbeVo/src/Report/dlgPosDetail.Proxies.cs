/*
 * Static wrappers used by dlgPosDetail. Most take their arguments as object, cast them to the real
 * type and make one call or property access on a DevExpress grid or editor, a string, a DataTable,
 * the Sqlite connection, the Main window, a message helper or a sale dialog. NoInlining keeps
 * every wrapper a separate method on the call stack. A wrong argument type shows up only at run
 * time, as an InvalidCastException inside the wrapper. A null passed to TrimString,
 * GetStringLength, RemoveString or ReplaceString throws NullReferenceException.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;
using ZalneNex.Utility;
using zalbeVo.Data;
using zalbeVo.POS;

namespace zalbeVo.Report
{
	public partial class dlgPosDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void HelpAdd(object e, object m, HelpType htType)
		{
			((HelpManager)e).Add(m, htType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTipInfo(object e)
		{
			TipManager.SetTipInfo((BaseControl)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatArgs(object e, object m)
		{
			// m must be an object[], and it is passed as the params array, so each element fills
			// one placeholder: "{0}-{1}" with {"a","b"} gives "a-b".
			return string.Format((string)e, (object[])m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetText(object e)
		{
			return ((Control)e).Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringNotEquals(object e, object m)
		{
			// Compares by value through the string operator, and two nulls count as equal.
			return (string)e != (string)m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatBetweenDateTime(object e, object m)
		{
			return DevDateEdit.FormatBetweenDateTime((DateEdit)e, (DateEdit)m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatOne(object e, object m)
		{
			// m is typed object, so the single-argument overload is bound at compile time and even
			// an object[] fills only {0}.
			return string.Format((string)e, m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatStrings(object e, object m)
		{
			// String concatenation treats a null operand as empty, so null plus "x" gives "x".
			return (string)e + (string)m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDataMgr()
		{
			return DataMgr.Instance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ExecuteForTable(object e, object m)
		{
			// Runs the SQL text m on connection e and returns the result as a table.
			return ((Sqlite)e).ExecuteForTable((string)m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridDataSource(object e, object m)
		{
			((GridControl)e).DataSource = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEditValue(object e)
		{
			return ((BaseEdit)e).EditValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TrimString(object e)
		{
			return ((string)e).Trim();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetStringLength(object e)
		{
			return ((string)e).Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object RemoveString(object e, int m, int o)
		{
			// Removes o characters starting at index m. For example, "a,b," with m = 3 and o = 1
			// gives "a,b". A range past the end throws ArgumentOutOfRangeException.
			return ((string)e).Remove(m, o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridDataSource(object e)
		{
			return ((GridControl)e).DataSource;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDefaultView(object e)
		{
			// The data source must be a DataTable; a DataView or another source fails the cast.
			return ((DataTable)e).DefaultView;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowFilter(object e, object m)
		{
			((DataView)e).RowFilter = (string)m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrentMethod()
		{
			// Because this wrapper is not inlined, the MethodBase returned describes
			// GetCurrentMethod itself, not its caller.
			return System.Reflection.MethodBase.GetCurrentMethod();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowExceptionErr(object e, object m, object o)
		{
			// o must be a string[]; any other array type fails the cast.
			ZalneNex.PublicFunc.ShowExceptionErr((Exception)e, (System.Reflection.MethodBase)m, (string[])o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetNow()
		{
			// Local time, not UTC.
			return DateTime.Now;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitDateTime(object e, DateTime m)
		{
			DevDateEdit.InitDateTime((DateEdit)e, m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextEditStyle(object e, TextEditStyles m)
		{
			((RepositoryItemButtonEdit)e).TextEditStyle = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetComboItems(object e)
		{
			return ((RepositoryItemComboBox)e).Items;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddComboItem(object e, object m)
		{
			// Returns the index the new item was placed at.
			return ((ComboBoxItemCollection)e).Add(m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddSelectedIndexChanged(object e, object m)
		{
			((ComboBoxEdit)e).SelectedIndexChanged += (EventHandler)m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedIndex(object e, int m)
		{
			((ComboBoxEdit)e).SelectedIndex = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DateTimeEquals(DateTime e, DateTime m)
		{
			// DateTime equality compares ticks only and ignores Kind.
			return e == m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime ParseDateTime(object e)
		{
			// Parses with the current culture; text it cannot read throws FormatException, and
			// null throws ArgumentNullException.
			return DateTime.Parse((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReplaceString(object e, object m, object o)
		{
			// Replaces every occurrence, so "a-b-c" with "-" and "" gives "abc".
			return ((string)e).Replace((string)m, (string)o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnabled(object e, bool m)
		{
			((Control)e).Enabled = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedItem(object e, object m)
		{
			((ComboBoxEdit)e).SelectedItem = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMain()
		{
			return Main.Instance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void OpenGoodsIn(object e, long nGoodsID)
		{
			((Main)e).商品入库(nGoodsID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void OpenSingleSale(object e)
		{
			((Main)e).单品销售();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasPowerWithMsg(PowerType ptType)
		{
			// Checks the current user's permission for ptType through DataUser.
			return DataUser.HasPowerWithMsg(ptType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetSelectedRowsCount(object e)
		{
			return ((ColumnView)e).SelectedRowsCount;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void MsgError(object e)
		{
			ZalneNex.Dev.PublicFunc.MsgError((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CanUse(object e)
		{
			return ((Main)e).CanUse();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MsgQuestion(object e)
		{
			return ZalneNex.Dev.PublicFunc.MsgQuestion((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSelectedRows(object e)
		{
			// Returns the row handles of the selected rows as an int array.
			return ((ColumnView)e).GetSelectedRows();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginTrans(object e)
		{
			((Sqlite)e).BeginTrans();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowValue(object e, object m)
		{
			// Reads the column by name; a missing column throws ArgumentException, and a database
			// null comes back as DBNull.Value.
			return ((DataRow)e)[(string)m];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DeleteSale(object e, long nSaleID, PosType ptType)
		{
			// Delegates deletion of one sale to Main; ptType selects the kind of sale record.
			return ((Main)e).商品销售_删除(nSaleID, ptType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Commit(object e)
		{
			((Sqlite)e).Commit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RefreshAllForm(object e)
		{
			((Main)e).RefreshAllForm();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFocusedRowHandle(object e, int m)
		{
			((ColumnView)e).FocusedRowHandle = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void MsgSuccess(object e)
		{
			ZalneNex.Dev.PublicFunc.MsgSuccess((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Rollback(object e)
		{
			((Sqlite)e).Rollback();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PrintGrid(object e, object m)
		{
			// m is used as the title passed to the shared print routine for the grid.
			ThisPublic.Print((GridControl)e, (string)m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ExportGrid(object e, object m)
		{
			ThisPublic.Export((GridControl)e, (string)m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowHelp(object e, object m, HelpType htType)
		{
			((HelpManager)e).ShowHelp((Control)m, htType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddMenuClick(object e, object m)
		{
			((ToolStripItem)e).Click += (EventHandler)m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFocusedDataRow(object e)
		{
			return ((ColumnView)e).GetFocusedDataRow();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool EditSale(long nEditID)
		{
			// dlgSale, dlgMultiSale and dlgOtherSale each open one kind of sale for editing by ID
			// and report the dialog result as a bool.
			return dlgSale.Show(nEditID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool EditMultiSale(long nEditID)
		{
			return dlgMultiSale.Show(nEditID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool EditOtherSale(long nEditID)
		{
			return dlgOtherSale.Show(nEditID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ShowQuery()
		{
			return dlgPosDetail_Query.Show();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetQueryFilter()
		{
			// Filter is a static member of dlgPosDetail_Query, so its value is shared by every
			// dlgPosDetail instance.
			return dlgPosDetail_Query.Filter;
		}
	}
}
