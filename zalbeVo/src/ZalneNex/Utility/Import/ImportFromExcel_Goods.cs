/*
 * Imports goods-purchase rows from a spreadsheet in two passes. InitTitle declares the expected
 * columns and which may be blank, ParseRowData turns each row into a GoodsInInfo with derived
 * totals and appends it to m_listData, and DoImport later writes the whole list to the database. A
 * parse error returns a message naming the row, while an empty string means the row was accepted.
 * DoImport runs every insert and the follow-up recalculation in one transaction, so a single
 * failure rolls back the entire import.
 */
using System;

using System.Data;
using ZalneNex;
using zalbeVo.Data.Model;
using zalbeVo.Data;
using ZalneNex.Db;

namespace ZalneNex.Utility.Import
{
    public class ImportFromExcel_Goods : ImportFromExcelEx
    {
        // 进货
        protected override void InitTitle()
        {
            // Only 商品编号 and 商品名 are registered with AllowEmpty false, so a blank in either rejects
            // the row; every other column may be empty.
            AddCol("商品编号", false); // 编号
            AddCol("商品名", false);//品名

            AddCol("日期", true);
            AddCol("商品类别", true);
            AddCol("货号", true);
            AddCol("规格", true);
            AddCol("品牌", true);
            AddCol("计量单位", true);

            AddCol("进价", true);
            AddCol("零售价", true);
            AddCol("批发价", true);
            AddCol("数量", true);

            AddCol("供应商", true);

            AddCol("生产日期", true);
            AddCol("保质期", true);
            AddCol("生产批号", true);
            AddCol("库存报警", true);

            AddCol("备注", true);
        }

        public override string ParseRowData(DataRow dr, int nRowIndex)
        {
            GoodsInInfo gi = new GoodsInInfo();
            
            for (int ic = 0; ic < ExcelData.Columns.Count; ic ++)
            {
                string strVal = dr[ic].ToString().Trim();
              
                // The required-column check runs before the value is assigned, so an empty
                // required cell stops parsing at that column and the row is never added.
                if (!m_dictCol[ExcelData.Columns[ic].ColumnName].AllowEmpty)
                {
                    if (strVal == "")
                    {
                        return string.Format("第{0}行，“{1}”中不能为空", nRowIndex, ExcelData.Columns[ic].ColumnName);
                    }
                }

                string strColName = ExcelData.Columns[ic].ColumnName;
                if (strColName == null)
                    continue;

                #region 判断关键字

                switch (strColName)
                {
                    case "商品编号": gi.编号 = strVal; break;
                    case "商品名": gi.品名 = strVal; break;

                    case "日期":
                        {
                            DateTime dt = GetDateValue(strVal);
                            // A date that GetDateValue cannot read comes back as
                            // DateTime.MinValue, and the current time is used in its place.
                            if (dt == DateTime.MinValue)
                                dt = DateTime.Now;
                            gi.日期 = dt;
                        }
                        break;

                    case "商品类别": gi.类别 = strVal; break;
                    case "货号": gi.货号 = strVal; break;
                    case "规格": gi.规格 = strVal; break;
                    case "品牌": gi.品牌 = strVal; break;
                    case "计量单位": gi.单位 = strVal; break;

                    // Prices are rounded to 2 decimals, while quantity and stock alarm use 3.
                    case "进价": gi.进价 = GetDoubleValue(strVal, 2); break;
                    case "零售价": gi.零售价 = GetDoubleValue(strVal, 2); break;
                    case "批发价": gi.批发价 = GetDoubleValue(strVal, 2); break;
                    case "数量": gi.数量 = GetDoubleValue(strVal, 3); break;

                    case "供应商": gi.供应商 = strVal; break;

                    case "生产日期":
                        {
                            DateTime dt = GetDateValue(strVal);
                            if (dt == DateTime.MinValue)
                                dt = DateTime.Now;
                            gi.生产日期 = dt;
                        }
                        break;

                    case "保质期":
                        // The shelf life is read as a whole number of days, and only a positive
                        // value turns on 使用保质期 and the expiry calculation below.
                        gi.保质期 = (long)GetDoubleValue(strVal, 0);
                        if (gi.保质期 > 0)
                            gi.使用保质期 = 1;
                        break;

                    case "生产批号": gi.生产批号 = strVal; break;
                    case "库存报警": gi.库存报警 = GetDoubleValue(strVal, 3); break;
                    case "备注": gi.备注 = strVal; break;
                }

                #endregion
            }

            // 其他参数
            gi.简拼 = PublicFunc.Get拼音简码(gi.品名);

            // 计算成本价
            gi.商品金额 = DlMath.Round(gi.进价 * gi.数量, 2);

            // 应付 and 付款 both equal the goods amount, so each imported purchase is recorded as
            // fully paid. For example, 进价 3.5 and 数量 4 give 14.00 for all three fields.
            gi.应付 = gi.商品金额;
            gi.付款 = gi.应付;

            gi.操作员 = DataUser.CurrentUser.姓名;

            // A missing or zero wholesale price falls back to the retail price.
            if (gi.批发价 == 0)
                gi.批发价 = gi.零售价;

            // The expiry date drops the time of day from the production date, so a 30-day shelf
            // life expires 30 calendar days after it.
            if (gi.使用保质期 == 1)
                gi.到期日期 = gi.生产日期.Date.AddDays(gi.保质期);

            m_listData.Add(gi);
            return "";
        }

