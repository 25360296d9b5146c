/*
 * Shows the customer and supplier list in a grid, filters it in memory, and opens an edit dialog
 * for the chosen row. Fill loads the full table from DataCRUD.GetCustomerInfo into the grid.
 * QueryFill only changes the RowFilter of that table's DefaultView, so it relies on Fill having
 * run first. The fields mTopRowIndex and mFocusedRowHandle carry the scroll and focus position
 * across a reload. Refresh, print and export requests arrive through the three interfaces and go
 * to Fill or to shared helpers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data;
using ZalneNex.Dev;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using zalbeVo.Data;
using System.Data;

namespace zalbeVo.Report
{
    public partial class dlgCustomerList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
    #region [提醒层内部过程]

        /// <summary>
        /// 初始化界面
        /// </summary>
        void InitGui()
        {
            InitializeComponent();

            DevFunc.InitGrid(gridView1);
            // 初始化字段列表
            DevColumnConfig.Instance.InitGridColumnConfig(gridView1, toolStrip1, tag + "/dlgCustomerList");
            ThisPublic.InitCompanyTypeInfo(tySupplierShort, 0);

            // 刷新数据
            Fill();
        } // InitGui

        /// <summary>
        /// Written by Fill before the data source is replaced, and read back by DelayFocus.
        /// </summary>
        int mTopRowIndex = 0;           // 顶行
        int mFocusedRowHandle = 0;      // 焦点行

        /// <summary>
        /// 稍后请求
        /// </summary>
        void DelayFocus()
        {
            // Runs after the queued BeginInvoke, so it overrides the first-row selection made in
            // Fill and brings back the earlier position.
            gridView1.TopRowIndex = mTopRowIndex;
            gridView1.FocusedRowHandle = mFocusedRowHandle;
        } // DelayFocus

        /// <summary>
        /// 写入数据
        /// </summary>
        void Fill()
        {
            // Saved before the reload, while the grid still shows the old rows.
            mTopRowIndex = gridView1.TopRowIndex;
            mFocusedRowHandle = gridView1.FocusedRowHandle;
            Cursor.Current = Cursors.WaitCursor;
            gridControl1.DataSource = DataCRUD.GetCustomerInfo();
            gridControl1.RefreshDataSource();

            DevFunc.SelectGridRow(gridView1, -1, 0);	// 不作比较，选中第一行
            // Posted to the message loop so the restore happens after the grid has taken in the
            // new data source.
            BeginInvoke(new MethodInvoker(DelayFocus)); // 稍后请求
            Cursor.Current = Cursors.Default;
            gridControl1.Focus();
        } // Fill

        /// <summary>
        /// 过滤表达式中的字符串转义
        /// </summary>
        static String EscapeFilterValue(String value)
        {
            // Doubles each single quote so it cannot end the quoted literal in a RowFilter
            // expression, for example O'Brien becomes O''Brien.
            return value.Replace("'", "''");
        } // EscapeFilterValue

        /// <summary>
        /// 查询
        /// </summary>
        void QueryFill()
        {
            Cursor.Current = Cursors.WaitCursor;
            String typestr = "";
            // The entry "无" counts as no type filter, like an empty box.
            if ((tySupplierShort.Text.Trim() != "")&&(tySupplierShort.Text != "无"))
            {
                // The fragment starts with " and " (five characters) so it can be appended to the
                // name condition.
                typestr = " and tySupplierShort='" + EscapeFilterValue(tySupplierShort.Text.Trim())+"'";
            }
            // Filtering works on the table already loaded and does not query again; the cast needs
            // the data source to be a DataTable.
            DataTable dt = (DataTable)gridControl1.DataSource;
            if (eCustomer.EditValue.ToString().Trim() != "")
            {
                // For name abc and type X the filter becomes "Customer like '%abc%' and
                // tySupplierShort='X'".
                dt.DefaultView.RowFilter = "Customer like '%" + EscapeFilterValue(eCustomer.EditValue.ToString().Trim()) + "%'"+typestr;
            }
            else
            {
                // Strips the leading " and ", leaving "tySupplierShort='X'"; with no type set, the
                // empty string clears the filter.
                dt.DefaultView.RowFilter = typestr.Length > 0 ? typestr.Remove(0, 5) : typestr;
            }

            // Jumps to the first row, because the old position may not fit the filtered rows.
            gridView1.TopRowIndex = 0;
            gridView1.FocusedRowHandle = 0;
            Cursor.Current = Cursors.Default;
        } // QueryFill

    #endregion LOCAL

    #region [提供对外可调用的过程]

        /// <summary>
        /// 构造函数
        /// </summary>
        public dlgCustomerList()
        {
            try
            {
                InitGui();
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, so the form is still created even if
                // loading failed.
                ZalneNex.PublicFunc.ShowExceptionErr(ex, System.Reflection.MethodBase.GetCurrentMethod(), new string[0]);
            }
        } // dlgCustomerList

        void ZalneNex.Interface.IRefresh.Run()
        {
            Fill();
        } // Refresh

        void ZalneNex.Interface.IPrint.Run(System.Windows.Forms.ToolStripItem sender)
        {
            zalbeVo.Data.ThisPublic.Print(gridControl1, tag + "/打印报表");
        } // ReportClick

        void ZalneNex.Interface.IExport.Run(System.Windows.Forms.ToolStripItem sender)
        {
            zalbeVo.Data.ThisPublic.Export(gridControl1, tag + "/导出报表");
        } // ExportClick

    #endregion PUBLIC

        private void boxColumnConfig_Click(object sender, EventArgs e)
        {
            btnColumon.PerformClick();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            zalbeVo.Data.ThisPublic.Copy(gridView1);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            btnColumon.PerformClick();
        }

        private void eCustomer_EditValueChanged(object sender, EventArgs e)
        {
            // Filters again on every edit, with no need to press the query button.
            QueryFill(); // 即时过滤
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueryFill();
        }

        private void tySupplierShort_EditValueChanged(object sender, EventArgs e)
        {
            QueryFill();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            
            // Does nothing when no row has focus.
            if (gridView1.GetFocusedDataRow() == null)
                return;
            String InputPubMode = "";
            // supplierType picks the dialog mode; any other value passes an empty mode.
            if ((String)gridView1.GetFocusedDataRow()["supplierType"]=="供应商")
            {
                InputPubMode = "供应商";
            }
            else if ((string)gridView1.GetFocusedDataRow()["supplierType"] == "客户")
            {
                InputPubMode = "客户";
            }
            zalbeVo.dlgInputPub fmInputPub = new zalbeVo.dlgInputPub(InputPubMode);
            // Reloads this list through Fill, which keeps the position, when the edit dialog
            // raises OnActiveNoChanged.
            fmInputPub.OnActiveNoChanged += Fill;
            fmInputPub.SetPub(Convert.ToInt32(gridView1.GetFocusedDataRow()["supplierType"]), int.Parse(gridView1.GetFocusedDataRow()["supplierNum"].ToString()));
            fmInputPub.ShowDialog();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row runs the same code as the modify button.
            btnModify.PerformClick();
        }
    }
}
