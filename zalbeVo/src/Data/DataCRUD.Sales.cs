/*
 * Saves, loads and deletes sale records along with their detail rows and any receivable entry for
 * an unpaid balance. Saving a sale that already has an ID deletes it first and then inserts it
 * again, so the row gets a new ID, which is written back to the object. Each inserted detail row
 * is followed by a stock update. Loading by flow number or by ID both pass the single row to one
 * mapper, which also loads the detail table. Deleting removes the sale, its matching receivables
 * and its details, then recomputes the customer's receivable total.
 */
using System;
using zalbeVo.Data.Model;
using ZalneNex.Db;
using System.Data;
using System.Runtime.CompilerServices;

namespace zalbeVo.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// 保存销售信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveSaleInfo(SaleInfo info,long nOldCustomerID)
        {
            string strSql;
            // An existing sale is not updated in place. DeleteSaleInfo removes it together with
            // its details and receivables, and the insert below replaces it, so info.ID is
            // overwritten with the new row's ID.
            if (info.ID > 0)
            {
                if (DeleteSaleInfo(info.ID) == false)
                {
                    return false;
                }
            }
            strSql = "insert into SaleInfo(" +
                "编号,流水号,收银员,数量,销售额,零售价,日期,收款额,应收额,优惠额,成本价,CustomerID," +
                 "尚欠额,单据类型ID,备注,利润)values(" +
                "@编号,@流水号,@收银员,@数量,@销售额,@零售价,@日期,@收款额,@应收额,@优惠额,@成本价,@CustomerID," +
                 "@尚欠额,@单据类型ID,@备注,@利润)";

            // The values are listed in the same order as the placeholders in the statement above,
            // so keep the two in step when a column is added.
            object[] oo  = new object[]{
                info.编号,
                info.流水号,
                info.收银员,
                info.数量,
                info.销售额,
                info.零售价,
                info.日期,
                info.收款额,
                info.应收额,
                info.优惠额,
                info.成本价,
                info.CustomerID,
                info.尚欠额,
                info.单据类型ID,
                info.备注,
                info.利润
            };
            int i = MainDB.ExecuteNonQuery(strSql,oo);
            if (i <= 0)
            {
                return false;
            }
            // The new row ID is read straight after the insert, before any detail insert changes
            // it. It becomes info.ID and is used as PosID for every detail row and as BillID for
            // the receivable.
            info.ID = ZalneNex.Db.Sqlite.GetLastInsertRowID();
            foreach (DataRow row in info.DataPosDetail.Rows)
            {
                // The detail column 数量 is filled from the table's 销售数量 column, and the stock
                // update uses the row's ID column.
                strSql = "insert into PosDetail(编号,PosID,销售额,数量,优惠额)values(@编号,@PosID,@销售额,@数量,@优惠额)";
                oo = new object[] { row["编号"]
                    ,info.ID,row["销售额"],row["销售数量"],row["优惠额"]};
                i = MainDB.ExecuteNonQuery(strSql, oo);
                if (i <= 0)
                {
                    System.Diagnostics.Debug.Assert(false, "PosDetail", i.ToString());
                    return false;
                }
                if (!UpdateGoodsStock(Convert.ToInt64(row["ID"])))
                {
                    return false;
                }
            }

            #region 如果未保存到客户，则保存至客户应收

            // Only an underpaid sale creates a receivable. For example, with 应收额 100.5 and 收款额 60,
            // the cast below truncates 40.5 to 40.
            if (info.收款额 < info.应收额)
            {
                if ((info.CustomerID > 0) || (nOldCustomerID > 0))
                {
                    RecPayInfo recInfo = new RecPayInfo();
                    recInfo.日期 = info.日期;
                    recInfo.编号 = info.流水号;
                    recInfo.BillID = info.ID;
                    // The sale's current customer takes precedence, and the old customer ID is
                    // used only when CustomerID is 0.
                    if (info.CustomerID == 0)
                    {
                        recInfo.CompanyID = nOldCustomerID;
                    }
                    else
                    {
                        recInfo.CompanyID = info.CustomerID;
                    }
                    recInfo.单据类型 = RecPayType.销售应收;
                    recInfo.CompanyType = 1;
                    recInfo.应收应付 = (int)(info.应收额 - info.收款额);
                    recInfo.收入 = 0;
                    recInfo.备注 = "";
                    // A result of zero or less from SaveRecPayInfo counts as a failed save.
                    if (DataCRUD.SaveRecPayInfo(recInfo) <= 0)//save recpayfield
                    {
                        return false;
                    }
                }
                else
                {
                    // An underpaid sale with neither a current nor an old customer fails the whole
                    // save.
                    System.Diagnostics.Debug.Assert(false, "应该有客户ID"); 
                    return false;
                }
            }
            #endregion
            return true;
        }

        /// <summary>
        /// 取得销售信息
        /// </summary>
        /// <param name="strFlowNo"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SaleInfo GetSaleInfo(string strFlowNo)
        {
            string strSql;
            // Both public overloads only build a query and hand the row to the protected mapper,
            // which returns null when given a null row.
            strSql = JxcDB.FORMAT_SALEINFO_BYFLOWNO(strFlowNo);
            DataRow dr= DataCRUD.GetDataRow(strSql);
            return GetSaleInfo(dr);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SaleInfo GetSaleInfo(long nID)
        {
            string strSql;
            strSql = JxcDB.FORMAT_SALEINFO_BYID(nID);
            DataRow dr = DataCRUD.GetDataRow(strSql);
            return GetSaleInfo(dr);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static SaleInfo GetSaleInfo(DataRow dr)
        {
            SaleInfo info;
            if (dr == null)
            {
                return null;
            }
            info = new SaleInfo();
            info.ID = Convert.ToInt64(dr["ID"]);
            info.编号 = dr["编号"].ToString();
            info.流水号 = dr["流水号"].ToString();
            info.收银员 = dr["收银员"].ToString();
            // GetDB is given 0d or 0 as the fallback, matching the type of the field being filled.
            info.数量 = DataCRUD.GetDB(dr["数量"],0d);
            info.销售额 = DataCRUD.GetDB(dr["销售额"],0d);
            info.零售价 = DataCRUD.GetDB(dr["零售价"],0d);
            info.日期 = Convert.ToDateTime(dr["日期"]);
            info.收款额 =DataCRUD.GetDB( dr["收款额"],0d);
            info.应收额 = DataCRUD.GetDB(dr["应收额"],0d);
            info.优惠额 = DataCRUD.GetDB(dr["优惠额"],0d);
            info.成本价 = DataCRUD.GetDB(dr["成本价"],0d);
            info.CustomerID = DataCRUD.GetDB(dr["CustomerID"],0);
            info.优惠价 = DataCRUD.GetDB(dr["优惠价"],0d);
            info.尚欠额 = DataCRUD.GetDB(dr["尚欠额"],0d);
            info.单据类型ID = DataCRUD.GetDB(dr["单据类型ID"], 0);
            info.备注 = dr["备注"].ToString();
            string strSql;
            strSql = JxcDB.FORMAT_POSDETAIL_SALEINFO(info.ID);
            System.Data.DataTable dt = DataCRUD.GetDataTable(strSql);
            info.DataPosDetail = dt;
            // For a single-goods sale, the first detail row supplies GoodsID, profit, goods code
            // and 优惠价, so at least one detail row must exist for this branch.
            if (info.单据类型 == PosType.单品销售)
            {
                info.GoodsID = DataCRUD.GetDB(dt.Rows[0]["GoodsID"], 0);
                info.利润 = DataCRUD.GetDB(dt.Rows[0]["利润"], 0d);
                // The sale row keeps no goods code or sale price; the edit window reads them here.
                info.编号 = dt.Rows[0]["编号"].ToString();
                info.优惠价 = DataCRUD.GetDB(dt.Rows[0]["优惠价"], 0d);
            }
            return info;
        }

        /// <summary>
        /// 删除销售信息
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeleteSaleInfo(long nID)
        {
            string strSql;
            // An ID of zero or below means nothing was saved yet, so it returns true without
            // touching the database, which lets SaveSaleInfo call this unconditionally.
            if (nID <= 0)
            {
                return true;
            }
            // The customer ID is read before any delete because the sale row is gone afterwards,
            // and the final resync needs it. It falls back to 0L when nothing is returned.
            long nCustomerID = DataCRUD.GetDB(MainDB.ExecuteScalar(JxcDB.FORMAT_SALEINFO_CUSTOMERID_BYID(nID)), 0L);
            //取得销售信息
            //如果有收款，删除相应的子表信息
            //删除收款表对应的PosID=nID
            strSql = "select 数量,销售额,零售价,日期,收款额,应收额,优惠额,成本价,ID,CustomerID,单据类型ID from SaleInfo where ID=" + nID;
            DataTable dt = DataCRUD.GetDataTable(strSql);
            if (dt.Rows.Count == 0)
            {
                return true;//不存在表示已经删除
            }
            DataRow dr = dt.Rows[0];
            long nPosID = GetDB(dr["ID"], 0L);

            strSql = JxcDB.FORMAT_DELETE_SALEINFO(nID);
            int i = MainDB.ExecuteNonQuery(strSql);

            if (nPosID > 0)
            {
                // Receivable entries are matched by BillID and limited to the listed document type
                // IDs, so entries of other types pointing at the same ID stay.
                strSql = "delete from "+  JxcDB.TABLE_RecPayInfo + " where BillID=@posID and 单据类型ID in (12,13,15)";
                i = MainDB.ExecuteNonQuery(strSql, new object[] { nPosID });
            }
            if (nID > 0)
            {
                strSql = "delete from PosDetail where PosID=@PosID";
                i = MainDB.ExecuteNonQuery(strSql, new object[] { nID });
            }

            // This runs after the receivable rows are removed, so the recomputed total no longer
            // includes them.
            DataCRUD.SyncSumCustomerRecPayReceivable(nCustomerID);

            // The result reflects only the last statement run, the PosDetail delete: -1 is a
            // failure, while a sale with no detail rows deletes none and still succeeds.
            return i >= 0;
        }
    }
}
