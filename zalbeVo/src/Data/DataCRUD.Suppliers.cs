/*
 * Reads and writes supplier and customer records with SQL sent through ADOHelper against
 * ADOHelper.AppData. The name-based save methods trim the name, check whether it already exists,
 * derive its pinyin initials, and pass a minimal info object to the object-based save. The lookup
 * methods build a select by ID or by escaped name and map the single returned row onto an info
 * object. RecalcSupplier and RecalcCustomer rebuild stored totals from transaction tables, and
 * SaveCustomerInfo calls RecalcCustomer after a write unless told not to. CanDeleteSupplier counts
 * the rows that still refer to a supplier.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using ZalneNex.Dev;
using zalbeVo.Data.Model;

namespace zalbeVo.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// 新增供应商
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long SaveSupplierInfo(string strName)
        {
            long nID = 0;

            SupplierInfo info;
            string strPInitial = string.Empty;
            strName = strName.Trim();
            // A name that is empty after trimming returns -1, which can never be a real row ID.
            if (JcHelper.StringEmpty(strName))
            {
                return -1;
            }

            // If a supplier with this exact trimmed name exists, its ID is returned and nothing is
            // inserted, so repeated calls with "  Acme " and "Acme" give the same row.
            nID = GetIDByField("xy_SupplierInfo", "名称", strName);
            if (nID > 0)
            {
                return nID;
            }

            // 插入数据
            strPInitial = GetPinyinInitial(strName);
            info = new SupplierInfo();
            info.名称 = strName;
            info.简拼 = strPInitial;
            return SaveSupplierInfo(info);
        }

        /// <summary>
        /// 根据ID获取供应商的信息
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SupplierInfo GetSupplierInfo(long nID, string strName)
        {
            string strSQL;
            DataRow dr;
            SupplierInfo info = null;

            if (nID > 0)
            {
                // A positive ID takes precedence and the name is ignored; the number is formatted
                // straight into the SQL.
                strSQL = string.Format(SupplierSelectSQL + " where 编号 = {0} ", nID);
            }
            else
            {
                // Single quotes are doubled so that a name such as Li's Shop becomes 'Li''s Shop'
                // inside the SQL literal.
                strSQL = string.Format(SupplierSelectSQL + " where 名称 = '{0}' ", strName == null ? null : strName.Replace("'", "''"));
            }

            dr = ADOHelper.ExecDataRow(ADOHelper.AppData, strSQL, "");
            // The row is mapped only when one comes back; otherwise the method returns null.
            if (dr != null)
            {
                info = GetSupplierInfo(dr);
            }

            return info;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static SupplierInfo GetSupplierInfo(DataRow dr)
        {
            SupplierInfo info = new SupplierInfo();
            // Numeric columns go through TypeHelper.DBValueToObj with a typed default, and the
            // unboxing cast only succeeds if the result is boxed as exactly long or double.
            info.ID = (long)TypeHelper.DBValueToObj(dr["编号"], 0L);
            // Text columns use ToString, so a DBNull value becomes an empty string rather than
            // null.
            info.名称 = dr["名称"].ToString();
            info.简拼 = dr["简拼"].ToString();
            info.类型 = dr["类型"].ToString();
            info.联系人 = dr["联系人"].ToString();
            info.电话 = dr["电话"].ToString();
            info.手机 = dr["手机"].ToString();
            info.地址 = dr["地址"].ToString();
            info.邮箱 = dr["邮箱"].ToString();
            info.QQ = dr["QQ"].ToString();
            info.账号 = dr["账号"].ToString();
            info.户名 = dr["户名"].ToString();
            info.开户行 = dr["开户行"].ToString();
            info.备注 = dr["备注"].ToString();
            info.采购次数 = (long)TypeHelper.DBValueToObj(dr["采购次数"], 0L);
            info.采购金额 = (double)TypeHelper.DBValueToObj(dr["采购金额"], 0d);
            info.尚欠金额 = (double)TypeHelper.DBValueToObj(dr["尚欠金额"], 0d);
            info.初始欠额 = (double)TypeHelper.DBValueToObj(dr["初始欠额"], 0d);
            info.其他应付 = (double)TypeHelper.DBValueToObj(dr["其他应付"], 0d);
            info.其他支出 = (double)TypeHelper.DBValueToObj(dr["其他支出"], 0d);

            return info;
        }

        /// <summary>
        /// 获取供应商信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetSupplierInfo()
        {
            // Rows are ordered by type, then byte-wise by name within each type through BINARY.
            string strSQL = string.Format(SupplierSelectSQL + " order by 类型, BINARY(名称) ");
            DataTable dt = ADOHelper.ExecDataTable(ADOHelper.AppData, strSQL);
            return dt;
        }

        /// <summary>
        /// 供应商类别
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetSupplierTypeInfo()
        {
            DataTable dt = GetFieldValueList("xy_SupplierInfo", "类型", "", "类型");
            return dt;
        }

        /// <summary>
        /// 删除供应商
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteSupplierInfo(long nID)
        {
            // No reference check is made here; CanDeleteSupplier is a separate call.
            return DeleteByID("xy_SupplierInfo", nID);
        }

        /// <summary>
        /// 指定的供应商ID有关的所有采购统计重新加载
        /// </summary>
        /// <param name="nID"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool RecalcSupplier(long nID)
        {
            // A non-positive ID means there is no saved row, so there is nothing to recalculate
            // and the call counts as success.
            if (nID <= 0)
            {
                return true;
            }

            // Outstanding debt is the initial debt minus the sum of (应收应付 - 收入 + 支出) over RecPay
            // rows with CompanyType 0. For example, an initial 500 and one row with 支出 200 gives
            // 500 - 200 = 300. Purchase count and amount come from the Goods_In rows for the
            // supplier.
            string strSQL = string.Format("update xy_SupplierInfo set 尚欠金额=ifnull(初始欠额,0)-(select ifnull(sum(应收应付-收入+支出),0) from RecPay where CompanyType=0 and CompanyID=xy_SupplierInfo.ID), " +
                                          "采购次数=(select count(1) from Goods_In where SupplierID=xy_SupplierInfo.ID), 采购金额=(select ifnull(sum(商品金额),0) from Goods_In where SupplierID=xy_SupplierInfo.ID) where ID={0}", nID);
            int nCount = ADOHelper.ExecSql(ADOHelper.AppData, strSQL);

            // Returns false when no row has that ID.
            return nCount > 0;
        }

        /// <summary>
        /// 判断供应商是否可以删除
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CanDeleteSupplier(long nID)
        {
            // Adds four counts: inbound goods, outbound goods, payment rows, and 1 if the
            // supplier's debt is nonzero. A supplier with no transactions but a debt of 50 gives a
            // total of 1, so it cannot be deleted.
            string strSQL = string.Format(" select (select count(1) from Goods_In where SupplierID = {0})" + " " +
                                                                " + (select count(1) from GoodsOut where SupplierID = {0})" + " " +
                                                                " + (select count(1) from RecPay where CompanyType = 0 and CompanyID = {0})" + " " +
                                                                " + (select count(1) from xy_SupplierInfo where ID = {0} and ifnull(尚欠金额, 0) <> 0)", nID);

            // The cast requires the scalar to come back boxed as a long.
            long count = (long)ADOHelper.ExecScalar(ADOHelper.AppData, strSQL);

            return count == 0;
        }

        /// <summary>
        /// 保存客户信息
        /// </summary>
        /// <param name="info"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long SaveCustomerInfo(CustomerInfo info)
        {
            // By default a save is followed by a recalculation.
            return SaveCustomerInfo(info, true);
        }

        /// <param name="info"></param>
        /// <param name="bNeedRecalc">统计汇总（计算，客户欠额要重新计算）</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long SaveCustomerInfo(CustomerInfo info, bool bNeedRecalc)
        {
            string strSQL;
            int nRet;
            object o;
            object[] param;

            strSQL = "";
            nRet = 0;
            // The array order must match the positional ? placeholders. ID is last so that it
            // binds to the final where ID=? of the update.
            param = new object[]{
                                        info.类型, info.名称, info.简拼, info.联系人, info.电话, info.手机,
                                        info.证件号码, info.邮箱, info.地址, info.QQ, info.开户行, info.户名,
                                        info.账号, info.卡号, info.初始欠额, info.使用批发价, info.备注, info.ID
                                    };

            // An ID of zero or less marks a new customer.
            if (info.ID <= 0)
            {   // 新增
                // The insert and last_insert_rowid run as one command, so the scalar result is the
                // new row's ID.
                strSQL = string.Format(@"insert into Customer(类型,名称,简拼,联系人,电话,手机,证件号码,邮箱,地址,QQ,开户行,户名,账号,卡号,初始欠额,使用批发价,备注) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?);select last_insert_rowid();");
                o = ADOHelper.ExecScalar(ADOHelper.AppData, strSQL, param);
                // Only a long result is taken as the new ID; any other result leaves nRet at 0 and
                // skips recalculation.
                if (o is long)
                {
                    info.ID = (long)o;
                    nRet = 1;
                }
            }
            else
            {   // 修改
                strSQL = string.Format(@"update Customer set 类型=?,名称=?,简拼=?,联系人=?,电话=?,手机=?,证件号码=?,邮箱=?,地址=?,QQ=?,开户行=?,户名=?,账号=?,卡号=?,初始欠额=?,使用批发价=?,备注=? where ID=?");
                // nRet is the number of affected rows, so it is 0 when no customer has this ID.
                nRet = ADOHelper.ExecSql(ADOHelper.AppData, strSQL, param);
            }

            // The recalculation runs only after a successful write, and if it fails the save
            // result becomes 0.
            if (nRet > 0 && bNeedRecalc)
            {
                nRet = RecalcCustomer(info.ID) ? 1 : 0;
            }

            if (nRet > 0)
            {
                // On success the customer's ID is returned; otherwise the method returns nRet as
                // is.
                return info.ID;
            }

            return nRet;
        }

        /// <summary>
        /// 由名称插入一个客户
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long SaveCustomerInfo(string strName)
        {
            string strPInitial;
            CustomerInfo info;

            strName = strName.Trim();
            if (JcHelper.StringEmpty(strName))
            {
                return -1;
            }

            // 存在则返回
            if (IsExists("Customer", "名称", strName))
            {
                return -1;
            }

            // 简拼
            strPInitial = GetPinyinInitial(strName);

            // 插入数据
            info = new CustomerInfo();
            info.名称 = strName;
            info.简拼 = strPInitial;
            return SaveCustomerInfo(info);
        }

        /// <summary>
        /// 根据名称或ID获取客户的信息
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CustomerInfo GetCustomerInfo(long nID, string strName)
        {
            string strSQL;
            DataRow dr;
            CustomerInfo info = null;

            if (nID > 0)
            {
                // As with suppliers, a positive ID wins and the name is only used when the ID is
                // zero or less.
                strSQL = string.Format(CustomerSelectSQL + " where 编号 = {0} ", nID);
            }
            else
            {
                // Quotes are doubled the same way as in the supplier lookup.
                strSQL = string.Format(CustomerSelectSQL + " where 名称 = '{0}' ", strName == null ? null : strName.Replace("'", "''"));
            }

            dr = ADOHelper.ExecDataRow(ADOHelper.AppData, strSQL, "");
            if (dr != null)
            {
                // ToCustomerInfo maps the row; no matching row leaves the result null.
                info = ToCustomerInfo(dr);
            }

            return info;
        }
    }
}
