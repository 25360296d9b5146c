using System;
using System.Data;
using System.Data.SQLite;
using System.Text;
using System.Runtime.InteropServices;
using System.Reflection; //for Method

namespace ZalneNex.Db
{

    /// <summary>
    /// sqlite 辅助类
    /// </summary>
    public class Sqlite
    {
        /// <summary>
        /// 单例
        /// </summary>
        protected static Sqlite m_instance;

        public SQLiteConnection m_instanceConnection = new SQLiteConnection();
        public static SQLiteConnection Connection;
        public static SQLiteTransaction Trans;
        public SQLiteTransaction m_instanceTrans;

        

        /// <summary>
        /// 构造
        /// </summary>
        public Sqlite()
        {
            // The parameterless constructor registers itself as the singleton; the constructor
            // taking a connection does not, so it only replaces the static Connection.
            m_instance = this;
            Connection = m_instanceConnection;
        }

        public Sqlite(SQLiteConnection conn)
        {
            Connection = conn;
            m_instanceConnection = conn;
        }

        /// <summary>
        /// 实例
        /// </summary>
        public static Sqlite Instance
        {
            get
            {
                // The constructor assigns m_instance itself, which is why the result of new is not
                // stored here.
                if (m_instance == null)
                    new Sqlite();
                return m_instance;
            }
            set { m_instance = value; }
        }

        /// <summary>
        /// 数据库是否已打开
        /// </summary>
        public virtual bool IsOpened
        {
            get { return m_instanceConnection.State == ConnectionState.Open; }
        }

        /// <summary>
        /// 是否位于事务中
        /// </summary>
        public virtual bool IsInTrans
        {
            get { return m_instanceTrans != null; }
        }

        /// <summary>
        /// 打开数据库
        /// </summary>
        /// <param name="strPath">要打开的数据文件全路径</param>
        public virtual bool OpenDb(string strPath)
        {
            // Closing first lets this method reopen a different file on the same connection
            // object; Close on an already closed connection does nothing.
            m_instanceConnection.Close();

            //连接字符串组织
            //Data Source=test.db3;Password=;New=False;Compress=True;
            //Synchronous=Off;FailIfMissing=True
            //New, if set to True, a new file will be created.
            //If the file already exists it will be destroyed.
            //The default is False.
            //Compress, if set to True, the connection will be compressed
            //but run slower. The default is False
            //FailIfMissing, if set to true and the database doesn't exist,
            //will throw an exception rather than create an empty database.
            //The default is True.
            //UseUTF16Encoding, if set to True, all connections created
            //through this instance of the provider will use UTF16encoding.
            //The default is false.
            //Synchronous, Normal (default) or Full(slower but safer) 
            string strConn = string.Format(
                "Data Source={0};New=False;Compress=True;Synchronous=Off;UTF8Encoding=True;Version=3",
                strPath);

            m_instanceConnection.ConnectionString = strConn;
            try
            {
                m_instanceConnection.Open();
            }
            catch (Exception ex)
            {
                PublicFunc.ShowExceptionErr(ex, MethodInfo.GetCurrentMethod(), strConn); 
            }
            // Returns true even when Open failed, so callers must check IsOpened to know whether
            // the file is usable.
            return true;
        }

