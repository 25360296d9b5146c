/*
 * Records stock movements and keeps the figures derived from them in step. It reads weight and
 * price out of scale barcodes, deletes purchase bills, saves and adds stock-out bills, and issues
 * purchase bill numbers. Every delete or save first writes the database rows. It then recomputes
 * the affected goods' average inventory price through RecalcAveInventoryPrice, and, where a
 * supplier or customer is involved, the payable or receivable and the owed balance. Each step
 * returns false as soon as one fails, so later steps are skipped.
 */
using System;
using System.Data;

namespace zalbeVo.Data {
    public partial class DataCRUD {
        #region 电子称

        /// <summary>
        /// 获取条码秤条码中重量信息(返回千克为单位单位的重量)
        /// </summary>
        /// <param name="strGoodsNo"></param>
        /// <param name="dbPrice"></param>
        /// <returns></returns>
        public static double GetScaleBarWeight(string strGoodsNo, out double dbPrice) {
            // The weight stays 0 when the barcode is blank, when weight reading is switched off,
            // or when the digits fail to parse.
            double weight = 0;
            string strWeight;
            dbPrice = 0;

            if (strGoodsNo.Trim() == "")
                return weight;

            strWeight = "";
            if (SysCfg.m_bUseScaleBar_Weight) {
                //净重开始位置
                strWeight = strGoodsNo.Substring(SysCfg.m_nScaleBarWeightPos - 1, SysCfg.m_nScaleBarWeightLen);

                //条码中为克,返回结果为千克,需要除1000
                if (double.TryParse(strWeight, out weight))
                    weight = (double)Math.Round((weight / 1000), 3);
            }

            //如果不使用条码价格就可退出
            if (!SysCfg.m_bUseScaleBar_Price)
                return weight;

            //价格,单价为分,需要转换到元
            strWeight = strGoodsNo.Substring(SysCfg.m_nScaleBarPricePos - 1, SysCfg.m_nScaleBarPriceLen);

            // For example, a price field of "00350" parses to 350 fen and becomes 3.5 yuan. An
            // unparsable field leaves dbPrice at 0.
            if (double.TryParse(strWeight, out dbPrice))
                dbPrice = (float)Math.Round((dbPrice / 100), 2);

            return weight;
        }

        #endregion

        #region 入库资料 GoodsIn

        /// <summary>
        /// 删除进货单
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static bool DeleteGoodsIn(long nID) {
            // The bill is loaded before anything is deleted, because its SupplierID and detail
            // rows are needed afterwards to recalculate the owed amount and the inventory prices.
            zalbeVo.Data.Model.GoodsInInfo gInfo = (zalbeVo.Data.Model.GoodsInInfo)GetGoodsInInfo(nID);
            if (gInfo == null)
                return false;

            //应付款
            string sSql = string.Format("delete from RecPay where BillID = {0} and 单据类型ID in({1},{2});delete from Goods_In_Detail where I_ID = {0};delete from Goods_In where ID = {0}", nID, (int)RecPayType.单品采购应付, (int)RecPayType.批量采购应付);
            // If no rows were affected, the supplier balance and prices are left untouched.
            if (ExecuteNonQuery(Conn, sSql) <= 0)
                return false;

            //修改供应商资料中的欠款
            if (gInfo.SupplierID > 0 && !RecalcSupplierOwed(gInfo.SupplierID))
                return false;

            //重算商品库存价
            foreach (System.Data.DataRow dw in gInfo.dtDetail.Rows) {
                // Every detail row's ItemID is cast straight to long, so a null or non-Int64 value
                // throws instead of returning false.
                long nGoodsID = (long)dw["ItemID"];
                if (!RecalcAveInventoryPrice(nGoodsID, "")) {
                    return false;
                }
            }

            // True is returned only after every detail item's inventory price has been
            // recalculated.
            return true;
        }

        /// <summary>
        /// 取进货单的单据编号
        /// </summary>
        /// <returns></returns>
        public static string GetNewFlowNo_GoodsIn(DateTime dtBill) {
            return NewFlow.GetFlowNo("GIR", dtBill, 4, "单据编号", new string[] { "Goods_In" });
        }

        #endregion

        #region 出库资料 GoodsOut

