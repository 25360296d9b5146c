/*
 * Static data helpers on the partial DataCRUD class that run SQLite statements through
 * SQLiteHelper, opening each call with GetDbConnection(). GetOtherSaleInfo turns one row from the
 * 其他销售 table into a SaleInfo and gives it a one-row detail table. The two DeleteOtherSaleInfo
 * overloads remove rows and raise OnSaleDataChanged only when something was deleted; the ID
 * overload also recalculates the linked customer's account. DeleteGoodsInfo collects the customer
 * and supplier IDs tied to a goods item, deletes the item, then recalculates each of those
 * accounts in stages that stop at the first failure. The user methods insert or update 用户 rows,
 * SaveUser through bound parameters and EditUserPswd through formatted SQL.
 */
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
            SaleInfo Info = null;
            DataTable dtDetail = null;
            DataRow drDetail = null;

            // A null row gives a null result, so callers must check before use.
            if (dr == null)
            {
                return null;
            }

            //处理表头信息
            Info = new SaleInfo();
            // ID and 日期 use direct casts, so those columns must hold a non-null long and a
            // DateTime, or the cast throws; text columns go through ToString, which turns DBNull
            // into an empty string.
            Info.ID = (long)dr["ID"];
            Info.流水号 = dr["流水号"].ToString();
            Info.日期 = (DateTime)dr["日期"];
            Info.收银员 = dr["收银员"].ToString();
            Info.品名 = dr["品名"].ToString();
            Info.简拼 = dr["简拼"].ToString();
            Info.销售类别 = dr["销售类别"].ToString();
            // DBNull falls back to 0, but otherwise the boxed value is unboxed, so the column must
            // hold a boxed double; a stored long, for instance, would throw InvalidCastException.
            Info.数量 = (double)(Convert.IsDBNull(dr["数量"]) ? 0d : dr["数量"]);
            Info.成本价 = (double)(Convert.IsDBNull(dr["成本价"]) ? 0d : dr["成本价"]);
            Info.零售价 = (double)(Convert.IsDBNull(dr["零售价"]) ? 0d : dr["零售价"]);
            Info.销售额 = (double)(Convert.IsDBNull(dr["销售额"]) ? 0d : dr["销售额"]);
            // 应收额 is not read from the row; it always equals 销售额.
            Info.应收额 = Info.销售额;
            Info.收款额 = (double)(Convert.IsDBNull(dr["收款额"]) ? 0d : dr["收款额"]);
            Info.尚欠额 = (double)(Convert.IsDBNull(dr["尚欠额"]) ? 0d : dr["尚欠额"]);
            Info.利润 = (double)(Convert.IsDBNull(dr["利润"]) ? 0d : dr["利润"]);
            // A missing CustomerID becomes 0, which DeleteOtherSaleInfo(long) treats as having no
            // customer to recalculate.
            Info.CustomerID = (long)(Convert.IsDBNull(dr["CustomerID"]) ? 0L : dr["CustomerID"]);
            Info.单据类型ID = (long)(Convert.IsDBNull(dr["单据类型ID"]) ? 0L : dr["单据类型ID"]);
            Info.品牌 = dr["品牌"].ToString();
            Info.备注 = dr["备注"].ToString();

            //商品数据
            dtDetail = new DataTable();
            dtDetail.Columns.Add("品名", typeof(string));
            dtDetail.Columns.Add("商品名称", typeof(string));
            dtDetail.Columns.Add("规格", typeof(string));
            dtDetail.Columns.Add("零售价", typeof(double));
            dtDetail.Columns.Add("优惠额", typeof(double));
            dtDetail.Columns.Add("数量", typeof(double));
            dtDetail.Columns.Add("销售额", typeof(double));

            drDetail = dtDetail.NewRow();
            drDetail["品名"] = "";
            drDetail["商品名称"] = Info.品名;
            drDetail["规格"] = "";
            drDetail["零售价"] = Info.零售价;
            drDetail["优惠额"] = Info.优惠额;
            drDetail["数量"] = Info.数量;
            drDetail["销售额"] = Info.销售额;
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

            // The customer is read before the delete, because the row can no longer be queried
            // afterwards.
            customerID = (long)SQLiteHelper.ExecuteScalar(GetDbConnection(), string.Format("select CustomerID from 其他销售 where ID={0}", nID));

            sql = string.Format("delete from 其他销售 where ID={0}", nID, 3L, 7L);
            // Success means at least one row was removed; an unknown ID gives false.
            res = SQLiteHelper.ExecuteNonQuery(GetDbConnection(), sql) > 0;

            // Recalculation runs only after a real delete with a positive customer ID, and its own
            // result does not change the return value.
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

            // Single quotes are doubled so the value stays inside the SQL literal, e.g. A'1
            // becomes 'A''1'; a null flow number formats as ''. Unlike the ID overload, no
            // customer account is recalculated here.
            sql = string.Format("delete from 其他销售 where 流水号='{0}'", strFlowNo == null ? null : strFlowNo.Replace("'", "''"));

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
            // The enum member's name is used as the column name, so every GoodsPartInfo member
            // must match a Goods column; empty and null values are dropped and the rest come back
            // distinct and sorted.
            string sql = string.Format("select distinct {0} from Goods where ifnull({0},'')<>'' order by {0}", infoType.ToString());

            DataTable tb = SQLiteHelper.ExecuteDataTable(GetDbConnection(), sql);

            return tb;
        }

        /// <summary>
        /// 获取所有操作员信息
        /// </summary>
        /// <returns>一个装有操作员信息的DataTable</returns>
        public static DataTable GetOperatorInfo()
        {
            string sql = "select ID, 姓名 from 用户 order by ID";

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

            // These customer IDs come from sales with a PosDetail line for this goods item and are
            // later passed to RecalcServiceAccount.
            sql = string.Format("select distinct CustomerID from SaleInfo where CustomerID>0 and ID in (select PosID from PosDetail where GoodsID={0})", nID);
            dtServices = SQLiteHelper.ExecuteDataTable(GetDbConnection(), sql);

            // Supplier IDs from GoodsOut rows for this item, later passed to RecalcAccount.
            sql = string.Format("select distinct SupplierID from GoodsOut where SupplierID>0 and GoodsID={0}", nID);
            dtAccount = SQLiteHelper.ExecuteDataTable(GetDbConnection(), sql);

            sql = string.Format("select distinct CustomerID from SaleInfo where CustomerID>0 and 0", nID);
            dtSaleDetail = SQLiteHelper.ExecuteDataTable(GetDbConnection(), sql);

            // Only the Goods row is deleted; rows in other tables that refer to it stay in place.
            sql = string.Format("delete from Goods where GoodsID={0}", nID);
            res = SQLiteHelper.ExecuteNonQuery(GetDbConnection(), sql);

            // Each stage runs only while res is positive: the first recalculation that fails sets
            // res to 0, ends its loop and skips the later stages. For example, if the second of
            // two customers fails, the supplier stage is skipped and false is returned, yet the
            // goods row stays deleted.
            if (res > 0)
            {
                foreach (DataRow drServices in dtServices.Rows)
                {
                    // The first column is cast to long, so the stored ID must be an integer value.
                    if (RecalcServiceAccount((long)drServices[0]))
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
                    if (RecalcAccount((long)drAccount[0]))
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
                    if (RecalcCustomerAccount((long)drSaleDetail[0]))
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
            // Recalculation is handed entirely to LibraryCore.CalcLibrary, and its result is
            // returned unchanged.
            return LibraryCore.CalcLibrary(nID);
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

            // An ID of zero or below marks a new user and leads to an insert; otherwise the row
            // with that ID is updated.
            if (info.ID <= 0)
            {
                sql = "insert into 用户(姓名,密码,备注,权限) values(@姓名,@密码,@备注,@权限)";
            }
            else
            {
                sql = "update 用户 set 姓名=@姓名,密码=@密码,备注=@备注,权限=@权限 where ID=@ID";
            }

            // The same five parameters serve both statements, and the insert does not use @ID; an
            // update of a missing ID affects no rows and returns false.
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
            // The array holds exactly the five parameters that follow, with n as the running
            // index; e must be a UserInfo or each cast throws.
            SQLiteParameter[] m = new SQLiteParameter[5];
            int n = 0;

            m[n++] = new SQLiteParameter("@姓名", ((UserInfo)e).姓名);
            m[n++] = new SQLiteParameter("@密码", ((UserInfo)e).密码);
            m[n++] = new SQLiteParameter("@备注", ((UserInfo)e).备注);
            m[n++] = new SQLiteParameter("@权限", ((UserInfo)e).权限);
            m[n++] = new SQLiteParameter("@ID", ((UserInfo)e).ID);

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
            // Quotes are doubled to keep the password inside the literal, and a null password is
            // written as an empty string, not NULL; false means no user had that ID.
            string sql = string.Format("update 用户 set 密码='{0}' where ID={1}", info.密码 == null ? null : info.密码.Replace("'", "''"), info.ID);

            int res = SQLiteHelper.ExecuteNonQuery(GetDbConnection(), sql);

            return res > 0;
        }
    }
}
