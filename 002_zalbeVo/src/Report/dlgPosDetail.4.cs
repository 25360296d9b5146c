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
		/// <summary>
		/// Every helper in this part takes its targets as object and casts them, so passing the
		/// wrong type fails at run time with an InvalidCastException, not at compile time.
		/// </summary>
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
			// The second argument must already be an object array; a single value here would be
			// treated as the whole argument list.
			return string.Format((string)e, (object[])m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object KN9w03mMWANsZoPPZow5(object e)
		{
			return ((Control)e).Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool Juia1xmMySyTXCBbjpek(object e, object m)
		{
			// Compares string contents, not references, and null equals null.
			return (string)e != (string)m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatBetweenDateTime(object e, object m)
		{
			// Builds the text for the range between the two date editors; both must be DateEdit
			// instances.
			return DevDateEdit.FormatBetweenDateTime((DateEdit)e, (DateEdit)m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatOne(object e, object m)
		{
			// Unlike FormatArgs, the second argument is always passed as one format value.
			return string.Format((string)e, m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatStrings(object e, object m)
		{
			return (string)e + (string)m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object eT6WUtmMiG1Xsfi1RTwX()
		{
			return DataMgr.Instance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ExecuteForTable(object e, object m)
		{
			// Runs the given SQL text as is and returns the result table; callers must build the
			// text themselves.
			return ((Sqlite)e).ExecuteForTable((string)m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridDataSource(object e, object m)
		{
			((GridControl)e).DataSource = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object C9d5dtmMguDLplSskwtc(object e)
		{
			return ((BaseEdit)e).EditValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TrimString(object e)
		{
			// Throws on a null string, as do the length and remove helpers below.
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
			// Removes o characters starting at index m; throws if the range runs past the end of
			// the string.
			return ((string)e).Remove(m, o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ALg66XmM9EFjuyn0skKd(object e)
		{
			// Returns whatever was bound last; GetDefaultView expects it to be a DataTable.
			return ((GridControl)e).DataSource;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDefaultView(object e)
		{
			return ((DataTable)e).DefaultView;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowFilter(object e, object m)
		{
			((DataView)e).RowFilter = (string)m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object j9dZE6mMoR6vqybsoNnT()
		{
			// Because of NoInlining this reports this helper itself, not the method that called
			// it.
			return System.Reflection.MethodBase.GetCurrentMethod();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void lraKX0mMhCGPpoYjfhQE(object e, object m, object o)
		{
			ZalneNex.PublicFunc.ShowExceptionErr((Exception)e, (System.Reflection.MethodBase)m, (string[])o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime alC7MOmMOp2nVsmoNUi7()
		{
			return DateTime.Now;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitDateTime(object e, DateTime m)
		{
			// Sets the editor's date through the shared DevDateEdit helper rather than setting its
			// value directly.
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
			// Returns the index of the added item in the combo list.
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
			return e == m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime DIsvQ5mMS5F6TuMoQXXC(object e)
		{
			// Uses the current culture and throws on text it cannot parse.
			return DateTime.Parse((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object vNM2smmMRTkhJJTXfj92(object e, object m, object o)
		{
			return ((string)e).Replace((string)m, (string)o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void NBleRYmM85Yc8sGpH9pT(object e, bool m)
		{
			((Control)e).Enabled = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void j1IWnSmMY5b6q4wMsiDa(object e, object m)
		{
			((ComboBoxEdit)e).SelectedItem = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ElcJ0vmMnjSG9Rf2SL3L()
		{
			return Main.Instance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void S8Vk1SmMzMI53PBmDXGK(object e, long nGoodsID)
		{
			((Main)e).商品入库(nGoodsID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void KqKbuBmQ6KQTPn5DtF1T(object e)
		{
			((Main)e).单品销售();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool D6Z814mQbWIlQvCXbiLf(PowerType ptType)
		{
			// Checks that the current user holds the given right; the name indicates a message is
			// shown when the check fails.
			return DataUser.HasPowerWithMsg(ptType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int EbbFe4mQmQcl9oD0LBDo(object e)
		{
			return ((ColumnView)e).SelectedRowsCount;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void c9kc8FmQPPjL1KiM5yej(object e)
		{
			ZalneNex.Dev.PublicFunc.MsgError((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool P8m5jHmQZ9lrUCn9iND4(object e)
		{
			// Used as a check on the main window before actions such as deleting a sale.
			return ((Main)e).CanUse();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool h8MY4vmQHJ7SIVXG1gVX(object e)
		{
			// Returns the user's answer to the question; true is taken as yes.
			return ZalneNex.Dev.PublicFunc.MsgQuestion((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object QI7ZYLmQsN9bE9cTk4BM(object e)
		{
			// Returns row handles, not data rows; look up the rows by handle before reading
			// values.
			return ((ColumnView)e).GetSelectedRows();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void xfdnrJmQ44INECJgfq1H(object e)
		{
			((Sqlite)e).BeginTrans();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object JkVyHAmQeChJ0j8BrO2p(object e, object m)
		{
			return ((DataRow)e)[(string)m];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool gEPyXXmQkYGPgZerb9si(object e, long nSaleID, PosType ptType)
		{
			// Deletes one sale of the given kind through the main window; the result tells whether
			// it succeeded.
			return ((Main)e).商品销售_删除(nSaleID, ptType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void XayNFQmQxTI1By3su0Pa(object e)
		{
			((Sqlite)e).Commit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void riVhNimQ1rrXoXtB3dgN(object e)
		{
			((Main)e).RefreshAllForm();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void L7eVvkmQDZL8qo7OF8iK(object e, int m)
		{
			((ColumnView)e).FocusedRowHandle = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void nwAPnrmQNk1L7p6MpZBt(object e)
		{
			ZalneNex.Dev.PublicFunc.MsgSuccess((string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void R5UkxhmQjq5Cj1QCOpmF(object e)
		{
			((Sqlite)e).Rollback();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void cCybxOmQJRh32r0PWIIY(object e, object m)
		{
			ThisPublic.Print((GridControl)e, (string)m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void cjFOddmQfHE22aHNX4TA(object e, object m)
		{
			ThisPublic.Export((GridControl)e, (string)m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void uIsknZmQKQs1HYsrpATX(object e, object m, HelpType htType)
		{
			((HelpManager)e).ShowHelp((Control)m, htType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Ow0H7GmQCfiHriJ6grGt(object e, object m)
		{
			((ToolStripItem)e).Click += (EventHandler)m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object VTMVT1mQpREPxE6TI95S(object e)
		{
			// Returns null when the focused row is not a data row.
			return ((ColumnView)e).GetFocusedDataRow();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool hUDEMAmQwfWRAGoHXRXL(long nEditID)
		{
			// Opens the sale editor for the given ID and returns its result.
			return dlgSale.Show(nEditID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool B0d309mQqqAdGlWvGv6V(long nEditID)
		{
			return dlgMultiSale.Show(nEditID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool m7e6UTmQ5cvdtTDCgGkW(long nEditID)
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
			// Read after ShowQuery returns to get the filter the user chose.
			return dlgPosDetail_Query.Filter;
		}
	}
}
