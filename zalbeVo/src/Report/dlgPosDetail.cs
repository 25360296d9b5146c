/*
 * Shows POS sales detail rows in a grid. Each ShowDetail overload opens a new form preset with a
 * goods number or a flow number. The constructor fills the period choices and date hooks. Load
 * sets up the grid and combos, allows refreshing and runs the first query. RefreshTheData reloads
 * rows from vPosDetail, limited only by date. Filter then narrows the loaded table in memory with
 * a RowFilter built from the other controls, so changing those controls needs no new query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using zalbeVo.Data;

namespace zalbeVo.Report
{
    /// <summary>
    /// 销售明细
    /// </summary>
    public partial class dlgPosDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region 靠前的方法
        /// <summary>
        /// 显示销售明细
        /// </summary>
        /// <param name="strGoodsNo"></param>
        public static void ShowDetail(DateTime dt1, DateTime dt2, string strGoodsNo)
        {
            dlgPosDetail dlg = new dlgPosDetail();
            dlg.txtGoods.Text = strGoodsNo;
            // Non-minimum dates are written straight into the date editors, which raise
            // EditValueChanged and so reach RefreshTheData.
            dlg.SetDateTime(dt1, dt2);
            dlg.Show();
        }
        /// <summary>
        /// 根据交易流水号查询
        /// </summary>
        /// <param name="strFlowNo"></param>
        public static void ShowDetail(string strFlowNo)
        {
            dlgPosDetail dlg = new dlgPosDetail();
            dlg.txtFlowNo.Text = strFlowNo;
            // MinValue makes SetDateTime select the "全部" (all) period, so rows with this flow
            // number are found at any date.
            dlg.SetDateTime(DateTime.MinValue, DateTime.MinValue);
            dlg.Show();
        }
        #endregion

        public dlgPosDetail()
        {
            InitializeComponent();
            // InitDate runs before Load, so its SelectedIndex change and its date hooks fire while
            // the form is being built.
            this.InitDate();
        }

        #region 初始化

        void dlgPosDetail_Load(object sender, EventArgs e)
        {
            InitGrid(this.gvDetail);
            InitOperatorCombo(this.cmbOperator);
            InitGoodsTypeCombo(this.cmbGoodsType);
            InitCustomerCombo(this.cmbCustomer, 0L);

            // Every PosType member is added to the checked combo already ticked, with its numeric
            // value as the item value, so all POS types are included by default.
            foreach (PosType k in (PosType[])Enum.GetValues(typeof(PosType)))
            {
                this.cmbPosType.Properties.Items.Add((long)k, k.ToString(), CheckState.Checked, true);
            }

            DevExpress.XtraGrid.Columns.GridColumn[] colsCountPattern = new DevExpress.XtraGrid.Columns.GridColumn[] { this.colQty };
            ThisPublic.InitGoodsCountPattern(colsCountPattern);

            ThisPublic.HasPowerCostOrProfit(true, this.gvDetail, this.colCost);
            ThisPublic.HasPowerCostOrProfit(false, this.gvDetail, this.colProfit, this.colProfitRate);

            InitPopMenu();

            // Runs after InitPopMenu because it takes the popupMenu that InitPopMenu has set up.
            InitGridColumnConfig(GetColumnConfig(), gvDetail, popupMenu, this.Name);

            // Refreshing is turned on only here, after the grid and combos exist; RefreshTheData
            // and Filter return early while this flag is false.
            this.m_bCanRefresh = true;
            RefreshTheData(null, EventArgs.Empty);
            InitHelp();
        }
        #endregion

        #region 查询
        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!this.m_bCanRefresh)
                return;

            string sql = null;

            DataTable tb = null;
            // "1=1" lets the optional date condition be added with a leading " and ".
            sql = string.Format("select a.* from vPosDetail a where 1=1");
            // "全部" (all) drops the date limit; every other period uses the range in dateStart and
            // dateEnd.
            if (this.cmbPeriod.Text != "全部")
                sql += string.Format(" and a.dDate {0}", FormatBetweenDateTime(this.dateStart, this.dateEnd));
            sql += " order by a.dDate";
            tb = DataMgr.Instance.ExecuteForTable(sql);
            this.gridDetail.DataSource = tb;
            // The new table replaces the old one, so the row filter must be applied again to it.
            Filter();
        }

        protected void Filter()
        {
            if (!this.m_bCanRefresh)
                return;

            // Each condition adds a " and ..." clause; for example, operator 3 alone gives " and
            // iTgFS=3 ", which is later trimmed to "iTgFS=3 ". An empty string clears the filter
            // and shows all rows.
            string filter = "";
            if (this.cmbOperator.Text.Trim() != "")
                filter += " and iTgFS=" + this.cmbOperator.Text.Trim() + " ";

            if (this.txtPosTypeNo.Text.Trim() != "")
                filter += " and iPosType=" + this.txtPosTypeNo.Text.Trim() + " ";

            if (this.txtFlowNo.Text.Trim() != "")
                filter += " and sFlowNo='" + this.txtFlowNo.Text.Trim() + "' ";

            if (this.txtGoods.Text.Trim() != "")
                filter += " and iGdGID=" + this.txtGoods.Text.Trim() + " ";

            if (this.txtTallyMan.Text.Trim() != "")
                filter += " and sTallyMan='" + this.txtTallyMan.Text.Trim() + "' ";

            // The two remainders keep only the bit worth 262144 in iBillTgFS.
            if (this.txtBill.EditValue != null && this.txtBill.Text.Trim() != "")
                filter += " and ((iBillTgFS%524288)-(iBillTgFS%262144))=" + this.txtBill.Text.Trim() + " ";

            // A row filter has no '&': the two remainders keep the adjacent bits of the mask
            // 262144*3. The chosen value is shifted by the same factor, e.g. a value of 2 compares
            // against 524288.
            if (this.cmbGoodsType.Text.Trim() != "")
                filter += " and (((iBillTgFS%(262144*4))-(iBillTgFS%262144))=(262144*" + this.cmbGoodsType.Text.Trim() + ")) ";

            // The checked combo's EditValue is the comma-joined list of ticked values, which drops
            // straight into the IN list.
            if (( this.cmbPosType.EditValue as string) != "")
                filter += " and iPosType in (" + this.cmbPosType.EditValue + ") ";

            if(this.cmbCustomer.Text.Trim() != "")
                filter += " and iClass=" + this.cmbCustomer.Text.Trim() + " ";

            // Strips the leading " and " so the expression starts with its first condition.
            if (filter.Length > 0)
                filter = filter.Remove(0, " and ".Length);

            try
            {
                (this.gridDetail.DataSource as DataTable).DefaultView.RowFilter = filter;

            }
            catch (Exception e)
            {
                // A filter that will not parse, for example non-numeric text in a numeric
                // comparison, is logged together with the filter text instead of stopping the
                // form.
                ZalneNex.Utility.Logger.Instance.Error(filter, e);
            }
        }
        #endregion
        
        /// <summary>
        /// 初始化日期选择
        /// </summary>
        void InitDate()
        {
            this.dateStart.DateTime = DateTime.Now;
            this.dateEnd.DateTime = DateTime.Now;
            this.cmbPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateStart.EditValueChanged += new EventHandler(RefreshTheData);
            this.dateEnd.EditValueChanged += new EventHandler(RefreshTheData);
            this.cmbPeriod.Properties.Items.Add("自定义");
            this.cmbPeriod.Properties.Items.Add("当天");
            this.cmbPeriod.Properties.Items.Add("本周");
            this.cmbPeriod.Properties.Items.Add("本月");
            this.cmbPeriod.Properties.Items.Add("本季");
            this.cmbPeriod.Properties.Items.Add("本年");
            this.cmbPeriod.Properties.Items.Add("全部");
            this.cmbPeriod.SelectedIndexChanged += new EventHandler(cmbTimeRange_SelectedIndexChanged);
            // Index 1 is "当天" (today), so the form opens on the current day.
            this.cmbPeriod.SelectedIndex = 1;
        }

        void SetDateTime(DateTime dtBegin, DateTime dtEnd)
        {
            if (dtBegin != DateTime.MinValue)
            {
                this.dateStart.EditValue = dtBegin;
                this.dateEnd.EditValue = dtEnd;
                return;
            }
            // Index 6 is "全部" (all), the last item added in InitDate.
            this.cmbPeriod.SelectedIndex = 6;
        }

        void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            DataRow row = this.gvDetail.GetDataRow(e.RowHandle) as DataRow;

            if (row == null)
                return;
        }

        void InitHelp()
        {
            HelpAdd(GetHelpManager(), this, ZalneNex.Utility.HelpType.销售明细);

            // Adds help to the period combo, the one control whose choice sets the queried date
            // range.
            SetTipInfo(this.cmbPeriod);
        }
    }
}
