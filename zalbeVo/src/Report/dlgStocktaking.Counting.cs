/*
 * Drives the counting side of the stocktaking dialog: m_status decides which buttons are enabled
 * and whether the grid can be edited, and counts reach the grid's DataTable either by scanning
 * into txt部门 or by editing the count cell directly. Both paths write the same three values on a
 * row: the count field, its difference from another field, and Round of that difference times a
 * per-row factor. ResetCount_Click empties those three fields for the selected rows, and GetInfo
 * gathers the table, two footer totals and the header fields into a StocktakingInfo.
 * ResetCount_Click checks the grid's editable flag that UpdateControlState sets, not m_status, so
 * the two agree only if UpdateControlState runs after each status change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalneNex;
using ZalneNex.Interface;

using ZalneNex.Dev;

using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;




using zalbeVo.Data;
using zalbeVo.Data.Model;


namespace zalbeVo.Report
{
    public partial class dlgStocktaking : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Maps m_status onto the buttons and the grid's editable flag: only 待盘 enables btnStart,
        /// only 开始盘点 makes the grid editable and enables btnFinish and btnResetCount, 暂停盘点 leaves
        /// only btnPause usable, and only 查看盘点 enables btnRedress.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateControlState()
        {
            // When E4xhXxT7C1(1076) returns true, nothing changes and the controls keep their
            // previous state.
            if (GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.E4xhXxT7C1(1076))
            {
                return;
            }

            switch (m_status)
            {
                // A status not listed below leaves every control as it was.
                default:
                    break;
                case StocktakingStatus.待盘:
                    SetEnabled(btnStart, true);
                    SetEnabled(btnFinish, false);
                    SetEnabled(btnResetCount, false);
                    SetEnabled(btnPause, false);
                    SetEnabled(btnRedress, false);
                    SetEditable(GetOptionsBehavior(gridView1), false);
                    break;
                case StocktakingStatus.开始盘点:
                    SetEnabled(btnStart, false);
                    SetEnabled(btnFinish, true);
                    SetEnabled(btnResetCount, true);
                    SetEnabled(btnPause, true);
                    // btnPause stays enabled here and in 暂停盘点 with a different caption in each, so
                    // its text shows which of the two states is current.
                    SetText(btnPause, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(119952));
                    SetEnabled(btnRedress, false);
                    SetEditable(GetOptionsBehavior(gridView1), true);
                    break;
                case StocktakingStatus.暂停盘点:
                    SetEnabled(btnStart, false);
                    SetEnabled(btnFinish, false);
                    SetEnabled(btnResetCount, false);
                    SetEnabled(btnPause, true);
                    SetText(btnPause, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(119972));
                    SetEditable(GetOptionsBehavior(gridView1), false);
                    SetEnabled(btnRedress, false);
                    break;
                case StocktakingStatus.查看盘点:
                    SetEnabled(btnStart, false);
                    SetEnabled(btnFinish, false);
                    SetEnabled(btnResetCount, false);
                    SetEnabled(btnPause, false);
                    SetEnabled(btnRedress, true);
                    SetEditable(GetOptionsBehavior(gridView1), false);
                    break;
            }
        }

        /// <summary>
        /// Builds a StocktakingInfo from the dialog's fields, the grid's bound table and two footer
        /// summaries; it also overwrites the endTime field with the current time on every call, so
        /// two calls give two different end times.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public StocktakingInfo GetInfo()
        {
            StocktakingInfo m_info = new StocktakingInfo();
            {
                m_info.编号 = defaultCode;
                m_info.收银员 = DataUser.CurrentUser.姓名;
                endTime = System.DateTime.Now;
                m_info.开始时间 = startTime;
                m_info.结束时间 = endTime;
                m_info.备注 = (string)TrimString(GetText(txt备注));
                m_info.ID = id;
                // If the grid is bound to something other than a DataTable, the as cast leaves
                // data null.
                m_info.data = GetDataSource(gridControl1) as DataTable;

                // The footer summary of col数值6 becomes 盈亏数量 and that of col数值4 becomes 盈亏金额; when
                // the text does not parse as a double, TryParse sets the field to 0.
                object summaryValue = GetSummaryValue(GetSummaryItem(col数值6));
                double.TryParse(summaryValue.ToString(), out m_info.盈亏数量);

                summaryValue = GetSummaryValue(GetSummaryItem(col数值4));
                double.TryParse(summaryValue.ToString(), out m_info.盈亏金额);
            }

            return m_info;
        }

        /// <summary>
        /// Handles keys in the scan box txt部门: Escape clears it with an error sound, Return adds
        /// one scan to the matching grid row, and any other key is ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BarCode_KeyDown(object _Sender, System.Windows.Forms.KeyEventArgs _KeyEventArgs)
        {
            // Unlike UpdateControlState, this handler returns when E4xhXxT7C1(1080) is false.
            if (!GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.E4xhXxT7C1(1080))
            {
                return;
            }

            if (GetKeyCode(_KeyEventArgs) == System.Windows.Forms.Keys.Escape)
            {
                SetText(txt部门, "");
                SetText(lbl提示, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(119992));
                PlayErrorSound();
                return;
            }

            if (GetKeyCode(_KeyEventArgs) != System.Windows.Forms.Keys.Return)
            {
                return;
            }

            // Scans are accepted only while m_status is 开始盘点, whatever the grid's editable flag
            // says; otherwise the box is cleared and a message shown.
            if (m_status != StocktakingStatus.开始盘点)
            {
                ShowMessage(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(119828));
                SetText(txt部门, "");
                SetText(lbl提示, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(119992));
                return;
            }

            string _BarCode = (string)TrimString(GetText(txt部门));
            // A blank scan only resets the hint label, with no sound.
            if (StringEquals(_BarCode, ""))
            {
                SetText(lbl提示, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(119992));
                return;
            }

            // A null lookup result falls through to the not-found path at the end.
            GoodsInfo _ProductInfo = (GoodsInfo)GetGoodsInfo(_BarCode, 0L);
            if (_ProductInfo != null)
            {
                // A normal scan adds 1.
                double _Weight = 1.0;

                // When the scanned text differs from the product's 编号 it is read as a scale code
                // through GetScaleBarWeight; that weight replaces 1.0 only when
                // SysCfg.m_bUseScaleBar_Weight is set, so with the setting off a scale label still
                // counts as 1.
                if (StringNotEquals(_ProductInfo.编号, _BarCode))
                {
                    double dWeight = 0.0;
                    double _ScaleWeight = zalbeVo.Data.DataCRUD.GetScaleBarWeight(_BarCode, out dWeight);

                    if (zalbeVo.Data.SysCfg.m_bUseScaleBar_Weight)
                    {
                        _Weight = _ScaleWeight;
                    }
                }

                // The first row whose field lLjh8o474k(29312) equals the product's 编号 is updated;
                // _Index counts the rows passed so that row can be found again in the view.
                var _DataTable = GetDataSource(gridControl1) as DataTable;//判断扫描条码
                int _Index = 0;
                foreach (DataRow row in (IEnumerable)GetRows(_DataTable))
                {
                    if (StringEquals(GetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(29312)).ToString(), _ProductInfo.编号))
                    {
                        // The count field lLjh8o474k(5950) grows by _Weight, with 0d used for a
                        // DBNull cell; field lLjh8o474k(89636) becomes count minus field
                        // lLjh8o474k(53244); field lLjh8o474k(89648) is Round of that difference
                        // times field lLjh8o474k(30540). Example: count 3, weight 1, 53244 at 5
                        // and 30540 at 2.5 give count 4, difference -1 and Round(-2.5).
                        SetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(5950),
                            (double)DefaultIfDBNull(GetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(5950)), 0d) + _Weight);

                        SetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(89636),
                            (double)GetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(5950)) - (double)GetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(53244)));

                        SetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(89648),
                            Round((double)GetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(89636)) *
                            (double)GetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30540))));

                        SetText(txt部门, "");
                        SetText(lbl提示, FormatOne(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(120002), _Weight.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(19244))));

                        // Earlier selections are cleared so only the scanned row stays selected
                        // and focused, which is the row ResetCount_Click would then act on.
                        int[] selectedRows = (int[])GetSelectedRows(gridView1);
                        for (int i = 0; i < selectedRows.Length; i++)
                        {
                            UnselectRow(gridView1, selectedRows[i]);
                        }

                        // Converts the row's position in the table into a row handle for gridView1
                        // before selecting and focusing it.
                        int Row = GetRowHandle(gridView1, _Index);
                        SelectRow(gridView1, Row);
                        SetFocusedRowHandle(gridView1, Row);

                        // Returning here means only the first matching row receives the scan.
                        PlayOKSound();
                        return;
                    }
                    _Index++;
                }
            }

            // Reached when the product is unknown or no grid row carries its 编号: the box is
            // cleared and an error sound plays.
            SetText(txt部门, "");
            SetText(lbl提示, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(120008));
            PlayErrorSound();
        }


        /// <summary>
        /// Pressing the editor's button only shows an information message; it does not scan.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BarCode_ButtonPressed(object _Sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs _ButtonPressedEventArgs)
        {
            MsgInformation(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(18992));
        }


        /// <summary>
        /// Keeps typed counts in line with scanned ones: after an edit of the count field it writes
        /// the value back through RoundTo and recomputes the two derived fields with the same
        /// formulas as BarCode_KeyDown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void GridView_CellValueChanged(object _Sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs _CellValueChangedEventArgs)
        {
            if (!GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.E4xhXxT7C1(1088))
            {
                return;
            }

            // Edits to any other column are ignored, so changing field 53244 or 30540 by hand does
            // not recompute the derived fields.
            if (GetChangedColumn(_CellValueChangedEventArgs).FieldName != GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(5950))
            {
                return;
            }

            DataRow row = (DataRow)GetDataRow(gridView1, GetChangedRowHandle(_CellValueChangedEventArgs));

            // The difference and the product are computed from the value after RoundTo with 3, not
            // from what was typed.
            double dbCalcedL = (double)GetChangedValue(_CellValueChangedEventArgs);
            dbCalcedL = RoundTo(dbCalcedL,3);

            SetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(5950), dbCalcedL);

            SetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(89636), dbCalcedL - (double)GetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(53244)));

            SetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(89648), Round(((double)GetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(89636))) * ((double)GetRowValue(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(30540)))));
        }


        /// <summary>
        /// Each of the toolbar handlers below forwards to a single helper with no checks of its
        /// own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Filter_Click(object _Sender, EventArgs _EventArgs)
        {
            Filter();
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Copy_Click(object _Sender, EventArgs _EventArgs)
        {
            CopyGrid(gridView1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void GridView_DoubleClick(object _Sender, EventArgs _EventArgs)
        {
        }


        /// <summary>
        /// Setting EditValue to null empties the txt查我的 editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ClearText_Click(object _Sender, EventArgs _EventArgs)
        {
            SetEditValue(txt查我的, null);
        }

        /// <summary>
        /// Sets the count and both derived fields of every selected row to DBNull, leaving them
        /// empty rather than 0; a later scan of such a row starts again from 0d.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ResetCount_Click(object _Sender, EventArgs _EventArgs)
        {
            if (!GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.E4xhXxT7C1(1072))
            {
                return;
            }

            // Uses the grid's editable flag, which UpdateControlState sets true only for 开始盘点, as
            // the status check.
            if (!GetEditable(GetOptionsBehavior(gridView1)))
            {
                ShowMessage(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(119828));
                return;
            }

            // With nothing selected, a message is shown and no row changes.
            if (GetSelectedRowsCount(gridView1) == 0)
            {
                ShowMessage(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(119922));
                return;
            }

            int[] selectRows = (int[])GetSelectedRows(gridView1);

            for (int i = 0; i < selectRows.Length; i++)
            {
                int Row = selectRows[i];
                DataRow Data = (DataRow)GetDataRow(gridView1, Row);
                SetRowValue(Data, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(5950), System.DBNull.Value);

                SetRowValue(Data, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(89636), System.DBNull.Value);
                SetRowValue(Data, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(89648), System.DBNull.Value);
            }
        }


    }
}
