/*
 * Reads and writes stocktaking records, cash-ledger entries and suppliers through static DbLib
 * queries against a SQLite store (it uses ifnull and last_insert_rowid). Every successful
 * cash-ledger insert, update or delete is followed by Common.CalcCashBalance, so the stored
 * balance follows the ledger rows. A sale-based ledger save loads the sale first and then reuses
 * any ledger row that already has the same bill and type. Supplier saves run
 * Common.CalcSupplierPendingPayment unless the caller turns that off. The bulk stocktaking delete
 * calls the single-record delete once per ID.
 */
using System;
using System.Data;
using ZalneNex;
using log4net;
using zalbeVo.Data.Model;

namespace zalbeVo.Data {
    public partial class DataCRUD {
        #region 盘点

        /// <summary>
        /// 获取盘点详细信息
        /// </summary>
        /// <param name="nID">盘点ID</param>
        /// <returns>盘点信息，如果没找到则返回null</returns>
        public static StocktakingInfo GetStocktakingInfo(long nID) {

            //得到StocktakingInfo
            System.Data.DataRow rowStock = DbLib.FillOne("SELECT id as ID, bh as 编号, pdlx as 类型ID, ksscsj as 开始时间, jzsscsj as 结束时间, pyjesjy as 盈亏金额, pyspzs as 盈亏数量, beizhu as 备注, skymc as 收银员 FROM sjpdztb WHERE ID=" + nID.ToString(), "");
            // FillOne returns null when no header row matches, and the method then returns null
            // without reading any detail rows.
            if (rowStock != null) {
                StocktakingInfo stocktakingInfo = new StocktakingInfo();
                stocktakingInfo.编号 = rowStock["编号"].ToString();
                stocktakingInfo.类型 = Common.ConvertToLong(rowStock["类型ID"], 0);
                stocktakingInfo.开始时间 = (DateTime)rowStock["开始时间"];
                stocktakingInfo.结束时间 = (DateTime)rowStock["结束时间"];
                stocktakingInfo.盈亏金额 = Common.ConvertToDouble(rowStock["盈亏金额"], 0);
                stocktakingInfo.盈亏数量 = Common.ConvertToDouble(rowStock["盈亏数量"], 0);
                stocktakingInfo.备注 = rowStock["备注"].ToString();
                stocktakingInfo.收银员 = rowStock["收银员"].ToString();

                //得到StocktakingData
                string sql = string.Format("SELECT balx AS 盘点类型,spdh AS 商品代号,htiao AS 商品条码,khuo AS 商品货号,smshuo AS 商品品名,sjsl AS 实时库存,qzbmshuo AS 实时仓位,zjsl AS 账面库存,spsl AS 盘点数量,sppyj AS 商品单价,spykje AS 有损货品价值 " +
                    "FROM {0}", GetStocktakingTableName(nID));
                // The detail rows come from the table whose name GetStocktakingTableName gives for
                // nID, not from sjpdztb. The DataTable is attached to the result as it is.
                System.Data.DataTable dt = DbLib.Fill(sql);

                stocktakingInfo.data = dt;

                // ID is copied from the argument, not from the row, so it equals the ID that was
                // searched for.
                stocktakingInfo.ID = nID;
                return stocktakingInfo;
            } else {
                return null;
            }
        }

        /// <summary>
        /// 删除盘点信息
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static bool DeleteStocktakingInfo(long nID) {
            string sql = string.Format("DELETE FROM sjpdztb WHERE ([ID]={0})",
                nID, nID);

            // Returns true only when the database reports at least one deleted row. An ID with no
            // matching row gives false.
            return DbLib.Execute(sql) > 0;
        }

        /// <summary>
        /// 删除当前所有盘点信息
        /// </summary>
        /// <returns></returns>
        public static bool DeleteStocktaking() {
            string sql = "";

            sql = string.Format("SELECT ID FROM sjpdztb");

            // All IDs are loaded first, and each is then deleted on its own through
            // DeleteStocktakingInfo.
            DataTable dt = DbLib.Fill(sql);
            bool bOpStatus = true;
            foreach (DataRow row in dt.Rows) {
                // The loop stops at the first failed delete, so rows after it are left in place.
                // An empty table returns true.
                if (bOpStatus == false) {
                    break;
                }
                bOpStatus = (DeleteStocktakingInfo(Common.ConvertToLong(row["ID"])));

            }
            return bOpStatus;
        }

