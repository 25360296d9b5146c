/*
 * Shows goods-in records in a grid: it loads them for a chosen date range, then narrows the loaded
 * rows in memory. The constructor fills the date-range choices and hooks the date editors. The
 * bFirst flag keeps RefreshTheData and Filter idle until Load has set up the grid, combos and
 * help. Load then clears the flag and does the first load. RefreshTheData queries by date only and
 * binds the table, and Filter turns the other query fields into a RowFilter on that table's
 * default view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZalneNex.Db;
using ZalneNex.Interface;
using ZalneNex.Utility;
using DevExpress.XtraEditors.Controls;
using zalbeVo.Data;

namespace zalbeVo.Report
{
    public partial class dlgGoodsInList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Stays true through construction and most of Load, so events raised while controls are
        /// being set up do not query or filter before the grid and combos are ready.
        /// </summary>
        bool bFirst = true;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.Columns.GridColumn gcGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcRealNum;
        private DevExpress.XtraGrid.Columns.GridColumn gcPrice;
        private DevExpress.XtraEditors.GroupControl gcQuery;
        private DevExpress.XtraGrid.Columns.GridColumn gcBoxNum;
        private DevExpress.XtraGrid.Columns.GridColumn gcSubNum;
        private DevExpress.XtraGrid.GridControl gcInList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInList;
        private DevExpress.XtraEditors.ComboBoxEdit cboSupplier;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.ComboBoxEdit cboGoodsType;
        private DevExpress.XtraEditors.LabelControl lblGoodsType;
        private DevExpress.XtraEditors.TextEdit txtGoodsNo;
        private DevExpress.XtraEditors.LabelControl lblGoodsCodeClick;
        private DevExpress.XtraGrid.Columns.GridColumn gcGoodsCost;
        private DevExpress.XtraGrid.Columns.GridColumn gcModel;
        private DevExpress.XtraGrid.Columns.GridColumn gcSaleType;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuDetail;
        private System.Windows.Forms.ToolStripMenuItem tongjibiao;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 销售统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退货统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 商品进货统计表ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnCG;
        private System.Windows.Forms.ToolStripMenuItem 采购单ToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit txtGoodsName;
        private DevExpress.XtraEditors.LabelControl lblGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn gcRealCost;
        private DevExpress.XtraGrid.Columns.GridColumn gcCostMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnit;
        private DevExpress.XtraEditors.CheckEdit chkPIHuiRequest;
        private DevExpress.XtraEditors.CheckEdit chkFaHuiRequest;
        private DevExpress.XtraEditors.ComboBoxEdit cboStorages;
        private DevExpress.XtraEditors.LabelControl lblStorage;
        private DevExpress.XtraEditors.ComboBoxEdit cboDateType;
        private DevExpress.XtraEditors.DateEdit dt2;
        private DevExpress.XtraEditors.DateEdit dt1;
        private DevExpress.XtraEditors.LabelControl lblB;
        private DevExpress.XtraEditors.LabelControl lblE;

        /// <summary>
        /// Opens a non-modal instance preset to one goods number and date range. Because Load has
        /// not run yet, no query happens until the form is shown, which then loads with these
        /// presets already in place.
        /// </summary>
        public static void ShowDetail(DateTime dt1, DateTime dt2, string strGoodsNo)
        {
            dlgGoodsInList dlg = new dlgGoodsInList();
            dlg.txtGoodsNo.Text = strGoodsNo;
            dlg.dt1SetDate(dt1, dt2);

            dlg.Show();
        }

        public dlgGoodsInList()
        {
            InitializeComponent();

            SetUI();
        }

        private void dlgGoodsInList_Load(object sender, EventArgs e)
        {
            // Grid setup and the subtotal column come first, before Load clears bFirst and
            // triggers the first refresh.
            ZalneNex.Dev.DevFunc.InitGrid(gvInList);
            SetSumColumn(gcSubNum);
            ThisPublic.InitSupplierInfo(cboSupplier, 0L);
            cboStorages.Properties.Items.Clear();
            cboGoodsType.Properties.Items.AddRange(new string[] { "全部", "进货", "退货" });

            ThisPublic.HasPowerCostOrProfit(true, gvInList, gcGoodsCost, gcPrice, gcRealCost, gcCostMoney);

            InitPopMenu();
            SetPower();
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gvInList, contextMenuStrip1, this.Name);

            // The flag is cleared only after every control is initialised; the explicit call below
            // is needed because earlier refresh attempts all returned early.
            bFirst = false;

            RefreshTheData(null, EventArgs.Empty);
        }

        private void SetPower()
        {
            HelpManager.Instance.Add(this, HelpType.入库统计);
            HelpManager.Instance.Add(this.btnHelp, HelpType.入库统计);
            //设置报表部分的帮助
            HelpManager.Instance.AddClick(this.商品进货统计表ToolStripMenuItem, HelpType.入库统计);
        }

        private void SetUI()
        {
            dt1.DateTime = DateTime.Now;
            dt2.DateTime = DateTime.Now;
            // Every change to either date editor re-queries and re-filters, not just re-filters.
            dt1.EditValueChanged += new EventHandler(RefreshTheData);
            dt2.EditValueChanged += new EventHandler(RefreshTheData);

            cboDateType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cboDateType.Properties.Items.Add("自定义");
            cboDateType.Properties.Items.Add("今天");
            cboDateType.Properties.Items.Add("昨天");
            cboDateType.Properties.Items.Add("本周");
            cboDateType.Properties.Items.Add("本月");
            cboDateType.Properties.Items.Add("本年");
            cboDateType.Properties.Items.Add("全部");
            cboDateType.SelectedIndexChanged += new EventHandler(cboDateType_SelectedIndexChanged);
            // Selecting index 1 raises the index-changed event inside the constructor, where
            // bFirst is still true, so no query runs yet.
            cboDateType.SelectedIndex = 1;
        }

        /// <summary>
        /// A DateTime.MinValue start means no range and selects entry 6; any other start selects
        /// entry 0 and uses the given dates. The dates are assigned after the index change, so they
        /// are what remains in the editors afterwards.
        /// </summary>
        private void dt1SetDate(DateTime dtBegin, DateTime dtEnd)
        {
            if (dtBegin == DateTime.MinValue)
            {
                cboDateType.SelectedIndex = 6;
                return;
            }

            cboDateType.SelectedIndex = 0;
            dt1.EditValue = dtBegin;
            dt2.EditValue = dtEnd;
        }

        /// <summary>
        /// Only the date range goes to the query; the goods type, supplier, storage, name and
        /// payment fields are applied afterwards by Filter on the returned rows.
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            if (bFirst) return;

            //获得时间区间
            string strWhere = "";
            // With the whole-range entry, strWhere stays empty, so the goods_in condition is not
            // passed either.
            if (this.cboDateType.Text != "全部") strWhere = dt1GetWhere("goods_in = 'I'", dt1, dt2);

            DataTable tb = (DataTable)ReadGoodsInList(strWhere);
            gcInList.DataSource = tb;
            Filter();
        }

        #region  //过滤

        /// <summary>
        /// Each active condition is appended with a leading " and ", and the first one is cut off
        /// afterwards. For example, goods type 1 plus goods number A'B gives "bill_type = '进货' and
        /// goods_no like '%A''B%'".
        /// </summary>
        protected void Filter()
        {
            if (bFirst) return;

            #region  //SQL语句
            string strFilter = "";

            // Index 0 adds no bill type condition, so both kinds of rows remain.
            if (cboGoodsType.SelectedIndex == 1)
                strFilter += string.Format(" and bill_type = '进货'", new object[0]);
            if (cboGoodsType.SelectedIndex == 2)
                strFilter += string.Format(" and bill_type = '退货'", new object[0]);

            if (txtGoodsNo.Text.Trim() != "")
                strFilter += string.Format(" and goods_no like '%{0}%'", txtGoodsNo.Text.Trim().Replace("'", "''"));
            if (cboSupplier.Text.Trim() != "")
                strFilter += string.Format(" and supplier_name like '%{0}%'", cboSupplier.Text.Trim().Replace("'", "''"));
            if (cboStorages.Text.Trim() != "")
                strFilter += string.Format(" and storage_name = '{0}'", cboStorages.Text.Trim().Replace("'", "''"));
            if (txtGoodsName.Text.Trim() != "")
                strFilter += string.Format(" and goods_name like '%{0}%'", txtGoodsName.Text.Trim().Replace("'", "''"));

            // The exclusive-or filters only when exactly one box is ticked: the first alone keeps
            // is_paid = 1, the second alone keeps is_paid = 0, and both or neither leave payment
            // unfiltered.
            if (chkFaHuiRequest.Checked ^ chkPIHuiRequest.Checked)
                strFilter += string.Format(" and is_paid = {0}", chkFaHuiRequest.Checked ? "1" : "0");

            // Removes the leading " and " left by the first appended condition, so the expression
            // starts with a field name.
            if (strFilter.Length > 0)
                strFilter = strFilter.Remove(0, " and ".Length);

            try
            {
                (gcInList.DataSource as DataTable).DefaultView.RowFilter = strFilter;
            }
            catch (Exception ex)
            {
                // Any exception raised while setting the filter is reported with this message, and
                // the view keeps its previous filter.
                ZalneNex.PublicFunc.MsgError("请按正确的表达式输入，你输入的表达式错误");
            }
            #endregion 过滤
        }
        #endregion
    }
}
