/*
 * Exposes framework, SQLite and sibling DataCRUD operations as static methods that take and return
 * object. Each one casts its arguments to their real types and forwards the call, and it returns
 * any reference result typed as object. Every wrapper carries NoInlining, so the JIT keeps each
 * one as a separate call frame rather than merging its body into the caller. The wrappers hold no
 * state. The command helpers share one SQLiteCommand and run in order: create it from a
 * connection, attach a transaction, set its text and parameters, then execute it. An argument of
 * the wrong runtime type throws InvalidCastException at the cast, before the target is reached,
 * while a null passes through to the target.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Reflection;
using System.Runtime.CompilerServices;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Utility;
using zalbeVo.Data.Model;

namespace zalbeVo.Data
{
	public partial class DataCRUD
	{
		/// <summary>
		/// Returns local wall-clock time from DateTime.Now, not UTC.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DateTime GetNow()
		{
			return DateTime.Now;
		}
		/// <summary>
		/// Uses the one-argument DlMath.Round; RoundDigits below calls the overload that takes an
		/// explicit digit count.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double RoundValue(double value)
		{
			return DlMath.Round(value);
		}
		/// <summary>
		/// The DataColumnCollection comes back typed as object, which is the form AddColumn and
		/// GetCount expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetColumns(object table)
		{
			return ((DataTable)table).Columns;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}
		/// <summary>
		/// DataColumnCollection.Add(string, Type) throws DuplicateNameException if the table
		/// already has a column with that name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AddColumn(object columns,object name,Type type)
		{
			return ((DataColumnCollection)columns).Add((string)name,type);
		}
		/// <summary>
		/// The new row has the table's schema but is not yet in the table; it only becomes part of
		/// it after AddRow on that same table's Rows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object NewRow(object table)
		{
			return ((DataTable)table).NewRow();
		}
		/// <summary>
		/// The column name must already exist in the row's table, so call this after AddColumn for
		/// every field being filled.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowValue(object row,object columnName,object value)
		{
			((DataRow)row)[(string)columnName]=value;
		}
		/// <summary>
		/// The row should come from NewRow of the table that owns this collection, because a row
		/// created by another table is rejected by DataRowCollection.Add.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddRow(object rows,object row)
		{
			((DataRowCollection)rows).Add((DataRow)row);
		}
		/// <summary>
		/// The info object must be a GoodsInInfo; the two flags pass through to AddLibIn unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AddLibInCall(object info,bool bUpdateInPrice,bool bRecalcLib)
		{
            return AddLibIn((GoodsInInfo)info,bUpdateInPrice,bRecalcLib);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ExecuteForTable(object db,object sql)
		{
			return ((Sqlite)db).ExecuteForTable((string)sql);
		}
		/// <summary>
		/// Casts to InternalDataCollectionBase, the shared base of DataRowCollection and
		/// DataColumnCollection, so the same helper counts either rows or columns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCount(object collection)
		{
			return ((InternalDataCollectionBase)collection).Count;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object IsNullValue(object value,object defaultValue)
		{
			return ZalneNex.PublicFunc.IsNull(value,defaultValue);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGoodsInInfoDetailCall(Int64 nGoodsInID)
		{
            return GetGoodsInInfo_Detail(nGoodsInID);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsExistToEditCall(object table,Int64 nID,object field,object value)
		{
			return Sqlite.IsExistToEdit((string)table,nID,(string)field,(string)value);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPinyinCode(object text)
		{
			return ZalneNex.PublicFunc.Get拼音简码((string)text);
		}
		/// <summary>
		/// The argument must be exactly List&lt;object&gt;; a List&lt;string&gt; fails the cast
		/// even though its items are objects. The object[] produced suits the args parameter of
		/// ExecuteNonQueryEx.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ListToArray(object list)
		{
			return ((List<object>)list).ToArray();
		}
		/// <summary>
		/// A null string throws NullReferenceException on the Length access.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetLength(object text)
		{
			return ((string)text).Length;
		}
		/// <summary>
		/// Throws ArgumentOutOfRangeException when startIndex plus length passes the end; for
		/// example, "ABCDE" with 1 and 3 gives "BCD", while 3 and 3 throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SubstringOf(object text,int startIndex,int length)
		{
			return ((string)text).Substring(startIndex,length);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetScaleBarNoCall(object barNo)
		{
			return GetScaleBarNo((string)barNo);
		}
		/// <summary>
		/// Both operands are cast to string, so the string == operator applies: an ordinal,
		/// case-sensitive value comparison in which two nulls count as equal and "a" differs from
		/// "A".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringEquals(object left,object right)
		{
			return (string)left==(string)right;
		}
		/// <summary>
		/// Routes through ThisPublic.Round, a different helper from the DlMath.Round used by
		/// RoundDigits, even though both take a value and a digit count.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double RoundDecimals(double dbValue,int nDecimals)
		{
			return ThisPublic.Round(dbValue,nDecimals);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double RoundDigits(double value,int digits)
		{
			return ZalneNex.Utility.DlMath.Round(value,digits);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGoodsInInfoCall(Int64 nID)
		{
            return GetGoodsInInfo(nID);
		}
		/// <summary>
		/// Takes exactly three arguments, so a format that refers to {3} or higher throws
		/// FormatException, and a null format throws ArgumentNullException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatString(object format,object arg0,object arg1,object arg2)
		{
			return string.Format((string)format,arg0,arg1,arg2);
		}
		/// <summary>
		/// The fields argument must be a string[]; an object[] holding strings fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNewFlowNoCall(object table,DateTime date,Int64 nID,object prefix,object fields)
		{
			return Sqlite.GetNewFlowNo((string)table,date,nID,(string)prefix,(string[])fields);
		}
		/// <summary>
		/// The info object must be a GoodsOutInfo; this outbound wrapper has no price-update flag,
		/// unlike AddLibInCall.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AddLibOutCall(object info,bool bRecalcLib)
		{
            return AddLibOut((GoodsOutInfo)info, bRecalcLib);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDistinctValueCall(object table,object field,object where,object order)
		{
			return Sqlite.GetDistinctValue((string)table,(string)field,(string)where,(string)order);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool RecalcCustomerCall(Int64 nID)
		{
			return RecalcCustomer(nID);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool SaveMoneyInfoCall(Int64 nID,bool bOther)
		{
			return SaveMoneyInfo(nID,bOther);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DeleteSaleInfoDetailCall(Int64 nID)
		{
            return DeleteSaleInfo_Detail(nID);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowValueCall(object table,object field,object where)
		{
			return Sqlite.GetRowValue((string)table,(string)field,(string)where);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSaleInfoFromRow(object row)
		{
			return GetSaleInfo((DataRow)row);
		}
		/// <summary>
		/// Reads the 单据类型 field directly after casting to SaleInfo, so the object must be a
		/// SaleInfo or a type derived from it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static PosType GetSaleBillType(object info)
		{
			return ((SaleInfo)info).单据类型;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double RecalcTotalMoneyCall()
		{
			return RecalcTotalMoney();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSaleInfoCall(Int64 nID)
		{
			return GetSaleInfo(nID);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetOtherSaleInfoCall(Int64 nID)
		{
            return GetOtherSaleInfo(nID);
		}
		/// <summary>
		/// Removes count characters starting at startIndex; for example, "ABCDE" with 1 and 2 gives
		/// "ADE".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object RemoveOf(object text,int startIndex,int count)
		{
			return ((string)text).Remove(startIndex,count);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetOtherSaleInfoFromRow(object row)
		{
			return GetOtherSaleInfo((DataRow)row);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DeleteRecordByIDCall(object table,Int64 nID)
		{
			return Sqlite.DeleteRecordByID((string)table,nID);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DeleteStocktakingInfoCall(Int64 nID)
		{
			return DeleteStocktakingInfo(nID);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStocktakingTableNameCall(Int64 nID)
		{
			return GetStocktakingTableName(nID);
		}
		/// <summary>
		/// Starts the command sequence; the returned object is what SetTransaction, SetCommandText,
		/// GetParameters and ExecuteNonQuery expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateCommand(object connection)
		{
			return ((SQLiteConnection)connection).CreateCommand();
		}
		/// <summary>
		/// The transaction must be a SQLiteTransaction so the command's statements run inside it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTransaction(object command,object transaction)
		{
			((SQLiteCommand)command).Transaction=(SQLiteTransaction)transaction;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCommandText(object command,object text)
		{
			((System.Data.Common.DbCommand)command).CommandText=(string)text;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetParameters(object command)
		{
			return ((SQLiteCommand)command).Parameters;
		}
		/// <summary>
		/// AddRange needs an actual SQLiteParameter[]; an object[] of parameters fails the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddParameters(object parameters,object values)
		{
			((SQLiteParameterCollection)parameters).AddRange((SQLiteParameter[])values);
		}
		/// <summary>
		/// Casts to the provider-neutral DbParameter, so any parameter type derived from it is
		/// accepted.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetParameterValue(object parameter,object value)
		{
			((System.Data.Common.DbParameter)parameter).Value=value;
		}
		/// <summary>
		/// Returns the number of rows the statement reports as affected.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ExecuteNonQuery(object command)
		{
			return ((System.Data.Common.DbCommand)command).ExecuteNonQuery();
		}
		/// <summary>
		/// Sets the 类型 field of a MoneyInfo; GetMoneyType below reads the same field back.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMoneyType(object info,MoneyType value)
		{
			((MoneyInfo)info).类型=value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static MoneyType GetMoneyType(object info)
		{
			return ((MoneyInfo)info).类型;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool SaveMoneyInfoObject(object info)
		{
            return SaveMoneyInfo((MoneyInfo)info);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Int64 SaveSupplierInfoRecalc(object info,bool bNeedRecalc)
		{
            return SaveSupplierInfo((SupplierInfo)info,bNeedRecalc);
		}
		/// <summary>
		/// Strips leading and trailing whitespace; a null string throws NullReferenceException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TrimString(object text)
		{
			return ((string)text).Trim();
		}
		/// <summary>
		/// A whitespace-only string such as "  " returns false, so callers wanting it treated as
		/// empty should pass it through TrimString first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsNullOrEmptyString(object text)
		{
			return string.IsNullOrEmpty((string)text);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Int64 GetRecordIDCall(object table,object field,object value)
		{
			return Sqlite.GetRecordID((string)table,(string)field,(string)value);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Int64 SaveSupplierInfoCall(object info)
		{
            return SaveSupplierInfo((SupplierInfo)info);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Int64 SaveCustomerInfoRecalc(object info,bool bNeedRecalc)
		{
            return SaveCustomerInfo((CustomerInfo)info,bNeedRecalc);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsExistToAddCall(object table,object field,object value)
		{
			return Sqlite.IsExistToAdd((string)table,(string)field,(string)value);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Int64 SaveCustomerInfoCall(object info)
		{
			return SaveCustomerInfo((CustomerInfo)info);
		}
		/// <summary>
		/// The bool selects the GetCustomerInfo overload that filters by bOnlyBatch, while
		/// GetCustomerInfoByID uses the overload taking an ID and a name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCustomerInfoList(bool bOnlyBatch)
		{
			return GetCustomerInfo(bOnlyBatch);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCustomerInfoByID(Int64 nID,object name)
		{
			return GetCustomerInfo(nID,(string)name);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSupplierInfoByID(Int64 nID,object name)
		{
			return GetSupplierInfo(nID,(string)name);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRecPayType(object info,RecPayType value)
		{
			((RecPayInfo)info).单据类型=value;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGoodsOutInfoCall(Int64 nID)
		{
            return GetGoodsOutInfo(nID);
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRecPayInfoByBill(Int64 nBillID,RecPayType rptType)
		{
			return GetRecPayInfo(nBillID,rptType);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Int64 SaveRecPayInfoCall(object info)
		{
			return SaveRecPayInfo((RecPayInfo)info);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RecPayType GetRecPayType(object info)
		{
			return ((RecPayInfo)info).单据类型;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsRecPayCall(RecPayType rptType)
		{
			return ThisPublic.IsRecPay(rptType);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool RecalcCompanyCall(Int64 nCompanyID,bool bRec)
		{
			return RecalcCompany(nCompanyID,bRec);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DeleteRecPayCall(Int64 nID,bool bCalcCompany)
		{
			return DeleteRecPay(nID,bCalcCompany);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRecPaySubjectCall(bool bRec)
		{
			return ThisPublic.GetRecPaySubjectStr(bRec);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRecPayInfoCall(Int64 nID)
		{
			return GetRecPayInfo(nID);
		}
		/// <summary>
		/// Reads a value by section and key, whereas IniWriteString below takes only a key and a
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object IniReadString(object section,object key)
		{
            return ZalneNex.Db.Ini.IniDbReadString((string)section,(string)key);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IniWriteString(object key,object value)
		{
            return ZalneNex.Db.Ini.IniDbWriteString((string)key, (string)value);
		}
		/// <summary>
		/// The args argument must be an object[], such as the result of ListToArray, and is handed
		/// to ExecuteNonQueryEx together with the SQL text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ExecuteNonQueryEx(object db,object sql,object args)
		{
			return ((ZalneNex.Db.Sqlite)db).ExecuteNonQueryEx((string)sql,(object[])args);
		}
		/// <summary>
		/// GetCurrentMethod reports the method that contains the call, so this returns the
		/// MethodBase of this wrapper itself, not of its caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrentMethod()
		{
			return MethodBase.GetCurrentMethod();
		}
		/// <summary>
		/// Always returns null after showing the error, which lets callers use it in expression
		/// position; args must be a string[].
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ShowExceptionErr(object ex,object method,object args)
		{
            ZalneNex.PublicFunc.ShowExceptionErr((Exception)ex,(MethodBase)method,(string[])args);
            return null;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void MsgError(object message)
		{
			ZalneNex.Dev.PublicFunc.MsgError((string)message);
		}
		/// <summary>
		/// Ordinal, case-sensitive inverse of StringEquals; a null compared with a non-null string
		/// returns true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringNotEquals(object left,object right)
		{
			return (string)left!=(string)right;
		}
		/// <summary>
		/// Passes only a name, so it binds to the SaveSupplierInfo overload that takes a string
		/// rather than a SupplierInfo.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Int64 SaveSupplierByName(object name)
		{
            return SaveSupplierInfo((string)name);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGoodsInfoCall(object barNo,Int64 nID)
		{
            return GetGoodsInfo((string)barNo, nID);
		}
		/// <summary>
		/// The three import wrappers each take the same GoodsInInfo and forward it to the goods,
		/// goods-in and receipt-or-payment save steps respectively.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Int64 ImportGoodsSaveGoods(object info)
		{
            return ImportGoods_SaveGoods((GoodsInInfo)info);
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        internal static Int64 ImportGoodsSaveGoodsIn(object info)
        {
            return ImportGoods_SaveGoodsIn((GoodsInInfo)info);
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        internal static Int64 ImportGoodsSaveRecPay(object info)
        {
            return ImportGoods_SaveRecPay((GoodsInInfo)info);
        }
		/// <summary>
		/// Takes no arguments and returns nothing, so callers get no result to check from the
		/// static call it makes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RunGuard()
		{
			dibDlDuDQjY38yJZBn.l0iXGyVbaluT7nnMkm.gG2HWavzYlRER();
		}
	}
}
