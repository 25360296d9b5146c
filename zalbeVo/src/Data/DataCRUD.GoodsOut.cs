/*
 * Reads, deletes and saves outbound-goods bills and single-item sale bills in the SQLite store.
 * Each query is built from a named SQL template in GlobalEnviroment and run through a helper
 * obtained from DataObjFctory. Writes happen in a fixed order: the bill rows first, then the
 * dependent figures (receivables, goods stock, customer accounts, bill state) are refreshed, so
 * those refreshes see the changed rows. Each method returns false at the first failed step, and
 * steps already done are not rolled back.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;

using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using zalbeVo.Data;
using zalbeVo.Data.Model;

namespace zalbeVo.Data
{
    public partial class DataCRUD
    {
        #region 商品出库

        /// <summary>
        /// 根据编号获取出库信息
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static GoodsOutInfo GetGoodsOutInfo(long nID)
        {
            string szSql = "";
            DataTable dt = null;
            GoodsOutInfo info = null;

            szSql = GlobalEnviroment.GetString(GlobalEnviroment.Sql.getGoodsOutInfo, nID);

            SqliteHelper helper = DataObjFctory.GetInstance().CreateSqliteHelper();
            dt = helper.ExecuteDataTable(szSql);

            // Only the first row is mapped; when no row matches, the method returns null, so
            // callers must check for it.
            if (dt.Rows.Count > 0)
            {
                info = new GoodsOutInfo();
                info.编号 = dt.Rows[0]["LogicNo"].ToString();
                info.日期 = (DateTime)dt.Rows[0]["BillDate"];
                // Numeric columns go through GetDB with a 0 or 0.0 fallback, while text columns
                // are read with ToString.
                info.ID = GetDB(dt.Rows[0]["ID"], 0L);
                info.单据编号 = dt.Rows[0]["BillNo"].ToString();
                info.SupplierID = GetDB(dt.Rows[0]["CustomerID"], 0L);
                info.类别 = dt.Rows[0]["TypeName"].ToString();
                info.品名 = dt.Rows[0]["GoodsName"].ToString();
                info.简拼 = dt.Rows[0]["Snap"].ToString();
                info.规格 = dt.Rows[0]["Spec"].ToString();
                info.GoodsID = GetDB(dt.Rows[0]["GoodsID"], 0L);
                info.数量 = GetDB(dt.Rows[0]["Numb"], 0d);
                info.出库价 = GetDB(dt.Rows[0]["OutPrice"], 0d);
                info.金额 = GetDB(dt.Rows[0]["Amount"], 0d);
                info.付款 = GetDB(dt.Rows[0]["Payment"], 0d);
                info.尚欠 = GetDB(dt.Rows[0]["OweMoney"], 0d);
                info.出库类别 = dt.Rows[0]["OutKind"].ToString();
                info.货号 = dt.Rows[0]["Barcode"].ToString();
                info.备注 = dt.Rows[0]["Remark"].ToString();
                info.库存数量 = GetDB(dt.Rows[0]["StockNumb"], 0d);
                info.操作员 = dt.Rows[0]["OP"].ToString();

                info.库存价 = GetDB( dt.Rows[0]["StockPrice"], 0d);
                info.库存金额 = GetDB(dt.Rows[0]["StockAmount"], 0d);
            }

            return info;
        }

        /// <summary>
        /// 删除出库单
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static bool DeleteGoodsOut(long nID)
        {
            string szSql = "";
            DataTable dt = null;
            long goodsID = 0;
            long supplierID = 0;
            bool bRet = false;

            // The bill is read before the delete so its goods and customer IDs are still available
            // for the stock recount and the BillNoMan.Cancel call afterwards.
            szSql = GlobalEnviroment.GetString(GlobalEnviroment.Sql.GetOutBill, nID);

            SqliteHelper helper = DataObjFctory.GetInstance().CreateSqliteHelper();
            dt = helper.ExecuteDataTable(szSql);

            // An unknown ID returns false before any write is attempted.
            if (dt.Rows.Count == 0)
            {
                return false;
            }

            goodsID = GetDB(dt.Rows[0]["GoodsID"], 0L);
            supplierID = GetDB(dt.Rows[0]["CustomerID"], 0L);

            szSql = GlobalEnviroment.GetString(GlobalEnviroment.Sql.deleteGoodsOut, nID, 4L);

            // The delete counts as successful only if at least one row was affected; each later
            // step runs only while bRet is still true.
            bRet = helper.ExecuteNonQuery(szSql) > 0;

            if (bRet)
            {
                // The stock recount runs after the row is removed, so the deleted quantity is no
                // longer counted.
                bRet = UpdateGoodsStock(goodsID);
            }

            if (bRet)
            {
                bRet = BillNoMan.Cancel(supplierID);
            }

            return bRet;
        }

        /// <summary>
        /// 获取出库类别信息
        /// </summary>
        /// <returns></returns>
        public static DataTable GetOutTypeInfo()
        {
            // Returns the distinct 出库类别 values of the GoodsOut table, sorted ascending.
            return GetFieldValueList("GoodsOut", "出库类别", "", "出库类别 ASC");
        }

        #endregion

        public static string GetNewFlowNo_GoodsOut(DateTime dtBill)
        {
            // Uses the XSBill bill type, the bill date and the 单据编号 column of GoodsOut to produce
            // the next flow number.
            return BillNoMan.GetNewFlowNo(GlobalEnviroment.BillType.XSBill, dtBill, 4, "单据编号", new string[] { "GoodsOut" });
        }

        /// <summary>
        /// Inserts when info.ID is 0 and updates otherwise; nOldGoodsID and nOldCustomerID are the
        /// goods and customer before the edit, so their stock and account can be recounted, and 0
        /// skips those recounts.
        /// </summary>
        public static bool SaveSaleInfo(SaleInfo info, long nOldGoodsID, long nOldCustomerID)
        {
            string szSql;

            object[] p;
            object boRet;

            int nAffair = 0;

            if (info.ID == 0)
            {
                szSql = GlobalEnviroment.GetString(GlobalEnviroment.Sql.addSaleInfo);

                p = new object[]
                {
                        info.日期, info.流水号, info.收银员, info.数量,
                        info.销售额, info.优惠额, info.应收额, info.收款额,
                        info.尚欠额, info.利润, info.CustomerID, info.单据类型ID,
                        info.备注
                };

                boRet = SqliteHelper.AddNew(DataObjFctory.GetInstance().CreateSqliteHelper(), szSql, p);

                // When AddNew returns a long, it becomes info.ID, which the detail row below uses
                // to link to the new header.
                if (boRet is long)
                {
                    info.ID = (long)boRet;
                }

                // 添加明细
                szSql = GlobalEnviroment.GetString(GlobalEnviroment.Sql.addSaleDetail);

                // The order of these values must match the placeholders of the addSaleDetail
                // template.
                p = new object[]
                {
                        info.ID, info.GoodsID, info.成本价, info.零售价,
                        info.优惠价, info.数量, info.应收额, info.利润
                };

                nAffair = DataObjFctory.GetInstance().CreateSqliteHelper().ExecuteNonQuery(szSql, p);
            }
            else
            {
                // 修改流水
                szSql = GlobalEnviroment.GetString(GlobalEnviroment.Sql.updateSaleInfo);

                object[] objPara = new object[]
                {
                     info.日期, info.流水号, info.收银员, info.数量,
                     info.销售额, info.优惠额, info.应收额, info.收款额,
                     info.尚欠额, info.利润, info.CustomerID, info.单据类型ID,
                     info.备注,
                     info.ID
                };

                nAffair = DataObjFctory.GetInstance().CreateSqliteHelper().ExecuteNonQuery(szSql, objPara);

                // If the header update touched no rows, the method stops before the detail row is
                // updated.
                if (nAffair <= 0)
                {
                    return false;
                }

                // 修改明细
                szSql = GlobalEnviroment.GetString(GlobalEnviroment.Sql.updateSaleDetail);

                objPara = new object[]
                {
                     info.GoodsID, info.成本价, info.零售价, info.优惠价,
                     info.数量, info.应收额, info.利润,
                     info.ID
                };

                nAffair = DataObjFctory.GetInstance().CreateSqliteHelper().ExecuteNonQuery(szSql, objPara);
            }

            // On the insert path, only the detail insert's row count is checked here.
            if (nAffair <= 0)
            {
                return false;
            }

            // The receivable record for the bill is written before the stock recount; a result of
            // 0 or less aborts the save.
            if (RecPay_Util.SaveSaleBillRecPay(info.ID, RecPayType.单品销售应收) <= 0)
            {
                return false;
            }

            if (!UpdateGoodsStock(info.GoodsID))
            {
                return false;
            }

            if (nOldGoodsID > 0 && nOldGoodsID != info.GoodsID)
            {
                // 原商品库存重新统计
                if (!UpdateGoodsStock(nOldGoodsID))
                {
                    return false;
                }
            }

            // The previous customer's account is recounted only when it was set (greater than 0)
            // and differs from the current customer.
            if (nOldCustomerID > 0 && nOldCustomerID != info.CustomerID)
            {
                // 原客户账款重新统计
                if (!UpdateCustomerAccount(nOldCustomerID))
                {
                    return false;
                }
            }

            // The final result is the outcome of UpdateSaleBillState for this bill, called with
            // false.
            return UpdateSaleBillState(info.ID, false);
        }
    }
}
