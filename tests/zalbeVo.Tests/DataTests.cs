/*
 * Each test gets a fresh data file in its constructor and deletes it in Dispose, because xUnit
 * builds a new instance of the class per test. The tests then call the program's data classes
 * directly and check the results: stock recalculation, rounding of the amount due, voucher
 * numbering, user rights, settings, the version check and backup cleaning. NewGoodsIn is the
 * helper that builds a goods-in voucher with one line for the stock test.
 */
using System;
using System.Data;
using System.IO;
using Xunit;
using zalbeVo.Data;
using zalbeVo.Data.Model;
using zalbeVo.SysManage.Upgrade;

namespace zalbeVo.Tests
{
    /// <summary>
    /// The rules the jobs rest on, through the program's own data classes, each on a fresh data
    /// file created from schema.sql the way a first start creates it.
    /// </summary>
    public class DataTests : IDisposable
    {
        private readonly string m_strFile;

        public DataTests()
        {
            m_strFile = TestEnv.NewDatabase();
            // Every test below goes through DataMgr.Instance, so the new data file has to be open
            // before any of them runs.
            Assert.True(DataMgr.Instance.IsOpened);
        }

        public void Dispose()
        {
            TestEnv.DeleteDatabase(m_strFile);
        }

        /// <summary>
        /// The voucher number comes from GetNewFlowNo_GoodsIn for the voucher's date. The one line
        /// goes into the table that GetGoodsInInfo_Detail(0) returns. The amounts are count times
        /// price, for example 10 × 2 = 20, and the header's goods amount, amount payable and amount
        /// paid all take that same total.
        /// </summary>
        private static GoodsInInfo NewGoodsIn(long nGoodsID, double dbCount, double dbPrice)
        {
            GoodsInInfo info = new GoodsInInfo();
            info.日期 = DateTime.Now;
            info.单据编号 = DataCRUD.GetNewFlowNo_GoodsIn(info.日期);
            info.操作员 = "admin";
            info.备注 = "";
            info.dtDetail = DataCRUD.GetGoodsInInfo_Detail(0);
            DataRow dr = info.dtDetail.NewRow();
            dr["ItemID"] = nGoodsID;
            dr["单价"] = dbPrice;
            dr["数量"] = dbCount;
            dr["金额"] = dbCount * dbPrice;
            dr["备注"] = "";
            dr["行号"] = 1;
            info.dtDetail.Rows.Add(dr);
            info.数量 = dbCount;
            info.商品金额 = info.应付 = info.付款 = dbCount * dbPrice;
            return info;
        }

        [Fact]
        public void StockIsRecalculatedAfterGoodsInAndSale()
        {
            // An error box (a failed statement) is answered and fails the test instead of hanging it.
            Assert.Empty(TestEnv.Drive(() => GoodsInAndSale()));
        }

        private static void GoodsInAndSale()
        {
            GoodsInfo goods = new GoodsInfo { 编号 = "G001", 品名 = "测试商品", 单位 = "个", 进价 = 2, 零售价 = 5 };
            Assert.True(DataCRUD.SaveGoodsInfo(goods));

            // 10 units at 2 plus 10 units at 4 give 20 units worth 20 + 40 = 60, so the average
            // price is 60 / 20 = 3.
            Assert.True(DataCRUD.SaveGoodsIn(NewGoodsIn(goods.GoodsID, 10, 2)));
            Assert.True(DataCRUD.SaveGoodsIn(NewGoodsIn(goods.GoodsID, 10, 4)));
            GoodsInfo after = DataCRUD.GetGoodsInfo("", goods.GoodsID);
            Assert.Equal(20d, after.库存数量);
            Assert.Equal(3d, after.库存均价);
            Assert.Equal(60d, after.库存金额);

            SaleInfo sale = new SaleInfo { GoodsID = goods.GoodsID, 单据类型 = PosType.单品销售, 流水号 = "S001", 收银员 = "admin",
                数量 = 4, 零售价 = 5, 优惠价 = 5, 成本价 = 3, 销售额 = 20, 应收额 = 20, 收款额 = 20, 利润 = 8 };
            // Selling 4 units leaves 20 − 4 = 16 units, valued at the average price of 3, which is
            // 48.
            Assert.True(DataCRUD.SaveSaleInfo(sale, 0, 0));
            after = DataCRUD.GetGoodsInfo("", goods.GoodsID);
            Assert.Equal(16d, after.库存数量);
            Assert.Equal(48d, after.库存金额);
        }

        [Fact]
        public void AmountDueRoundedUpToWholeUnitsTakesAnyFraction()
        {
            // Rounding up to zero decimals turns any fraction into the next whole unit, so 12.05
            // becomes 13, while a whole 12 stays 12.
            SysCfg.m_PosDecimalType = DecimalHandleType.进位;
            SysCfg.m_PosDecimalCount = DecimalCountType.零位;
            Assert.Equal(13d, ThisPublic.GetPosShoudPay(12.05));
            Assert.Equal(12d, ThisPublic.GetPosShoudPay(12));
        }

