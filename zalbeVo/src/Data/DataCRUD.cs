/*
 * Writes goods-in bills and their detail lines to the database, and keeps stock and payables in
 * step with them. AddLibIn inserts a bill header and then one detail line taken from the first row
 * of dtDetail. SaveGoodsIn updates the header or inserts it, then calls SaveGoodsInDetail, then
 * updates the payable and the supplier balance through FinCore. SaveGoodsInDetail writes the
 * DataTable's pending deletions, edits and additions, and recalculates stock for every item it
 * touches. Each method returns false at the first step that fails.
 */
namespace zalbeVo.Data {
    using Data;
    using Data.Model;
    using ZalneNex;
    using System;
    using System.Data;
    using System.Globalization;

    public partial class DataCRUD {
        /// <summary>
        /// Only row 0 of info.dtDetail is written, so an empty table throws at the next line. The
        /// method returns false if the header insert yields no positive id or if the detail batch
        /// affects no rows.
        /// </summary>
        public static bool AddLibIn(GoodsInInfo info, bool bUpdateInPrice, bool bRecalcLib) {
            int recid = 0;
            string sql = string.Empty;
            DataRow dr = info.dtDetail.Rows[0];
            sql = GetInsertSQL_GoodsIn();
            // The scalar must come back as a boxed long, because the double cast unboxes it first.
            // The values must stay in the order that the GetInsertSQL_GoodsIn statement expects.
            recid = (int) (long) FlyRecord.ExecuteScalar(FlyRecord.GetCurrentConnection(), sql, new object[] {
                info.日期.ToString("yyyy-MM-dd"),
                info.单据编号,
                info.数量,
                info.商品金额,
                info.优惠金额,
                info.应付,
                info.付款,
                info.尚欠,
                info.备注,
                info.SupplierID,
                info.操作员,
                info.单据类型
            });
            if (recid > 0) {
                info.ID = recid;
            }
            if (recid <= 0) {
                return false;
            }
            // The header id must already be in info.ID here. Quotes in 备注 are doubled so the
            // literal stays closed: O'Neil becomes 'O''Neil'.
            sql = string.Format("Insert into Goods_In_Detail (I_ID,ItemID,单价,数量,金额,备注,序号) Values({0},{1},{2},{3},{4},'{5}',{6})", new object[] {
                info.ID,
                Convert.ToInt64(dr["ItemID"]),
                ToSqlNumber(dr["单价"]),
                ToSqlNumber(dr["数量"]),
                ToSqlNumber(dr["金额"]),
                Convert.ToString(dr["备注"]).Replace("'", "''"),
                ToSqlNumber(dr["行号"])
            });
            if (bUpdateInPrice) {
                // The price update is appended to the same batch with ';'. A single
                // ExecuteNonQuery then runs both statements, and its count covers both.
                sql = sql + string.Format(";Update Goods Set 进价={0} Where GoodsID={1}", ToSqlNumber(dr["单价"]), Convert.ToInt64(dr["ItemID"]));
            }
            recid = (int) FlyRecord.ExecuteNonQuery(FlyRecord.GetCurrentConnection(), sql, new object[0]);
            if (recid <= 0) {
                return false;
            }
            if (!bRecalcLib) {
                return true;
            }
            // ItemID is unboxed directly here rather than converted, so the column must hold long
            // values.
            return LibraryCore.CalcLibrary((long) dr["ItemID"]);
        }

        /// <summary>
        /// Invariant culture keeps '.' as the decimal separator whatever the thread culture is. For
        /// example, 12.5 stays "12.5" even where the culture would print "12,5". A DBNull value
        /// makes Convert.ToDecimal throw.
        /// </summary>
        private static string ToSqlNumber(object value) {
            return Convert.ToDecimal(value).ToString(CultureInfo.InvariantCulture);
        }

        public static bool SaveGoodsIn(GoodsInInfo info) {
            string sql = string.Empty;
            int recid = 0;
            if (info.ID > 0L) {
                // SupplierName is copied from the supplier inside the statement, so it follows the
                // chosen SupplierID; the SET list follows the order of the values.
                sql = "Update Goods_In Set 日期=@日期,单据编号=@单据编号,数量=@数量,商品金额=@商品金额,优惠金额=@优惠金额,应付=@应付,付款=@付款,尚欠=@尚欠,备注=@备注,SupplierID=@SupplierID,SupplierName=(select s.名称 From xy_SupplierInfo As s Where s.ID=@SupplierID),操作员=@操作员,单据类型=@单据类型 Where ID=@ID";
                recid = (int) FlyRecord.ExecuteNonQuery(FlyRecord.GetCurrentConnection(), sql, new object[] {
                    info.日期.ToString("yyyy-MM-dd"),
                    info.单据编号,
                    info.数量,
                    info.商品金额,
                    info.优惠金额,
                    info.应付,
                    info.付款,
                    info.尚欠,
                    info.备注,
                    info.SupplierID,
                    info.操作员,
                    info.单据类型,
                    info.ID
                });
            } else if (info.ID <= 0L) {
                sql = GetInsertSQL_GoodsIn();
                recid = (int) (long) FlyRecord.ExecuteScalar(FlyRecord.GetCurrentConnection(), sql, new object[] {
                    info.日期.ToString("yyyy-MM-dd"),
                    info.单据编号,
                    info.数量,
                    info.商品金额,
                    info.优惠金额,
                    info.应付,
                    info.付款,
                    info.尚欠,
                    info.备注,
                    info.SupplierID,
                    info.操作员,
                    info.单据类型
                });
                if (recid > 0) {
                    info.ID = recid;
                }
            }
            // On the update path recid holds the affected row count, so 0 means no bill has that
            // ID. On the insert path it holds the new id.
            if (recid <= 0) {
                return false;
            }
            // The detail lines are written only after the header exists, because new lines take
            // info.ID as their I_ID.
            if (!SaveGoodsInDetail(info)) {
                return false;
            }
            // A result of 0 from UpdateRecPayBalance counts as success; only negative results
            // abort. Bill type 0 books as a single-item purchase payable, every other type as a batch one.
            recid = (int) FinCore.UpdateRecPayBalance(info.ID, (info.单据类型 == 0L) ? RecPayType.单品采购应付 : RecPayType.批量采购应付);
            if (recid == 0) {
                recid = 1;
            } else if (recid <= 0) {
                return false;
            }
            // The final result is that of the supplier balance update for info.SupplierID.
            return FinCore.UpdateCustomerBalance(info.SupplierID);
        }

