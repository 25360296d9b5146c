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
            InitGridView(TM9pQTT1Dy);
            TM9pQTT1Dy.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
            InitSupplierCombo(LHHp9bBUbF, 0L);

            InitGoodsPartCombo(B0PpYxkF6N, GoodsPartInfo.规格);
            InitGoodsPartCombo(UiBpuHfk3W, GoodsPartInfo.类别);

            ThisPublic.InitGoodsCountPattern(new GridColumn[] { g4up0nUdBT, OPPptAaSXZ, AYEpsAkFOR, DOSu1u1gv4 });

            // 权限  
            zalbeVo.Data.ThisPublic.HasPowerCostOrProfit(true, TM9pQTT1Dy, new GridColumn[] { VYnuyRIrp3, ltCprkeck3, wiBp3VxX2j, YpHuew4XHe, swauOhji8S, YIBpqORFG3, uXnuSQTC9Z });
            zalbeVo.Data.ThisPublic.HasPowerCostOrProfit(false, TM9pQTT1Dy, new GridColumn[] { aDWpOkXwPq });
            // Only one pair of cost columns is kept, chosen by the cost settle type. Removal comes
            // after the permission calls that list these columns.
            if (SysCfg.m_nCostSettleType != 0) {
                TM9pQTT1Dy.Columns.Remove(swauOhji8S);
                TM9pQTT1Dy.Columns.Remove(VYnuyRIrp3);
            } else {
                TM9pQTT1Dy.Columns.Remove(YpHuew4XHe);
                TM9pQTT1Dy.Columns.Remove(ltCprkeck3);
            }

            InitPopMenu();
            BindInputHelper();
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(TM9pQTT1Dy, P6ppzWDFnZ, this.Name);

            // Set just before the first refresh, once the grid, column permissions and input
            // helpers are ready.
            yvJu55pBxf = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void BindInputHelper() {
            HelpManager.Instance.Add(this, HelpType.商品浏览);
            oZbuLbWY1G.Focus();
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
            if (!SysCfg.m_bUseLibAlarm) {
                return;
            }
            DataRow dr = TM9pQTT1Dy.GetDataRow(e.RowHandle);
            if (dr == null) {
                return;
            }
            long lnQty = (long)IsNullValue(dr["余LinkQty"], 0L);
            // Red applies only when 余LinkQty is positive and 余LinkCost is below 最小库存. A null value
            // counts as 0 through GetDataSum.
            if (lnQty > 0) {
                double dQty = (double)IsNullValue(dr["余LinkCost"], 0d);
                double dMin = (double)IsNullValue(dr["最小库存"], 0d);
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
            // The flag is set only at the end of InitCtrl, so refreshes fired earlier return here,
            // including the one caused by RefreshBasData setting SelectedIndex in the constructor.
            if (!yvJu55pBxf) {
                return;
            }
            // The focus is saved as a row handle and set again after the reload and filter, so it
            // may land on a different row if the data changed.
            int lnRow = TM9pQTT1Dy.FocusedRowHandle;

            // 查询 
            string strSql = "";
            // The seventh option queries all data without dates. The combo's text editor is
            // hidden, so Text is always one of the added items.
            if (oZbuLbWY1G.Text == "全部") {
                strSql = string.Format(GoodsViewSql);
            } else {
                // Dates are passed as yyyy-MM-dd, taken from the start and end editors.
                strSql = string.Format(GoodsViewSql + " ", ((DateTime)U4luQy9XYg.EditValue).ToString("yyyy-MM-dd"),
                                    ((DateTime)duquj9Q0Tx.EditValue).ToString("yyyy-MM-dd"));
            }
            DataTable dt = DataMgr.Instance.ExecuteForTable(strSql);
            this.M4Upj0pbXf.DataSource = dt;

            Filter();
            TM9pQTT1Dy.FocusedRowHandle = lnRow;
        }
        // 得到你输入的查询字段并将其组合
        protected void Filter() {
            string strSql = "";
            if (UiBpuHfk3W.Text.Trim() != "") {
                strSql = strSql + " and TypeFlag like '*" + EscapeFilterValue(UiBpuHfk3W.Text.Trim()) + "*'";
            }
            if (Terp56hggA.Text.Trim() != "") {
                strSql = strSql + " and 名称标识 like '*" + EscapeFilterValue(Terp56hggA.Text.Trim()) + "*'";
            }
            if (B0PpYxkF6N.Text.Trim() != "") {
                strSql = strSql + " and SpecFlag like '*" + EscapeFilterValue(B0PpYxkF6N.Text.Trim()) + "*'";
            }
            if (hLCpPVcEfQ.EditValue != null && hLCpPVcEfQ.Text.Trim() != "") {
                strSql = strSql + " and 规格 like '*" + EscapeFilterValue(hLCpPVcEfQ.Text.Trim()) + "*'";
            }
            if (WGEpNXpbJS.Text.Trim() != "") {
                strSql = strSql + " and 货号 like '*" + EscapeFilterValue(WGEpNXpbJS.Text.Trim()) + "*'";
            }
            if (LHHp9bBUbF.Text.Trim() != "") {
                strSql = strSql + " and 类型代码 like '*" + EscapeFilterValue(LHHp9bBUbF.Text.Trim()) + "*'";
            }
            if (Ujtpij7LD7.Checked) {
                // With the alarm box checked, rows must also meet this quantity or minimum-stock
                // condition.
                strSql = strSql + string.Format(" and (余LinkQty > 0 or 余LinkCost < 最小库存)");
            }
            if (VHBuTq5rSF.Text.Trim() != "") {
                strSql = strSql + " and 名称 like '*" + EscapeFilterValue(VHBuTq5rSF.Text.Trim()) + "*'";
            }

            // Every clause starts with " and", so the first one is dropped to leave a valid
            // expression. With no criteria the filter stays empty and all rows show.
            if (strSql.Length > 0) {
                strSql = strSql.Remove(0, " and".Length);
            }
            // If the filter is rejected, the error is logged and the view keeps its previous
            // filter.
            try {
                (M4Upj0pbXf.DataSource as DataTable).DefaultView.RowFilter = strSql; 
            } catch (Exception ex) { Logger.Instance.Error("过滤字符串非法:" + strSql, ex); }
        }

        private static string EscapeFilterValue(string value) {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value) {
                // Square brackets make '*' and '%' literal in a DataView LIKE pattern; the
                // brackets themselves are bracketed so they don't open a character set.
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
            U4luQy9XYg.DateTime = System.DateTime.Now;
            duquj9Q0Tx.DateTime = System.DateTime.Now;

            oZbuLbWY1G.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            oZbuLbWY1G.Properties.Items.Add("本日");
            oZbuLbWY1G.Properties.Items.Add("最近30天");
            oZbuLbWY1G.Properties.Items.Add("本月");
            oZbuLbWY1G.Properties.Items.Add("本周");
            oZbuLbWY1G.Properties.Items.Add("本季");
            oZbuLbWY1G.Properties.Items.Add("本年");
            oZbuLbWY1G.Properties.Items.Add("全部");
            oZbuLbWY1G.SelectedIndexChanged += new EventHandler(DateRange_SelectedIndexChanged);
            // Index 6 is the seventh option, so the screen opens with the full, undated query.
            oZbuLbWY1G.SelectedIndex = 6;
        }

        /// <summary>
        /// 设置时间查询日期更改
        /// </summary>
        private void SetQueryDate(DateTime s, DateTime s1) {
            // DateTime.MinValue means no range, so the screen falls back to the full query instead
            // of setting the editors.
            if (s == DateTime.MinValue) {
                oZbuLbWY1G.SelectedIndex = 6;
                return;
            }
            U4luQy9XYg.EditValue = s;
            duquj9Q0Tx.EditValue = s1;
        }
        #endregion

    }
}
