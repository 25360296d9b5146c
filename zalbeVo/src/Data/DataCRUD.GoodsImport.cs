/*
 * Imports one goods-in record into the database. ImportGoods finds or creates the supplier, looks
 * up the goods by its code, then saves the goods row, the goods-in bill with its single detail
 * line, and a supplier payable entry, in that order. The steps share one GoodsInInfo: each later
 * step reads the SupplierID, GoodsID and bill ID that earlier steps write into it. Any failing
 * step makes ImportGoods return -1.
 */
using ZalneNex;
using ZalneNex.Db;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using zalbeVo.Data.Model;
using DevExpress.XtraGrid.Columns;

namespace zalbeVo.Data
{
	public partial class DataCRUD
	{
		#region 商品
		
        /// <summary>
        /// On success the result adds 1 if the goods already existed and 2 if the supplier already
        /// existed, so it runs from 0 to 3. For example, existing goods with a newly created
        /// supplier returns 1.
        /// </summary>
        public static long ImportGoods(GoodsInInfo info)
        {
            bool bExistGoods = false;
            bool bExistSupplier = false;
            long nAdded = 0;

            SupplierInfo supplierInfo = default(SupplierInfo);
            // An empty supplier name skips supplier handling and leaves SupplierID as it came in.
            if (info.供应商 != "")
            {
                supplierInfo = GetSupplierInfo(0, info.供应商);
                if (supplierInfo == null)
                {
                    // When no supplier matches, one is created and its new ID is written into
                    // info. A non-positive ID aborts the import.
                    info.SupplierID = SaveSupplierInfo(info.供应商);
                    if (info.SupplierID <= 0)
                        return -1;
                }
                else
                {
                    bExistSupplier = true;
                    info.SupplierID = supplierInfo.ID;
                }
            }

            GoodsInfo gInfo = (GoodsInfo)GetGoodsInfo(info.编号, 0);
            if (gInfo != null)
            {
                bExistGoods = true;
                // A positive GoodsID makes ImportGoods_SaveGoods update this row instead of
                // inserting a new one.
                info.GoodsID = gInfo.GoodsID;
            }

            if (ImportGoods_SaveGoods(info) <= 0)
            {
                return -1;
            }

            if (ImportGoods_SaveGoodsIn(info) <= 0)
            {
                return -1;
            }

            // A result of 0 means no payable entry was needed and is accepted; only a negative
            // result fails.
            if (ImportGoods_SaveRecPay(info) < 0)
                return -1;

            if (bExistGoods)
            {
                nAdded++;
            }

            if (bExistSupplier)
            {
                nAdded += 2;
            }

            return nAdded;
        }

        //返回新单据ID
        public static long ImportGoods_SaveGoodsIn(GoodsInInfo info)
        {
            long nID = 0;

            //保存商品入库单据
            string strSql = GetInsertSQL_GoodsIn();
            // The scalar returned by the insert becomes the bill ID. It is stored in info.ID so
            // the detail line and the payable entry can reference it.
            nID = (int)(long)DataMgr.Instance.ExecuteScale(strSql, new object[] { info.日期.ToString("yyyy-MM-dd"), info.单据编号, info.数量, info.商品金额, info.优惠金额, info.应付, info.付款, info.尚欠, info.备注, info.SupplierID, info.操作员, info.单据类型 });
            if (nID <= 0)
            {
                return 0;
            }
            info.ID = nID;

            //保存商品入库
            strSql = "insert into Goods_In_Detail(I_ID,ItemID,单价,零售价,批发价,数量,金额) values(?,?,?,?,?,?,?)";
            // The single detail line repeats the bill's quantity and uses the payable amount as
            // its amount.
            long nResult = DataMgr.Instance.ExecuteNonQuery(strSql, new object[] { info.ID, info.GoodsID, info.进价, info.零售价, info.批发价, info.数量, info.应付 });
            if (nResult <= 0)
            {
                return 0;
            }

            return info.ID;
        }

