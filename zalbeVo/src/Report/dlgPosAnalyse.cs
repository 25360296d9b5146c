/*
 * Draws a bar chart of sales from the SaleInfo table, grouped by month or by day over a date range
 * chosen in the bottom panel. Load fills in default ranges and then sets m_bLoadDefault, after
 * which RefreshTheData runs a query on every date or period change. RefreshTheData builds one SQL
 * statement whose Arguments, 销售额 and Value_2 columns must match the data members of the two series
 * set up in InitializeComponent, runs it through DataMgr and binds the result to the chart. The
 * series check boxes switch series visibility, and print and export pass the chart to DevChart.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using zalbeVo.Data;
using System.Data;
using DevExpress.XtraEditors;
using ZalneNex.Utility;
using System.Collections.Generic;
using ZalneNex.Interface;
using DevExpress.XtraCharts;

namespace zalbeVo.Report
{
    /// <summary>
    /// dlgPosAnalyse 的摘要说明
    /// </summary>
    public class dlgPosAnalyse : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        //载入标准
        bool m_bLoadDefault = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblMonthFrom;
        private DevExpress.XtraEditors.GroupControl grpCondition;
        private DevExpress.XtraCharts.ChartControl chartSales;
        private DevExpress.XtraEditors.DateEdit dtMonthEnd;
        private DevExpress.XtraEditors.DateEdit dtMonthBegin;
        private DevExpress.XtraEditors.CheckEdit chkByDay;
        private DevExpress.XtraEditors.CheckEdit chkByMonth;
        private DevExpress.XtraEditors.LabelControl lblMonthTo;
        private DevExpress.XtraEditors.DateEdit dtDayEnd;
        private DevExpress.XtraEditors.DateEdit dtDayBegin;
        private DevExpress.XtraEditors.CheckEdit chkSeries2;
        private DevExpress.XtraEditors.CheckEdit chkSeries1;
        private DevExpress.XtraEditors.LabelControl lblDayTo;
        private DevExpress.XtraEditors.LabelControl lblDayFrom;

        public dlgPosAnalyse()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Each EditValue assignment below fires dateEdit_EditValueChanged, but m_bLoadDefault is
        /// still false, so those calls return at once and only the one explicit refresh queries.
        /// The defaults cover ten days back through today and eleven months back through the
        /// current month.
        /// </summary>
        private void dlgPosAnalyse_Load(object sender, EventArgs e)
        {
            dtDayBegin.EditValue = DateTime.Now.AddDays(-10);
            dtDayEnd.EditValue = DateTime.Now;
            dtMonthBegin.EditValue = DateTime.Now.AddMonths(-11);
            dtMonthEnd.EditValue = DateTime.Now;

            SetDateEditEnabled();

            m_bLoadDefault = true;

            RefreshTheData(null, EventArgs.Empty);

            AddHelp();
        }

        private void AddHelp()
        {
            HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.销售分析);
        }

        /// <summary>
        /// Runs no query before the form has loaded, or while the active begin or end editor holds
        /// no DateTime. Otherwise the new table replaces the chart's DataSource.
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!m_bLoadDefault)
            {
                return;
            }

            string sCommand = "";
            string sPeriods = "";

            // Month mode labels rows with strftime '%Y-%m', so labels such as 2023-03 sort as text
            // in date order and ordering by Arguments is enough.
            if (chkByMonth.Checked)
            {//按月分组
                if (!(dtMonthBegin.EditValue is DateTime) || !(dtMonthEnd.EditValue is DateTime))
                {
                    return;
                }
                DateTime dtBegin = (DateTime)dtMonthBegin.EditValue;
                DateTime dtEnd = (DateTime)dtMonthEnd.EditValue;
                // Begin moves to the first day of its month, and end to the first day of the month
                // after its own, so the whole end month lies before the end bound. For example,
                // 2023-03-17 to 2023-08-05 becomes 2023-03-01 and 2023-09-01.
                dtBegin = dtBegin.Date.AddDays(-dtBegin.Day + 1);
                dtEnd = dtEnd.Date.AddDays(-dtEnd.Day + 1).AddMonths(1);

                sPeriods = String.Format("{0}", dtBegin.ToString("yyyy-MM"));
                for (DateTime d = dtBegin.AddMonths(1); d < dtEnd; d = d.AddMonths(1))
                {
                    sPeriods = sPeriods + String.Format("and strftime('%Y-%m','{0}') != '{0}'", d.ToString("yyyy-MM"));
                }

                //按月汇总查询(销售额)
                sCommand = String.Format("select strftime('%Y-%m',日期) as Arguments, sum(销售额) as 销售额, sum(case when CustomerID <> 0 then 销售额 else 0 end) as Value_2 from SaleInfo where 日期 {1} group by strftime('%Y-%m',日期) order by Arguments -- {0} {1}", sPeriods, DevDateEdit.FormatBetweenDate2(dtBegin, dtEnd));
            }
            else
            {//按天分组
                if (!(dtDayBegin.EditValue is DateTime) || !(dtDayEnd.EditValue is DateTime))
                {
                    return;
                }
                DateTime dtBegin = (DateTime)dtDayBegin.EditValue;
                DateTime dtEnd = (DateTime)dtDayEnd.EditValue;
                string sGroup;
                string sFormat;
                // Within one calendar month the label is just the day number (05, 06 …). Across
                // months it is month-day (02-25 … 03-05), so days from different months keep
                // separate bars.
                if (dtBegin.ToString("yyyy-MM") == dtEnd.ToString("yyyy-MM"))
                {
                    sGroup = "strftime('%d',日期)";
                    sFormat = "yyyy-MM-dd";
                }
                else
                {
                    sGroup = "strftime('%m-%d',日期)";
                    sFormat = "yyyy-MM-dd";
                }
                dtBegin = dtBegin.Date;
                dtEnd = dtEnd.Date;

                sPeriods = String.Format("{0}", dtBegin.ToString(sFormat));
                for (DateTime d = dtBegin.AddDays(1); d <= dtEnd; d = d.AddDays(1))
                {
                    sPeriods = sPeriods + String.Format("and strftime('%Y-%m','{0}') != '{0}'", d.ToString(sFormat));
                }

                // Rows are ordered by min(日期) rather than by label, because across a year end the
                // label 12-30 would sort after 01-02 as text.
                sCommand = String.Format("select {2} as Arguments, sum(销售额) as 销售额, sum(case when CustomerID <> 0 then 销售额 else 0 end) as Value_2 from SaleInfo where 日期 {1} group by {2} order by min(日期) -- {0} {1} {2}", sPeriods, DevDateEdit.FormatBetweenDate(dtBegin, dtEnd), sGroup);
            }

            //获得查询结果
            DataTable resultTable = (DataTable)DataMgr.Instance.ExecuteForTable(sCommand);

            chartSales.DataSource = resultTable;
        }

        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            RefreshTheData(sender, e);
        }

        /// <summary>
        /// Keeps at least one series showing. For example, if chkSeries2 is already off and the
        /// user clears chkSeries1, chkSeries2 is checked again. That raises this handler once more,
        /// and the nested call applies the visibility, so this call just returns.
        /// </summary>
        private void chkSeries_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkSeries1.Checked && !chkSeries2.Checked)
            {
                if (sender != chkSeries1)
                {
                    chkSeries1.Checked = true;
                }
                else
                {
                    chkSeries2.Checked = true;
                }
                return;
            }

            // Series[0] is the 销售额 series and Series[1] the Value_2 series, in the order
            // InitializeComponent adds them.
            chartSales.Series[0].Visible = chkSeries1.Checked;
            chartSales.Series[1].Visible = chkSeries2.Checked;
        }

        /// <summary>
        /// chkByMonth and chkByDay share RadioGroupIndex 1, so one switch raises CheckedChanged on
        /// both boxes. Acting only for the box that became checked runs the query once and enables
        /// just that mode's editors.
        /// </summary>
        private void chkPeriod_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as DevExpress.XtraEditors.CheckEdit).Checked)
            {
                RefreshTheData(sender, e);
                SetDateEditEnabled();
            }
        }

        /// <summary>
        /// 设置 控件的 可用 可不用
        /// </summary>
        private void SetDateEditEnabled()
        {
            dtDayBegin.Enabled = chkByDay.Checked;
            dtDayEnd.Enabled = chkByDay.Checked;
            dtMonthBegin.Enabled = chkByMonth.Checked;
            dtMonthEnd.Enabled = chkByMonth.Checked;
        }

        #region print
        #region Print
        public void Print(bool bPreview)
        {
            // Print and Export both do nothing when Main.Instance.CanUse() returns false.
            if (!Main.Instance.CanUse())
            {
                return;
            }

            DevChart.Print(chartSales);
        }

        public void Export()
        {
            if (!Main.Instance.CanUse())
            {
                return;
            }

            // The form's caption is passed to DevChart together with the chart.
            DevChart.ExportExcel2(chartSales, this.Text);
        }
        #endregion

        #endregion

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void BtnExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions1 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView2 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.lblMonthFrom = new DevExpress.XtraEditors.LabelControl();
            this.grpCondition = new DevExpress.XtraEditors.GroupControl();
            this.dtDayEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtMonthEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtDayBegin = new DevExpress.XtraEditors.DateEdit();
            this.dtMonthBegin = new DevExpress.XtraEditors.DateEdit();
            this.chkSeries2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkSeries1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkByDay = new DevExpress.XtraEditors.CheckEdit();
            this.lblDayTo = new DevExpress.XtraEditors.LabelControl();
            this.chkByMonth = new DevExpress.XtraEditors.CheckEdit();
            this.lblDayFrom = new DevExpress.XtraEditors.LabelControl();
            this.lblMonthTo = new DevExpress.XtraEditors.LabelControl();
            this.chartSales = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpCondition)).BeginInit();
            this.grpCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDayEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDayEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMonthEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMonthEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDayBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDayBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMonthBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMonthBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeries2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeries1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMonthFrom
            // 
            this.lblMonthFrom.Location = new System.Drawing.Point(105, 31);
            this.lblMonthFrom.Name = "lblMonthFrom";
            this.lblMonthFrom.Size = new System.Drawing.Size(36, 14);
            this.lblMonthFrom.TabIndex = 1;
            this.lblMonthFrom.Text = "开始于";
            // 
            // grpCondition
            // 
            this.grpCondition.Controls.Add(this.dtDayEnd);
            this.grpCondition.Controls.Add(this.dtMonthEnd);
            this.grpCondition.Controls.Add(this.dtDayBegin);
            this.grpCondition.Controls.Add(this.dtMonthBegin);
            this.grpCondition.Controls.Add(this.chkSeries2);
            this.grpCondition.Controls.Add(this.chkSeries1);
            this.grpCondition.Controls.Add(this.chkByDay);
            this.grpCondition.Controls.Add(this.lblDayTo);
            this.grpCondition.Controls.Add(this.chkByMonth);
            this.grpCondition.Controls.Add(this.lblDayFrom);
            this.grpCondition.Controls.Add(this.lblMonthTo);
            this.grpCondition.Controls.Add(this.lblMonthFrom);
            this.grpCondition.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpCondition.Location = new System.Drawing.Point(0, 388);
            this.grpCondition.Name = "grpCondition";
            this.grpCondition.Size = new System.Drawing.Size(616, 85);
            this.grpCondition.TabIndex = 0;
            this.grpCondition.Text = "条件设置";
            // 
            // chartSales
            // 
            xyDiagram.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram.AxisY.VisibleInPanesSerializable = "-1";
            this.chartSales.Diagram = xyDiagram;
            this.chartSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartSales.Location = new System.Drawing.Point(0, 0);
            this.chartSales.Name = "chartSales";
            series1.ArgumentDataMember = "Arguments";
            sideBySideBarSeriesLabel.LineVisible = true;
            series1.Label = sideBySideBarSeriesLabel;
            series1.Name = "销售额";
            pointOptions.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Currency;
            series1.PointOptions = pointOptions;
            series1.ValueDataMembersSerializable = "销售额";
            sideBySideBarSeriesView1.Shadow.Visible = true;
            series1.View = sideBySideBarSeriesView1;
            series2.ArgumentDataMember = "Arguments";
            sideBySideBarSeriesLabel1.LineVisible = true;
            series2.Label = sideBySideBarSeriesLabel1;
            series2.Name = "会员套内";
            pointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Currency;
            series2.PointOptions = pointOptions1;
            series2.ValueDataMembersSerializable = "Value_2";
            sideBySideBarSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            sideBySideBarSeriesView2.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Hatch;
            sideBySideBarSeriesView2.Shadow.Visible = true;
            series2.View = sideBySideBarSeriesView2;
            this.chartSales.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            sideBySideBarSeriesLabel2.LineVisible = true;
            this.chartSales.SeriesTemplate.Label = sideBySideBarSeriesLabel2;
            this.chartSales.Size = new System.Drawing.Size(616, 388);
            this.chartSales.TabIndex = 0;
            // 
            // dtMonthEnd
            // 
            this.dtMonthEnd.EditValue = new System.DateTime(2010, 8, 11, 0, 0, 0, 0);
            this.dtMonthEnd.Location = new System.Drawing.Point(322, 28);
            this.dtMonthEnd.Name = "dtMonthEnd";
            this.dtMonthEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtMonthEnd.Properties.DisplayFormat.FormatString = "d";
            this.dtMonthEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtMonthEnd.Properties.Mask.EditMask = "d";
            this.dtMonthEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtMonthEnd.Size = new System.Drawing.Size(139, 21);
            this.dtMonthEnd.TabIndex = 4;
            this.dtMonthEnd.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            // 
            // dtMonthBegin
            // 
            this.dtMonthBegin.EditValue = new System.DateTime(2010, 8, 9, 12, 10, 56, 0);
            this.dtMonthBegin.Location = new System.Drawing.Point(147, 28);
            this.dtMonthBegin.Name = "dtMonthBegin";
            this.dtMonthBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtMonthBegin.Properties.DisplayFormat.FormatString = "d";
            this.dtMonthBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtMonthBegin.Properties.Mask.EditMask = "d";
            this.dtMonthBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtMonthBegin.Size = new System.Drawing.Size(139, 21);
            this.dtMonthBegin.TabIndex = 2;
            this.dtMonthBegin.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            // 
            // chkByDay
            // 
            this.chkByDay.Location = new System.Drawing.Point(12, 54);
            this.chkByDay.Name = "chkByDay";
            this.chkByDay.Properties.Caption = "按季度";
            this.chkByDay.Properties.RadioGroupIndex = 1;
            this.chkByDay.Size = new System.Drawing.Size(75, 19);
            this.chkByDay.TabIndex = 5;
            this.chkByDay.TabStop = false;
            this.chkByDay.CheckedChanged += new System.EventHandler(this.chkPeriod_CheckedChanged);
            // 
            // chkByMonth
            // 
            this.chkByMonth.EditValue = true;
            this.chkByMonth.Location = new System.Drawing.Point(12, 30);
            this.chkByMonth.Name = "chkByMonth";
            this.chkByMonth.Properties.Caption = "按月度";
            this.chkByMonth.Properties.RadioGroupIndex = 1;
            this.chkByMonth.Size = new System.Drawing.Size(75, 19);
            this.chkByMonth.TabIndex = 0;
            this.chkByMonth.CheckedChanged += new System.EventHandler(this.chkPeriod_CheckedChanged);
            // 
            // lblMonthTo
            // 
            this.lblMonthTo.Location = new System.Drawing.Point(292, 32);
            this.lblMonthTo.Name = "lblMonthTo";
            this.lblMonthTo.Size = new System.Drawing.Size(24, 14);
            this.lblMonthTo.TabIndex = 3;
            this.lblMonthTo.Text = "结束";
            // 
            // dtDayEnd
            // 
            this.dtDayEnd.EditValue = new System.DateTime(2010, 8, 9, 12, 13, 39, 0);
            this.dtDayEnd.Location = new System.Drawing.Point(322, 53);
            this.dtDayEnd.Name = "dtDayEnd";
            this.dtDayEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDayEnd.Properties.DisplayFormat.FormatString = "d";
            this.dtDayEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtDayEnd.Properties.Mask.EditMask = "d";
            this.dtDayEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtDayEnd.Size = new System.Drawing.Size(139, 21);
            this.dtDayEnd.TabIndex = 9;
            this.dtDayEnd.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            // 
            // dtDayBegin
            // 
            this.dtDayBegin.EditValue = new System.DateTime(2010, 8, 9, 12, 13, 35, 0);
            this.dtDayBegin.Location = new System.Drawing.Point(147, 53);
            this.dtDayBegin.Name = "dtDayBegin";
            this.dtDayBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDayBegin.Properties.DisplayFormat.FormatString = "d";
            this.dtDayBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtDayBegin.Properties.Mask.EditMask = "d";
            this.dtDayBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtDayBegin.Size = new System.Drawing.Size(139, 21);
            this.dtDayBegin.TabIndex = 7;
            this.dtDayBegin.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            // 
            // chkSeries2
            // 
            this.chkSeries2.EditValue = true;
            this.chkSeries2.Location = new System.Drawing.Point(486, 55);
            this.chkSeries2.Name = "chkSeries2";
            this.chkSeries2.Properties.Caption = "会员套内";
            this.chkSeries2.Size = new System.Drawing.Size(75, 19);
            this.chkSeries2.TabIndex = 11;
            this.chkSeries2.CheckedChanged += new System.EventHandler(this.chkSeries_CheckedChanged);
            // 
            // chkSeries1
            // 
            this.chkSeries1.EditValue = true;
            this.chkSeries1.Location = new System.Drawing.Point(486, 31);
            this.chkSeries1.Name = "chkSeries1";
            this.chkSeries1.Properties.Caption = "销售额";
            this.chkSeries1.Size = new System.Drawing.Size(110, 19);
            this.chkSeries1.TabIndex = 10;
            this.chkSeries1.CheckedChanged += new System.EventHandler(this.chkSeries_CheckedChanged);
            // 
            // lblDayTo
            // 
            this.lblDayTo.Location = new System.Drawing.Point(292, 57);
            this.lblDayTo.Name = "lblDayTo";
            this.lblDayTo.Size = new System.Drawing.Size(24, 14);
            this.lblDayTo.TabIndex = 8;
            this.lblDayTo.Text = "结束";
            // 
            // lblDayFrom
            // 
            this.lblDayFrom.Location = new System.Drawing.Point(105, 56);
            this.lblDayFrom.Name = "lblDayFrom";
            this.lblDayFrom.Size = new System.Drawing.Size(36, 14);
            this.lblDayFrom.TabIndex = 6;
            this.lblDayFrom.Text = "开始于";
            // 
            // dlgPosAnalyse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 473);
            this.Controls.Add(this.chartSales);
            this.Controls.Add(this.grpCondition);
            this.Name = "dlgPosAnalyse";
            this.Text = "销售分析图";
            this.Load += new System.EventHandler(this.dlgPosAnalyse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpCondition)).EndInit();
            this.grpCondition.ResumeLayout(false);
            this.grpCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDayEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDayEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMonthEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMonthEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDayBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDayBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMonthBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMonthBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeries2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeries1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartSales)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