        [Fact]
        public void NewFlowNumberContinuesTheDaysHighest()
        {
            DateTime dtDay = new DateTime(2026, 3, 2);
            // A day with no vouchers starts at counter 0001, placed after the prefix and the date
            // as yyyyMMdd.
            Assert.Equal("GIR202603020001", DataCRUD.GetNewFlowNo_GoodsIn(dtDay));
            DataMgr.Instance.ExecuteNonQuery("insert into Goods_In(单据编号, 日期) values (?, ?)", "GIR202603020007", dtDay);
            // The next day's number 0042 is higher but is ignored. Only the asked day's highest,
            // 0007, counts, so the result is 0008.
            DataMgr.Instance.ExecuteNonQuery("insert into Goods_In(单据编号, 日期) values (?, ?)", "GIR202603030042", dtDay.AddDays(1));
            Assert.Equal("GIR202603020008", DataCRUD.GetNewFlowNo_GoodsIn(dtDay));
        }

        [Fact]
        public void UserRightsAreParsedAndSavedBack()
        {
            UserInfo user = new UserInfo { 姓名 = "clerk", 密码 = "x", 权限 = "" };
            Assert.True(DataCRUD.SaveUser(user));
            user = DataCRUD.GetUserInfo(0, "clerk");

            // The rights string is a list of numbers separated by '#'. The constructor accepts the
            // unknown 99999 and the non-numeric "abc", and the test goes on past them.
            PowerManage power = new PowerManage(string.Format("{0}#{1}#abc", (int)PowerType.其他功能_打印, 99999));
            Assert.True(power.HasPower(PowerType.其他功能_打印));
            Assert.False(power.HasPower(PowerType.其他功能_导出));
            power.AddPower(PowerType.其他功能_导出);
            user.权限 = power.GetPowerConfig();
            Assert.Equal(user.ID, DataCRUD.SaveUserPower(user));

            PowerManage reread = new PowerManage(DataCRUD.GetUserInfo(user.ID, "").权限);
            Assert.True(reread.HasPower(PowerType.其他功能_打印));
            Assert.True(reread.HasPower(PowerType.其他功能_导出));
            // Reading the saved rights back and writing them out again gives the same string.
            Assert.Equal(user.权限, reread.GetPowerConfig());
        }

        [Fact]
        public void SettingIsWrittenAndReadBack()
        {
            // Loading first keeps every other setting at its stored value when SaveDbConfig writes
            // them all. The in-memory values are then overwritten, so the final check can only
            // pass if the values came back from the data file.
            SysCfg.LoadDbConfig();
            SysCfg.m_nCleanBackupFileDays = 12;
            SysCfg.m_strPosName = "Till 2";
            SysCfg.SaveDbConfig();
            SysCfg.m_nCleanBackupFileDays = 30;
            SysCfg.m_strPosName = "";
            SysCfg.LoadDbConfig();
            Assert.Equal(12, SysCfg.m_nCleanBackupFileDays);
            Assert.Equal("Till 2", SysCfg.m_strPosName);
        }

        [Fact]
        public void FreshDatabasePassesTheVersionCheck()
        {
            Assert.Equal(VersionType.VersionLatest, UpgradeVersion.GetDbVersion());
            Assert.True(UpgradeVersion.IsLatestVersion());
            Assert.True(UpgradeVersion.CheckAndUpgrade());
            Assert.Equal("2015.30.6", ZalneNex.Db.Ini.IniDbReadString(ZalneNex.Db.Ini.s, ""));
        }

        [Fact]
        public void BackupIsCreatedAndOldOneCleaned()
        {
            SysCfg.LoadDbConfig();
            // The folder path ends with a separator because the backup names below are built by
            // joining strings.
            SysCfg.m_strBackupPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(SysCfg.m_strBackupPath);
            SysCfg.m_nCleanBackupFileDays = 30;
            try
            {
                Assert.True(DataMgr.Instance.Backup());
                string strNew = DataMgr.Instance.GetBackupPath();
                Assert.True(File.Exists(strNew));
                // This copy's name carries a time 40 days back, past the 30 days set above.
                // Cleaning must remove it and keep the new backup.
                string strOld = SysCfg.m_strBackupPath + "DbBackup-" + DateTime.Now.AddDays(-40).ToString("yyyyMMddHHmmss") + DataConst.DB_BACKUP_FILE_EXT;
                File.Copy(strNew, strOld);

                Assert.True(DataMgr.Instance.Backup_Clean());
                Assert.False(File.Exists(strOld));
                Assert.True(File.Exists(strNew));
            }
            finally
            {
                // The temporary folder is removed even when an assertion fails.
                Directory.Delete(SysCfg.m_strBackupPath, true);
            }
        }
    }
}
