/*
 * Reads and writes users and members through ConnHelper, which turns a named key plus arguments
 * into SQL text and runs it on the shared dbConn. User lookups pick one query fragment and wrap it
 * in a select on the 用户 table. Member saves choose between insert and update by ID. Member rows
 * are mapped to MemberInfo in one private helper used by both GetMemberInfo overloads. The
 * remaining methods each run one statement and reduce its affected-row count or scalar to a bool
 * or number.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;

namespace zalbeVo.Data
{
    public partial class DataCRUD
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetUser()
        {
            string strQuery = (string)Connection.ConnHelper.GetSqlText("User.selectAll");

            DataTable dt = (DataTable)Connection.ConnHelper.Query(Connection.ConnHelper.dbConn, strQuery);

            return dt;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Model.UserInfo GetUserInfo(long nID, string strName)
        {
            string strQuery;
            Model.UserInfo info = null;

            strQuery = (string)Connection.ConnHelper.GetSqlText("User.selectByID", nID);
            // An empty name keeps the ID lookup, while a non-empty one replaces it, so the name
            // wins when both are given. Apostrophes are doubled (a'b becomes a''b) so the name can
            // sit inside a quoted SQL literal.
            if (strName.Length > 0)
                strQuery = (string)Connection.ConnHelper.GetSqlText("User.selectByName", strName.Replace("'", "''"));

            info = new Model.UserInfo();

            // The chosen fragment is passed as the argument to a select-all on the 用户 table, so it
            // supplies the filtering clause.
            string sqltext = (string)Connection.ConnHelper.GetSqlText("select * from 用户 {0}", strQuery);
            DataTable dt = (DataTable)Connection.ConnHelper.Query(Connection.ConnHelper.dbConn, sqltext);
            // No matching row gives null rather than an empty UserInfo. With several rows, only
            // the first is read.
            if (dt.Rows.Count == 0)
                return null;

            info.姓名 = dt.Rows[0]["姓名"].ToString();

            info.备注 = dt.Rows[0]["备注"].ToString();

            // ID is cast directly, so the column must hold a non-null 64-bit value. The text
            // columns use ToString, which yields an empty string for DBNull.
            info.ID = (long)dt.Rows[0]["ID"];

            info.密码 = dt.Rows[0]["密码"].ToString();

            info.权限 = dt.Rows[0]["权限"].ToString();
            return info;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteUser(long nID)
        {
            return DeleteData("用户", nID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long SaveUserPower(Model.UserInfo info)
        {

            string strQuery = (string)Connection.ConnHelper.GetSqlText("User.savePower", info.权限, info.ID);
            int nRet = Connection.ConnHelper.ExcuteNOQuery(Connection.ConnHelper.dbConn, strQuery);
            // Returns the user's own ID when at least one row changed, and 0 when none did.
            if (nRet > 0)
                return info.ID;
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveMemberInfo(Model.MemberInfo info)
        {
            string strQuery;
            int nRet;
            // An ID of zero or less marks a new member and is inserted. Otherwise the same sixteen
            // values are sent with the ID appended last, so the argument order must match the
            // placeholders in each SQL text.
            if (info.ID <= 0)
            {
                strQuery = (string)Connection.ConnHelper.GetSqlText("InsertMember");
                nRet = Connection.ConnHelper.ExcuteNOQuery(Connection.ConnHelper.dbConn, strQuery, info.开卡日期, info.卡号, info.姓名, info.简拼, info.电话, info.生日, info.证件号码, info.类型, info.地址, info.邮箱, info.QQ,
                     info.状态, info.备注, info.初始积分, info.积分, info.会员折扣);
            }
            else
            {
                strQuery = (string)Connection.ConnHelper.GetSqlText("updateMember");
                nRet = Connection.ConnHelper.ExcuteNOQuery(Connection.ConnHelper.dbConn, strQuery, info.开卡日期, info.卡号, info.姓名, info.简拼, info.电话, info.生日, info.证件号码, info.类型, info.地址, info.邮箱, info.QQ,
                     info.状态, info.备注, info.初始积分, info.积分, info.会员折扣, info.ID);
            }
            return nRet > 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Model.MemberInfo GetMemberInfo(long nID)
        {
            DataRow dr = (DataRow)Connection.ConnHelper.GetFirstRow("member_info",
                   (string)Connection.ConnHelper.GetSqlText("DataCRUD.212", nID), "");

            // GetFirstRow finding nothing leads to null instead of a half-filled object.
            if (dr == null)
                return null;

            return (Model.MemberInfo)MemberInfoTransFrom(dr);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Model.MemberInfo GetMemberInfo(string strQuery)
        {
            string sqltext = (string)Connection.ConnHelper.GetSqlText("DataCRUD.213", strQuery);
            DataTable dt = (DataTable)Connection.ConnHelper.Query(Connection.ConnHelper.dbConn, sqltext);
            // Only exactly one row counts as a match. Zero or several rows return null, so a query
            // that is too broad yields no member.
            if (dt.Rows.Count != 1)
                return null;
            return (Model.MemberInfo)MemberInfoTransFrom(dt.Rows[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Model.MemberInfo MemberInfoTransFrom(DataRow dr)
        {
            // Numeric columns go through ValueOrDefault with defaults of 0, and 100 for 会员折扣. The
            // two date columns are cast directly, so they must hold DateTime values.
            Model.MemberInfo info = new Model.MemberInfo();

            info.QQ = dr["QQ"].ToString();
            info.ID = (long)Tools.DbTools.ValueOrDefault(dr["ID"], 0L);
            info.会员折扣 = (double)Tools.DbTools.ValueOrDefault(dr["会员折扣"], (double)100);
            info.类型 = dr["类型"].ToString();
            info.积分 = (double)Tools.DbTools.ValueOrDefault(dr["积分"], (double)0);
            info.姓名 = dr["姓名"].ToString();
            info.备注 = dr["备注"].ToString();
            info.简拼 = dr["简拼"].ToString();
            info.开卡日期 = (DateTime)dr["开卡日期"];
            info.卡号 = dr["卡号"].ToString();

            info.初始积分 = (double)Tools.DbTools.ValueOrDefault(dr["初始积分"], (double)0);
            info.地址 = dr["地址"].ToString();
            info.电话 = dr["电话"].ToString();
            info.状态 = (long)Tools.DbTools.ValueOrDefault(dr["状态"], 0L);
            info.生日 = (DateTime)dr["生日"];
            info.邮箱 = dr["邮箱"].ToString();
            info.证件号码 = dr["证件号码"].ToString();
            return info;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetMemberTypeInfo()
        {
            return (DataTable)GetSubTabelSql("member_info", "类型", "", "ID");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteMemberInfo(long nID)
        {
            return DeleteData("member_info", nID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CanDeleteMember(long nID)
        {
            string strQuery = (string)Connection.ConnHelper.GetSqlText("DataCRUD.214", nID);
            long nCount = (long)Connection.ConnHelper.ExcuteByScale(Connection.ConnHelper.dbConn, strQuery);
            // The scalar is cast to long, and the member counts as deletable only when that count
            // is zero.
            return nCount == 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveMemberConfig(bool bClose, double dbPrice)
        {
            string strQuery;
            // When bClose is true, dbPrice is ignored and a fixed closing statement runs instead.
            if (!bClose)
                strQuery = (string)Connection.ConnHelper.GetSqlText("DataCRUD.215", dbPrice);
            else
                strQuery = (string)Connection.ConnHelper.GetSqlText("DataCRUD.closePoint");

            int nRet = Connection.ConnHelper.ExcuteNOQuery(Connection.ConnHelper.dbConn, strQuery);
            return nRet > 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RecalcMemberPoint(long nMemberID)
        {
            string strQuery = (string)Connection.ConnHelper.GetSqlText("DataCRUD.216", nMemberID);
            int nRet = Connection.ConnHelper.ExcuteNOQuery(Connection.ConnHelper.dbConn, strQuery);
            return nRet > 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GetMemberPoint(string strFlowNo, out string strNo)
        {
            double dbPoint = 0;
            string strQuery;
            DataTable dt;

            // strNo is assigned first so the out parameter is set even when no row is found.
            strNo = "";

            // A null flow number passes through as null. Otherwise its apostrophes are doubled as
            // in GetUserInfo.
            strQuery = (string)Connection.ConnHelper.GetSqlText("DataCRUD.217", strFlowNo == null ? null : strFlowNo.Replace("'", "''"));

            dt = (DataTable)Connection.ConnHelper.Query(Connection.ConnHelper.dbConn, strQuery);

            // Adds 积分 and 初始积分 from the first row, for example 120 + 30 gives 150, and takes its
            // card number. With no row the result is 0 and strNo stays empty.
            if (dt.Rows.Count > 0)
            {
                dbPoint += (double)Tools.DbTools.ValueOrDefault(dt.Rows[0]["积分"], (double)0.0);
                dbPoint += (double)Tools.DbTools.ValueOrDefault(dt.Rows[0]["初始积分"], (double)0.0);
                strNo = dt.Rows[0]["卡号"].ToString();
            }

            return dbPoint;
        }
    }
}
