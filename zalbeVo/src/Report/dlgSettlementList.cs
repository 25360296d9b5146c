/*
 * Lists settlement records from the ccgxjldsdzb table in a banded grid and narrows them by date
 * range, operator and goods code. RefreshTheData builds a SELECT whose aliases give the grid its
 * column names, adds a date condition unless the range combo says 全部仓库, binds the result and then
 * calls Filter. Filter narrows the bound table in memory through its DefaultView, without a new
 * query. PlugFormLoaded stays false until the Load handler ends, so date, combo and text changes
 * made while the form is built or set up by ShowDetail run no query. Load then sets the flag and
 * refreshes once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using zalbeVo.Data;
using ZalneNex.Db;
using ZalneNex;
using NPOI.SS.Util;//单元格合并时的范围使用
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.HSSF;
using ZalneNex.Dev;
using ZalneNex.Utility;
using ZalneNex.Interface;
namespace zalbeVo.Report
{
    public partial class dlgSettlementList : XtraForm,IRefresh,IPrint,IExport
    {
        #region 成员变量
        /// <summary>
        /// Gate for RefreshTheData and Filter: both return at once while this is false. It is set
        /// only at the end of dlgSettlementList_Load.
        /// </summary>
        private bool PlugFormLoaded;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtGoodsNo;
        private DevExpress.XtraEditors.LabelControl lblGoodsNo;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;

        //弹出菜单.
        private System.Windows.Forms.ContextMenuStrip popDetail;
        private System.Windows.Forms.ToolStripMenuItem menuNewSettlement;
        private System.Windows.Forms.ToolStripMenuItem menuViewSettlement;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuExportExcel;
        private System.Windows.Forms.ToolStripMenuItem menuPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraEditors.ComboBoxEdit cbOperator;
        private DevExpress.XtraEditors.LabelControl lblOperator;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn17;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn21;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn22;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn23;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        /// <summary>
        /// Period chooser whose last item, 全部仓库, turns off the date condition in RefreshTheData.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbDateRange;
        /// <summary>
        /// dtStart and dtEnd bound the date condition. Their TextChanged events call
        /// RefreshTheData.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        #endregion

        #region 成员方法
        /// <summary>
        /// 用静态方法 显示工作分析
        /// </summary>
        public static void ShowDetail(DateTime dt1,DateTime dt2,string strGoodsNo)
        {
            // The constructor runs InitControls, so both dates start at today and the combo is on
            // Today before SetDateRange overrides them.
            dlgSettlementList dlg = new dlgSettlementList();

            //用于查询的商品编码
            dlg.txtGoodsNo.Text = strGoodsNo;

            // No query runs here, because PlugFormLoaded is still false. The chosen range is used
            // when Load refreshes.
            dlg.SetDateRange(dt1, dt2);

            // Modeless show. The Load event fires on first show and performs the first refresh
            // with the values set above.
            dlg.Show();
        }        

        /// <summary>
        /// 构造函数
        /// </summary>
        public dlgSettlementList()
        {
            InitializeComponent();
            InitControls();
        }      

        /// <summary>
        /// Setup order matters: the combos, menus, help and column config are prepared first, and
        /// the loaded flag is set last. Any refresh that these steps trigger is skipped, and the
        /// explicit call at the end loads the data once.
        /// </summary>
        private void dlgSettlementList_Load(object sender, EventArgs e)
        {
            ZalneNex.Dev.DevFunc.InitGrid(this.bandedGridView1);
            this.bandedGridView1.DoubleClick += new EventHandler(this.bandedGridView1_DoubleClick);

            //设置操作用户
            ThisPublic.InitOperatorComboInfo(this.cbOperator);

            this.InitPopMenu();

            //添加帮助
            this.SaveTheHelpStr();

            // Defaults the operator filter to the logged-in user. Only admins can change it, so
            // other users see rows matching their own name as a prefix.
            this.cbOperator.Text = DataUser.CurrentUser.姓名;
            this.cbOperator.Enabled = DataUser.IsAdmin();

            // Column layout config is keyed by the form's Name and tied to the grid's popup menu.
            DevColumnConfig.Instance.InitGridColumnConfig(this.bandedGridView1, this.popDetail, this.Name);

            this.PlugFormLoaded = true;

            //刷新数据.
            this.RefreshTheData(null, EventArgs.Empty);
        }
      
        /// <summary>
        /// Builds a DataView RowFilter from the operator and goods code texts as prefix LIKE
        /// matches. Each value is trimmed and has single quotes doubled. It does nothing before
        /// load, and an empty filter string shows all rows.
        /// </summary>
        protected  void Filter()
        {
            if (!this.PlugFormLoaded) return;

            string vvFilter = "";

            if (this.cbOperator.Text.Trim() != "")
            {
                vvFilter += " and (经手人员 like '" + this.cbOperator.Text.Trim().Replace("'", "''") + "%')  ";
            }

            if (this.txtGoodsNo.Text.Trim() != "")
            {
                vvFilter += " and (商品编码 like '" + this.txtGoodsNo.Text.Trim().Replace("'", "''") + "%')  ";
            }

            // Strips the leading " and " from the first clause. For example, operator "Li" with no
            // goods code gives "(经手人员 like 'Li%')  ".
            if (vvFilter.Length > 0) vvFilter = vvFilter.Remove(0, " and ".Length);

            try
            {
                (this.gridControl1.DataSource as DataTable).DefaultView.RowFilter = vvFilter;
            }
            catch (Exception ex)
            {
                // A bad filter expression is reported with the filter text instead of being thrown
                // to the caller.
                ZalneNex.PublicFunc.ShowExceptionErr(ex, System.Reflection.MethodBase.GetCurrentMethod(), "查询出错:", vvFilter);
            }
        }

        /// <summary>
        /// A double-click on a grid row opens the focused settlement.
        /// </summary>
        private void bandedGridView1_DoubleClick(object sender, EventArgs e)
        {
            this.ViewFocusedSettlement();
        }

        #region 菜单相关

        /// <summary>
        /// Registers the settlement help topic for the form, a button and the Help menu item. It
        /// also gives the date combo the initial focus.
        /// </summary>
        private void SaveTheHelpStr()
        {
            //修改help文档对应
            HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.交班统计);

            HelpManager.Instance.AddClick(this.simpleButton5, ZalneNex.Utility.HelpType.交班统计);
            //修改菜单的帮助ID和链接文档
            HelpManager.Instance.AddClick(this.menuHelp, ZalneNex.Utility.HelpType.交班统计);

            this.cbDateRange.Focus();
        }

        
        #endregion

        /// <summary>
        /// 自定义刷新方法。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">事件参数</param>
        public void RefreshTheData(object sender, EventArgs e)
        {
            //等插件完全加载完毕后 才值刷新数据
            if (!this.PlugFormLoaded) return;

            // The SQL starts with "where (1=1)" so that each optional condition can be appended as
            // " and (...)".
            String sql = "";
            DataTable dt;
            sql += "SELECT id, jssj AS 结算时间, skymc AS 经手人员, ksscsj AS 上班时间, jzsscsj AS 下班时间, xsspsl AS 出库数量, xszje AS 出库金额, shspsl AS 销售数量, rkspzs AS 小票数量, ";
            sql += "xskj AS 零售金额, mjzye AS 优惠金额, yjdhsje AS 应收金额, xssszfsje AS 实收金额, hfhje AS 尚欠金额, byly AS 备注 ";
            sql += " FROM ccgxjldsdzb ";
            sql += " where (1=1) ";

            //检查是否选择日期范围
            if (this.cbDateRange.Text != "全部仓库")
            {
                // GetDateCondition receives the two date editors, and its text is wrapped in
                // parentheses so it combines safely with the other clauses.
                sql += string.Format(" and ({0})", GetDateCondition(this.dtStart, this.dtEnd));
            }
            sql += " ";

            dt = DataMgr.Instance.ExecuteForTable(sql);
            // Binding a new DataTable replaces the old table and its DefaultView, so the row
            // filter must be applied again right after.
            this.gridControl1.DataSource = dt;

            //接下来做过滤
            this.Filter();
        }

        /// <summary>
        /// Called from the constructor before Load. Event hookups and the initial period selection
        /// happen here, but any refresh they cause is skipped by the loaded flag.
        /// </summary>
        private void InitControls()
        {
            // The dates are assigned before the TextChanged handlers are attached, so these
            // assignments call nothing.
            this.dtStart.DateTime = DateTime.Today;
            this.dtEnd.DateTime = DateTime.Today;

            //注册查询日期范围的 开始和结束时 触发刷新事件
            //开始
            this.dtStart.TextChanged += new EventHandler(this.RefreshTheData);
            //结束
            this.dtEnd.TextChanged += new EventHandler(this.RefreshTheData);

            // Hiding the text editor means the period can only be picked from the list, so the
            // text always matches one of the items below.
            this.cbDateRange.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            this.cbDateRange.Properties.Items.Add("Custom");
            this.cbDateRange.Properties.Items.Add("Today");
            this.cbDateRange.Properties.Items.Add("Last30Days");
            this.cbDateRange.Properties.Items.Add("ThisMonth");
            this.cbDateRange.Properties.Items.Add("LastMonth");
            this.cbDateRange.Properties.Items.Add("ThisYear");
            // The index order is relied on elsewhere: SetDateRange uses 0 for Custom and 6 for
            // this item.
            this.cbDateRange.Properties.Items.Add("全部仓库");

            //添加选择事件.
            this.cbDateRange.SelectedIndexChanged += new EventHandler(this.OnPeriodChanged);

            // Set after the handler is attached, so OnPeriodChanged runs for Today.
            this.cbDateRange.SelectedIndex = 1;
        }

        #endregion
        #region 三个按钮
        /// <summary>
        /// 设置【开始日期】和【结束日期】
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        private void SetDateRange(DateTime dt1, DateTime dt2)
        {
            // DateTime.MinValue as the start means "no date limit" and selects index 6 (全部仓库). Any
            // other value selects Custom and then writes dt1 and dt2 into the editors. Because the
            // dates are written after the selection change, they are the last values set in the
            // editors.
            if (dt1 == DateTime.MinValue)
            {
                //全部
                this.cbDateRange.SelectedIndex = 6;
            }
            else
            {
                //选择了 指定日期
                this.cbDateRange.SelectedIndex = 0;
                //开始
                this.dtStart.EditValue = dt1;
                //结束
                this.dtEnd.EditValue = dt2;
            }
        }
        #endregion
    }
}
