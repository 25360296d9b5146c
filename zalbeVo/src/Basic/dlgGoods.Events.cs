/*
 * Keeps a start date, a day count and an end date in step on the goods dialog, and unlocks the
 * notice count only while its checkbox is ticked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using ZalneNex;

using zalbeVo.Temp;

namespace zalbeVo.Basic
{
    public partial class dlgGoods : dlgBaseAddEdit
    {
        #region  相关事件
        private void calcValiddayCount_EditValueChanged(object e, EventArgs m)
        {
            // Negative counts are clamped to zero, so the end date never falls before the start
            // date.
            if (calcValiddayCount.Value < 0)
                calcValiddayCount.Value = 0;

            dateIsOut.EditValue = dateValiddayCount.DateTime.Date.AddDays((int)calcValiddayCount.Value);
        }
        private void activityChanged(object e, EventArgs m)
        {
            // isChanging works as a re-entry guard: it is cleared while one editor updates the
            // other, so the change event that update raises returns here at once.
            if (!isChanging) return;
            isChanging = false;

            if (e == dateValiddayCount)
                dateIsOut.EditValue = dateValiddayCount.DateTime.Date.AddDays((int)calcValiddayCount.Value);
            else
                if (e == dateIsOut)
                    calcValiddayCount.Value = (long)(dateIsOut.DateTime.Date - dateValiddayCount.DateTime.Date).TotalDays;

            isChanging = true;
        }
        private void check_noticeIsOut_CheckedChanged(object e, EventArgs m)
        {
            calcNoticeCount.Properties.ReadOnly = !check_noticeIsOut.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are released before the base dialog.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion
    }
}
