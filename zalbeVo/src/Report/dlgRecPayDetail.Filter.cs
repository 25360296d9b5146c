/*
 * Keeps the report's filter controls consistent when a combo box changes. Choosing a date type
 * turns the current time into a start and end range, enables manual date editing only for the
 * custom choice, and then calls RefreshTheData. The target type decides whether the target list
 * holds clients, suppliers or nothing. The range type sets or clears the range selection.
 */
using System;
using System.Windows.Forms;
using ZalneNex;
using DevExpress.XtraEditors.DXErrorProvider;
using ZalneNex.Dev;

namespace zalbeVo.Report {
    public partial class dlgRecPayDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport {

        private void cboDateType_SelectedValueChanged(object sender, EventArgs e) {
            // m_bRefresh is switched off while the dates are rewritten and restored only if it was
            // on before, so a flag that was already off stays off.
            bool enabled = m_bRefresh;
            if (enabled) {
                m_bRefresh = false;
            }

            string dt = (string)cboDateType.EditValue;

            switch (dt) {
                case "年度":
                    dtStart.EditValue = DateTime.Now.ToString("yyyy-01-01").ToDate();
                    // Each computed end is one second before the next period starts, so a year
                    // ends at 23:59:59 on the last day of December.
                    dtEnd.EditValue = ((DateTime)dtStart.EditValue).AddYears(1).AddSeconds(-1);
                    break;
                case "季度":
                    DateTime dateTime = DateTime.Now;
                    // This rounds down to the first month of the quarter, so August gives (8 - 1)
                    // / 3 * 3 + 1 = 7.
                    int startMonth = (dateTime.Month - 1) / 3 * 3 + 1;
                    // The month number is not zero-padded, so July produces "yyyy-7-01" before
                    // ToDate parses it.
                    string time = DateTime.Now.ToString("yyyy-{0}-01").Replace("{0}", startMonth.ToString());
                    dtStart.EditValue = time.ToDate();
                    dtEnd.EditValue = ((DateTime)dtStart.EditValue).AddMonths(3).AddSeconds(-1);
                    break;
                case "本月":
                    dtStart.EditValue = DateTime.Now.ToString("yyyy-MM-01").ToDate().Date;
                    dtEnd.EditValue = ((DateTime)dtStart.EditValue).AddMonths(1).AddSeconds(-1);
                    break;
                case "最近30天":
                    // The range runs from midnight 30 days ago to the last second of today.
                    dtStart.EditValue = DateTime.Now.AddDays(-30).Date;
                    dtEnd.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                    break;
                case "昨天":
                    dtStart.EditValue = DateTime.Now.Date.AddDays(-1);
                    dtEnd.EditValue = DateTime.Now.Date.AddSeconds(-1);
                    break;
                case "上月":
                    dtStart.EditValue = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01").ToDate();
                    dtEnd.EditValue = ((DateTime)dtStart.EditValue).AddMonths(1).AddSeconds(-1);
                    break;
                case "自定义":
                    break;
            }

            // For the custom choice the switch leaves the existing dates unchanged and only
            // unlocks the editors.
            dtStart.Enabled = Equals(cboDateType.EditValue, "自定义");
            dtEnd.Enabled = Equals(cboDateType.EditValue, "自定义");

            if (enabled) {
                m_bRefresh = true;
            }

            // This runs after the flag has been restored, so it sees the flag's original state.
            RefreshTheData(null, EventArgs.Empty);
        }

        private void cboTargetType_SelectedIndexChanged(object sender, EventArgs e) {
            switch (cboTargetType.SelectedIndex) {
                case 1:
                    // Index 1 loads clients and index 2 loads suppliers; any other index empties
                    // the list and its text.
                    BindClientList(cboTarget, 0L);
                    return;
                case 2:
                    BindSupplierList(cboTarget, 0L);
                    return;
            }
            cboTarget.Properties.Items.Clear();
            cboTarget.Text = "";
        }

        private void cboRangeType_SelectedIndexChanged(object sender, EventArgs e) {
            switch (cboRangeType.SelectedIndex) {
                case 2:
                    // Index 2 selects the second range item, while index 1 clears the selection
                    // but keeps the items.
                    cboRange.SelectedIndex = 1;
                    return;
                case 1:
                    cboRange.SelectedIndex = -1;
                    return;
            }
            cboRange.Properties.Items.Clear();
            cboRange.Text = "";
        }
    }
}