        //保存商品
        public static long ImportGoods_SaveGoods(GoodsInInfo info)
        {
            string strSql = "";
            long nID = 0;

            // Updates the row by ID and returns GoodsID only if at least one row was affected,
            // otherwise 0.
            if (info.GoodsID > 0)
            {
				strSql = DbOpEnum._SQL入库商品信息修改;
				nID = DataMgr.Instance.ExecuteNonQuery(strSql, new object[] { 
                    info.编号,
                    info.品名,
                    GetShortName(info.品名),
                    info.货号,
                    info.单位,
                    info.规格,
                    info.品牌,
                    info.类别,
                    info.进价,
                    info.零售价,
                    info.批发价,
                    info.使用保质期,
                    info.生产日期,
                    info.保质期,
                    info.到期日期,
                    info.生产批号,
                    info.使用库存报警,
                    info.库存报警,
                    info.SupplierID,
                    info.GoodsID
                });
                if (nID <= 0)
                    return 0;
                return info.GoodsID;
			}
			else
			{
                // The new row's stock figures start from this import's purchase price, quantity
                // and goods amount. last_insert_rowid returns the new ID.
                strSql = "insert into Goods(编号,品名,简拼,货号,单位,规格,品牌,类别,进价,零售价,批发价,使用保质期,生产日期,保质期,到期日期,生产批号,使用库存报警,库存报警,SupplierID,库存均价,库存数量,库存金额) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?);select last_insert_rowid();";
                object[] parms = new object[] {
                    info.编号,
                    info.品名,
					GetShortName(info.品名),
					info.货号,
					info.单位,
					info.规格,
					info.品牌,
					info.类别,
					info.进价,
					info.零售价,
					info.批发价,
					info.使用保质期,
					info.生产日期,
					info.保质期,
					info.到期日期,
                    info.生产批号,
					info.使用库存报警,
					info.库存报警,
					info.SupplierID,
					info.进价,
					info.数量,
					info.商品金额,
					info.数量,
					info.商品金额
                };
                nID = (long)DataMgr.Instance.ExecuteScale(strSql, parms);
                // Without a positive ID, GoodsID stays 0 and the caller treats the save as failed.
                if (nID > 0)
                    info.GoodsID = nID;
			}
			return info.GoodsID;
        }

        #endregion 商品

        #region 入库

        //返回单据ID
        public static long ImportGoods_SaveRecPay(GoodsInInfo gInfo)
        {
            RecPayInfo info;

            // Without a supplier no payable entry is written.
            if (gInfo.SupplierID <= 0)
                return 0;

            //商品采购应付
            info = new RecPayInfo();
            info.编号 = gInfo.单据编号;
            info.收支项目 = "单品采购应付";
            info.日期 = gInfo.日期;

            info.CompanyID = gInfo.SupplierID;
            info.CompanyType = 0; ;
            SetRecPayType(info, RecPayType.单品采购应付);

            info.收银员 = gInfo.操作员;

            // The payable is stored as a negative balance and a positive expense. For example, a
            // goods amount of 500 gives 应收应付 -500 and 支出 500.
            info.应收应付 = -gInfo.商品金额;
            info.支出 = gInfo.商品金额;
            // Links to the bill saved by ImportGoods_SaveGoodsIn, which must have run first.
            info.BillID = gInfo.ID;
            info.备注 = gInfo.备注;

            string strSql = SQLs.新增往来应收应付;
            object o = DataMgr.Instance.ExecuteScale(strSql, new object[] { 
                info.日期,
                info.编号,
                info.单据类型ID,
                info.CompanyID,
                info.CompanyType,
                info.收银员,
                info.经手人,
                info.应收应付,
                info.收入,
                info.支出,
                info.收支项目,
                info.BillID,
                info.备注,
                info.ID
            });
            // Any result that is not a long, including null, is reported as -1.
            if (o is long)
            {
                return (long)o;
            }
            else
            {
                return -1;
            }
        }

		#endregion
    }
}
