/*
 * These are the event handlers of a report dialog that lists sales in a grid with filters, a
 * period selector and a right-click menu. Picking a period fills the start and end date editors,
 * then reloads the grid. Delete and edit work on the grid's selected or focused rows, checked
 * first against user permissions. Print and export send the grid out under the form's caption. The
 * m_bCanRefresh flag is shared by the period and reset handlers: it stays cleared while they
 * change several controls, and each handler ends with one explicit RefreshTheData call.
 */
using System;
using System.Data;

using ZalneNex.Interface;
using zalbeVo.Data;

namespace zalbeVo.Report
{
    public partial class dlgPosDetail : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        #region Method

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cmbTimeRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Remember whether refreshing was enabled so it can be put back exactly as it was. A
            // caller that had already cleared the flag finds it still cleared afterward.
            bool wasSet = m_bCanRefresh;
            if (wasSet)
            {
                m_bCanRefresh = false;
            }

            // A null period text skips every branch, but the date editors' enabled state is still
            // updated and the data is still reloaded.
            string range = (string)GetText(cmbPeriod);
            if (range != null)
            {
                if (range == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13004))
                {
                    // The end is the last second of the current day. For example, a start of
                    // midnight on the 10th gives an end of 23:59:59 on the 10th.
                    SetEditValue(dateStart, (object)GetNow().Date);
                    SetEditValue(dateEnd, (object)GetNow().Date.AddDays(1).AddSeconds(-1));
                }
                else if (range == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13012))
                {
                    // The start is midnight thirty days before now. The end, as in the previous
                    // branch, is the last second of today, so the range spans 31 calendar days.
                    SetEditValue(dateStart, (object)GetNow().AddDays(-30).Date);
                    SetEditValue(dateEnd, (object)GetNow().Date.AddDays(1).AddSeconds(-1));
                }
                else if (range == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13024))
                {
                    // The start comes from formatting the current time with a format string and
                    // parsing the result back. The end is then computed from the stored start
                    // value, one month later minus one second.
                    DateTime monthStart = ParseDateTime(GetNow().ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13056)));
                    SetEditValue(dateStart, (object)monthStart.Date);
                    SetEditValue(dateEnd, (object)((DateTime)GetEditValue(dateStart)).AddMonths(1).AddSeconds(-1));
                }
                else if (range == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13032))
                {
                    // Same as the current-month branch, but applied to the date one month earlier.
                    DateTime lastMonth = GetNow().AddMonths(-1);
                    SetEditValue(dateStart, (object)ParseDateTime(lastMonth.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13056))));
                    SetEditValue(dateEnd, (object)((DateTime)GetEditValue(dateStart)).AddMonths(1).AddSeconds(-1));
                }
                else if (range == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13040))
                {
                    // Integer division maps any month to the first month of its three-month block.
                    // For example, August (8) gives (8-1)/3*3+1 = 2*3+1 = 7, and March (3) gives
                    // 1.
                    int quarterMonth = (GetNow().Month - 1) / 3 * 3 + 1;
                    DateTime now = GetNow();
                    // The current time is formatted, and a token in the result is replaced with
                    // the quarter's first month number before parsing. The end is then three
                    // months after the start, minus one second.
                    string quarterStart = (string)ReplaceString(now.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13080)), GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13104), quarterMonth.ToString());
                    SetEditValue(dateStart, (object)ParseDateTime(quarterStart));
                    SetEditValue(dateEnd, (object)((DateTime)GetEditValue(dateStart)).AddMonths(3).AddSeconds(-1));
                }
                else if (range == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13048))
                {
                    // The start comes from formatting now with a format string and parsing it
                    // back. The end is one year after the start, minus one second.
                    SetEditValue(dateStart, (object)ParseDateTime(GetNow().ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13112))));
                    SetEditValue(dateEnd, (object)((DateTime)GetEditValue(dateStart)).AddYears(1).AddSeconds(-1));
                }
            }

            // The date editors stay editable only while the selected period differs from the entry
            // that btnReset_Click selects. For every other entry the dates were set above.
            SetEnabled(dateStart, StringNotEquals(GetText(cmbPeriod), GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4452)));
            SetEnabled(dateEnd, StringNotEquals(GetText(cmbPeriod), GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4452)));
            if (wasSet)
            {
                m_bCanRefresh = true;
            }

            // This runs whether or not a branch matched, so the grid reloads after every period
            // change.
            RefreshTheData(null, System.EventArgs.Empty);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnFilter_Click(object sender, EventArgs e)
        {
            Filter();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Refreshing stays off while each filter control is cleared. Setting the period
            // selector below may itself fire cmbTimeRange_SelectedIndexChanged, which then sees
            // the flag cleared.
            m_bCanRefresh = false;
            SetText(cmbOperator, "");
            SetEditValue(cmbPosType, "");
            SetText(txtFlowNo, "");
            SetText(cmbCustomer, "");
            SetText(txtGoods, "");
            SetText(cmbGoodsType, "");
            SetText(txtBill, "");
            SetText(txtPosTypeNo, "");
            SetText(txtTallyMan, "");
            SetSelectedItem(cmbPeriod, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4452));
            // The flag is set back before the single explicit reload.
            m_bCanRefresh = true;
            RefreshTheData(null, System.EventArgs.Empty);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuAdd_Click(object sender, EventArgs e)
        {
            OpenGoodsIn(GetMain(), 0L);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuAddBatch_Click(object sender, EventArgs e)
        {
            OpenSingleSale(GetMain());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuDelete_Click(object sender, EventArgs e)
        {
            // Three checks run in order, and any failure stops the delete: permission, at least
            // one selected row, and CanUse on the main object. Only then is the user asked to
            // confirm.
            if (!HasPowerWithMsg(PowerType.商品销售_商品销售删除))
            {
                return;
            }

            if (GetSelectedRowsCount(gvDetail) == 0)
            {
                MsgError(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(130156));
                return;
            }

            if (!CanUse(GetMain()))
            {
                return;
            }

            if (!MsgQuestion(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(163712)))
            {
                return;
            }

            bool success = true;
            int[] selectedRows = (int[])GetSelectedRows(gvDetail);
            // The count check above guarantees selectedRows has at least one element here.
            int firstRow = selectedRows[0];
            // All selected rows are deleted in one transaction. The first DeleteSale that returns
            // false stops the loop, and the whole batch is rolled back.
            BeginTrans(GetDataMgr());
            foreach (int rowHandle in selectedRows)
            {
                DataRow row = (DataRow)GetViewDataRow(gvDetail, rowHandle);
                long id = (long)GetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(163748));
                // The column value is unboxed as long, then narrowed to int before converting to
                // PosType. Unboxing straight to int would throw for a boxed long.
                PosType posType = (PosType)(int)(long)GetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(76796));
                if (!DeleteSale(GetMain(), id, posType))
                {
                    success = false;
                    break;
                }
            }

            if (success)
            {
                Commit(GetDataMgr());
                RefreshAllForm(GetMain());
                // After the grid reloads, focus moves to the row handle just before the first
                // deleted row.
                SetFocusedRowHandle(gvDetail, firstRow - 1);
                MsgSuccess(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13206));
                return;
            }

            Rollback(GetDataMgr());
            MsgError(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13220));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Print(bool bPreview)
        {
            // The grid is printed with the form's caption as its title; the bPreview argument is
            // not passed on.
            PrintGrid(gridDetail, GetText(this));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Export()
        {
            ExportGrid(gridDetail, GetText(this));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuHelp_Click(object sender, EventArgs e)
        {
            ShowHelp(GetHelpManager(), this, ZalneNex.Utility.HelpType.销售统计);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitPopMenu()
        {
            // Each menu item is wired to its click handler. Note that menuSale opens the
            // single-sale entry through menuAddBatch_Click, and menuGoodsIn opens goods-in with id
            // 0 through menuAdd_Click.
            AddMenuClick(menuSale, new System.EventHandler(menuAddBatch_Click));
            AddMenuClick(menuGoodsIn, new System.EventHandler(menuAdd_Click));
            AddMenuClick(menuEdit, new System.EventHandler(menuEdit_Click));
            AddMenuClick(menuDelete, new System.EventHandler(menuDelete_Click));
            AddMenuClick(menuHelp, new System.EventHandler(menuHelp_Click));
            AddMenuClick(menuPrint, new System.EventHandler(menuPrint_Click));
            AddMenuClick(menuExport, new System.EventHandler(menuExport_Click));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DoNothing(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuEdit_Click(object sender, EventArgs e)
        {
            if (!HasPowerWithMsg(PowerType.商品销售_商品销售修改))
            {
                return;
            }

            // With no focused row this returns silently, unlike delete, which shows an error.
            DataRow row = (DataRow)GetFocusedDataRow(gvDetail);
            if (row == null)
            {
                return;
            }

            if (!CanUse(GetMain()))
            {
                return;
            }

            // Only the three listed sale kinds have an editor. Any other PosType leaves changed
            // false, so nothing is refreshed.
            PosType posType = (PosType)(int)(long)GetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(76796));
            bool changed = false;
            switch (posType)
            {
                case PosType.其他销售:
                    changed = EditOtherSale((long)GetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(163748)));
                    break;
                case PosType.单品销售:
                    changed = EditSale((long)GetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(163748)));
                    break;
                case PosType.批量销售:
                    changed = EditMultiSale((long)GetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(163748)));
                    break;
            }

            if (changed)
            {
                // Forms are refreshed only when the editor reports a change.
                RefreshAllForm(GetMain());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            // CanExport uses the same CanUse gate as edit and delete.
            if (CanExport())
            {
                try
                {
                    // Any exception from the export is reported through ShowExceptionErr. The
                    // report includes the current method and the title as its single argument, and
                    // the exception is not rethrown.
                    ExportTable(AsObject(GetGridDataSource(gridDetail) as System.Data.DataTable), GetTitle());
                }
                catch (Exception ex)
                {
                    object method = GetCurrentMethod();
                    string[] args = new string[1] { (string)GetTitle() };
                    ShowExceptionErr(ex, method, args);
                }
            }
        }

        private bool CanExport()
        {
            return CanUse(GetMain());
        }

        private static object AsObject(System.Data.DataTable dt)
        {
            return dt;
        }

        private void ExportTable(object dt, object strTitle)
        {
            // The grid itself is exported under the given title; the dt argument is not used.
            ExportGrid(gridDetail, strTitle);
        }

        private object GetTitle()
        {
            // The export title is the form's own caption, the same text Print and Export use.
            return GetText(this);
        }

        #endregion
    }
}
