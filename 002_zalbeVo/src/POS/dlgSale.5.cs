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
		/// Each helper takes its argument as object and casts it inside, so a caller passing the
		/// wrong type gets an InvalidCastException here rather than a compile error.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetNewFlowNo()
		{
			// Number for a new sale, with no date given; the overload below takes the sale date
			// instead.
			return DataCRUD.GetNewFlowNo();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetNewFlowNoByDate(DateTime dtGet)
		{
			// Use this one when the sale date has been changed, so that the number is drawn for
			// that date.
			return DataCRUD.GetNewFlowNo(dtGet);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ShowErrorMessage(object strMessage)
		{
			((string)strMessage).MsgError();
		}
		/// <summary>
		/// Prints the saved sale by its ID, so call it only after SaveSale has returned true and
		/// the transaction is committed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void PrintSaleTicket(long nID, PosType ptType)
		{
			PrinterHandler.DoPrintPOS(nID, ptType);
		}
		/// <summary>
		/// Rounds the editor's value to nDigits places; the overload without digits uses CalcEdit's
		/// own default.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool RoundCalcEdit(object edit, int nDigits)
		{
			return DevFunc.Round((CalcEdit)edit, nDigits);
		}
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
		/// <summary>
		/// Returns the shared DataMgr instance, which holds the Sqlite connection used by the
		/// transaction helpers below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetDataMgr()
		{
			return DataMgr.Instance;
		}
		/// <summary>
		/// Every BeginDbTrans must be closed by exactly one CommitDbTrans or RollbackDbTrans on the
		/// same db object.
		/// </summary>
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
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool SaveLookUpNewData(object lookUpEdit)
		{
			return ((DevGridLookUpEditList)lookUpEdit).SaveNewData();
		}
		/// <summary>
		/// The old goods and customer IDs are passed along with the edited sale so that DataCRUD
		/// can tell what the sale referred to before this edit.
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
		/// <summary>
		/// Call this when SaveLookUpNewData or SaveSale fails, so that none of the changes made
		/// since BeginDbTrans are kept.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void RollbackDbTrans(object db)
		{
			((Sqlite)db).Rollback();
		}
		/// <summary>
		/// Returns the date chosen in the dialog; compare it with dtInput to see whether the user
		/// changed it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static DateTime ShowSaleDateDialog(DateTime dtInput)
		{
			return dlgSaleDate.Show(dtInput);
		}

		internal static object txyN2WwT3vT8ItbN5Z9() { return Main.Instance; }
		internal static void LXe5fBwEA6T9sZbmTJI() { Application.DoEvents(); }
		internal static bool Atne4Pqew2ULolC3Gaq(DateTime a, DateTime b) { return a == b; }
		internal static void ECt4aLwnecXBe5DRTm3(object edit, object strError) { ((BaseEdit)edit).ErrorText = (string)strError; }
		internal static object GFZyXgqfTfcguEAhPZ7(object format, object a, object b, object c) { return string.Format((string)format, a, b, c); }
		internal static void Ksm0IvqNiO348nC96Ux(object edit) { ((Control)edit).Focus(); }
		internal static void GZtdnEqjW43eB8FFQcZ(object edit) { ((TextEdit)edit).SelectAll(); }
		internal static void HAd6GFpa2BBnfPBVvsI(object edit, object value) { ((BaseEdit)edit).EditValue = value; }
		internal static object NMpH7wqx9rSsx64Vir6(object value, object defValue) { return value ?? defValue; }
		internal static double OUZiL0wacVYDuvwCQdU(double value) { return ThisPublic.Round(value); }
		internal static object PVN95Owd12JBBxZRbb4(object text) { return ((string)text).Trim(); }
		internal static bool QYBsLJqDw5lXbNSHtTj(object a, object b) { return (string)a == (string)b; }
		internal static void Re0AUOp2Kdssh1FG2KB(object control, object text) { ((Control)control).Text = (string)text; }
		internal static object XpsHkOwYjjYMn89hZgm(object a, object b) { return string.Concat(a, b); }
		internal static double a0nwKcqJ2d7Q4dwRfaT(long nID) { return DataCRUD.GetGoodsInfo("", nID).库存数量; }
		internal static void aFdCEOwrZljp5nPLRHk(object control) { ((Control)control).Focus(); }
		internal static void alReFVqKkCv3VUus3fF(object strMessage) { ZalneNex.Dev.PublicFunc.MsgWarning((string)strMessage); }
		internal static void cST2u6wulVWEEQxLSAS(object edit, object value) { ((CalcEdit)edit).Value = (decimal)value; }
		internal static object fTyErGwUmY9gGc4R524(double value) { return (decimal)value; }
		internal static object fipBL8qs6jeibRsIlFf(object a, object b) { return (decimal)a / (decimal)b; }
		internal static bool jI8M06q4MpaJOVWG2Gn(object edit, object strError) { if (((Control)edit).Text.Trim() != "") return false; ECt4aLwnecXBe5DRTm3(edit, strError); return true; }
		internal static object pfjDVcqPGU2WOsdNySY(object value) { return Math.Round((decimal)value); }
		internal static DateTime pmwaYHqkIjxRLG22jr0() { return DateTime.Now; }
		internal static object poSgcRwgqiPF7omFFhV(object control) { return ((Control)control).Text; }
		internal static object trGllQwSLd6foqQpNUG(string strNo, long nID) { return DataCRUD.GetGoodsInfo(strNo, nID); }
		internal static object uPQP7Qw0Erc4STI1o1g(object edit) { return ((BaseEdit)edit).EditValue; }
		internal static void vPlJUrpsSqERnjCF25v(object control, object text) { ((Control)control).Text = (string)text; }
		internal static bool vZRqAxwB0a3Yx3KwU7u(object a, object b) { return (string)a == (string)b; }
		internal static object vnoHysqbnhLxobSv0TX(object value) { return Convert.ToDouble(value); }
		internal static object yLvYAJq6clvoVk9Pi59(object edit) { return ((CalcEdit)edit).Value; }
	}
}
