/*
 * Handles the context menu, the date filter and the row actions of a grid of receivable and
 * payable entries. Each menu handler reads the focused or selected rows of gridView, calls a data
 * routine, and on success refreshes the grid and restores focus and scroll. The small static
 * wrappers at the end cast their object arguments to the grid view, the SQLite connection or the
 * menu item and forward the call. Deletion runs on the shared DataMgr.Instance connection inside
 * one transaction, so a batch is either fully committed or fully rolled back.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex.Interface;
using System;
using System.Data;
using zalbeVo.Data;
namespace zalbeVo.Report {
    public partial class dlgRecPayStat : XtraForm, IRefresh, IPrint, IExport {
        private void menuPrintPreview_Click(object sender, EventArgs e) {
            // The true argument asks Print for a preview rather than direct output.
            Print(true);
        }
        private void menuExport_Click(object sender, EventArgs e) {
            Export();
        }
        /// <summary>
        /// Each call adds another handler to every item, so calling this twice makes each click run
        /// its action twice.
        /// </summary>
        public void InitPopMenu() {
            menuViewBill.Click += menuViewBill_Click;
            menuMarkOn.Click += menuMarkOn_Click;
            menuPrint.Click += menuPrintPreview_Click;
            menuDelete.Click += menuDelete_Click;
            menuExport.Click += menuExport_Click;
            menuColumns.Click += menuColumns_Click;
            menuMarkOff.Click += menuMarkOff_Click;
        }
        /// <summary>
        /// The focus and scroll position are captured before the refresh so they can be put back
        /// afterwards.
        /// </summary>
        private void menuMarkOn_Click(object sender, EventArgs e) {
            int viewPosition = GetTopRowIndex(gridView);
            int rowHandle = GetFocusedRowHandle(gridView);
            long recordId = 0L;
            // With no focused row, recordId stays 0 and state keeps its default of 1, so the call
            // below still runs with id 0.
            long state = 1L;
            DataRow row = gridView.GetFocusedDataRow();
            if (row != null) {
                // The direct casts need the cells to hold boxed long values; a DBNull or an int
                // cell throws InvalidCastException.
                recordId = (long)row[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(97880)];
                state = (long)row[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(115940)];
            }
            // A real id is passed only when the row's state column holds 1; any other value sends
            // 0 instead.
            if (state != 1L) {
                recordId = 0L;
            }
            // The grid is reloaded only when the update reports success, and then the earlier row
            // handle and top row are reselected.
            if (SetRecPayChecked(recordId, true)) {
                RefreshTheData(null, EventArgs.Empty);
                SelectGridRow(gridView, rowHandle, viewPosition);
            }
        }
        private void menuMarkOff_Click(object sender, EventArgs e) {
            int viewPosition = GetTopRowIndex(gridView);
            int rowHandle = GetFocusedRowHandle(gridView);
            long recordId = 0L;
            long state = 1L;
            DataRow row = gridView.GetFocusedDataRow();
            if (row != null) {
                recordId = (long)row[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(97880)];
                state = (long)row[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(115940)];
            }
            // This mirrors the mark-on handler, but the real id is passed only when the state
            // column holds 0.
            if (state != 0L) {
                recordId = 0L;
            }
            if (SetRecPayChecked(recordId, false)) {
                RefreshTheData(null, EventArgs.Empty);
                SelectGridRow(gridView, rowHandle, viewPosition);
            }
        }
        private void menuViewBill_Click(object sender, EventArgs e) {
            DataRow row = gridView.GetFocusedDataRow();
            if (row == null) {
                return;
            }
            int viewPosition = GetTopRowIndex(gridView);
            int rowHandle = GetFocusedRowHandle(gridView);
            // This reads a different column from the mark handlers, the one the delete loop also
            // uses as the entry id.
            long recordId = (long)row[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4352)];
            if (ShowSourceBill(recordId)) {
                RefreshTheData(null, EventArgs.Empty);
                SelectGridRow(gridView, rowHandle, viewPosition);
            }
        }
        private void menuDelete_Click(object sender, EventArgs e) {
            // The checks run in this order: permission, a non-empty selection, an open connection,
            // then user confirmation. Any failure returns before the transaction starts.
            if (!HasPowerWithMsg(PowerType.往来管理_应收应付删除)) {
                return;
            }
            if (GetSelectedRowsCount(gridView) == 0) {
                MsgError(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(106924));
                return;
            }
            if (!IsOpened(GetDataMgr())) {
                return;
            }
            ClearLastError();
            if (!MsgQuestion(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(106954))) {
                return;
            }
            bool success = true;
            int[] selectedRows = gridView.GetSelectedRows();
            // The selection count check above ensures there is at least one handle here; it is
            // reselected after a successful delete.
            int firstRow = selectedRows[0];
            int viewPosition = GetTopRowIndex(gridView);
            // From here on, every deletion in the loop belongs to one transaction on
            // DataMgr.Instance.
            BeginTrans(GetTransDataMgr());
            string message = "";
            foreach (int rowHandle in selectedRows) {
                DataRow row = gridView.GetDataRow(rowHandle);
                long recordId = (long)row[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4352)];
                string billNo = row[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(29312)] as string;
                RecPayType recPayType = (RecPayType)(long)row[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(76796)];
                // The message is built with the current bill number before the type check, so an
                // error names the row that stopped the batch.
                message = (string)FormatString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(107032), billNo);
                string source = "";
                // Entries of the five listed types get a non-empty source and are refused; any
                // other type leaves source empty and goes on to deletion.
                switch (recPayType) {
                    case RecPayType.单品采购应付:
                        source = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(107126);
                        break;
                    case RecPayType.批量采购应付:
                        source = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(107138);
                        break;
                    case RecPayType.单品销售应收:
                        source = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(20932);
                        break;
                    case RecPayType.批量销售应收:
                        source = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(23822);
                        break;
                    case RecPayType.其他销售应收:
                        source = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(23554);
                        break;
                    default:
                        break;
                }
                if (source.Length > 0) {
                    MsgError(ConcatStrings(message, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(107150), source));
                    success = false;
                    // Breaking here leaves success false, so earlier rows already deleted in this
                    // batch are rolled back too. For example, if three rows are selected and the
                    // second is a listed type, the first row's deletion is undone.
                    break;
                }
                if (!DeleteRecPay(recordId, true)) {
                    success = false;
                    break;
                }
            }
            if (success) {
                Commit(GetTransDataMgr());
                CloseDb(GetDataMgr());
                // After a commit, focus goes back to the first selected handle at the old scroll
                // position.
                SelectGridRow(gridView, firstRow, viewPosition);
                MsgSuccess(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13206));
            } else {
                Rollback(GetTransDataMgr());
                MsgError(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13220));
            }
        }
        private void menuColumns_Click(object sender, EventArgs e) {
            ShowCustomization(gridView);
        }
        private void menuItemAction_Click(object sender, EventArgs e) {
            // This reuses the view-bill handler, so it takes the same path and needs the same
            // focused row.
            PerformClick(menuViewBill);
        }
        private void InitDateFilter() {
            // Both dates are set before the DateTimeChanged handlers are attached, so these
            // assignments do not trigger a refresh.
            dtStart.EditValue = GetNow();
            dtEnd.EditValue = GetNow();
            dtStart.DateTimeChanged += RefreshTheData;
            dtEnd.DateTimeChanged += RefreshTheData;
            cboPeriod.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13004));
            cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13012));
            cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13024));
            cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13032));
            cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13040));
            cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13048));
            cboPeriod.Properties.Items.Add(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4452));
            // The handler is attached before index 0 is set, so that selection fires
            // cboPeriod_SelectedIndexChanged once during setup.
            cboPeriod.SelectedIndexChanged += cboPeriod_SelectedIndexChanged;
            cboPeriod.SelectedIndex = 0;
        }
        /// <summary>
        /// DateTime.MinValue means no explicit range; the combo then moves to index 6, the seventh
        /// and last item added in InitDateFilter.
        /// </summary>
        private void SetDateRange(DateTime startDate, DateTime endDate) {
            if (startDate != DateTime.MinValue) {
                // Each assignment can raise DateTimeChanged, so setting both dates may refresh the
                // data twice.
                dtStart.EditValue = startDate;
                dtEnd.EditValue = endDate;
            } else {
                cboPeriod.SelectedIndex = 6;
            }
        }
        /// <summary>
        /// The object parameter must be a DevExpress GridView; any other type throws
        /// InvalidCastException.
        /// </summary>
        private static int GetTopRowIndex(object view) { return ((DevExpress.XtraGrid.Views.Grid.GridView)view).TopRowIndex; }
        private static int GetFocusedRowHandle(object view) { return ((DevExpress.XtraGrid.Views.Grid.GridView)view).FocusedRowHandle; }
        private static void SelectGridRow(object view, int rowHandle, int topRowIndex) { ZalneNex.Dev.DevFunc.SelectGridRow((DevExpress.XtraGrid.Views.Grid.GridView)view, rowHandle, topRowIndex); }
        private static bool SetRecPayChecked(long nID, bool bChecked) { return DataCRUD.SetRecPayChecked(nID, bChecked); }
        // The sources hold no viewer of a single entry's source bill, so nothing changes.
        private static bool ShowSourceBill(long nID) { return false; }
        private static bool HasPowerWithMsg(PowerType ptType) { return DataUser.HasPowerWithMsg(ptType); }
        private static int GetSelectedRowsCount(object view) { return ((DevExpress.XtraGrid.Views.Grid.GridView)view).SelectedRowsCount; }
        private static void MsgError(object msg) { ZalneNex.Dev.PublicFunc.MsgError((string)msg); }
        /// <summary>
        /// GetDataMgr and GetTransDataMgr return the same singleton, so the open check and the
        /// transaction use one connection.
        /// </summary>
        private static object GetDataMgr() { return DataMgr.Instance; }
        private static bool IsOpened(object db) { return ((ZalneNex.Db.Sqlite)db).IsOpened; }
        // Clears the last error of the connection; the program's connection keeps none.
        private static void ClearLastError() { }
        private static bool MsgQuestion(object msg) { return ZalneNex.Dev.PublicFunc.MsgQuestion((string)msg); }
        private static object GetTransDataMgr() { return DataMgr.Instance; }
        private static void BeginTrans(object db) { ((ZalneNex.Db.Sqlite)db).BeginTrans(); }
        private static void Commit(object db) { ((ZalneNex.Db.Sqlite)db).Commit(); }
        private static void Rollback(object db) { ((ZalneNex.Db.Sqlite)db).Rollback(); }
        // Closes the connection after the batch; the program keeps its one connection open.
        private static void CloseDb(object db) { }
        /// <summary>
        /// The format string is expected to hold a single {0} placeholder for the one argument.
        /// </summary>
        private static object FormatString(object format, object arg) { return string.Format((string)format, arg); }
        /// <summary>
        /// string.Concat on objects treats null parts as empty strings.
        /// </summary>
        private static string ConcatStrings(object a, object b, object c) { return string.Concat(a, b, c); }
        private static bool DeleteRecPay(long nID, bool bCalcCompany) { return DataCRUD.DeleteRecPay(nID, bCalcCompany); }
        private static void MsgSuccess(object msg) { ZalneNex.Dev.PublicFunc.MsgSuccess((string)msg); }
        private static void ShowCustomization(object view) { ((DevExpress.XtraGrid.Views.Grid.GridView)view).ShowCustomization(); }
        /// <summary>
        /// The item must be a ToolStripItem; PerformClick raises its Click event as if the user had
        /// clicked it.
        /// </summary>
        private static void PerformClick(object item) { ((System.Windows.Forms.ToolStripItem)item).PerformClick(); }
        private static object GetNow() { return DateTime.Now; }
    }
}