        /// <summary>
        /// Works from DataRow states, so it must run before AcceptChanges on dtDetail. After
        /// AcceptChanges every GetChanges call returns null, nothing is written, and the method
        /// returns true.
        /// </summary>
        public static bool SaveGoodsInDetail(GoodsInInfo info) {
            string sql = string.Empty;
            int recid = 0;
            // GetChanges returns null when no row is in that state, which is why each block below
            // checks for null first.
            DataTable dtOld = info.dtDetail.GetChanges(DataRowState.Deleted);
            DataTable dtMod = info.dtDetail.GetChanges(DataRowState.Modified);
            DataTable dtAdd = info.dtDetail.GetChanges(DataRowState.Added);
            if (dtOld != null) {
                foreach (DataRow dr in dtOld.Rows) {
                    // Deleted rows expose only their Original version. The line is flagged with
                    // 删除='1' rather than removed, and stock for its item is recalculated
                    // afterwards.
                    sql = "Update Goods_In_Detail Set 删除='1' Where ID=" + Convert.ToInt64(dr["ID", DataRowVersion.Original]).ToString(CultureInfo.InvariantCulture);
                    recid = (int) FlyRecord.ExecuteNonQuery(FlyRecord.GetCurrentConnection(), sql, new object[0]);
                    if (recid <= 0) {
                        return false;
                    }
                    if (!LibraryCore.CalcLibrary((long) dr["ItemID", DataRowVersion.Original])) {
                        return false;
                    }
                }
            }
            if (dtMod != null) {
                foreach (DataRow dr in dtMod.Rows) {
                    // The stored ItemID is read before the update, so that a line moved to another
                    // item also refreshes the old item's stock. If no row matches, the unboxing
                    // throws.
                    sql = "Select ItemID From Goods_In_Detail Where ID=" + Convert.ToInt64(dr["ID"]).ToString(CultureInfo.InvariantCulture);
                    long oldItemId = (long) FlyRecord.ExecuteScalar(FlyRecord.GetCurrentConnection(), sql, new object[0]);
                    // A non-positive item id aborts the save.
                    long itemId = GetItemID(info, dr);
                    if (itemId <= 0L) {
                        return false;
                    }
                    // Placeholder {0} is the row ID and is used only in the WHERE clause.
                    // Placeholders {1} to {7} follow the SET list.
                    sql = string.Format("Update Goods_In_Detail Set I_ID={1},ItemID={2},单价={3},数量={4},金额={5},备注='{6}',序号={7} Where ID={0}", new object[] {
                        Convert.ToInt64(dr["ID"]),
                        info.ID,
                        itemId,
                        ToSqlNumber(dr["单价"]),
                        ToSqlNumber(dr["数量"]),
                        ToSqlNumber(dr["金额"]),
                        Convert.ToString(dr["备注"]).Replace("'", "''"),
                        ToSqlNumber(dr["行号"])
                    });
                    recid = (int) FlyRecord.ExecuteNonQuery(FlyRecord.GetCurrentConnection(), sql, new object[0]);
                    if (recid <= 0) {
                        return false;
                    }
                    if (!LibraryCore.CalcLibrary(itemId)) {
                        return false;
                    }
                    // For example, if a line moves from item 5 to item 7, stock is recalculated
                    // for item 7 and then for item 5. If the item is unchanged, only one
                    // recalculation runs.
                    if ((oldItemId != itemId) && !LibraryCore.CalcLibrary(oldItemId)) {
                        return false;
                    }
                }
            }
            if (dtAdd != null) {
                foreach (DataRow dr in dtAdd.Rows) {
                    long itemId = GetItemID(info, dr);
                    if (itemId <= 0L) {
                        return false;
                    }
                    // Added rows have no stored ID yet, so an insert is built here instead of an
                    // update.
                    sql = string.Format("Insert into Goods_In_Detail (I_ID,ItemID,单价,数量,金额,备注,序号) Values({0},{1},{2},{3},{4},'{5}',{6})", new object[] {
                        info.ID,
                        itemId,
                        ToSqlNumber(dr["单价"]),
                        ToSqlNumber(dr["数量"]),
                        ToSqlNumber(dr["金额"]),
                        Convert.ToString(dr["备注"]).Replace("'", "''"),
                        ToSqlNumber(dr["行号"])
                    });
                    recid = (int) FlyRecord.ExecuteNonQuery(FlyRecord.GetCurrentConnection(), sql, new object[0]);
                    if (recid <= 0) {
                        return false;
                    }
                    if (!LibraryCore.CalcLibrary(itemId)) {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