        /// <summary>
        /// 打开数据库
        /// </summary>
        /// <param name="strPath">要打开的数据文件全路径</param>
        public virtual bool OpenDb(string strPath,string strPass)
        {
            m_instanceConnection.Close();

            //连接字符串组织
            //Data Source=test.db3;Password=;New=False;Compress=True;
            //Synchronous=Off;FailIfMissing=True
            //New, if set to True, a new file will be created.
            //If the file already exists it will be destroyed.
            //The default is False.
            //Compress, if set to True, the connection will be compressed
            //but run slower. The default is False
            //FailIfMissing, if set to true and the database doesn't exist,
            //will throw an exception rather than create an empty database.
            //The default is True.
            //UseUTF16Encoding, if set to True, all connections created
            //through this instance of the provider will use UTF16encoding.
            //The default is false.
            //Synchronous, Normal (default) or Full(slower but safer) 
            string strConn = string.Format(
                "Data Source={0};New=False;Compress=True;Synchronous=Off;UTF8Encoding=True;Version=3",
                strPath);
            m_instanceConnection.ConnectionString = strConn;
            // The password is applied before Open so that it is used to open the protected file.
            m_instanceConnection.SetPassword(strPass);
            try
            {
                m_instanceConnection.Open();
            }
            catch (Exception ex)
            {
                PublicFunc.ShowExceptionErr(ex, MethodInfo.GetCurrentMethod(), strConn);
            }
            // As in the other overload, true is returned whether or not Open succeeded.
            return true;
        }

        /// <summary>
        /// 关闭数据库
        /// </summary>
        public virtual bool CloseDb()
        {
            if (m_instanceConnection.State == ConnectionState.Open)
            {
                m_instanceConnection.Close();
            }
            return true;
        }

       

        /// <summary>
        /// 压缩数据库
        /// </summary>
        public virtual void ShrinkDb()
        {
            // vacuum cannot run inside an open transaction, so this should be called when
            // IsInTrans is false.
            ExecuteNonQuery("vacuum;");
        }

        /// <summary>
        /// 执行ado
        /// </summary>
        /// <param name="strSql">DbCommand.CommandText</param>
        /// <param name="pars">DbCommand.Parameters</param>
        /// <returns>执行结果</returns>
        public virtual int ExecuteNonQuery(string strSql, params object[] pars)
        {
            if (IsOpened)
            {
                try
                {
                    SQLiteCommand cmd = m_instanceConnection.CreateCommand();
                    //若在事务中自动加入事务标记
                    if (IsInTrans)
                    {
                        cmd.Transaction = m_instanceTrans;
                    }

                    cmd.CommandText = strSql;
                    // Only the first element decides the mode: if it is an SQLiteParameter the
                    // whole array is added as parameters, otherwise every element becomes a
                    // positional value in array order, filling the placeholders in text order.
                    if (pars.Length > 0 && pars[0] is SQLiteParameter)
                    {
                        //如果类型是SQLiteParameter类型,直接赋到parameters
                        cmd.Parameters.AddRange(pars);
                    }
                    else
                    {
                        string[] names = GetParameterNames(strSql);
                        int nIndex = 0;
                        foreach (var par in pars)
                        {
                            SQLiteParameter dbParameter = new SQLiteParameter();
                            // Named placeholders (@x, :x, $x, ?N) take the values in the order they
                            // first appear in the text; plain "?" stays unnamed.
                            if (nIndex < names.Length && names[nIndex] != "?")
                                dbParameter.ParameterName = names[nIndex];
                            nIndex++;
                            dbParameter.Value = par;
                            cmd.Parameters.Add(dbParameter);
                        }
                    }
                    // Returns the affected row count; -1 below signals that an exception was shown
                    // and swallowed, and 0 means the connection was not open.
                    return cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // 出现异常时显示提示信息
                    PublicFunc.ShowExceptionErr(ex, MethodInfo.GetCurrentMethod(), strSql); 
                    return -1;
                }
            }
            return 0;
        }

