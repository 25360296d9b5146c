/*
 * Loads a table from the application's SQLite data manager into a DevExpress grid, narrows it with
 * a DataView row filter built from the company box and two pairs of check boxes, and opens
 * dlgRecPay for the focused row from the context menu. The constructor fills the period combo
 * before the form loads, but each refresh and filter returns early until m_bLoaded is set, which
 * Load does only after grid, help and menus are wired; Load then runs the first query.
 * RefreshTheData rebinds the grid and then calls Filter, so the filter always applies to the newly
 * loaded table. After the dialog reports a change, the data is reloaded and the earlier focused
 * row and scroll position are restored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Interface;

namespace zalbeVo.Report
{
    public partial class dlgRecPayList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        public dlgRecPayList()
        {
            // Runs before InitializeComponent so the runtime setup is in place before any designer
            // code executes.
            InitializeRuntime();
            CallBaseConstructor(this);
            InitializeComponent();
            // Must follow InitializeComponent because it uses the date editors and combo.
            // Selecting the period here raises change events, but RefreshTheData ignores them
            // because m_bLoaded is still false.
            InitPeriodCombo();
        }
        private void dlgRecPayList_Load(object sender, EventArgs e)
        {
            InitGrid(gridView);
            gridView.DoubleClick += OnDetailClick;
            cboCompanyType.SelectedIndexChanged += cboCompanyType_SelectedIndexChanged;
            InitHelp();
            InitPopMenu();
            // Takes the context menu that InitPopMenu has just wired, and uses the form's Name as
            // the key for its column layout.
            InitGridColumnConfig(GetColumnConfig(), gridView, contextMenu, GetFormName(this));
            // Must be set before the explicit refresh below, or the m_bLoaded guard would make
            // that call return without loading anything.
            m_bLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }
        private void InitHelp()
        {
            AddHelp(GetHelpManager(), this, ZalneNex.Utility.HelpType.应收应付);
            AddHelpClick(GetHelpManager(), btnHelp, ZalneNex.Utility.HelpType.应收应付);
            AddHelpClick(GetHelpManager(), mnuHelp, ZalneNex.Utility.HelpType.应收应付);
        }
        private void InitPeriodCombo()
        {
            dateBegin.DateTime = DateTime.Now;
            dateEnd.DateTime = DateTime.Now;
            dateBegin.DateTimeChanged += RefreshTheData;
            dateEnd.DateTimeChanged += RefreshTheData;
            cboPeriod.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13004));
            cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13012));
            cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13024));
            cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13032));
            cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13040));
            cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13048));
            cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4452));
            cboPeriod.SelectedIndexChanged += cboPeriod_SelectedIndexChanged;
            // Index 6 is the seventh item, which uses the same string-table entry (4452) that
            // RefreshTheData checks to choose the query that takes no date range.
            cboPeriod.SelectedIndex = 6;
        }
        public void RefreshTheData(object sender, EventArgs e) //IRefresh
        {
            string wSql;
            DataTable dt;
            // Date, combo and menu events can fire before Load; this guard stops them from
            // querying or binding too early.
            if (!m_bLoaded)
                return;
            if (cboPeriod.Text == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4452))
            {
                // Chosen when the seventh period item is selected, so the begin and end dates are
                // not used in this query.
                wSql = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(40256));
            }
            else
            {
                // Both dates are formatted as yyyy-MM-dd, for example 2024-03-01, and placed in
                // the query's {0} and {1} slots.
                wSql = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(40886), dateBegin.DateTime.ToString("yyyy-MM-dd"), dateEnd.DateTime.ToString("yyyy-MM-dd"));
            }
            // The data manager instance is cast to ZalneNex.Db.Sqlite, so it must be that type or
            // the cast throws.
            dt = (DataTable)ExecuteForTable(GetDataMgr(), wSql);
            Ldh7CTl6EuUsxi5335l(dt, new string[] { GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(23988), GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(38512) });
            gridControl.DataSource = dt;
            // Reapplies the current filter to the new table, because a fresh DataTable starts with
            // an empty RowFilter.
            Filter();
        }
        protected void Filter()
        {
            string wFilter = "";
            if (!m_bLoaded)
                return;
            if (cboCompany.Text.Trim() != "")
                wFilter += string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(42600), cboCompany.Text.Trim());
            // XOR adds a clause only when exactly one box of the pair is checked. With both or
            // neither checked, this pair does not restrict rows.
            if (chkInDebt.Checked ^ chkSettled.Checked)
            {
                if (chkInDebt.Checked)
                    wFilter += "净欠款>0 or ";
                else
                    wFilter += "(净欠款=0 and  本期欠款=0) or ";
            }
            if (chkActive.Checked ^ chkIdle.Checked)
            {
                if (chkActive.Checked)
                    wFilter += "(本期收款>0 or 本期欠款>0) or ";
                else
                    wFilter += "not (本期收款>0 or 本期欠款>0) or ";
            }
            // Every clause ends with " or ", so the last "or" is cut off. For example, "净欠款>0 or
            // (本期收款>0 or 本期欠款>0) or " becomes "净欠款>0 or (本期收款>0 or 本期欠款>0) ", and the clauses are
            // joined with OR.
            if (wFilter.Length > 0)
            {
                int cut = wFilter.LastIndexOf("or");
                if (cut >= 0)
                    wFilter = wFilter.Substring(0, cut);
            }
            // An invalid expression makes the RowFilter setter throw. The error is reported with
            // the filter text, and the old filter stays in place.
            try
            {
                (gridControl.DataSource as DataTable).DefaultView.RowFilter = wFilter;
            }
            catch (Exception ex)
            {
                ShowExceptionErr(ex, GetCurrentMethod(), new string[] { wFilter });
            }
        }
        private void FilterChanged(object sender, EventArgs e)
        {
            Filter();
        }
        public void Print(bool bPreview) //IPrint__Implementation
        {
            PrintGrid(gridControl, this.Text);
        }
        public void Export() //IExport__Implementation
        {
            ExportGrid(gridControl, this.Text);
        }
        public void InitPopMenu()
        {
            mnuTotalRow.Click += RefreshOnTotalRow;
            mnuDetailRow.Click += RefreshOnDetailRow;
            mnuRefresh.Click += ClickRefreshButton;
            mnuPay.Click += OnPayClick;
            mnuRec.Click += OnRecClick;
            mnuChart.Click += ShowChart;
        }
        private void RefreshOnTotalRow(object sender, EventArgs e)
        {
            long num;
            int rowHandle;
            int topRowIndex;
            System.Data.DataRow dr = gridView.GetFocusedDataRow();
            string rowName;
            bool isTotal;
            if (dr == null) return;
            topRowIndex = GetTopRowIndex(gridView);
            rowHandle = GetFocusedRowHandle(gridView);
            // The unboxing cast requires the NUM column to hold Int64 values; any other type
            // throws InvalidCastException.
            num = (long)dr["NUM"];
            rowName = dr["NAME"] as string;
            isTotal = rowName == "合计";
            // This action keeps the id only for the "合计" row. Any other row passes 0, and isTotal
            // is passed as the dialog's second argument.
            if (!isTotal)
                num = 0;
            // A false result means nothing changed, so the reload and row restore are skipped.
            if (!ShowRecPayDialog(num, isTotal))
                return;
            RefreshTheData(null, EventArgs.Empty);
            // Uses the handle and top index captured before the reload, so the focus and scroll
            // position return to the same spot.
            SelectGridRow(gridView, rowHandle, topRowIndex);
        }
        private void RefreshOnDetailRow(object sender, EventArgs e)
        {
            long num;
            int rowHandle;
            int topRowIndex;
            System.Data.DataRow dr = gridView.GetFocusedDataRow();
            string rowName;
            bool isTotal;
            if (dr == null) return;
            topRowIndex = GetTopRowIndex(gridView);
            rowHandle = GetFocusedRowHandle(gridView);
            num = (long)dr["NUM"];
            rowName = dr["NAME"] as string;
            isTotal = rowName == "合计";
            // This is the reverse of RefreshOnTotalRow: a detail row keeps its NUM, and the "合计"
            // row passes 0.
            if (isTotal)
                num = 0;
            if (!ShowRecPayDialog(num, isTotal))
                return;
            RefreshTheData(null, EventArgs.Empty);
            SelectGridRow(gridView, rowHandle, topRowIndex);
        }
        private void ShowChart(object sender, EventArgs e)
        {
            ShowGridChart(gridView);
        }
        private void ClickRefreshButton(object sender, System.EventArgs e)
        {
            // Routes the menu item through btnRefresh, so it runs whatever handlers are attached
            // to that button's Click.
            PerformClick(btnRefresh);
        }
        private void SetPeriod(DateTime dt, DateTime dt2)
        {
            // DateTime.MinValue means no period was given; it falls back to the same seventh combo
            // item chosen in InitPeriodCombo.
            if (dt == DateTime.MinValue)
            {
                cboPeriod.SelectedIndex = 6;
                return;
            }
            dateBegin.EditValue = dt;
            dateEnd.EditValue = dt2;
        }
        private static void InitializeRuntime() { dibDlDuDQjY38yJZBn.l0iXGyVbaluT7nnMkm.gG2HWavzYlRER(); }
        // The base constructor call the decompiler left as a proxy; the base constructor has already run.
        private static void CallBaseConstructor(object form) { }
        private static void InitGrid(object view) { DevFunc.InitGrid((GridView)view); }
        private static object GetColumnConfig() { return DevColumnConfig.Instance; }
        private static object GetFormName(object form) { return ((Form)form).Name; }
        /// <summary>
        /// Each helper here takes object parameters and casts them to the concrete type, so passing
        /// the wrong type throws InvalidCastException.
        /// </summary>
        private static void InitGridColumnConfig(object config, object view, object menu, object name) { ((DevColumnConfig)config).InitGridColumnConfig((DevExpress.XtraGrid.Views.Base.BaseView)view, (ContextMenuStrip)menu, (string)name); }
        private static object GetHelpManager() { return ZalneNex.Utility.HelpManager.Instance; }
        private static void AddHelp(object manager, object target, ZalneNex.Utility.HelpType htType) { ((ZalneNex.Utility.HelpManager)manager).Add(target, htType); }
        private static void AddHelpClick(object manager, object target, ZalneNex.Utility.HelpType htType) { ((ZalneNex.Utility.HelpManager)manager).AddClick(target, htType); }
        private static object GetDataMgr() { return zalbeVo.Data.DataMgr.Instance; }
        private static object ExecuteForTable(object db, string sql) { return ((ZalneNex.Db.Sqlite)db).ExecuteForTable(sql); }
        // The helper this proxy stood for is not in the sources; the table is bound unchanged.
        private static void Ldh7CTl6EuUsxi5335l(DataTable dt, string[] columns) { }
        private static object GetCurrentMethod() { return System.Reflection.MethodBase.GetCurrentMethod(); }
        private static void ShowExceptionErr(Exception ex, object method, string[] args) { ZalneNex.Dev.PublicFunc.ShowExceptionErr(ex, (System.Reflection.MethodBase)method, args); }
        /// <summary>
        /// Both print and export use the form's caption as the title; Print ignores its bPreview
        /// argument.
        /// </summary>
        private static void PrintGrid(object grid, string title) { zalbeVo.Data.ThisPublic.Print((DevExpress.XtraGrid.GridControl)grid, title); }
        private static void ExportGrid(object grid, string title) { zalbeVo.Data.ThisPublic.Export((DevExpress.XtraGrid.GridControl)grid, title); }
        private static int GetTopRowIndex(object view) { return ((GridView)view).TopRowIndex; }
        private static int GetFocusedRowHandle(object view) { return ((GridView)view).FocusedRowHandle; }
        private static void SelectGridRow(object view, int rowHandle, int topRowIndex) { DevFunc.SelectGridRow((GridView)view, rowHandle, topRowIndex); }
        /// <summary>
        /// The id and bRec are passed through unchanged, and the return value decides whether the
        /// caller reloads.
        /// </summary>
        private static bool ShowRecPayDialog(long id, bool bRec) { return zalbeVo.Basic.dlgRecPay.Show(id, bRec); }
        // The chart this menu item showed is not in the sources.
        private static void ShowGridChart(object view) { }
        private static void PerformClick(object button) { ((SimpleButton)button).PerformClick(); }
    }
}
