/*
 * Reads, deletes and flags income and expense (RecPay) records in the local database, and supplies
 * the lookup tables, serial numbers and recalculations that go with them. Row reads go through
 * LiteDBHelper, and the first matching DataRow is turned into a RecPayInfo by DataRowToRecPayInfo,
 * with column names fetched from StringTable. Deleting a record loads it first, so its CompanyID
 * and type are still known for the balance recalculation that RecalcCompany sends to the customer
 * or supplier side. The retail money total is recomputed by query and stored as a config value.
 * RecalcDataInfo runs the chosen recalculation statements in one transaction and can then refresh
 * that total.
 */
using System;
using System.Data;
using ZalneNex;
using zalbeVo.Data.Model;
using System.Windows.Forms;
using System.Management;

namespace zalbeVo.Data
{
    public partial class DataCRUD
    {
        #region 收支
        /// <summary>
        /// 获取收支记录
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static RecPayInfo GetRecPayInfo(long nID)
        {
            string strSQLFmt = "SELECT * FROM RecPay WHERE ID={0}";

            string strSQL = string.Format(strSQLFmt, nID);
            DataTable dtbl = LiteDBHelper.Instance.GetDataTable(strSQL);

            // Only the first row is converted. When nothing matches, null is returned, so callers
            // must check for it.
            if (dtbl.Rows.Count > 0)
            {
                return DataRowToRecPayInfo(dtbl.Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// Finds the record tied to a bill by matching both the bill ID and the record type, whose
        /// enum value is written into the query as an int. Returns null when nothing matches.
        /// </summary>
        public static RecPayInfo GetRecPayInfo(long nBillID, RecPayType rptType)
        {
            string strSQLFmt = "SELECT * FROM RecPay WHERE BillID={0} AND 单据类型ID={1}";

            string strSQL = string.Format(strSQLFmt, nBillID, (int)rptType);
            DataTable dtbl = LiteDBHelper.Instance.GetDataTable(strSQL);

            if (dtbl.Rows.Count > 0)
            {
                return DataRowToRecPayInfo(dtbl.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// Copies one RecPay row into a new RecPayInfo. Numeric and date columns go through
        /// GetDbValue with a fallback (0L, 0d or the current time). Text columns are read with
        /// ToString.
        /// </summary>
        private static RecPayInfo DataRowToRecPayInfo(DataRow row)
        {
            // 实例化变量
            RecPayInfo info = new RecPayInfo();

            info.CompanyID = (long)GetDbValue(row[StringTable.Get(97880)], (object)0L);
            info.支出 = (double)GetDbValue(row[StringTable.Get(97920)], (object)0d);
            info.编号 = row[StringTable.Get(29312)].ToString();
            info.收支项目 = row[StringTable.Get(97928)].ToString();
            // The fallback passed here is DateTime.Now, evaluated each time a row is converted.
            info.日期 = (DateTime)GetDbValue(row[StringTable.Get(5926)], (object)DateTime.Now);
            info.BillID = (long)GetDbValue(row[StringTable.Get(97940)], (object)0L);
            info.经手人 = row[StringTable.Get(97902)].ToString();

            info.备注 = row[StringTable.Get(4572)].ToString();
            // ID is cast directly with no fallback, so this column must hold a long in every row.
            info.ID = (long)row[StringTable.Get(4352)];
            info.应收应付 = (double)GetDbValue(row[StringTable.Get(23958)], (object)0d);
            info.收入 = (double)GetDbValue(row[StringTable.Get(97912)], (object)0d);

            info.单据类型ID = (long)GetDbValue(row[StringTable.Get(76796)], (object)0L);
            info.收银员 = row[StringTable.Get(14870)].ToString();


            return info;
        }
        #endregion

        #region 基础资料
        /// <summary>
        /// 收支账目选项
        /// </summary>
        /// <param name="nType">1：收入， -1：支出, 0:都要</param>
        /// <returns></returns>
        public static DataTable GetRecPaySubjectInfo(int nType)
        {
            string strWhereFmt = "";
            // An nType of 0 leaves the filter empty. Any other value builds a filter from
            // GetInOutFlag, where only -1 passes true; every other non-zero value, such as 1 or 2,
            // passes false.
            if (nType != 0)
            {
                strWhereFmt = string.Format(StringTable.Get(97956), GetInOutFlag(nType == -1));
            }

            return QueryTableInfo(StringTable.Get(97986), StringTable.Get(97928), strWhereFmt, StringTable.Get(98002));
        }

        //获取经手人账目信息
        public static DataTable GetRecPayPersonInfo(int nType)
        {
            // Uses the same filter rule and table as GetRecPaySubjectInfo, but reads the 经手人
            // column and passes a different final argument.
            string strWhereFmt = "";
            if (nType != 0)
            {
                strWhereFmt = string.Format(StringTable.Get(97956), GetInOutFlag(nType == -1));
            }
            return QueryTableInfo(StringTable.Get(97986), StringTable.Get(97902), strWhereFmt, StringTable.Get(98032));
        }

        /// <summary>
        /// 更新应收应付金额
        /// </summary>
        /// <param name="nCompanyID"></param>
        /// <param name="bRec">True为收，false为支</param>
        /// <returns></returns>
        public static bool RecalcCompany(long nCompanyID, bool bRec)
        {
            // A bRec of true recalculates the company as a customer and false as a supplier. That
            // call's result is returned unchanged.
            if (bRec)
            {
                return RecalcCustomer(nCompanyID);
            }
            else
            {
                return RecalcSupplier(nCompanyID);
            }
        }

        public static string GetNewFlowNo_RecPay(bool bRec)
        {
            // Picks one of two formats by direction. It passes that format, the current time, 4
            // and the column that DataRowToRecPayInfo reads as 编号 to GetNewFlowNo, along with the
            // table that DeleteRecPay deletes from.
            string strFmt = bRec ? StringTable.Get(98068) : StringTable.Get(98060);
            return GetNewFlowNo(strFmt, DateTime.Now, 4, StringTable.Get(29312), new String[] { StringTable.Get(97986) });
        }

        public static string GetNewFlowNo_Money(bool bIn)
        {
            // Works like GetNewFlowNo_RecPay, but with its own pair of formats and a different
            // table list.
            string strFmt = bIn ? StringTable.Get(98084) : StringTable.Get(98076);
            return GetNewFlowNo(strFmt, DateTime.Now, 4, StringTable.Get(29312), new String[] { StringTable.Get(90576) });
        }
        #endregion

        #region 往来
        public static DataTable GetCompanyTypeInfo(int nType)
        {
            string strSQL = "";
            // There are three branches. A value of -1 queries one table through QueryTableInfo, 1
            // queries another table, and any other value runs a fixed SQL statement directly.
            if (nType != -1)
            {
                if (nType == 1)
                {
                    return QueryTableInfo(StringTable.Get(0), StringTable.Get(38440), "", StringTable.Get(86372));
                }
                else
                {
                    strSQL = string.Format(StringTable.Get(98092));
                }
                return LiteDBHelper.Instance.GetDataTable(strSQL);
            }

            return QueryTableInfo(StringTable.Get(20), StringTable.Get(38440), "", StringTable.Get(86372));
        }

        /// <summary>
        /// 删除收支记录
        /// </summary>
        /// <param name="nID"></param>
        /// <param name="bCalcCompany"></param>
        /// <returns></returns>
        public static bool DeleteRecPay(long nID, bool bCalcCompany)
        {
            // The record is read before deletion because its CompanyID and type are still needed
            // for the recalculation after the row is gone.
            RecPayInfo recPayInfo = GetRecPayInfo(nID);

            bool bRV = DeleteByID(StringTable.Get(97986), nID);

            // The recalculation runs only when the delete succeeded and the caller asked for it.
            // Its result then becomes the return value.
            if (bRV && bCalcCompany)
            {
                bRV = RecalcCompany(recPayInfo.CompanyID, IsRecType(GetRecPayType(recPayInfo)));
            }
            return bRV;
        }

        /// <summary>
        /// 标记/取消对账
        /// </summary>
        public static bool SetRecPayChecked(long nID, bool bChecked)
        {
            // Uses parameterized SQL through DataMgr instead of LiteDBHelper. The flag is stored
            // as 1 or 0, and the method returns true only if at least one row with that ID was
            // updated.
            return DataMgr.Instance.ExecuteNonQuery("update RecPay set AtcChecked=@AtcChecked where ID=@ID", bChecked ? 1 : 0, nID) > 0;
        }

        /// <summary>
        /// 获取往来余额
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static double GetRemainent(long nID)
        {
            string strSQLFmt = string.Format(StringTable.Get(98258), nID);
            // The scalar is cast straight to double, so the query must return a double value.
            double dbValue = (double)LiteDBHelper.Instance.ExecuteScalar(strSQLFmt);

            return dbValue;
        }
        #endregion

        #region 零售相关
        public static double GetTotalMoney()
        {
            string strValue;
            double dbValue;
            // The stored total is read back as a config string. If the value is not a number,
            // TryParse leaves 0, so "abc" yields 0.
            strValue = GetConfigValue(StringTable.Get(98332), StringTable.Get(30000));
            dbValue = 0;
            double.TryParse(strValue, out dbValue);

            return dbValue;
        }

        public static double RecalcTotalMoney()
        {
            string strSQL;
            object objValue;
            double dbValue;
            strSQL = string.Format(StringTable.Get(98344));
            objValue = LiteDBHelper.Instance.ExecuteScalar(strSQL);
            // Any scalar that is not a double, including null or DBNull, becomes 0.
            if (objValue is double)
            {
                dbValue = (double)objValue;
            }
            else
            {
                dbValue = 0;
            }
            // The result is saved under the same config key that GetTotalMoney reads. Later reads
            // then see this value without running the query again.
            SaveConfigValue(StringTable.Get(98332), dbValue.ToString(StringTable.Get(18534)));

            return dbValue;
        }

        public static bool SaveGoodsLibAlarm(bool bEnable, double dbAlarmCount)
        {
            string strSQL = null;
            // When enabled, the alarm count is formatted into the statement. When disabled, a
            // fixed statement with no count runs. Returns true only if some row changed.
            if (bEnable)
            {
                strSQL = string.Format(StringTable.Get(98500), dbAlarmCount);
            }
            else
            {
                strSQL = string.Format(StringTable.Get(98446));
            }

            return LiteDBHelper.Instance.ExecuteNonQuery(strSQL) > 0;
        }

        #endregion

        /// <summary>
        /// 重算数据
        /// </summary>
        /// <param name="bNeedCalcGoods"></param>
        /// <param name="bNeedCalcSupplier"></param>
        /// <param name="bNeedCalcCustomer"></param>
        /// <param name="bNeedCalcMoney"></param>
        /// <returns></returns>
        public static bool RecalcDataInfo(bool bNeedCalcGoods, bool bNeedCalcSupplier, bool bNeedCalcCustomer, bool bNeedCalcMoney)
        {
            try
            {
                // The statements for each selected area are joined into one string, so they run in
                // a single ExecuteSqlTran call. If no area flag is set, the string stays empty.
                string strSQL = "";
                if (bNeedCalcGoods)
                {
                    strSQL += string.Format(StringTable.Get(98578));
                }

                if (bNeedCalcSupplier)
                {
                    strSQL += string.Format(StringTable.Get(100216));
                }
                if (bNeedCalcCustomer)
                {
                    strSQL += string.Format(StringTable.Get(102104));
                }

                LiteDBHelper.Instance.ExecuteSqlTran(strSQL);

                // The money total is recalculated after the batch, outside its transaction.
                // RecalcTotalMoney also saves the config value.
                if (bNeedCalcMoney)
                {
                    RecalcTotalMoney();
                }
            }
            catch (System.Exception e)
            {
                // An exception from the batch or from the money recalculation is logged with the
                // current method, shown to the user in a message box, and reported as false.
                LogHelper.WriteException(e, System.Reflection.MethodBase.GetCurrentMethod());
                MessageBox.Show(StringTable.Get(104026));
                return false;
            }
            return true;
        }
    }
}
