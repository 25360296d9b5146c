/*
 * Event handlers for a goods-in list form. They cover a date-range preset selector, filter reset
 * and checkbox wiring, and menu actions to add, edit, delete, print and export entries in
 * gvInList. Filter changes end in RefreshTheData or Filter. Edits and deletes go through
 * Main.Instance, then RefreshAllForm, after which DevFunc.SelectGridRow restores the grid's
 * earlier scroll and focus position. The bRefresh flag is shared state: handlers that set several
 * controls hold it false meanwhile and set it back before one explicit refresh. InitPopMenu must
 * run before the menu items reach their handlers.
 */
namespace zalbeVo.Report
{
    using DevExpress.XtraEditors;
    using ZalneNex.Dev;
    using ZalneNex.Interface;
    using System;
    using System.Data;
    using zalbeVo;
    using zalbeVo.Data;

    public partial class dlgGoodsInList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Maps the chosen preset to a start (dt1) and end (dt2). Each computed end is the start of
        /// the following period minus one second, so the range includes its last second.
        /// </summary>
        private void cboDateType_SelectedIndexChanged(object e, EventArgs m)
        {
            // Remembers bRefresh and clears it while the editors are assigned, so the earlier
            // value can be put back before the single refresh at the end.
            bool wasRefresh = this.bRefresh;
            if (wasRefresh)
            {
                this.bRefresh = false;
            }
            string dateType = this.cboDateType.Text;
            if (dateType == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13004))
            {
                this.dt1.EditValue = DateTime.Now.Date;
                // End of today: midnight tomorrow minus one second.
                this.dt2.EditValue = DateTime.Now.Date.AddDays(1d).AddSeconds(-1d);
            }
            else if (dateType == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13012))
            {
                // Start is thirty days back, truncated to midnight; end is the end of today.
                this.dt1.EditValue = DateTime.Now.AddDays(-30d).Date;
                this.dt2.EditValue = DateTime.Now.Date.AddDays(1d).AddSeconds(-1d);
            }
            else if (dateType == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13024))
            {
                // Start is whatever date the current time parses to after formatting with the
                // 13056 pattern; end is one month later less one second.
                this.dt1.EditValue = Convert.ToDateTime(DateTime.Now.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13056))).Date;
                this.dt2.EditValue = ((DateTime)this.dt1.EditValue).AddMonths(1).AddSeconds(-1d);
            }
            else if (dateType == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13032))
            {
                this.dt1.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13056)));
                this.dt2.EditValue = ((DateTime)this.dt1.EditValue).AddMonths(1).AddSeconds(-1d);
            }
            else if (dateType == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13040))
            {
                // First month of the current quarter: for August, (8 - 1) / 3 = 2 by integer
                // division, and 2 * 3 + 1 = 7. The month number is appended to the formatted
                // current date and parsed; the end is three months later less one second.
                int firstMonth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                string quarterStart = DateTime.Now.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13080)) + GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13104) + firstMonth.ToString();
                this.dt1.EditValue = Convert.ToDateTime(quarterStart);
                this.dt2.EditValue = ((DateTime)this.dt1.EditValue).AddMonths(3).AddSeconds(-1d);
            }
            else if (dateType == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13048))
            {
                // End is one year after the parsed start less one second.
                this.dt1.EditValue = Convert.ToDateTime(DateTime.Now.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13112)));
                this.dt2.EditValue = ((DateTime)this.dt1.EditValue).AddYears(1).AddSeconds(-1d);
            }
            // The editors accept typing only when the preset equals the 4452 option, which
            // ResetFilter also selects; other presets fill them. Text matching no branch leaves
            // the dates as they were.
            this.dt1.Enabled = this.cboDateType.Text == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4452);
            this.dt2.Enabled = this.cboDateType.Text == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4452);
            if (wasRefresh)
            {
                this.bRefresh = true;
            }
            this.RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// Puts every filter control back to its default while bRefresh is false, then sets it true
        /// and refreshes once.
        /// </summary>
        private void ResetFilter(object e, EventArgs m)
        {
            this.bRefresh = false;
            this.cboGoodsType.SelectedIndex = 0;
            this.txtGoodsNo.Text = "";
            this.cboSupplier.Text = "";
            this.txtGoodsName.Text = "";
            this.cboDateType.SelectedItem = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4452);
            // Both request boxes end checked, in line with the checkbox handlers' rule that at
            // least one stays on.
            this.chkPIHuiRequest.Checked = true;
            this.chkFaHuiRequest.Checked = true;
            this.bRefresh = true;
            this.RefreshTheData(null, EventArgs.Empty);
        }

        private void OnFilter(object e, EventArgs m)
        {
            this.Filter();
        }

        private void miAdd_Click(object e, EventArgs m)
        {
            Main.Instance.商品入库(0L);
        }

        private void miEdit_Click(object e, EventArgs m)
        {
            // Nothing happens without a focused data row or when CanUse returns false.
            DataRow row = this.gvInList.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            if (!Main.Instance.CanUse())
            {
                return;
            }
            // Scroll and focus are captured before editing because RefreshAllForm reloads the
            // grid; they are reapplied only when 修改入库 returns true.
            int topRowIndex = this.gvInList.TopRowIndex;
            int focusedRowHandle = this.gvInList.FocusedRowHandle;
            long id = (long)row[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4352)];
            // The stored long is cast to GoodsInType for 修改入库.
            long type = (long)row[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(76796)];
            if (Main.Instance.修改入库(id, (GoodsInType)type))
            {
                Main.Instance.RefreshAllForm();
                DevFunc.SelectGridRow(this.gvInList, focusedRowHandle, topRowIndex);
            }
        }

        private void BillCopy_Click(object e, EventArgs m)
        {
            Main.Instance.商品入库_批量(0L);
        }

        /// <summary>
        /// Checks run in order: delete permission, a non-empty selection, CanUse, then
        /// confirmation. The selection check guarantees selectedRows[0] exists.
        /// </summary>
        private void miDel_Click(object e, EventArgs m)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.商品入库_删除))
            {
                return;
            }
            if (this.gvInList.SelectedRowsCount == 0)
            {
                ZalneNex.PublicFunc.MsgWarning(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(149006));
                return;
            }
            if (!Main.Instance.CanUse())
            {
                return;
            }
            if (!ZalneNex.PublicFunc.MsgQuestion(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(149040)))
            {
                return;
            }
            int topRowIndex = this.gvInList.TopRowIndex;
            bool success = true;
            int[] selectedRows = this.gvInList.GetSelectedRows();
            int firstRowHandle = selectedRows[0];
            // All deletes share one transaction. The loop stops at the first DeleteGoodsIn that
            // returns false, and the whole batch is rolled back, so either every selected entry is
            // removed or none is.
            DataMgr.Instance.BeginTrans();
            foreach (int rowHandle in selectedRows)
            {
                DataRow row = this.gvInList.GetDataRow(rowHandle);
                long id = (long)row[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4352)];
                if (!DataCRUD.DeleteGoodsIn(id))
                {
                    success = false;
                    break;
                }
            }
            if (success)
            {
                DataMgr.Instance.Commit();
                Main.Instance.RefreshAllForm();
                // Focus moves to the handle just before the first selected row; deleting from
                // handle 5 focuses handle 4.
                DevFunc.SelectGridRow(this.gvInList, firstRowHandle - 1, topRowIndex);
                ZalneNex.PublicFunc.MsgSuccess(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13206));
            }
            else
            {
                DataMgr.Instance.Rollback();
                ZalneNex.PublicFunc.MsgWarning(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13220));
            }
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(this.gcInList, this.Text);
        }

        public void Export()
        {
            ThisPublic.Export(this.gcInList, this.Text);
        }

        private void miToPrint_Click(object e, EventArgs m)
        {
            this.Print(true);
        }

        private void miToExcel_Click(object e, EventArgs m)
        {
            this.Export();
        }

        /// <summary>
        /// Each call adds one more subscription per item, so a second call would make each click
        /// run its handler twice.
        /// </summary>
        public void InitPopMenu()
        {
            this.miBillCopy.Click += new EventHandler(this.BillCopy_Click);
            this.miAdd.Click += new EventHandler(this.miAdd_Click);
            this.miEdit.Click += new EventHandler(this.miEdit_Click);
            this.miDel.Click += new EventHandler(this.miDel_Click);
            this.miToPrint.Click += new EventHandler(this.miToPrint_Click);
            this.miToExcel.Click += new EventHandler(this.miToExcel_Click);
        }

        private void PerformSearch(object e, EventArgs m)
        {
            // Raises btnSearch's click, so this event behaves exactly like pressing the button.
            this.btnSearch.PerformClick();
        }

        /// <summary>
        /// Keeps at least one of the two request boxes checked. If this change left both clear,
        /// chkFaHuiRequest is checked again instead of filtering; otherwise the list is filtered.
        /// </summary>
        private void FirstCheck_CheckedChanged(object e, EventArgs m)
        {
            if (this.chkFaHuiRequest.Checked || this.chkPIHuiRequest.Checked)
            {
                this.Filter();
            }
            else
            {
                this.chkFaHuiRequest.Checked = true;
            }
        }

        /// <summary>
        /// Mirrors the handler above, but checks chkPIHuiRequest again when both are clear.
        /// </summary>
        private void SecondCheck_CheckedChanged(object e, EventArgs m)
        {
            if (this.chkFaHuiRequest.Checked || this.chkPIHuiRequest.Checked)
            {
                this.Filter();
            }
            else
            {
                this.chkPIHuiRequest.Checked = true;
            }
        }

        /// <summary>
        /// Releases the designer component container only when disposing from code, then lets the
        /// base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