        protected override bool DoImport()
        {
            bool bNeedCalcGoods = false;    // 进销存单位导入商品信息，需要更新商品进销存信息
            bool bNeedCalcSupplier = false;     // 进销存单位导入商品信息，需要更新往来单位应收款信息
            bool bNeedCalcCustomer = false;
            bool bNeedCalcMoney = false;    // 需要更新往来台账
            bool bRet = true;

            // nRow is the row number shown in error messages, and nRow - 2 is the count of records
            // already imported.
            int nRow = 2;

            m_worker.ReportProgress(0, new ImportFromExcelEx.MsgInfo(ImportFromExcelEx.MsgType.start, m_listData.Count, "导入中，请稍等。。。"));
            DataMgr.Instance.BeginTrans();

            foreach (GoodsInInfo gi in m_listData)
            {
                long lRetFlag = DataCRUD.ImportGoods(gi);
                // A result of -1 stops the loop at once, and bRet false then leads to rollback
                // with no recalculation.
                if (lRetFlag == -1)
                {
                    bRet = false;
                    m_worker.ReportProgress(0, new ImportFromExcelEx.MsgInfo(ImportFromExcelEx.MsgType.errorData, 0, string.Format("第{0}行，导入失败", nRow)));
                    break;
                }

                #region 下面判断是否需要更新商品和往来单位

                if (lRetFlag > 0)
                {
                    // Bit 0x0001 of the result asks for goods stock to be recalculated and bit
                    // 0x0002 for supplier balances; nothing in this loop sets the customer or
                    // money flags.
                    if ((lRetFlag & 0x0001) == 0x0001)
                        bNeedCalcGoods = true;

                    if ((lRetFlag & 0x0002) == 0x0002)
                        bNeedCalcSupplier = true;
                }

                #endregion

                nRow++;
                m_worker.ReportProgress(0, new ImportFromExcelEx.MsgInfo(ImportFromExcelEx.MsgType.progress, nRow - 2, "导入中，请稍等。。。"));
            }

            // Recalculation runs once after all rows instead of once per row, and a failure there
            // also rolls back every insert.
            if (bRet)
                bRet = DataCRUD.RecalcDataInfo(bNeedCalcGoods, bNeedCalcSupplier, bNeedCalcCustomer, bNeedCalcMoney);

            if (bRet == false)
            {
                DataMgr.Instance.Rollback();
                return false;
            }

            DataMgr.Instance.Commit();

            return true;
        }
    }
}
