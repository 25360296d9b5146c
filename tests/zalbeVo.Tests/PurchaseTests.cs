/*
 * Runs xUnit tests of goods receipts, goods out and stocktaking against a data file that each test
 * instance creates in its constructor and deletes in Dispose. Receipts are built in memory the way
 * the goods-in dialogs build them, saved through DataCRUD, and then checked with raw SQL through
 * Scalar and through stock read back from the goods record. The dialog tests call entry methods on
 * one Main instance that every test in the class shares, and TestEnv.Drive runs each method while
 * handlers fill controls and press buttons. Drive returns the message boxes it answered, and the
 * tests compare how many there were. Steps that raise a message box are posted with Later so the
 * driver can answer the box.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using zalbeVo.Basic;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using zalbeVo.Report;

namespace zalbeVo.Tests
{
    /// <summary>
    /// Purchasing, goods out and stocktaking: each job started as the main window starts
    /// it, on a fresh data file. Steps stopped by a hidden string (the receipt lines, the list's row
    /// keys, the detail and goods-out statistics queries, the stocktaking window) have no test.
    /// </summary>
    public class PurchaseTests : IDisposable
    {
        private readonly string m_strFile;
        /// <summary>
        /// Built only by the first test instance, since the constructor checks for null; every
        /// later instance reuses it.
        /// </summary>
        private static Main s_main;

        public PurchaseTests()
        {
            // A new data file for each test, so row counts such as count(*) = 0 hold no matter
            // what earlier tests wrote.
            m_strFile = TestEnv.NewDatabase();
            if (s_main == null)
                s_main = new Main();
        }

        public void Dispose()
        {
            // Closing a form removes it from Application.OpenForms, so the forms are copied into a
            // list first instead of enumerating the live collection while closing.
            foreach (Form f in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>()))
                if (f is dlgGoodsInList || f is dlgStocktakingList)
                    f.Close();
            TestEnv.DeleteDatabase(m_strFile);
        }

        private static object Scalar(string strSql, params object[] args)
        {
            // args fill the '?' placeholders in strSql in order.
            return DataMgr.Instance.ExecuteScalar(strSql, args);
        }

        private static GoodsInfo NewGoods(string strNo)
        {
            // Purchase price 2 and retail price 5, with no stock: stock comes only from saved
            // receipts, so after a receipt is deleted the stock reads 0 again.
            GoodsInfo goods = new GoodsInfo { 编号 = strNo, 品名 = "商品" + strNo, 单位 = "个", 进价 = 2, 零售价 = 5 };
            // The tests use goods.GoodsID after this call, so the save has to succeed and set that
            // ID on the same object.
            Assert.True(DataCRUD.SaveGoodsInfo(goods));
            return goods;
        }

        /// <summary>A receipt as the goods-in dialogs build it (bill type 0 single, 1 batch).</summary>
        private static GoodsInInfo NewReceipt(long nType, long nSupplierID, double dbPaid, params object[] lines)
        {
            GoodsInInfo info = new GoodsInInfo { 单据类型 = nType, SupplierID = nSupplierID, 操作员 = "admin", 备注 = "" };
            info.日期 = DateTime.Now;
            // The flow number comes from the date, so the date has to be set before this call.
            info.单据编号 = DataCRUD.GetNewFlowNo_GoodsIn(info.日期);
            // The detail table fetched for receipt ID 0 supplies the column layout that NewRow
            // uses below.
            info.dtDetail = DataCRUD.GetGoodsInInfo_Detail(0);
            // The lines are flat triples of (item ID, quantity, unit price). Quantity and price
            // must be boxed doubles, because the (double) unboxing casts throw
            // InvalidCastException on an int. A length that is not a multiple of 3 runs past the
            // end of the array.
            for (int i = 0; i < lines.Length; i += 3)
            {
                DataRow dr = info.dtDetail.NewRow();
                dr["ItemID"] = lines[i];
                dr["数量"] = lines[i + 1];
                dr["单价"] = lines[i + 2];
                // The line amount is quantity × price, for example 10 × 3 = 30.
                dr["金额"] = (double)lines[i + 1] * (double)lines[i + 2];
                dr["备注"] = "";
                // Line numbers start at 1: i = 0 gives 1 and i = 3 gives 2.
                dr["行号"] = i / 3 + 1;
                info.dtDetail.Rows.Add(dr);
                info.数量 += (double)lines[i + 1];
                info.商品金额 += (double)dr["金额"];
            }
            info.应付 = info.商品金额;
            info.付款 = dbPaid;
            // The amount still owed is payable minus paid, for example 30 − 10 = 20, the payable
            // that the first test expects to see booked to the supplier.
            info.尚欠 = info.应付 - dbPaid;
            return info;
        }

        private static double SupplierOwed(long nID)
        {
            return Convert.ToDouble(Scalar("select 尚欠金额 from xy_SupplierInfo where ID=?", nID));
        }

        /// <summary>
        /// The driver's timer does not tick while a handler runs, so steps that open a message box
        /// are posted to run after the tick.
        /// </summary>
        private static TestEnv.Handler Later<T>(Action<T> act) where T : Form
        {
            // BeginInvoke queues the step on the form's message loop, so the handler returns and
            // the driver's timer can tick again to answer the box the step opens.
            return TestEnv.On<T>(d => d.BeginInvoke(new Action(() => act(d))));
        }

        /// <summary>The report window the ribbon opens as a tab, shown here on its own.</summary>
        private static T Open<T>() where T : Form, new()
        {
            T dlg = new T();
            dlg.Show();
            // Processes pending messages so the window's startup work has run before the test
            // reads its grid.
            Application.DoEvents();
            return dlg;
        }

        [Fact]
        public void SinglePurchaseBooksTheSuppliersPayableAndDeleteTakesItBack()
        {
            GoodsInfo goods = NewGoods("G1");
            long nSupplierID = DataCRUD.SaveSupplierInfo("供应商甲");
            // One line of 10 units at 3 comes to 30; paying 10 leaves 20 owed to the supplier.
            GoodsInInfo info = NewReceipt(0, nSupplierID, 10d, goods.GoodsID, 10d, 3d);

            Assert.True(DataCRUD.SaveGoodsIn(info));
            Assert.Equal(20d, SupplierOwed(nSupplierID));
            // Saving sets info.ID, and the receipt's RecPay row must carry the single-purchase
            // payable type.
            Assert.Equal((long)RecPayType.单品采购应付, Scalar("select 单据类型ID from RecPay where BillID=?", info.ID));

            // Deleting takes back all three effects: the supplier balance, the RecPay row and the
            // 10 units of stock.
            Assert.True(DataCRUD.DeleteGoodsIn(info.ID));
            Assert.Equal(0d, SupplierOwed(nSupplierID));
            Assert.Equal(0L, Scalar("select count(*) from RecPay"));
            Assert.Equal(0d, DataCRUD.GetGoodsInfo("", goods.GoodsID).库存数量);
        }

        [Fact]
        public void BatchPurchaseOfTwoLinesBooksStockAndPayable()
        {
            GoodsInfo g1 = NewGoods("G1"), g2 = NewGoods("G2");
            long nSupplierID = DataCRUD.SaveSupplierInfo("供应商乙");
            // Two lines, 2 × 5 = 10 and 3 × 4 = 12, give 22 payable; with nothing paid, all 22 is
            // owed.
            GoodsInInfo info = NewReceipt(1, nSupplierID, 0d, g1.GoodsID, 2d, 5d, g2.GoodsID, 3d, 4d);

            Assert.True(DataCRUD.SaveGoodsIn(info));
            Assert.Equal(2d, DataCRUD.GetGoodsInfo("", g1.GoodsID).库存数量);
            Assert.Equal(3d, DataCRUD.GetGoodsInfo("", g2.GoodsID).库存数量);
            Assert.Equal((long)RecPayType.批量采购应付, Scalar("select 单据类型ID from RecPay where BillID=?", info.ID));
            Assert.Equal(22d, SupplierOwed(nSupplierID));
        }

        [Fact]
        public void SingleReceiptWithoutGoodsIsRefused()
        {
            // The handler runs directly rather than through Later, and no message box is answered:
            // the save on an empty receipt writes no Goods_In row.
            var answered = TestEnv.Drive(() => s_main.商品入库(0L), DialogResult.OK, TestEnv.On<dlgGoodsIn>(d =>
            {
                TestEnv.Get<SimpleButton>(d, "btnSaveBill").PerformClick();
                d.Close();
            }));
            Assert.Empty(answered);
            Assert.Equal(0L, Scalar("select count(*) from Goods_In"));
        }

        [Fact]
        public void BatchReceiptWithoutLinesIsRefused()
        {
            var answered = TestEnv.Drive(() => s_main.商品入库_批量(0L), DialogResult.OK, Later<dlgGoodsIn_Batch>(d =>
            {
                TestEnv.Get<SimpleButton>(d, "btnSaveBill").PerformClick();
                d.Close();
            }));
            // Exactly one box is answered, and no receipt is stored.
            Assert.Single(answered);
            Assert.Equal(0L, Scalar("select count(*) from Goods_In"));
        }

        [Fact]
        public void GoodsInStatisticsListsReceiptsAndFilters()
        {
            // The second code starts with H so that the goods-number filter can tell the two
            // receipts apart.
            GoodsInfo g1 = NewGoods("G1"), g2 = NewGoods("H2");
            // Supplier 0 with payment equal to the amount (2 × 3 = 6 and 4 × 2 = 8), so no payable
            // is left owing.
            Assert.True(DataCRUD.SaveGoodsIn(NewReceipt(0, 0, 6d, g1.GoodsID, 2d, 3d)));
            Assert.True(DataCRUD.SaveGoodsIn(NewReceipt(0, 0, 8d, g2.GoodsID, 4d, 2d)));

            dlgGoodsInList dlg = Open<dlgGoodsInList>();
            DataTable dt = (DataTable)TestEnv.Get<GridControl>(dlg, "gcInList").DataSource;
            // DefaultView counts only the rows the current filter lets through.
            Assert.Equal(2, dt.DefaultView.Count);

            TestEnv.Get<TextEdit>(dlg, "txtGoodsNo").Text = "H2";
            TestEnv.Call(dlg, "Filter");
            Assert.Equal(1, dt.DefaultView.Count);
            Assert.Equal("商品H2", dt.DefaultView[0]["goods_name"]);

            // a day without receipts
            ComboBoxEdit cboDateType = TestEnv.Get<ComboBoxEdit>(dlg, "cboDateType");
            // The grid's table is read again after the date change. Rows.Count, not the view, must
            // be 0, so the query itself returned nothing for the range three to two days back.
            cboDateType.SelectedIndex = 0;
            TestEnv.Get<DateEdit>(dlg, "dt1").EditValue = DateTime.Now.AddDays(-3);
            TestEnv.Get<DateEdit>(dlg, "dt2").EditValue = DateTime.Now.AddDays(-2);
            dt = (DataTable)TestEnv.Get<GridControl>(dlg, "gcInList").DataSource;
            Assert.Equal(0, dt.Rows.Count);

            // print shows the preview, which the driver closes
            Assert.Single(TestEnv.Drive(() => TestEnv.Call(dlg, "miToPrint_Click", null, EventArgs.Empty)));
        }

        [Fact]
        public void GoodsOutTakesStockOut()
        {
            GoodsInfo goods = NewGoods("G1");
            Assert.True(DataCRUD.SaveGoodsIn(NewReceipt(0, 0, 20d, goods.GoodsID, 10d, 2d)));

            // Ten units are in stock from the receipt; taking 4 out leaves 6.
            var answered = TestEnv.Drive(() => s_main.商品出库(0L), DialogResult.OK, Later<dlgGoodsOut>(d =>
            {
                TestEnv.Get<TextEdit>(d, "txtCode").Text = "G1";
                TestEnv.Get<CalcEdit>(d, "calcCount").Value = 4m;
                TestEnv.Get<SimpleButton>(d, "btnAdd").PerformClick();
                d.Close();
            }));
            Assert.Single(answered);
            Assert.Equal(4d, Convert.ToDouble(Scalar("select 数量 from GoodsOut where GoodsID=?", goods.GoodsID)));
            Assert.Equal(6d, DataCRUD.GetGoodsInfo("", goods.GoodsID).库存数量);
        }

        [Fact]
        public void GoodsOutPaidInFullAfterAPartPaymentNeedsNoSupplier()
        {
            GoodsInfo goods = NewGoods("G1");
            Assert.True(DataCRUD.SaveGoodsIn(NewReceipt(0, 0, 20d, goods.GoodsID, 10d, 2d)));

            TestEnv.Drive(() => s_main.商品出库(0L), DialogResult.OK, Later<dlgGoodsOut>(d =>
            {
                TestEnv.Get<TextEdit>(d, "txtCode").Text = "G1";
                TestEnv.Get<CalcEdit>(d, "calcCount").Value = 4m;
                // Each editor is focused before its value is set, as a user typing would do. The
                // payment is first 3, a part payment, and then the amount is set to 12.
                CalcEdit pay = TestEnv.Get<CalcEdit>(d, "calcPay"), amount = TestEnv.Get<CalcEdit>(d, "calcCostTotal");
                pay.Focus();
                pay.Value = 3m;
                amount.Focus();
                amount.Value = 12m;
                TestEnv.Get<SimpleButton>(d, "btnAdd").PerformClick();
                d.Close();
            }));
            // The stored payment is 12, the full amount, and the row is saved with supplier 0.
            Assert.Equal(12d, Convert.ToDouble(Scalar("select 付款 from GoodsOut where GoodsID=?", goods.GoodsID)));
        }

        [Fact]
        public void GoodsOutWithoutGoodsIsRefused()
        {
            // The code matches no goods. The handler runs directly and expects no message box, and
            // no GoodsOut row may be written.
            var answered = TestEnv.Drive(() => s_main.商品出库(0L), DialogResult.OK, TestEnv.On<dlgGoodsOut>(d =>
            {
                TestEnv.Get<TextEdit>(d, "txtCode").Text = "NONE";
                TestEnv.Get<CalcEdit>(d, "calcCount").Value = 1m;
                TestEnv.Get<SimpleButton>(d, "btnAdd").PerformClick();
                d.Close();
            }));
            Assert.Empty(answered);
            Assert.Equal(0L, Scalar("select count(*) from GoodsOut"));
        }

        [Fact]
        public void StocktakingListShowsAndDeletesAStocktake()
        {
            // A stocktake of type 1 with an empty data table, numbered by the next free
            // stocktaking number.
            StocktakingInfo info = new StocktakingInfo { 编号 = DataCRUD.GetNewStocktakingNo(), 收银员 = "admin", 类型 = 1, data = new DataTable() };
            Assert.True(DataCRUD.SaveStocktaking(info));

            dlgStocktakingList dlg = Open<dlgStocktakingList>();
            GridView view = TestEnv.Get<GridView>(dlg, "m_gridView");
            Assert.Equal(1, view.RowCount);
            Assert.Equal(info.编号, view.GetDataRow(0)["盘点ID"].ToString());

            // The row is focused and selected so that the delete handler acts on it.
            view.FocusedRowHandle = 0;
            view.SelectRow(0);
            // Every box is answered Yes; two are expected before the sjpdztb table is empty.
            var answered = TestEnv.Drive(() => TestEnv.Call(dlg, "Delete_Click", null, EventArgs.Empty), DialogResult.Yes);
            Assert.Equal(2, answered.Count);
            Assert.Equal(0L, Scalar("select count(*) from sjpdztb"));
        }
    }
}
