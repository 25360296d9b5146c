using System;
using System.Data;
using System.Drawing;
using System.IO;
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
    /// Goods, stock, expiry alert, customers and suppliers, each job opened as the main
    /// window opens it and checked in the data file and in the form's grid.
    /// </summary>
    public class GoodsTests : IDisposable
    {
        private readonly string m_strFile;

        public GoodsTests()
        {
            m_strFile = TestEnv.NewDatabase();
        }

        public void Dispose()
        {
            if (m_main != null && !m_main.IsDisposed)
            {
                TestEnv.Call(m_main, "StopTimer");
                zalbeVo.SysManage.AutoBackup.Instance.Stop();
                TestEnv.Drive(() => m_main.Dispose(), DialogResult.Cancel);
            }
            // settings the tests turn on are static: put back for the tests that follow
            SysCfg.m_bUseExpirationAlarm = m_bExpirationAlarm;
            SysCfg.m_nExpirationDaysAlarm = m_nExpirationDays;
            SysCfg.m_bUseLibAlarm = m_bLibAlarm;
            TestEnv.DeleteDatabase(m_strFile);
        }

        private readonly bool m_bExpirationAlarm = SysCfg.m_bUseExpirationAlarm, m_bLibAlarm = SysCfg.m_bUseLibAlarm;
        private readonly int m_nExpirationDays = SysCfg.m_nExpirationDaysAlarm;
        private Main m_main;

        /// <summary>The main window as the program shows it after the login (its tabs open inside it).</summary>
        private void OpenMain()
        {
            m_main = new Main();
            TestEnv.Drive(() => m_main.Show());
        }

        private static GoodsInfo AddGoods(string strNo, string strName, int nUseAlarm, double dbAlarm, DateTime dtExpire)
        {
            GoodsInfo g = new GoodsInfo { 编号 = strNo, 品名 = strName, 简拼 = strName, 单位 = "个", 进价 = 2, 零售价 = 5,
                使用库存报警 = nUseAlarm, 库存报警 = dbAlarm, 使用保质期 = 1, 生产日期 = DateTime.Today, 到期日期 = dtExpire };
            Assert.True(DataCRUD.SaveGoodsInfo(g));
            return g;
        }

        /// <summary>The driver's timer does not tick while a handler runs: steps that open a message box run after the tick.</summary>
        private static TestEnv.Handler Later<T>(Action<T> act) where T : Form
        {
            return TestEnv.On<T>(d => d.BeginInvoke(new Action(() => act(d))));
        }

        private static object Scalar(string sql, params object[] p)
        {
            return DataMgr.Instance.ExecuteScale(sql, p);
        }

        private static T Child<T>() where T : Form
        {
            Application.DoEvents();
            foreach (Form f in Main.Instance.MdiChildren)
                if (f is T)
                    return (T)f;
            return null;
        }

        private dlgGoodsView OpenGoodsView()
        {
            OpenMain();
            Assert.Empty(TestEnv.Drive(() => Main.Instance.商品浏览()));
            Application.DoEvents();
            dlgGoodsView view = Child<dlgGoodsView>();
            Assert.NotNull(view);
            return view;
        }

        private static void Focus(GridView gv, string strField, object value)
        {
            for (int h = 0; h < gv.RowCount; h++)
            {
                if (Equals(gv.GetDataRow(h)[strField], value))
                {
                    gv.FocusedRowHandle = h;
                    return;
                }
            }
            Assert.Fail("row not in grid: " + value);
        }

        // 1. browse goods and stock, filter by name, low stock drawn in red
        [Fact]
        public void GoodsBrowse_FiltersAndColoursLowStock()
        {
            SysCfg.m_bUseLibAlarm = true;
            AddGoods("G001", "苹果", 1, 5, DateTime.Today.AddYears(1));
            AddGoods("G002", "香蕉", 0, 0, DateTime.Today.AddYears(1));

            dlgGoodsView view = OpenGoodsView();
            DevExpress.XtraGrid.GridControl grid = TestEnv.Get<DevExpress.XtraGrid.GridControl>(view, "gridGoods");
            DataTable dt = (DataTable)grid.DataSource;
            Assert.Equal(2, dt.Rows.Count);

            // the lower row focused (as after editing it), then filtered to one row: the grid shows that row alone
            GridView gv = TestEnv.Get<GridView>(view, "gvGoods");
            gv.FocusedRowHandle = 1;
            TestEnv.Get<TextEdit>(view, "txtName").Text = "香蕉";
            TestEnv.Call(view, "OnFilterClick", null, EventArgs.Empty);
            Assert.Equal(1, dt.DefaultView.Count);
            DataGridView shown = TestEnv.Get<DataGridView>(grid, "Grid");
            Assert.Single(shown.Rows);
            Assert.Equal(dt.DefaultView[0]["编号"], ((DataRowView)shown.Rows[0].DataBoundItem)["编号"]);

            TestEnv.Call(view, "OnResetClick", null, EventArgs.Empty);
            Assert.Equal(2, ((DataTable)TestEnv.Get<DevExpress.XtraGrid.GridControl>(view, "gridGoods").DataSource).DefaultView.Count);
            Focus(gv, "编号", "G001");
            var e = new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs(gv.FocusedRowHandle, null, null, "", null,
                Rectangle.Empty, new DevExpress.Utils.AppearanceObject());
            TestEnv.Call(view, "gvGoods_CustomDrawCell", gv, e);
            Assert.Equal(Color.Red, e.Appearance.ForeColor);
        }

        // 1b. a user with the cost right but not the profit right keeps the cost columns only
        [Fact]
        public void GoodsBrowse_CostRightWithoutProfitRightKeepsCostColumns()
        {
            DataUser.SetCurrentUser(new UserInfo { ID = 99, 姓名 = "clerk",
                权限 = string.Format("{0}#{1}", (int)PowerType.商品管理_浏览, (int)PowerType.其他功能_查看成本) });
            dlgGoodsView view = OpenGoodsView();
            GridView gv = TestEnv.Get<GridView>(view, "gvGoods");
            var columns = System.Linq.Enumerable.Cast<DevExpress.XtraGrid.Columns.GridColumn>(gv.Columns);
            Assert.Contains(TestEnv.Get<DevExpress.XtraGrid.Columns.GridColumn>(view, "colCostRef"), columns);
            Assert.DoesNotContain(TestEnv.Get<DevExpress.XtraGrid.Columns.GridColumn>(view, "colProfit"), columns);
        }

        // 2. add a goods record from the browse list's menu
        [Fact]
        public void GoodsAdd_SavesRecordAndRefusesExistingCode()
        {
            dlgGoodsView view = OpenGoodsView();
            bool bRefused = false;
            TestEnv.Drive(() => TestEnv.Call(view, "OnAddGoodsClick", null, EventArgs.Empty), DialogResult.OK,
                Later<dlgGoods>(d =>
                {
                    TestEnv.Get<TextEdit>(d, "txtCode").Text = "G100";
                    TestEnv.Get<TextEdit>(d, "txtName").Text = "牛奶";
                    TestEnv.Get<ComboBoxEdit>(d, "cmbUnit").Text = "盒";
                    TestEnv.Get<CalcEdit>(d, "txtCost").Value = 3;
                    TestEnv.Get<CalcEdit>(d, "txtPrice").Value = 4.5m;
                    TestEnv.Get<CheckEdit>(d, "chkUseStockAlarm").Checked = true;
                    TestEnv.Get<CalcEdit>(d, "txtStockAlarm").Value = 10;
                    TestEnv.Call(d, "btnOK_Click", null, EventArgs.Empty);
                    // Add clears the fields and keeps the dialog open for the next record: the same
                    // code again is refused.
                    TestEnv.Get<TextEdit>(d, "txtCode").Text = "G100";
                    TestEnv.Get<TextEdit>(d, "txtName").Text = "别的";
                    TestEnv.Call(d, "btnOK_Click", null, EventArgs.Empty);
                    bRefused = TestEnv.Get<TextEdit>(d, "txtCode").ErrorText != null;
                    d.Close();
                }));

            Assert.True(bRefused);
            Assert.Equal(1L, Scalar("select count(*) from Goods where 编号='G100'"));
            Assert.Equal("牛奶", Scalar("select 品名 from Goods where 编号='G100'"));
            Assert.Equal(4.5, Scalar("select 零售价 from Goods where 编号='G100'"));
            Assert.Equal(10d, Scalar("select 库存报警 from Goods where 编号='G100'"));
            DataTable dt = (DataTable)TestEnv.Get<DevExpress.XtraGrid.GridControl>(view, "gridGoods").DataSource;
            Assert.Single(dt.Select("编号='G100'"));
        }

        // 3. edit a goods record from the browse list
        [Fact]
        public void GoodsEdit_FromBrowseList()
        {
            GoodsInfo g = AddGoods("G001", "苹果", 0, 0, DateTime.Today.AddYears(1));
            dlgGoodsView view = OpenGoodsView();
            Focus(TestEnv.Get<GridView>(view, "gvGoods"), "编号", "G001");

            string strLoaded = null;
            TestEnv.Drive(() => TestEnv.Call(view, "OnGoodsEditClick", null, EventArgs.Empty), DialogResult.OK,
                Later<dlgGoods>(d =>
                {
                    strLoaded = TestEnv.Get<TextEdit>(d, "txtName").Text;
                    TestEnv.Get<TextEdit>(d, "txtName").Text = "红苹果";
                    TestEnv.Get<CalcEdit>(d, "txtPrice").Value = 6;
                    TestEnv.Call(d, "btnOK_Click", null, EventArgs.Empty);
                }));

            Assert.Equal("苹果", strLoaded);
            Assert.Equal("红苹果", Scalar("select 品名 from Goods where GoodsID=?", g.GoodsID));
            Assert.Equal(6d, Scalar("select 零售价 from Goods where GoodsID=?", g.GoodsID));
            DataTable dt = (DataTable)TestEnv.Get<DevExpress.XtraGrid.GridControl>(view, "gridGoods").DataSource;
            Assert.Equal("红苹果", dt.Select("编号='G001'")[0]["名称"]);
        }

        // 4. delete goods from the browse list (confirmed)
        [Fact]
        public void GoodsDelete_FromBrowseList()
        {
            AddGoods("G001", "苹果", 0, 0, DateTime.Today.AddYears(1));
            AddGoods("G002", "香蕉", 0, 0, DateTime.Today.AddYears(1));
            dlgGoodsView view = OpenGoodsView();
            Focus(TestEnv.Get<GridView>(view, "gvGoods"), "编号", "G002");

            TestEnv.Drive(() => TestEnv.Call(view, "OnDeleteGoodsClick", null, EventArgs.Empty), DialogResult.Yes);

            Assert.Equal(0L, Scalar("select count(*) from Goods where 编号='G002'"));
            Assert.Equal(1L, Scalar("select count(*) from Goods"));
        }

        // 4b. a user without the delete right is refused
        [Fact]
        public void GoodsDelete_RefusedWithoutRight()
        {
            AddGoods("G001", "苹果", 0, 0, DateTime.Today.AddYears(1));
            dlgGoodsView view = OpenGoodsView();
            Focus(TestEnv.Get<GridView>(view, "gvGoods"), "编号", "G001");
            DataUser.SetCurrentUser(new UserInfo { ID = 99, 姓名 = "clerk", 权限 = ((int)PowerType.商品管理_浏览).ToString() });

            var answered = TestEnv.Drive(() => TestEnv.Call(view, "OnDeleteGoodsClick", null, EventArgs.Empty), DialogResult.Yes);

            Assert.Single(answered);   // the "no right" message only, no question
            Assert.Equal(1L, Scalar("select count(*) from Goods"));
        }

        // 5. adjust stock quantity: booked as a stock correction, so a later recount keeps it
        [Fact]
        public void AdjustStock_BookedAndKeptByRecount()
        {
            GoodsInfo g = AddGoods("G001", "苹果", 0, 0, DateTime.Today.AddYears(1));
            dlgGoodsView view = OpenGoodsView();
            Focus(TestEnv.Get<GridView>(view, "gvGoods"), "编号", "G001");

            foreach (int nStock in new[] { 10, 12 })
                TestEnv.Drive(() => TestEnv.Call(view, "OnAdjustStockClick", null, EventArgs.Empty), DialogResult.OK,
                    Later<dlgAdjustInventory>(d =>
                    {
                        TestEnv.Get<CalcEdit>(d, "calcStock").Value = nStock;
                        TestEnv.Call(d, "btnOK_Click", null, EventArgs.Empty);
                    }));

            Assert.Equal(12d, Scalar("select 库存数量 from Goods where GoodsID=?", g.GoodsID));
            // each correction has a number of its own in the table it writes
            Assert.Equal(2L, Scalar("select count(distinct 单据编号) from Goods_In"));
            Assert.True(LibraryCore.CalcLibrary(g.GoodsID));
            Assert.Equal(12d, Scalar("select 库存数量 from Goods where GoodsID=?", g.GoodsID));
            DataTable dt = (DataTable)TestEnv.Get<DevExpress.XtraGrid.GridControl>(view, "gridGoods").DataSource;
            Assert.Equal(12d, dt.Select("编号='G001'")[0]["库存数量"]);
        }

        // 6. expiry alert at start: the list shows only the goods near expiry
        [Fact]
        public void ExpiryAlert_ListsGoodsNearExpiry()
        {
            AddGoods("G001", "苹果", 0, 0, DateTime.Today.AddDays(3));
            AddGoods("G002", "香蕉", 0, 0, DateTime.Today.AddYears(1));
            SysCfg.m_bUseExpirationAlarm = true;
            SysCfg.m_nExpirationDaysAlarm = 5;

            // the start (Main_Load) opens the alert list: the setting is on and a goods is near expiry
            OpenMain();
            dlgGoodsExpiration dlg = Child<dlgGoodsExpiration>();
            Assert.NotNull(dlg);
            DataTable dt = (DataTable)TestEnv.Get<DevExpress.XtraGrid.GridControl>(dlg, "m_gcGoodsPart").DataSource;
            Assert.Equal(1, dt.DefaultView.Count);
            Assert.Equal("G001", dt.DefaultView[0]["货品号"]);
        }

        // 6b. nothing near expiry, or the setting off: no alert at start
        [Fact]
        public void ExpiryAlert_NotShownWhenNothingNearOrSettingOff()
        {
            AddGoods("G001", "苹果", 0, 0, DateTime.Today.AddYears(1));
            SysCfg.m_bUseExpirationAlarm = true;
            SysCfg.m_nExpirationDaysAlarm = 5;
            Assert.False(dlgGoodsExpiration.NeedToShow());
            AddGoods("G002", "香蕉", 0, 0, DateTime.Today.AddDays(1));
            Assert.True(dlgGoodsExpiration.NeedToShow());
            SysCfg.m_bUseExpirationAlarm = false;
            Assert.False(dlgGoodsExpiration.NeedToShow());
        }

        // 7. customer list: type list filled, filter by type and by name (the add/edit dialog stops
        // at its Load on a hidden string: Basic/dlgCustomer.cs:52 → DataCRUD.GetCompanyTypeInfo(-1))
        [Fact]
        public void CustomerList_FiltersByTypeAndName()
        {
            Assert.True(DataCRUD.SaveCustomerInfo(new CustomerInfo { 类型 = "零售", 名称 = "张三", 简拼 = "ZS" }) > 0);
            Assert.True(DataCRUD.SaveCustomerInfo(new CustomerInfo { 类型 = "批发", 名称 = "李四", 简拼 = "LS" }) > 0);
            OpenMain();
            Assert.Empty(TestEnv.Drive(() => Main.Instance.客户信息()));
            dlgCustomerList list = Child<dlgCustomerList>();
            Assert.NotNull(list);

            DataTable dt = (DataTable)TestEnv.Get<DevExpress.XtraGrid.GridControl>(list, "gridControl").DataSource;
            Assert.Equal(2, dt.Rows.Count);
            ComboBoxEdit cmbType = TestEnv.Get<ComboBoxEdit>(list, "cmbType");
            Assert.Equal(2, cmbType.Properties.Items.Count);

            cmbType.Text = "批发";
            TestEnv.Call(list, "FilterChanged", null, EventArgs.Empty);
            Assert.Equal(1, dt.DefaultView.Count);
            Assert.Equal("李四", dt.DefaultView[0]["客户名称"]);

            cmbType.Text = "";
            TestEnv.Get<TextEdit>(list, "txtName").Text = "张";
            TestEnv.Call(list, "FilterChanged", null, EventArgs.Empty);
            Assert.Equal(1, dt.DefaultView.Count);
            Assert.Equal("张三", dt.DefaultView[0]["客户名称"]);
        }

        // 8. add a supplier through its dialog (the supplier list stops at its Load on a hidden
        // string: Report/dlgSupplierList.cs:793 → DataCRUD.GetCompanyTypeInfo(1)); a name that
        // exists is refused
        [Fact]
        public void Supplier_AddAndDuplicateNameRefused()
        {
            OpenMain();
            TestEnv.Drive(() => dlgSupplier.Show(0L), DialogResult.OK,
                Later<dlgSupplier>(d =>
                {
                    TestEnv.Get<TextEdit>(d, "txtName").Text = "大华公司";
                    TestEnv.Get<TextEdit>(d, "txtPhone").Text = "0101234";
                    TestEnv.Call(d, "btnOK_Click", null, EventArgs.Empty);
                    TestEnv.Get<TextEdit>(d, "txtName").Text = "大华公司";
                    TestEnv.Call(d, "btnOK_Click", null, EventArgs.Empty);
                    d.Close();
                }));

            Assert.Equal(1L, Scalar("select count(*) from xy_SupplierInfo where 名称='大华公司'"));
            Assert.Equal("0101234", Scalar("select 电话 from xy_SupplierInfo where 名称='大华公司'"));
        }

        // 8b. edit a supplier through its dialog
        [Fact]
        public void Supplier_EditSaves()
        {
            // Main first: with a supplier in the data file the goods browse opened at start stops on a
            // hidden string (Data/ThisPublic.cs:160, InitSupplierInfo's column names)
            OpenMain();
            long nID = DataCRUD.SaveSupplierInfo(new SupplierInfo { 名称 = "大华公司", 简拼 = "DHGS" });
            Assert.True(nID > 0);
            // owed 100 with no opening debt: the owed label shows the 100
            DataMgr.Instance.ExecuteNonQuery("update xy_SupplierInfo set 尚欠金额=? where ID=?", 100, nID);
            bool bOk = false;
            string strOwed = null;
            TestEnv.Drive(() => bOk = dlgSupplier.Show(nID), DialogResult.OK,
                Later<dlgSupplier>(d =>
                {
                    Assert.Equal("大华公司", TestEnv.Get<TextEdit>(d, "txtName").Text);
                    strOwed = TestEnv.Get<LabelControl>(d, "lblOwedAmount").Text;
                    TestEnv.Get<TextEdit>(d, "txtContact").Text = "王经理";
                    TestEnv.Call(d, "btnOK_Click", null, EventArgs.Empty);
                }));
            Assert.True(bOk);
            Assert.Equal("王经理", Scalar("select 联系人 from xy_SupplierInfo where ID=?", nID));
            Assert.Contains("100", strOwed);
        }
    }
}
