/*
 * Lists stocktaking records in a DevExpress grid and narrows them in two stages. The date range is
 * built into the SQL query, while the operator, goods and note filters are applied afterwards as a
 * RowFilter on the loaded table's default view. The date editors and the preset combo call
 * RefreshTheData, which re-queries; the text filters call only Filter. The m_bLoaded flag makes
 * both methods return early until Load has finished, and while several controls are being changed
 * at once. Add, view and delete each check a permission first, and delete runs inside one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using zalbeVo.Data;

namespace zalbeVo.Report
{
    /// <summary>
    /// 商品盘点统计
    /// </summary>
    public class dlgStocktakingList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Preset text that turns off date filtering. It is compared by text in several handlers,
        /// and SetDateBetween selects it by index 6, which matches its place as the seventh item
        /// added in InitGroup.
        /// </summary>
        private const string GROUP_ALL = "全部";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn colRealCount;
        private DevExpress.XtraGrid.Columns.GridColumn colSysCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTime;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNo;
        private DevExpress.XtraGrid.GridControl m_gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView m_gridView;
        private DevExpress.XtraEditors.ComboBoxEdit cbGroup;
        private DevExpress.XtraEditors.ComboBoxEdit cbOperatorList;
        private DevExpress.XtraEditors.LabelControl lblOperator;
        private DevExpress.XtraEditors.DateEdit curDate;
        private DevExpress.XtraEditors.DateEdit preDate;
        private DevExpress.XtraEditors.LabelControl lblNote;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.TextEdit txtGoodsFilter;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.Windows.Forms.ContextMenuStrip m_contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuAdd;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private System.Windows.Forms.ToolStripSeparator mnuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuExport;
        private System.Windows.Forms.ToolStripSeparator mnuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private System.Windows.Forms.ToolStripMenuItem mnuView;
        private DevExpress.XtraEditors.TextEdit txtNoteFilter;
        private DevExpress.XtraGrid.Columns.GridColumn colStocktakingID;
        /// <summary>
        /// False until Load has finished. While it is false, RefreshTheData and Filter do nothing,
        /// so handlers that change several controls clear it, make their changes, then refresh
        /// once.
        /// </summary>
        private bool m_bLoaded;

        #region 构造

        public dlgStocktakingList()
        {
            InitializeComponent();

            // Must follow InitializeComponent because it uses the combo and date editors. Its
            // SelectedIndex assignment fires the preset handler, but no query runs yet because
            // m_bLoaded is still false.
            InitGroup();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 盘点统计
        /// </summary>
        /// <param name="dt1">盘点时间（开始）</param>
        /// <param name="dt2">盘点时间（结束）</param>
        /// <param name="strGoodsNo">商品编号</param>
        public static void ShowDetail(DateTime dt1, DateTime dt2, string strGoodsNo)
        {
            // The goods text and dates set here fire change handlers that return early, since Load
            // has not run. Load's first RefreshTheData then picks them up.
            dlgStocktakingList dlg = new dlgStocktakingList();
            dlg.txtGoodsFilter.Text = strGoodsNo;
            // Unless dt1 is MinValue, the combo stays on its default preset, which is not
            // GROUP_ALL, so the query uses the dt1..dt2 values placed in the editors.
            dlg.SetDateBetween(dt1, dt2);
            dlg.ShowDialog();
        }

        private void dlgStocktakingList_Load(object sender, System.EventArgs e)
        {
            ZalneNex.Dev.DevFunc.InitGrid(this.m_gridView);
            zalbeVo.Data.ThisPublic.InitOperatorComboInfo(this.cbOperatorList);
            InitPopMenu();
            InitHelp();
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(this.m_gridView, this.m_contextMenu, this.Name);
            // The flag is set only after the grid, combos, menu and column config are ready, so
            // the first query below is the only one made during load.
            m_bLoaded = true;
            RefreshTheData(null, System.EventArgs.Empty);
        }

        /// <summary>
        /// 帮助
        /// </summary>
        private void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.盘点统计);
            ZalneNex.Utility.HelpManager.Instance.AddClick(this.btnHelp, ZalneNex.Utility.HelpType.盘点统计);
            ZalneNex.Utility.HelpManager.Instance.AddClick(this.mnuHelp, ZalneNex.Utility.HelpType.盘点统计);
            ZalneNex.Dev.Help.TipManager.SetTipInfo(this.cbGroup);
        }

        #endregion

        #region 查询

        /// <summary>
        /// 刷新窗口数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void RefreshTheData(object sender, System.EventArgs e)
        {
            if (!m_bLoaded)
                return;

            // stocktakingNo is the record id. The plain alias is the key that ShowStocktaking and
            // Delete_Click read from each row. The Chinese aliases are the names that the grid
            // columns bind to and that Filter's RowFilter refers to, so renaming any alias breaks
            // those places.
            string strSql = @"select si.id stocktakingNo,si.bh 盘点ID,'' 商品编码,'' 商品名,null 实际数量,null 系统数量,si.ksscsj 盘点日期,si.beizhu 备注,si.skymc 操作员 from sjpdztb si
where 1=1";

            //筛选时间
            if (this.cbGroup.Text != GROUP_ALL)
            {
                // Appends a range condition on the start-time column, built from the two date
                // editors.
                strSql += string.Format(" and si.ksscsj {0}", ZalneNex.Dev.DevDateEdit.FormatBetweenDate(this.preDate, this.curDate));
            }

            //排序
            strSql += " order by si.ksscsj desc";

            DataTable dt = DataMgr.Instance.ExecuteForTable(strSql);
            // Setting a new DataSource replaces the table that held the old RowFilter, so Filter
            // is reapplied to keep the text filters in force after each query.
            this.m_gridControl.DataSource = dt;
            Filter();
        }

        /// <summary>
        /// 筛选数据
        /// </summary>
        protected void Filter()
        {
            if (!m_bLoaded)
                return;

            // Each condition starts with " and "; the leading one is cut off below. For example,
            // operator X alone gives " and 操作员='X'", which becomes "操作员='X'". With no conditions
            // the empty string clears the filter.
            string strFilter = "";

            //筛选操作员
            if (this.cbOperatorList.Text.Trim() != "")
            {
                strFilter += string.Format(" and 操作员='{0}'", EscapeFilterValue(this.cbOperatorList.Text.Trim(), false));
            }

            //筛选商品
            if (this.txtGoodsFilter.Text.Trim() != "")
            {
                strFilter += string.Format(" and (商品编码 like '%{0}%' or 商品名 like '%{0}%')", EscapeFilterValue(this.txtGoodsFilter.Text.Trim(), true));
            }

            //筛选备注
            if (this.txtNoteFilter.Text.Trim() != "")
            {
                strFilter += string.Format(" and 备注 like '%{0}%'", EscapeFilterValue(this.txtNoteFilter.Text.Trim(), true));
            }

            if (strFilter.Length > 0)
                strFilter = strFilter.Remove(0, " and ".Length);

            // A RowFilter expression that fails to parse is reported with its text instead of
            // being thrown to the caller.
            try
            {
                ((DataTable)this.m_gridControl.DataSource).DefaultView.RowFilter = strFilter;
            }
            catch (System.Exception ex)
            {
                ZalneNex.PublicFunc.ShowExceptionErr(ex, System.Reflection.MethodBase.GetCurrentMethod(), new string[] { strFilter });
            }
        }

        /// <summary>
        /// Makes user text usable inside a quoted filter literal. Each single quote is doubled, and
        /// when bLike is true the characters [ ] * % are wrapped in brackets so LIKE matches them
        /// literally. For example, a%b'c with bLike gives a[%]b''c. The operator test uses '=', so
        /// it passes false.
        /// </summary>
        private static string EscapeFilterValue(string strValue, bool bLike)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in strValue)
            {
                if (c == '\'')
                    sb.Append("''");
                else if (bLike && (c == '[' || c == ']' || c == '*' || c == '%'))
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Bound to the three text filters, so typing only re-filters the rows already loaded and
        /// makes no new query.
        /// </summary>
        private void Filter_EditValueChanged(object sender, System.EventArgs e)
        {
            Filter();
        }

        /// <summary>
        /// 清空条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, System.EventArgs e)
        {
            // Cleared so the four assignments below do not each trigger Filter or a query. The
            // preset handler sees the flag as false, leaves it false and does not query, so only
            // the call at the end refreshes.
            m_bLoaded = false;
            this.cbOperatorList.Text = "";
            this.txtGoodsFilter.Text = "";
            this.txtNoteFilter.Text = "";
            this.cbGroup.SelectedItem = GROUP_ALL;
            m_bLoaded = true;
            RefreshTheData(null, System.EventArgs.Empty);
        }

        #endregion

        #region 分组

        /// <summary>
        /// 初始化分组
        /// </summary>
        private void InitGroup()
        {
            this.preDate.EditValue = DateTime.Now;
            this.curDate.EditValue = DateTime.Now;
            // Both editors re-query on change. The handler ignores them until Load and while the
            // preset handler is filling them.
            this.preDate.EditValueChanged += new System.EventHandler(RefreshTheData);
            this.curDate.EditValueChanged += new System.EventHandler(RefreshTheData);

            // Only list items can be chosen, so the combo's text always matches one of the switch
            // cases or GROUP_ALL.
            this.cbGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbGroup.Properties.Items.Add("今天");
            this.cbGroup.Properties.Items.Add("最近30天");
            this.cbGroup.Properties.Items.Add("本月");
            this.cbGroup.Properties.Items.Add("上月");
            this.cbGroup.Properties.Items.Add("本季");
            this.cbGroup.Properties.Items.Add("本年");
            this.cbGroup.Properties.Items.Add(GROUP_ALL);
            // Subscribed before SelectedIndex is set, so the default preset (index 1, 最近30天) fills
            // the date editors.
            this.cbGroup.SelectedIndexChanged += new System.EventHandler(cbGroup_SelectedIndexChanged);
            this.cbGroup.SelectedIndex = 1;
        }

        /// <summary>
        /// 设置盘点时间范围
        /// </summary>
        /// <param name="dt1">开始</param>
        /// <param name="dt2">结束</param>
        private void SetDateBetween(DateTime dt1, DateTime dt2)
        {
            // A MinValue start means no range: GROUP_ALL is selected and dt2 is ignored.
            if (dt1 == DateTime.MinValue)
            {
                this.cbGroup.SelectedIndex = 6;
                return;
            }
            this.preDate.EditValue = dt1;
            this.curDate.EditValue = dt2;
        }

        /// <summary>
        /// 选择分组后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbGroup_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Cleared so that setting the two editors, each wired to RefreshTheData, does not
            // query twice with a half-updated range. It is restored only if it was set, so during
            // construction it stays false.
            bool bLoaded = m_bLoaded;
            if (bLoaded)
                m_bLoaded = false;

            string strDateType = this.cbGroup.Text;
            if (strDateType != null)
            {
                switch (strDateType)
                {
                    case "今天":
                        this.curDate.EditValue = DateTime.Now;
                        this.preDate.EditValue = this.curDate.EditValue;
                        break;
                    case "最近30天":
                        this.preDate.EditValue = DateTime.Now.AddDays(-30);
                        this.curDate.EditValue = DateTime.Now;
                        break;
                    case "本月":
                        // First day of this month. Adding one month and taking away one day gives
                        // the last day, for example day 1 of month 6 minus one day is the last day
                        // of month 5.
                        this.preDate.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01"));
                        this.curDate.EditValue = ((DateTime)this.preDate.EditValue).AddMonths(1).AddDays(-1);
                        break;
                    case "上月":
                        this.preDate.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
                        this.curDate.EditValue = ((DateTime)this.preDate.EditValue).AddMonths(1).AddDays(-1);
                        break;
                    case "本季":
                        // First month of the quarter. Month 5 gives (4)/3*3+1 = 4, and month 12
                        // gives 11/3*3+1 = 10.
                        int nMonth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                        // The quarter's first month, unpadded, replaces # in the date text before
                        // it is parsed. The end is three months later minus one day.
                        string strDate = DateTime.Now.ToString("yyyy-#-01").Replace("#", nMonth.ToString());
                        this.preDate.EditValue = DateTime.Parse(strDate);
                        this.curDate.EditValue = ((DateTime)this.preDate.EditValue).AddMonths(3).AddDays(-1);
                        break;
                    case "本年":
                        this.preDate.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-01-01"));
                        this.curDate.EditValue = ((DateTime)this.preDate.EditValue).AddYears(1).AddDays(-1);
                        break;
                }
            }

            // For GROUP_ALL no case matches, so the editors keep their values but are disabled,
            // because the query ignores them.
            this.preDate.Enabled = this.cbGroup.Text != GROUP_ALL;
            this.curDate.Enabled = this.cbGroup.Text != GROUP_ALL;

            if (bLoaded)
                m_bLoaded = true;
            // Always called, but it returns at once when the flag was false on entry.
            RefreshTheData(null, System.EventArgs.Empty);
        }

        #endregion

        #region 菜单

        /// <summary>
        /// 右键菜单
        /// </summary>
        public void InitPopMenu()
        {
            // Only the item handlers are wired here; mnuHelp is bound in InitHelp.
            this.mnuAdd.Click += new EventHandler(Add_Click);
            this.mnuView.Click += new EventHandler(View_Click);
            this.mnuDelete.Click += new EventHandler(Delete_Click);
            this.mnuPrint.Click += new EventHandler(Print_Click);
            this.mnuExport.Click += new EventHandler(Export_Click);
        }

        /// <summary>
        /// 新增盘点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Add_Click(object sender, System.EventArgs e)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.系统管理_盘点增加))
                return;
            // If an open dlgStocktaking is not in the 查看盘点 status, it is brought forward instead
            // of a second one being opened. View-only windows are skipped.
            Form[] aryForm = Main.Instance.MdiChildren;
            for (int i = 0; i < aryForm.Length; i++)
            {
                dlgStocktaking dlg = aryForm[i] as dlgStocktaking;
                if (dlg == null)
                {
                    continue;
                }

                if (dlg.m_status == zalbeVo.Data.StocktakingStatus.查看盘点)
                {
                    continue;
                }

                dlg.Activate();
                return;
            }

            // Reached only when no such window exists. Show is given id 0.
            dlgStocktaking.Show(0L);
            this.RefreshTheData(null, System.EventArgs.Empty);
        }

        private void View_Click(object sender, System.EventArgs e)
        {
            ShowStocktaking();
        }

        /// <summary>
        /// 显示详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_gridView_DoubleClick(object sender, System.EventArgs e)
        {
            ShowStocktaking();
        }

        /// <summary>
        /// 查看盘点
        /// </summary>
        private void ShowStocktaking()
        {
            if (!DataUser.HasPowerWithMsg(PowerType.系统管理_盘点查看))
                return;
            // Uses only the focused row, not the whole multi-selection, and returns when no row
            // has focus.
            DataRow dr = this.m_gridView.GetFocusedDataRow();
            if (dr == null)
                return;
            // Reads the stocktakingNo alias from the SQL, which has no grid column, and unboxes it
            // as a 64-bit integer.
            long nID = (long)dr["stocktakingNo"];
            dlgStocktaking.Show(nID);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Delete_Click(object sender, System.EventArgs e)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.系统管理_盘点删除))
                return;

            // This check also ensures that ary[0] below exists.
            if (this.m_gridView.SelectedRowsCount == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请先选择要删除的记录！");
                return;
            }

            // Returns silently when Main.Instance.CanUse() is false.
            if (!Main.Instance.CanUse())
                return;

            if (!ZalneNex.Dev.PublicFunc.MsgQuestion("真的要删除所选记录吗？"))
                return;

            bool bSuccess = true;
            int[] ary = this.m_gridView.GetSelectedRows();//获得选中行
            // Remembered so that focus can move back near the place where deletion started.
            int nFirstRow = ary[0];

            // All the deletes run between BeginTrans and Commit. The first false result stops the
            // loop and rolls back instead of committing.
            DataMgr.Instance.BeginTrans();
            for (int i = 0; i < ary.Length; i++)
            {
                DataRow dr = this.m_gridView.GetDataRow(ary[i]);
                long nID = (long)dr["stocktakingNo"];

                if (!DataCRUD.DeleteStocktakingInfo(nID))
                {
                    bSuccess = false;
                    break;
                }
            }

            if (!bSuccess)
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError("删除失败！");
                return;
            }

            DataMgr.Instance.Commit();
            //更新主窗口
            Main.Instance.RefreshAllForm();
            // Moves focus to the row above the first selected one. If the first selected row was
            // handle 0, this is -1.
            this.m_gridView.FocusedRowHandle = nFirstRow - 1;
            ZalneNex.Dev.PublicFunc.MsgSuccess("删除成功！");
        }

        #endregion

        #region 打印导出

        /// <summary>
        /// 打印
        /// </summary>
        public void Print(bool bPreview)
        {
            // Passes the grid and the form caption to the shared print routine.
            zalbeVo.Data.ThisPublic.Print(this.m_gridControl, this.Text);
        }

        /// <summary>
        /// 导出
        /// </summary>
        public void Export()
        {
            // Passes the grid and the form caption to the shared export routine.
            zalbeVo.Data.ThisPublic.Export(this.m_gridControl, this.Text);
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Print_Click(object sender, System.EventArgs e)
        {
            this.Print(true);
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Export_Click(object sender, System.EventArgs e)
        {
            this.Export();
        }

        #endregion

        private void groupControl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        #region 窗体设计

        /// <summary>
        /// Grid columns bind by FieldName to the Chinese aliases in RefreshTheData's SQL. Only the
        /// text filters, buttons and grid double-click are wired here. The date editors and preset
        /// combo are wired in InitGroup, the menu items in InitPopMenu, and btnHelp in InitHelp.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            this.colRealCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSysCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.cbGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbOperatorList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOperator = new DevExpress.XtraEditors.LabelControl();
            this.curDate = new DevExpress.XtraEditors.DateEdit();
            this.preDate = new DevExpress.XtraEditors.DateEdit();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.txtNoteFilter = new DevExpress.XtraEditors.TextEdit();
            this.txtGoodsFilter = new DevExpress.XtraEditors.TextEdit();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_gridControl = new DevExpress.XtraGrid.GridControl();
            this.m_contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.m_gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStocktakingID = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOperatorList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.preDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.preDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridControl)).BeginInit();
            this.m_contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // colRealCount
            // 
            this.colRealCount.Caption = "实际数量";
            this.colRealCount.DisplayFormat.FormatString = "c2";
            this.colRealCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRealCount.FieldName = "实际数量";
            this.colRealCount.Name = "colRealCount";
            this.colRealCount.Visible = true;
            this.colRealCount.VisibleIndex = 1;
            this.colRealCount.Width = 130;
            // 
            // colSysCount
            // 
            this.colSysCount.Caption = "系统数量";
            this.colSysCount.FieldName = "系统数量";
            this.colSysCount.Name = "colSysCount";
            this.colSysCount.Visible = true;
            this.colSysCount.VisibleIndex = 3;
            this.colSysCount.Width = 100;
            // 
            // colTime
            // 
            this.colTime.AppearanceCell.Options.UseTextOptions = true;
            this.colTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTime.Caption = "盘点日期";
            this.colTime.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTime.FieldName = "盘点日期";
            this.colTime.Name = "colTime";
            this.colTime.SummaryItem.DisplayFormat = "{0:n0}";
            this.colTime.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTime.Visible = true;
            this.colTime.VisibleIndex = 4;
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.btnExport);
            this.groupControl.Controls.Add(this.btnPrint);
            this.groupControl.Controls.Add(this.btnHelp);
            this.groupControl.Controls.Add(this.btnDelete);
            this.groupControl.Controls.Add(this.btnReset);
            this.groupControl.Controls.Add(this.btnView);
            this.groupControl.Controls.Add(this.btnAdd);
            this.groupControl.Controls.Add(this.cbGroup);
            this.groupControl.Controls.Add(this.cbOperatorList);
            this.groupControl.Controls.Add(this.lblOperator);
            this.groupControl.Controls.Add(this.curDate);
            this.groupControl.Controls.Add(this.preDate);
            this.groupControl.Controls.Add(this.lblNote);
            this.groupControl.Controls.Add(this.lblTo);
            this.groupControl.Controls.Add(this.lblDate);
            this.groupControl.Controls.Add(this.txtNoteFilter);
            this.groupControl.Controls.Add(this.txtGoodsFilter);
            this.groupControl.Controls.Add(this.lblGoods);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl.Location = new System.Drawing.Point(0, 347);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(984, 85);
            this.groupControl.TabIndex = 1;
            this.groupControl.Text = "筛选";
            this.groupControl.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControl_Paint);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(810, 58);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            toolTipItem1.Text = "将列表导出为Excel文件";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnExport.SuperTip = superToolTip1;
            this.btnExport.TabIndex = 16;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.Export_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(717, 58);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = "打印当前列表";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnPrint.SuperTip = superToolTip2;
            this.btnPrint.TabIndex = 15;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.Print_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Image = zalbeVo.Properties.Resources.help;
            this.btnHelp.Location = new System.Drawing.Point(904, 58);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem3.Text = "查看帮助";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnHelp.SuperTip = superToolTip3;
            this.btnHelp.TabIndex = 17;
            this.btnHelp.Text = "帮助";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(903, 27);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            toolTipItem4.Text = "删除所选盘点记录";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnDelete.SuperTip = superToolTip4;
            this.btnDelete.TabIndex = 14;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(468, 54);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(96, 23);
            toolTipItem5.Text = "清空所有筛选条件";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnReset.SuperTip = superToolTip5;
            this.btnReset.TabIndex = 11;
            this.btnReset.Text = "清空条件";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(810, 27);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            toolTipItem6.Text = "查看所选盘点记录";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnView.SuperTip = superToolTip6;
            this.btnView.TabIndex = 13;
            this.btnView.Text = "查看";
            this.btnView.Click += new System.EventHandler(this.View_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(717, 27);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            toolTipItem7.Text = "新增盘点";
            superToolTip7.Items.Add(toolTipItem7);
            this.btnAdd.SuperTip = superToolTip7;
            this.btnAdd.TabIndex = 12;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.Add_Click);
            // 
            // cbGroup
            // 
            this.cbGroup.EnterMoveNextControl = true;
            this.cbGroup.Location = new System.Drawing.Point(290, 56);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbGroup.Size = new System.Drawing.Size(63, 21);
            superToolTip8.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem8.Text = "选择日期范围";
            superToolTip8.Items.Add(toolTipItem8);
            this.cbGroup.SuperTip = superToolTip8;
            this.cbGroup.TabIndex = 10;
            // 
            // cbOperatorList
            // 
            this.cbOperatorList.EnterMoveNextControl = true;
            this.cbOperatorList.Location = new System.Drawing.Point(65, 26);
            this.cbOperatorList.Name = "cbOperatorList";
            this.cbOperatorList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOperatorList.Size = new System.Drawing.Size(89, 21);
            toolTipItem9.Text = "按操作员筛选";
            superToolTip9.Items.Add(toolTipItem9);
            this.cbOperatorList.SuperTip = superToolTip9;
            this.cbOperatorList.TabIndex = 1;
            this.cbOperatorList.EditValueChanged += new System.EventHandler(this.Filter_EditValueChanged);
            // 
            // lblOperator
            // 
            this.lblOperator.Location = new System.Drawing.Point(11, 29);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(48, 14);
            this.lblOperator.TabIndex = 0;
            this.lblOperator.Text = "操作员：";
            // 
            // curDate
            // 
            this.curDate.EditValue = null;
            this.curDate.EnterMoveNextControl = true;
            this.curDate.Location = new System.Drawing.Point(195, 56);
            this.curDate.Name = "curDate";
            this.curDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.curDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.curDate.Size = new System.Drawing.Size(89, 21);
            superToolTip10.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem10.Text = "结束日期";
            superToolTip10.Items.Add(toolTipItem10);
            this.curDate.SuperTip = superToolTip10;
            this.curDate.TabIndex = 9;
            // 
            // preDate
            // 
            this.preDate.EditValue = null;
            this.preDate.EnterMoveNextControl = true;
            this.preDate.Location = new System.Drawing.Point(65, 55);
            this.preDate.Name = "preDate";
            this.preDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.preDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.preDate.Size = new System.Drawing.Size(89, 21);
            superToolTip11.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem11.Text = "开始日期";
            superToolTip11.Items.Add(toolTipItem11);
            this.preDate.SuperTip = superToolTip11;
            this.preDate.TabIndex = 7;
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(365, 29);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(36, 14);
            this.lblNote.TabIndex = 4;
            this.lblNote.Text = "备注：";
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(160, 58);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(24, 14);
            this.lblTo.TabIndex = 8;
            this.lblTo.Text = "至";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(23, 58);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(36, 14);
            this.lblDate.TabIndex = 6;
            this.lblDate.Text = "日期：";
            // 
            // txtNoteFilter
            // 
            this.txtNoteFilter.EnterMoveNextControl = true;
            this.txtNoteFilter.Location = new System.Drawing.Point(407, 26);
            this.txtNoteFilter.Name = "txtNoteFilter";
            this.txtNoteFilter.Size = new System.Drawing.Size(157, 21);
            toolTipItem12.Text = "按备注筛选";
            superToolTip12.Items.Add(toolTipItem12);
            this.txtNoteFilter.SuperTip = superToolTip12;
            this.txtNoteFilter.TabIndex = 5;
            this.txtNoteFilter.EditValueChanged += new System.EventHandler(this.Filter_EditValueChanged);
            // 
            // txtGoodsFilter
            // 
            this.txtGoodsFilter.EnterMoveNextControl = true;
            this.txtGoodsFilter.Location = new System.Drawing.Point(209, 26);
            this.txtGoodsFilter.Name = "txtGoodsFilter";
            this.txtGoodsFilter.Size = new System.Drawing.Size(144, 21);
            toolTipItem13.Text = "按商品编码或名称筛选";
            superToolTip13.Items.Add(toolTipItem13);
            this.txtGoodsFilter.SuperTip = superToolTip13;
            this.txtGoodsFilter.TabIndex = 3;
            this.txtGoodsFilter.EditValueChanged += new System.EventHandler(this.Filter_EditValueChanged);
            // 
            // lblGoods
            // 
            this.lblGoods.Location = new System.Drawing.Point(167, 29);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(36, 14);
            this.lblGoods.TabIndex = 2;
            this.lblGoods.Text = "商品：";
            // 
            // colGoodsName
            // 
            this.colGoodsName.Caption = "商品名";
            this.colGoodsName.FieldName = "商品名";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 2;
            // 
            // colGoodsNo
            // 
            this.colGoodsNo.Caption = "商品编码";
            this.colGoodsNo.DisplayFormat.FormatString = "c2";
            this.colGoodsNo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colGoodsNo.FieldName = "商品编码";
            this.colGoodsNo.Name = "colGoodsNo";
            this.colGoodsNo.SummaryItem.DisplayFormat = "{0:n0}件";
            this.colGoodsNo.SummaryItem.FieldName = "goodsNo";
            this.colGoodsNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGoodsNo.Visible = true;
            this.colGoodsNo.VisibleIndex = 0;
            this.colGoodsNo.Width = 130;
            // 
            // m_gridControl
            // 
            this.m_gridControl.ContextMenuStrip = this.m_contextMenu;
            this.m_gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_gridControl.Location = new System.Drawing.Point(0, 0);
            this.m_gridControl.MainView = this.m_gridView;
            this.m_gridControl.Name = "m_gridControl";
            this.m_gridControl.Size = new System.Drawing.Size(984, 347);
            this.m_gridControl.TabIndex = 0;
            this.m_gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_gridView});
            // 
            // m_contextMenu
            // 
            this.m_contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdd,
            this.mnuView,
            this.mnuDelete,
            this.mnuSeparator1,
            this.mnuPrint,
            this.mnuExport,
            this.mnuSeparator2,
            this.mnuHelp});
            this.m_contextMenu.Name = "m_contextMenu";
            this.m_contextMenu.Size = new System.Drawing.Size(113, 148);
            // 
            // mnuAdd
            // 
            this.mnuAdd.Name = "mnuAdd";
            this.mnuAdd.Size = new System.Drawing.Size(112, 22);
            this.mnuAdd.Text = "新增";
            // 
            // mnuView
            // 
            this.mnuView.Name = "mnuView";
            this.mnuView.Size = new System.Drawing.Size(112, 22);
            this.mnuView.Text = "查看";
            // 
            // mnuDelete
            // 
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Size = new System.Drawing.Size(112, 22);
            this.mnuDelete.Text = "删除";
            // 
            // mnuSeparator1
            // 
            this.mnuSeparator1.Name = "mnuSeparator1";
            this.mnuSeparator1.Size = new System.Drawing.Size(109, 6);
            // 
            // mnuPrint
            // 
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Size = new System.Drawing.Size(112, 22);
            this.mnuPrint.Text = "打印";
            // 
            // mnuExport
            // 
            this.mnuExport.Name = "mnuExport";
            this.mnuExport.Size = new System.Drawing.Size(112, 22);
            this.mnuExport.Text = "导出";
            // 
            // mnuSeparator2
            // 
            this.mnuSeparator2.Name = "mnuSeparator2";
            this.mnuSeparator2.Size = new System.Drawing.Size(109, 6);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(112, 22);
            this.mnuHelp.Text = "帮助";
            // 
            // m_gridView
            // 
            this.m_gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsNo,
            this.colGoodsName,
            this.colRealCount,
            this.colSysCount,
            this.colTime,
            this.colStocktakingID,
            this.colNote});
            this.m_gridView.GridControl = this.m_gridControl;
            this.m_gridView.Name = "m_gridView";
            this.m_gridView.OptionsSelection.MultiSelect = true;
            this.m_gridView.OptionsView.ColumnAutoWidth = false;
            this.m_gridView.OptionsView.ShowFooter = true;
            this.m_gridView.OptionsView.ShowGroupPanel = false;
            this.m_gridView.DoubleClick += new System.EventHandler(this.m_gridView_DoubleClick);
            // 
            // colNote
            // 
            this.colNote.Caption = "备注";
            this.colNote.FieldName = "备注";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 6;
            this.colNote.Width = 300;
            // 
            // colStocktakingID
            // 
            this.colStocktakingID.AppearanceCell.Options.UseTextOptions = true;
            this.colStocktakingID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colStocktakingID.AppearanceHeader.Options.UseTextOptions = true;
            this.colStocktakingID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colStocktakingID.Caption = "盘点ID";
            this.colStocktakingID.DisplayFormat.FormatString = "n0";
            this.colStocktakingID.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStocktakingID.FieldName = "盘点ID";
            this.colStocktakingID.Name = "colStocktakingID";
            this.colStocktakingID.SummaryItem.DisplayFormat = "{0:n0}";
            this.colStocktakingID.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colStocktakingID.Visible = true;
            this.colStocktakingID.VisibleIndex = 5;
            this.colStocktakingID.Width = 100;
            // 
            // dlgStocktakingList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 432);
            this.Controls.Add(this.m_gridControl);
            this.Controls.Add(this.groupControl);
            this.Name = "dlgStocktakingList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "盘点统计";
            this.Load += new System.EventHandler(this.dlgStocktakingList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.groupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOperatorList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.preDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.preDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridControl)).EndInit();
            this.m_contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_gridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
