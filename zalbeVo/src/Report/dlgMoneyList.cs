/*
 * A form that loads money records into a grid with one database query and then narrows them
 * locally. The period combo and the two date editors drive RefreshTheData, which rebuilds the
 * query, rebinds the grid and calls Filter. Filter turns the type, cash type, operator, remark and
 * amount controls into a RowFilter on the bound table's default view. The m_bCanRefresh flag stays
 * false until InitField, so control setup runs no query; InitField then sets it and runs the first
 * load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System.Reflection;
using DevExpress.XtraGrid.Columns;
using zalbeVo.Data;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using ZalneNex.Interface;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ZalneNex.Utility;

namespace zalbeVo.Report
{
    public partial class dlgMoneyList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        public static void ShowDetail(DateTime dt1, DateTime dt2, string strGoodsNo)
        {
            dlgMoneyList f = new dlgMoneyList();
            // Dates are set before the form is shown; a MinValue start selects the last period
            // item instead of setting the editors.
            f.SetDate(dt1, dt2);
            f.Show();
        }
        public dlgMoneyList()
        {
            InitializeComponent();
            InitControls();
        }
        private void InitField(object sender, EventArgs e)
        {
            ZalneNex.Dev.DevFunc.InitGrid(gvMoney);
            gvMoney.CustomDrawCell += gridView_CustomDrawCell;
            MoneyType[] mta = (MoneyType[])Enum.GetValues(typeof(MoneyType));
            foreach (MoneyType mt in mta)
            {
                // Every enum member is added checked, so all money types are selected at first;
                // each item's stored value is the member cast to long.
                cmbMoneyType.Properties.Items.Add((long)mt, mt.ToString(), System.Windows.Forms.CheckState.Checked, true);
            }
            ThisPublic.SetColumnDateTime(colDate);
            ThisPublic.InitCashTypeComboInfo(cmbCashType);
            ThisPublic.InitOperatorComboInfo(cmbOperator);
            InitPopMenu();
            InitHelp();
            chkAmountTo.Checked = false;
            chkAmountFrom.Checked = false;
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gvMoney, popupMenu, Name);
            m_bCanRefresh = true;
            // InitHelp above already raised the period handler while the flag was still false, so
            // this call is the first real load.
            RefreshTheData(null, EventArgs.Empty);
        }
        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.收支统计);
            HelpManager.Instance.AddClick(lblHelp, HelpType.收支统计);
            HelpManager.Instance.AddClick(btnHelp, HelpType.收支统计);
            DateRange_SelectedIndexChanged(cmbPeriod, EventArgs.Empty);
        }
        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!m_bCanRefresh)
                return;
            string str = string.Format(ResStrings.Default.Get(128344));
            if (cmbPeriod.Text != ResStrings.Default.Get(4452))
                str += string.Format(ResStrings.Default.Get(44436), ConvertDateToSqlStr(dateStart, dateEnd));
            str += ResStrings.Default.Get(128740);
            DataTable dt = (DataTable)DataMgr.Instance.ExecuteForTable(str);
            gridMoney.DataSource = dt;
            // A new table comes with a fresh default view, so the current filter must be applied
            // again after each rebinding.
            Filter();
        }
        //过滤
        protected void Filter()
        {
            if (!m_bCanRefresh)
                return;
            string str = "";
            if (cmbMoneyType.EditValue as string != "")
                str += string.Format(ResStrings.Default.Get(128794), cmbMoneyType.EditValue);
            if (cmbCashType.Text.Trim() != "")
                str += string.Format(ResStrings.Default.Get(12902), cmbCashType.Text.Trim().Replace("'", "''"));
            if (cmbOperator.Text.Trim() != "")
                str += string.Format(ResStrings.Default.Get(128828), cmbOperator.Text.Trim().Replace("'", "''"));
            if (txtRemark.Text.Trim() != "")
                str += string.Format(ResStrings.Default.Get(12948), txtRemark.Text.Trim().Replace("'", "''"));
            if (chkAmountTo.Checked)
                str += string.Format(ResStrings.Default.Get(128876), calcAmountTo.Value);
            if (chkAmountFrom.Checked)
                str += string.Format(ResStrings.Default.Get(128908), calcAmountFrom.Value);
            if (str.Length > 0)
                str = str.Remove(0, ResStrings.Default.Get(12992).Length);
            try
            {
                (gridMoney.DataSource as DataTable).DefaultView.RowFilter = str;
            }
            catch (Exception ex)
            {
                // A malformed filter is reported together with its text instead of being thrown to
                // the caller.
                ZalneNex.Dev.PublicFunc.ShowExceptionErr(ex, MethodBase.GetCurrentMethod(), str);
            }
        }
        private static string ConvertDateToSqlStr(DateEdit dtBegin, DateEdit dtEnd)
        {
            // Time parts of the editors are dropped: the range runs from 00:00:00 on the start day
            // through 23:59:59 on the end day.
            return string.Format("'{0:yyyy-MM-dd} 00:00:00' AND '{1:yyyy-MM-dd} 23:59:59'", dtBegin.DateTime, dtEnd.DateTime);
        }
        private void InitControls()
        {
            dateStart.EditValue = DateTime.Today;
            dateEnd.EditValue = DateTime.Today;
            // Subscribed after both values are set, so the two assignments above raise nothing;
            // after that each date change runs a new query.
            dateStart.EditValueChanged += new EventHandler(RefreshTheData);
            dateEnd.EditValueChanged += new EventHandler(RefreshTheData);
            cmbPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cmbPeriod.Properties.Items.Add(ResStrings.Default.Get(13004));
            cmbPeriod.Properties.Items.Add(ResStrings.Default.Get(13012));
            cmbPeriod.Properties.Items.Add(ResStrings.Default.Get(13024));
            cmbPeriod.Properties.Items.Add(ResStrings.Default.Get(13032));
            cmbPeriod.Properties.Items.Add(ResStrings.Default.Get(13040));
            cmbPeriod.Properties.Items.Add(ResStrings.Default.Get(13048));
            cmbPeriod.Properties.Items.Add(ResStrings.Default.Get(4452));
            cmbPeriod.SelectedIndexChanged += new EventHandler(DateRange_SelectedIndexChanged);
            // Setting the index raises cmbDate_SelectedIndexChanged. Before InitField sets
            // m_bCanRefresh, RefreshTheData and Filter return at once, so no query runs during
            // construction.
            cmbPeriod.SelectedIndex = 1;
        }
        private void SetDate(DateTime dtWorkDay, DateTime dtEnd)
        {
            if (dtWorkDay == DateTime.MinValue)
            {
                // Index 6 is the seventh and last period item, whose text makes RefreshTheData
                // omit the date range.
                cmbPeriod.SelectedIndex = 6;
                return;
            }
            dateStart.EditValue = dtWorkDay;
            dateEnd.EditValue = dtEnd;
        }
    }
}