        /// <summary>
        /// 执行ado
        /// </summary>
        /// <param name="strSql">DbCommand.CommandText</param>
        /// <param name="pars">DbCommand.Parameters</param>
        /// <returns>执行结果</returns>
        public virtual int ExecuteNonQueryEx(string strSql, params object[] pars)
        {
            if (IsOpened)
            {
                try
                {
                    SQLiteCommand cmd = m_instanceConnection.CreateCommand();
                    //若在事务中自动加入事务标记
                    if (IsInTrans)
                    {
                        cmd.Transaction = m_instanceTrans;
                    }

                    cmd.CommandText = strSql;
                    if (pars.Length > 0 && pars[0] is SQLiteParameter)
                    {
                        //如果类型是SQLiteParameter类型,直接赋到parameters
                        cmd.Parameters.AddRange(pars);
                    }
                    else
                    {
                        string[] names = GetParameterNames(strSql);
                        int nIndex = 0;
                        foreach (var par in pars)
                        {
                            SQLiteParameter dbParameter = new SQLiteParameter();
                            // Named placeholders (@x, :x, $x, ?N) take the values in the order they
                            // first appear in the text; plain "?" stays unnamed.
                            if (nIndex < names.Length && names[nIndex] != "?")
                                dbParameter.ParameterName = names[nIndex];
                            nIndex++;
                            dbParameter.Value = par;
                            cmd.Parameters.Add(dbParameter);
                        }
                    }
                    return cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // 出现异常时显示提示信息
                    PublicFunc.ShowExceptionErr(ex, MethodInfo.GetCurrentMethod(), strSql);
                    // Unlike ExecuteNonQuery, the exception is shown and then rethrown, so callers
                    // can roll back a transaction on failure. "throw ex" resets the stack trace to
                    // this line.
                    throw ex;
                }
            }
            return 0;
        }

        /// <summary>
        /// 通过Select语句返回一个DataTable
        /// </summary>
        /// <param name="strSql">sql语句</param>
        /// <returns>datatable结果</returns>
        public virtual DataTable ExecuteForTable(string strSql)
        {
            if (IsOpened)
            {
                try
                {
                    // This command does not receive m_instanceTrans, unlike the other execute
                    // methods.
                    var sa = new SQLiteDataAdapter(strSql, m_instanceConnection);
                    var tbl = new DataTable();
                    sa.Fill(tbl);
                    return tbl;
                }
                catch (Exception ex)
                {
                    // 出现异常时显示提示信息
                    PublicFunc.ShowExceptionErr(ex, MethodInfo.GetCurrentMethod(), strSql); 
                }
            }
            return null;
        }

        /// <summary>
        /// 标量查询
        /// </summary>
        /// <param name="strSql">查询语句</param>
        /// <param name="pars">参数列表</param>
        /// <returns>结果数据</returns>
        public virtual object ExecuteScale(string strSql, params object[] pars)
        {
            if (IsOpened)
            {
                try
                {
                    SQLiteCommand cmd = m_instanceConnection.CreateCommand();
                    //若在事务中自动加入事务标记
                    if (IsInTrans)
                    {
                        cmd.Transaction = m_instanceTrans;
                    }
                    cmd.CommandText = strSql;
                    if (pars.Length > 0 && pars[0] is SQLiteParameter)
                    {
                        //如果类型是SQLiteParameter类型,直接赋到parameters
                        cmd.Parameters.AddRange(pars);
                    }
                    else
                    {
                        string[] names = GetParameterNames(strSql);
                        int nIndex = 0;
                        foreach (var par in pars)
                        {
                            SQLiteParameter dbParameter = new SQLiteParameter();
                            // Named placeholders (@x, :x, $x, ?N) take the values in the order they
                            // first appear in the text; plain "?" stays unnamed.
                            if (nIndex < names.Length && names[nIndex] != "?")
                                dbParameter.ParameterName = names[nIndex];
                            nIndex++;
                            dbParameter.Value = par;
                            cmd.Parameters.Add(dbParameter);
                        }
                    }
                    // Returns null for no rows, for an exception, or when the connection is
                    // closed; callers test the result type rather than null to tell a value from
                    // these.
                    return cmd.ExecuteScalar();
                }
                catch (Exception ex)
                {
                    // 出现异常时显示提示信息
                    PublicFunc.ShowExceptionErr(ex, MethodInfo.GetCurrentMethod(), strSql);
                }
            }
            return null;
        }

