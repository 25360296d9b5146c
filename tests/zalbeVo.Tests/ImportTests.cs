using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using ZalneNex.Utility.Import;
using zalbeVo.Data;

namespace zalbeVo.Tests
{
    /// <summary>
    /// Import from Excel: goods, suppliers and customers from an .xls sheet written
    /// here with NPOI, each started as the main window starts it, on a fresh data file; a sheet
    /// with a row failing the checks is refused with that row named and nothing imported.
    /// </summary>
    public class ImportTests : IDisposable
    {
        private readonly string m_strFile;
        private readonly string m_strDir;
        private static Main s_main;

        public ImportTests()
        {
            m_strFile = TestEnv.NewDatabase();
            m_strDir = Path.Combine(Path.GetTempPath(), "p10-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(m_strDir);
            SysCfg.m_strBackupPath = m_strDir;
            if (s_main == null)
                s_main = new Main();
        }

        public void Dispose()
        {
            TestEnv.DeleteDatabase(m_strFile);
            Directory.Delete(m_strDir, true);
        }

        /// <summary>An .xls file whose first sheet holds the header row and the data rows.</summary>
        private string Sheet(params string[][] rows)
        {
            HSSFWorkbook wb = new HSSFWorkbook();
            ISheet ws = wb.CreateSheet("Sheet1");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = ws.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    double d;
                    if (r > 0 && double.TryParse(rows[r][c], out d))
                        row.CreateCell(c).SetCellValue(d);
                    else
                        row.CreateCell(c).SetCellValue(rows[r][c]);
                }
            }
            string strFile = m_strDir + Guid.NewGuid().ToString("N") + ".xls";
            using (FileStream fs = new FileStream(strFile, FileMode.Create))
                wb.Write(fs);
            return strFile;
        }

        /// <summary>
        /// Drives an import window: the file is chosen, 导入 clicked, the question answered Yes;
        /// the window is closed once the import reports its end (complete or error). Returns the
        /// last status text and the message boxes answered.
        /// </summary>
        private static string RunImport<T>(Action job, string strXls, out System.Collections.Generic.List<string> boxes) where T : Form
        {
            string strEnd = null;
            boxes = TestEnv.Drive(job, DialogResult.Yes, TestEnv.On<T>(d =>
            {
                ImportFromExcelEx import = TestEnv.Get<ImportFromExcelEx>(d, "import");
                import.PostMessageHandler += (type, tag, msg) =>
                {
                    if (type == ImportFromExcelEx.MsgType.complete || type == ImportFromExcelEx.MsgType.errorData)
                    {
                        strEnd = msg;
                        d.BeginInvoke(new Action(() => { d.DialogResult = DialogResult.Cancel; d.Close(); }));
                    }
                };
                TestEnv.Get<TextEdit>(d, "txtFile").Text = strXls;
                // clicked after the driver's tick returns, so the driver can answer the question
                d.BeginInvoke(new Action(() => TestEnv.Call(d, "btnImport_Click", null, EventArgs.Empty)));
            }));
            return strEnd;
        }

        private static long Count(string strSql, params object[] pars)
        {
            return Convert.ToInt64(DataMgr.Instance.ExecuteScalar(strSql, pars));
        }

        [Fact]
        public void ImportGoods_RowsInGoodsAndStock()
        {
            string xls = Sheet(
                new[] { "商品编号", "商品名", "进价", "零售价", "数量", "供应商", "计量单位" },
                new[] { "G001", "苹果", "2.5", "4", "10", "果园", "斤" },
                new[] { "G002", "香蕉", "3", "5", "6", "", "斤" });
            System.Collections.Generic.List<string> boxes;
            string strEnd = RunImport<frmImportSelect_Goods>(() => s_main.导入商品信息(), xls, out boxes);

            Assert.Equal("导入完成，合计2条", strEnd);
            // only the question before the import: no error box on the way
            Assert.Single(boxes);
            Assert.Equal(2, Count("select count(*) from Goods where 编号 in ('G001','G002')"));
            Assert.Equal("苹果", DataMgr.Instance.ExecuteScalar("select 品名 from Goods where 编号='G001'"));
            Assert.Equal(4.0, Convert.ToDouble(DataMgr.Instance.ExecuteScalar("select 零售价 from Goods where 编号='G001'")));
            Assert.Equal(10.0, Convert.ToDouble(DataMgr.Instance.ExecuteScalar("select 库存数量 from Goods where 编号='G001'")));
            // the supplier named in the sheet is created and owed the goods amount
            Assert.Equal(1, Count("select count(*) from xy_SupplierInfo where 名称='果园'"));
            Assert.Equal(25.0, Convert.ToDouble(DataMgr.Instance.ExecuteScalar("select 支出 from RecPay where CompanyType=0")));
        }

