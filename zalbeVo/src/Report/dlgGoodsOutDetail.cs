/*
 * Shows a modal goods-out detail report: a dialog is built, given a goods number and date range,
 * and on Load it sets up its grid and filter combos before running the first query. RefreshTheData
 * rebuilds a query from fixed text plus an optional date condition, loads the result through
 * DataMgr and hands off to Filter. Filter narrows the loaded rows on the client by setting a
 * RowFilter from the combo and text values. The m_bLoaded flag is shared by both and keeps them
 * idle until Load finishes.
 */
namespace zalbeVo.Report
{
    using DevExpress.BonusSkins;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using ZalneNex;
    using ZalneNex.Interface;
    using ZalneNex.Utility;
    using System;
    using System.Data;
    using System.Reflection;
    using System.Windows.Forms;
    using zalbeVo.Data;

    public partial class dlgGoodsOutDetail : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Seeds the goods number and dates before ShowDialog, so the single refresh at the end of
        /// Load already uses them; the call blocks until the dialog closes.
        /// </summary>
        public static void ShowDetail(DateTime dt1, DateTime dt2, string strGoodsNo)
        {
            dlgGoodsOutDetail detail = new dlgGoodsOutDetail();
            detail.txtGoodsNo.Text = strGoodsNo;
            detail.SetDateRange(dt1, dt2);
            detail.ShowDialog();
        }

        public dlgGoodsOutDetail()
        {
            this.InitializeComponent();
            this.InitControls();
        }

        private void SetDateRange(DateTime startTime, DateTime endTime)
        {
            // DateTime.MinValue means no range was given: index 6 is the seventh period item, the
            // 0x1164 entry, which makes RefreshTheData leave out the date condition.
            if (startTime == DateTime.MinValue)
            {
                this.cboPeriod.SelectedIndex = 6;
                return;
            }
            // Setting these raises DateTimeChanged, but RefreshTheData does nothing until Load
            // sets m_bLoaded.
            this.dtStart.DateTime = startTime;
            this.dtEnd.DateTime = endTime;
        }

        private void dlgGoodsOutDetail_Load(object sender, EventArgs e)
        {
            this.gridView.BestFitColumns();
            this.colGoodsName.BestFit();
            // The view is editable only so the selection column can be ticked; every other visible
            // column is locked just below.
            this.gridView.OptionsBehavior.Editable = true;
            foreach (GridColumn column in this.gridView.VisibleColumns)
            {
                column.OptionsColumn.AllowEdit = false;
            }
            this.colSelect.OptionsColumn.AllowEdit = true;
            this.cboOutType.SelectedIndex = 0;
            ThisPublic.InitGoodsPartInfo(this.cboModel, GoodsPartInfo.规格);
            ThisPublic.InitGoodsPartInfo(this.cboType, GoodsPartInfo.类别);
            this.cboUnit.Text = this.cboUnit.Properties.Items[0].ToString();
            ThisPublic.InitGoodsCountPattern(new GridColumn[] { this.colCount });
            ThisPublic.HasPowerCostOrProfit(true, this.gridView, new GridColumn[] { this.colInPrice, this.colAmount, this.colCostPrice, this.colCostAmount });
            this.InitPopMenu();
            this.InitHelp();
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(this.gridView, this.popupMenu, this.Name);
            // The flag is set only after the combos are filled, so their change events cannot
            // query early; the refresh after it loads the first data.
            this.m_bLoaded = true;
            this.RefreshTheData(null, EventArgs.Empty);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!this.m_bLoaded)
            {
                return;
            }
            string str = string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0xab08), new object[0]);
            // If the period text is the 0x1164 entry, the date condition is skipped and the query
            // is not limited by dtStart and dtEnd.
            if (this.cboPeriod.Text != GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x1164))
            {
                str = str + string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0xad94), ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime(this.dtStart, this.dtEnd));
            }
            str = str + GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0xadae);
            this.gridControl.DataSource = DataMgr.Instance.ExecuteForTable(str);
            // A new DataTable's DefaultView starts with no RowFilter, so the current filter must
            // be applied again after each load.
            this.Filter();
        }

        protected void Filter()
        {
            if (!this.m_bLoaded)
            {
                return;
            }
            string str = "";
            if (this.cboType.Text.Trim() != "")
            {
                str = str + string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0xadec), this.cboType.Text.Trim());
            }
            if (this.cboUnit.Text.Trim() != "")
            {
                str = str + string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0xae18), this.cboUnit.Text.Trim());
            }
            if (this.txtGoodsNo.Text.Trim() != "")
            {
                str = str + string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x897e), this.txtGoodsNo.Text.Trim());
            }
            if (this.cboModel.Text.Trim() != "")
            {
                str = str + string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x8a52), this.cboModel.Text.Trim());
            }
            // The operator clause also needs a non-null EditValue, not only text.
            if ((this.cboOperator.EditValue != null) && (this.cboOperator.Text.Trim() != ""))
            {
                str = str + string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x89aa), this.cboOperator.Text.Trim());
            }
            if (this.cboOutType.Text.Trim() != "")
            {
                str = str + string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0xae48), this.cboOutType.Text.Trim());
            }
            if (this.txtGoodsName.Text.Trim() != "")
            {
                str = str + string.Format(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x3294), this.txtGoodsName.Text.Trim());
            }
            if (str.Length > 0)
            {
                // Every clause is added with the same leading text, so the first clause has that
                // text trimmed: the count of characters cut is the length of the 0x32c0 value.
                str = str.Remove(0, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x32c0).Length);
            }
            try
            {
                ((DataTable) this.gridControl.DataSource).DefaultView.RowFilter = str;
            }
            catch (Exception exception)
            {
                // An expression the DataView rejects is logged with the filter string rather than
                // raised to the user.
                ExceptionHelper.Log(exception, MethodBase.GetCurrentMethod(), new string[] { str });
            }
        }

        private void InitControls()
        {
            this.dtStart.DateTime = DateTime.Now;
            this.dtEnd.DateTime = DateTime.Now;
            this.dtStart.DateTimeChanged += new EventHandler(this.RefreshTheData);
            this.dtEnd.DateTimeChanged += new EventHandler(this.RefreshTheData);
            // With the text editor hidden, the period can only be picked from the list, so its
            // text always matches one of the items added here.
            this.cboPeriod.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x32cc));
            this.cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x32d4));
            this.cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x32e0));
            this.cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x32e8));
            this.cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x32f0));
            this.cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x32f8));
            this.cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(0x1164));
            this.cboPeriod.SelectedIndexChanged += new EventHandler(this.OnPeriodChanged);
            // Set after the handler is attached, so OnPeriodChanged runs for this starting choice
            // too.
            this.cboPeriod.SelectedIndex = 1;
        }

        private void InitHelp()
        {
            HelpManager.Instance.BindForm(this, HelpType.出库统计);
            HelpManager.Instance.BindItem(this.btnHelp, HelpType.出库统计);
            HelpManager.Instance.BindItem(this.mnuHelp, HelpType.出库统计);
        }
    }
}
