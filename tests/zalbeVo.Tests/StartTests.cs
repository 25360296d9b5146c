/*
 * Repeats the program's start-up (Main, then the login, then showing Main so Main_Load runs) and
 * clicks the shell's ribbon items on the live window. The constructor points the ZalneNex Sqlite
 * statics at DataMgr's connection, so both layers work on the same database. Most tests make a new
 * database first; the first test instead points the data file name at a file that does not exist
 * yet, to see the login create it. Windows and message boxes are handled through TestEnv.Drive
 * with handlers, and bar items are reached by their field names. Dispose closes Main without the
 * exit prompt and releases the data file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using NPOI.HSSF.UserModel;
using Xunit;
using Xunit.Abstractions;
using zalbeVo.Data;
using zalbeVo.Data.Model;

namespace zalbeVo.Tests
{
    /// <summary>
    /// The start (Program.Main's steps: Main, the login, Main_Load) and the shell's jobs on Main:
    /// welcome page, refresh all, print and export the active window, skin, about box, exit with
    /// its backup prompt, cash balance in the status bar.
    /// </summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// xUnit's output sink; EveryRibbonItemOpensItsWindow writes one line per item to it.
        /// </summary>
        private readonly ITestOutputHelper m_output;
        /// <summary>
        /// Set by OpenMain or the first test, so Dispose knows whether there is a window to tear
        /// down.
        /// </summary>
        private Main m_main;

        public StartTests(ITestOutputHelper output)
        {
            m_output = output;
            // Library code that goes through ZalneNex.Db.Sqlite then uses the same database and
            // connection as DataMgr.
            ZalneNex.Db.Sqlite.Instance = DataMgr.Instance;
            ZalneNex.Db.Sqlite.Connection = DataMgr.Instance.m_instanceConnection;
        }

        public void Dispose()
        {
            // Null when a test never opened Main; already disposed after an exit that went
            // through.
            if (m_main != null && !m_main.IsDisposed)
            {
                // Closed without the exit prompt; the steps Main_FormClosing ends with.
                TestEnv.Call(m_main, "StopTimer");
                zalbeVo.SysManage.AutoBackup.Instance.Stop();
                // Disposing runs under the driver answering Cancel, so a box raised while closing
                // cannot block the test.
                TestEnv.Drive(() => m_main.Dispose(), DialogResult.Cancel);
            }
            DataMgr.Instance.CloseDb();
            // Pooled SQLite connections are dropped after the close, which releases the data file.
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
        }

        /// <summary>Main as Program.Main makes it, then shown as Application.Run shows it (Main_Load runs).</summary>
        private Main OpenMain()
        {
            m_main = new Main();
            // Shown inside Drive so any box raised by Main_Load gets answered.
            TestEnv.Drive(() => m_main.Show());
            return m_main;
        }

        private static void Click(Main main, string field)
        {
            // The bar item is fetched by its field name, and PerformClick raises its item click as
            // a user click would.
            TestEnv.Get<BarItem>(main, field).PerformClick();
        }

        /// <summary>A driver handler for a window type the tests cannot name (internal to the program or to WinForms).</summary>
        private static TestEnv.Handler Handler(Type type, Action<Form> act)
        {
            // The type is passed as a Type object because these windows cannot be named in test
            // code.
            return new TestEnv.Handler { Type = type, Act = act };
        }

        /// <summary>Fills the login and clicks 登录 (or presses Return in the password box).</summary>
        private static TestEnv.Handler Login(string strName, string strPassword, bool bReturn = false)
        {
            return TestEnv.On<dlgLogin>(d =>
            {
                TestEnv.Get<DevExpress.XtraEditors.TextEdit>(d, "txtName").Text = strName;
                TestEnv.Get<DevExpress.XtraEditors.TextEdit>(d, "txtPassword").Text = strPassword;
                // Clicked after the driver's tick returns, so the driver can answer a refusal box.
                d.BeginInvoke(new Action(() =>
                {
                    if (bReturn)
                    {
                        TestEnv.Get<DevExpress.XtraEditors.TextEdit>(d, "txtPassword").Focus();
                        // Return is sent through ProcessDialogKey with the password box focused,
                        // which is the key path the login handles.
                        TestEnv.Call(d, "ProcessDialogKey", Keys.Enter);
                    }
                    else
                        TestEnv.Call(d, "btnOk_Click", null, EventArgs.Empty);
                    // If the dialog is still showing after the click, the login was refused; the
                    // Tag records that, and Close ends ShowDialog so the test can go on.
                    if (d.Visible)
                    {
                        d.Tag = "refused";
                        d.Close();
                    }
                }));
            });
        }

        [Fact]
        public void Start_FreshDataFile_LoginThenMainWithRibbonAndWelcome()
        {
            // The database is closed and the file name pointed at a unique name, so no data file
            // exists before the login.
            DataMgr.Instance.CloseDb();
            DataConst.DB_FILE = "test-" + Guid.NewGuid().ToString("N") + ".s3db";
            Assert.False(File.Exists(DataConst.DbFilePath));

            m_main = new Main();
            dlgLogin login = new dlgLogin();
            DialogResult dr = DialogResult.None;
            // "Admin" is typed while the stored user is "admin", and Return is used instead of the
            // button; the login must still accept it.
            TestEnv.Drive(() => dr = login.ShowDialog(), DialogResult.OK, Login("Admin", "admin", true));

            Assert.Equal(DialogResult.OK, dr);
            // The login created the data file, upgraded it to the latest version and remembered
            // the user as the last login.
            Assert.True(File.Exists(DataConst.DbFilePath));
            Assert.Equal("admin", DataUser.CurrentUser.姓名);
            Assert.Equal(DataUser.CurrentUser.ID, SysCfg.m_nLastLoginID);
            Assert.True(zalbeVo.SysManage.Upgrade.UpgradeVersion.IsLatestVersion());

            TestEnv.Drive(() => m_main.Show());
            RibbonControl ribbon = TestEnv.Get<RibbonControl>(m_main, "ribbonControlMain");
            // The five ribbon pages must be present and in this order.
            Assert.Equal(new[] { "商品管理", "销售管理", "财务往来", "系统管理", "帮助" }, ribbon.Pages.Cast<RibbonPage>().Select(p => p.Text).ToArray());
            Assert.Contains(m_main.MdiChildren, f => f is dlgWelcome);
            Assert.Contains(m_main.MdiChildren, f => f is zalbeVo.Report.dlgGoodsView);
            Assert.StartsWith("(用户: admin", TestEnv.Get<BarStaticItem>(m_main, "barStaticUser").Caption);
            // m_bLoaded is read by reflection; it shows that Main_Load ran to its end.
            Assert.True(TestEnv.Get<bool>(m_main, "m_bLoaded"));
        }

        [Theory]
        [InlineData("admin", "wrong")]
        [InlineData("nobody", "admin")]
        [InlineData("", "admin")]
        public void Login_WrongPasswordOrNameRefused(string strName, string strPassword)
        {
            TestEnv.NewDatabase();
            dlgLogin login = new dlgLogin();
            DialogResult dr = DialogResult.None;
            List<string> answered = TestEnv.Drive(() => dr = login.ShowDialog(), DialogResult.OK, Login(strName, strPassword));

            Assert.NotEqual(DialogResult.OK, dr);
            Assert.Equal(new[] { "MessageBoxForm" }, answered.ToArray());
            Assert.Equal("refused", login.Tag);
        }

        [Fact]
        public void Welcome_ExpiryAlertShownInsteadWhenGoodsNearExpiry()
        {
            TestEnv.NewDatabase();
            // The alarm window is 5 days and the milk expires in 2, so Main must open the expiry
            // list instead of the welcome page.
            SysCfg.m_bUseExpirationAlarm = true;
            SysCfg.m_nExpirationDaysAlarm = 5;
            try
            {
                Assert.True(DataCRUD.SaveGoodsInfo(new GoodsInfo { 编号 = "E001", 品名 = "牛奶", 简拼 = "NN", 单位 = "盒", 进价 = 2, 零售价 = 3,
                    使用保质期 = 1, 生产日期 = DateTime.Today, 到期日期 = DateTime.Today.AddDays(2) }));
                OpenMain();
                Assert.Contains(m_main.MdiChildren, f => f is zalbeVo.Report.dlgGoodsExpiration);
                Assert.DoesNotContain(m_main.MdiChildren, f => f is dlgWelcome);
            }
            finally { SysCfg.m_bUseExpirationAlarm = false; }
        }

        [Fact]
        public void RefreshAll_ReloadsOpenWindows()
        {
            TestEnv.NewDatabase();
            OpenMain();
            Form view = m_main.MdiChildren.First(f => f is zalbeVo.Report.dlgGoodsView);
            GridControl grid = TestEnv.Get<GridControl>(view, "gridGoods");
            // A new database has no goods, so the open goods view starts empty.
            Assert.Equal(0, ((DataTable)grid.DataSource).Rows.Count);

            Assert.True(DataCRUD.SaveGoodsInfo(new GoodsInfo { 编号 = "G001", 品名 = "测试商品", 单位 = "个", 进价 = 2, 零售价 = 5 }));
            // The goods are added behind the window's back; refresh must show them without raising
            // any box.
            Assert.Empty(TestEnv.Drive(() => Click(m_main, "bar刷新")));

            // DataSource is read again after the refresh, not reused from before it.
            DataTable dt = (DataTable)grid.DataSource;
            Assert.Equal(1, dt.Rows.Count);
        }

        [Fact]
        public void Print_ActiveWindowPreviewed()
        {
            TestEnv.NewDatabase();
            Assert.True(DataCRUD.SaveGoodsInfo(new GoodsInfo { 编号 = "G001", 品名 = "测试商品", 单位 = "个", 进价 = 2, 零售价 = 5 }));
            OpenMain();
            // Opening the goods view makes it the active MDI child, which is what print acts on.
            TestEnv.Drive(() => m_main.商品浏览());
            Assert.IsType<zalbeVo.Report.dlgGoodsView>(m_main.ActiveMdiChild);

            string strTitle = m_main.ActiveMdiChild.Text;
            Assert.NotEmpty(strTitle);

            // The preview's print button prints the list to the PDF printer: title and rows.
            var before = Printer.Use();
            List<string> answered = TestEnv.Drive(() => Click(m_main, "bar打印"), DialogResult.Cancel,
                TestEnv.On<DevExpress.XtraPrinting.PrintPreviewForm>(f => { TestEnv.Get<Button>(f, "printButton").PerformClick(); f.Close(); }));
            Assert.Empty(answered);
            Assert.Contains("G001", Printer.WaitForText(before, strTitle));
        }

        [Fact]
        public void Export_ActiveWindowWrittenToExcel()
        {
            TestEnv.NewDatabase();
            Assert.True(DataCRUD.SaveGoodsInfo(new GoodsInfo { 编号 = "G001", 品名 = "测试商品", 单位 = "个", 进价 = 2, 零售价 = 5 }));
            Assert.True(DataCRUD.SaveGoodsInfo(new GoodsInfo { 编号 = "G002", 品名 = "其他", 单位 = "个", 进价 = 2, 零售价 = 5 }));
            OpenMain();
            TestEnv.Drive(() => m_main.商品浏览());
            // Filtered by name: only the rows the grid shows are written.
            TestEnv.Get<DevExpress.XtraEditors.TextEdit>(m_main.ActiveMdiChild, "txtName").Text = "测试";
            // Only "测试商品" matches the name filter, so the export must contain a header row and one
            // data row.
            TestEnv.Call(m_main.ActiveMdiChild, "OnFilterClick", null, EventArgs.Empty);
            string strFile = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N") + ".xls");

            // WinForms' common dialog form is a non-public nested type, so it is looked up by
            // reflection.
            List<string> answered = TestEnv.Drive(() => Click(m_main, "bar导出"), DialogResult.OK, Handler(typeof(CommonDialog).GetNestedType("DialogForm", System.Reflection.BindingFlags.NonPublic), f =>
            {
                // The dialog form's owner field leads to the SaveFileDialog, whose file name box
                // receives the target path.
                SaveFileDialog dlg = TestEnv.Get<SaveFileDialog>(f, "owner");
                TestEnv.Get<ComboBox>(dlg, "fileNameComboBox").Text = strFile;
                // Posted, so the save runs after the driver's tick and the completion box can be
                // answered.
                f.BeginInvoke(new Action(() => TestEnv.Get<Button>(dlg, "openSaveButton").PerformClick()));
            }));

            Assert.Equal(new[] { "MessageBoxForm" }, answered.ToArray());
            Assert.True(File.Exists(strFile));
            using (FileStream fs = File.OpenRead(strFile))
            {
                HSSFWorkbook book = new HSSFWorkbook(fs);
                var sheet = book.GetSheetAt(0);
                // LastRowNum is zero-based: 1 means a header row plus one data row, so the second
                // goods item was not written.
                Assert.Equal(1, sheet.LastRowNum);
                Assert.Contains(Enumerable.Range(0, sheet.GetRow(1).LastCellNum).Select(i => sheet.GetRow(1).GetCell(i).ToString()), s => s == "测试商品");
            }
            File.Delete(strFile);
        }

        [Fact]
        public void Skin_ChangedAndSavedInConfigIni()
        {
            TestEnv.NewDatabase();
            OpenMain();
            BarListItem skins = TestEnv.Get<BarListItem>(m_main, "barSkinList");
            Assert.True(skins.Strings.Count > 1);
            // The second-to-last skin is picked; for example, 10 skins gives index 8.
            int n = skins.Strings.Count - 2;

            skins.PerformListItemClick(n);

            // The chosen index is saved under [Main] SkinIndex; -1 would mean nothing was written.
            Assert.Equal(n, new ZalneNex.Utility.Ini().ReadInt("Main", "SkinIndex", -1));
            Assert.Equal(skins.Strings[n], TestEnv.Get<DevExpress.LookAndFeel.DefaultLookAndFeel>(m_main, "defaultLookAndFeelMain").LookAndFeel.SkinName);
            // The saved index is reset to -1 so a later run does not start in this skin.
            new ZalneNex.Utility.Ini().WriteInt("Main", "SkinIndex", -1);
        }

        [Fact]
        public void About_BoxShown()
        {
            TestEnv.NewDatabase();
            OpenMain();
            string strProduct = null;
            // The about box's type is not accessible from tests, so it is fetched by name from
            // Main's assembly.
            TestEnv.Drive(() => Click(m_main, "bar关于"), DialogResult.OK, Handler(typeof(Main).Assembly.GetType("zalbeVo.Forms.AboutBox"), d =>
            {
                strProduct = TestEnv.Get<Control>(d, "productNameLabel").Text;
                d.Close();
            }));
            Assert.False(string.IsNullOrEmpty(strProduct));
        }

        [Fact]
        public void Exit_CancelledAtBackupPromptKeepsMainOpen()
        {
            TestEnv.NewDatabase();
            OpenMain();
            // Cancel answers the backup prompt, which must stop the exit: Main stays open and the
            // database stays open.
            List<string> answered = TestEnv.Drive(() => Click(m_main, "bar关闭"), DialogResult.Cancel);
            Assert.Equal(new[] { "MessageBoxForm" }, answered.ToArray());
            Assert.False(m_main.IsDisposed);
            Assert.True(m_main.Visible);
            Assert.True(DataMgr.Instance.IsOpened);
        }

        [Fact]
        public void Exit_WithBackupCopiesDataFileAndClosesIt()
        {
            TestEnv.NewDatabase();
            OpenMain();
            Directory.CreateDirectory(SysCfg.m_strBackupPath);
            var before = new HashSet<string>(Directory.GetFiles(SysCfg.m_strBackupPath));

            // Yes at the backup prompt backs up the data file, then Main closes and the database
            // is closed.
            List<string> answered = TestEnv.Drive(() => Click(m_main, "bar关闭"), DialogResult.Yes);

            Assert.Equal(new[] { "MessageBoxForm" }, answered.ToArray());
            // Either disposed or hidden counts as closed.
            Assert.True(m_main.IsDisposed || !m_main.Visible);
            Assert.False(DataMgr.Instance.IsOpened);
            // New backups are the files that were not in the folder before the exit.
            string[] added = Directory.GetFiles(SysCfg.m_strBackupPath).Where(f => !before.Contains(f)).ToArray();
            Assert.Single(added);
            Assert.StartsWith("DbBackup-", Path.GetFileName(added[0]));
            File.Delete(added[0]);
        }

        [Fact]
        public void CashBalance_ShownInStatusBar()
        {
            TestEnv.NewDatabase();
            OpenMain();
            BarStaticItem caption = TestEnv.Get<BarStaticItem>(m_main, "barStaticCash");
            // A new database shows a balance of zero with two decimals.
            Assert.Equal("现金余额：0.00", caption.Caption);

            // The balance is stored where DataCRUD.RecalcTotalMoney stores it.
            ZalneNex.Db.Ini.Conn = ZalneNex.Db.Sqlite.Connection;
            ZalneNex.Db.Ini.IniDbWriteString(StringTable.Get(98332), "1234.5");
            // Clicking the balance item reads the value again; "1234.5" is shown as "1234.50".
            Click(m_main, "barCashBalance");

            Assert.Equal("现金余额：1234.50", caption.Caption);
        }

        /// <summary>
        /// Every ribbon item, clicked as a new user (the administrator) would, opens its window or
        /// dialog (each one is closed again with Cancel). Items that open nothing by design (the
        /// empty 其他 items, refresh/print/export with no printable window, the balance) are left
        /// out; web links and exit are not clicked.
        /// </summary>
        [Fact]
        public void EveryRibbonItemOpensItsWindow()
        {
            TestEnv.NewDatabase();
            OpenMain();
            // Each entry is "caption=window type name". A trailing digit selects that index in a
            // list item; for example, "入库1" means index 1 of the list item captioned "入库".
            var expected = new[]
            {
                "商品入库=dlgGoodsIn", "入库0=dlgGoodsIn", "入库1=dlgGoodsIn_Batch", "快捷入库=dlgGoodsIn", "商品出库=dlgGoodsOut",
                "保质期提醒0=dlgGoodsExpiration", "入库统计=dlgGoodsInList", "入库报表1=dlgGoodsInDetail", "出库统计=dlgGoodsOutDetail",
                "库存盘点=dlgStocktaking", "盘点统计=dlgStocktakingList",
                "单品销售=dlgSale", "批量销售=dlgMultiSale", "其他销售=dlgOtherSale", "销售统计=dlgPosList", "销售明细=dlgPosDetail",
                "销售分析=dlgPosAnalyse", "交班结算=dlgSettlement", "交班统计=dlgSettlementList", "积分设置=dlgPointSetup", "会员设置=dlgMemberConfig",
                "现金收入=dlgMoney", "现金支出=dlgMoney", "收支统计=dlgMoneyList", "客户信息=dlgCustomerList", "供货商信息=dlgSupplierList",
                "应收应付=dlgRecPayList", "应收增加=dlgRecPay", "应付增加=dlgRecPay", "往来对账=dlgRecPayStat", "往来明细=dlgRecPayDetail",
                "参数配置=dlgConfig", "修改密码=dlgPassword", "用户管理=MdiChildForm_OperatorList", "数据初始化=dlgInit",
                "数据维护0=dlgInit", "数据维护1=dlgBackWorker", "备份还原=MdiChildForm_DataBackUp",
                "数据导入0=frmImportSelect_Goods", "数据导入1=frmImportSelect_Supplier", "数据导入2=frmImportSelect_Customer",
                "帮助教程=HelpPage", "关于=AboutBox", "购买软件=dlgBuy", "注册认证=dlgReg", "客户服务=dlgService", "检查更新=dlgUpdate",
            };
            RibbonControl ribbon = TestEnv.Get<RibbonControl>(m_main, "ribbonControlMain");
            var items = new Dictionary<string, BarItem>();
            foreach (RibbonPage page in ribbon.Pages)
                foreach (RibbonPageGroup group in page.Groups)
                    foreach (BarItemLink link in group.ItemLinks)
                        items[link.Item.Caption] = link.Item;

            // An exception in a window's Load goes to this handler (the program shows it in a box).
            var loadErrors = new List<string>();
            // Records the exception type and the second line of its stack trace, which is the
            // first frame after the message line.
            System.Threading.ThreadExceptionEventHandler onError = (s, e) => loadErrors.Add(e.Exception.GetType().Name + " " + e.Exception.StackTrace.Split('\n').Skip(1).FirstOrDefault());
            // Removed in finally so the handler does not outlive this test.
            Application.ThreadException += onError;
            var missing = new List<string>();
            try
            {
                foreach (string entry in expected)
                {
                    string strItem = entry.Split('=')[0], strWindow = entry.Split('=')[1];
                    // Only the last character is checked, so indexes go from 0 to 9; subtracting
                    // '0' turns the character '1' into 1.
                    int nIndex = char.IsDigit(strItem.Last()) ? strItem.Last() - '0' : -1;
                    BarItem item = items[nIndex < 0 ? strItem : strItem.Substring(0, strItem.Length - 1)];
                    // The MDI children before the click are kept, so windows opened by the click
                    // can be found afterwards.
                    var before = new HashSet<Form>(m_main.MdiChildren);
                    var seen = new List<string>();
                    TestEnv.Drive(() =>
                    {
                        if (nIndex < 0)
                            item.PerformClick();
                        else
                            ((BarListItem)item).PerformListItemClick(nIndex);
                    }, DialogResult.Cancel, TestEnv.On<Form>(f =>
                    {
                        // Main and MDI children are skipped here; new MDI children are collected
                        // from MdiChildren after the drive.
                        if (f == m_main || f.IsMdiChild)
                            return;
                        // Message boxes are recorded together with their text, read from the
                        // msgbox_text field, so a refusal box shows why nothing opened.
                        seen.Add(f.GetType().Name + (f.GetType().Name == "MessageBoxForm" ? " '" + TestEnv.Get<string>(f, "msgbox_text").Replace("\n", " ") + "'" : ""));
                        // Each dialog is cancelled and closed, so the next item starts with no
                        // modal window open.
                        f.DialogResult = DialogResult.Cancel;
                        f.Close();
                    }));
                    seen.AddRange(m_main.MdiChildren.Where(f => !before.Contains(f)).Select(f => f.GetType().Name));
                    // Every item's outcome is written to the output, including failures from Load.
                    m_output.WriteLine(entry + " -> " + string.Join(", ", seen) + (loadErrors.Count > 0 ? "  [Load: " + string.Join("; ", loadErrors) + "]" : ""));
                    // Cleared after each item so a Load failure is reported only with the item
                    // that caused it.
                    loadErrors.Clear();
                    // Failures are collected instead of asserted one by one, so a single run lists
                    // every item that opened the wrong window.
                    if (!seen.Contains(strWindow))
                        missing.Add(entry + " -> " + string.Join(", ", seen));
                }
            }
            finally { Application.ThreadException -= onError; }
            Assert.Empty(missing);
        }
    }
}