        [Fact]
        public void ImportSuppliers_RowsInSupplierTable()
        {
            string xls = Sheet(
                new[] { "名称", "联系人", "电话", "初始欠额" },
                new[] { "华北食品", "张三", "010-1234", "100" },
                new[] { "江南副食", "李四", "021-5678", "0" });
            System.Collections.Generic.List<string> boxes;
            string strEnd = RunImport<frmImportSelect_Supplier>(() => s_main.导入供应商(), xls, out boxes);

            Assert.Equal("导入完成，合计2条", strEnd);
            Assert.Equal(2, Count("select count(*) from xy_SupplierInfo"));
            Assert.Equal("张三", DataCRUD.GetSupplierInfo(0, "华北食品").联系人);
            Assert.Equal(100.0, DataCRUD.GetSupplierInfo(0, "华北食品").初始欠额);
        }

        [Fact]
        public void ImportCustomers_RowsInCustomerTable()
        {
            string xls = Sheet(
                new[] { "姓名", "电话", "地址" },
                new[] { "王五", "138000", "东街1号" });
            System.Collections.Generic.List<string> boxes;
            string strEnd = RunImport<frmImportSelect_Customer>(() => s_main.导入客户(), xls, out boxes);

            Assert.Equal("导入完成，合计1条", strEnd);
            Assert.Equal(1, Count("select count(*) from Customer where 名称='王五' and 电话='138000'"));
        }

        [Fact]
        public void ImportSuppliers_RowWithoutName_ShownAndNothingImported()
        {
            string xls = Sheet(
                new[] { "名称", "联系人" },
                new[] { "华北食品", "张三" },
                new[] { "", "李四" },
                new[] { "江南副食", "王五" });
            System.Collections.Generic.List<string> boxes;
            string strEnd = RunImport<frmImportSelect_Supplier>(() => s_main.导入供应商(), xls, out boxes);

            // the failing sheet row (row 3) is named in an error box, and no row is saved
            Assert.Equal("第 3 行 名称 不能为空", strEnd);
            Assert.Contains(boxes, b => b.Contains("MessageBox"));
            Assert.Equal(0, Count("select count(*) from xy_SupplierInfo"));
        }

        [Fact]
        public void ImportCustomers_NameAlreadyThere_RolledBack()
        {
            string xls = Sheet(
                new[] { "姓名", "电话" },
                new[] { "新客户", "1" },
                new[] { "新客户", "2" });
            System.Collections.Generic.List<string> boxes;
            string strEnd = RunImport<frmImportSelect_Customer>(() => s_main.导入客户(), xls, out boxes);

            // the second row's name is already saved by the first: refused, and the first rolled back
            Assert.Equal("导入\"新客户\"第3行的数据发生异常，请确定无误且数据唯一性", strEnd);
            Assert.Equal(0, Count("select count(*) from Customer"));
        }

        [Fact]
        public void ImportGoods_MissingRequiredColumn_Refused()
        {
            string xls = Sheet(
                new[] { "商品名", "零售价" },
                new[] { "苹果", "4" });
            System.Collections.Generic.List<string> boxes;
            string strEnd = RunImport<frmImportSelect_Goods>(() => s_main.导入商品信息(), xls, out boxes);

            Assert.Equal("Excel文件中缺少了必要的列，商品编号", strEnd);
            Assert.Equal(0, Count("select count(*) from Goods"));
        }
    }
}
