/*
 * Reads and writes store records in SQLite through the shared DataMgr helper: a product's price
 * flag, cashier settlements, and stocktaking headers with their row details. Settlements
 * round-trip through one table, with SaveSettlement and GetSettlementInfo using the same
 * column-to-field mapping. Each stocktaking header row gets its own detail table, named from the
 * header's row id. SaveStocktaking must insert the header before it can name and fill that table.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using ZalneNex;
using zalbeVo.Data.Model;

namespace zalbeVo.Data
{
    public partial class DataCRUD
    {
        #region 商品资料调整零售价 -----------------------------------------------------------------
        /// <summary>
        /// Writes flag 1 plus the new price when bUsePoint is true; otherwise it writes flag 2 and
        /// leaves the stored xsjzhtsjg price untouched. Returns false when no row matches strNo.
        /// </summary>
        public static bool SavePointPrice(string strNo, bool bUsePoint, double dbPrice) {
            string strSql = "";
            object[] paraValues = null;

            if (bUsePoint)
            {
                strSql = " update rshp SET sjsfjzljzkzq = 1, xsjzhtsjg = @xsjzhtsjg WHERE spdh = @spdh ";
                // Values follow the order of the named placeholders in strSql: price first, then
                // product code.
                paraValues = new object[] { dbPrice, strNo };
            }
            else
            {
                strSql = " update rshp SET sjsfjzljzkzq = 2 WHERE spdh = @spdh ";
                paraValues = new object[] { strNo };
            }
            return DataMgr.Instance.ExecuteNonQuery(strSql, paraValues) > 0;
        }
        #endregion
        #region 收银员结算 ---------------------------------------------------------------------
        public static bool SaveSettlement(SettlementInfo info)
        {
            string strSql = "";
            object[] paraValues = null;

            // The insert and last_insert_rowid run as one batch, so the scalar result is the new
            // row id.
            strSql = string.Format(@"insert into ccgxjldsdzb
(jssj,skymc,ksscsj,jzsscsj,rkspsl,rgzje,fmrkfy,gzeyf,shdj,shje,xsspsl,xszje,xszqzje,xsshzje,mjll,shspsl,rkspzs,xskj,mjzye,yjdhsje,xssszfsje,hfhje,byly)
values
(@jssj,@skymc,@ksscsj,@jzsscsj,@rkspsl,@rgzje,@fmrkfy,@gzeyf,@shdj,@shje,@xsspsl,@xszje,@xszqzje,@xsshzje,@mjll,@shspsl,@rkspzs,@xskj,@mjzye,@yjdhsje,@xssszfsje,@hfhje,@byly);select last_insert_rowid();");
            // Positional: the 23 values must line up with the 23 columns above. For example, the
            // ninth value, 入库_实付金额, lands in shdj. GetSettlementInfo reads each column back into
            // the same field, so a change here needs the matching change there.
            paraValues = new object[] {
                    info.时间,
                    info.收银员,
                    info.上班时间,
                    info.下班时间,
                    info.入库_商品数量,
                    info.入库_商品金额,
                    info.入库_优惠金额,
                    info.入库_应付金额,
                    info.入库_实付金额,
                    info.入库_尚欠金额,
                    info.出库_商品数量,
                    info.出库_商品金额,
                    info.出库_应收金额,
                    info.出库_实收金额,
                    info.出库_尚欠金额,
                    info.销售_商品数量,
                    info.销售_小票数量,
                    info.销售_零售金额,
                    info.销售_优惠金额,
                    info.销售_应收金额,
                    info.销售_实收金额,
                    info.销售_尚欠金额,
                    info.备注
            };
            object pFindValue = DataMgr.Instance.ExecuteScale(strSql, paraValues);
            // info.ID is overwritten only when the scalar comes back as a long; otherwise it keeps
            // whatever value it had before the call.
            if (pFindValue is long)
            {
                info.ID = (long)pFindValue;
            }

            return info.ID > 0;
        }
        public static SettlementInfo GetSettlementInfo(long nID)
        {
            string strSql = "";
            DataRow pRow = null;
            SettlementInfo info = null;

            // nID is a long, so formatting it into the SQL text can only yield digits.
            strSql = string.Format(@"select * from ccgxjldsdzb where id = {0}", nID.ToString());
            pRow = GetDataRow(strSql);
            if (pRow == null) {
                return null;
            }
            info = new SettlementInfo();
            info.ID = nID;
            // The date columns are cast with no fallback, so a NULL in jssj, ksscsj or jzsscsj
            // raises InvalidCastException. A NULL in a text column becomes "" through
            // DBNull.ToString().
            info.时间=(DateTime)pRow["jssj"];
            info.收银员=pRow["skymc"].ToString();
            info.上班时间=(DateTime)pRow["ksscsj"];
            info.下班时间=(DateTime)pRow["jzsscsj"];
            // Numeric columns go through IsNull with a typed zero fallback, so the unboxing cast
            // to double or long matches that fallback's type.
            info.入库_商品数量=(double)IsNull(pRow["rkspsl"],0d);
            info.入库_商品金额=(double)IsNull(pRow["rgzje"],0d);
            info.入库_应付金额=(double)IsNull(pRow["gzeyf"],0d);
            info.入库_优惠金额=(double)IsNull(pRow["fmrkfy"],0d);
            info.出库_商品数量=(double)IsNull(pRow["xsspsl"],0d);
            info.出库_商品金额=(double)IsNull(pRow["xszje"],0d);
            info.出库_应收金额=(double)IsNull(pRow["xszqzje"],0d);
            info.出库_实收金额=(double)IsNull(pRow["xsshzje"],0d);
            info.出库_尚欠金额=(double)IsNull(pRow["mjll"],0d);
            info.销售_零售金额=(double)IsNull(pRow["xskj"],0d);
            info.销售_实收金额=(double)IsNull(pRow["xssszfsje"],0d);
            info.销售_应收金额=(double)IsNull(pRow["yjdhsje"],0d);
            info.销售_优惠金额=(double)IsNull(pRow["mjzye"],0d);
            info.销售_尚欠金额=(double)IsNull(pRow["hfhje"],0d);
            info.备注=pRow["byly"].ToString();
            info.销售_小票数量=(long)IsNull(pRow["rkspzs"],0L);
            info.入库_实付金额 = (double)IsNull(pRow["shdj"], 0d);
            info.入库_尚欠金额 = (double)IsNull(pRow["shje"], 0d);
            info.销售_商品数量 = (double)IsNull(pRow["shspsl"], 0d);

            return info;
        }
        public static bool DeleteSettlementInfo(long nID)
        {
            return ZalneNex.Db.Sqlite.DeleteRecordByID("ccgxjldsdzb", nID);
        }
        #endregion
        #region 库存盘点 --------------------------------------------------------------------------
        public static string GetNewStocktakingNo()
        {
            string strSql = "";
            string strNewNo = "";

            strSql = string.Format("select max(bh) from sjpdztb;");

            object pGet = DataMgr.Instance.ExecuteScale(strSql);
            long nNewNo = 0;
            if (pGet is long)
            {
                nNewNo = (long)pGet;
            }
            // Builds today's date as yyyyMMdd followed by the counter, zero-padded to at least
            // three digits. A scalar of 5 gives the "006" suffix. An empty table returns NULL
            // rather than a long, which gives "001". A counter past 999 widens the suffix to four
            // digits.
            strNewNo = string.Format("{0}{1:D3}", DateTime.Now.ToString("yyyyMMdd"), (nNewNo + 1));

            return strNewNo;
        }
        /// <summary>
        /// Each stocktaking header row gets its own detail table. An id of 12 yields sjpdrklspb_12.
        /// </summary>
        public static string GetStocktakingTableName(long nID)
        {
            return string.Format("sjpdrklspb_{0}", nID);
        }
        public static bool SaveStocktaking(StocktakingInfo info)
        {
            string strSql = "";
            object[] paraValues = null;

            // Re-saving an existing record deletes it first and then inserts a fresh header. The
            // record therefore gets a new id and a new detail table; the old id is not reused.
            if (info.ID > 0)
            {
                if (!DeleteStocktakingInfo(info.ID))
                {
                    return false;
                }
            }
            strSql = string.Format(@"insert into sjpdztb(bh,skymc,ksscsj,jzsscsj,pyspzs,pyjesjy,beizhu,pdlx)
values(@bh,@skymc,@ksscsj,@jzsscsj,@pyspzs,@pyjesjy,@beizhu,@pdlx);select last_insert_rowid();");
            paraValues = new object[] {
                    info.编号,
                    info.收银员,
                    info.开始时间,
                    info.结束时间,
                    info.盈亏数量,
                    info.盈亏金额,
                    info.备注,
                    info.类型
            };
            object pFind = DataMgr.Instance.ExecuteScale(strSql, paraValues);
            if (pFind is long)
            {
                info.ID = (long)pFind;
            }

            if (info.ID > 0)
            {
                string strTableName = GetStocktakingTableName(info.ID);

                DataMgr.Instance.ExecuteNonQuery(string.Format("create table if not exists {0}(balx,spdh TEXT,htiao TEXT,khuo TEXT,smshuo TEXT,sjsl REAL,qzbmshuo TEXT,zjsl REAL,spsl REAL,sppyj REAL,spykje REAL)", strTableName));
                // Clears any rows already in a table with this name, so the detail rows written
                // below are the only ones it holds.
                DataMgr.Instance.ExecuteNonQuery(string.Format("delete from {0}", strTableName));

                // Binds to the shared connection and transaction, so these inserts take part in
                // whatever transaction ZalneNex.Db.Sqlite currently holds.
                SQLiteCommand pDbCommand = new SQLiteCommand(ZalneNex.Db.Sqlite.Connection);
                pDbCommand.Transaction = ZalneNex.Db.Sqlite.Trans;

                string strInsert = "";
                strInsert = string.Format(@"insert into {0}(balx,spdh,htiao,khuo,smshuo,sjsl,qzbmshuo,zjsl,spsl,sppyj,spykje)
values(?,?,?,?,?,?,?,?,?,?,?)",
                    strTableName);
                pDbCommand.CommandText = strInsert;
                // The eleven unnamed parameters are created once and reused for every row; each
                // loop pass overwrites their values before executing.
                SQLiteParameter[] pSqlParas = new SQLiteParameter[11];
                for (int i = 0; i < pSqlParas.Length; i++)
                {
                    pSqlParas[i] = new SQLiteParameter();
                }
                pDbCommand.Parameters.AddRange(pSqlParas);

                foreach (DataRow pRow in info.data.Rows)
                {
                    int n = 0;
                    // The assignment order must match the column list in strInsert. info.data must
                    // contain every named column, or the indexer throws.
                    pSqlParas[n++].Value = pRow["盘点类型"];
                    pSqlParas[n++].Value = pRow["商品代号"];
                    pSqlParas[n++].Value = pRow["商品条码"];
                    pSqlParas[n++].Value = pRow["商品货号"];
                    pSqlParas[n++].Value = pRow["商品品名"];
                    pSqlParas[n++].Value = pRow["实时库存"];
                    pSqlParas[n++].Value = pRow["实时仓位"];
                    pSqlParas[n++].Value = pRow["账面库存"];
                    pSqlParas[n++].Value = pRow["盘点数量"];
                    pSqlParas[n++].Value = pRow["商品单价"];
                    pSqlParas[n++].Value = pRow["有损货品价值"];
                    pDbCommand.ExecuteNonQuery();
                }
            }

            // Reflects only the header insert; a failure while writing detail rows surfaces as an
            // exception, not as false.
            return info.ID > 0;
        }
        /// <summary>
        /// Returns the highest header id, or 0 when the table is empty, because max over no rows
        /// gives NULL and not a long.
        /// </summary>
        public static long GetTempStocktaking()
        {
            string strSql = "";
            strSql = string.Format("select max(id) from sjpdztb;");

            object pFind = DataMgr.Instance.ExecuteScale(strSql);

            if (pFind is long) {
                return (long)pFind;
            }
            return 0;
        }
        #endregion
    }
}
