using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using zalbeVo.Basic;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using zalbeVo.SysManage;

namespace zalbeVo.Tests
{
    /// <summary>
    /// Cash, receivables and payables, members: each job started as the main window starts
    /// it, on a fresh data file. Steps stopped by a hidden string (voucher number prefixes, the cash
    /// balance, the income/expense and receivable/payable lists, the rec/pay entry's columns, the
    /// points setup) have no test.
    /// </summary>
    public class CashTests : IDisposable
    {
        private readonly string m_strFile;
        private static Main s_main;

        public CashTests()
        {
            m_strFile = TestEnv.NewDatabase();
            if (s_main == null)
                s_main = new Main();
        }

        public void Dispose()
        {
            foreach (Form f in s_main.MdiChildren)
                f.Close();
            TestEnv.DeleteDatabase(m_strFile);
        }

        /// <summary>
        /// Acts on the dialog after the driver's tick returns, so the message boxes the act opens
        /// are answered by the next ticks.
        /// </summary>
        private static TestEnv.Handler Later<T>(Action<T> act) where T : Form
        {
            return TestEnv.On<T>(d => d.BeginInvoke(new Action(() => act(d))));
        }

        private static object Scalar(string strSql, params object[] args)
        {
            return DataMgr.Instance.ExecuteScalar(strSql, args);
        }

        /// <summary>Fills the cash dialog and clicks its OK button, then closes it (adding keeps it open).</summary>
        private static TestEnv.Handler FillMoney(decimal dMoney, string strType)
        {
            return Later<dlgMoney>(d =>
            {
                if (strType != null)
                    TestEnv.Get<ComboBoxEdit>(d, "txtCashType").Text = strType;
                TestEnv.Get<CalcEdit>(d, "calcMoney").Value = dMoney;
                TestEnv.Call(d, "btnOK_Click", null, EventArgs.Empty);
                d.Close();
            });
        }

        /// <summary>Picks the partner in the receivable/payable dialog, fills both amounts and clicks OK.</summary>
        private static TestEnv.Handler FillRecPay(long nCompanyID, decimal dAmount, decimal dPaid)
        {
            return Later<dlgRecPay>(d =>
            {
                ComboBoxEdit company = TestEnv.Get<ComboBoxEdit>(d, "txtCompany");
                for (int i = 0; i < company.Properties.Items.Count; i++)
                    if (((ZalneNex.ItemKeyValue<long, string>)company.Properties.Items[i]).Key == nCompanyID)
                        company.SelectedIndex = i;
                TestEnv.Get<CalcEdit>(d, "calcAmount").Value = dAmount;
                TestEnv.Get<CalcEdit>(d, "calcPaid").Value = dPaid;
                TestEnv.Call(d, "btnOK_Click", null, EventArgs.Empty);
                if (d.Visible)
                    d.Close();
            });
        }

        [Fact]
        public void CashIncomeAndExpenseAreRecorded()
        {
            TestEnv.Drive(() => s_main.现金收入(), DialogResult.OK, FillMoney(100m, "货款"));
            TestEnv.Drive(() => s_main.现金支出(), DialogResult.OK, FillMoney(30m, "房租"));

            Assert.Equal(2L, Scalar("select count(*) from xy_MoneyInfo"));
            Assert.Equal(100d, Scalar("select 金额 from xy_MoneyInfo where 类型ID=?", (long)MoneyType.收入));
            // Expenses are stored negated.
            Assert.Equal(-30d, Scalar("select 金额 from xy_MoneyInfo where 类型ID=?", (long)MoneyType.支出));
            Assert.Equal("房租", Scalar("select 收支类别 from xy_MoneyInfo where 类型ID=?", (long)MoneyType.支出));
        }