        #endregion

        #region 收付款

        public static bool SaveMoneyInfo(MoneyInfo info) {
            string sql = "";
            int nRet = 0;
            // An ID of zero or less means the record is new and gets an INSERT. A positive ID
            // updates that row.
            if (info.ID <= 0) //插入
            {
                sql = string.Format("INSERT INTO [xy_MoneyInfo] ([单据编号],[类型ID],[收支类别],[金额],[日期],[收银员],[备注],[BillID]) VALUES (@单据编号,@类型ID,@收支类别,@金额,@日期,@收银员,@备注,@BillID)");
            }
            else//修改
            {
                sql = string.Format("UPDATE [xy_MoneyInfo] SET [单据编号]=@单据编号,[类型ID]=@类型ID,[收支类别]=@收支类别,[金额]=@金额,[日期]=@日期,[收银员]=@收银员,[备注]=@备注,[BillID]=@BillID WHERE ([ID]=@ID)");
            }
            // One array serves both statements. ID comes last, where @ID appears in the UPDATE,
            // and the INSERT has no @ID placeholder.
            object[] param = new object[] { info.单据编号, info.类型ID, info.收支类别, info.金额, info.日期, info.收银员, info.备注, info.BillID, info.ID };
            nRet = DbLib.Execute(sql, param);
            if (nRet > 0) {
                // The cash balance is recalculated only after a write that changed at least one
                // row.
                Common.CalcCashBalance();
                return true;
            } else {
                return false;
            }
        }

        public static bool SaveMoneyInfo(long nID, bool bOther) {

            SaleInfo si = null;
            if (bOther == false) {
                // bOther picks the source of the sale: GetSaleInfo for goods sales,
                // GetOtherSaleInfo for other sales. It also picks the money type set below.
                si = GetSaleInfo(nID);
            } else {
                si = GetOtherSaleInfo(nID);
            }
            if (si == null) return false;
            MoneyInfo mi = new MoneyInfo();
            mi.日期 = si.日期;
            mi.单据编号 = si.流水号;
            // The income/expense category is left empty for sale-generated entries, so
            // GetCashFlowTypeInfo never lists them.
            mi.收支类别 = "";
            if (bOther == false) {
                SetMoneyType(mi, MoneyType.商品销售);
            } else {
                SetMoneyType(mi, MoneyType.其他销售);
            }
            mi.金额 = si.收款额;
            mi.备注 = si.备注;
            mi.收银员 = si.收银员;
            mi.BillID = nID;

            // The lookup uses both BillID and type. For example, goods sale 42 and other sale 42
            // get separate ledger rows, and saving goods sale 42 again updates its first row.
            string sql = string.Format("SELECT [ID] FROM [xy_MoneyInfo] WHERE " +
                "[BillID]={0} AND [类型ID]={1}", nID, (long)GetMoneyType(mi));
            object objID = DbLib.ExecuteScalar(sql);
            // When no row matches, the scalar is not a long and ID keeps its constructed value, so
            // the save below takes the insert or update branch based on that value.
            if (objID is long) {
                mi.ID = (long)objID;
            }
            return SaveMoneyInfo(mi);
        }

        public static MoneyInfo GetMoneyInfo(long nID) {

            string sql = string.Format("SELECT * FROM [xy_MoneyInfo] WHERE " +
                "[ID]={0}", nID);
            System.Data.DataTable dt = DbLib.Fill(sql);
            // Only the first returned row is mapped. If nothing matches, the method returns null.
            if (dt.Rows.Count > 0) {
                MoneyInfo mi = new MoneyInfo();
                mi.备注 = dt.Rows[0]["备注"].ToString();
                mi.单据编号 = dt.Rows[0]["单据编号"].ToString();
                mi.ID = nID;
                mi.收银员 = dt.Rows[0]["收银员"].ToString();
                mi.金额 = Common.ConvertToDouble(dt.Rows[0]["金额"], 0);
                mi.日期 = (DateTime)dt.Rows[0]["日期"];
                mi.类型ID = Common.ConvertToLong(dt.Rows[0]["类型ID"], 0);
                mi.收支类别 = dt.Rows[0]["收支类别"].ToString();
                return mi;
            } else {
                return null;
            }
        }

