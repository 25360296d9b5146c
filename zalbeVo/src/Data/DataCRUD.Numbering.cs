/*
 * Sale-record helpers built on the shared DB connection. They remove a sale's detail rows and then
 * update stock for each goods row read, pick which loader to use for printing, and generate the
 * next flow number from the highest one already stored across one or more tables. They also save
 * and load other-sale records. Saving an other-sale runs in a fixed order: the record, its
 * receivable entry, the previous customer's debt if the customer changed, then the sale's own
 * debt; any failing step returns false and skips the rest.
 */
namespace zalbeVo.Data
{
	using DevExpress.XtraReports.UI;
	using ZalneNex;
	using ZalneNex.Db;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Runtime.CompilerServices;
	using zalbeVo.Data.Model;

	public partial class DataCRUD
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool DeleteSaleInfo_Detail(long nID)
		{
			// Rows are read before the second statement runs, so their goods IDs are still
			// available for the stock updates afterward.
			string sql = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(77200), nID);
			DataTable table = HelperOfDb.GetDTBySql(DB, sql);
			// No matching rows counts as success, and nothing else is run.
			if (table.Rows.Count == 0)
			{
				return true;
			}
			sql = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(77786), nID);
			int nCount = DB.ExecuteNonQuery(sql, new object[0]);
			// Stock is updated only when the second statement affected at least one row.
			if (nCount > 0)
			{
				foreach (DataRow row in table.Rows)
				{
					// Stops at the first goods ID whose stock update fails and reports false, even
					// though the second statement already ran.
					if (!UpdateGoodsStock((long) row[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30514)]))
					{
						nCount = 0;
						break;
					}
				}
			}
			return (nCount > 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static SaleInfo GetSaleInfoForPrint(long nID, PosType ptType)
		{
			// Other sales are kept in their own table; every other type is a SaleInfo with its lines.
			if (ptType == PosType.其他销售)
			{
				return GetOtherSaleInfo(nID);
			}
			return GetSaleInfo(nID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static long GetTotalPosCount()
		{
			string sql = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(77868));
			object obj2 = DB.ExecuteScalar(sql, new object[0]);
			if (!(obj2 is long))
			{
				// Any result that is not a long, including null, yields 10000.
				return 0x2710L;
			}
			return (long) obj2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetNewFlowNo(DateTime dtGet)
		{
			string strFormat = "";
			// Uses an empty prefix and a four-digit serial, and the number is unique across both
			// listed tables; the second table is the one the other-sale methods read.
			return GetNewFlowNo(strFormat, dtGet, 4L, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(76712), new string[] { GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78104), GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78116) });
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetNewFlowNo()
		{
			string strFormat = "";
			// Same as the overload above, but dated now.
			return GetNewFlowNo(strFormat, DateTime.Now, 4L, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(76712), new string[] { GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78104), GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78116) });
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetNewFlowNo(string strPrefix, DateTime dtNo, long nNoLen, string strField, params string[] strTables)
		{
			strPrefix = strPrefix + dtNo.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78138));
			string strPattern = "";
			for (int i = 0; i < nNoLen; i++)
			{
				strPattern = strPattern + GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78158);
			}
			// strTables must hold at least one name; each further table adds its own piece to the
			// query, so the maximum is taken over all of them.
			string text = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78164), strField, strTables[0], strPrefix, strPattern);
			for (int mIdx = 1; mIdx < strTables.Length; mIdx++)
			{
				string sql = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78254), strField, strTables[mIdx], strPrefix, strPattern);
				text = text + sql;
			}
			text = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78370), text, strField);
			string strMax = DB.ExecuteScalar(text, new object[0]) as string;
			int nSerial = 0;
			if (strMax != null)
			{
				// Strips the prefix so only the serial part is parsed. A failed parse leaves
				// nSerial at 0, as does having no stored number, so numbering restarts at 1.
				strMax = strMax.Remove(0, strPrefix.Length);
				int.TryParse(strMax, out nSerial);
			}
			// Builds the largest serial that fits in nNoLen digits: for nNoLen 4 the value goes 9,
			// 99, 999, 9999.
			int mValue = 9;
			for (int j = 1; j < nNoLen; j++)
			{
				mValue = (mValue * 10) + 9;
			}
			// Once the stored serial reaches that limit, no number can be issued, and the empty
			// string signals it.
			if (nSerial >= mValue)
			{
				return "";
			}
			string strNoFormat = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78458);
			for (int k = 0; k < nNoLen; k++)
			{
				strNoFormat = strNoFormat + GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30000);
			}
			strNoFormat = strNoFormat + GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78474);
			// Example: a stored serial of 41 gives 42, formatted with strNoFormat after the
			// prefix.
			return string.Format(strNoFormat, strPrefix, nSerial + 1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataTable GetOtherGoods()
		{
			string sql = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78480));
			return HelperOfDb.GetDTBySql(DB, sql);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataTable GetOtherSaleTypeInfo()
		{
			return GetFieldValueList(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78116), GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78618), "", "");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataTable GetOtherSaleBrandInfo()
		{
			return GetFieldValueList(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78116), GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30730), "", "");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool SaveOtherSaleInfo(SaleInfo info, long nOldCustomerID)
		{
			string str2 = "";
			// The order of values must match the parameters of both statements below; ID comes
			// last.
			object[] values = new object[] { info.日期, info.流水号, info.收银员, info.品名, info.简拼, info.数量, info.成本价, info.销售类别, info.品牌, info.零售价, info.销售额, info.收款额, info.尚欠额, info.利润, info.CustomerID, info.单据类型ID, info.备注, info.ID };
			// ID 0 means a new record, and the scalar result becomes its ID when it is a long.
			if (info.ID == 0L)
			{
				str2 = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78630));
				object obj2 = DB.ExecuteScalar(str2, values);
				if (obj2 is long)
				{
					info.ID = (long) obj2;
				}
			}
			else
			{
				str2 = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(79054));
				if (DB.ExecuteNonQuery(str2, values) <= 0)
				{
					return false;
				}
			}
			if (SaveRecPayInfo(info.ID, RecPayType.其他销售应收) <= 0L)
			{
				return false;
			}
			// The old customer's debt is recomputed only when the sale moved to a different
			// customer.
			if ((nOldCustomerID > 0L) && (nOldCustomerID != info.CustomerID) && !UpdateCustomerDebt(nOldCustomerID))
			{
				return false;
			}
			return UpdateOtherSaleDebt(info.ID, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static SaleInfo GetOtherSaleInfo(long nID)
		{
			DataRow infoByID = ZalneNex.Db.Sqlite.GetRowValue(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78116), string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(79382), nID), "");
			return GetOtherSaleInfo(infoByID);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static SaleInfo GetOtherSaleInfo(string strFlowNo)
		{
			// Single quotes are doubled so the flow number can sit inside a quoted SQL literal;
			// null passes through unchanged.
			string strSafeFlowNo = (strFlowNo == null) ? null : strFlowNo.Replace("'", "''");
			DataRow infoByID = ZalneNex.Db.Sqlite.GetRowValue(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(78116), string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(76670), strSafeFlowNo), "");
			return GetOtherSaleInfo(infoByID);
		}
	}
}
