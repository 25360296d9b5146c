/*
 * Reads and writes settings as text rows of the Config table through the shared static Conn, which
 * must be set before any call. The string reader and writer each run one parameterized statement.
 * The int pair wrap them, storing integers with ToString and parsing them back with int.TryParse.
 * No exception leaves these methods: reads fall back to the caller's default and writes report
 * false.
 */
using System;
using System.Data.SQLite;

namespace ZalneNex.Db
{
    /// <summary>
    /// 保存在数据库配置表 Config(Name, Value) 中的设置（整数以文本保存）
    /// </summary>
    public class Ini
    {
        /// <summary>
        /// 配置表所在的数据库连接
        /// </summary>
        public static SQLiteConnection Conn;

        /// <summary>
        /// 数据库版本的键名
        /// </summary>
        public static string s = "DbVersion";

        public static string IniDbReadString(string strKey, string strDefault)
        {
            try
            {
                SQLiteCommand cmd = Conn.CreateCommand();
                cmd.CommandText = "select Value from Config where Name=@Name";
                cmd.Parameters.Add(new SQLiteParameter("@Name", strKey));
                // ExecuteScalar gives null when no row has this Name and DBNull when the row's
                // Value is NULL, and both cases yield strDefault.
                object obj = cmd.ExecuteScalar();
                if (obj == null || obj is DBNull)
                    return strDefault;
                return obj.ToString();
            }
            catch (Exception)
            {
                return strDefault;
            }
        }

        public static bool IniDbWriteString(string strKey, string strValue)
        {
            try
            {
                SQLiteCommand cmd = Conn.CreateCommand();
                cmd.CommandText = "insert or replace into Config(Name,Value) values(@Name,@Value)";
                cmd.Parameters.Add(new SQLiteParameter("@Name", strKey));
                cmd.Parameters.Add(new SQLiteParameter("@Value", strValue));
                // The affected-row count decides the result; any exception, including one from a
                // null Conn, returns false instead.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static int IniDbReadInt(string strKey, int nDefault)
        {
            int nValue;
            // The empty default makes a missing key, a NULL value or non-numeric text fail
            // TryParse, so for example stored text "12a" gives nDefault.
            if (int.TryParse(IniDbReadString(strKey, ""), out nValue))
                return nValue;
            return nDefault;
        }

        public static void IniDbWriteInt(string strKey, int nValue)
        {
            IniDbWriteString(strKey, nValue.ToString());
        }
    }
}
