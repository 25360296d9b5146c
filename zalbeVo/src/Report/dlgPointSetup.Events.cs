/*
 * Event handlers for a dialog with two grid-bound DataTables and a grid view, ApMcY16GOB. The two
 * check-all boxes write their checked state into one column of every row of their own table. Cell
 * edits keep a value column and a Boolean column consistent, with YHncUrTrVO blocking nested runs
 * while the handler writes. The OK button saves every row of Lt0cOWcrN4's table through SavePoint
 * in a single transaction, which is committed only if every save succeeds.
 */
using System;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using ZalneNex;


namespace zalbeVo.Report
{
    public partial class dlgPointSetup : DevExpress.XtraEditors.XtraForm
    {

        #region private void chkAll1_CheckedChanged(object e, EventArgs m)
        /// <summary>
        /// Overwrites the column in every row of sfMcFh7m1G's table with uL7cfF0SKM's state, so
        /// rows edited one by one are reset too.
        /// </summary>
        private void chkAll1_CheckedChanged(object e, EventArgs m)
        {
            DataTable o = (DataTable) sfMcFh7m1G.DataSource;
            foreach (DataRow d in o.Rows)
            {
                d[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(43530)] = uL7cfF0SKM.Checked;
            }
        }
        #endregion

        /// <summary>
        /// Does the same for Lt0cOWcrN4's table, using ffsc3Dg1dq's state.
        /// </summary>
        private void chkAll2_CheckedChanged(object p, EventArgs q)
        {
            DataTable o = (DataTable)Lt0cOWcrN4.DataSource;
            foreach (DataRow d in o.Rows)
            {
                d[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(43530)] = ffsc3Dg1dq.Checked;
            }
        }

        #region private void gvPoint_CellValueChanged(object e, CellValueChangedEventArgs m)
        private void gvPoint_CellValueChanged(object e, CellValueChangedEventArgs m)
        {
            // Leaves edits untouched unless check 1136 passes.
            if (!GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.E4xhXxT7C1(1136))
            {
                return;
            }

            // While YHncUrTrVO is set, any nested call returns at once, so the writes below are
            // not reprocessed.
            if (YHncUrTrVO)
            {
                return;
            }

            YHncUrTrVO = true;

            DataRow dr = (DataRow) ApMcY16GOB.GetDataRow(m.RowHandle);

            #region 分值
            if (m.Column.FieldName == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125700))
            {
                // Any Double also switches the row's Boolean column on.
                if (m.Value is Double)
                {
                    dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125678)] = true;

                    Double d = (Double)m.Value;
                    // Values at or below zero become 1.0, and others are rounded to even, so -3
                    // gives 1, 2.5 gives 2 and 3.6 gives 4.
                    if (d <= 0)
                    {
                        dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125700)] = 1.0;
                    }
                    else
                    {
                        dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125700)] = Math.Round(d);
                    }
                }
            }
            #endregion

            #region 显示
            else if (m.Column.FieldName == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125678))
            {
                Boolean b = (Boolean)m.Value;
                // Turning the flag on gives the value 1.0, and turning it off clears the value to
                // DBNull.
                if (b)
                {
                    dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125700)] = 1.0;
                }
                else
                {
                    dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125700)] = DBNull.Value;
                }
            }
            #endregion

            // Redraws the grid so it shows the adjusted values.
            ApMcY16GOB.RefreshData();

            YHncUrTrVO = false;
        }

        #endregion

        #region private void btnOK_Click(object e, EventArgs m)
        private void btnOK_Click(object e, EventArgs m)
        {
            DataTable dt;
            Boolean q;
            // The opposite of the edit handler's test: here a passing check 1140 stops the save.
            if (GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.E4xhXxT7C1(1140))
            {
                return;
            }


            dt = (DataTable) Lt0cOWcrN4.DataSource;
            // An empty table only raises an alert and opens no transaction.
            if (dt.Rows.Count == 0)
            {
                Alert(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125832));
                return;
            }

            zalbeVo.Data.DataMgr.Instance.BeginTrans();

            q = true;

            foreach (DataRow dr in dt.Rows)
            {
                Boolean show = (Boolean)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125678)];
                // Hidden rows are saved with 0, and the value column is read only when the flag is
                // set.
                Double mx = 0d;

                if (show)
                {
                    mx = (Double)dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125700)];
                }

                // Rows are saved in order, keyed by column 29312 as text, and the first failed
                // save ends the loop.
                if (SavePoint(dr[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(29312)].ToString(), show, mx)) continue;

                q = false;
                break;
            }

            // The whole batch is committed, or rolled back if any row failed.
            if (q)
            {
                zalbeVo.Data.DataMgr.Instance.Commit();
                Inform(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(125858));
            }
            else
            {
                zalbeVo.Data.DataMgr.Instance.Rollback();
                Alert(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(10128));
            }
        }

        #endregion

        #region protected override void Dispose(Boolean disposing)
        protected override void Dispose(bool disposing)
        {

            // Disposes rGDcRWuYOR only on an explicit dispose, before base cleanup.
            if (disposing && rGDcRWuYOR != null)
            {
                rGDcRWuYOR.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
