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
			return ((CalcEdit)edit).Round(nDigits);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsTextNullOrEmpty(object strText)
		{
			return string.IsNullOrEmpty((string)strText);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool RoundCalcEdit(object edit)
		{
			return ((CalcEdit)edit).Round();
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
	}
}
