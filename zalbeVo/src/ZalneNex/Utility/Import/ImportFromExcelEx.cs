/*
 * Loads the first sheet of an .xls workbook through NPOI into a DataTable on a BackgroundWorker
 * thread, then checks and imports it. The header row is matched against the registered column
 * names, and columns whose header does not match are dropped. Everything from the first blank row
 * on is cut off. Each remaining row is checked, and then the overridable import step runs. Callers
 * register columns with AddCol, or a subclass does so in InitTitle, then set the file with Init
 * and call Start. Messages go through the worker's ReportProgress to OnProcess and out to
 * PostMessageHandler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using NPOI.HSSF.UserModel;
using NPOI;
using NPOI.SS.UserModel;
using ZalneNex;
using System.IO;
using ZalneNex.Dev;


namespace ZalneNex.Utility.Import
{
    /// <summary>
    /// 导入excel文件解析类
    /// </summary>
    public class ImportFromExcelEx
    {
        /// <summary>
        /// For start messages the tag carries the total row count of the coming phase; for progress
        /// messages it carries the current row count or index.
        /// </summary>
        public enum MsgType
        {
            start = 0,
            stop,
            complete,
            progress,
            errorData,
            question
        };

        /// <summary>
        /// Passed as the UserState of ReportProgress so that OnProcess can unpack the type, tag and
        /// text again on the receiving side.
        /// </summary>
        public class MsgInfo
        {
            public MsgType m_type;
            public object m_tag;
            public string m_msg;

            public MsgInfo(MsgType type, object tag, string msg)
            {
                m_type = type;
                m_tag = tag;
                m_msg = msg;
            }
        }

        public delegate void PostMessage(ImportFromExcelEx.MsgType type, object tag, string msg);
        /// <summary>
        /// Raised from ProgressChanged, so handlers run on the context captured by RunWorkerAsync,
        /// usually the UI thread, not on the worker thread.
        /// </summary>
        public event PostMessage PostMessageHandler;

        /// <summary>
        /// Created once in the constructor and refilled by each GetData call; ExcelData hands out
        /// this same instance.
        /// </summary>
        private DataTable m_dt;
        public DataTable ExcelData
        {
            get { return m_dt; }
        }

        /// <summary>
        /// Placeholder column names come from Convert.ToChar(65 + i): 0 gives "A" and 25 gives "Z",
        /// but 26 gives "[" rather than a two-letter name such as "AA".
        /// </summary>
        public const int MAX_COL_COUNT = 100;                   //最大读取的列数
        /// <summary>
        /// Keyed by the trimmed header text and compared case-sensitively; AllowEmpty decides both
        /// whether the column may be missing and whether its cells may be blank.
        /// </summary>
        protected Dictionary<string, TitleItem> m_dictCol;
        /// <summary>
        /// Cleared at the start of each GetData; its Count is the total given in the completion
        /// message.
        /// </summary>
        protected List<object> m_listData;
        string m_strFile;
        protected BackgroundWorker m_worker;
        private bool m_bStop;
        protected HSSFWorkbook workbook;

        void OnProcess(object e, ProgressChangedEventArgs m)
        {
            // If UserState is not a MsgInfo, `as` yields null and DoPostMessage ignores it.
            MsgInfo info = m.UserState as MsgInfo;
            DoPostMessage(info);
        }

        void OnFinished(object e, RunWorkerCompletedEventArgs m)
        {
            // Only cancellation is reported here; the success message is sent from OnStartWork as
            // a progress message.
            if (m.Cancelled)
            {
                MsgInfo info = new MsgInfo(MsgType.complete, 0, "用户取消导入");
                DoPostMessage(info);
                return;
            }
        }

        void OnStartWork(object e, DoWorkEventArgs m)
        {
            // Runs on the worker thread. GetData does not poll for cancellation, so a cancel
            // request made during loading is only noticed at the check below.
            m_bStop = false;
            DataTable dt = GetData(m_strFile);
            if (m_worker.CancellationPending)
            {
                m.Cancel = true;
                return;
            }
            if (dt == null)
            {
                return;
            }
            // Can be reached even though GetData needs two rows. If the first data row is blank,
            // the blank-row cut removes every row.
            if (dt.Rows.Count == 0)
                return;
            // A false return from the import step suppresses the completion message.
            if (DoImport() == false)
                return;

            m_worker.ReportProgress(0, new MsgInfo(MsgType.complete, 0, string.Format("导入完成，合计{0}条", m_listData.Count)));
        }

        protected void DoPostMessage(MsgInfo info)
        {
            if (PostMessageHandler != null && info != null)
            {
                PostMessageHandler(info.m_type, info.m_tag, info.m_msg);
            }
        }

        /// <summary>
        /// 得到
        /// </summary>
        protected DataTable GetData(string strFile)
        {
            try
            {
                // Clearing both columns and rows lets repeated Start calls begin from an empty
                // table.
                m_dt.Columns.Clear();
                m_dt.Rows.Clear();
                //
                // 生成Excel的列头
                //
                for (int i = 0; i < MAX_COL_COUNT; i++)
                {
                    // One column per possible cell index, so the cell at position i lands in dr[i]
                    // before the headers are mapped.
                    m_dt.Columns.Add(Convert.ToChar(65 + i).ToString());
                }

                m_listData.Clear();
                // The workbook is read from a temporary copy, so the stream is opened on the copy
                // and not on the chosen file.
                string strTemp = System.IO.Path.GetTempFileName();
                System.IO.File.Copy(strFile, strTemp, true);
                System.IO.FileStream fs = new System.IO.FileStream(strTemp, System.IO.FileMode.Open, System.IO.FileAccess.Read);

                workbook = new HSSFWorkbook(fs);
                fs.Close();

                int nSheetCount = workbook.NumberOfSheets;
                if (nSheetCount == 0)
                {
                    m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, "Excel文件内容为空"));
                    return null;
                }

                //
                // 从第一个Sheet中转换。将所有excel的数据都转到dt中
                //
                HSSFSheet ws = (HSSFSheet)workbook.GetSheetAt(0);
                // The enumerator yields only rows that exist in the sheet, so rows that were never
                // written are skipped rather than read as blank.
                IEnumerator rows = ws.GetRowEnumerator();		//得到当前行的迭代器     

                // The physical row count is sent as the total for the loading progress bar.
                m_worker.ReportProgress(0, new MsgInfo(MsgType.start, ws.PhysicalNumberOfRows, "Excel文件加载中"));
                int nReadRows = 0;
                while (rows.MoveNext())
                {
                    HSSFRow row = (HSSFRow)rows.Current;
                    DataRow dr = m_dt.NewRow();
                    // Cells past MAX_COL_COUNT are ignored; missing cells inside the row come back
                    // as "" from GetCellValue.
                    for (int i = 0; i < row.LastCellNum && i < MAX_COL_COUNT; i++)
                    {
                        //得到excel指定的列的单元格
                        HSSFCell cell = (HSSFCell)row.GetCell(i);
                        dr[i] = GetCellValue(cell);
                    }

                    m_dt.Rows.Add(dr);
                    nReadRows++;
                    Console.WriteLine(nReadRows);
                    m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, nReadRows, "Excel文件加载中"));
                    //拷贝到表中
                }

                // A header row plus at least one data row is needed.
                if (m_dt.Rows.Count < 2)
                {
                    PostErrorData("Excel文件中的数据条数不能小于2条");
                    return null;
                }

                DataRow first = (DataRow)m_dt.Rows[0];
                // The bound is re-read on each pass because removing a column shrinks ItemArray,
                // and i-- reads the shifted column again. For example, with headers "", "X", the
                // first column is removed, "X" moves to index 0 and is checked next. Cells never
                // set are DBNull, become null through `as`, and are dropped. A repeated header
                // name makes the rename throw, which the catch reports as an error.
                for (int i = 0; i < first.ItemArray.Length; i++)
                {
                    string s = first[i] as string;
                    if (s != null && s.Length > 0)
                    {
                        s = s.Trim();
                    }
                    if (s == null || s == "" || !m_dictCol.ContainsKey(s))
                    {
                        m_dt.Columns.RemoveAt(i);
                        i--;
                        continue;
                    }
                    else
                    {
                        m_dt.Columns[i].ColumnName = s;
                    }
                }

                //如果表格中缺少一个必要列,则返回null
                foreach (KeyValuePair<string, TitleItem> kvp in m_dictCol)
                {
                    // Optional columns may be absent. Each required column must have survived the
                    // header mapping.
                    if (kvp.Value.AllowEmpty == true)
                        continue;

                    if (m_dt.Columns.Contains(kvp.Key) == false)
                    {
                        m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, string.Format("Excel文件中缺少了必要的列，{0}", kvp.Key)));
                        return null;
                    }
                }

                //
                //  解析每行
                //
                m_dt.Rows.RemoveAt(0);
                // The header row has just been removed, so row 0 is now the first data row.
                m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_dt.Rows.Count, "开始解析数据"));
                {
                    // A row counts as blank when every kept column converts to "", and DBNull
                    // converts to "" too. Only the first such row is recorded; progress is still
                    // reported for every row.
                    bool bEmpty = true;
                    int nFirstEmpty = -1;
                    for (int i = 0; i < m_dt.Rows.Count; i++)
                    {
                        if (nFirstEmpty == -1)
                        {
                            bEmpty = true;
                            DataRow drEmpty = (DataRow)m_dt.Rows[i];

                            for (int j = 0; j < m_dt.Columns.Count; j++)
                            {
                                if (drEmpty[j].ToString() != "")
                                {
                                    bEmpty = false;
                                    break;
                                }
                            }

                            if (bEmpty == true)
                            {
                                nFirstEmpty = i;
                            }
                        }

                        m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, i, "开始解析数据"));
                    }

                    // Removes the first blank row and everything after it. For example, with rows
                    // 0 and 1 filled, row 2 blank and row 3 filled, rows 2 and 3 are removed and 2
                    // rows remain.
                    while (nFirstEmpty >= 0 && m_dt.Rows.Count > nFirstEmpty)
                    {
                        m_dt.Rows.RemoveAt(nFirstEmpty);
                    }

                    m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_dt.Rows.Count, "开始解析数据"));
                    {
                        // The sheet row number of the first data row, with the header on row 1. It
                        // is used only in error text and is off if the sheet has rows that were
                        // never written.
                        int nRow = 2;           // 数据从第2行开始
                        //
                        //  处理每行数据
                        //
                        foreach (DataRow dr in m_dt.Rows)
                        {
                            // The first row that fails aborts the whole load. GetData then returns
                            // null, so OnStartWork never reaches DoImport.
                            string strRet = ParseRowData(dr, nRow);
                            if (strRet != "")
                            {
                                m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, strRet));
                                return null;
                            }

                            nRow++;
                            m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, nRow, "开始解析数据"));
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure, such as an unreadable file or a duplicate header, is reported as
                // errorData, and the load yields null.
                ZalneNex.PublicFunc.ShowExceptionErr(ex, MethodInfo.GetCurrentMethod());
                m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, ex.Message));
                return null;
            }

            return m_dt;
        }

        /// <summary>
        /// 得到Excel单元格的值
        /// </summary>
        string GetCellValue(HSSFCell e)
        {
            // A missing cell reads as an empty string.
            if (e == null)
                return "";

            string m = "";
            switch (e.CellType)
            {
                case CellType.Numeric:
                    {
                        try
                        {
                            // Dates are stored as numbers, so the formatted text is checked for
                            // two separate dashes or slashes, neither at position 0. For "-5" both
                            // indexes are 0, so it takes the numeric path.
                            m = e.ToString();
                            m = m.Replace('/', '-');
                            int nFirst = m.IndexOf('-');
                            int nLast = m.LastIndexOf('-');

                            if (nFirst > 0 && nLast > 0 && nFirst != nLast)
                            {
                                //POI中日期也属于数值型(double)，故需进行日期判断
                                DateTime dt = e.DateCellValue;
                                // Formatted with the current culture, as is the number in the else
                                // branch.
                                m = dt.ToString();
                            }
                            else
                            {
                                m = e.NumericCellValue.ToString();
                            }
                        }
                        catch (System.Exception)
                        {
                            // Falls back to NPOI's own formatting if reading the date or number
                            // throws.
                            m = e.ToString();
                        }

                        break;
                    }
                case CellType.String:
                    m = e.StringCellValue;
                    break;
                case CellType.Formula:
                    {
                        // Only string and numeric cached results are read; any other cached type
                        // leaves the value as "".
                        switch (e.CachedFormulaResultType)
                        {
                            case CellType.String:
                                {
                                    m = e.StringCellValue;
                                    break;
                                }
                            case CellType.Numeric:
                                {
                                    m = e.NumericCellValue.ToString();
                                    break;
                                }
                        }
                        break;
                    }
                case CellType.Boolean:
                    // Gives "True" or "False".
                    m = e.BooleanCellValue.ToString();
                    break;
                case CellType.Unknown:
                case CellType.Blank:
                    m = "";
                    break;
                default:
                    m = "";
                    break;
            }

            return m;
        }

        /// <summary>
        /// 初始化Title,这个方法中如果有错误需要返回，则调用MessageBox，必须要包括this.Owner值，否则导入界面无法取得父窗口，
        /// 在关闭父窗口的时候出现问题
        /// </summary>
        protected virtual void InitTitle()
        {
        }

        /// <summary>
        /// Every column of m_dt is a key of m_dictCol, because unmatched columns were removed, so
        /// the indexer lookup cannot miss. An empty return means the row passed; any other text is
        /// shown as an error and stops the load.
        /// </summary>
        public virtual string ParseRowData(DataRow dr, int nRowIndex)
        {
            for (int i = 0; i < m_dt.Columns.Count; i++)
            {
                string cellValue = dr[i].ToString();

                if (m_dictCol[m_dt.Columns[i].ColumnName].AllowEmpty == true)
                {
                    continue;
                }

                if (cellValue == "")
                {
                    return string.Format("第{0}行：{1}不能为空.", nRowIndex, m_dt.Columns[i].ColumnName);
                }
            }

            return "";
        }

        /// <summary>
        /// Runs on the worker thread after every row has passed ParseRowData.
        /// </summary>
        protected virtual bool DoImport()
        {
            return true;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ImportFromExcelEx()
        {
            m_dictCol = new Dictionary<string, TitleItem>();
            m_listData = new List<object>();

            // InitTitle runs before m_dt is created, so an override may call AddCol but must not
            // touch m_dt.
            m_worker = new BackgroundWorker();
            m_worker.RunWorkerCompleted += this.OnFinished;
            m_worker.ProgressChanged += this.OnProcess;
            InitTitle();

            m_dt = new DataTable();
            m_worker.DoWork += this.OnStartWork;
            m_worker.WorkerReportsProgress = true;
            m_worker.WorkerSupportsCancellation = true;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init(string strFile)
        {
            // Only stores the path, which is read later by OnStartWork; it must be set before
            // Start.
            m_strFile = strFile;
        }
        public double GetDoubleValue(string strValue)
        {
            double d = 0.0;
            // Only the first ￥ sign is removed. For example, "￥12.5" gives 12.5, and text that
            // cannot be parsed gives 0.
            if (strValue.Contains("￥"))
                strValue = strValue.Remove(strValue.IndexOf('￥'), 1);
            double.TryParse(strValue, out d);
            return d;
        }
        public double GetDoubleValue(string strValue, int nDecimals)
        {
            double dRet = GetDoubleValue(strValue);
            // The parsed value, 0 when parsing fails, is passed to DlMath.Round with nDecimals.
            dRet = DlMath.Round(dRet, nDecimals);
            return dRet;
        }

        public DateTime GetDateValue(string strValue)
        {
            DateTime dt = DateTime.MinValue;
            // TryParse leaves DateTime.MinValue when the text cannot be parsed.
            DateTime.TryParse(strValue, out dt);
            return dt;
        }

        public DataTable GetDataToStocktaking(string strFile)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("序号", typeof(string));
            dt.Columns.Add("条码", typeof(string));

            string[] t = new string[2];
            t[0] = "序号";
            t[1] = "条码";

            List<string> list = new List<string>(t);

            try
            {
                // Opens the file directly, not a copy, and replaces the shared workbook field.
                System.IO.FileStream fs = new System.IO.FileStream(strFile, System.IO.FileMode.Open);
                workbook = new HSSFWorkbook(fs);
                fs.Close();
                int nSheetCount = workbook.NumberOfSheets;

                if (0 == nSheetCount)
                {
                    // An empty workbook is reported through the worker, while an exception below
                    // is shown through MsgError instead.
                    m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, "请选择盘点完成的文件进行导入"));
                    return null;
                }

                HSSFSheet ws = (HSSFSheet)workbook.GetSheetAt(0);
            }
            catch (System.Exception e)
            {
                ZalneNex.PublicFunc.ShowExceptionErr(e, MethodInfo.GetCurrentMethod());
                ZalneNex.Dev.PublicFunc.MsgError(e.Message);
                return null;
            }
            return dt;
        }

        /// <summary>
        /// 添加列
        /// </summary>
        public void AddCol(string strName, bool bAllowEmpty)
        {
            // Dictionary.Add throws on a duplicate name. The name must equal the trimmed header
            // text exactly.
            m_dictCol.Add(strName, new TitleItem(strName, bAllowEmpty));
        }

        /// <summary>
        /// 列出列
        /// </summary>
        public List<string> ShowColumns(bool bJustNotAllowEmpty)
        {
            List<string> strList = new List<string>();

            // With bJustNotAllowEmpty set, only required columns are listed; the order follows the
            // dictionary's enumeration.
            foreach (KeyValuePair<string, TitleItem> kvp in m_dictCol)
            {
                if (bJustNotAllowEmpty == true)
                {
                    if (kvp.Value.AllowEmpty == false)
                    {
                        strList.Add(kvp.Key);
                    }
                }
                else
                {
                    strList.Add(kvp.Key);
                }
            }

            return strList;
        }

        /// <summary>
        /// 提醒用户
        /// </summary>
        public void PostErrorData(string strError)
        {
            // Sent through the worker so that it reaches PostMessageHandler the same way as the
            // other messages.
            m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, strError));
        }

        public void AnsweQuestion(bool ok)
        {
            // A false answer requests cancellation. Because loading does not poll, OnFinished
            // reports the cancellation only if the request arrives before the check after GetData.
            m_bStop = !ok;

            if (ok == false)
            {
                m_worker.CancelAsync();
            }
        }

        public void Start()
        {
            // RunWorkerAsync throws InvalidOperationException if a previous run is still busy.
            m_worker.RunWorkerAsync();
        }

        private void Stop()
        {
            // Requests cancellation like AnsweQuestion(false) does, but without setting m_bStop.
            m_worker.CancelAsync();
        }
    }
}
