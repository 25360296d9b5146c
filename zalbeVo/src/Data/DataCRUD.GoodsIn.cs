/*
 * Records goods receipts, reads them back and checks goods codes against the Goods table. AddLibIn
 * turns one item and quantity into a one-line receipt: it fills the head fields and a detail
 * DataTable, then passes both to the GoodsInInfo overload of AddLibIn. AddLibInInit writes a head
 * row of type -1 and its single detail row straight through DB instead. GetGoodsInInfo reads a
 * head row by ID and attaches its non-deleted lines from GetGoodsInInfo_Detail. Both write paths
 * take the operator name from DataUser.CurrentUser, so a user must be current before they are
 * called.
 */
using System;
using System.Data;
using System.Windows.Forms;

using zalbeVo.Data.Model;

using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Db;

namespace zalbeVo.Data
{
    /// <summary>
    /// 数据库访问类，主要有对数据的增加，修改，删除，查询操作
    /// </summary>
    public partial class DataCRUD
    {
        #region 商品入库信息操作

        /// <summary>
        /// 添加入库主信息和商品明细信息
        /// </summary>
        public static bool AddLibIn(string strFlowNo, GoodsInfo gInfo, double dbCount, string strMemo
            ,bool bUpdateInPrice,bool bRecalcLib)
        {
            if (gInfo == null)
                return false;

            // The unit cost comes from 进价.GetDouble with 库存均价 as its argument; this one value
            // drives the line price, the amount and every payment field below.
            double dbIn = gInfo.进价.GetDouble(gInfo.库存均价);

            GoodsInInfo info = new GoodsInInfo();
            info.日期 = DateTime.Now;
            // Type 0 marks a normal receipt; AddLibInInit writes -1 for its rows instead.
            info.单据类型 = 0;
            info.操作员 = DataUser.CurrentUser.姓名;
            info.单据编号 = strFlowNo;
            info.数量 = dbCount;
            info.备注 = strMemo;
            info.SupplierID = 0;
            info.优惠金额 = 0;
            // Math.Round with no digits rounds to a whole number, halves going to the even side: a
            // cost of 2.35 for 3 units gives 7.05, stored as 7, and 2.5 for 1 unit gives 2.
            info.商品金额 = Math.Round(dbIn * info.数量);
            info.应付 = info.商品金额;

            // The receipt counts as paid in full, so payable, paid and amount all match and
            // nothing is owed.
            info.付款 = info.商品金额;
            info.尚欠 = 0;

            // The GoodsInInfo overload reads these columns by name, so keep the names exactly as
            // they are spelled here.
            DataTable dt = new DataTable();
            dt.Columns.Add("ItemID", typeof(long));
            dt.Columns.Add("单价", typeof(double));
            dt.Columns.Add("零售价", typeof(double));
            dt.Columns.Add("批发价", typeof(double));
            dt.Columns.Add("数量", typeof(double));
            dt.Columns.Add("金额", typeof(double));
            dt.Columns.Add("备注", typeof(string));
            dt.Columns.Add("行号", typeof(long));
            DataRow dr = dt.NewRow();
            dr["ItemID"] = gInfo.GoodsID;
            dr["数量"] = dbCount;
            dr["零售价"] = gInfo.零售价;
            dr["批发价"] = gInfo.批发价;
            dr["单价"]=dbIn;
            dr["金额"] = info.商品金额;
            dr["备注"] = strMemo;
            // A receipt built here always has exactly one line, so its line number is fixed at 1.
            dr["行号"] = 1;
            dt.Rows.Add(dr);
            info.dtDetail = dt;
            // The two flags are passed on unchanged to the overload, which does the actual save.
            return AddLibIn(info,bUpdateInPrice,bRecalcLib);
        }


