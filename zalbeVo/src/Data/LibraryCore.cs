/*
 * Recomputes one product's stock quantity, stock value and average cost from its inbound detail,
 * outbound and sales rows in a single query, then writes them back to Goods. The query reads
 * DataMgr.Instance, and DataCRUD.GetDB supplies the fallback cost.
 */
using System;
using System.Data;

namespace zalbeVo.Data
{
    /// <summary>
    /// 库存计算：按出入库与销售重算商品的库存数量、库存金额、库存均价
    /// </summary>
    public static class LibraryCore
    {
        /// <summary>
        /// 重算库存。数量 = 入库 - 出库 - 销售；均价 = 入库金额 / 入库数量（无入库时取进价）；金额 = 数量 * 均价。
        /// </summary>
        public static bool CalcLibrary(long nGoodsID)
        {
            DataMgr db = DataMgr.Instance;
            // Inbound detail rows whose 删除 is '1' are skipped, and a null 删除 counts as not
            // deleted; sales rows with no GoodsID are matched by 编号 instead.
            DataTable dt = db.ExecuteForTable(
                "select " +
                "(select ifnull(sum(d.数量),0) from Goods_In_Detail d where d.ItemID=g.GoodsID and ifnull(d.删除,'0')<>'1') as 入库数量," +
                "(select ifnull(sum(d.金额),0) from Goods_In_Detail d where d.ItemID=g.GoodsID and ifnull(d.删除,'0')<>'1') as 入库金额," +
                "(select ifnull(sum(o.数量),0) from GoodsOut o where o.GoodsID=g.GoodsID) as 出库数量," +
                "(select ifnull(sum(p.数量),0) from PosDetail p where p.GoodsID=g.GoodsID or (p.GoodsID is null and p.编号=g.编号)) as 销售数量," +
                "g.进价 as 进价 from Goods g where g.GoodsID=" + nGoodsID);
            // Returns false when no Goods row has this ID.
            if (dt == null || dt.Rows.Count == 0)
                return false;

            DataRow dr = dt.Rows[0];
            double dbIn = Convert.ToDouble(dr["入库数量"]);
            double dbInMoney = Convert.ToDouble(dr["入库金额"]);
            // The count is not clamped at zero, so more outflow than inflow gives a negative
            // stock.
            double dbCount = dbIn - Convert.ToDouble(dr["出库数量"]) - Convert.ToDouble(dr["销售数量"]);
            // Example: 10 units in for 55 gives a price of 5.5; with 2 units out and 3 sold, the
            // count is 5 and the value is 27.5.
            double dbPrice = dbIn > 0 ? dbInMoney / dbIn : DataCRUD.GetDB(dr["进价"], 0d);

            dbCount = Math.Round(dbCount, 3);
            dbPrice = Math.Round(dbPrice, 4);
            // The value is computed from the already rounded count and price, so it matches them;
            // the method returns true only if the update changed a row.
            return db.ExecuteNonQuery("update Goods set 库存数量=?,库存金额=?,库存均价=? where GoodsID=?",
                dbCount, Math.Round(dbCount * dbPrice, 2), dbPrice, nGoodsID) > 0;
        }
    }
}
