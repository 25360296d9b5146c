/*
 * Drives till sales through the POS windows on a fresh data file for each test instance. NewGoods
 * saves a goods item together with a paid receipt for 10 units, so each sale starts from a known
 * stock. A test opens a window through Run, which wraps TestEnv.Drive. Its handler fills fields at
 * once and hands the save to Later, a timer step that waits until no other modal window is open.
 * An exception thrown in such a step is kept in s_error, the form is closed, and Run rethrows the
 * exception after Drive returns. The outcome is then read back from SaleInfo, PosDetail, Customer
 * and stock. Static SysCfg flags set by a test stay set unless the test sets them back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using DevExpress.XtraEditors;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using zalbeVo.POS;

namespace zalbeVo.Tests
{
    /// <summary>
    /// Sales at the till: single-item sale, multi-item bill, other sale, discount and goods
    /// lookup, edit/delete, receipts, sales reports — each through the form the ribbon opens.
    /// </summary>
    public class SaleTests : IDisposable
    {
        private readonly string m_strFile;

        public SaleTests()
        {
            m_strFile = TestEnv.NewDatabase();
            TestEnv.MainWithoutPrinter();
        }

        public void Dispose()
        {
            TestEnv.DeleteDatabase(m_strFile);
        }

        /// <summary>Goods G001 (retail 5, wholesale 4) with 10 in stock bought at 2.</summary>
        private static GoodsInfo NewGoods(string strNo = "G001")
        {
            GoodsInfo goods = new GoodsInfo { 编号 = strNo, 品名 = "测试商品" + strNo, 单位 = "个", 进价 = 2, 零售价 = 5, 批发价 = 4 };
            Assert.True(DataCRUD.SaveGoodsInfo(goods));
            GoodsInInfo info = new GoodsInInfo();
            info.日期 = DateTime.Now;
            info.单据编号 = DataCRUD.GetNewFlowNo_GoodsIn(info.日期);
            info.操作员 = "admin";
            info.备注 = "";
            // The detail table for receipt ID 0 supplies the column layout for the single receipt
            // line.
            info.dtDetail = DataCRUD.GetGoodsInInfo_Detail(0);
            DataRow dr = info.dtDetail.NewRow();
            dr["ItemID"] = goods.GoodsID;
            dr["单价"] = 2d;
            dr["数量"] = 10d;
            dr["金额"] = 20d;
            dr["备注"] = "";
            dr["行号"] = 1;
            info.dtDetail.Rows.Add(dr);
            info.数量 = 10;
            // Amount, payable and paid are all 20 (10 × 2), so the receipt leaves nothing owing.
            info.商品金额 = info.应付 = info.付款 = 20;
            Assert.True(DataCRUD.SaveGoodsIn(info));
            return goods;
        }

        private static object Scalar(string strSql)
        {
            // Takes no parameters, so the tests build their SQL by concatenating IDs into the
            // string.
            return DataMgr.Instance.ExecuteScalar(strSql);
        }

        private static double Stock(long nGoodsID)
        {
            return DataCRUD.GetGoodsInfo("", nGoodsID).库存数量;
        }

        /// <summary>
        /// Runs a step after the driving timer's tick returns, so the message boxes the step opens
        /// are answered by the next ticks.
        /// </summary>
        private static void Later(Form f, Action act)
        {
            // The timer polls every 100 ms on the UI thread.
            Timer t = new Timer { Interval = 100 };
            // Counts consecutive ticks with no blocking window; it returns to 0 whenever one is
            // seen.
            int nQuiet = 0;
            t.Tick += (s, e) =>
            {
                // Waits while a message box (or another window) is open above the form.
                foreach (Form x in Application.OpenForms)
                    if (x != f && x.Visible && x.Modal && !(x is dlgSale) && !(x is dlgMultiSale) && !(x is dlgOtherSale))
                    { nQuiet = 0; return; }
                // Two quiet ticks: the form's Load has returned to its own message loop.
                if (++nQuiet < 2)
                    return;
                // Stopped and disposed before the step runs, so the step runs once. A Later call
                // inside the step starts a new timer of its own, as SellWithDiscount does for its
                // save.
                t.Stop();
                t.Dispose();
                try { act(); }
                catch (Exception ex) { s_error = ex; f.Close(); }
            };
            t.Start();
        }

        /// <summary>
        /// Shared by every step; Run clears it before each drive.
        /// </summary>
        private static Exception s_error;

        /// <summary>Drive, then rethrow what a step run by Later threw.</summary>
        private static System.Collections.Generic.List<string> Run(Action job, params TestEnv.Handler[] handlers)
        {
            // Cleared first so that an error left from an earlier run is not rethrown here.
            s_error = null;
            var answered = TestEnv.Drive(job, DialogResult.OK, handlers);
            if (s_error != null)
                throw new Exception("step failed", s_error);
            return answered;
        }

        private static void PressEnter(Control c, string handler, object form)
        {
            // The form's key handler is called directly with a Return key event rather than
            // sending a keystroke.
            TestEnv.Call(form, handler, c, new KeyEventArgs(Keys.Return));
        }

        /// <summary>Fills the single-sale window: code + Enter, quantity, cash, then save.</summary>
        private static void FillSale(dlgSale d, string strNo, decimal count, string strCash)
        {
            // Enter in the code box looks up the goods. Leaving the cash box then works out the
            // change, for example 3 × 5 = 15 with 20 cash gives 5.00.
            TestEnv.Get<ButtonEdit>(d, "txtGoodsNo").Text = strNo;
            PressEnter(TestEnv.Get<ButtonEdit>(d, "txtGoodsNo"), "OnGoodsNoKeyDown", d);
            TestEnv.Get<CalcEdit>(d, "calcCount").Value = count;
            TestEnv.Get<TextEdit>(d, "txtCash").Text = strCash;
            TestEnv.Call(d, "txtCash_Leave", null, EventArgs.Empty);
        }

        [Fact]
        public void SingleSaleByCodeTakesStockAndCash()
        {
            GoodsInfo goods = NewGoods();
            string strChange = null;
            Run(() => dlgSale.Show(0), TestEnv.On<dlgSale>(d =>
            {
                FillSale(d, "G001", 3, "20");
                strChange = TestEnv.Get<TextEdit>(d, "txtChange").Text;
                // The save runs after the tick, so any message box it opens is answered by a later
                // tick.
                Later(d, () => { TestEnv.Call(d, "OnSaveClick", null, EventArgs.Empty); d.Close(); });
            }));
            Assert.Equal("5.00", strChange);
            Assert.Equal(7d, Stock(goods.GoodsID));
            DataTable dt = DataCRUD.GetDataTable("select * from SaleInfo");
            Assert.Single(dt.Rows);
            Assert.Equal(15d, Convert.ToDouble(dt.Rows[0]["应收额"]));
            Assert.Equal(15d, Convert.ToDouble(dt.Rows[0]["收款额"]));
        }

        [Fact]
        public void CreditSaleBelowAmountDueBooksCustomerDebt()
        {
            GoodsInfo goods = NewGoods();
            long nCustomer = DataCRUD.SaveCustomerInfo("客户甲");
            Run(() => dlgSale.Show(0), TestEnv.On<dlgSale>(d =>
            {
                // Two units at 5 come to 10; with 6 paid and a customer chosen, 4 is booked as the
                // customer's debt and stock falls to 8.
                FillSale(d, "G001", 2, "6");
                TestEnv.Get<GridLookUpEdit>(d, "lueCustomer").EditValue = nCustomer;
                Later(d, () => { TestEnv.Call(d, "OnSaveClick", null, EventArgs.Empty); d.Close(); });
            }));
            DataRow dr = DataCRUD.GetDataTable("select * from SaleInfo").Rows[0];
            Assert.Equal(10d, Convert.ToDouble(dr["应收额"]));
            Assert.Equal(6d, Convert.ToDouble(dr["收款额"]));
            Assert.Equal(4d, Convert.ToDouble(dr["尚欠额"]));
            Assert.Equal(4d, Convert.ToDouble(Scalar("select 尚欠金额 from Customer where ID=" + nCustomer)));
            Assert.Equal(8d, Stock(goods.GoodsID));
        }

        [Fact]
        public void PaymentBelowAmountDueWithoutCustomerIsRefused()
        {
            NewGoods();
            Run(() => dlgSale.Show(0), TestEnv.On<dlgSale>(d =>
            {
                // The same short payment with no customer: nothing is saved.
                FillSale(d, "G001", 2, "6");
                Later(d, () => { TestEnv.Call(d, "OnSaveClick", null, EventArgs.Empty); d.Close(); });
            }));
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from SaleInfo")));
        }

        [Fact]
        public void CodeMatchingNoGoodsClearsTheCodeBox()
        {
            NewGoods();
            // With this flag off, an unmatched code is reported on the code box. The lookup test
            // sets it on, and this test sets it back on once Run returns.
            SysCfg.m_bPosQueryGoods = false;
            string strCode = null, strError = null;
            Run(() => dlgSale.Show(0), TestEnv.On<dlgSale>(d =>
            {
                ButtonEdit code = TestEnv.Get<ButtonEdit>(d, "txtGoodsNo");
                code.Text = "NOSUCH";
                PressEnter(code, "OnGoodsNoKeyDown", d);
                strCode = code.Text;
                strError = code.ErrorText;
                Later(d, () => { TestEnv.Call(d, "OnSaveClick", null, EventArgs.Empty); d.Close(); });
            }));
            SysCfg.m_bPosQueryGoods = true;
            Assert.Equal("", strCode);
            // The error text shown on the box ends with the code that was typed.
            Assert.EndsWith("NOSUCH", strError);
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from SaleInfo")));
        }

        [Fact]
        public void MultiSaleBillSavesEachLine()
        {
            GoodsInfo g1 = NewGoods("G001"), g2 = NewGoods("G002");
            Run(() => dlgMultiSale.Show(0), TestEnv.On<dlgMultiSale>(d =>
            {
                foreach (string strNo in new[] { "G001", "G002" })
                {
                    TestEnv.Get<ButtonEdit>(d, "txtQuery").Text = strNo;
                    // Enter in the query box looks up the code, and Enter in the price editor adds
                    // the line with quantity 2.
                    PressEnter(TestEnv.Get<ButtonEdit>(d, "txtQuery"), "txtQuery_KeyDown", d);
                    TestEnv.Get<CalcEdit>(d, "numEdit").Value = 2;
                    PressEnter(TestEnv.Get<CalcEdit>(d, "priceEdit"), "OnEnterAddGoodsRow", d);
                }
                TestEnv.Get<TextEdit>(d, "payEdit").Text = "20";
                Later(d, () => { TestEnv.Call(d, "OnSaveClick", null, EventArgs.Empty); d.Close(); });
            }));
            DataRow dr = DataCRUD.GetDataTable("select * from SaleInfo").Rows[0];
            Assert.Equal((long)PosType.批量销售, Convert.ToInt64(dr["单据类型ID"]));
            // Two lines of 2 × 5 = 10 each give 20 due.
            Assert.Equal(20d, Convert.ToDouble(dr["应收额"]));
            Assert.Equal(2L, Convert.ToInt64(Scalar("select count(*) from PosDetail where PosID=" + dr["ID"])));
            // Lines sorted by ID descending, newest first: the second line added, G002, comes
            // first.
            Assert.Equal("G002", Scalar("select 编号 from PosDetail where PosID=" + dr["ID"] + " order by ID desc"));
            Assert.Equal(8d, Stock(g1.GoodsID));
            Assert.Equal(8d, Stock(g2.GoodsID));
        }

        [Fact]
        public void QuantityLeftBeforeTheCodeIsLookedUpShowsNoError()
        {
            NewGoods();
            Exception error = null;
            Run(() => dlgMultiSale.Show(0), TestEnv.On<dlgMultiSale>(d =>
            {
                TestEnv.Get<ButtonEdit>(d, "txtQuery").Text = "G001";
                // The quantity editor is validated before the code has been looked up.
                // Record.Exception catches anything thrown, so the assertion reports it.
                error = Record.Exception(() => TestEnv.Call(d, "numEdit_Validated", TestEnv.Get<CalcEdit>(d, "numEdit"), EventArgs.Empty));
                d.Close();
            }));
            Assert.Null(error);
        }

        [Fact]
        public void PartialCodeOpensGoodsLookup()
        {
            NewGoods("G001");
            SysCfg.m_bPosQueryGoods = true;
            string strCode = null;
            Run(() => dlgSale.Show(0),
                TestEnv.On<dlgSale>(d =>
                {
                    ButtonEdit code = TestEnv.Get<ButtonEdit>(d, "txtGoodsNo");
                    code.Text = "G0";
                    // The Enter press is deferred because it opens the goods lookup window, which
                    // the driver's second handler has to see.
                    Later(d, () =>
                    {
                        PressEnter(code, "OnGoodsNoKeyDown", d);
                        strCode = code.Text;
                        d.Close();
                    });
                }),
                TestEnv.On<dlgGoodsQuery>(q =>
                {
                    // The lookup opens holding the partial code; Enter searches and OK puts the
                    // chosen code, G001, back in the sale window.
                    Assert.Equal("G0", TestEnv.Get<ButtonEdit>(q, "qyb").Text);
                    TestEnv.Call(q, "qyb_KeyDown", null, new KeyEventArgs(Keys.Return));
                    TestEnv.Call(q, "okb_Click", null, EventArgs.Empty);
                }));
            Assert.Equal("G001", strCode);
        }

        /// <summary>A single sale of G001 with the discount dialog (F5) at 90 %; returns the discount it showed.</summary>
        private static decimal SellWithDiscount(decimal count, string strCash, DateTime dtSale = default(DateTime))
        {
            // Set by the discount window's handler.
            decimal dcDiscountMoney = 0;
            Run(() => dlgSale.Show(0), TestEnv.On<dlgSale>(d =>
            {
                TestEnv.Get<ButtonEdit>(d, "txtGoodsNo").Text = "G001";
                PressEnter(TestEnv.Get<ButtonEdit>(d, "txtGoodsNo"), "OnGoodsNoKeyDown", d);
                TestEnv.Get<CalcEdit>(d, "calcCount").Value = count;
                Later(d, () =>
                {
                    // the sale's date, picked as a double-click on the flow number does
                    if (dtSale != default(DateTime))
                        TestEnv.Call(d, "OnSelectDateClick", null, EventArgs.Empty);
                    // F5 opens the discount window.
                    TestEnv.Call(d, "dlgSale_KeyDown", d, new KeyEventArgs(Keys.F5));
                    TestEnv.Get<TextEdit>(d, "txtCash").Text = strCash;
                    TestEnv.Call(d, "txtCash_Leave", null, EventArgs.Empty);
                    // Nested so that the save waits until the discount and date windows have
                    // closed.
                    Later(d, () => { TestEnv.Call(d, "OnSaveClick", null, EventArgs.Empty); d.Close(); });
                });
            }), TestEnv.On<dlgDisaccount>(d =>
            {
                // A rate of 90 on 4 × 5 = 20 shows a discount of 2.
                TestEnv.Get<CalcEdit>(d, "TxtDiscount").Value = 90;
                dcDiscountMoney = TestEnv.Get<CalcEdit>(d, "TxtDiscountMoney").Value;
                // BtnOk: its Click handler, then its DialogResult (OK).
                TestEnv.Call(d, "OnOkClick", null, EventArgs.Empty);
                // The OK handler is called directly and does not close the window, so the button's
                // DialogResult is copied onto the form to close it.
                d.DialogResult = TestEnv.Get<SimpleButton>(d, "BtnOk").DialogResult;
            }), TestEnv.On<dlgSaleDate>(d =>
            {
                TestEnv.Get<DateEdit>(d, "dtDate").DateTime = dtSale;
                d.DialogResult = DialogResult.OK;
            }));
            return dcDiscountMoney;
        }

        [Fact]
        public void DiscountDialogFromTheSaleScreenSetsTheAmountDue()
        {
            NewGoods();
            Assert.Equal(2m, SellWithDiscount(4, "20"));
            DataTable dt = DataCRUD.GetDataTable("select * from SaleInfo");
            Assert.Single(dt.Rows);
            // 20 less the discount of 2 leaves 18 due.
            Assert.Equal(18d, Convert.ToDouble(dt.Rows[0]["应收额"]));
            Assert.Equal(2d, Convert.ToDouble(dt.Rows[0]["优惠额"]));
        }

        private static long SellOne(decimal count, string strCash, long nCustomer = 0)
        {
            Run(() => dlgSale.Show(0), TestEnv.On<dlgSale>(d =>
            {
                FillSale(d, "G001", count, strCash);
                if (nCustomer > 0)
                    TestEnv.Get<GridLookUpEdit>(d, "lueCustomer").EditValue = nCustomer;
                Later(d, () => { TestEnv.Call(d, "OnSaveClick", null, EventArgs.Empty); d.Close(); });
            }));
            // The newest sale has the highest ID.
            return Convert.ToInt64(Scalar("select max(ID) from SaleInfo"));
        }

        [Fact]
        public void EditSaleChangesQuantityAndStock()
        {
            GoodsInfo goods = NewGoods();
            long nID = SellOne(3, "15");
            // Opens the sale window loaded with sale nID, which shows the sold quantity 3.
            Run(() => Main.Instance.单品销售_修改(nID), TestEnv.On<dlgSale>(d =>
            {
                Assert.Equal(3m, TestEnv.Get<CalcEdit>(d, "calcCount").Value);
                TestEnv.Get<CalcEdit>(d, "calcCount").Value = 1;
                TestEnv.Get<TextEdit>(d, "txtCash").Text = "5";
                TestEnv.Call(d, "txtCash_Leave", null, EventArgs.Empty);
                // The save may already have disposed the window, so Close is only called when it
                // has not.
                Later(d, () => { TestEnv.Call(d, "OnSaveClick", null, EventArgs.Empty); if (!d.IsDisposed) d.Close(); });
            }));
            DataRow dr = DataCRUD.GetDataTable("select * from SaleInfo").Rows[0];
            Assert.Equal(1d, Convert.ToDouble(dr["数量"]));
            Assert.Equal(5d, Convert.ToDouble(dr["应收额"]));
            // Changing 3 units to 1 gives 5 due, and stock becomes 10 − 1 = 9.
            Assert.Equal(9d, Stock(goods.GoodsID));
        }

        [Fact]
        public void DeleteSaleRemovesItAndTheCustomerDebt()
        {
            NewGoods();
            long nCustomer = DataCRUD.SaveCustomerInfo("客户乙");
            // Two units at 5 come to 10; paying 4 leaves 6 of customer debt, which the delete
            // takes back to 0.
            long nID = SellOne(2, "4", nCustomer);
            Assert.Equal(6d, Convert.ToDouble(Scalar("select 尚欠金额 from Customer where ID=" + nCustomer)));
            Assert.True(Main.Instance.商品销售_删除(nID, PosType.单品销售));
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from SaleInfo")));
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from PosDetail")));
            Assert.Equal(0d, Convert.ToDouble(Scalar("select 尚欠金额 from Customer where ID=" + nCustomer)));
        }

        [Fact]
        public void SaleReceiptIsPrintedToThePdfPrinter()
        {
            NewGoods();
            SysCfg.m_bManualPrint = false;
            var before = Printer.Use();
            try
            {
                // Three units at 5 with 90 % gives 13.50 due, paid with 14 cash, at 15:04:05
                // today.
                SellWithDiscount(3, "14", DateTime.Today.AddHours(15).AddMinutes(4).AddSeconds(5));
            }
            finally
            {
                // Switched off in finally, even when the sale throws.
                SysCfg.m_bUsePrinter = false;
            }
            // The amounts are read back from the stored sale: 13.50 due, not rounded to 14.
            string strText = Printer.WaitForText(before, "收银员");
            Assert.Contains("应收： 13.50", strText);
            // an afternoon sale prints its 24-hour time
            Assert.Contains(DateTime.Today.ToString("yyyy-MM-dd") + " 15:04:05", strText);
        }

        /// <summary>
        /// Opens a report window as its ribbon job does, in a shown main window (as GoodsTests),
        /// runs the check on it, then closes that main window and puts back the hidden one.
        /// </summary>
        private static void WithReport<T>(Action<Main> job, Action<T> check) where T : Form
        {
            // Main.Instance is kept in old and set back to it in finally, after the new window has
            // been disposed.
            Main old = Main.Instance, main = new Main();
            try
            {
                // Both the show and the job are driven, so any message box either one raises is
                // answered.
                TestEnv.Drive(() => main.Show());
                TestEnv.Drive(() => job(main));
                Application.DoEvents();
                T view = null;
                // Takes the last MDI child of type T.
                foreach (Form f in main.MdiChildren)
                    if (f is T)
                        view = (T)f;
                Assert.NotNull(view);
                check(view);
            }
            finally
            {
                // The main window's timer and the auto-backup are stopped before it is disposed.
                // Dispose is driven with Cancel as the answer to any box it raises.
                TestEnv.Call(main, "StopTimer");
                zalbeVo.SysManage.AutoBackup.Instance.Stop();
                TestEnv.Drive(() => main.Dispose(), DialogResult.Cancel);
                Main.Instance = old;
            }
        }

        [Fact]
        public void SalesAnalysisChartHoldsTheDaysTotal()
        {
            NewGoods();
            // Two sales today, 15 and 5, so today's bar should hold 20.
            SellOne(3, "15");
            SellOne(1, "5");
            WithReport<zalbeVo.Report.dlgPosAnalyse>(m => m.销售分析(), view =>
            {
                // Opens by month; by day the last bar is today.
                DataTable dt = (DataTable)TestEnv.Get<DevExpress.XtraCharts.ChartControl>(view, "chartSales").DataSource;
                Assert.Equal(DateTime.Now.ToString("yyyy-MM"), dt.Rows[dt.Rows.Count - 1]["Arguments"]);
                TestEnv.Get<CheckEdit>(view, "chkByDay").Checked = true;
                // The chart's data table is read again after switching to by-day.
                dt = (DataTable)TestEnv.Get<DevExpress.XtraCharts.ChartControl>(view, "chartSales").DataSource;
                DataRow dr = dt.Rows[dt.Rows.Count - 1];
                Assert.EndsWith(DateTime.Now.ToString("dd"), (string)dr["Arguments"]);
                Assert.Equal(20d, Convert.ToDouble(dr["销售额"]));
            });
        }
    }
}