        /// <summary>
        /// 保存出库单数据
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool SaveGoodsOut(zalbeVo.Data.Model.GoodsOutInfo info) {
            string sSql = "";
            long nOut = 0;
            // The index comments mark each value's placeholder position in the SQL text from
            // GetSql. The update statement uses ID at index 14, so the order must match that SQL.
            object[] pm = new object[] {
                    info.日期.ToString("yyyy-MM-dd HH:mm:ss"),//0
                    info.单据编号,//1
                    info.出库类别,//2
                    info.GoodsID,//3
                    info.库存价,//4
                    info.库存金额,//5
                    info.出库价,//6
                    info.数量,//7
                    info.金额,//8
                    info.付款,//9
                    info.尚欠,//10
                    info.SupplierID,//11
                    info.操作员,//12
                    info.备注,//13
                    info.ID//14
                    };

            // An ID of zero or less means a new bill. ExecuteScalar then returns the new ID, which
            // is written back into info so the receivable record below can refer to it.
            if (info.ID <= 0) {
                sSql = GetSql(SqlEnum.InsertGoodsOut);
                nOut = (long)ExecuteScalar(Conn, sSql, pm);
                if (nOut > 0)
                    info.ID = nOut;
            } else {  //否则为更新
                sSql = GetSql(SqlEnum.UpdateGoodsOut);
                // On update, nOut holds the affected row count instead of an ID, and the same
                // check below covers both branches.
                nOut = ExecuteNonQuery(Conn, sSql, pm);
            }

            if (nOut <= 0)
                return false;

            //重算库存价
            if (!RecalcAveInventoryPrice(info.GoodsID, ""))
                return false;

            //应收款记录
            nOut = (int)UpdateAccReceivable(info.ID, RecPayType.商品出库应付);
            // Only a negative result counts as failure, so a result of zero still goes on to the
            // owed-balance recalculation.
            if (nOut < 0)
                return false;

            //修改客户资料中的欠款
            return RecalcSupplierOwed(info.SupplierID);
        }

        /// <summary>
        /// 添加出库单信息(不修改数量)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="bRecalcLib">是否重算进货价库存价</param>
        /// <returns></returns>
        public static bool AddLibOut(zalbeVo.Data.Model.GoodsOutInfo info, bool bRecalcLib) {
            string sSql = "";
            long nOut = 0;
            object[] pm = new object[] {
                    info.日期.ToString("yyyy-MM-dd HH:mm:ss"),//0
                    info.单据编号,//1
					info.出库类别,//2
					info.GoodsID,//3
					info.库存价,//4
					info.库存金额,//5
					info.出库价,//6
					info.数量,//7
					info.金额,//8
					info.付款,//9
					info.尚欠,//10
					info.SupplierID,//11
					info.操作员,//12
					info.备注,//13
                    info.ID//14
	                };

            // The bill is inserted without reading back an ID, and no receivable or owed balance
            // is touched.
            sSql = GetSql(SqlEnum.InsertAccOut);

            //添加出库单
            nOut = ExecuteNonQuery(Conn, sSql, pm);

            if (nOut <= 0)
                return false;

            if (bRecalcLib)  //重算库存价
                return RecalcAveInventoryPrice(info.GoodsID, "");

            return true;
        }

        /// <summary>
        /// 添加出库单信息
        /// </summary>
        /// <param name="strFlowNo">零售单号</param>
        /// <param name="gInfo">商品资料信息</param>
        /// <param name="dbCount">数量</param>
        /// <param name="bRecalcLib">是否重算进货价和库存价</param>
        /// <returns></returns>
        public static bool AddLibOut(string strFlowNo, zalbeVo.Data.Model.GoodsInfo gInfo, double dbCount, string strMemo, bool bRecalcLib) {
            //传入参数必须有效
            if (gInfo == null)
                return false;

            zalbeVo.Data.Model.GoodsOutInfo outInfo = new zalbeVo.Data.Model.GoodsOutInfo();
            outInfo.日期 = DateTime.Now;
            outInfo.单据编号 = strFlowNo;
            outInfo.GoodsID = gInfo.GoodsID;

            // Cost falls back to the purchase price when the average inventory price is 0. For
            // example, an average of 0, a purchase price of 5 and a count of 3 give a cost of 5,
            // an amount of 15 and a payment of 15.
            outInfo.库存价 = gInfo.库存均价;
            if (outInfo.库存价 == 0)
                outInfo.库存价 = gInfo.进价;

            // The outbound price equals cost, and the bill counts as fully paid with no supplier,
            // so it creates no debt.
            outInfo.出库价 = outInfo.库存价;

            outInfo.数量 = dbCount;
            outInfo.库存金额 = outInfo.库存价 * outInfo.数量;
            outInfo.金额 = outInfo.出库价 * outInfo.数量;
            outInfo.付款 = outInfo.金额;
            outInfo.尚欠 = 0;
            outInfo.SupplierID = 0;

            // The operator name is taken from the logged-in user at the moment the bill is built.
            outInfo.操作员 = DataUser.CurrentUser.姓名;
            outInfo.备注 = strMemo;

            return AddLibOut(outInfo, bRecalcLib);
        } //end AddLibOut

        #endregion
    }
}