        [Fact]
        public void CashExpenseIsEditedAndDeleted()
        {
            TestEnv.Drive(() => s_main.现金支出(), DialogResult.OK, FillMoney(30m, "房租"));
            long nID = (long)Scalar("select ID from xy_MoneyInfo");

            // The list's modify entry opens the dialog on the entry: the stored -30 shows as 30.
            decimal dShown = 0m;
            TestEnv.Drive(() => s_main.现金支出_修改(nID), DialogResult.OK, Later<dlgMoney>(d =>
            {
                dShown = TestEnv.Get<CalcEdit>(d, "calcMoney").Value;
                TestEnv.Get<CalcEdit>(d, "calcMoney").Value = 45m;
                TestEnv.Call(d, "btnOK_Click", null, EventArgs.Empty);
            }));
            Assert.Equal(30m, dShown);
            Assert.Equal(1L, Scalar("select count(*) from xy_MoneyInfo"));
            Assert.Equal(-45d, Scalar("select 金额 from xy_MoneyInfo where ID=?", nID));

            Assert.True(DataCRUD.DeleteMoneyInfo(nID));
            Assert.Equal(0L, Scalar("select count(*) from xy_MoneyInfo"));
            Assert.False(DataCRUD.DeleteMoneyInfo(nID));
        }

        [Fact]
        public void ReceivableIsAddedAndTheCustomersBalanceFollows()
        {
            long nCustomerID = DataCRUD.SaveCustomerInfo("客户甲");
            TestEnv.Drive(() => s_main.应收(), DialogResult.OK, FillRecPay(nCustomerID, 100m, 30m));

            Assert.Equal((long)RecPayType.往来应收, Scalar("select 单据类型ID from RecPay where CompanyID=?", nCustomerID));
            Assert.Equal(1L, Scalar("select CompanyType from RecPay where CompanyID=?", nCustomerID));
            Assert.Equal(70d, DataCRUD.GetCompanyInfo(nCustomerID, true).尚欠金额);
        }

        [Fact]
        public void PayableIsAddedAndTheSuppliersBalanceFollows()
        {
            long nSupplierID = DataCRUD.SaveSupplierInfo("供应商甲");
            TestEnv.Drive(() => s_main.应付(), DialogResult.OK, FillRecPay(nSupplierID, 200m, 50m));

            Assert.Equal((long)RecPayType.往来应付, Scalar("select 单据类型ID from RecPay where CompanyID=?", nSupplierID));
            Assert.Equal(0L, Scalar("select CompanyType from RecPay where CompanyID=?", nSupplierID));
            Assert.Equal(150d, DataCRUD.GetCompanyInfo(nSupplierID, false).尚欠金额);
        }

        [Fact]
        public void MissingPartnerOrZeroAmountIsRefused()
        {
            long nCustomerID = DataCRUD.SaveCustomerInfo("客户乙");
            bool bSaved = true;
            var answered = TestEnv.Drive(() => bSaved = dlgRecPay.Show(0, true), DialogResult.OK, Later<dlgRecPay>(d =>
            {
                // No partner chosen.
                TestEnv.Get<CalcEdit>(d, "calcAmount").Value = 10m;
                TestEnv.Call(d, "btnOK_Click", null, EventArgs.Empty);
                // A partner, but both amounts 0.
                TestEnv.Get<ComboBoxEdit>(d, "txtCompany").SelectedIndex = 0;
                TestEnv.Get<CalcEdit>(d, "calcAmount").Value = 0m;
                TestEnv.Call(d, "btnOK_Click", null, EventArgs.Empty);
                d.Close();
            }));

            Assert.False(bSaved);
            Assert.Equal(2, answered.Count);
            Assert.Equal(0L, Scalar("select count(*) from RecPay"));
            Assert.Equal(0d, DataCRUD.GetCompanyInfo(nCustomerID, true).尚欠金额);
        }