        /// <summary>
        /// 删除现金流水账
        /// </summary>
        /// <param name="nID">账目号</param>
        /// <returns></returns>
        public static bool DeleteMoneyInfo(long nID) {
            // The cash balance is recalculated only when a row was actually deleted.
            if (DbLib.ExecuteSql("DELETE FROM [xy_MoneyInfo] WHERE ([ID]=" + nID.ToString() + ")") > 0) {
                Common.CalcCashBalance();
                return true;
            }
            return false;
        }

        //流水帐现金流类型
        public static System.Data.DataTable GetCashFlowTypeInfo() {
            // ifnull turns a NULL category into an empty string, so both NULL and empty categories
            // are dropped before DISTINCT is applied.
            System.Data.DataTable rt = DbLib.Fill("SELECT DISTINCT 收支类别 FROM xy_MoneyInfo WHERE ifnull(收支类别,'')<>''");
            return rt;
        }

        #endregion

        #region 供应商

        /// <summary>
        /// 保存供应商信息
        /// </summary>
        /// <param name="info"></param>
        public static long SaveSupplierInfo(SupplierInfo info) {

            // Always asks for the pending-payment recalculation after the save.
            return SaveSupplierInfo(info, true);
        }

        /// <summary>
        /// 保存供应商信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="bNeedRecalc">如果等于false表示不需要重新计算</param>
        /// <returns></returns>
        public static long SaveSupplierInfo(SupplierInfo info, bool bNeedRecalc) {

            //info.ID==0:插入(插入成功后，info.ID= 插入的记录(新供应商ID)）
            //info.ID>0 : 修改 
            string sql = "";
            int nRet = 0;
            if (info.ID <= 0) //插入
            {
                // The appended SELECT last_insert_rowid() makes ExecuteScalar return the new row's
                // ID in the same call as the insert.
                sql = string.Format("INSERT INTO [xy_SupplierInfo] ([名称],[简拼],[联系人],[电话],[手机],[邮箱],[地址],[备注],[QQ],[类型],[开户行],[户名],[账号],[初始欠额]) VALUES (@名称,@简拼,@联系人,@电话,@手机,@邮箱,@地址,@备注,@QQ,@类型,@开户行,@户名,@账号,@初始欠额);SELECT last_insert_rowid()");
                object[] param = new object[] { info.名称, info.简拼, info.联系人, info.电话, info.手机, info.邮箱,
                                                info.地址, info.备注, info.QQ, info.类型, info.开户行, info.户名, info.账号, info.初始欠额 };
                object objID = DbLib.ExecuteScalar(sql, param);
                // A non-long scalar leaves nRet at 0, so a failed insert returns 0. On success the
                // new ID is written back into info.
                if (objID is long) {
                    info.ID = (long)objID;
                    nRet = 1;
                }
            } else//修改
            {
                sql = string.Format("UPDATE [xy_SupplierInfo] SET [名称]=@名称,[简拼]=@简拼,[联系人]=@联系人,[电话]=@电话,[手机]=@手机,[邮箱]=@邮箱,[地址]=@地址,[备注]=@备注,[QQ]=@QQ,[类型]=@类型,[开户行]=@开户行,[户名]=@户名,[账号]=@账号,[初始欠额]=@初始欠额 WHERE ([ID]=@ID)");
                object[] param = new object[] { info.名称, info.简拼, info.联系人, info.电话, info.手机, info.邮箱,
                                                info.地址, info.备注, info.QQ, info.类型, info.开户行, info.户名, info.账号, info.初始欠额, info.ID };
                nRet = DbLib.Execute(sql, param);
            }
            // A return of 0 means failure, because real IDs are positive.
            if (nRet <= 0) {
                return 0;
            }

            if (bNeedRecalc) {
                // If the recalculation fails, the method still returns 0 even though the row was
                // already saved. For example, a saved supplier 7 whose recalculation fails is
                // reported as 0, not 7.
                if (!Common.CalcSupplierPendingPayment(info.ID)) {
                    return 0;
                }
            }
            return info.ID;
        }
        #endregion

    }
}
