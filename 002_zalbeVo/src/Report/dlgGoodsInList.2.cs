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
        private void cboDateType_SelectedIndexChanged(object e, EventArgs m)
        {
            // The flag is saved and cleared so that assigning the date editors below does not run
            // work tied to it, and it is restored only if it was set before. When ResetFilter has
            // already cleared it, it stays cleared here.
            bool wasRefresh = this.UnIdSYJMi2;
            if (wasRefresh)
            {
                this.UnIdSYJMi2 = false;
            }
            string dateType = this.ML3XgfCtv5.Text;
            if (dateType == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13004))
            {
                this.GaxXHYWGE9.EditValue = DateTime.Now.Date;
                // The end is one second before tomorrow's midnight, so today's records up to
                // 23:59:59 are included.
                this.qwHXot19Qm.EditValue = DateTime.Now.Date.AddDays(1d).AddSeconds(-1d);
            }
            else if (dateType == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13012))
            {
                // The start is the midnight 30 days before today, and the end is the end of today.
                this.GaxXHYWGE9.EditValue = DateTime.Now.AddDays(-30d).Date;
                this.qwHXot19Qm.EditValue = DateTime.Now.Date.AddDays(1d).AddSeconds(-1d);
            }
            else if (dateType == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13024))
            {
                this.GaxXHYWGE9.EditValue = Convert.ToDateTime(DateTime.Now.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13056))).Date;
                // The start is the first of the month, so one month minus one second gives that
                // month's last second. For example, 1 March ends at 31 March 23:59:59.
                this.qwHXot19Qm.EditValue = ((DateTime)this.GaxXHYWGE9.EditValue).AddMonths(1).AddSeconds(-1d);
            }
            else if (dateType == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13032))
            {
                this.GaxXHYWGE9.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13056)));
                this.qwHXot19Qm.EditValue = ((DateTime)this.GaxXHYWGE9.EditValue).AddMonths(1).AddSeconds(-1d);
            }
            else if (dateType == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13040))
            {
                // This gives the first month of the current quarter. For May, (5 - 1) / 3 * 3 + 1
                // = 4, which is April.
                int firstMonth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                string quarterStart = DateTime.Now.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13080)) + GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13104) + firstMonth.ToString();
                this.GaxXHYWGE9.EditValue = Convert.ToDateTime(quarterStart);
                // The end is the last second of the quarter. A start of 1 April gives 30 June
                // 23:59:59.
                this.qwHXot19Qm.EditValue = ((DateTime)this.GaxXHYWGE9.EditValue).AddMonths(3).AddSeconds(-1d);
            }
            else if (dateType == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13048))
            {
                this.GaxXHYWGE9.EditValue = Convert.ToDateTime(DateTime.Now.ToString(GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(13112)));
                this.qwHXot19Qm.EditValue = ((DateTime)this.GaxXHYWGE9.EditValue).AddYears(1).AddSeconds(-1d);
            }
            // The date editors can be edited only for this one preset. Every other preset fills
            // them itself.
            this.GaxXHYWGE9.Enabled = this.ML3XgfCtv5.Text == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4452);
            this.qwHXot19Qm.Enabled = this.ML3XgfCtv5.Text == GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4452);
            if (wasRefresh)
            {
                this.UnIdSYJMi2 = true;
            }
            // This runs on every preset change, whatever state the flag was in.
            this.RefreshTheData(null, EventArgs.Empty);
        }

        private void ResetFilter(object e, EventArgs m)
        {
            // Clearing the flag while the controls are reset keeps their change handlers,
            // including the preset handler fired by the next assignments, from depending on it. A
            // single refresh then runs once the flag is set again.
            this.UnIdSYJMi2 = false;
            this.lxrdOyqHDQ.SelectedIndex = 0;
            this.IHJdrycklC.Text = "";
            this.rHYXCdD5uH.Text = "";
            this.Hs9dEA8mBh.Text = "";
            this.ML3XgfCtv5.SelectedItem = GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4452);
            this.QbXXnkTYp8.Checked = true;
            this.RH4XVGCNVZ.Checked = true;
            this.UnIdSYJMi2 = true;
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
            DataRow row = this.FQZd0tdxKo.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            // Editing and deleting go through the same main-form editability check. Deleting also
            // needs its own permission and a confirmation first.
            if (!Main.Instance.CanUse())
            {
                return;
            }
            // The scroll position and focused row are captured before editing, because the refresh
            // rebuilds the grid. They are restored only when the edit reports a change.
            int topRowIndex = this.FQZd0tdxKo.TopRowIndex;
            int focusedRowHandle = this.FQZd0tdxKo.FocusedRowHandle;
            long id = (long)row[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(4352)];
            long type = (long)row[GFgoG6hb0ef38yYlUi.sYhPqSLFsTC0bEKSuX.lLjh8o474k(76796)];
            if (Main.Instance.修改入库(id, (GoodsInType)type))
            {
                Main.Instance.RefreshAllForm();
                DevFunc.SelectGridRow(this.FQZd0tdxKo, focusedRowHandle, topRowIndex);
            }
        }

        private void BillCopy_Click(object e, EventArgs m)
        {
            Main.Instance.商品入库_批量(0L);
        }

        private void miDel_Click(object e, EventArgs m)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.商品入库_删除))
            {
                return;
            }
            if (this.FQZd0tdxKo.SelectedRowsCount == 0)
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
            int topRowIndex = this.FQZd0tdxKo.TopRowIndex;
            bool success = true;
            int[] selectedRows = this.FQZd0tdxKo.GetSelectedRows();
            // There is at least one selected row here, because a count of zero returned earlier.
            int firstRowHandle = selectedRows[0];
            // All selected receipts are deleted in one transaction. The first failed delete stops
            // the loop and rolls back every delete made so far, so a batch is removed completely
            // or not at all.
            DataMgr.Instance.BeginTrans();
            foreach (int rowHandle in selectedRows)
            {
                DataRow row = this.FQZd0tdxKo.GetDataRow(rowHandle);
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
                // Focus goes to the row just above the first deleted one, keeping the earlier
                // scroll position.
                DevFunc.SelectGridRow(this.FQZd0tdxKo, firstRowHandle - 1, topRowIndex);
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
            ThisPublic.Print(this.cR6dyUmQ37, this.Text);
        }

        public void Export()
        {
            ThisPublic.Export(this.cR6dyUmQ37, this.Text);
        }

        private void miToPrint_Click(object e, EventArgs m)
        {
            this.Print(true);
        }

        private void miToExcel_Click(object e, EventArgs m)
        {
            this.Export();
        }

        public void InitPopMenu()
        {
            // These are the context-menu handlers. Calling this method more than once attaches
            // each handler again.
            this.OcKdwWokHB.Click += new EventHandler(this.BillCopy_Click);
            this.Bo8d21IvST.Click += new EventHandler(this.miAdd_Click);
            this.DDkXUjOrOf.Click += new EventHandler(this.miEdit_Click);
            this.SSQdd77Dv2.Click += new EventHandler(this.miDel_Click);
            this.MBSdWcVX2B.Click += new EventHandler(this.miToPrint_Click);
            this.RjgdhCg9Ap.Click += new EventHandler(this.miToExcel_Click);
        }

        private void PerformSearch(object e, EventArgs m)
        {
            this.Ml9dzWshvO.PerformClick();
        }

        private void FirstCheck_CheckedChanged(object e, EventArgs m)
        {
            // At least one of the two checkboxes always stays checked. Unchecking the last one
            // checks the other one instead, which fires its handler again, and the filter runs
            // from there.
            if (this.RH4XVGCNVZ.Checked || this.QbXXnkTYp8.Checked)
            {
                this.Filter();
            }
            else
            {
                this.RH4XVGCNVZ.Checked = true;
            }
        }

        private void SecondCheck_CheckedChanged(object e, EventArgs m)
        {
            // This mirrors the first checkbox handler, with the roles of the two boxes swapped.
            if (this.RH4XVGCNVZ.Checked || this.QbXXnkTYp8.Checked)
            {
                this.Filter();
            }
            else
            {
                this.QbXXnkTYp8.Checked = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.l4wdZeTags != null))
            {
                this.l4wdZeTags.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
