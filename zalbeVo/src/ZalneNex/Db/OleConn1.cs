/*
 * Wraps one OleDbConnection and an optional OleDbTransaction, opening it either with server,
 * catalog and user credentials or against a Jet data file with a database password. The instance
 * OpenDb overloads close any open link before reusing the same connection object. The static
 * overloads only configure and open a connection that the caller owns. ExecuteForTable,
 * ExecuteScale and ExecuteNonQuery act only while IsOpened is true and enlist the current
 * transaction when one is set. They pass errors to PublicFunc and return null or 0 instead of
 * throwing, and the lookup, existence and delete helpers build SQL text and run it through them.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Data;
using System.Data.OleDb;

using ZalneNex;


namespace ZalneNex.Db
{
    public class OleConn1
    {
        /// <summary>
        /// 唯一实例
        /// </summary>
        public static OleConn1 ThisConnect = null;


        /// <summary>
        /// 唯一实例的连接
        /// </summary>
        protected OleDbConnection m_instanceConnection = null;
        /// <summary>
        /// 唯一实例的事务
        /// </summary>
        protected OleDbTransaction m_instanceTrans = null; 

        /// <summary>
        /// Connection settings read by KillRemoteConn to reopen the link; none of the OpenDb
        /// overloads store their arguments here.
        /// </summary>
        protected string m_strServer;
        protected string m_strDbName;
        protected string m_strUser;
        protected string m_strPswd;


        //
        //属性
        //

        /// <summary>
        /// 是否在事务中.
        /// </summary>
        public bool IsTrans
        {
            get
            {
                return (m_instanceTrans != null);
            }
        }

        /// <summary>
        /// 数据库连接
        /// </summary>
        public OleDbConnection Connection
        {
            get
            {
                return m_instanceConnection;
            }
        }

        /// <summary>
        /// 对应于Connection.State
        /// </summary>
        public bool IsOpened
        {
            get
            {
                // ResetState refreshes State from the provider, so a link dropped since the last
                // call is reported as not open rather than a stale Open.
                m_instanceConnection.ResetState();
                return (m_instanceConnection.State == ConnectionState.Open);
            }
        }

        /// <summary>
        /// 事务
        /// </summary>
        public OleDbTransaction Trans
        {
            get { return m_instanceTrans; }
            // Lets a caller attach an existing transaction; Commit, Rollback and every Execute
            // method then act on whatever is stored here.
            set { m_instanceTrans = value; }
        } 

        /// <summary>
        /// Same test as IsTrans but virtual, and it is the one the Execute methods consult, so a
        /// subclass override changes whether commands are enlisted.
        /// </summary>
        public virtual bool IsInTrans {
            get {
                return (m_instanceTrans != null);
            }
        }

        


        //
        //函数
        //

        /// <summary>
        /// 构造
        /// </summary>
        public OleConn1()
        {
            // The connection object is created once and reused by every instance OpenDb call; only
            // its connection string changes.
            m_instanceConnection = new OleDbConnection();   
        }



        /// <summary>
        /// 仅Sql使用.用于打开数据库连接
        /// </summary>
        /// <param name="strServer"></param>
        /// <param name="strDbName"></param>
        /// <param name="strUser"></param>
        /// <param name="strPswd"></param>
        /// <returns></returns>
        public virtual bool OpenDb(string strServer, string strDbName, string strUser, string strPswd)
        {
            // For server "srv", catalog "Shop" and user "u1" this builds "Data Source=srv;Initial
            // Catalog=Shop;User ID=u1;" and appends the password afterwards.
            string strConnValue = "";
            strConnValue += "Data Source=" + strServer + ";";
            strConnValue += "Initial Catalog=" + strDbName + ";";
            strConnValue += "User ID=" + strUser + ";";
            // Snapshot taken before the password is appended, so the text handed to the error
            // reporter never carries the password.
            string strConnShow = strConnValue;
            strConnValue += "Password=" + strPswd + ";";

            // The connection string can only be replaced while the connection is closed, so an
            // open link is closed first.
            if (this.IsOpened)
            {
                m_instanceConnection.Close();
            }
            m_instanceConnection.ConnectionString = strConnValue;
            try
            {
                m_instanceConnection.Open();
                return true;
            }
            catch (System.Data.OleDb.OleDbException exp)
            {
                // Only OleDbException is caught; the caller sees false and the instance keeps the
                // new connection string in a closed state.
                PublicFunc.ShowExceptionErr(exp, System.Reflection.MethodInfo.GetCurrentMethod(), strConnShow);
                return false;
            }
        }

        /// <summary>
        /// 用于打开数据库连接
        /// </summary>
        /// <param name="strDataSource"></param>
        /// <returns></returns>
        public virtual bool OpenDb(string strDataSource, string strPswd)
        {
            string strConnValue = "";
            // Builds a Jet connection string from the file path and database password; the
            // password goes straight into the string with no escaping, so a value containing ';'
            // changes the parsed keys.
            strConnValue = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strDataSource
                + @";Persist Security Info=False"//数据库保存密码;False为否.
                + @";Jet OLEDB:Database Password=" + strPswd;

            if (this.IsOpened)
            {
                m_instanceConnection.Close();
            }
            m_instanceConnection.ConnectionString = strConnValue;
            try
            {
                m_instanceConnection.Open();
                return true;
            }
            catch (System.Data.OleDb.OleDbException exp)
            {
                // The reported context is only the data source path, leaving the password out of
                // the message.
                PublicFunc.ShowExceptionErr(exp, System.Reflection.MethodInfo.GetCurrentMethod(), strDataSource);
                return false;
            }
        }

        /// <summary>
        /// 关闭数据库连接
        /// </summary>
        /// <returns></returns>
        public virtual bool CloseDb()
        {
            // Closing is skipped when the link is already down, and the method reports success
            // either way.
            if (this.IsOpened)
            {
                m_instanceConnection.Close();
                PublicFunc.ShowConsole(System.Reflection.MethodInfo.GetCurrentMethod(), "关闭数据库");
            }
            return true;
        }


        /// <summary>
        /// 开始事务
        /// </summary>
        public virtual void BeginTrans()
        {
            // The connection must already be open; the returned transaction is kept in the shared
            // field so later commands can enlist in it.
            m_instanceTrans = Connection.BeginTransaction();
        }

        /// <summary>
        /// 提交事务
        /// </summary>
        public virtual void Commit()
        {
            if (m_instanceTrans != null)
            {
                m_instanceTrans.Commit();
            }
            // The field is cleared even when no transaction existed, so IsTrans is false after any
            // Commit.
            m_instanceTrans = null;
        }

        /// <summary>
        /// 回滚
        /// </summary>
        public virtual void Rollback()
        {
            if (IsTrans)
            {
                m_instanceTrans.Rollback();
            }
            // Like Commit, this always leaves the instance outside a transaction, even if nothing
            // was rolled back.
            m_instanceTrans = null;
        }



        /// <summary>
        /// 执行返回数据集.非参数化.
        /// 若语句有问题,返回null
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public virtual DataTable ExecuteForTable(string strSql)
        {
            DataTable tmp;
            if (this.IsOpened)
            {
                try
                {
                    // The SQL text runs as given with no parameters, so any values must already be
                    // embedded in strSql.
                    OleDbDataAdapter odda = new OleDbDataAdapter(strSql, m_instanceConnection);
                    if (this.IsInTrans)
                    {
                        // On a connection with a pending transaction, OleDb commands must carry
                        // that transaction or execution fails, so it is attached here.
                        odda.SelectCommand.Transaction = m_instanceTrans;
                    }

                    tmp = new DataTable();
                    // A query that matches no rows still returns an empty table; null means the
                    // link was closed or the statement failed.
                    odda.Fill(tmp);
                    return tmp;
                }
                catch (System.Exception exp)
                {
                    PublicFunc.ShowExceptionErr(exp, System.Reflection.MethodInfo.GetCurrentMethod(), strSql);

                }
            }
            // Reached when the connection is closed or after an exception was reported, so callers
            // must test for null.
            return null;
        }

        /// <summary>
        /// 执行查询.
        /// 若语句有问题,返回null
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="pars">是一个System.Data.OleDb.OleDbParameter数组.</param>
        /// <returns></returns>
        public virtual object ExecuteScale(string strSql, params object[] pars)
        {
            object tmpObj;
            if (this.IsOpened)
            {
                try
                {
                    OleDbCommand cmd = (OleDbCommand)this.m_instanceConnection.CreateCommand();
                    cmd.CommandText = strSql;

                    // Parameters bind by position to '?' placeholders, so the array order must
                    // match their order in strSql; a null array throws here and is caught below,
                    // giving null.
                    if (pars.Length > 0)
                    {
                        // Only the first element decides the mode: if it is an OleDbParameter the
                        // whole array is added as parameters, otherwise every element is wrapped
                        // as a parameter value.
                        if (pars[0] is OleDbParameter)
                        {
                            cmd.Parameters.AddRange(pars);
                        }
                        else
                        {
                            foreach (object t in pars)
                            {
                                tmpObj = t;
                                OleDbParameter dblp = new OleDbParameter();
                                dblp.Value = tmpObj;
                                cmd.Parameters.Add(dblp);
                            }
                        }
                    }

                    if (this.IsInTrans)
                    {
                        cmd.Transaction = m_instanceTrans;
                    }
                    // ExecuteScalar yields the first column of the first row, or null when the
                    // query returns no rows, which callers cannot tell apart from a failure.
                    return cmd.ExecuteScalar();
                }
                catch (System.Exception exp)
                {
                    PublicFunc.ShowExceptionErr(exp, System.Reflection.MethodInfo.GetCurrentMethod(), strSql);

                }
            }
            return null;
        }

        /// <summary>
        /// 执行可变参数的SQL语句。使用此方法可以避免字符串问题。
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="pars">是一个System.Data.OleDb.OleDbParameter数组.  </param>
        /// <returns></returns>
        public virtual int ExecuteNonQuery(string strSql, params object[] pars)
        {
            object tmpObj;
            if (this.IsOpened)
            {
                try
                {
                    OleDbCommand cmd = (OleDbCommand)this.m_instanceConnection.CreateCommand();
                    cmd.CommandText = strSql;

                    // Same positional binding rule as ExecuteScale: the first element's type
                    // selects ready-made parameters or raw values for every element.
                    if (pars.Length > 0)
                    {
                        if (pars[0] is OleDbParameter)
                        {
                            cmd.Parameters.AddRange(pars);
                        }
                        else
                        {
                            foreach (object t in pars)
                            {
                                tmpObj = t;
                                OleDbParameter dblp = new OleDbParameter();
                                dblp.Value = tmpObj;
                                cmd.Parameters.Add(dblp);
                            }
                        }
                    }

                    if (this.IsInTrans)
                    {
                        cmd.Transaction = m_instanceTrans;
                    }

                    // Returns the affected row count; 0 is also returned below for a closed link
                    // or a reported error, so 0 alone does not mean nothing matched.
                    return cmd.ExecuteNonQuery();
                }
                catch (System.Exception exp)
                {
                    PublicFunc.ShowExceptionErr(exp, System.Reflection.MethodInfo.GetCurrentMethod(), strSql);

                }
            }
            return 0;
        }


        #region 会话管理功能

        /// <summary>
        /// Reopens the instance connection from the stored settings, reads every session attached
        /// to the configured database and sends a kill for each session not excluded by program
        /// name; returns true once the loop finishes.
        /// </summary>
        public bool KillRemoteConn()
        {
            OleDbDataReader result = null;
            try
            {
                #region 用到的临时变量.声明.

                // Keyed by session id, each entry holding the lower-cased program name.
                Dictionary<short, string> dicSpidDesc = new Dictionary<short, string>();

                #endregion

                #region 用到的局部连接对象.声明.

                //获取打开了指定数据库的session.
                OleDbConnection _conn = new OleDbConnection();

                #endregion

                try
                {
                    // 打开连接.
                    if (!this.OpenDb(m_strServer, m_strDbName, m_strUser, m_strPswd))
                    {
                        return false;
                    }


                    #region 取出参加本次会话的所有连接.

                    OleDbCommand cmd = (OleDbCommand)_conn.CreateCommand();
                    // The single '?' is bound by position to the database name, so the parameter
                    // name given below is not what links them; a null name is sent as an empty
                    // string.
                    cmd.CommandText = "select spid,program_name from sysprocesses where dbid=DB_ID(?)";
                    cmd.Parameters.AddWithValue("@dbname", m_strDbName ?? "");
                    result = (OleDbDataReader)cmd.ExecuteReader();
                    short spid;
                    string spd;
                    // Every row is read into the dictionary before any kill is issued, because the
                    // reader must be closed before the command can be reused.
                    while (result.Read())
                    {
                        spid = result.GetInt16(0);
                        spd = result.GetString(1).ToLower();
                        dicSpidDesc.Add(spid, spd);
                    }
                    result.Close();
                    // The kill statements have no placeholders, so the leftover name parameter is
                    // removed before the command is reused.
                    cmd.Parameters.Clear();

                    #endregion

                    #region 杀掉会话中除了本程序外的其他程序

                    foreach (System.Collections.Generic.KeyValuePair<short, string> kv in dicSpidDesc)
                    {
                        // Each session whose trimmed program name differs from this one literal
                        // gets "kill <spid>", e.g. spid 53 becomes "kill 53".
                        if (!kv.Value.Trim().Equals("dlDbMgrTools.exe"))
                        {
                            cmd.CommandText = "kill " + kv.Key;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    _conn.Close();

                    #endregion
                }
                finally
                {
                    // Disposal runs whether the body returned early, finished or threw.
                    if (_conn != null)
                    {
                        _conn.Dispose();
                    }
                }

                return true;
            }
            catch (System.Data.OleDb.OleDbException exp)
            {
                // Only OleDbException is handled and logged to the console; any other exception
                // leaves the method after the reader is closed.
                Console.WriteLine("killRemoteConnection exp type:{0},msg:{1}",
                    exp.GetType().ToString(), exp.Message);
            }
            finally
            {
                if (result != null)
                {
                    result.Close();
                }
            }
            return false;
        }

        #endregion


        #region 仅用于第一次连接时获取连接.注：第一次连接使用

        /// <summary>
        /// 
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="strServer"></param>
        /// <param name="strDbName"></param>
        /// <param name="strUser"></param>
        /// <param name="strPswd"></param>
        /// <returns></returns>
        public static bool OpenDb(OleDbConnection conn,
            string strServer, string strDbName,
            string strUser, string strPswd)
        {
            // Same string as the instance server overload, but it works on the caller's connection
            // and leaves this instance untouched; the caller owns conn and must close it.
            string strConnValue = "Data Source=" + strServer + ";";
            strConnValue += "Initial Catalog=" + strDbName + ";";
            strConnValue += "User ID=" + strUser + ";";
            string strConnShow = strConnValue;
            strConnValue += "Password=" + strPswd + ";";

            // No close is done first, so conn must be closed; setting the string on an open
            // connection throws an InvalidOperationException, which is not caught here.
            conn.ConnectionString = strConnValue;
            try
            {
                conn.Open();
                return true;
            }
            catch (System.Data.OleDb.OleDbException exp)
            {
                PublicFunc.ShowExceptionErr(exp, System.Reflection.MethodInfo.GetCurrentMethod(), strConnShow);
                return false;
            }
        }

        #endregion
        #region 仅用于第一次连接时获取连接.注；第一次连接使用

        /// <summary>
        /// 
        /// </summary>
        /// <param name="strDataSource"></param>
        /// <param name="strPswd"></param>
        /// <returns></returns>
        public static bool OpenDb(OleDbConnection conn,
            string strDataSource, string strPswd)
        {
            // Jet variant for a caller-supplied connection; as above, conn must be closed and
            // stays the caller's to close.
            string strConnValue = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strDataSource
                + @";Persist Security Info=False"//数据库保存密码;False为否.
                + @";Jet OLEDB:Database Password=" + strPswd;

            conn.ConnectionString = strConnValue;
            try
            {
                conn.Open();
                return true;
            }
            catch (System.Data.OleDb.OleDbException exp)
            {
                PublicFunc.ShowExceptionErr(exp, System.Reflection.MethodInfo.GetCurrentMethod(), strDataSource);
                return false;
            }


        }

        #endregion

        #region 扩展执行SQL函数,处理在标签有加入和编辑记录都有的情况

        /// <summary>
        /// 判断是否存在处理在标签有加入的记录情况,如果存在则返回TRUE,如果不存在则返回FALSE
        /// </summary>
        public bool IsExistToAdd(string strTable, string strField, string strValue)
        {
            // Delegates with an empty extra condition, so only the field match is tested.
            return IsExistToAdd(strTable, strField, strValue, "");
        }

        public bool IsExistToAdd(string strTable, string strField, string strValue, string strWhere)
        {
            string strAndSql = "";
            string strSql = "";

            if (strWhere != "")
            {
                // An empty strWhere adds nothing; any other text is wrapped in parentheses so an
                // OR inside it cannot escape the AND.
                strAndSql = " AND (" + strWhere + ")";
            }

            // With strTable "Unit", strField "Name" and strWhere "Flag=1" this yields "SELECT
            // Count(*) FROM Unit WHERE Name=? AND (Flag=1)"; table, field and condition are
            // spliced in as text and only strValue is bound.
            strSql = string.Format(@"SELECT Count(*) FROM {0} WHERE {1}=?{2}",
                    strTable, strField, strAndSql);
            if (this.IsOpened)
            {
                // A null value becomes an empty string so the placeholder always receives a value,
                // and it is passed raw so ExecuteScale wraps it in a new parameter.
                object obj = this.ExecuteScale(strSql, strValue ?? "");
                // The count is accepted only as Int64; any other result type, or null from a
                // failure, gives false.
                if (obj is Int64)
                {
                    if (((Int64)obj) > 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }




        /// <summary>
        /// 判断是否存在处理在标签有编辑的记录情况,如果存在则返回TRUE,如果不存在则返回FALSE
        /// </summary>
        public bool IsExistToEdit(string strTable, int nID, string strField, string strValue)
        {
            // Delegates with an empty extra condition.
            return IsExistToEdit(strTable, nID, strField, strValue, "");
        }

        public bool IsExistToEdit(string strTable, int nID, string strField, string strValue, string strWhere)
        {
            string strAndSql = "";
            string strSql = "";

            if (strWhere != "")
            {
                strAndSql = " AND (" + strWhere + ")";
            }
            // Excludes the record being edited: with nID 5 the text ends "... WHERE Name=? AND
            // ID<>5", so a row only clashes if another row holds the same value.
            strSql = string.Format("SELECT Count(*) FROM {0} WHERE {1}=? AND ID<>{2}{3}",
                 strTable, strField, nID, strAndSql);


            if (this.IsOpened)
            {
                object obj = this.ExecuteScale(strSql, strValue ?? "");
                // Unlike IsExistToAdd, this accepts the count only as int; any other type, or
                // null, gives false.
                if (obj is int)
                {
                    if ((int)obj > 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        #endregion


        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="nID"></param>
        /// <returns></returns>
        public bool DeleteRecordByID(string tableName, long nID)
        {
            if (this.IsOpened)
            {
                // The table name is bracketed and the numeric id is formatted into the text, e.g.
                // "Unit" and 7 give "delete from [Unit] where ID = 7".
                string strSql = string.Format(
@"delete from [{0}] where ID = {1}",
tableName, nID);

                // True only when at least one row was removed; a failed statement also returns
                // false because ExecuteNonQuery gives 0.
                return (ExecuteNonQuery(strSql) > 0);
            }
            return false;
        }

        /// <summary>
        /// 取得strText在表格中的ID.如果不存在,则返回0
        /// </summary>
        /// <param name="strTable"></param>
        /// <param name="strField"></param>
        /// <param name="strText"></param>
        /// <returns></returns>
        public long GetRecordID(string strTable, string strField, string strText)
        {
            long nReturn = 0;
            string strSql = "";
            object objID;
            if (this.IsOpened)
            {
                // Looks up by exact field match and takes only the first returned row's ID if
                // several rows match.
                strSql = string.Format("select ID from {0} where {1}=?",//db_table_unittype
                        strTable, strField);
                objID = this.ExecuteScale(strSql, strText ?? "");
                // Only an Int64 ID is used; no match, a failure or any other ID type leaves the
                // result at 0.
                if (objID is Int64)
                {
                    nReturn = (Int64)objID;
                }
                return nReturn;
            }
            return 0;
        }

    }
}
