/*
 * Routes every data-access call shape used in the program onto the one DataMgr.Instance connection
 * and the static helpers of ZalneNex.Db.Sqlite, and holds the named SQL texts callers fetch by
 * constant or key. Most wrappers ignore their connection argument and pass the SQL and parameters
 * straight on to ExecuteNonQuery, ExecuteScale or ExecuteForTable. The partner-balance aliases all
 * end in RecalcCompany, where true selects the customer side and false the supplier side. DataSql
 * holds the statements for bulk clearing and for checking the table set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using zalbeVo.Data.Model;

namespace zalbeVo.Data
{
    /// <summary>
    /// 数据访问的各种叫法（DB、Conn、FlyRecord、SQLiteHelper、DBHelper …）都由 DataMgr.Instance（ZalneNex.Db.Sqlite）完成；
    /// 按名称取用的 SQL 也写在这里，对应 schema.sql 中的表。
    /// </summary>
    public partial class DataCRUD
    {
        #region 连接与通用读写

        /// <summary>
        /// DB and Conn both read DataMgr.Instance on each access, so every caller shares the same
        /// manager and connection.
        /// </summary>
        internal static DataMgr DB { get { return DataMgr.Instance; } }

        internal static SQLiteConnection Conn { get { return DataMgr.Instance.m_instanceConnection; } }

        internal static SQLiteConnection GetDbConnection()
        {
            return DataMgr.Instance.m_instanceConnection;
        }

        /// <summary>
        /// The conn argument is not used; the statement always runs on DataMgr.Instance with pars
        /// bound in order.
        /// </summary>
        internal static int ExecuteNonQuery(object conn, string sql, params object[] pars)
        {
            return DataMgr.Instance.ExecuteNonQuery(sql, pars);
        }

        /// <summary>
        /// The conn argument is not used; the value comes from DataMgr.Instance.ExecuteScale.
        /// </summary>
        internal static object ExecuteScalar(object conn, string sql, params object[] pars)
        {
            return DataMgr.Instance.ExecuteScale(sql, pars);
        }

        public static DataTable GetDataTable(string sql)
        {
            return DataMgr.Instance.ExecuteForTable(sql);
        }

        public static DataRow GetDataRow(string sql)
        {
            DataTable dt = DataMgr.Instance.ExecuteForTable(sql);
            // Returns null both when no table comes back and when it has no rows, so callers must
            // check for null before indexing.
            return (dt != null && dt.Rows.Count > 0) ? dt.Rows[0] : null;
        }

        /// <summary>
        /// 数据库值转换（DBNull 时取默认值）
        /// </summary>
        public static long GetDB(object value, long nDefault)
        {
            // Both null and DBNull give the default, e.g. GetDB(DBNull.Value, 5L) gives 5. Any
            // other value goes through Convert.ToInt64, which throws on non-numeric text.
            return (value == null || value is DBNull) ? nDefault : Convert.ToInt64(value);
        }

        public static double GetDB(object value, double dbDefault)
        {
            return (value == null || value is DBNull) ? dbDefault : Convert.ToDouble(value);
        }

        /// <summary>
        /// Returns the value unchanged unless it is null or DBNull. GetDbValue and the SafeACC,
        /// TypeHelper and Tools wrappers all come down to this.
        /// </summary>
        internal static object IsNull(object value, object defaultValue)
        {
            return (value == null || value is DBNull) ? defaultValue : value;
        }

        internal static object GetDbValue(object value, object defaultValue)
        {
            return IsNull(value, defaultValue);
        }

        internal static object GetFieldValue(object row, string strField)
        {
            // row must be a DataRow holding the column, or the cast or the indexer throws.
            return ((DataRow)row)[strField];
        }

        internal static DataTable GetFieldValueList(string strTable, string strField, string strWhere, string strOrder)
        {
            // The "order by " prefix is added only for a non-empty order, e.g. "名称" becomes "order
            // by 名称"; an empty or null order passes "".
            return ZalneNex.Db.Sqlite.GetDistinctValue(strTable, strField, strWhere, string.IsNullOrEmpty(strOrder) ? "" : "order by " + strOrder);
        }

        internal static DataTable GetSubTabelSql(string strTable, string strField, string strWhere, string strOrder)
        {
            return ZalneNex.Db.Sqlite.GetDistinctValue(strTable, strField, strWhere, "");
        }

        internal static bool DeleteData(string strTable, long nID)
        {
            return ZalneNex.Db.Sqlite.DeleteRecordByID(strTable, nID);
        }

        internal static string GetPinyinInitial(string strText)
        {
            return ZalneNex.PublicFunc.Get拼音简码(strText);
        }

        #endregion

        #region 库存、往来重算

        internal static bool UpdateGoodsStock(long nGoodsID)
        {
            // UpdateGoodsStock and RecalcAveInventoryPrice both recompute the goods item through
            // LibraryCore.CalcLibrary.
            return LibraryCore.CalcLibrary(nGoodsID);
        }

        internal static bool RecalcAveInventoryPrice(long nGoodsID, string strMemo)
        {
            return LibraryCore.CalcLibrary(nGoodsID);
        }

        internal static bool RecalcSupplierOwed(long nSupplierID)
        {
            // Every partner recalculation alias lands in RecalcCompany: suppliers pass false, and
            // the customer account, debt and receivable-sync aliases pass true.
            return RecalcCompany(nSupplierID, false);
        }

        internal static bool RecalcCustomerAccount(long nCustomerID)
        {
            return RecalcCompany(nCustomerID, true);
        }

        internal static bool UpdateCustomerAccount(long nCustomerID)
        {
            return RecalcCompany(nCustomerID, true);
        }

        internal static bool UpdateCustomerDebt(long nCustomerID)
        {
            return RecalcCompany(nCustomerID, true);
        }

        internal static void SyncSumCustomerRecPayReceivable(long nCustomerID)
        {
            RecalcCompany(nCustomerID, true);
        }

        internal static bool IsReceiveType(long nType)
        {
            // The type code is cast to int and then to RecPayType before ThisPublic.IsRecPay
            // classifies it.
            return ThisPublic.IsRecPay((RecPayType)(int)nType);
        }

        #endregion

        #region 各处写法的数据访问（都落在 DataMgr.Instance 上）

        /// <summary>
        /// Each member ignores conn. ExecDataRow runs sql with strOther appended as raw text, so
        /// strOther needs its own leading space, e.g. " where ID=3".
        /// </summary>
        internal static class ADOHelper
        {
            public static object AppData { get { return GetDbConnection(); } }
            public static DataRow ExecDataRow(object conn, string sql, string strOther) { return GetDataRow(sql + strOther); }
            public static DataTable ExecDataTable(object conn, string sql) { return DB.ExecuteForTable(sql); }
            public static object ExecScalar(object conn, string sql, params object[] pars) { return DB.ExecuteScale(sql, pars); }
            public static int ExecSql(object conn, string sql, params object[] pars) { return DB.ExecuteNonQuery(sql, pars); }
        }

        internal static long GetIDByField(string strTable, string strField, string strValue)
        {
            return ZalneNex.Db.Sqlite.GetRecordID(strTable, strField, strValue);
        }

        internal static bool IsExists(string strTable, string strField, string strValue)
        {
            return ZalneNex.Db.Sqlite.IsExistToAdd(strTable, strField, strValue);
        }

        internal static bool DeleteByID(string strTable, long nID)
        {
            return ZalneNex.Db.Sqlite.DeleteRecordByID(strTable, nID);
        }

        /// <summary>
        /// 商品按名称取用的SQL
        /// </summary>
        internal static class DbOpEnum
        {
            /// <summary>
            /// The ? statements take values in the order of their column lists. The update's last ?
            /// is the GoodsID key: 19 columns plus the key here, and 20 plus the key in _SQL商品信息修改,
            /// which also sets 备注. The inserts end with select last_insert_rowid() so the new
            /// GoodsID can be read back.
            /// </summary>
            public const string _SQL入库商品信息修改 = "update Goods set 编号=?,品名=?,简拼=?,货号=?,单位=?,规格=?,品牌=?,类别=?,进价=?,零售价=?,批发价=?,使用保质期=?,生产日期=?,保质期=?,到期日期=?,生产批号=?,使用库存报警=?,库存报警=?,SupplierID=? where GoodsID=?";
            public const string _SQL入库商品信息添加 = "insert into Goods(编号,品名,简拼,货号,单位,规格,品牌,类别,进价,零售价,批发价,使用保质期,生产日期,保质期,到期日期,生产批号,使用库存报警,库存报警,SupplierID) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?);select last_insert_rowid();";
            public const string _SQL商品信息修改 = "update Goods set 编号=?,品名=?,简拼=?,货号=?,单位=?,规格=?,品牌=?,类别=?,进价=?,零售价=?,批发价=?,使用保质期=?,生产日期=?,保质期=?,到期日期=?,生产批号=?,使用库存报警=?,库存报警=?,SupplierID=?,备注=? where GoodsID=?";
            public const string _SQL商品信息添加 = "insert into Goods(编号,品名,简拼,货号,单位,规格,品牌,类别,进价,零售价,批发价,使用保质期,生产日期,保质期,到期日期,生产批号,使用库存报警,库存报警,SupplierID,备注) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?);select last_insert_rowid();";
            /// <summary>
            /// The {0} forms are filled with string.Format and put the value inside the quotes
            /// exactly as given.
            /// </summary>
            public const string _SQL查询商品会员价 = "select 会员价 from Goods where 编号='{0}'";
            public const string _SQL查询商品信息 = "select * from Goods where GoodsID={0}";
            public const string _SQL按编号查询商品信息 = "select * from Goods where 编号='{0}'";
            /// <summary>
            /// Counts goods whose 编号 starts with the prefix, e.g. prefix "20" matches "2001" and
            /// "20A".
            /// </summary>
            public const string _SQL查询以指定前缀的货号 = "select count(1) from Goods where 编号 like '{0}%'";
        }

        internal static class DataModel
        {
            public static string GetSQL(string strSql) { return strSql; }
            /// <summary>
            /// conn is ignored and args fill the placeholders through string.Format.
            /// </summary>
            public static string FormatSQL(object conn, string strFormat, params object[] args) { return string.Format(strFormat, args); }
            public static int ExecuteCommandSQLite(string sql, params object[] pars) { return DB.ExecuteNonQuery(sql, pars); }
            public static object ExecuteCommandScalarSQLite(string sql, params object[] pars) { return DB.ExecuteScale(sql, pars); }
            public static DataTable GetDataTableBySqlCmd(string sql) { return DB.ExecuteForTable(sql); }
        }

        internal static class JxcDB
        {
            public const string TABLE_RecPayInfo = "RecPay";
            /// <summary>
            /// Single quotes in the flow number are doubled, e.g. A'1 becomes A''1, and a null
            /// number formats as an empty string.
            /// </summary>
            public static string FORMAT_SALEINFO_BYFLOWNO(string strFlowNo) { return string.Format("select * from SaleInfo where 流水号='{0}'", strFlowNo == null ? null : strFlowNo.Replace("'", "''")); }
            public static string FORMAT_SALEINFO_BYID(long nID) { return "select * from SaleInfo where ID=" + nID; }
            /// <summary>
            /// This is a left join on 编号, so detail lines with no matching goods still come back,
            /// with null names and spec.
            /// </summary>
            public static string FORMAT_POSDETAIL_SALEINFO(long nID) { return "select p.*, p.数量 as 销售数量, g.品名, g.品名 as 商品名称, g.规格 from PosDetail p left join Goods g on g.编号=p.编号 where p.PosID=" + nID; }
            public static string FORMAT_SALEINFO_CUSTOMERID_BYID(long nID) { return "select CustomerID from SaleInfo where ID=" + nID; }
            public static string FORMAT_DELETE_SALEINFO(long nID) { return "delete from SaleInfo where ID=" + nID; }
        }

        internal class LiteDb
        {
            public DataTable GetDataTable(string sql) { return DB.ExecuteForTable(sql); }
            public object ExecuteScalar(string sql) { return DB.ExecuteScale(sql); }
            public int ExecuteNonQuery(string sql) { return DB.ExecuteNonQuery(sql); }
            /// <summary>
            /// Blank or whitespace-only SQL is not run and returns 0.
            /// </summary>
            public int ExecuteSqlTran(string sql) { return string.IsNullOrWhiteSpace(sql) ? 0 : DB.ExecuteNonQuery(sql); }
        }

        internal static DataTable QueryTableInfo(string strTable, string strField, string strWhere, string strOrder)
        {
            return ZalneNex.Db.Sqlite.GetDistinctValue(strTable, strField, strWhere, strOrder);
        }

        internal static string GetInOutFlag(bool bIn)
        {
            // The inbound flag is "-1" and the outbound flag is "1".
            return bIn ? "-1" : "1";
        }

        internal static class LogHelper
        {
            public static void WriteException(Exception e, System.Reflection.MethodBase method) { ZalneNex.PublicFunc.ShowExceptionErr(e, method); }
        }

        /// <summary>
        /// 销售数据改变（删除销售后）
        /// </summary>
        public static event EventHandler SaleDataChanged;

        /// <summary>
        /// Raised with a null sender; nothing happens when no handler is attached.
        /// </summary>
        internal static void OnSaleDataChanged()
        {
            if (SaleDataChanged != null)
                SaleDataChanged(null, EventArgs.Empty);
        }

        internal static bool RecalcServiceAccount(long nID)
        {
            // RecalcServiceAccount forwards to RecalcCustomer and RecalcAccount to RecalcSupplier,
            // passing the ID unchanged.
            return RecalcCustomer(nID);
        }

        internal static bool RecalcAccount(long nID)
        {
            return RecalcSupplier(nID);
        }

        /// <summary>
        /// 往来与客户按名称取用的SQL
        /// </summary>
        internal static class SQLs
        {
            /// <summary>
            /// The {0} slot follows "where 1=1", so it takes a condition fragment that starts with
            /// "and", e.g. " and 类型='A'", or an empty string.
            /// </summary>
            public const string 客户资料 = "select * from (select ID as 编号, ID as 客户ID, * from Customer) where 1=1 {0} order by 类型, 名称";
            /// <summary>
            /// The balance is 初始欠额 plus the customer's RecPay sum of 应收应付 − 收入 + 支出. For example,
            /// an opening 50 and one entry of 100 with 30 received gives 50 + 70 = 120. The same
            /// statement recounts 消费次数 and sums 应收额 into 消费金额 from SaleInfo.
            /// </summary>
            public const string 客户余额 = "update Customer set 尚欠金额=ifnull(初始欠额,0)+(select ifnull(sum(应收应付-收入+支出),0) from RecPay where CompanyType=1 and CompanyID=Customer.ID), 消费次数=(select count(1) from SaleInfo where CustomerID=Customer.ID), 消费金额=(select ifnull(sum(应收额),0) from SaleInfo where CustomerID=Customer.ID) where ID={0}";
            /// <summary>
            /// {0} fills both subqueries, so the result counts the customer's RecPay rows and
            /// SaleInfo rows together.
            /// </summary>
            public const string 统计客户往来账 = "select (select count(1) from RecPay where CompanyType=1 and CompanyID={0})+(select count(1) from SaleInfo where CustomerID={0})";
            /// <summary>
            /// The insert binds 13 values in the order of the column list. The update binds the
            /// same 13 and then the record ID as the 14th.
            /// </summary>
            public const string 新增往来应收应付 = "insert into RecPay(日期,编号,单据类型ID,CompanyID,CompanyType,收银员,经手人,应收应付,收入,支出,收支项目,BillID,备注) values(?,?,?,?,?,?,?,?,?,?,?,?,?);select last_insert_rowid();";
            public const string 更新往来应收应付 = "update RecPay set 日期=?,编号=?,单据类型ID=?,CompanyID=?,CompanyType=?,收银员=?,经手人=?,应收应付=?,收入=?,支出=?,收支项目=?,BillID=?,备注=? where ID=?";
        }

        internal static class DBHelper
        {
            public static DataTable GetData(string sql) { return DB.ExecuteForTable(sql); }
            /// <summary>
            /// The table name is mapped through TableOf, and the order argument is not passed on.
            /// </summary>
            public static DataTable SelectCondition(string strTable, string strField, string strWhere, object[] order) { return GetFieldValueList(TableOf(strTable), strField, strWhere, ""); }
            public static bool Delete(string strTable, long nID) { return ZalneNex.Db.Sqlite.DeleteRecordByID(TableOf(strTable), nID); }
            public static int ExecuteSql(string sql, params object[] pars) { return DB.ExecuteNonQuery(sql, pars); }
            public static object ExecuteScalar(string sql, params object[] pars) { return DB.ExecuteScale(sql, pars); }

            /// <summary>
            /// 按单据名取单据
            /// </summary>
            public static T GetModel<T>(string strTable, long nID) where T : class
            {
                // An unknown bill name returns null, and so does a result that is not a T, because
                // of the as cast.
                switch (strTable)
                {
                    case "销售清单": return GetSaleInfo(nID) as T;
                    case "其他销售": return GetOtherSaleInfo(nID) as T;
                    case "商品进货": return GetGoodsInInfo(nID) as T;
                    case "商品出库": return GetGoodsOutInfo(nID) as T;
                    case "客户资料": return GetCustomerInfo(nID, "") as T;
                    case "供应商资料": return GetSupplierInfo(nID, "") as T;
                }
                return null;
            }

            private static string TableOf(string strTable)
            {
                // Only "客户资料" is mapped to a table name; any other name is used as the table
                // itself.
                return strTable == "客户资料" ? "Customer" : strTable;
            }
        }

        internal static class FlyRecord
        {
            public static object GetCurrentConnection() { return GetDbConnection(); }
            public static object ExecuteScalar(object conn, string sql, object[] pars) { return DB.ExecuteScale(sql, pars); }
            public static int ExecuteNonQuery(object conn, string sql, object[] pars) { return DB.ExecuteNonQuery(sql, pars); }
        }

        internal static class SQLiteHelper
        {
            public static int ExecuteNonQuery(object conn, string sql, params object[] pars) { return DB.ExecuteNonQuery(sql, pars); }
            public static DataTable ExecuteDataTable(object conn, string sql) { return DB.ExecuteForTable(sql); }
            public static object ExecuteScalar(object conn, string sql) { return DB.ExecuteScale(sql); }
        }

        internal static class HelperOfDb
        {
            public static DataTable GetDTBySql(ZalneNex.Db.Sqlite db, string sql) { return db.ExecuteForTable(sql); }
        }

        internal static class MainDB
        {
            public static int ExecuteNonQuery(string sql, params object[] pars) { return DB.ExecuteNonQuery(sql, pars); }
            public static object ExecuteScalar(string sql, params object[] pars) { return DB.ExecuteScale(sql, pars); }
        }

        internal static class DbLib
        {
            public static DataRow FillOne(string sql, string strOther) { return GetDataRow(sql + strOther); }
            public static DataTable Fill(string sql) { return DB.ExecuteForTable(sql); }
            public static int Execute(string sql, params object[] pars) { return DB.ExecuteNonQuery(sql, pars); }
            public static int ExecuteSql(string sql) { return DB.ExecuteNonQuery(sql); }
            public static object ExecuteScalar(string sql, params object[] pars) { return DB.ExecuteScale(sql, pars); }
        }

        internal static class LiteDBHelper
        {
            /// <summary>
            /// Each access returns a new LiteDb. That object holds no state and forwards everything
            /// to DB.
            /// </summary>
            public static LiteDb Instance { get { return new LiteDb(); } }
        }

        internal static class Common
        {
            public static long ConvertToLong(object value, long nDefault = 0) { return GetDB(value, nDefault); }
            public static double ConvertToDouble(object value, double dbDefault) { return GetDB(value, dbDefault); }
            /// <summary>
            /// CalcCashBalance runs RecalcTotalMoney, and CalcSupplierPendingPayment recalculates
            /// the partner on the supplier side.
            /// </summary>
            public static void CalcCashBalance() { RecalcTotalMoney(); }
            public static bool CalcSupplierPendingPayment(long nID) { return RecalcCompany(nID, false); }
        }

        internal static class SafeACC
        {
            public static object NullToVale(object value, object defaultValue) { return IsNull(value, defaultValue); }
            /// <summary>
            /// Math.Round with no mode rounds midpoints to even, e.g. Round(0.125, 2) gives 0.12.
            /// </summary>
            public static double Round(double value, int nDigits) { return Math.Round(value, nDigits); }
        }

        internal static class TypeHelper
        {
            public static object DBValueToObj(object value, object defaultValue) { return IsNull(value, defaultValue); }
        }

        internal static class Tools
        {
            public static class DbTools
            {
                public static object ValueOrDefault(object value, object defaultValue) { return IsNull(value, defaultValue); }
            }
        }

        internal static class ChineseSpell
        {
            public static string GetFirstSpell(string strText) { return GetPinyinInitial(strText); }
        }

        internal static class JcHelper
        {
            public static bool StringEmpty(string strText) { return string.IsNullOrEmpty(strText); }
        }

        internal static string GetShortName(string strText)
        {
            return GetPinyinInitial(strText);
        }

        internal static class NewFlow
        {
            public static string GetFlowNo(string strPrefix, DateTime dtNo, long nNoLen, string strField, string[] strTables)
            {
                // NewFlow.GetFlowNo and BillNoMan.GetNewFlowNo make the same call with the same
                // arguments.
                return ZalneNex.Db.Sqlite.GetNewFlowNo(strPrefix, dtNo, nNoLen, strField, strTables);
            }
        }

        internal static class BillNoMan
        {
            public static string GetNewFlowNo(string strPrefix, DateTime dtNo, long nNoLen, string strField, string[] strTables)
            {
                return ZalneNex.Db.Sqlite.GetNewFlowNo(strPrefix, dtNo, nNoLen, strField, strTables);
            }
            /// <summary>
            /// Cancel does not touch any bill number; it recalculates the given partner on the
            /// supplier side.
            /// </summary>
            public static bool Cancel(long nSupplierID) { return RecalcCompany(nSupplierID, false); }
        }

        internal static class FinCore
        {
            public static long UpdateRecPayBalance(long nBillID, RecPayType rptType) { return SaveRecPayInfo(nBillID, rptType); }
            /// <summary>
            /// Passes false, so the partner is recalculated on the supplier side.
            /// </summary>
            public static bool UpdateCustomerBalance(long nSupplierID) { return RecalcCompany(nSupplierID, false); }
        }

        internal static class RecPay_Util
        {
            /// <summary>
            /// The bill-based RecPay savers in RecPay_Util, FinCore and UpdateAccReceivable all
            /// call SaveRecPayInfo with the bill ID and type.
            /// </summary>
            public static long SaveSaleBillRecPay(long nBillID, RecPayType rptType) { return SaveRecPayInfo(nBillID, rptType); }
        }

        internal static long UpdateAccReceivable(long nBillID, RecPayType rptType)
        {
            return SaveRecPayInfo(nBillID, rptType);
        }

        internal static bool UpdateSaleBillState(long nID, bool bOther)
        {
            // UpdateSaleBillState and UpdateOtherSaleDebt both forward to SaveMoneyInfo with the
            // same arguments.
            return SaveMoneyInfo(nID, bOther);
        }

        internal static bool UpdateOtherSaleDebt(long nID, bool bOther)
        {
            return SaveMoneyInfo(nID, bOther);
        }

        internal static long GetItemID(GoodsInInfo info, DataRow dr)
        {
            return Convert.ToInt64(dr["ItemID"]);
        }

        internal static bool ExistsGoodsInfo(string strIDField, long nID, string strField, string strValue)
        {
            // Looks for a different goods row that already holds the value, e.g. editing ID 7 with
            // code "A1" matches only rows other than 7. A null value is compared as "". Only a
            // long count above 0 yields true.
            object obj = DB.ExecuteScale(string.Format("select count(1) from Goods where {0}=? and {1}<>?", strField, strIDField), strValue ?? "", nID);
            return (obj is long) && ((long)obj > 0);
        }

        internal static bool DeleteRecPayInfo(long nID, bool bCalcCompany)
        {
            return DeleteRecPay(nID, bCalcCompany);
        }

        internal static bool IsRecType(RecPayType rptType)
        {
            return ThisPublic.IsRecPay(rptType);
        }

        internal static string GetConfigValue(string strKey, string strDefault)
        {
            // The Ini helper's connection is reassigned before each read and write, so it always
            // uses the current SQLite connection.
            ZalneNex.Db.Ini.Conn = ZalneNex.Db.Sqlite.Connection;
            return ZalneNex.Db.Ini.IniDbReadString(strKey, strDefault);
        }

        internal static void SaveConfigValue(string strKey, string strValue)
        {
            ZalneNex.Db.Ini.Conn = ZalneNex.Db.Sqlite.Connection;
            ZalneNex.Db.Ini.IniDbWriteString(strKey, strValue);
        }

        /// <summary>
        /// 用户、会员按名称取用的SQL
        /// </summary>
        internal static class Connection
        {
            public static class ConnHelper
            {
                public static object dbConn { get { return GetDbConnection(); } }

                /// <summary>
                /// Some entries are complete statements and others are only where fragments. Values
                /// are spliced in through string.Format by GetSqlText.
                /// </summary>
                private static readonly Dictionary<string, string> m_sql = new Dictionary<string, string>
                {
                    { "User.selectAll", "select * from 用户 order by ID" },
                    { "User.selectByID", "where ID={0}" },
                    { "User.selectByName", "where 姓名='{0}'" },
                    { "User.savePower", "update 用户 set 权限='{0}' where ID={1}" },
                    { "InsertMember", "insert into member_info(开卡日期,卡号,姓名,简拼,电话,生日,证件号码,类型,地址,邮箱,QQ,状态,备注,初始积分,积分,会员折扣) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)" },
                    { "updateMember", "update member_info set 开卡日期=?,卡号=?,姓名=?,简拼=?,电话=?,生日=?,证件号码=?,类型=?,地址=?,邮箱=?,QQ=?,状态=?,备注=?,初始积分=?,积分=?,会员折扣=? where ID=?" },
                    { "DataCRUD.212", "ID={0}" },
                    { "DataCRUD.213", "select * from member_info where 卡号='{0}' or 电话='{0}'" },
                    { "DataCRUD.214", "select count(1) from member_info where ID={0} and ifnull(积分,0)<>0" },
                    { "DataCRUD.215", "insert or replace into Config(Name,Value) values('MemberPointPrice','{0}')" },
                    { "DataCRUD.closePoint", "insert or replace into Config(Name,Value) values('MemberPointPrice','0')" },
                    { "DataCRUD.216", "update member_info set 积分=ifnull(积分,0) where ID={0}" },
                    { "DataCRUD.217", "select m.* from member_info m, SaleInfo s where s.流水号='{0}' and s.CustomerID=m.ID" },
                };

                public static object GetSqlText(string strKey, params object[] args)
                {
                    string strFormat;
                    // A key that is not in the table is used as the format string itself. For
                    // example, GetSqlText("User.selectByID", 5) gives "where ID=5", and
                    // GetSqlText("select 1") gives "select 1".
                    if (!m_sql.TryGetValue(strKey, out strFormat))
                        strFormat = strKey;
                    return string.Format(strFormat, args);
                }

                public static object Query(object conn, string sql) { return DB.ExecuteForTable(sql); }
                public static int ExcuteNOQuery(object conn, string sql, params object[] pars) { return DB.ExecuteNonQuery(sql, pars); }
                public static object ExcuteByScale(object conn, string sql) { return DB.ExecuteScale(sql); }
                /// <summary>
                /// strWhere and strOther are passed to ZalneNex.Db.Sqlite.GetRowValue unchanged.
                /// </summary>
                public static object GetFirstRow(string strTable, string strWhere, string strOther) { return ZalneNex.Db.Sqlite.GetRowValue(strTable, strWhere, strOther); }
            }
        }

        /// <summary>
        /// 销售、出库按名称取用的SQL（GlobalEnviroment.Sql.*）
        /// </summary>
        internal static class GlobalEnviroment
        {
            public static string GetString(string strFormat, params object[] args) { return string.Format(strFormat, args); }

            public static class BillType
            {
                public const string XSBill = "GO";
            }

            public static class Sql
            {
                /// <summary>
                /// GoodsOut's SupplierID is exposed as CustomerID, and columns are given English
                /// aliases; the left join keeps rows whose goods no longer exist.
                /// </summary>
                public const string getGoodsOutInfo = "select o.ID as ID, o.单据编号 as LogicNo, o.日期 as BillDate, o.单据编号 as BillNo, o.SupplierID as CustomerID, g.类别 as TypeName, g.品名 as GoodsName, g.简拼 as Snap, g.规格 as Spec, o.GoodsID as GoodsID, o.数量 as Numb, o.出库价 as OutPrice, o.金额 as Amount, o.付款 as Payment, o.尚欠 as OweMoney, o.出库类别 as OutKind, g.货号 as Barcode, o.备注 as Remark, g.库存数量 as StockNumb, o.操作员 as OP, o.库存价 as StockPrice, o.库存金额 as StockAmount from GoodsOut o left join Goods g on g.GoodsID=o.GoodsID where o.ID={0}";
                public const string GetOutBill = "select ID, GoodsID, SupplierID as CustomerID from GoodsOut where ID={0}";
                public const string deleteGoodsOut = "delete from GoodsOut where ID={0}";
                /// <summary>
                /// Binds 13 values in the order of the column list, then returns the new SaleInfo
                /// ID.
                /// </summary>
                public const string addSaleInfo = "insert into SaleInfo(日期,流水号,收银员,数量,销售额,优惠额,应收额,收款额,尚欠额,利润,CustomerID,单据类型ID,备注) values(?,?,?,?,?,?,?,?,?,?,?,?,?);select last_insert_rowid();";
                public const string addSaleDetail = "insert into PosDetail(PosID,GoodsID,成本价,零售价,优惠价,数量,应收额,利润,编号,销售额) values(@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,(select 编号 from Goods where GoodsID=@p2),@p7)";
                public const string updateSaleInfo = "update SaleInfo set 日期=?,流水号=?,收银员=?,数量=?,销售额=?,优惠额=?,应收额=?,收款额=?,尚欠额=?,利润=?,CustomerID=?,单据类型ID=?,备注=? where ID=?";
                public const string updateSaleDetail = "update PosDetail set GoodsID=@p1,成本价=@p2,零售价=@p3,优惠价=@p4,数量=@p5,应收额=@p6,利润=@p7,编号=(select 编号 from Goods where GoodsID=@p1),销售额=@p6 where PosID=@p8";
            }
        }

        internal static class SqlEnum
        {
            public const string InsertGoodsOut = "insert into GoodsOut(日期,单据编号,出库类别,GoodsID,库存价,库存金额,出库价,数量,金额,付款,尚欠,SupplierID,操作员,备注) values(@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14);select last_insert_rowid();";
            public const string UpdateGoodsOut = "update GoodsOut set 日期=@p1,单据编号=@p2,出库类别=@p3,GoodsID=@p4,库存价=@p5,库存金额=@p6,出库价=@p7,数量=@p8,金额=@p9,付款=@p10,尚欠=@p11,SupplierID=@p12,操作员=@p13,备注=@p14 where ID=@p15";
            public const string InsertAccOut = InsertGoodsOut;
        }

        internal static string GetSql(string strSql)
        {
            return strSql;
        }

        internal static class DataObjFctory
        {
            /// <summary>
            /// Each call builds a new factory, and every SqliteHelper it makes forwards to DB.
            /// </summary>
            public static DataObjFctory_ GetInstance() { return new DataObjFctory_(); }
        }

        internal class DataObjFctory_
        {
            public SqliteHelper CreateSqliteHelper() { return new SqliteHelper(); }
        }

        internal class SqliteHelper
        {
            public DataTable ExecuteDataTable(string sql) { return DB.ExecuteForTable(sql); }
            public int ExecuteNonQuery(string sql, params object[] pars) { return DB.ExecuteNonQuery(sql, pars); }
            /// <summary>
            /// The helper argument is not used; the SQL runs as a scalar, so inserts that end with
            /// last_insert_rowid return the new ID.
            /// </summary>
            public static object AddNew(SqliteHelper helper, string sql, object[] pars) { return DB.ExecuteScale(sql, pars); }
        }

        #endregion

        #region SQL

        internal static string GetInsertSQL_GoodsIn()
        {
            // Binds 12 values in column order, with 单据类型 last, and returns the new Goods_In ID.
            return "insert into Goods_In(日期,单据编号,数量,商品金额,优惠金额,应付,付款,尚欠,备注,SupplierID,操作员,单据类型) values(?,?,?,?,?,?,?,?,?,?,?,?);select last_insert_rowid();";
        }

        /// <summary>
        /// The outer select over the aliased subquery lets callers append where or order clauses on
        /// 编号, which is the row ID.
        /// </summary>
        internal const string SupplierSelectSQL = "select * from (select ID as 编号, * from xy_SupplierInfo)";

        internal const string CustomerSelectSQL = "select * from (select ID as 编号, ID as 客户ID, * from Customer)";

        #endregion
    }

    /// <summary>
    /// 数据初始化用的SQL
    /// </summary>
    internal static class DataSql
    {
        //清空全部业务数据（保留用户与配置）
        public const string sql_check_tb_exist =
            "delete from Goods_In_Detail;delete from Goods_In;delete from GoodsOut;delete from PosDetail;delete from SaleInfo;delete from 其他销售;" +
            "delete from RecPay;delete from xy_MoneyInfo;delete from ccgxjldsdzb;delete from Goods;delete from Customer;delete from xy_SupplierInfo;delete from member_info;";
        //上次的期初转为普通入库
        public const string sql_update_db = "update Goods_In set 单据类型=0 where 单据类型=-1;";
        /// <summary>
        /// The bracketed aliases such as [sum(count)] keep names with parentheses usable as column
        /// names.
        /// </summary>
        public const string sql_get_werehouse_in_by_count_price =
            "select GoodsID as nGoodsID, 库存数量 as [sum(count)], 库存均价 as price, 零售价 as saleprice, 批发价 as batchprice, 库存金额 as [sum(money)] from Goods";
        //清空出入库与销售、往来、收支，期初入库（单据类型=-1）保留
        public const string sql_clear_werehouse =
            "delete from Goods_In_Detail where I_ID not in (select ID from Goods_In where 单据类型=-1);delete from Goods_In where 单据类型<>-1;" +
            "delete from GoodsOut;delete from PosDetail;delete from SaleInfo;delete from 其他销售;delete from RecPay;delete from xy_MoneyInfo;delete from ccgxjldsdzb;";
        //表是否存在（ValidateDb）
        public const string sql_check_tb_exist2 = "(select count(*) from sqlite_master where type='table' and name='{0}') +";
        /// <summary>
        /// Wraps repeated sql_check_tb_exist2 terms. For tables A and B it gives "select (…'A') +
        /// (…'B') + 0", which equals the number of those tables that exist.
        /// </summary>
        public const string sql_check_tb_count = "select {0} 0";
    }
}