        /// <summary>
        /// SQL 文本中的参数占位符（同名只取第一次出现，字符串常量内的不算）
        /// </summary>
        private static string[] GetParameterNames(string strSql)
        {
            var names = new System.Collections.Generic.List<string>();
            int i = 0;
            while (strSql != null && i < strSql.Length)
            {
                char ch = strSql[i];
                if (ch == '\'' || ch == '"' || ch == '[')
                {
                    int nEnd = strSql.IndexOf(ch == '[' ? ']' : ch, i + 1);
                    i = nEnd < 0 ? strSql.Length : nEnd + 1;
                    continue;
                }
                if (ch == '?' || ch == '@' || ch == ':' || ch == '$')
                {
                    int j = i + 1;
                    while (j < strSql.Length && (char.IsLetterOrDigit(strSql[j]) || strSql[j] == '_'))
                        j++;
                    string name = strSql.Substring(i, j - i);
                    if (name == "?")
                        names.Add(name);
                    else if (name.Length > 1 && !names.Contains(name))
                        names.Add(name);
                    i = j;
                    continue;
                }
                i++;
            }
            return names.ToArray();
        }

        /// <summary>
        /// 标量查询（ExecuteScale 的另一叫法）
        /// </summary>
        public virtual object ExecuteScalar(string strSql, params object[] pars)
        {
            return ExecuteScale(strSql, pars);
        }

        /// <summary>
        /// 开始事务
        /// </summary>
        public virtual void BeginTrans()
        {
            // Only one transaction is tracked; calling this again overwrites m_instanceTrans,
            // leaving the earlier one unreferenced by this class.
            m_instanceTrans = m_instanceConnection.BeginTransaction();

            // The static Trans mirrors the current instance's transaction so code using the static
            // fields sees the same one.
            Trans = m_instanceTrans;
        }

        /// <summary>
        /// 提交事务
        /// </summary>
        public virtual void Commit()
        {
            // Commit with no open transaction is a no-op rather than an error.
            if (m_instanceTrans == null)
            {
                return;
            }
            m_instanceTrans.Commit();
            // Clearing the field is what makes IsInTrans false, so later commands stop attaching
            // the committed transaction.
            m_instanceTrans = null;

            Trans = m_instanceTrans;
        }

        /// <summary>
        /// 回滚事务
        /// </summary>
        public virtual void Rollback()
        {
            if (m_instanceTrans == null)
            {
                return;
            }
            m_instanceTrans.Rollback();
            // Cleared after rollback for the same reason as in Commit.
            m_instanceTrans = null;

            Trans = m_instanceTrans;
        }


        ////////////////////////////////////////////////////////////////////

        /// <summary>
        /// 设置实例
        /// </summary>
        public static void SetInstance(Sqlite instance)
        {
            m_instance = instance;
        }

        /// <summary>
        /// 获取某表格最大ID值
        /// </summary>
        /// <param name="strTable">表格，文档，箱柜</param>
        /// <returns></returns>
        public static Int64 GetMaxID(string strTable)
        {
            // All static helpers use m_instance without a null check; Instance or SetInstance must
            // have been set before calling them.
            if (m_instance.IsOpened)
            {
                string cmdText = string.Format("select max(ID) from {0}", strTable);
                object obj = m_instance.ExecuteScale(cmdText);
                // max(ID) on an empty table yields DBNull, which fails this type test, so an empty
                // table gives 0.
                if (obj is Int64)
                {
                    return (Int64)obj;
                }
            }
            return 0;
        }

        /// <summary>
        /// 获取自增加的字段 id值
        /// </summary>
        /// <returns></returns>
        public static Int64 GetLastInsertRowID()
        {
            if (m_instance.IsOpened)
            {
                // last_insert_rowid is per connection, so it reflects the most recent insert made
                // through m_instance's connection.
                string cmdText = string.Format("select last_insert_rowid();");
                object obj = m_instance.ExecuteScale(cmdText);
                if (obj is Int64)
                {
                    return (Int64)obj;
                }
            }
            return 0;
        }

