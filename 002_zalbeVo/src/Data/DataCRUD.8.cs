using System;
using System.Data;
using System.Data.SQLite;
using ZalneNex.Db;
using zalbeVo.Data.Model;

namespace zalbeVo.Data
{
    //2013-10-10
    /// <summary>
    /// 各类通用增删改查
    /// </summary>
    public partial class DataCRUD
    {
        //2015.3.3 增加处理
        /// <summary>
        /// 从数据行里提取其它销售相关的信息
        /// 由于GetSaleInfo()、或GetAllSaleInfo()里面已经实现，所以这里提取一个公用函数
        /// 增加的字段：零售价、数量、金额、优惠额
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>其它销售相关的信息</returns>
        protected static SaleInfo GetOtherSaleInfo(DataRow dr)
        {
            // Returns null for a null row; otherwise the header fields are copied and a matching
            // detail row is built.
            SaleInfo Info = null;
            DataTable dtDetail = null;
            DataRow drDetail = null;

            if (dr == null)
            {
                return null;
            }

            //处理表头信息
            Info = new SaleInfo();
            Info.ID = (long)dr[""];
            Info.流水号 = dr[""].ToString();
            Info.日期 = (DateTime)dr[""];
            Info.收银员 = dr[""].ToString();
            Info.品名 = dr[""].ToString();
            Info.简拼 = dr[""].ToString();
            Info.销售类别 = dr[""].ToString();
            // A database null becomes zero here; a non-null value must already be a double, since
            // the cast unboxes it rather than converting.
            Info.数量 = (double)(Convert.IsDBNull(dr[""]) ? 0d : dr[""]);
            Info.成本价 = (double)(Convert.IsDBNull(dr[""]) ? 0d : dr[""]);
            Info.零售价 = (double)(Convert.IsDBNull(dr[""]) ? 0d : dr[""]);
            Info.销售额 = (double)(Convert.IsDBNull(dr[""]) ? 0d : dr[""]);
            // The receivable always equals the sales amount for these records.
            Info.应收额 = Info.销售额;
            Info.收款额 = (double)(Convert.IsDBNull(dr[""]) ? 0d : dr[""]);
            Info.尚欠额 = (double)(Convert.IsDBNull(dr[""]) ? 0d : dr[""]);
            Info.利润 = (double)(Convert.IsDBNull(dr[""]) ? 0d : dr[""]);
            // Zero stands for no customer and no document type when the column is null.
            Info.CustomerID = (long)(Convert.IsDBNull(dr[""]) ? 0L : dr[""]);
            Info.单据类型ID = (long)(Convert.IsDBNull(dr[""]) ? 0L : dr[""]);
            Info.品牌 = dr[""].ToString();
            Info.备注 = dr[""].ToString();

            //商品数据
            dtDetail = new DataTable();
            dtDetail.Columns.Add("", typeof(string));
            dtDetail.Columns.Add("", typeof(string));
            dtDetail.Columns.Add("", typeof(string));
            dtDetail.Columns.Add("", typeof(double));
            dtDetail.Columns.Add("", typeof(double));
            dtDetail.Columns.Add("", typeof(double));
            dtDetail.Columns.Add("", typeof(double));

            drDetail = dtDetail.NewRow();
            drDetail[""] = "";
            drDetail[""] = Info.品名;
            drDetail[""] = "";
            drDetail[""] = Info.零售价;
            // The discount is never read from the row, so this holds whatever the new SaleInfo
            // starts with.
            drDetail[""] = Info.优惠额;
            drDetail[""] = Info.数量;
            drDetail[""] = Info.销售额;
            dtDetail.Rows.Add(drDetail);

            Info.DataPosDetail = dtDetail;

            return Info;
        }

        /// <summary>
        /// 删除其他销售信息
        /// </summary>
        /// <returns>成功true，失败false</returns>
        public static bool DeleteOtherSaleInfo(long nID)
        {
            string sql;
            bool res;
            long customerID;

            // The customer is read before the delete because the record that holds it is gone
            // afterwards; a zero customer skips the account recalculation.
            customerID = (long)SQLiteHelper.ExecuteScalar(GetDbConnection(), string.Format("", nID));

            sql = string.Format("", nID, 3L, 7L);
            res = SQLiteHelper.ExecuteNonQuery(GetDbConnection(), sql) > 0;

            // Recalculation and the change event run only when at least one row was deleted, so an
            // unknown ID leaves accounts and listeners untouched.
            if (res && customerID > 0)
            {
                RecalcCustomerAccount(customerID);
            }

            if (res)
            {
                OnSaleDataChanged();
            }

            return res;
        }

        /// <summary>
        /// 删除其他销售信息
        /// </summary>
        /// <returns>成功true，失败false</returns>
        public static bool DeleteOtherSaleInfo(string strFlowNo)
        {
            string sql;

            bool res;

            // Single quotes are doubled because the flow number is formatted into the SQL text; a
            // null flow number is passed through as null.
            sql = string.Format("", strFlowNo == null ? null : strFlowNo.Replace("'", "''"));

            res = SQLiteHelper.ExecuteNonQuery(GetDbConnection(), sql) > 0;

            if (res)
            {
                OnSaleDataChanged();
            }

            return res;
        }

