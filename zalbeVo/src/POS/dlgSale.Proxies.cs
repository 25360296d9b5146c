/*
 * Static forwarders that give dlgSale's other parts access to data access, message boxes, the main
 * form, database transactions, ticket printing and editor controls. Most take object parameters,
 * cast them to the type they expect and forward the call. Passing the wrong type throws
 * InvalidCastException, or NullReferenceException for a null where a member is read. BeginDbTrans,
 * CommitDbTrans and RollbackDbTrans each act on the Sqlite object they are given. A transaction
 * begun through one of them is therefore ended through another on that same object.
 */
using System;
using System.Windows.Forms;
using ZalneNex.Dev;
using ZalneNex.Dev.Temp;
using ZalneNex.Db;
using DevExpress.XtraEditors;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using zalbeVo.POS.Print; 

namespace zalbeVo.POS
{
	public partial class dlgSale : zalbeVo.Temp.dlgBaseAddEdit
	{
		/// <summary>
		/// Asks the data layer for a new flow number without a date.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetNewFlowNo()
		{
			return DataCRUD.GetNewFlowNo();
		}
		/// <summary>
		/// Same request as above, using the date overload so the number is based on the given day.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetNewFlowNoByDate(DateTime dtGet)
		{
			return DataCRUD.GetNewFlowNo(dtGet);
		}
		/// <summary>
		/// The argument must be a string or null; any other type fails the cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ShowErrorMessage(object strMessage)
		{
			((string)strMessage).MsgError();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void PrintSaleTicket(long nID, PosType ptType)
		{
			PrinterHandler.DoPrintPOS(nID, ptType);
		}
		/// <summary>
		/// Rounds the calc editor's value to the given number of digits. The overload without
		/// digits below uses DevFunc.Round's own default.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool RoundCalcEdit(object edit, int nDigits)
		{
			return DevFunc.Round((CalcEdit)edit, nDigits);
		}
		/// <summary>
		/// Whitespace-only text counts as not empty here, unlike ErrorIfEmpty, which trims first.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsTextNullOrEmpty(object strText)
		{
			return string.IsNullOrEmpty((string)strText);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool RoundCalcEdit(object edit)
		{
			return DevFunc.Round((CalcEdit)edit);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void FreezeMainForm(object mainForm)
		{
			((Main)mainForm).DoFreeze();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetDataMgr()
		{
			return DataMgr.Instance;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void BeginDbTrans(object db)
		{
			((Sqlite)db).BeginTrans();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetControlTag(object control)
		{
			return ((Control)control).Tag;
		}
		/// <summary>
		/// Works only on a DevGridLookUpEditList, which saves a newly typed entry and reports
		/// success.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool SaveLookUpNewData(object lookUpEdit)
		{
			return ((DevGridLookUpEditList)lookUpEdit).SaveNewData();
		}
		/// <summary>
		/// The previous goods and customer ids are passed along with the sale, so the data layer
		/// can tell what the edit changed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool SaveSale(object saleInfo, long nOldGoodsID, long nOldCustomerID)
		{
			return DataCRUD.SaveSaleInfo((SaleInfo)saleInfo, nOldGoodsID, nOldCustomerID);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void CommitDbTrans(object db)
		{
			((Sqlite)db).Commit();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFormDialogResult(object form, DialogResult result)
		{
			((Form)form).DialogResult = result;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ShowSuccessMessage(object strMessage)
		{
			((string)strMessage).MsgSuccess();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void RefreshMainForms(object mainForm)
		{
			((Main)mainForm).RefreshAllForm();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void RollbackDbTrans(object db)
		{
			((Sqlite)db).Rollback();
		}
		/// <summary>
		/// Returns whatever date the sale-date dialog gives back for the input date.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static DateTime ShowSaleDateDialog(DateTime dtInput)
		{
			return dlgSaleDate.Show(dtInput);
		}

		/// <summary>
		/// Returned as object so it can be handed to FreezeMainForm or RefreshMainForms.
		/// </summary>
		internal static object GetMainForm() { return Main.Instance; }
		/// <summary>
		/// Processes pending window messages so the UI can repaint during long work.
		/// </summary>
		internal static void DoEvents() { Application.DoEvents(); }
		/// <summary>
		/// Exact comparison including the time part. DateTime.MinValue equals only itself.
		/// </summary>
		internal static bool DateEquals(DateTime a, DateTime b) { return a == b; }
		internal static void SetErrorText(object edit, object strError) { ((BaseEdit)edit).ErrorText = (string)strError; }
		/// <summary>
		/// Fills placeholders {0}, {1} and {2} with a, b and c in that order.
		/// </summary>
		internal static object FormatText(object format, object a, object b, object c) { return string.Format((string)format, a, b, c); }
		internal static void FocusEdit(object edit) { ((Control)edit).Focus(); }
		internal static void SelectAllText(object edit) { ((TextEdit)edit).SelectAll(); }
		internal static void SetEditValue(object edit, object value) { ((BaseEdit)edit).EditValue = value; }
		/// <summary>
		/// Returns defValue only when value is null. For example, ValueOrDefault(null, 0) gives 0.
		/// </summary>
		internal static object ValueOrDefault(object value, object defValue) { return value ?? defValue; }
		internal static double RoundMoney(double value) { return ThisPublic.Round(value); }
		internal static object TrimText(object text) { return ((string)text).Trim(); }
		internal static bool StringEquals(object a, object b) { return (string)a == (string)b; }
		internal static void SetText(object control, object text) { ((Control)control).Text = (string)text; }
		/// <summary>
		/// string.Concat treats a null argument as empty. For example, ConcatText("Stock ", 5.0)
		/// gives "Stock 5".
		/// </summary>
		internal static object ConcatText(object a, object b) { return string.Concat(a, b); }
		/// <summary>
		/// Looks the goods up by id alone, passing an empty code, and returns its 库存数量 field.
		/// </summary>
		internal static double GetStockCount(long nID) { return DataCRUD.GetGoodsInfo("", nID).库存数量; }
		internal static void FocusControl(object control) { ((Control)control).Focus(); }
		internal static void ShowWarningMessage(object strMessage) { ZalneNex.Dev.PublicFunc.MsgWarning((string)strMessage); }
		/// <summary>
		/// The value must be a boxed decimal; a boxed double fails to unbox. Convert it with
		/// ToDecimal first, for example SetCalcValue(edit, ToDecimal(2.5)).
		/// </summary>
		internal static void SetCalcValue(object edit, object value) { ((CalcEdit)edit).Value = (decimal)value; }
		internal static object ToDecimal(double value) { return (decimal)value; }
		/// <summary>
		/// Decimal division, for example 10 / 4 gives 2.5. A zero divisor throws
		/// DivideByZeroException.
		/// </summary>
		internal static object DivideDecimal(object a, object b) { return (decimal)a / (decimal)b; }
		/// <summary>
		/// Returns true and sets the error text only when the trimmed text is empty, so "  " counts
		/// as empty. Otherwise it returns false and leaves the error text unchanged.
		/// </summary>
		internal static bool ErrorIfEmpty(object edit, object strError) { if (((Control)edit).Text.Trim() != "") return false; SetErrorText(edit, strError); return true; }
		/// <summary>
		/// Math.Round on a decimal rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
		/// </summary>
		internal static object RoundDecimal(object value) { return Math.Round((decimal)value); }
		/// <summary>
		/// Local time, not UTC.
		/// </summary>
		internal static DateTime GetNow() { return DateTime.Now; }
		internal static object GetText(object control) { return ((Control)control).Text; }
		/// <summary>
		/// Passes both the goods code and the id to the lookup, and returns the goods record as
		/// object.
		/// </summary>
		internal static object FindGoods(string strNo, long nID) { return DataCRUD.GetGoodsInfo(strNo, nID); }
		internal static object GetEditValue(object edit) { return ((BaseEdit)edit).EditValue; }
		internal static void SetLabelText(object control, object text) { ((Control)control).Text = (string)text; }
		internal static bool TextEquals(object a, object b) { return (string)a == (string)b; }
		internal static object ToDouble(object value) { return Convert.ToDouble(value); }
		internal static object GetCalcValue(object edit) { return ((CalcEdit)edit).Value; }
	}
}
