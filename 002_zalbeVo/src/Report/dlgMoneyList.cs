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
            ZalneNex.Dev.DevFunc.InitGrid(LagmRdV5SG);
            LagmRdV5SG.CustomDrawCell += gridView_CustomDrawCell;
            MoneyType[] mta = (MoneyType[])Enum.GetValues(typeof(MoneyType));
            foreach (MoneyType mt in mta)
            {
                // Every money type starts checked, so the first load shows all types.
                DTCm0Wu4p3.Properties.Items.Add((long)mt, mt.ToString(), System.Windows.Forms.CheckState.Checked, true);
            }
            ThisPublic.SetColumnDateTime(qsakzT9Urp);
            ThisPublic.InitCashTypeComboInfo(Y5xmJmny7S);
            ThisPublic.InitOperatorComboInfo(MaIm7sDwTu);
            InitPopMenu();
            InitHelp();
            sBtmZO2QuJ.Checked = false;
            NOAmqmu7GH.Checked = false;
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(LagmRdV5SG, SrWmacrLAA, Name);
            // This flag must be set before the first refresh. Until then RefreshTheData and Filter
            // do nothing, so the control setup above triggers no query.
            msWmNfyd0s = true;
            RefreshTheData(null, EventArgs.Empty);
        }
        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.收支统计);
            HelpManager.Instance.AddClick(I4WmjlJFDp, HelpType.收支统计);
            HelpManager.Instance.AddClick(of8mgV2mId, HelpType.收支统计);
            DateRange_SelectedIndexChanged(Vicm6xAIEV, EventArgs.Empty);
        }
        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!msWmNfyd0s)
                return;
            string str = string.Format(ResStrings.Default.Get(128344));
            // When the item from 4452 is selected, no date condition is added and every date is
            // loaded.
            if (Vicm6xAIEV.Text != ResStrings.Default.Get(4452))
                str += string.Format(ResStrings.Default.Get(44436), ConvertDateToSqlStr(uYxmYEBbrw, x9UmOQwPj7));
            str += ResStrings.Default.Get(128740);
            DataTable dt = (DataTable)DataMgr.Instance.ExecuteForTable(str);
            QdcmUWaPvR.DataSource = dt;
            Filter();
        }
        //过滤
        protected void Filter()
        {
            if (!msWmNfyd0s)
                return;
            string str = "";
            // An empty EditValue means no type is checked, and then no type condition is added.
            if (DTCm0Wu4p3.EditValue as string != "")
                str += string.Format(ResStrings.Default.Get(128794), DTCm0Wu4p3.EditValue);
            if (Y5xmJmny7S.Text.Trim() != "")
                str += string.Format(ResStrings.Default.Get(12902), Y5xmJmny7S.Text.Trim().Replace("'", "''"));
            if (MaIm7sDwTu.Text.Trim() != "")
                str += string.Format(ResStrings.Default.Get(128828), MaIm7sDwTu.Text.Trim().Replace("'", "''"));
            if (iYZmtnufGK.Text.Trim() != "")
                str += string.Format(ResStrings.Default.Get(12948), iYZmtnufGK.Text.Trim().Replace("'", "''"));
            if (sBtmZO2QuJ.Checked)
                str += string.Format(ResStrings.Default.Get(128876), ce6mSoRjNT.Value);
            if (NOAmqmu7GH.Checked)
                str += string.Format(ResStrings.Default.Get(128908), n81m3OPrQH.Value);
            // Each clause above begins with the same joining text. Removing its length once drops
            // the leading one, so "X AND Y" is left rather than " AND X AND Y".
            if (str.Length > 0)
                str = str.Remove(0, ResStrings.Default.Get(12992).Length);
            // If the filter expression is rejected, the error is logged and the previous RowFilter
            // stays in place.
            try
            {
                (QdcmUWaPvR.DataSource as DataTable).DefaultView.RowFilter = str;
            }
            catch (Exception ex)
            {
                ZalneNex.Dev.PublicFunc.ShowExceptionErr(ex, MethodBase.GetCurrentMethod(), str);
            }
        }
        private static string ConvertDateToSqlStr(DateEdit dtBegin, DateEdit dtEnd)
        {
            return string.Format("'{0:yyyy-MM-dd} 00:00:00' AND '{1:yyyy-MM-dd} 23:59:59'", dtBegin.DateTime, dtEnd.DateTime);
        }
        private void InitControls()
        {
            uYxmYEBbrw.EditValue = DateTime.Today;
            x9UmOQwPj7.EditValue = DateTime.Today;
            // Every change to either date reloads from the database. Setting both dates in SetDate
            // can run two queries in a row.
            uYxmYEBbrw.EditValueChanged += new EventHandler(RefreshTheData);
            x9UmOQwPj7.EditValueChanged += new EventHandler(RefreshTheData);
            Vicm6xAIEV.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            Vicm6xAIEV.Properties.Items.Add(ResStrings.Default.Get(13004));
            Vicm6xAIEV.Properties.Items.Add(ResStrings.Default.Get(13012));
            Vicm6xAIEV.Properties.Items.Add(ResStrings.Default.Get(13024));
            Vicm6xAIEV.Properties.Items.Add(ResStrings.Default.Get(13032));
            Vicm6xAIEV.Properties.Items.Add(ResStrings.Default.Get(13040));
            Vicm6xAIEV.Properties.Items.Add(ResStrings.Default.Get(13048));
            Vicm6xAIEV.Properties.Items.Add(ResStrings.Default.Get(4452));
            Vicm6xAIEV.SelectedIndexChanged += new EventHandler(DateRange_SelectedIndexChanged);
            // Setting the index raises cmbDate_SelectedIndexChanged. Before InitField sets
            // msWmNfyd0s, RefreshTheData and Filter return at once, so no query runs during
            // construction.
            Vicm6xAIEV.SelectedIndex = 1;
        }
        /// <summary>
        /// Passing DateTime.MinValue as the start selects item 6, the range item added last in
        /// InitControls. RefreshTheData then leaves out the date condition. In that case dtEnd is
        /// not used.
        /// </summary>
        private void SetDate(DateTime dtWorkDay, DateTime dtEnd)
        {
            if (dtWorkDay == DateTime.MinValue)
            {
                Vicm6xAIEV.SelectedIndex = 6;
                return;
            }
            uYxmYEBbrw.EditValue = dtWorkDay;
            x9UmOQwPj7.EditValue = dtEnd;
        }
    }
}