        /// <summary>
        /// 判断某字段值是否已存在（添加用）
        /// </summary>
        /// <param name="strTable">表格，文档，箱柜</param>
        /// <param name="strField">需要判断的字段</param>
        /// <param name="strValue">需要判断的字段值</param>
        /// <returns></returns>
        public static bool IsExistToAdd(string strTable, string strField, string strValue)
        {
            return IsExistToAdd(strTable, strField, strValue, "");
        }
        public static bool IsExistToAdd(string strTable, string strField, string strValue, string strWhere)
        {
            if (m_instance.IsOpened)
            {
                string strExWhere = "";
                // strWhere is appended raw after "and"; an empty string adds no extra condition,
                // and a null strWhere passes this test and formats as "and " with nothing after
                // it.
                if (strWhere != "")
                {
                    strExWhere = string.Format("and {0}", strWhere);
                }
                string strSql = "select count(1) from {0} where {1}=? {2}";
                string cmdText = string.Format(strSql, strTable, strField, strExWhere);
                // A null value is sent as an empty string, so null and "" are checked the same
                // way.
                object obj = m_instance.ExecuteScale(cmdText, strValue ?? "");
                if (obj is Int64)
                {
                    return ((Int64)obj) > 0;
                }
            }
            return false;
        }

        /// <summary>
        /// 判断某字段值是否已存在（编辑用）
        /// </summary>
        /// <param name="strTable">表格，文档，箱柜</param>
        /// <param name="nID">除了指定的ID对应记录，其它记录中的字段</param>
        /// <param name="strField">需要判断的字段</param>
        /// <param name="strValue">需要判断的字段值</param>
        /// <returns></returns>
        public static bool IsExistToEdit(string strTable, Int64 nID, string strField, string strValue)
        {
            return IsExistToEdit(strTable, nID, strField, strValue, "");
        }
        public static bool IsExistToEdit(string strTable, Int64 nID, string strField, string strValue, string strWhere)
        {
            if (m_instance.IsOpened)
            {
                string strExWhere = "";
                if (strWhere != "")
                {
                    strExWhere = string.Format("and {0}", strWhere);
                }
                // nID is excluded so the record being edited does not count as a duplicate of
                // itself.
                string strSql = "select count(1) from {0} where {1}=? and ID <>{2} {3}";
                string cmdText = string.Format(strSql, strTable, strField, nID, strExWhere);
                object obj = m_instance.ExecuteScale(cmdText, strValue ?? "");
                if (obj is Int64)
                {
                    return ((Int64)obj) > 0;
                }
            }
            return false;
        }

        /// <summary>
        /// 判断某字段值是否已存在
        /// </summary>
        /// <param name="strTable">表格，文档，箱柜</param>
        /// <param name="nID">除了指定的ID对应记录，其它记录中的字段</param>
        /// <param name="strField">需要判断的字段</param>
        /// <param name="strValue">需要判断的字段值</param>
        /// <param name="strWhere">判断条件</param>
        /// <param name="bIgnoreCase">是否不区分大小写</param>
        /// <returns></returns>
        public static bool IsExist(string strTable, Int64 nID, string strField, string strValue, string strWhere, bool bIgnoreCase)
        {
            if (m_instance.IsOpened)
            {
                string strExWhere = "";
                if (strWhere != "")
                {
                    strExWhere = string.Format("and {0}", strWhere);
                }
                string cmdText = string.Format("select count(1) from {0} ", strTable);
                string strParValue;
                if (bIgnoreCase)
                {
                    // UPPER is applied to the column and ToUpper to the value so both sides
                    // compare in upper case; in this branch a null strValue throws because it is
                    // not replaced with "".
                    cmdText += string.Format("where UPPER({0})=? and ID <>{1} {2}",
                        strField, nID, strExWhere);
                    strParValue = strValue.ToUpper();
                }
                else
                {
                    cmdText += string.Format("where {0}=? and ID <>{1} {2}",
                        strField, nID, strExWhere);
                    strParValue = strValue ?? "";
                }

                
                object obj = m_instance.ExecuteScale(cmdText, strParValue);
                if (obj is Int64)
                {
                    return ((Int64)obj) > 0;
                }
            }
            return false;
        }



