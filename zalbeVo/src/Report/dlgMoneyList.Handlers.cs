/*
 * Event handlers for the money-record list form, which drive the grid of income, expense and sales
 * money records. The period selector fills the start and end date editors, the reset button clears
 * the filters, and both then reload through RefreshTheData. The query button, the search edits and
 * the amount-bound checkboxes reapply Filter instead. Context-menu items open entry or edit forms
 * through Main.Instance and delete records inside one DataMgr transaction. InitPopMenu must run
 * once to attach the menu handlers.
 */
using System;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

using ZalneNex;
using ZalneNex.Interface;
using ZalneNex.Dev;

using zalbeVo.Data;

namespace zalbeVo.Report
{
    /// <summary>
    /// 资金记录列表
    /// </summary>
    public partial class dlgMoneyList : XtraForm, IRefresh, IPrint, IExport
    {
        private void DateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves whether refreshing was allowed and turns it off while both dates are set, so
            // refreshes gated on m_bCanRefresh do not see half a range; it is turned back on only
            // if it was on before.
            bool flag = m_bCanRefresh;
            if (flag)
            {
                m_bCanRefresh = false;
            }
            switch (cmbPeriod.Text)
            {
                case "当天":
                    dateStart.DateTime = dateEnd.DateTime = DateTime.Now;
                    break;
                // Covers the 30 days up to the current moment, not a calendar range.
                case "今天以前":
                    dateStart.DateTime = DateTime.Now.AddDays(-30.0);
                    dateEnd.DateTime = DateTime.Now;
                    break;
                case "当月":
                    // The "yyyy-MM-01" format gives the first of the month; adding a month and
                    // subtracting a day gives its last day, so a 31-day month ends on the 31st and
                    // February on the 28th or 29th.
                    dateStart.DateTime = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01"));
                    dateEnd.DateTime = dateStart.DateTime.AddMonths(1).AddDays(-1.0);
                    break;
                case "上月":
                    dateStart.DateTime = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
                    dateEnd.DateTime = dateStart.DateTime.AddMonths(1).AddDays(-1.0);
                    break;
                case "当季":
                    {
                        // Rounds the month down to the first month of its quarter: month 8 gives
                        // (7/3)*3+1 = 7, so the range runs from the first of month 7 to the last
                        // day of month 9.
                        var num3 = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                        var text = DateTime.Now.ToString("yyyy-") + num3.ToString() + "-01";
                        dateStart.DateTime = DateTime.Parse(text);
                        dateEnd.DateTime = dateStart.DateTime.AddMonths(3).AddDays(-1.0);
                        break;
                    }
                case "当年":
                    dateStart.DateTime = DateTime.Parse(DateTime.Now.ToString("yyyy-01-01"));
                    dateEnd.DateTime = dateStart.DateTime.AddYears(1).AddDays(-1.0);
                    break;
                case "自定义":
                    break;
            }
            // The date editors can be changed by hand only in the custom period; every preset
            // overwrites them.
            dateStart.Enabled = cmbPeriod.Text == "自定义";
            dateEnd.Enabled = cmbPeriod.Text == "自定义";
            if (flag)
            {
                m_bCanRefresh = true;
            }
            // Reloads once with the final range, whatever the saved flag was.
            RefreshTheData(null, EventArgs.Empty);
        }

        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            string[] columns = new string[1];
            columns[0] = "类别";
            ThisPublic.GridView_CustomDrawCell(sender, e);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Refreshing is blocked while the filters are cleared and the period switched to
            // custom, then one reload runs with the result.
            m_bCanRefresh = false;
            cmbCashType.Text = "";
            txtRemark.Text = "";
            cmbPeriod.SelectedItem = "自定义";
            m_bCanRefresh = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            Filter();
        }

        private void tsmiIncome_Click(object sender, EventArgs e)
        {
            Main.Instance.现金收入();
        }

        private void tsmiExpense_Click(object sender, EventArgs e)
        {
            Main.Instance.现金支出();
        }

        private void tsmiModify_Click(object sender, EventArgs e)
        {
            // Needs a focused row; income and expense records are edited by their own ID, sales by
            // the bill ID in DJ_ID.
            DataRow row = gvMoney.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            if (!DataUser.HasPowerWithMsg(PowerType.现金管理_收支统计))
            {
                return;
            }
            // Unboxing with (long) needs the columns to hold Int64 values; any other stored type
            // throws InvalidCastException.
            long id = (long)row["ID"];
            long type = (long)row["MoneyType"];
            long billId = (long)row["DJ_ID"];
            // Money types not listed here do nothing.
            switch ((MoneyType)(int)type)
            {
                case MoneyType.收入:
                    Main.Instance.现金收入_修改(id);
                    break;
                case MoneyType.商品销售:
                    Main.Instance.单品销售_修改(billId);
                    break;
                case MoneyType.支出:
                    Main.Instance.现金支出_修改(id);
                    break;
                case MoneyType.其他销售:
                    Main.Instance.其他销售_修改(billId, "");
                    break;
            }
        }

        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            // Without this permission the handler returns with no message, unlike the
            // HasPowerWithMsg check below.
            if (!DataUser.HasPower(PowerType.商品入库_删除))
            {
                return;
            }
            if (gvMoney.SelectedRowsCount == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请选择要删除的记录");
                return;
            }
            if (!DataUser.HasPowerWithMsg(PowerType.现金管理_收支统计))
            {
                return;
            }
            if (!ZalneNex.Dev.PublicFunc.MsgQuestion("确定要删除选中的记录吗？"))
            {
                return;
            }
            bool success = true;
            int[] selectedRows = gvMoney.GetSelectedRows();
            // The first selected handle is kept before rows are deleted, to set focus after the
            // reload.
            int firstRow = selectedRows[0];
            // All deletions share one transaction, so a single failure undoes the whole batch.
            DataMgr.Instance.BeginTrans();
            for (int i = 0; i < selectedRows.Length; i++)
            {
                DataRow row = gvMoney.GetDataRow(selectedRows[i]);
                long id = (long)row["ID"];
                long type = (long)row["MoneyType"];
                switch ((MoneyType)(int)type)
                {
                    // A sales row stops the loop and rolls back every deletion already done in
                    // this batch.
                    case MoneyType.商品销售:
                    case MoneyType.其他销售:
                        ZalneNex.Dev.PublicFunc.MsgError("销售记录不能在此删除");
                        success = false;
                        break;
                    case MoneyType.收入:
                        success = DataCRUD.DeleteMoneyInfo(id);
                        break;
                    case MoneyType.支出:
                        success = DataCRUD.DeleteMoneyInfo(id);
                        break;
                }
                if (!success)
                {
                    break;
                }
            }
            if (!success)
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("错误");
                return;
            }
            // Commits only when every selected row was deleted, then reloads all open forms before
            // moving focus.
            DataMgr.Instance.Commit();
            Main.Instance.RefreshAllForm();
            // Focuses the row one above the first selected row.
            gvMoney.FocusedRowHandle = firstRow - 1;
            ZalneNex.Dev.PublicFunc.MsgSuccess("删除成功");
        }

        public void Print(bool bPreview)
        {
            // Hands the grid and the form's Text to the shared print helper.
            ThisPublic.Print(gridMoney, Text);
        }

        public void Export()
        {
            ThisPublic.Export(gridMoney, Text);
        }

        private void tsmiPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void tsmiExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        public void InitPopMenu()
        {
            // Each call adds another subscription, so calling this twice would run every menu
            // action twice per click.
            tsmiIncome.Click += new EventHandler(tsmiIncome_Click);
            tsmiExpense.Click += new EventHandler(tsmiExpense_Click);
            tsmiModify.Click += new EventHandler(tsmiModify_Click);
            tsmiDelete.Click += new EventHandler(tsmiDelete_Click);
            tsmiPrint.Click += new EventHandler(tsmiPrint_Click);
            tsmiExport.Click += new EventHandler(tsmiExport_Click);
        }

        private void SearchEdit_Triggered(object sender, EventArgs e)
        {
            // Goes through the query button so searching uses the same Filter path.
            btnQuery.PerformClick();
        }

        private void Edit_Changed(object sender, EventArgs e)
        {
        }

        private void checkAmountFrom_CheckedChanged(object sender, EventArgs e)
        {
            // The amount editor is usable only while its checkbox is on, and the filter is
            // reapplied at once.
            calcAmountFrom.Enabled = chkAmountFrom.Checked;
            Filter();
        }

        private void checkAmountTo_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the lower bound: the checkbox enables the editor and reapplies Filter.
            calcAmountTo.Enabled = chkAmountTo.Checked;
            Filter();
        }

        private void Edit_Validated(object sender, EventArgs e)
        {
        }
    }
}
