/*
 * Turns the goods-in dialog's editors into a one-row detail table, shows the bill number, and
 * reloads goods when the goods code is typed. GetGoodsDetailTable reads every editor, rounds two
 * money values and checks the selected goods ID against the typed code through a DataCRUD lookup.
 * In edit mode it takes the row key from m_oldInfo and marks the row modified. ShowBillNo fills
 * m_sBillNo and the label. The code-change handler relies on the m_bIsEdit, m_bLoaded and
 * m_bAutoFill flags.
 */
using System;
using System.Data;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using zalbeVo.Temp;

namespace zalbeVo.Basic
{
    public partial class dlgGoodsIn : dlgBaseAddEdit
    {
        /// <summary>
        ///   表格数据
        /// </summary>
        private DataTable GetGoodsDetailTable()
        {
            // A new table with 21 columns is built on each call. The first (long) column is left
            // empty for new bills and is filled only in edit mode.
            DataTable dt = new DataTable();
            DataRow dr;

            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4352), typeof(long));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30706), typeof(string));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30514), typeof(long));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(29312), typeof(string));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4336), typeof(string));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4344), typeof(string));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30714), typeof(string));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30722), typeof(string));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30730), typeof(string));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30532), typeof(double));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30540), typeof(double));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30550), typeof(double));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(8900), typeof(double));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30738), typeof(double));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30746), typeof(long));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30760), typeof(DateTime));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30772), typeof(double));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30782), typeof(DateTime));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30794), typeof(string));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30806), typeof(long));
            dt.Columns.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30822), typeof(double));

            dr = dt.NewRow();
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30706)] = cbCategory.Text.Trim();
            // The unboxing cast needs a boxed long in EditValue. A null value throws
            // NullReferenceException and any other type throws InvalidCastException.
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30514)] = (long)lueGoods.EditValue;
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(29312)] = txtGoodsCode.Text.Trim();
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4336)] = lueGoods.Text.Trim();
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4344)] = txtItemNo.Text.Trim();
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30714)] = cbUnit.Text.Trim();
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30722)] = cbSpec.Text.Trim();
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30730)] = cbBrand.Text.Trim();
            // Only this value and calcAmount go through ThisPublic.Round. Retail price, wholesale
            // price and quantity are stored unrounded.
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30532)] = (double)RoundMoney(calcPriceIn.Value);
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30540)] = (double)calcPriceRetail.Value;
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30550)] = (double)calcPriceWholesale.Value;
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(8900)] = (double)calcQuantity.Value;
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30738)] = (double)RoundMoney(calcAmount.Value);
            // Both check boxes are stored as 1 or 0 in long columns.
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30746)] = chkUseShelfLife.Checked ? 1 : 0;
            // An empty date editor gives DateTime.MinValue.
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30760)] = dateProduce.DateTime;
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30772)] = ToDouble(calcShelfLife.Value);
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30782)] = dateExpire.DateTime;
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30794)] = txtBatchNo.Text.Trim();
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30806)] = chkUseStockAlarm.Checked ? 1 : 0;
            dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30822)] = (double)calcStockAlarm.Value;

            // The goods is looked up by ID with an empty code. For example, if ID 15 is selected,
            // its 编号 is "A01" and the text box holds "A02", the ID column becomes 0. If the lookup
            // returns null, the ID is kept.
            GoodsInfo goods = (GoodsInfo)GetGoodsInfo("", (long)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30514)]);
            if (goods != null && StringNotEquals(goods.编号, dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(29312)].ToString()))
                dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30514)] = 0;

            dt.Rows.Add(dr);

            // The row is already in the table, so AcceptChanges moves it to Unchanged and
            // SetModified then moves it to Modified rather than Added. The key is taken from row
            // 0, so m_oldInfo.dtDetail needs at least one row.
            if (m_bIsEdit)
            {
                dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4352)] = m_oldInfo.dtDetail.Rows[0][GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4352)];
                AcceptRowChanges(dr);
                SetRowModified(dr);
            }
            return dt;
        }

        /// <summary>
        ///   生成单据编号
        /// </summary>
        private void ShowBillNo()
        {
            string sTempData;

            // A new bill gets a fresh number for the bill date, which requires dateBill.EditValue
            // to hold a DateTime. Editing keeps the stored number.
            if (!m_bIsEdit)
                sTempData = (string)GetNewFlowNo((DateTime)dateBill.EditValue);
            else
                sTempData = m_oldInfo.单据编号;
            // Only the label gets the prefix; m_sBillNo holds the bare number.
            lblBillNo.Text = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(15968) + sTempData;
            m_sBillNo = sTempData;
        }

        /// <summary>
        ///   输入改变事件
        /// </summary>
        private void txtGoodsCode_EditValueChanged(object sender, EventArgs e)
        {
            // Auto-fill runs only for a new bill, after loading has finished, while auto-fill is
            // enabled and the trimmed code is not empty.
            if (m_bIsEdit)
                return;

            if (!m_bLoaded)
                return;

            if (!m_bAutoFill)
                return;

            if (txtGoodsCode.Text.Trim() == "")
                return;

            // While LoadGoods runs the flag is false, so any change event raised during it returns
            // early instead of re-entering. If LoadGoods throws, the flag stays false.
            m_bAutoFill = false;
            LoadGoods(true);
            m_bAutoFill = true;
        }

        /// <summary>
        /// Thin wrappers over ThisPublic, DataCRUD and DataRow calls that are used by the methods
        /// above.
        /// </summary>
        private static decimal RoundMoney(decimal value) { return ThisPublic.Round(value); }
        private static double ToDouble(decimal value) { return (double)value; }
        private static object GetGoodsInfo(string strNo, long nID) { return DataCRUD.GetGoodsInfo(strNo, nID); }
        /// <summary>
        /// The != operator compares the strings ordinally, so case differences count and null is
        /// not equal to "".
        /// </summary>
        private static bool StringNotEquals(string a, string b) { return a != b; }
        private static void AcceptRowChanges(DataRow dr) { dr.AcceptChanges(); }
        private static void SetRowModified(DataRow dr) { dr.SetModified(); }
        private static object GetNewFlowNo(DateTime dt) { return DataCRUD.GetNewFlowNo_GoodsIn(dt); }
    }
}