        public static bool AddLibInInit(long nGoodsID, double dbCount, double dbPrice, double dbSalePrice, 
            double dbBatchPrice,double dbMoney,string strMemo)
        {
            object[] objs = new object[9];
            objs[0] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // Ten columns get nine placeholders because 单据类型 is fixed at -1 in the SQL. The
            // trailing select last_insert_rowid() makes ExecuteScale return the new head row's ID.
            string strPro = "insert into Goods_In(日期,数量,商品金额,优惠金额,应付,付款,尚欠,备注,操作员,单据类型) values(?,?,?,?,?,?,?,?,?,-1);select last_insert_rowid();";
            long ret = 0;

            objs[1] = dbCount;
            objs[2] = dbMoney;
            objs[3] = 0;
            objs[4] = dbMoney;
            objs[5] = dbMoney;
            objs[6] = 0;
            objs[7] = strMemo;
            objs[8] = DataUser.CurrentUser.姓名;
            ret = (long)DB.ExecuteScale(strPro, objs);

            // A non-positive ID means no head row was created, so the detail insert is not
            // attempted.
            if (ret <= 0)
                return false;

            strPro = "insert into Goods_In_Detail(I_ID,ItemID,单价,零售价,批发价,数量,金额) values(?,?,?,?,?,?,?)";
            objs = new object[7];
            // The new head ID goes into I_ID, the column GetGoodsInInfo_Detail filters on when
            // reading the lines back.
            objs[0] = ret;
            objs[1] = nGoodsID;
            objs[2] = dbPrice;
            objs[3] = dbSalePrice;
            objs[4] = dbBatchPrice;
            objs[5] = dbCount;
            objs[6] = dbMoney;
            ret = DB.ExecuteNonQuery(strPro, objs);
            if (ret <= 0)
                return false;

            return true;
        }

       
        /// <summary>
        /// 获取指定ID的入库明细
        /// </summary>
        public static GoodsInInfo GetGoodsInInfo(long nID)
        {
            
            string strSQL = string.Format("SELECT ID AS detail_id, 数量 AS detail_count, 日期 AS in_date, SupplierID AS sp_id, SupplierName AS sp_name, 操作员 AS czy, 商品金额 AS in_sj, 单据编号 AS flow_id, 优惠金额 AS in_dicount, 尚欠 AS nqk, 备注 AS memo, 应付 AS in_yj, 付款 AS in_pay, 单据类型 "+
                                         "FROM Goods_In WHERE ID={0} ", nID);

            DataTable dt = GetDataTable(strSQL);
            // An unknown bill gives null rather than an empty object.
            if (dt.Rows.Count <= 0)
                return null;

            GoodsInInfo info = new GoodsInInfo();
            // Nullable numeric columns fall back to 0. 日期 and 单据类型 are cast directly, so those two
            // columns must hold a DateTime and a long, or the cast throws.
            info.ID = dt.Rows[0]["detail_id"] == DBNull.Value ? 0 : (long)dt.Rows[0]["detail_id"];
            info.日期 = (DateTime)dt.Rows[0]["in_date"];
            info.SupplierID = dt.Rows[0]["sp_id"] == DBNull.Value ? 0 : (long)dt.Rows[0]["sp_id"];
            info.供应商 = dt.Rows[0]["sp_name"].ToString();           
            info.操作员 = dt.Rows[0]["czy"].ToString();           
            info.商品金额 = dt.Rows[0]["in_sj"] == DBNull.Value ? 0 : (double)dt.Rows[0]["in_sj"];
            info.数量 = dt.Rows[0]["detail_count"] == DBNull.Value ? 0 : (double)dt.Rows[0]["detail_count"];
            info.单据编号 = dt.Rows[0]["flow_id"].ToString();
            info.优惠金额 = dt.Rows[0]["in_dicount"] == DBNull.Value ? 0 : (double)dt.Rows[0]["in_dicount"];
            info.尚欠 = dt.Rows[0]["nqk"] == DBNull.Value ?0 : (double)dt.Rows[0]["nqk"];
            info.备注 = dt.Rows[0]["memo"].ToString();
            info.应付 = dt.Rows[0]["in_yj"] == DBNull.Value ?0 : (double)dt.Rows[0]["in_yj"];
            info.付款 = dt.Rows[0]["in_pay"] == DBNull.Value ? 0 : (double)dt.Rows[0]["in_pay"];
            info.单据类型 = (long)dt.Rows[0]["单据类型"];
           
            // The lines come from a separate query keyed on the same ID.
            info.dtDetail = GetGoodsInInfo_Detail(nID);          
            return info;
        }

       

        /// <summary>
        /// 获取入库单的商品明细
        /// </summary>
        public static DataTable GetGoodsInInfo_Detail(long nGoodsInID)
        {
            // Lines marked deleted are left out; the goods columns come along for display.
            string strSQL = string.Format("SELECT d.*, d.序号 AS 行号, g.编号, g.品名, g.规格, g.单位 FROM Goods_In_Detail d LEFT JOIN Goods g ON g.GoodsID = d.ItemID WHERE d.I_ID = {0} AND d.删除 <> '1' ORDER BY d.序号, d.ID ", nGoodsInID);
            return GetDataTable(strSQL);
        }


        /// <summary>
        /// 检查指定的商品是否已经存在
        /// </summary>
        public static bool ExistsGoodsInfo(string strNo)
        {
            // Single quotes are doubled so that a code containing an apostrophe is matched
            // literally.
            string strSQL = string.Format("SELECT GoodsID FROM Goods WHERE 编号 = '{0}' ", strNo == null ? null : strNo.Replace("'", "''"));
            object obj = DB.ExecuteScale(strSQL);
            // A code counts as existing only when the query returns a long above zero; no matching
            // row gives a non-long result and false.
            if ((obj is  long) && ((long)obj > 0))
                return true;                
            return false;
        }

        /// <summary>
        /// 检查商品编号是否已被其他商品使用
        /// </summary>
        public static bool IsExistsGoodsToEdit(long nID, string strNo)
        {
            if (DataCRUD.ExistsGoodsInfo("GoodsID", nID, "编号", strNo))
                return true;
            else return false;
        }

      /// <summary>
        /// 保存货物入库时的商品信息
      /// </summary>
        public static long SaveGoodsInfoWhenGoodsIn(GoodsInInfo info)
        {
            long nRet = 0;
            return nRet;
        }
        
        #endregion

       
    }
}
