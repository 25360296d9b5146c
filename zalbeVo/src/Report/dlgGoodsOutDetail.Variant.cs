/*
 * Lists part movements (out, in and restore quantities and amounts) for a date range in a
 * read-only grid and opens the source document of a row on double-click. The constructor sets view
 * options and attaches the handlers; dlgOutSaleDetail_Load then fills in default dates, builds and
 * locks the columns and calls RefreshData. RefreshData reads the two date editors, queries
 * CommonDao for parts only, passes the table through ThisPublic.ComputeData and binds it to
 * gridMaster. FirstPressExportBtn reports the view's Editable flag, which the load handler sets to
 * false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalneNex;
using ZalneNex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Dev;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using zalbeVo.Data;
using zalbeVo.Properties;
using DevExpress.XtraGrid.Registrator;

namespace zalbeVo.Report
{
    /// <summary>
    /// 配件及配件销售表
    /// </summary>
    public partial class dlgGoodsOutDetail : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        public dlgGoodsOutDetail()
        {
            InitializeComponent();
            TrySetStartPosition(true);
            gvMaster.OptionsSelection.MultiSelect = true;
            gvMaster.OptionsView.ColumnAutoWidth=true;
            // The footer must be shown for the Sum summaries set on the quantity and amount
            // columns during load to be visible.
            gvMaster.OptionsView.ShowFooter = true;
            gvMaster.OptionsView.ShowGroupPanel = true; // 是否分组

            // Handlers are attached once here, in the constructor, so reloading data never adds
            // duplicate subscriptions.
            gvMaster.DoubleClick += new EventHandler(_OnGvMasterDoubleClick);
            btnRefresh.Click += new EventHandler(_OnRefresh);
        }

        /// <summary>
        /// Builds the grid, then loads the first data set; columns must exist before the name
        /// lookups below.
        /// </summary>
        private void dlgOutSaleDetail_Load(object sender, EventArgs e)
        {
            DateTime dtNow = DateTime.Now;
            // Range defaults to the current year so far: on 15 May the begin is 1 January 00:00
            // and the end is the current moment, time included.
            dateBegin.EditValue = new DateTime(dtNow.Year, 1, 1);
            dateEnd.EditValue = dtNow;

            DevFunc.InitGrid(gvMaster);

            // Columns are appended in this order, which sets their default visible order before
            // the VisibleIndex changes below.
            gvMaster.Columns.AddRange(new GridColumn[]
			{
                Data.GoodsDefine.InitGridColumn(ResultColumn.GoodsPartCode, 80, DevExpress.Utils.FixedStyle.Left, ZalneNex.Dev.DevColumnConfig.Instance),
                Data.GoodsDefine.InitGridColumn(ResultColumn.ModiSupplierCode, 60, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
				Data.GoodsDefine.InitGridColumn(ResultColumn.CustomerCode, 65, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
                Data.GoodsDefine.InitGridColumn(ResultColumn.GoodsPartName, 80, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
                Data.GoodsDefine.InitGridColumn(ResultColumn.QtyOut, 55, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
                Data.GoodsDefine.InitGridColumn(ResultColumn.UnitOut, 60, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
                Data.GoodsDefine.InitGridColumn(ResultColumn.AmountOut, 80, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
				Data.GoodsDefine.InitGridColumn(ResultColumn.QtyIn, 55, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
				Data.GoodsDefine.InitGridColumn(ResultColumn.UnitIn, 60, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
				Data.GoodsDefine.InitGridColumn(ResultColumn.AmountIn, 80, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
				Data.GoodsDefine.InitGridColumn(ResultColumn.QtyRestore, 55, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
				Data.GoodsDefine.InitGridColumn(ResultColumn.UnitRestore, 60, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
				Data.GoodsDefine.InitGridColumn(ResultColumn.AmountRestore, 80, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
				Data.GoodsDefine.InitGridColumn(ResultColumn.GoodsClass, 70, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
				Data.GoodsDefine.InitGridColumn(ResultColumn.InYear, 50, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
				Data.GoodsDefine.InitGridColumn(ResultColumn.BranchNo, 70, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
				Data.GoodsDefine.InitGridColumn(ResultColumn.SupplierCode, 60, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),

				Data.GoodsDefine.InitGridColumn(ResultColumn.KuweiCode, 65, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
				Data.GoodsDefine.InitGridColumn(ResultColumn.AveragePrice, 80, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
				Data.GoodsDefine.InitGridColumn(ResultColumn.Extra, 150, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
                Data.GoodsDefine.InitGridColumn(ResultColumn.RefCode, 100, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),
                Data.GoodsDefine.InitGridColumn(ResultColumn.RefTypeName, 80, DevExpress.Utils.FixedStyle.None, ZalneNex.Dev.DevColumnConfig.Instance),

            });

            // String indexers look columns up by field name; if no column has that name the
            // indexer gives null and the property assignment throws, so these names must match the
            // added columns.
            gvMaster.Columns["branch_no"].Visible = false;
            // Moving columns to visible positions 3 and 4 shifts the columns that were there one
            // place to the right.
            gvMaster.Columns["ModiYear"].VisibleIndex = 3;
            gvMaster.Columns["SupplierCode"].VisibleIndex = 4;

            // Both columns are found by name and must already be in the view when this runs.
            ThisPublic.SetColumnDateTime(gvMaster.Columns[ResultColumn.BUSINESS_DATE]);
            ThisPublic.SetColumnDateTime(gvMaster.Columns[ResultColumn.RefCreateTime]);

            // Only out and in quantities and amounts get footer totals; restore columns have none.
            // "{0:F2}" shows two decimals, so a sum of 12.5 reads 12.50.
            gvMaster.Columns[ResultColumn.QtyOut].SummaryItem.DisplayFormat = "{0:F2}";
            gvMaster.Columns[ResultColumn.QtyOut].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gvMaster.Columns[ResultColumn.QtyIn].SummaryItem.DisplayFormat = "{0:F2}";
            gvMaster.Columns[ResultColumn.QtyIn].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gvMaster.Columns[ResultColumn.AmountOut].SummaryItem.DisplayFormat = "{0:F2}";
            gvMaster.Columns[ResultColumn.AmountOut].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gvMaster.Columns[ResultColumn.AmountIn].SummaryItem.DisplayFormat = "{0:F2}";
            gvMaster.Columns[ResultColumn.AmountIn].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            // Each column is locked on its own as well as through the view-wide flag below.
            gvMaster.Columns[ResultColumn.GoodsPartCode].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.ModiSupplierCode].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.CustomerCode].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.GoodsPartName].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.QtyOut].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.UnitOut].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.AmountOut].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.QtyIn].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.UnitIn].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.AmountIn].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.QtyRestore].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.UnitRestore].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.AmountRestore].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.GoodsClass].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.BranchNo].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.SupplierCode].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.KuweiCode].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.AveragePrice].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.Extra].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.RefCode].OptionsColumn.AllowEdit = false;
            gvMaster.Columns[ResultColumn.RefTypeName].OptionsColumn.AllowEdit = false;

            // Turns off editing for the whole view; FirstPressExportBtn returns this flag, so it
            // gives false once load has run.
            gvMaster.OptionsBehavior.Editable = false;

            // The first query runs with the default dates set at the top of this method.
            RefreshData();
        }

        // 刷新
        public void RefreshData()
        {
            // Both date editors must hold a DateTime here, because EditValue is unboxed directly.
            DateTime dtBegin = (DateTime)dateBegin.EditValue;
            DateTime dtEnd = (DateTime)dateEnd.EditValue;
            
            // GoodsClass.Part limits the query to part records between the two dates.
            DataTable dt = CommonDao.Instance.GetGoodsDetailAccount(dtBegin, dtEnd, GoodsClass.Part);
            // The table is processed before binding, so the grid and its footer sums see the table
            // only after ComputeData has run.
            ThisPublic.ComputeData(dt);
            gridMaster.DataSource = dt;
            // Forces the grid to re-read the table even when the same DataSource object is
            // reassigned.
            gridMaster.RefreshDataSource();
        }

        private void _OnGvMasterDoubleClick(object sender, EventArgs e)
        {
            // An empty view has no row to open.
            if (gvMaster.RowCount <= 0)
                return;

            // Negative handles are not data rows, such as group rows when the grid is grouped, so
            // GetDataRow cannot be used on them.
            if (gvMaster.FocusedRowHandle < 0)
                return;

            // Only the focused row is opened, even though multi-select lets several rows be
            // selected.
            DataRow dr = gvMaster.GetDataRow(gvMaster.FocusedRowHandle);

            string billNo = dr[ResultColumn.RefCode].ToString();
            // The row's reference type name and code are passed on so dlgInvPartDetail can show
            // the matching document.
            dlgInvPartDetail.ShowDetail(dr[ResultColumn.RefTypeName].ToString(),billNo);
        }

        #region IPrint Members

        public void SetCaption()
        {
        }

        public void SetFooter()
        {
        }

        public void SetHeader()
        {
        }

        public void SetMasterTableView()
        {
        }

        public void PreviewPrint(bool isDesign)
        {
        }

        #endregion

        #region IExport Members

        /// <summary>
        /// Returns the view's Editable flag as the answer for the first export press.
        /// </summary>
        public bool FirstPressExportBtn()
        {
            return gvMaster.OptionsBehavior.Editable;
        }

        #endregion
    }
}
