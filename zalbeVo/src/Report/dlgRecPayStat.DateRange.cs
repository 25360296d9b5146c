/*
 * Sets the start and end date editors from the period chosen in cboPeriod. Each preset runs from a
 * start instant to one second before the next period begins, and only the custom choice enables
 * manual date entry. m_bLoaded is cleared during the update and restored afterwards.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraCharts;

using ZalneNex.Interface;

using ZalneNex;

namespace zalbeVo.Report
{
    public partial class dlgRecPayStat : XtraForm, IRefresh, IPrint,IExport
    {
        private void cboPeriod_SelectedIndexChanged(object e, EventArgs m)
        {
            // Remember whether m_bLoaded was set, so it is restored only if it was true; code that
            // reads it sees false while the editors change.
            bool locked = m_bLoaded;
            if (locked)
            {
                m_bLoaded = false;
            }

            string dateType = (string)cboPeriod.EditValue;
            // A null or unlisted value matches no case and leaves both dates unchanged.
            switch (dateType)
            {
                case "本日":
                    dtStart.EditValue = DateTime.Now.Date;
                    // End is the last second of the start day, so 00:00:00 gives 23:59:59.
                    dtEnd.EditValue = DateTime.Now.Date.AddDays(1.0).AddSeconds(-1.0);
                    break;
                case "本周":
                    // The range runs from 30 days back to the end of today.
                    dtStart.EditValue = DateTime.Now.AddDays(-30.0).Date;
                    dtEnd.EditValue = DateTime.Now.Date.AddDays(1.0).AddSeconds(-1.0);
                    break;
                case "本季":
                    dtStart.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).Date;
                    dtEnd.EditValue = ((DateTime)dtStart.EditValue).AddMonths(1).AddSeconds(-1.0);
                    break;
                case "本月":
                    dtStart.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
                    dtEnd.EditValue = ((DateTime)dtStart.EditValue).AddMonths(1).AddSeconds(-1.0);
                    break;
                case "去月":
                    {
                        // Integer division maps a month to the first month of its three-month
                        // block: month 8 gives 7/3*3+1 = 7, so the range ends one second before
                        // month 10 begins.
                        int quarterMonth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                        string quarterStart = DateTime.Now.ToString("yyyy") + "-" + quarterMonth.ToString();
                        dtStart.EditValue = DateTime.Parse(quarterStart);
                        dtEnd.EditValue = ((DateTime)dtStart.EditValue).AddMonths(3).AddSeconds(-1.0);
                    }
                    break;
                case "本年":
                    dtStart.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-01-01"));
                    dtEnd.EditValue = ((DateTime)dtStart.EditValue).AddYears(1).AddSeconds(-1.0);
                    break;
                case "自定义":
                    break;
            }

            // The preset cases overwrite the dates, so only the custom choice leaves the editors
            // usable.
            dtStart.Enabled = object.Equals(cboPeriod.EditValue, "自定义");
            dtEnd.Enabled = object.Equals(cboPeriod.EditValue, "自定义");

            if (locked)
            {
                m_bLoaded = true;
            }
        }
    }
}