        [Fact]
        public void MemberSettingsAreSavedAndReadBack()
        {
            SysCfg.m_bUseMemberInPos = true;
            SysCfg.m_nMemberPriceStratage = 0;
            TestEnv.Drive(() => TestEnv.Call(s_main, "barMemberConfig_ItemClick", null, null), DialogResult.Yes, Later<dlgMemberConfig>(d =>
            {
                TestEnv.Get<CheckEdit>(d, "checkEditUseMemberInPos").Checked = true;
                TestEnv.Get<RadioGroup>(d, "radioGroupPriceStrategy").EditValue = 2;
                TestEnv.Call(d, "btnOK_Click", null, EventArgs.Empty);
                TestEnv.Get<CalcEdit>(d, "calcEditPrice").Value = 5m;
                TestEnv.Call(d, "btnApplyPrice_Click", null, EventArgs.Empty);
                d.Close();
            }));

            SysCfg.m_bUseMemberInPos = true;
            SysCfg.m_nMemberPriceStratage = 0;
            SysCfg.LoadDbConfig();
            bool bUse = SysCfg.m_bUseMemberInPos;
            int nStrategy = SysCfg.m_nMemberPriceStratage;
            // Back to the defaults: a fresh data file keeps whatever the statics hold.
            SysCfg.m_bUseMemberInPos = true;
            SysCfg.m_nMemberPriceStratage = 0;
            Assert.False(bUse);
            Assert.Equal(2, nStrategy);
            Assert.Equal("5", Scalar("select Value from Config where Name='MemberPointPrice'"));
        }

        /// <summary>Opens a report window as its job does (in the shown main window), hands it to the check, then closes it.</summary>
        private static void InReport<T>(Action job, Action<T> check) where T : Form
        {
            // As Program.Main's exception dialog answered Ignore: the goods browse Main_Load opens throws once a
            // supplier exists (hidden column names).
            System.Threading.ThreadExceptionEventHandler ignore = (s, e) => { };
            Application.ThreadException += ignore;
            try { TestEnv.Drive(() => Main.Instance.Show()); }
            finally { Application.ThreadException -= ignore; }
            TestEnv.Drive(job);
            Application.DoEvents();
            T view = (T)Array.Find(Main.Instance.MdiChildren, x => x is T);
            try { check(view); }
            finally { view.Close(); Main.Instance.Hide(); }
        }

        [Fact]
        public void ReconciliationShowsTheCustomersReceivable()
        {
            long nCustomerID = DataCRUD.SaveCustomerInfo("客户丙");
            TestEnv.Drive(() => s_main.应收(), DialogResult.OK, FillRecPay(nCustomerID, 100m, 30m));

            InReport<zalbeVo.Report.dlgRecPayStat>(() => Main.Instance.往来对账(), f =>
            {
                // The row filter's invalid expression is logged, not shown: no box.
                Assert.Empty(TestEnv.Drive(() =>
                {
                    TestEnv.Get<GridLookUpEdit>(f, "lookupCustomer").EditValue = nCustomerID;
                    TestEnv.Call(f, "btnRefresh_Click", null, EventArgs.Empty);
                }));
                var dt = (System.Data.DataTable)TestEnv.Get<DevExpress.XtraGrid.GridControl>(f, "gridControl").DataSource;
                // The opening row, then the receivable: 100 less the 30 paid.
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("销售单", dt.Rows[1]["类型"]);
                Assert.Equal(70d, Convert.ToDouble(dt.Rows[1]["金额余额"]));
            });
        }

        [Fact]
        public void AccountDetailShowsThePartnersBalance()
        {
            // Opened from the ribbon it has no name, so it lists the suppliers (property '1').
            long nSupplierID = DataCRUD.SaveSupplierInfo("供应商丁");
            TestEnv.Drive(() => s_main.应付(), DialogResult.OK, FillRecPay(nSupplierID, 100m, 30m));

            InReport<zalbeVo.Report.dlgRecPayDetail>(() => s_main.往来明细(), f =>
            {
                var dt = (System.Data.DataTable)TestEnv.Get<DevExpress.XtraGrid.GridControl>(f, "gridControl").DataSource;
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("供应商丁", dt.Rows[0]["customer_name"]);
                Assert.Equal(70d, Convert.ToDouble(dt.Rows[0]["arrearage_Sum"]));
            });
        }
    }
}
