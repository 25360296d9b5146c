/*
 * Partial form code for a sales list that handles filter controls, print and export, and the
 * context-menu actions on sale records. Picking a time range fills the start and end pickers and
 * reloads the data, and the clear button resets every filter before one reload. InitPopMenu wires
 * the menu items to their handlers. Modify and delete check a permission, a row choice and
 * CanModify in turn, then dispatch on the row's sale-type column. Delete runs all of its row
 * deletions inside one database transaction.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using ZalneNex.Interface;
using ZalneNex.Db;
using ZalneNex.Dev;

using ZalneNex.Utility;
using System.Data;
using System.Management;

using zalbeVo.Data;


namespace zalbeVo.Report
{
    public partial class dlgPosList : DevExpress.XtraEditors.XtraForm , IRefresh , IPrint , IExport
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void cmbTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Remembers whether flagPos was set on entry so it can be cleared while the pickers
            // change and restored afterwards only if it was set.
            bool changed = flagPos;
            if (changed)
            {
                flagPos = false;
            }
            string sel = cmbTime.Text;
            switch (sel)
            {
                case "今天":
                    // The end is the last second of today. For example, a run at 14:00 gives
                    // 00:00:00 to 23:59:59 of the same day.
                    dtpDate.EditValue = DateTime.Now.Date;
                    dtpEndtime.EditValue = DateTime.Now.Date.AddDays(1.0).AddSeconds(-1.0);
                    break;
                case "最近30天":
                    // The start is midnight thirty days back and the end is the last second of
                    // today, so the range covers 31 calendar days.
                    dtpDate.EditValue = DateTime.Now.AddDays(-30.0).Date;
                    dtpEndtime.EditValue = DateTime.Now.Date.AddDays(1.0).AddSeconds(-1.0);
                    break;
                case "本月":
                    dtpDate.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/01 00:00:00")).Date;
                    // The end is one month after the first of the month, minus one second, which
                    // is the last second of the month's final day.
                    dtpEndtime.EditValue = ((DateTime)dtpDate.EditValue).AddMonths(1).AddSeconds(-1.0);
                    break;
                case "上月":
                    dtpDate.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy/MM/01 00:00:00"));
                    dtpEndtime.EditValue = ((DateTime)dtpDate.EditValue).AddMonths(1).AddSeconds(-1.0);
                    break;
                case "本季度":
                    DateTime d = DateTime.Now;
                    // Integer division rounds down to the first month of the current quarter. For
                    // example, month 8 gives (7 / 3) * 3 + 1 = 7.
                    int month = (d.Month - 1) / 3 * 3 + 1;
                    // The text carries only the year and the quarter's first month and is parsed
                    // on the next line. The end is three months later minus one second.
                    string s = DateTime.Now.ToString("yyyy") + "/" + month.ToString();
                    dtpDate.EditValue = Convert.ToDateTime(s);
                    dtpEndtime.EditValue = ((DateTime)dtpDate.EditValue).AddMonths(3).AddSeconds(-1.0);
                    break;
                case "本年度":
                    dtpDate.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy/01/01 00:00:00"));
                    dtpEndtime.EditValue = ((DateTime)dtpDate.EditValue).AddYears(1).AddSeconds(-1.0);
                    break;
                // An empty choice leaves both pickers as they are, so the user can enter a custom
                // range.
                case "":
                    break;
            }
            // The pickers can be edited only when the combo text is empty. Any other text disables
            // them, including text that matches none of the cases above.
            dtpDate.Enabled = cmbTime.Text == "";
            dtpEndtime.Enabled = cmbTime.Text == "";
            if (changed)
            {
                flagPos = true;
            }
            // The data is reloaded after every change of selection, including a change to the
            // empty entry.
            RefreshTheData(null, EventArgs.Empty);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void cmbPosType_EditValueChanged(object sender, EventArgs e)
        {
            Filter();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void btnClear_Click(object sender, EventArgs e)
        {
            // flagPos stays false while all filters are reset, so the time-range handler leaves it
            // cleared. The reload is then triggered once, explicitly, at the end.
            flagPos = false;
            txtMemo.Text = "";
            cmbPosType.EditValue = "";
            cmbOtherSaleType.Text = "";
            cmbOperator.Text = "";
            cmbTime.SelectedItem = "";
            cbxShowTakeoutToSaleIn.Checked = true;
            cbxShowZeroItem.Checked = true;
            txtCode.Text = "";
            flagPos = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        #region IPOP

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Print(bool bPreview)
        {
            // Prints the grid with the form caption as its title.
            XySystem.XyUtility.PrintGridControl(ctrlGrid, this.Text);
        }

        #endregion


        #region IPOP


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Export()
        {
            // Exports the grid with the form caption as its title.
            XySystem.XyUtility.ExportGridControl(ctrlGrid, this.Text);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void mnuPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void mnuExport_Click(object sender, EventArgs e)
        {
            Export();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void mnuHelp_Click(object sender, EventArgs e)
        {
            GlobalVar._FormMan.dlgHelp(this, HelpType.销售统计);
        }




        /// <summary>
        /// Each call attaches the handlers again, so a second call would make every menu click run
        /// its handler twice.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitPopMenu()
        {
            mnuDetail.Click += new EventHandler(this.mnuDetail_Click);
            mnuPrintReceipt.Click += new EventHandler(this.mnuPrintReceipt_Click);
            mnuNew.Click += new EventHandler(this.mnuNew_Click);
            mnuModify.Click += new EventHandler(this.mnuModify_Click);
            mnuDelete.Click += new EventHandler(this.mnuDelete_Click);
            mnuHelp.Click += new EventHandler(this.mnuHelp_Click);
            mnuPrint.Click += new EventHandler(this.mnuPrint_Click);
            mnuExportGrid.Click += new EventHandler(this.mnuExport_Click);
        }
        #endregion


        #region additional code
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void mnuModify_Click(object sender, EventArgs e)
        {
            // Returns without action when the user lacks the modify permission. No row or sale
            // check happens first.
            if (!XyLib.CheckPower(PowerType.商品销售_商品销售修改))
            {
                return;
            }
            DataRow row = cktyView.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            if (!GlobalVar._Mng_Sale.CanModify())
            {
                return;
            }
            // The column must hold a boxed long. It is unboxed as long, narrowed to int, then cast
            // to the enum, and any other boxed type throws.
            PosType posType = (PosType)(int)(long)row["销售类型"];
            bool edited = false;
            // Only the three listed sale types open an editor. Any other value leaves edited false
            // and skips the refresh.
            switch (posType)
            {
                case PosType.批量销售:
                    edited = XyLib.Edit批量销售((long)row["SaleID"]);
                    break;
                case PosType.单品销售:
                    edited = XyLib.Edit单品销售((long)row["SaleID"]);
                    break;
                case PosType.其他销售:
                    edited = XyLib.Edit其他销售((long)row["SaleID"]);
                    break;
            }
            // The sale data is reloaded only when the editor reports that a change was made.
            if (edited)
            {
                GlobalVar._Mng_Sale.RefreshData();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void mnuNew_Click(object sender, EventArgs e)
        {
            GlobalVar._Mng_Sale.ShowNew();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void mnuDelete_Click(object sender, EventArgs e)
        {
            if (!XyLib.CheckPower(PowerType.商品销售_商品销售删除))
            {
                return;
            }
            // Delete works on the grid's selected rows, while modify and detail use the focused
            // row.
            if (cktyView.SelectedRowsCount == 0)
            {
                XyLib.ShowWarning("请选择要删除的记录");
                return;
            }
            if (!GlobalVar._Mng_Sale.CanModify())
            {
                return;
            }
            if (!XyLib.Confirm("确定要删除选中的记录吗?"))
            {
                return;
            }
            bool ok = true;
            int[] rows = cktyView.GetSelectedRows();
            // The handle of the first selected row is saved before deleting so focus can be placed
            // near it after the reload.
            int firstRow = rows[0];
            GlobalVar._Db.BeginTrans();
            // Deletion is all or nothing. The first failed Delete stops the loop, and the rollback
            // below undoes the rows already deleted in this transaction.
            for (int i = 0; i < rows.Length; i++)
            {
                DataRow row = cktyView.GetDataRow(rows[i]);
                long saleId = (long)row["SaleID"];
                PosType posType = (PosType)(int)(long)row["销售类型"];
                if (!GlobalVar._Mng_Sale.Delete(saleId, posType))
                {
                    ok = false;
                    break;
                }
            }
            if (!ok)
            {
                GlobalVar._Db.RollbackTrans();
                XyLib.ShowWarning("删除失败");
                return;
            }
            GlobalVar._Db.CommitTrans();
            GlobalVar._Mng_Sale.RefreshData();
            // Focus moves one handle above the first selected row. For example, a selection
            // starting at handle 5 focuses handle 4.
            cktyView.FocusedRowHandle = firstRow - 1;
            XyLib.ShowInfo("删除成功");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void mnuDetail_Click(object sender, EventArgs e)
        {
            DataRow row = cktyView.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            // The detail view is looked up by the row's 流水号 value as text, not by SaleID.
            string no = row["流水号"].ToString();
            XyLib.ShowSaleDetail(no);
        }

        #endregion
    }
}
