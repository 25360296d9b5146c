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
            // The flag is cleared while both date editors are rewritten and is restored only if it
            // was set on entry. A handler that runs with the flag already off leaves it off.
            bool wasSet = m_bCanRefresh;
            if (wasSet)
            {
                m_bCanRefresh = false;
            }

            // A null selection skips every preset, so the date editors keep their values and only
            // their enabled state and the refresh below run.
            string range = (string)KN9w03mMWANsZoPPZow5(cmbPeriod);
            if (range != null)
            {
                if (range == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13004))
                {
                    // The day range runs from midnight to one second before the next midnight,
                    // e.g. 00:00:00 to 23:59:59 of the same day.
                    NKvX0qmLKMcw83BxM3Xy(dateStart, (object)alC7MOmMOp2nVsmoNUi7().Date);
                    NKvX0qmLKMcw83BxM3Xy(dateEnd, (object)alC7MOmMOp2nVsmoNUi7().Date.AddDays(1).AddSeconds(-1));
                }
                else if (range == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13012))
                {
                    // The start is 30 days back, truncated to midnight. The end is the last second
                    // of today, so the range covers 31 calendar days.
                    NKvX0qmLKMcw83BxM3Xy(dateStart, (object)alC7MOmMOp2nVsmoNUi7().AddDays(-30).Date);
                    NKvX0qmLKMcw83BxM3Xy(dateEnd, (object)alC7MOmMOp2nVsmoNUi7().Date.AddDays(1).AddSeconds(-1));
                }
                else if (range == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13024))
                {
                    DateTime monthStart = DIsvQ5mMS5F6TuMoQXXC(alC7MOmMOp2nVsmoNUi7().ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13056)));
                    NKvX0qmLKMcw83BxM3Xy(dateStart, (object)monthStart.Date);
                    // The end is derived from the start editor just written, so the start must be
                    // set first. For example, a start of 1 February gives 28 or 29 February
                    // 23:59:59.
                    NKvX0qmLKMcw83BxM3Xy(dateEnd, (object)((DateTime)C9d5dtmMguDLplSskwtc(dateStart)).AddMonths(1).AddSeconds(-1));
                }
                else if (range == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13032))
                {
                    // AddMonths(-1) clamps the day, e.g. 31 March becomes 28 or 29 February. Only
                    // the month part is then used through the format string.
                    DateTime lastMonth = alC7MOmMOp2nVsmoNUi7().AddMonths(-1);
                    NKvX0qmLKMcw83BxM3Xy(dateStart, (object)DIsvQ5mMS5F6TuMoQXXC(lastMonth.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13056))));
                    NKvX0qmLKMcw83BxM3Xy(dateEnd, (object)((DateTime)C9d5dtmMguDLplSskwtc(dateStart)).AddMonths(1).AddSeconds(-1));
                }
                else if (range == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13040))
                {
                    // This gives the first month of the current quarter. For example, August is
                    // (8-1)/3*3+1 = 7 and December is (12-1)/3*3+1 = 10.
                    int quarterMonth = (alC7MOmMOp2nVsmoNUi7().Month - 1) / 3 * 3 + 1;
                    DateTime now = alC7MOmMOp2nVsmoNUi7();
                    string quarterStart = (string)vNM2smmMRTkhJJTXfj92(now.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13080)), GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13104), quarterMonth.ToString());
                    NKvX0qmLKMcw83BxM3Xy(dateStart, (object)DIsvQ5mMS5F6TuMoQXXC(quarterStart));
                    // The end is three months after the quarter start, minus one second, e.g. 1
                    // July gives 30 September 23:59:59.
                    NKvX0qmLKMcw83BxM3Xy(dateEnd, (object)((DateTime)C9d5dtmMguDLplSskwtc(dateStart)).AddMonths(3).AddSeconds(-1));
                }
                else if (range == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13048))
                {
                    NKvX0qmLKMcw83BxM3Xy(dateStart, (object)DIsvQ5mMS5F6TuMoQXXC(alC7MOmMOp2nVsmoNUi7().ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13112))));
                    // The end is one year after the start, minus one second.
                    NKvX0qmLKMcw83BxM3Xy(dateEnd, (object)((DateTime)C9d5dtmMguDLplSskwtc(dateStart)).AddYears(1).AddSeconds(-1));
                }
            }

            // Both date editors get the same enabled state, based on comparing the combo text with
            // one fixed string. Every other choice gives them the opposite state.
            NBleRYmM85Yc8sGpH9pT(dateStart, Juia1xmMySyTXCBbjpek(KN9w03mMWANsZoPPZow5(cmbPeriod), GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4452)));
            NBleRYmM85Yc8sGpH9pT(dateEnd, Juia1xmMySyTXCBbjpek(KN9w03mMWANsZoPPZow5(cmbPeriod), GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4452)));
            if (wasSet)
            {
                m_bCanRefresh = true;
            }

            // This runs on every selection change, including a null selection.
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
            // Unlike the time range handler, this always ends with the flag set, whatever its
            // value was on entry.
            m_bCanRefresh = false;
            XjWL2VmLHyDqj8HpQ0fL(cmbOperator, "");
            NKvX0qmLKMcw83BxM3Xy(cmbPosType, "");
            XjWL2VmLHyDqj8HpQ0fL(txtFlowNo, "");
            XjWL2VmLHyDqj8HpQ0fL(cmbCustomer, "");
            XjWL2VmLHyDqj8HpQ0fL(txtGoods, "");
            XjWL2VmLHyDqj8HpQ0fL(cmbGoodsType, "");
            XjWL2VmLHyDqj8HpQ0fL(txtBill, "");
            XjWL2VmLHyDqj8HpQ0fL(txtPosTypeNo, "");
            XjWL2VmLHyDqj8HpQ0fL(txtTallyMan, "");
            // Setting the combo here can fire the time range handler while the flag is off.
            j1IWnSmMY5b6q4wMsiDa(cmbPeriod, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4452));
            m_bCanRefresh = true;
            RefreshTheData(null, System.EventArgs.Empty);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuAdd_Click(object sender, EventArgs e)
        {
            // Adding always passes 0L as the id.
            S8Vk1SmMzMI53PBmDXGK(ElcJ0vmMnjSG9Rf2SL3L(), 0L);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuAddBatch_Click(object sender, EventArgs e)
        {
            KqKbuBmQ6KQTPn5DtF1T(ElcJ0vmMnjSG9Rf2SL3L());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuDelete_Click(object sender, EventArgs e)
        {
            // The permission check comes first, so a user without the right gets no selection or
            // confirmation prompt.
            if (!D6Z814mQbWIlQvCXbiLf(PowerType.商品销售_商品销售删除))
            {
                return;
            }

            // This guard ensures the selection array read below is not empty, so reading index 0
            // is valid.
            if (EbbFe4mQmQcl9oD0LBDo(gvDetail) == 0)
            {
                c9kc8FmQPPjL1KiM5yej(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(130156));
                return;
            }

            if (!P8m5jHmQZ9lrUCn9iND4(ElcJ0vmMnjSG9Rf2SL3L()))
            {
                return;
            }

            if (!h8MY4vmQHJ7SIVXG1gVX(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(163712)))
            {
                return;
            }

            // The deletions stop at the first failure, and rows after it are not attempted.
            bool success = true;
            int[] selectedRows = (int[])QI7ZYLmQsN9bE9cTk4BM(gvDetail);
            int firstRow = selectedRows[0];
            // This call pairs with the call on success at line 154 and the call on failure at line
            // 161. Exactly one of those two runs after the loop.
            xfdnrJmQ44INECJgfq1H(eT6WUtmMiG1Xsfi1RTwX());
            foreach (int rowHandle in selectedRows)
            {
                DataRow row = (DataRow)VEYhOXmM7yUnYq0V94bk(gvDetail, rowHandle);
                long id = (long)JkVyHAmQeChJ0j8BrO2p(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(163748));
                // The column holds a boxed long. It must be unboxed as long before narrowing to
                // int, because casting the object straight to int throws InvalidCastException.
                PosType posType = (PosType)(int)(long)JkVyHAmQeChJ0j8BrO2p(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(76796));
                if (!gEPyXXmQkYGPgZerb9si(ElcJ0vmMnjSG9Rf2SL3L(), id, posType))
                {
                    success = false;
                    break;
                }
            }

            if (success)
            {
                XayNFQmQxTI1By3su0Pa(eT6WUtmMiG1Xsfi1RTwX());
                riVhNimQ1rrXoXtB3dgN(ElcJ0vmMnjSG9Rf2SL3L());
                // Focus moves to the row above the first selected one. When the first selected row
                // is 0, the argument is -1.
                L7eVvkmQDZL8qo7OF8iK(gvDetail, firstRow - 1);
                nwAPnrmQNk1L7p6MpZBt(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13206));
                return;
            }

            R5UkxhmQjq5Cj1QCOpmF(eT6WUtmMiG1Xsfi1RTwX());
            c9kc8FmQPPjL1KiM5yej(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13220));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Print(bool bPreview)
        {
            cCybxOmQJRh32r0PWIIY(gridDetail, KN9w03mMWANsZoPPZow5(this));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Export()
        {
            cjFOddmQfHE22aHNX4TA(gridDetail, KN9w03mMWANsZoPPZow5(this));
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
            uIsknZmQKQs1HYsrpATX(rEvU8fmMT9pcetPsiJqp(), this, ZalneNex.Utility.HelpType.销售统计);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitPopMenu()
        {
            Ow0H7GmQCfiHriJ6grGt(menuSale, new System.EventHandler(menuAddBatch_Click));
            Ow0H7GmQCfiHriJ6grGt(menuGoodsIn, new System.EventHandler(menuAdd_Click));
            Ow0H7GmQCfiHriJ6grGt(menuEdit, new System.EventHandler(menuEdit_Click));
            Ow0H7GmQCfiHriJ6grGt(menuDelete, new System.EventHandler(menuDelete_Click));
            Ow0H7GmQCfiHriJ6grGt(menuHelp, new System.EventHandler(menuHelp_Click));
            Ow0H7GmQCfiHriJ6grGt(menuPrint, new System.EventHandler(menuPrint_Click));
            Ow0H7GmQCfiHriJ6grGt(menuExport, new System.EventHandler(menuExport_Click));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DoNothing(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuEdit_Click(object sender, EventArgs e)
        {
            if (!D6Z814mQbWIlQvCXbiLf(PowerType.商品销售_商品销售修改))
            {
                return;
            }

            // With no focused row the method returns silently, without any message.
            DataRow row = (DataRow)VTMVT1mQpREPxE6TI95S(gvDetail);
            if (row == null)
            {
                return;
            }

            if (!P8m5jHmQZ9lrUCn9iND4(ElcJ0vmMnjSG9Rf2SL3L()))
            {
                return;
            }

            PosType posType = (PosType)(int)(long)JkVyHAmQeChJ0j8BrO2p(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(76796));
            bool changed = false;
            // Any PosType not listed here leaves changed false, so nothing is refreshed.
            switch (posType)
            {
                case PosType.其他销售:
                    changed = m7e6UTmQ5cvdtTDCgGkW((long)JkVyHAmQeChJ0j8BrO2p(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(163748)));
                    break;
                case PosType.单品销售:
                    changed = hUDEMAmQwfWRAGoHXRXL((long)JkVyHAmQeChJ0j8BrO2p(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(163748)));
                    break;
                case PosType.批量销售:
                    changed = B0d309mQqqAdGlWvGv6V((long)JkVyHAmQeChJ0j8BrO2p(row, GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(163748)));
                    break;
            }

            // The refresh call runs only when the edit reports a change.
            if (changed)
            {
                riVhNimQ1rrXoXtB3dgN(ElcJ0vmMnjSG9Rf2SL3L());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            if (khlswOmQLD16WnPva5Di())
            {
                try
                {
                    // The DataTable cast uses as, so a data source of another type becomes null
                    // before conversion.
                    LUGmsYmMIO2MAARIiSGB(R18tWrmMcsi8rgJVbHqx(ALg66XmM9EFjuyn0skKd(gridDetail) as System.Data.DataTable), q73TIxmQMaQWpIEYr1FA());
                }
                catch (Exception ex)
                {
                    // A failure is handed to the handler together with the method and the value
                    // that was passed as the second argument. It is not rethrown.
                    object method = j9dZE6mMoR6vqybsoNnT();
                    string[] args = new string[1] { (string)q73TIxmQMaQWpIEYr1FA() };
                    lraKX0mMhCGPpoYjfhQE(ex, method, args);
                }
            }
        }

        private bool khlswOmQLD16WnPva5Di()
        {
            return P8m5jHmQZ9lrUCn9iND4(ElcJ0vmMnjSG9Rf2SL3L());
        }

        private static object R18tWrmMcsi8rgJVbHqx(System.Data.DataTable dt)
        {
            return dt;
        }

        private void LUGmsYmMIO2MAARIiSGB(object dt, object strTitle)
        {
            cjFOddmQfHE22aHNX4TA(gridDetail, strTitle);
        }

        private object q73TIxmQMaQWpIEYr1FA()
        {
            return KN9w03mMWANsZoPPZow5(this);
        }

        #endregion
    }
}
