/*
 * Reads and writes goods records in SQLite through DataModel, using SQL texts looked up by
 * DbOpEnum. A save takes one of two paths depending on the goods ID: a positive ID runs an update
 * and keeps that ID, while any other ID runs an insert whose scalar result becomes the new ID.
 * SaveGoodsInfo then refreshes the stock figures for that ID. Lookups by a text value pass it
 * through EscapeSqlText before formatting it into the SQL, while lookups by ID use
 * DataModel.FormatSQL. The scale-bar helpers split a scanned code into a leading goods part and a
 * following weight part, whose lengths and on/off switch come from SysCfg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace zalbeVo.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// 入库保存商品信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="dr">GoodsID > 0 时修改商品信息，否则添加商品信息</param>
        /// <returns>商品的GoodsID，失败时不大于0</returns>
        public static long SaveGoodsInfoWhenGoodsIn(Model.GoodsInInfo info, DataRow dr)
        {
            String strSQL;
            long ret = 0;

            // The order of values must follow the parameters of both SQL texts. The third value is
            // computed from the name by ChineseSpell.GetFirstSpell rather than read from the row,
            // and the supplier comes from info, not from the row.
            Object[] objPara =
            {
                dr["编号"],
                dr["品名"],
                ChineseSpell.GetFirstSpell(dr["品名"] as string),
                dr["货号"],
                dr["单位"],
                dr["规格"],
                dr["品牌"],
                dr["类别"],
                dr["进价"],
                dr["零售价"],
                dr["批发价"],
                dr["使用保质期"],
                dr["生产日期"],
                dr["保质期"],
                dr["到期日期"],
                dr["生产批号"],
                dr["使用库存报警"],
                dr["库存报警"],
                info.SupplierID,
                dr["GoodsID"]
            };
            // The column must hold a boxed long for this unboxing cast to succeed; zero or a
            // negative value marks a row that is not yet in the database.
            if ((long)dr["GoodsID"] > 0)
            {
                strSQL = DataModel.GetSQL(DbOpEnum._SQL入库商品信息修改);
                ret = DataModel.ExecuteCommandSQLite(strSQL, objPara);
                // A positive count from the update is replaced by the row's own ID, so both
                // branches return a GoodsID.
                if (ret > 0)
                {
                    ret = (long)dr["GoodsID"];
                }
            }
            else
            {
                strSQL = DataModel.GetSQL(DbOpEnum._SQL入库商品信息添加);
                // The insert's scalar result is taken as the new GoodsID and is cast straight to
                // long.
                ret = (long)DataModel.ExecuteCommandScalarSQLite(strSQL, objPara);
            }

            return ret;
        }
        public static bool SaveGoodsInfo(Model.GoodsInfo info)
        {
            String strSQL;
            int nRec = 0;

            // A list is used so that the trailing GoodsID can be dropped for inserts.
            List<object> objPara = new List<object>();

            objPara.AddRange(new object[] { info.编号, info.品名, info.简拼, info.货号, info.单位, info.规格,
                info.品牌, info.类别, info.进价, info.零售价, info.批发价, info.使用保质期,
                info.生产日期, info.保质期, info.到期日期, info.生产批号,
                info.使用库存报警, info.库存报警, info.SupplierID, info.备注, info.GoodsID});
            // When inserting, the row has no GoodsID yet. A scalar result that is not a long
            // leaves info.GoodsID at 0, and the save counts as failed.
            if (info.GoodsID <= 0)
            {
                // A new goods record is inserted and its ID kept for the stock update below.
                objPara.RemoveAt(objPara.Count - 1);
                object objID = DataModel.ExecuteCommandScalarSQLite(DbOpEnum._SQL商品信息添加, objPara.ToArray());
                // info is changed in place, so the caller sees the new ID afterwards.
                info.GoodsID = (objID is long) ? (long)objID : 0;
                nRec = info.GoodsID > 0 ? 1 : 0;
            }
            else
            {
            strSQL = DataModel.GetSQL(DbOpEnum._SQL商品信息修改);
            nRec = DataModel.ExecuteCommandSQLite(strSQL, objPara.ToArray());
            }
            // The stock refresh runs only after a successful save, and its outcome decides the
            // result, so true means both steps worked.
            if (nRec > 0)
            {
                nRec = UpdateGoodsStock(info.GoodsID) ? 1 : 0;
            }

            return nRec > 0;
        }

        /// <summary>
        /// 取得商品会员价
        /// </summary>
        /// <param name="strGoodsNo"></param>
        /// <returns></returns>
        public static double GetMemberPrice(string strGoodsNo)
        {
            // Single quotes in the goods number are doubled before it is formatted into the SQL,
            // so A'B becomes A''B.
            String strSQL = String.Format(DataModel.GetSQL(DbOpEnum._SQL查询商品会员价), EscapeSqlText(strGoodsNo));
            object obj = DataModel.ExecuteCommandScalarSQLite(strSQL);
            // Any result other than a double, including no matching row, yields 0.
            if (obj is double)
            {
                return (double)obj;
            }
            return 0;
        }

        public static DataTable GetGoods()
        {
            // Returns every column of every goods row, with no filter.
            String strSQL = "SELECT * FROM Goods";

            DataTable dt = DataModel.GetDataTableBySqlCmd(strSQL);
            return dt;
        }

        /// <summary>
        /// 取得商品信息
        /// </summary>
        /// <param name="strGoodsNo">nID不大于0时使用</param>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static Model.GoodsInfo GetGoodsInfo(String strGoodsNo, long nID)
        {
            String sqlCmd;
            // A positive nID takes precedence and strGoodsNo is ignored; otherwise the lookup is
            // by goods number, with its quotes escaped.
            if (nID > 0)
            {
                String sqlFmt = DataModel.GetSQL(DbOpEnum._SQL查询商品信息);
                sqlCmd = DataModel.FormatSQL(null, sqlFmt, nID);
            }
            else
            {
                String sqlFmt = DataModel.GetSQL(DbOpEnum._SQL按编号查询商品信息);
                sqlCmd = String.Format(sqlFmt, EscapeSqlText(strGoodsNo));
            }
            DataTable dt = DataModel.GetDataTableBySqlCmd(sqlCmd);
            // Only the first row is mapped. Numeric columns that are null fall back to zero
            // through SafeACC.NullToVale, while the two date columns are converted as they stand.
            if (dt.Rows.Count > 0)
            {
                Model.GoodsInfo info = new Model.GoodsInfo();
                info.编号 = dt.Rows[0]["编号"].ToString();
                info.品名 = dt.Rows[0]["品名"].ToString();
                info.简拼 = dt.Rows[0]["简拼"].ToString();
                info.货号 = dt.Rows[0]["货号"].ToString();
                info.单位 = dt.Rows[0]["单位"].ToString();
                info.规格 = dt.Rows[0]["规格"].ToString();
                info.品牌 = dt.Rows[0]["品牌"].ToString();
                info.类别 = dt.Rows[0]["类别"].ToString();
                info.进价 = Convert.ToDouble(SafeACC.NullToVale(dt.Rows[0]["进价"], 0.00));
                info.零售价 = Convert.ToDouble(SafeACC.NullToVale(dt.Rows[0]["零售价"], 0.00));
                info.批发价 = Convert.ToDouble(SafeACC.NullToVale(dt.Rows[0]["批发价"], 0.00));
                info.使用保质期 = Convert.ToInt64(SafeACC.NullToVale(dt.Rows[0]["使用保质期"], 0L));
                info.生产日期 = Convert.ToDateTime(dt.Rows[0]["生产日期"]);
                info.保质期 = Convert.ToInt64(SafeACC.NullToVale(dt.Rows[0]["保质期"], 0L));
                info.到期日期 = Convert.ToDateTime(dt.Rows[0]["到期日期"]);
                info.生产批号 = dt.Rows[0]["生产批号"].ToString();
                info.使用库存报警 = Convert.ToInt64(SafeACC.NullToVale(dt.Rows[0]["使用库存报警"], 0L));
                info.库存报警 = Convert.ToDouble(SafeACC.NullToVale(dt.Rows[0]["库存报警"], 0.0));
                info.库存数量 = Convert.ToDouble(SafeACC.NullToVale(dt.Rows[0]["库存数量"], 0.0));
                info.库存金额 = Convert.ToDouble(SafeACC.NullToVale(dt.Rows[0]["库存金额"], 0.0));
                info.库存均价 = Convert.ToDouble(SafeACC.NullToVale(dt.Rows[0]["库存均价"], 0.0));
                info.SupplierID = Convert.ToInt64(SafeACC.NullToVale(dt.Rows[0]["SupplierID"], 0L));
                // the supplier's name, which the goods dialog shows and saves back by name
                Model.SupplierInfo sInfo = info.SupplierID > 0 ? GetSupplierInfo(info.SupplierID, "") : null;
                info.供应商 = sInfo != null ? sInfo.名称 : "";
                info.备注 = dt.Rows[0]["备注"].ToString();
                info.GoodsID = Convert.ToInt64(dt.Rows[0]["GoodsID"]);
                return info;
            }
            // null means no goods matched.
            return null;
        }
        
        /// <summary>
        /// 判断指定前缀的编号是否已经存在
        /// </summary>
        /// <param name="strPrefix">如100,101,102,103,104,105</param>
        /// <returns></returns>
        public static bool IsGoodsExistStartAs(String strPrefix)
        {
            String strSQL;
            strSQL = String.Format(DataModel.GetSQL(DbOpEnum._SQL查询以指定前缀的货号), EscapeSqlText(strPrefix));
            object obj = DataModel.ExecuteCommandScalarSQLite(strSQL);
            // The scalar is read as a count: a long above zero means at least one match, and any
            // other result gives false.
            if (obj is long)
            {
                return ((long)obj) > 0;
            }
            return false;
        }

        /// <summary>
        /// 取得商品的条码秤码
        /// </summary>
        /// <param name="strGoodsNo"></param>
        /// <returns></returns>
        public static String GetScaleBarNo(String strGoodsNo)
        {
            // When scale barcodes are turned off, every code yields an empty result.
            if (!SysCfg.m_bUseScaleBar)
            {
                return "";
            }
            // Codes shorter than the goods part plus the weight part are not treated as scale
            // codes. With a goods length of 7 and a weight length of 5, a 13-character code passes
            // and its first 7 characters are returned.
            if (strGoodsNo.Length < SysCfg.m_nScaleBarGoodsLen + SysCfg.m_nScaleBarWeightLen)
            {
                return "";
            }
            return strGoodsNo.Substring(0, SysCfg.m_nScaleBarGoodsLen);
        }

        /// <summary>
        /// 取得商品条码的秤重量
        /// </summary>
        /// <param name="strGoodsNo"></param>
        /// <returns></returns>
        public static double GetScaleBarWeight(String strGoodsNo)
        {
            double w = 0;
            // The trimmed copy is used only for the blank test; the weight is cut from the
            // untrimmed string.
            String str = strGoodsNo.Trim();
            if (str == "")
            {
                return w;
            }
            // Substring needs at least goods length plus weight length characters, the same bound
            // GetScaleBarNo tests.
            String number = strGoodsNo.Substring(SysCfg.m_nScaleBarGoodsLen, SysCfg.m_nScaleBarWeightLen);       //  剪切称量区域
            if (double.TryParse(number, out w))   //  去除##########的扫描情况
            {
                // The digits are read as thousandths: weight digits 01250 give 1250 / 1000 = 1.25,
                // rounded to three places.
                return (SafeACC.Round(w / 1000.0, 3));
            }
            // A failed TryParse sets w to 0, so digits that cannot be parsed give 0.
            return w;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; null is
        /// returned as null.
        /// </summary>
        private static String EscapeSqlText(String strValue)
        {
            return strValue == null ? null : strValue.Replace("'", "''");
        }
    }
}
