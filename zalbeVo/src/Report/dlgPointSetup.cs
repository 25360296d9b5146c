/*
 * A dialog with two grids for moving rows from one table to another. The left grid holds the
 * result of a query run against the shared data manager. The right grid starts as an empty table
 * with the same columns. The user ticks rows through a boolean column, by double-click or the
 * context menu, and Add or Remove moves the ticked rows across; Add also sets a flag and a numeric
 * value, or null, on each row it moves. Each grid has a text box whose trimmed text becomes its
 * table's DataView.RowFilter. Nothing in the dialog runs until the Load handler sets isLoaded.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace zalbeVo.Report
{
    public partial class dlgPointSetup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// False until the Load handler has bound both grids; RefreshTheData, Filter and
        /// FilterRight return at once while it is false, so filter events raised during
        /// construction never touch an unbound grid.
        /// </summary>
        private bool isLoaded;
        private bool changed;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dlgPointSetup()
        {
            RtFNK9JwwZ();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dlgPointSetup_Load(object sender, EventArgs e)
        {
            // Each grid gets the shared grid setup first and then multi-select, which
            // SetSelectedChecked depends on because it reads GetSelectedRows.
            xKU7KWbOO9968I1HBdNG(gridView1);
            Au9VuJbOakGpnLo4N134(zdwhuDbO33gOZtUhUnGU(gridView1), true);
            xKU7KWbOO9968I1HBdNG(gridView2);
            Au9VuJbOakGpnLo4N134(zdwhuDbO33gOZtUhUnGU(gridView2), true);
            InitControls();
            // isLoaded must be set before the refresh, or RefreshTheData would return at its guard
            // and both grids would stay unbound.
            isLoaded = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitControls()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!isLoaded)
                return;
            // The query text is looked up and passed through string.Format with an empty argument
            // array.
            string sql = (string)djikFQbOB9W8s50KtNVZ(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(124882), new object[0]);
            // Runs the query through DataMgr.Instance, which the helper casts to Sqlite, so the
            // data manager must be of that type or the cast throws.
            System.Data.DataTable table = (DataTable)pi7hgubOrOkYZdEq3W6c(zLJOJEbOAmrvWBLu2Qpb(), sql);
            // The left grid gets the full result. The right grid gets Clone(), which has the same
            // columns and no rows, so every refresh empties the right side. ImportRow in Add and
            // Remove depends on the two tables sharing this schema.
            yqmdqbbOEyX3FYtyS3rG(gridControl1, table);
            yqmdqbbOEyX3FYtyS3rG(gridControl2, LY7NHRbOGC2TnuaOGabD(table));
            // Only the left filter is reapplied. The new right table has no rows and its
            // DefaultView has no RowFilter until the right text changes.
            Filter();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void Filter()
        {
            if (!isLoaded)
                return;
            // An empty filter string clears RowFilter, so all rows show when the box is null,
            // empty or only whitespace.
            string filter = "";
            // Checks EditValue for null before reading Text. Only text that is still non-empty
            // after trimming builds a filter. For example, "  ab " becomes "ab", which is placed
            // into the looked-up pattern.
            if (Ie5PxGbOSNFTfjpc1Omt(leftFilterTextEdit) != null
                && CbDSLlbOYlCxD77csCOO(DDw2nxbO8m60CsB278Q1(CnC16ybORp5R0qDF8mZY(leftFilterTextEdit)), ""))
            {
                filter = (string)a8QlbqbOnyg0REVZfSdV(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125506), DDw2nxbO8m60CsB278Q1(CnC16ybORp5R0qDF8mZY(leftFilterTextEdit)));
            }
            // Assigning RowFilter throws when the built expression does not parse, for example
            // when the typed text breaks the pattern's syntax. The error is shown together with
            // the filter text, and the view keeps its previous filter.
            try
            {
                wLSpd2b3bppfGao6H8Zm(LCUUlgb36SSrbcZSSEe8(yyOQ3WbOzLKrCKycLVU8(gridControl1) as System.Data.DataTable), filter);
            }
            catch (Exception ex)
            {
                j4cFpKb3P1FvgoqwXmNs(ex, n7PWrPb3mw1Vemuc0cZ8(), new string[] { filter });
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void FilterRight()
        {
            if (!isLoaded)
                return;
            // Same steps as Filter, applied to the right box and the right grid's table.
            string filter = "";
            if (Ie5PxGbOSNFTfjpc1Omt(rightFilterTextEdit) != null
                && CbDSLlbOYlCxD77csCOO(DDw2nxbO8m60CsB278Q1(CnC16ybORp5R0qDF8mZY(rightFilterTextEdit)), ""))
            {
                filter = (string)a8QlbqbOnyg0REVZfSdV(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125506), DDw2nxbO8m60CsB278Q1(CnC16ybORp5R0qDF8mZY(rightFilterTextEdit)));
            }
            try
            {
                wLSpd2b3bppfGao6H8Zm(LCUUlgb36SSrbcZSSEe8(yyOQ3WbOzLKrCKycLVU8(gridControl2) as System.Data.DataTable), filter);
            }
            catch (Exception ex)
            {
                j4cFpKb3P1FvgoqwXmNs(ex, n7PWrPb3mw1Vemuc0cZ8(), new string[] { filter });
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LeftFilter_Changed(object sender, EventArgs e)
        {
            // Reruns the left filter on every change, so the view follows the text as it is typed.
            Filter();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ClearLeftFilter_Click(object sender, EventArgs e)
        {
            // Setting EditValue to null makes the null check in Filter fail, so the next left
            // filter run assigns an empty RowFilter.
            WdQxwkb3ZqiE2ZY2GifT(leftFilterTextEdit, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RightFilter_Changed(object sender, EventArgs e)
        {
            FilterRight();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ClearRightFilter_Click(object sender, EventArgs e)
        {
            WdQxwkb3ZqiE2ZY2GifT(rightFilterTextEdit, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddButton_Click(object sender, EventArgs e)
        {
            // point is only written to rows when hasPoint is true; its starting value of 1 is
            // replaced whenever the check box is unchecked.
            double point = 1d;
            bool hasPoint = false;
            // When the no-value box is checked, the editor is not read at all, and rows get false
            // and DBNull.
            if (!HiJOV8b3H5LYLRpCINKc(noPointCheckEdit))
            {
                hasPoint = true;
                point = (double)XgvTjBb3esasuEV7ZRVq(e4VkInb34g03JiDTWH1f(s1RaMob3smesf5i7wGiH(pointCalcEdit)));
                // Zero is accepted and negative values are rejected. The error appears on the
                // editor and the method returns before any row moves.
                if (point < 0d)
                {
                    Llun3Ob3kWYJU4ZPpJm1(pointCalcEdit, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125654));
                    return;
                }
            }

            // Clears the focused row so that no grid row is focused while rows are removed from
            // the bound table.
            BPyQmYb3xu7kWHPrTJHf(gridView1, -1);
            System.Data.DataTable source = yyOQ3WbOzLKrCKycLVU8(gridControl1) as System.Data.DataTable;
            System.Data.DataTable target = yyOQ3WbOzLKrCKycLVU8(gridControl2) as System.Data.DataTable;
            bool moved = false;
            // Walks backwards because rows are removed from source.Rows inside the loop. Going
            // forward with rows 0, 1 and 2 all ticked, removing row 0 would shift old row 1 to
            // index 0, and the loop would skip it. The loop reads Rows, not the filtered view, so
            // ticked rows hidden by the filter move too.
            for (int i = jslTYWb3D5Z1glUqngW4(SgmRu5b3177YcpVRdK44(source)) - 1; i >= 0; i--)
            {
                System.Data.DataRow row = (DataRow)Lr8sATb3NkSEB06uCB3W(SgmRu5b3177YcpVRdK44(source), i);
                // The tick column must hold a bool in every row, because a DBNull there makes this
                // cast throw.
                bool selected = (bool)pD28TNb3jtljsEicAI4j(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(43530));
                if (!selected)
                    continue;
                // The tick is cleared before the copy, so the row arrives unticked in the target
                // table.
                gsAjdEb3Ji1jFx3lNc0v(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(43530), false);
                gsAjdEb3Ji1jFx3lNc0v(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125678), hasPoint);
                if (hasPoint)
                    gsAjdEb3Ji1jFx3lNc0v(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125700), point);
                else
                    gsAjdEb3Ji1jFx3lNc0v(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125700), System.DBNull.Value);
                // ImportRow copies the row's current values into the target while the row still
                // belongs to the source. Only after that is the row removed from the source.
                aI3t2db3f8FbbKUG5vmq(target, row);
                P20srUb3K7D5tixm6I80(SgmRu5b3177YcpVRdK44(source), row);
                moved = true;
            }
            // No ticked row in the whole source table, filtered-out rows included, produces an
            // error message instead of a move.
            if (!moved)
                Wah28cb3CjSjKBcMyGsn(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125722));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RemoveButton_Click(object sender, EventArgs e)
        {
            // The mirror of AddButton_Click, from the right table back to the left. The flag and
            // value columns are left as Add set them.
            BPyQmYb3xu7kWHPrTJHf(gridView2, -1);
            System.Data.DataTable target = yyOQ3WbOzLKrCKycLVU8(gridControl1) as System.Data.DataTable;
            System.Data.DataTable source = yyOQ3WbOzLKrCKycLVU8(gridControl2) as System.Data.DataTable;
            bool moved = false;
            for (int i = jslTYWb3D5Z1glUqngW4(SgmRu5b3177YcpVRdK44(source)) - 1; i >= 0; i--)
            {
                System.Data.DataRow row = (DataRow)Lr8sATb3NkSEB06uCB3W(SgmRu5b3177YcpVRdK44(source), i);
                bool selected = (bool)pD28TNb3jtljsEicAI4j(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(43530));
                if (!selected)
                    continue;
                gsAjdEb3Ji1jFx3lNc0v(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(43530), false);
                aI3t2db3f8FbbKUG5vmq(target, row);
                P20srUb3K7D5tixm6I80(SgmRu5b3177YcpVRdK44(source), row);
                moved = true;
            }
            if (!moved)
                Wah28cb3CjSjKBcMyGsn(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125758));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CheckMenuItem_Click(object sender, EventArgs e)
        {
            // SourceControl is the control that opened the shared menu. Only gridControl1 counts
            // as the left grid; any other source, null included, is treated as the right grid.
            SetSelectedChecked(true, pc8tZUb3p2U58E821lwE(contextMenuStrip1) == (object)gridControl1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UncheckMenuItem_Click(object sender, EventArgs e)
        {
            SetSelectedChecked(false, pc8tZUb3p2U58E821lwE(contextMenuStrip1) == (object)gridControl1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetSelectedChecked(bool isChecked, bool isLeft)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
            if (!isLeft)
                view = gridView2;
            int[] selectedRows = (int[])auhfTsb3woHTejGcZ5Se(view);
            if (selectedRows.Length == 0)
            {
                Wah28cb3CjSjKBcMyGsn(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125800));
                return;
            }
            foreach (int rowHandle in selectedRows)
            {
                // Row handles from GetSelectedRows are turned into the DataRow behind each handle,
                // so the write reaches the bound table.
                System.Data.DataRow row = (DataRow)rqN9E4b3qpq8biBJdJlL(view, rowHandle);
                gsAjdEb3Ji1jFx3lNc0v(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(43530), isChecked);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LeftView_DoubleClick(object sender, EventArgs e)
        {
            // GetFocusedDataRow gives null when no data row is focused, and a double-click then
            // does nothing.
            System.Data.DataRow row = (DataRow)DNafstb35EdwVa1LDKIJ(gridView1);
            if (row == null)
                return;
            bool selected = (bool)pD28TNb3jtljsEicAI4j(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(43530));
            // Flips the tick on the focused row, so double-clicking twice restores it.
            gsAjdEb3Ji1jFx3lNc0v(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(43530), !selected);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RightView_DoubleClick(object sender, EventArgs e)
        {
            System.Data.DataRow row = (DataRow)DNafstb35EdwVa1LDKIJ(gridView2);
            if (row == null)
                return;
            bool selected = (bool)pD28TNb3jtljsEicAI4j(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(43530));
            gsAjdEb3Ji1jFx3lNc0v(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(43530), !selected);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void NoPointCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the editor enabled only when the no-value box is unchecked, which matches
            // AddButton_Click reading the editor only in that case.
            PefKn2b3LbwbVPP2LgcS(pointCalcEdit, !HiJOV8b3H5LYLRpCINKc(noPointCheckEdit));
        }

        #region 界面创建部分
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// One context menu serves both grids; its handlers tell them apart through SourceControl.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        /// <summary>
        /// Read by AddButton_Click as a decimal converted to double, with negative values rejected.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit pointCalcEdit;
        private DevExpress.XtraEditors.CheckEdit noPointCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// The left and right filter boxes feed Filter and FilterRight respectively.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit leftFilterTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.TextEdit rightFilterTextEdit;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        #endregion

        /// <summary>
        /// One-line wrappers over control, DataTable and shared-library members that the handlers
        /// above call.
        /// </summary>
        private static void xKU7KWbOO9968I1HBdNG(DevExpress.XtraGrid.Views.Grid.GridView view) { ZalneNex.Dev.DevFunc.InitGrid(view); }
        private static object zdwhuDbO33gOZtUhUnGU(DevExpress.XtraGrid.Views.Grid.GridView view) { return view.OptionsSelection; }
        private static void Au9VuJbOakGpnLo4N134(object options, bool value) { ((DevExpress.XtraGrid.Views.Grid.GridOptionsSelection)options).MultiSelect = value; }
        /// <summary>
        /// string.Format with the looked-up text as the format; an empty args array leaves a text
        /// with no placeholders unchanged.
        /// </summary>
        private static object djikFQbOB9W8s50KtNVZ(object format, object[] args) { return string.Format((string)format, args); }
        private static object zLJOJEbOAmrvWBLu2Qpb() { return zalbeVo.Data.DataMgr.Instance; }
        private static object pi7hgubOrOkYZdEq3W6c(object db, string sql) { return ((ZalneNex.Db.Sqlite)db).ExecuteForTable(sql); }
        private static void yqmdqbbOEyX3FYtyS3rG(DevExpress.XtraGrid.GridControl grid, object dataSource) { grid.DataSource = dataSource; }
        /// <summary>
        /// DataTable.Clone copies the columns and constraints but no rows.
        /// </summary>
        private static object LY7NHRbOGC2TnuaOGabD(System.Data.DataTable table) { return table.Clone(); }
        private static object Ie5PxGbOSNFTfjpc1Omt(DevExpress.XtraEditors.TextEdit edit) { return edit.EditValue; }
        private static object CnC16ybORp5R0qDF8mZY(DevExpress.XtraEditors.TextEdit edit) { return edit.Text; }
        private static object DDw2nxbO8m60CsB278Q1(object text) { return ((string)text).Trim(); }
        /// <summary>
        /// Plain ordinal string inequality on the trimmed text against the empty string.
        /// </summary>
        private static bool CbDSLlbOYlCxD77csCOO(object left, object right) { return (string)left != (string)right; }
        private static object a8QlbqbOnyg0REVZfSdV(object format, object arg) { return string.Format((string)format, arg); }
        private static object yyOQ3WbOzLKrCKycLVU8(DevExpress.XtraGrid.GridControl grid) { return grid.DataSource; }
        private static object LCUUlgb36SSrbcZSSEe8(System.Data.DataTable table) { return table.DefaultView; }
        /// <summary>
        /// The DataView setter parses the expression at once, which is why both filter methods call
        /// this inside a try.
        /// </summary>
        private static void wLSpd2b3bppfGao6H8Zm(object view, string filter) { ((System.Data.DataView)view).RowFilter = filter; }
        private static object n7PWrPb3mw1Vemuc0cZ8() { return System.Reflection.MethodBase.GetCurrentMethod(); }
        private static void j4cFpKb3P1FvgoqwXmNs(Exception ex, object method, string[] args) { ZalneNex.Dev.PublicFunc.ShowExceptionErr(ex, (System.Reflection.MethodBase)method, args); }
        private static void WdQxwkb3ZqiE2ZY2GifT(DevExpress.XtraEditors.TextEdit edit, object value) { edit.EditValue = value; }
        private static bool HiJOV8b3H5LYLRpCINKc(DevExpress.XtraEditors.CheckEdit edit) { return edit.Checked; }
        private static object s1RaMob3smesf5i7wGiH(DevExpress.XtraEditors.CalcEdit edit) { return edit.Value; }
        /// <summary>
        /// CalcEdit.Value is converted to double; the helper after it returns its argument
        /// unchanged.
        /// </summary>
        private static object e4VkInb34g03JiDTWH1f(object value) { return Convert.ToDouble(value); }
        private static object XgvTjBb3esasuEV7ZRVq(object value) { return value; }
        private static void Llun3Ob3kWYJU4ZPpJm1(DevExpress.XtraEditors.CalcEdit edit, object msg) { ZalneNex.Dev.DevFunc.TextEditMsgError(edit, (string)msg); }
        /// <summary>
        /// A handle of -1 leaves the view with no focused row.
        /// </summary>
        private static void BPyQmYb3xu7kWHPrTJHf(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle) { view.FocusedRowHandle = rowHandle; }
        private static object SgmRu5b3177YcpVRdK44(System.Data.DataTable table) { return table.Rows; }
        private static int jslTYWb3D5Z1glUqngW4(object rows) { return ((System.Data.DataRowCollection)rows).Count; }
        private static object Lr8sATb3NkSEB06uCB3W(object rows, int index) { return ((System.Data.DataRowCollection)rows)[index]; }
        private static object pD28TNb3jtljsEicAI4j(System.Data.DataRow row, object column) { return row[(string)column]; }
        private static void gsAjdEb3Ji1jFx3lNc0v(System.Data.DataRow row, object column, object value) { row[(string)column] = value; }
        /// <summary>
        /// ImportRow copies the column values into the target table as a new row of its own.
        /// </summary>
        private static void aI3t2db3f8FbbKUG5vmq(System.Data.DataTable table, System.Data.DataRow row) { table.ImportRow(row); }
        /// <summary>
        /// Removing from the collection deletes the row from its table, so it disappears from that
        /// grid.
        /// </summary>
        private static void P20srUb3K7D5tixm6I80(object rows, System.Data.DataRow row) { ((System.Data.DataRowCollection)rows).Remove(row); }
        private static void Wah28cb3CjSjKBcMyGsn(object msg) { ZalneNex.Dev.PublicFunc.MsgError((string)msg); }
        /// <summary>
        /// The grid that was right-clicked to open the menu.
        /// </summary>
        private static object pc8tZUb3p2U58E821lwE(System.Windows.Forms.ContextMenuStrip menu) { return menu.SourceControl; }
        /// <summary>
        /// Returns row handles for the highlighted rows; SetSelectedChecked turns them back into
        /// DataRows through GetDataRow.
        /// </summary>
        private static object auhfTsb3woHTejGcZ5Se(DevExpress.XtraGrid.Views.Grid.GridView view) { return view.GetSelectedRows(); }
        private static object rqN9E4b3qpq8biBJdJlL(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle) { return view.GetDataRow(rowHandle); }
        /// <summary>
        /// Gives null when the focused handle has no data row behind it.
        /// </summary>
        private static object DNafstb35EdwVa1LDKIJ(DevExpress.XtraGrid.Views.Grid.GridView view) { return view.GetFocusedDataRow(); }
        /// <summary>
        /// Turns the value editor on or off; NoPointCheckEdit_CheckedChanged passes the inverse of
        /// the check box.
        /// </summary>
        private static void PefKn2b3LbwbVPP2LgcS(DevExpress.XtraEditors.CalcEdit edit, bool value) { edit.Enabled = value; }
    }
}

