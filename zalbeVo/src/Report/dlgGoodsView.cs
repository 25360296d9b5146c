/*
 * Shows a goods stock list in a grid, with search fields that narrow it down. The constructor
 * fills the period combo and the dates. InitCtrl then sets up columns, combos, menus and
 * permissions, and only after that sets m_bCanRefresh and loads the data. RefreshTheData runs
 * GoodsViewSql and binds the resulting DataTable. It then calls Filter, which turns the filled
 * search fields into a DataView RowFilter on that table without querying again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using ZalneNex.Interface;
using ZalneNex.Utility;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using zalbeVo.Data;

namespace zalbeVo.Report {
    public partial class dlgGoodsView : XtraForm, IRefresh, IPrint, IExport {
        public dlgGoodsView() {
            InitializeComponent();
            RefreshBasData();
        }

        private void InitCtrl(object sender, EventArgs e) {
            InitGridView(gvGoods);
            gvGoods.CustomDrawCell += new RowCellCustomDrawEventHandler(gvGoods_CustomDrawCell);
            InitSupplierCombo(cmbSupplier, 0L);

            InitGoodsPartCombo(cmbSpec, GoodsPartInfo.规格);
            InitGoodsPartCombo(cmbType, GoodsPartInfo.类别);

            ThisPublic.InitGoodsCountPattern(new GridColumn[] { colStockQty, colAlarmQty, colStock, colAlarm });

            // 权限  
            zalbeVo.Data.ThisPublic.HasPowerCostOrProfit(true, gvGoods, new GridColumn[] { colStockAmount, colCostAmount, colCostRef, colCost, colAvgCost, colAvgCostRef, colAmountRef });
            zalbeVo.Data.ThisPublic.HasPowerCostOrProfit(false, gvGoods, new GridColumn[] { colProfit });
            // A nonzero settle type keeps colCost and colCostAmount and drops the average-cost
            // pair; zero keeps colAvgCost and colStockAmount and drops the other two.
            if (SysCfg.m_nCostSettleType != 0) {
                gvGoods.Columns.Remove(colAvgCost);
                gvGoods.Columns.Remove(colStockAmount);
            } else {
                gvGoods.Columns.Remove(colCost);
                gvGoods.Columns.Remove(colCostAmount);
            }

            InitPopMenu();
            BindInputHelper();
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gvGoods, popupMenu, this.Name);

            // Until this flag is set, RefreshTheData returns at once, so events raised during
            // setup load nothing.
            m_bCanRefresh = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void BindInputHelper() {
            HelpManager.Instance.Add(this, HelpType.商品浏览);
            cmbPeriod.Focus();
        }

        private void gvGoods_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
            // Red marking is off entirely unless SysCfg.m_bUseLibAlarm is set.
            if (!SysCfg.m_bUseLibAlarm) {
                return;
            }
            // Handles that have no DataRow behind them, such as group rows, yield null and are
            // skipped.
            DataRow dr = gvGoods.GetDataRow(e.RowHandle);
            if (dr == null) {
                return;
            }
            // Null cells count as zero, so a row with no 余LinkQty is never marked.
            long lnQty = (long)IsNullValue(dr["余LinkQty"], 0L);
            if (lnQty > 0) {
                double dQty = (double)IsNullValue(dr["余LinkCost"], 0d);
                double dMin = (double)IsNullValue(dr["最小库存"], 0d);
                // Only rows with positive 余LinkQty are checked; for example, 余LinkCost 3 against
                // 最小库存 5 turns the cell text red.
                if (dQty < dMin) {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        #region IRefresh Members

        /// <summary>
        /// 查全部库存的统计报表
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e) {
            if (!m_bCanRefresh) {
                return;
            }
            // The focused row handle is restored after rebinding and filtering; it is a grid
            // position, so the row it points to may change when the data changes.
            int lnRow = gvGoods.FocusedRowHandle;

            // 查询 
            string strSql = "";
            if (cmbPeriod.Text == "全部") {
                // For "全部" the query text is used without date arguments; otherwise the start and
                // end dates fill placeholders {0} and {1} as yyyy-MM-dd.
                strSql = string.Format(GoodsViewSql);
            } else {
                strSql = string.Format(GoodsViewSql + " ", ((DateTime)dateStart.EditValue).ToString("yyyy-MM-dd"),
                                    ((DateTime)dateEnd.EditValue).ToString("yyyy-MM-dd"));
            }
            DataTable dt = DataMgr.Instance.ExecuteForTable(strSql);
            this.gridGoods.DataSource = dt;

            // The filter must be applied after binding, because it is set on the new table's
            // DefaultView.
            Filter();
            gvGoods.FocusedRowHandle = lnRow;
        }
        // 得到你输入的查询字段并将其组合
        protected void Filter() {
            // Each filled field adds an " and ... like '*value*'" clause, so it matches anywhere
            // in the column.
            string strSql = "";
            if (cmbType.Text.Trim() != "") {
                strSql = strSql + " and TypeFlag like '*" + EscapeFilterValue(cmbType.Text.Trim()) + "*'";
            }
            if (txtPinyin.Text.Trim() != "") {
                strSql = strSql + " and 名称标识 like '*" + EscapeFilterValue(txtPinyin.Text.Trim()) + "*'";
            }
            if (cmbSpec.Text.Trim() != "") {
                strSql = strSql + " and SpecFlag like '*" + EscapeFilterValue(cmbSpec.Text.Trim()) + "*'";
            }
            if (cmbModel.EditValue != null && cmbModel.Text.Trim() != "") {
                strSql = strSql + " and 规格 like '*" + EscapeFilterValue(cmbModel.Text.Trim()) + "*'";
            }
            if (txtNo.Text.Trim() != "") {
                strSql = strSql + " and 货号 like '*" + EscapeFilterValue(txtNo.Text.Trim()) + "*'";
            }
            if (cmbSupplier.Text.Trim() != "") {
                strSql = strSql + " and 类型代码 like '*" + EscapeFilterValue(cmbSupplier.Text.Trim()) + "*'";
            }
            if (chkStockAlarm.Checked) {
                strSql = strSql + string.Format(" and (余LinkQty > 0 or 余LinkCost < 最小库存)");
            }
            if (txtName.Text.Trim() != "") {
                strSql = strSql + " and 名称 like '*" + EscapeFilterValue(txtName.Text.Trim()) + "*'";
            }

            if (strSql.Length > 0) {
                // Drops the first " and". For example, type A and number 7 give " TypeFlag like
                // '*A*' and 货号 like '*7*'". With no fields filled, the empty string clears any
                // filter.
                strSql = strSql.Remove(0, " and".Length);
            }
            // An expression the DataView rejects is logged instead of thrown.
            try {
                (gridGoods.DataSource as DataTable).DefaultView.RowFilter = strSql; 
            } catch (Exception ex) { Logger.Instance.Error("过滤字符串非法:" + strSql, ex); }
        }

        /// <summary>
        /// Makes user text literal inside a LIKE pattern. *, %, [ and ] are bracketed and a quote
        /// is doubled, so a*b'c becomes a[*]b''c.
        /// </summary>
        private static string EscapeFilterValue(string value) {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value) {
                if (c == '*' || c == '%' || c == '[' || c == ']') {
                    sb.Append('[').Append(c).Append(']');
                } else if (c == '\'') {
                    sb.Append("''");
                } else {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        private void RefreshBasData() {
            dateStart.DateTime = System.DateTime.Now;
            dateEnd.DateTime = System.DateTime.Now;

            cmbPeriod.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            cmbPeriod.Properties.Items.Add("本日");
            cmbPeriod.Properties.Items.Add("最近30天");
            cmbPeriod.Properties.Items.Add("本月");
            cmbPeriod.Properties.Items.Add("本周");
            cmbPeriod.Properties.Items.Add("本季");
            cmbPeriod.Properties.Items.Add("本年");
            cmbPeriod.Properties.Items.Add("全部");
            // The handler is attached before the index is set, so selecting the default raises it
            // once.
            cmbPeriod.SelectedIndexChanged += new EventHandler(DateRange_SelectedIndexChanged);
            // Index 6 is "全部", the seventh item added above.
            cmbPeriod.SelectedIndex = 6;
        }

        /// <summary>
        /// 设置时间查询日期更改
        /// </summary>
        private void SetQueryDate(DateTime s, DateTime s1) {
            // DateTime.MinValue as the start resets the period to "全部" and leaves both date boxes
            // unchanged.
            if (s == DateTime.MinValue) {
                cmbPeriod.SelectedIndex = 6;
                return;
            }
            dateStart.EditValue = s;
            dateEnd.EditValue = s1;
        }
        #endregion

    }
}
