/*
 * Builds a batch sale from a grid of goods lines. AddGoodsRow takes the goods chosen in the lookup
 * and either merges it into an existing row with the same ID or appends a new row. CalcRowAmount
 * then computes that row's amounts, and CalcTotal re-sums every row into the shared fields
 * _totalCount, _totalRetail, _lineTotal, _profit and _due. After each change, AddGoodsRow checks
 * stock, clears the inputs, selects the row and refreshes the display. getCurInfo reads those same
 * fields, so it only reflects the grid if CalcTotal has run since the last row change.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns ;
using DevExpress.XtraGrid.Views.Grid ;

using ZalneNex.Db ;

using zalbeVo.Temp ;
using zalbeVo.Data ;
using zalbeVo.Data.Model;

namespace zalbeVo.POS
{
    public partial class dlgMultiSale : dlgBaseAddEdit
    {
        /// <summary>
        /// Copies the current totals and form inputs into a new SaleInfo without recalculating
        /// anything.
        /// </summary>
        private SaleInfo getCurInfo()
        {
            SaleInfo oSaleInfo = new SaleInfo(); // 创建销售对象

            // 收集信息。

            oSaleInfo.日期 = _saleDate == DateTime.MinValue ? GetNow() : _saleDate;
            oSaleInfo.流水号 = lblSerialNo.Text; // 预设流水号

            oSaleInfo.数量 = _totalCount; // 数量
            oSaleInfo.销售额 = _totalRetail; // 销售额
            oSaleInfo.客户 = TrimText(lueCustomer.Text);
            oSaleInfo.CustomerID = (long)ValueOrDefault(lueCustomer.EditValue, 0L);
            if (m_nEditID == 0)
                oSaleInfo.ID = 0;
            else
                oSaleInfo.ID = m_nEditID;
            oSaleInfo.收银员 = DataUser.CurrentUser.姓名;
            double factCash;
            // If txtChange does not parse, factCash stays 0.
            double.TryParse(txtChange.Text, out factCash);
            oSaleInfo.应收额 = _due;
            oSaleInfo.优惠额 = _totalRetail - _due;
            // For a negative amount due with no cash value and no customer, the full _paid is
            // recorded. Otherwise the amount received is capped at _due: due 100 and paid 120
            // records 100 with 0 owing, while paid 80 records 80 with 20 owing.
            if (oSaleInfo.应收额 < 0 && factCash == 0 && TrimText(lueCustomer.Text) == "")
            {
                oSaleInfo.收款额 = _paid;
            }
            else
            {
                oSaleInfo.收款额 = _paid < _due ? _paid : _due;
            }
            oSaleInfo.尚欠额 = oSaleInfo.应收额 - oSaleInfo.收款额;
            oSaleInfo.利润 = _profit;
            SetPosType(oSaleInfo, PosType.批量销售);
            oSaleInfo.备注 = TrimText(txtMemo.Text);
            // Holds the grid's detail table, or null if the grid's data source is not a DataTable.
            oSaleInfo.DataPosDetail = gridControl.DataSource as DataTable;
            return oSaleInfo;
        }

        #region 库存相关信息


        #region 显示剩余销售量
        /// <summary>
        /// 显示剩余销售量
        /// <para>返回剩余销售量</para>
        /// </summary>
        /// <param name="nID">货品ID</param>
        /// <returns></returns>
        public double ShowLibCount(long nID)
        {
            double dcCount = GetStockCount(nID);
            SetLabelText(lblStock, ConcatText("剩余库存：", dcCount.ToString("0.00")));
            return dcCount;
        }
        #endregion

        #region 显示剩余销售量是否是负数
        /// <summary>
        /// 显示剩余销售量是否是负数
        /// </summary>
        /// <param name="nID">货品ID</param>
        /// <param name="strNo">货品编号</param>
        /// <param name="dcCount">销售数量</param>
        public void ShowLibNegMsg(long nID , string strNo ,  double dcCount)
        {
            // Until the dialog is loaded, the stock label is not updated either.
            if (!_loaded)
                return; // 不检查负库存，退出

            double dcSurplus = ShowLibCount(nID); // 得到剩余库存量

            // The stock label has already been refreshed, even when negative-stock alarms are
            // turned off.
            if (!SysCfg.m_bAlarmWhenGoodsNeg)
                return; // 不检查负库存，退出

            // With 3 in stock and a quantity of 5, the warning reads "[3<5]".
            if (dcSurplus < dcCount)
            {
                ShowStockWarning(string.Format("「{0}」库存不足[{1}<{2}]", strNo, dcSurplus, dcCount));
            }
        }
        #endregion

        #endregion

        #region 批量

        #region 条码得到一行数据
        /// <summary>
        /// 条码得到一行数据
        /// </summary>
        /// <returns></returns>
        private DataRow AddGoodsRow()
        {
            long nID = 0;
            // EditValue must be a boxed long, so a null or any other type stops the add.
            if (!(goodsLookUp.EditValue is long))
            {
                ShowWarningMessage("请先选择货品！");
                SelectInput();
                return null;
            }
            nID = (long)goodsLookUp.EditValue;


            GoodsInfo oGoodsInfo = (GoodsInfo)FindGoods("", nID); // 找到该条记录。
            if (oGoodsInfo == null)
            {
                ShowWarningMessage("未找到该货品！");
                SelectInput();
                return null;
            }

            double dcCount = (double)numEdit.Value;
            double dcPrice = (double)priceEdit.Value;

            // 将此货品添加至销售明细表中
            var dt = GetDataSource(gridControl) as DataTable;

            // 找“原有记录”
            foreach (DataRow dr in dt.Rows)
            {
                // An existing line is merged by ID: a quantity of 2 plus 3 entered becomes 5, and
                // the stock check then uses the merged 5.
                if ((long)dr["ID"] == nID)
                {
                    dr["销售数量"] = (double)dr["销售数量"] + dcCount;
                    CalcRowAmount(dr, true);
                    ShowLibNegMsg(nID, oGoodsInfo.编号, (double)dr["销售数量"]);
                    // 清空输入框
                    ClearInput();
                    SelectGoodsRow(nID);
                    SendToDisplay();
                    return dr;
                }
            }

            DataRow drNewRow = dt.NewRow();
            drNewRow["ID"] = nID;
            drNewRow["编号"] = oGoodsInfo.编号;
            drNewRow["品名"] = oGoodsInfo.品名;
            drNewRow["规格"] = oGoodsInfo.规格;
            drNewRow["销售数量"] = dcCount;
            // Unit cost comes from the goods' purchase price and average cost; CalcRowAmount later
            // uses it for the row's margin.
            drNewRow["库存均价"] = ThisPublic.GetCostPrice(oGoodsInfo.进价, oGoodsInfo.库存均价);
            drNewRow["批发价"] = oGoodsInfo.批发价;
            drNewRow["零售价"] = oGoodsInfo.零售价;
            // The entered price is stored in 进价, which CalcRowAmount uses as the unit selling
            // price.
            drNewRow["进价"] = dcPrice;
            // The row is added to the table before calculating, so that CalcTotal includes it.
            dt.Rows.Add(drNewRow);

            if (oGoodsInfo.零售价 != dcPrice)
                CalcRowAmount(drNewRow, true);
            else
                CalcRowAmount(drNewRow, true);

            ShowLibNegMsg(nID, oGoodsInfo.编号, dcCount);
            // 清空输入框
            ClearInput();
            SelectGoodsRow(nID);
            SendToDisplay();

            return drNewRow;
        }
        #endregion

        #region 计算行的销售额与优惠额

        /// <summary>
        /// 计算行的销售额与优惠额
        /// </summary>
        /// <param name="row">明细行</param>
        /// <param name="bCalcTotal">是否重新计算合计</param>
        private void CalcRowAmount(DataRow row, bool bCalcTotal)
        {
            // With price 12, unit cost 10 and quantity 3, 销售额 is 36 and 优惠额 is 36 − 30 = 6.
            // CalcTotal sums 优惠额 into _profit.
            double dcCount = (double)row["销售数量"];
            row["销售额"] = ThisPublic.Round((double)row["进价"] * dcCount);  // 销售额
            row["优惠额"] = (double)row["销售额"] - ThisPublic.Round((double)row["库存均价"] * dcCount); // 优惠额
            if (bCalcTotal)
                CalcTotal();
        }

        #endregion

        #region 计算合计
        /// <summary>
        /// 计算合计
        /// </summary>
        private void CalcTotal()
        {
            // All totals are rebuilt from scratch on each call, so edits and removals never
            // accumulate stale values.
            _totalCount = 0; // 数量
            _totalRetail = 0; // 销售额
            _profit = 0; // 利润
            _lineTotal = 0; // 销售合计

            var dt = GetDataSource(gridControl) as DataTable;

            foreach (DataRow dr in dt.Rows)
            {
                _totalCount += (double)dr["销售数量"];
                // _totalRetail is valued at the list retail price, while _lineTotal sums the
                // actual line amounts.
                _totalRetail += ThisPublic.Round((double)dr["销售数量"] * (double)dr["零售价"]);
                _lineTotal += (double)dr["销售额"];
                _profit += (double)dr["优惠额"];
            }
            // The amount due is derived from the line total, and the gap between the two becomes
            // the discount.
            _due = ThisPublic.GetPosShoudPay(_lineTotal); // 应收额
            _discountTotal = _lineTotal - _due; // 优惠额
            txtDue.Text = _due.ToString("0.00");
            // CalcChange runs only after txtDue and _due are updated, so it works from the new
            // amount due.
            CalcChange();
            ShowTotals();
        }

        #endregion

        #region 选中货品所在行
        private DataRow SelectGoodsRow(long nID)
        {
            var dt = GetDataSource(gridControl) as DataTable;
            // nCount tracks the DataTable row index, which GetRowHandle turns into a grid row
            // handle. Any earlier selection is cleared first, leaving only this row selected and
            // focused. Returns null if the ID is not in the table.
            int nCount = 0;
            foreach (DataRow dr in dt.Rows)
            {
                if ((long)dr["ID"] == nID)
                {
                    int[] gridRows = GetSelectedRows(gridView) ;
                    for (int i = 0; i < gridRows.Length; i++)
                    {
                        UnselectRow(gridView, gridRows[i]);
                    }
                    int nHandle = GetRowHandle(gridView, nCount);
                    SetFocusedRowHandle(gridView, nHandle);
                    SelectRow(gridView, nHandle);
                    return dr;
                }
                nCount++;
            }
            return null;
        }
        #endregion

        #endregion
    }
}