        /// <summary>
        /// 通过ID删除记录
        /// </summary>
        /// <param name="tableName">删除记录所在的表名</param>
        /// <param name="nID">欲删除的字段所在的整形ID</param>
        /// <returns>正常情况下返回true</returns>
        public static bool DeleteRecordByID(string tableName, Int64 nID)
        {
            if (m_instance.IsOpened)
            {
                string strSql = string.Format("delete from {0} where ID={1}",
                    tableName, nID);
                // True only when at least one row was deleted; a missing ID or a failed statement
                // gives false.
                return m_instance.ExecuteNonQuery(strSql) > 0;
            }
            return false;
        }


        /// <summary>
        /// 获取记录ID
        /// </summary>
        /// <param name="strTable">表名</param>
        /// <param name="strField">字段名</param>
        /// <param name="strText">值</param>
        /// <returns></returns>
        public static long GetRecordID(string strTable, string strField, string strText)
        {
            if (m_instance.IsOpened)
            {
                long nChID = 0;
                string cmdText = string.Format("select ID from {0} where {1}=?",
                    strTable, strField);
                // When several rows match, ExecuteScalar gives the ID from the first row returned;
                // no match gives 0.
                object obj = m_instance.ExecuteScale(cmdText, strText ?? "");
                if (obj is Int64)
                {
                    nChID = (Int64)obj;
                }
                return nChID;
            }
            return 0;
        }

        /// <summary>
        /// 获取字段的不重复记录
        /// </summary>
        /// <param name="strTable">表名</param>
        /// <param name="strField">字段名</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public static DataTable GetDistinctValue(string strTable, string strField, string strWhere, string strOther)
        {
            if (m_instance.IsOpened)
            {
                string cmdText = string.Format("select distinct {0} from {1} ",
                    strField, strTable);
                if (!string.IsNullOrEmpty(strWhere))
                {
                    cmdText += string.Format("where {0} ", strWhere);
                }
                // strOther is appended as is, e.g. an order by or limit clause, and is placed
                // after any where clause.
                cmdText += strOther;
                return m_instance.ExecuteForTable(cmdText);
            }
            return null;
        }

        /// <summary>
        /// 获取记录的一行
        /// </summary>
        /// <param name="strTable">表名</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public static DataRow GetRowValue(string strTable, string strWhere, string strOther)
        {
            if (m_instance.IsOpened)
            {
                string cmdText = string.Format("select * from {0} ",
                    strTable);
                if (!string.IsNullOrEmpty(strWhere))
                {
                    cmdText += string.Format("where {0} ", strWhere);
                }
                cmdText += strOther;
                DataTable dt = m_instance.ExecuteForTable(cmdText);
                // Only the first row is returned; no rows or a failed query give null.
                if (dt != null && dt.Rows.Count > 0)
                {
                    return dt.Rows[0];
                }
            }
            return null;
        }