        //2014.04.09增加处理
        /// <summary>
        /// 获取商品相关信息列表
        /// </summary>
        /// <returns>一个装有对应类型信息的DataTable</returns>
        public static DataTable GetGoodsPartInfo(GoodsPartInfo infoType)
        {
            string sql = string.Format("", infoType.ToString());

            DataTable tb = SQLiteHelper.ExecuteDataTable(GetDbConnection(), sql);

            return tb;
        }

        /// <summary>
        /// 获取所有操作员信息
        /// </summary>
        /// <returns>一个装有操作员信息的DataTable</returns>
        public static DataTable GetOperatorInfo()
        {
            string sql = "";

            DataTable tb = SQLiteHelper.ExecuteDataTable(GetDbConnection(), sql);

            return tb;
        }

        /// <summary>
        /// 删除商品信息，关联引用表未删除
        /// </summary>
        /// <returns>成功true，失败false</returns>
        public static bool DeleteGoodsInfo(long nID)
        {
            string sql;
            DataTable dtServices;
            DataTable dtAccount;
            DataTable dtSaleDetail;
            int res;

            // The services, accounts and sale details that reference the goods are collected
            // before the delete, since after it they can no longer be found by this ID.
            sql = string.Format("", nID);
            dtServices = SQLiteHelper.ExecuteDataTable(GetDbConnection(), sql);

            sql = string.Format("", nID);
            dtAccount = SQLiteHelper.ExecuteDataTable(GetDbConnection(), sql);

            sql = string.Format("", nID);
            dtSaleDetail = SQLiteHelper.ExecuteDataTable(GetDbConnection(), sql);

            sql = string.Format("", nID);
            res = SQLiteHelper.ExecuteNonQuery(GetDbConnection(), sql);

            // Each recalculation stage runs only while the earlier ones succeeded; the first
            // failure sets the result to zero and skips every later stage, so false can mean the
            // goods were deleted but some accounts were not recalculated.
            if (res > 0)
            {
                foreach (DataRow drServices in dtServices.Rows)
                {
                    if (RecalcServiceAccount((long)drServices[""]))
                    {
                        continue;
                    }

                    res = 0;
                    break;
                }
            }

            if (res > 0)
            {
                foreach (DataRow drAccount in dtAccount.Rows)
                {
                    if (RecalcAccount((long)drAccount[""]))
                    {
                        continue;
                    }

                    res = 0;
                    break;
                }
            }

            if (res > 0)
            {
                foreach (DataRow drSaleDetail in dtSaleDetail.Rows)
                {
                    if (RecalcCustomerAccount((long)drSaleDetail[""]))
                    {
                        continue;
                    }

                    res = 0;
                    break;
                }
            }

            return res > 0;
        }

        /// <summary>
        /// 重算商品库存
        /// </summary>
        /// <returns>成功true，失败false</returns>
        public static bool RecalcGoodsAccount(long nID)
        {
            string sql = string.Format("", nID);

            return SQLiteHelper.ExecuteNonQuery(GetDbConnection(), sql) > 0;
        }

        /// <summary>
        /// 保存用户信息（本机模式）
        /// 2015.2.3
        /// </summary>
        /// <param name="info">用户信息</param>
        /// <returns>成功返回true，失败false</returns>
        public static bool SaveUser(UserInfo info)
        {
            string sql = "";
            int res;

            // An ID of zero or less marks a new user; a positive ID updates the existing one.
            if (info.ID <= 0)
            {
                sql = "";
            }
            else
            {
                sql = "";
            }

            // The same parameter set is bound for both statements, so the parameter names and
            // order in the helper must match both.
            res = SQLiteHelper.ExecuteNonQuery(GetDbConnection(), sql, fChgToUserParams(info));

            return res > 0;
        }

        //2015.2.3
        /// <summary>
        /// 保存用户信息时，用户信息结构转化成SQLite参数
        /// </summary>
        /// <param name="e">用户信息</param>
        /// <returns>SQLite参数</returns>
        static private SQLiteParameter[] fChgToUserParams(Object e)
        {
            // The array size must equal the number of parameters filled below; adding a field
            // means raising it.
            SQLiteParameter[] m = new SQLiteParameter[5];
            int n = 0;

            m[n++] = new SQLiteParameter("", ((UserInfo)e).姓名);
            m[n++] = new SQLiteParameter("", ((UserInfo)e).密码);
            m[n++] = new SQLiteParameter("", ((UserInfo)e).备注);
            m[n++] = new SQLiteParameter("", ((UserInfo)e).权限);
            m[n++] = new SQLiteParameter("", ((UserInfo)e).ID);

            return m;
        }

        //2015.2.3
        /// <summary>
        /// 保存用户密码
        /// </summary>
        /// <param name="info">用户信息</param>
        /// <returns>成功true，失败false</returns>
        public static bool EditUserPswd(UserInfo info)
        {
            // The password is formatted into the SQL text with single quotes doubled; a null
            // password is passed through as null.
            string sql = string.Format("", info.密码 == null ? null : info.密码.Replace("'", "''"), info.ID);

            int res = SQLiteHelper.ExecuteNonQuery(GetDbConnection(), sql);

            return res > 0;
        }
    }
}
