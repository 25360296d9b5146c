/*
 * Drives the shift settlement dialog as the main window's 交班结算 entry opens it, on a new database
 * for each test; Dispose turns the printer off and deletes that database. Sales go straight into
 * SaleInfo through AddSale. Run hands a job and its dialog steps to TestEnv.Drive, which answers
 * each message box with OK and returns the list of boxes answered. An exception thrown inside a
 * step is parked in the static s_error by Later's callback, and Run rethrows it once the driver
 * returns. Query fills the password, clicks Query and reads four figure boxes back in a fixed
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using zalbeVo.Basic;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using zalbeVo.Report;

namespace zalbeVo.Tests
{
    /// <summary>
    /// Shift settlement: totals since the last settlement, save, print its ticket,
    /// the settlement list opens a saved one; a wrong password is refused.
    /// </summary>
    public class SettlementTests : IDisposable
    {
        private readonly string m_strFile;
        /// <summary>
        /// Static because the step lambdas built in the static helpers write it; Run clears it
        /// before every drive so an earlier test's error is not rethrown.
        /// </summary>
        private static Exception s_error;

        public SettlementTests()
        {
            m_strFile = TestEnv.NewDatabase();
            TestEnv.MainWithoutPrinter();
        }

        public void Dispose()
        {
            SysCfg.m_bUsePrinter = false;
            TestEnv.DeleteDatabase(m_strFile);
        }

        /// <summary>A sale as the till stores it: amount due, paid, owed.</summary>
        private static void AddSale(DateTime dt, double dDue, double dPaid)
        {
            // Quantity is always 1 and discount 0, and the amount owed is due minus paid; for
            // example, 7.31 due and 3 paid stores 4.31 owed.
            DataMgr.Instance.ExecuteNonQuery("insert into SaleInfo (日期, 收银员, 数量, 销售额, 优惠额, 应收额, 收款额, 尚欠额) values (?,?,?,?,?,?,?,?)",
                dt, "admin", 1d, dDue, 0d, dDue, dPaid, dDue - dPaid);
        }

        private static long Count(string strTable)
        {
            // The table name is concatenated into the SQL, so only the fixed names used in these
            // tests belong here.
            return Convert.ToInt64(DataMgr.Instance.ExecuteScalar("select count(*) from " + strTable));
        }

        /// <summary>Runs a step after the driver's tick, so the message boxes it opens get answered.</summary>
        private static TestEnv.Handler Later<T>(Action<T> act) where T : Form
        {
            // An exception inside the step would otherwise end inside the driver's tick, where the
            // test could not see it; storing it lets Run report it.
            return TestEnv.Later(act, ex => s_error = ex);
        }

        private static List<string> Run(Action job, params TestEnv.Handler[] handlers)
        {
            s_error = null;
            List<string> answered = TestEnv.Drive(job, DialogResult.OK, handlers);
            // The step's exception is kept as the inner exception, so its own message and stack
            // are still shown.
            if (s_error != null)
                throw new Exception("step failed", s_error);
            return answered;
        }

        /// <summary>Password, Query, then the sales figures shown (receipts, amount due, paid, owed).</summary>
        private static string[] Query(dlgSettlement d, string strPassword)
        {
            TestEnv.Get<TextEdit>(d, "txtPassword").Text = strPassword;
            TestEnv.Call(d, "btnQuery_Click", null, EventArgs.Empty);
            // The array order is receipts, amount due, paid, owed, which is the order the
            // assertions compare against.
            return new[] { "txtC1", "txtC5", "txtC6", "txtC7" }.Select(s => TestEnv.Get<TextEdit>(d, s).Text).ToArray();
        }

        [Fact]
        public void FirstSettlementTotalsAllSalesSavesAndPrints()
        {
            // With no earlier settlement, both sales count, even the one from two days ago: due 10
            // + 7.31 = 17.31, paid 10 + 3 = 13, owed 0 + 4.31 = 4.31, receipts 2.
            AddSale(DateTime.Now.AddDays(-2), 10, 10);
            AddSale(DateTime.Now.AddHours(-1), 7.31, 3);
            HashSet<string> pdfs = Printer.Use();
            string[] shown = null;
            List<string> answered = Run(() => Main.Instance.交班结算(), Later<dlgSettlement>(d =>
            {
                shown = Query(d, "admin");
                TestEnv.Call(d, "btnSave_Click", null, EventArgs.Empty);
                TestEnv.Call(d, "btnPrint_Click", null, EventArgs.Empty);
            }));
            // Only "统计完成" after the query.
            Assert.Single(answered);
            // Money is shown with two decimals, so the paid total of 13 appears as "13.00".
            Assert.Equal(new[] { "2", "17.31", "13.00", "4.31" }, shown);
            DataRow dr = DataCRUD.GetDataTable("select * from ccgxjldsdzb").Rows[0];
            Assert.Equal(2L, Convert.ToInt64(dr["rkspzs"]));
            // The sum of 10 and 7.31 is a double, so it is compared to six decimal places rather
            // than exactly.
            Assert.Equal(17.31, Convert.ToDouble(dr["yjdhsje"]), 6);
            Assert.Equal(13d, Convert.ToDouble(dr["xssszfsje"]));
            Assert.Equal("admin", dr["skymc"]);
            // The closing time saved is the start of the next period.
            Assert.Equal(((DateTime)dr["jzsscsj"]).ToString("yyyy-MM-dd HH:mm:ss"), SysCfg.LastOffDutyTime.ToString("yyyy-MM-dd HH:mm:ss"));
            // The PDF printed by the Print click must contain the amount due.
            Assert.Contains("17.31", Printer.WaitForText(pdfs, "17.31"));
        }

        [Fact]
        public void NextSettlementCountsOnlySalesAfterTheLastClosingTime()
        {
            // This sale is three hours old, which is before the closing time set two hours back,
            // so it must be left out.
            AddSale(DateTime.Now.AddHours(-3), 10, 10);
            DateTime dtLast = DateTime.Now.AddHours(-2);
            SysCfg.LastOffDutyTime = dtLast;
            // Only this sale falls after the closing time: 1 receipt, 4 due, 4 paid, 0 owed.
            AddSale(DateTime.Now.AddHours(-1), 4, 4);
            DateTime dtStart = DateTime.MinValue;
            string[] shown = null;
            Run(() => Main.Instance.交班结算(), Later<dlgSettlement>(d =>
            {
                // Read before the query so the test sees the start date the dialog sets itself,
                // which must be the last closing time.
                dtStart = TestEnv.Get<DateEdit>(d, "dateEdit1").DateTime;
                shown = Query(d, "admin");
            }));
            // Compared through a format to whole seconds, so sub-second parts of DateTime.Now do
            // not decide the result.
            Assert.Equal(dtLast.ToString("yyyy-MM-dd HH:mm:ss"), dtStart.ToString("yyyy-MM-dd HH:mm:ss"));
            Assert.Equal(new[] { "1", "4.00", "4.00", "0.00" }, shown);
        }

        [Fact]
        public void WrongPasswordIsRefusedAndNothingCanBeSaved()
        {
            AddSale(DateTime.Now.AddHours(-1), 5, 5);
            string strReceipts = null;
            List<string> answered = Run(() => Main.Instance.交班结算(), Later<dlgSettlement>(d =>
            {
                // The refusal's text (ErrorText on the password box) is a hidden string.
                strReceipts = Query(d, "wrong")[0];
                TestEnv.Call(d, "btnSave_Click", null, EventArgs.Empty);
            }));
            // A refused query leaves the receipts box empty, so Save then has no figures to store.
            Assert.Equal("", strReceipts);
            // No "统计完成"; the save answers "没有可保存的数据".
            Assert.Single(answered);
            // No settlement row was written.
            Assert.Equal(0L, Count("ccgxjldsdzb"));
        }

        [Fact]
        public void SettlementListOpensASavedOneReadOnly()
        {
            SettlementInfo info = new SettlementInfo { 时间 = DateTime.Now, 收银员 = "admin", 上班时间 = DateTime.Now.AddHours(-8), 下班时间 = DateTime.Now, 销售_小票数量 = 3, 销售_应收金额 = 42, 备注 = "早班" };
            // Saved directly through DataCRUD, not through the dialog, so the list has exactly one
            // row to open.
            Assert.True(DataCRUD.SaveSettlement(info));
            dlgSettlementList list = new dlgSettlementList();
            list.Show();
            try
            {
                GridView view = TestEnv.Get<GridView>(list, "bandedGridView1");
                Assert.Equal(1, view.RowCount);
                // OnViewClick opens the focused row, so row 0 must be focused first.
                view.FocusedRowHandle = 0;
                string strReceipts = null, strDue = null, strMemo = null;
                bool bCanSave = true;
                Run(() => TestEnv.Call(list, "OnViewClick", null, EventArgs.Empty), Later<dlgSettlement>(d =>
                {
                    strReceipts = TestEnv.Get<TextEdit>(d, "txtC1").Text;
                    strDue = TestEnv.Get<TextEdit>(d, "txtC5").Text;
                    strMemo = TestEnv.Get<MemoEdit>(d, "txtMemo").Text;
                    bCanSave = TestEnv.Get<SimpleButton>(d, "btnOk").Enabled;
                }));
                Assert.Equal("3", strReceipts);
                // The stored amount 42 is shown as "42.00".
                Assert.Equal("42.00", strDue);
                Assert.Equal("早班", strMemo);
                // A disabled OK button shows that a settlement opened from the list is read-only.
                Assert.False(bCanSave);
            }
            finally
            {
                // Closed in finally so a failed assertion does not leave the list open for the
                // next test.
                list.Close();
            }
        }
    }
}