        /// <summary>
        /// 获取新流水号
        /// </summary>
        /// <param name="strPrefix">前缀</param>
        /// <returns></returns>
        public static string GetNewFlowNo(string strPrefix, DateTime dtNo,
            Int64 nNoLen, string strField, params string[] strTables)
        {
            if (!m_instance.IsOpened)
            {
                return null;
            }
            // The date part means numbering starts again each day, e.g. prefix "SO" on 2 March
            // with nNoLen 3 gives SO + yyyyMMdd + "001" for the first number of the day.
            strPrefix = strPrefix + dtNo.ToString("yyyyMMdd");
            string strEmpty = "";
            int i = 0;
            for (i = 0; i < nNoLen; i++)
            {
                strEmpty += "_";
            }
            // Each underscore matches exactly one character in LIKE, so only values of the form
            // prefix + yyyyMMdd + exactly nNoLen characters are counted. strTables must hold at
            // least one name or strTables[0] throws.
            string cmdText = string.Format("select {0} from {1} where {0} like '{2}{3}'",
                strField, strTables[0], strPrefix, strEmpty);
            for (i = 1; i < strTables.Length; i++)
            {
                cmdText += string.Format("\r\nunion all\r\nselect {0} from {1} where {0} like '{2}{3}'",
                strField, strTables[i], strPrefix, strEmpty);
            }
            // Max is taken over the union of all listed tables so a number already used in any of
            // them is never handed out again.
            cmdText = string.Format("\r\nselect Max({1}) from \r\n(\r\n\t{0}\r\n) as A\r\n",
                cmdText, strField);

            // Max over the union yields DBNull when nothing matches, which restarts numbering at 1,
            // as does any other non-string result; null means the query failed, so no number is
            // returned.
            object objResult = m_instance.ExecuteScale(cmdText);
            if (objResult == null)
            {
                return null;
            }
            string strResult = objResult as string;
            int nMax = 0;
            if (strResult != null)
            {
                // Strips the prefix plus date so only the running digits remain; TryParse leaves
                // nMax at 0 if those digits are not a valid int.
                strResult = strResult.Remove(0, strPrefix.Length);
                int.TryParse(strResult, out nMax);
            }
            // Builds the largest value that fits in nNoLen digits, e.g. nNoLen = 4 gives 9999;
            // once that is used up an empty string is returned instead of a longer number. With
            // nNoLen above 9 this int overflows.
            int nTemp = 9;
            for (i = 1; i < nNoLen; i++)
            {
                nTemp = nTemp * 10 + 9;
            }
            if (nMax >= nTemp)
            {
                return "";
            }
            // The braces in this format string are closed by the "}" appended below; the zeros in
            // between set the digit width.
            string strFormat = "{0}{1:";
            for (i = 0; i < nNoLen; i++)
            {
                strFormat += "0";
            }
            strFormat += "}";
            // The nNoLen zeros pad the counter, e.g. nMax = 41 and nNoLen = 4 give prefix + date +
            // "0042".
            string strResultNew = string.Format(strFormat, strPrefix, nMax + 1); 
            return strResultNew;
        }

        /// <summary>
        /// 文本排序时 以汉字拼音方式排序
        /// </summary>
        public static void RegisterFunction_Pinyin()
        {
            // Registers the collation globally with the provider so that later connections can use
            // "collate PinYin".
            SQLiteFunction.RegisterFunction(typeof(SQLiteCollation_PinYin));
            SQLiteFunction.RegisterFunction(typeof(SQLiteFunction_Binary));
        }

        /// <summary>
        /// BINARY(x) 按字节排序: 返回原值 (SQLite 默认即按字节比较)
        /// </summary>
        [SQLiteFunctionAttribute(Name = "BINARY", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class SQLiteFunction_Binary : SQLiteFunction
        {
            public override object Invoke(object[] args)
            {
                return args[0];
            }
        }

        /// <summary>
        /// 汉字拼音排序实现
        /// </summary>
        [SQLiteFunctionAttribute(Name = "PinYin", FuncType = FunctionType.Collation)]
        private class SQLiteCollation_PinYin : SQLiteFunction
        {
            public override int Compare(string x, string y)
            {
                // string.Compare here uses the current culture's comparison rules, so the sort
                // order follows the culture the process runs under.
                return string.Compare(x, y);
            }
        }
    }
}
