/*
 * Handles the user actions on the receivables and payables list: period presets, filter
 * checkboxes, the company type, and the buttons for details, receipts, payments, print and export.
 * Most filter changes end in RefreshTheData, so the grid follows the current conditions. The
 * period handler and the clear handler hold m_bLoaded false while they set several controls, and
 * the period handler restores it only if it was true before. Receipt and payment edits save the
 * grid's scroll and focus first and restore them after the refresh.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using ZalneNex.Interface;

namespace zalbeVo.Report
{
	public partial class dlgRecPayList : XtraForm, IRefresh, IPrint, IExport
	{
		private void cboPeriod_SelectedIndexChanged(object e, EventArgs m)
		{
			// The old flag is kept so a change made before the form is loaded leaves it false.
			bool blLoaded = m_bLoaded;
			if (blLoaded)
				m_bLoaded = false;

			switch (cboPeriod.Text)
			{
				case GC.DEFINE.QUERY_AIMDATE_TODAY:
					dateBegin.EditValue = DateTime.Now.Date;
					// The end is the last second of the day, one second before the next midnight.
					dateEnd.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
					break;

				case GC.DEFINE.QUERY_AIMDATE_RECENTMONTH:
					dateBegin.EditValue = DateTime.Now.AddDays(-30).Date;
					dateEnd.EditValue = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
					break;

				case GC.DEFINE.QUERY_AIMDATE_THISMONTH:
				{
					// Only y and M are format specifiers; the rest is copied as written, so a day
					// in month 5 gives a string for the 1st of month 5.
					string datStr = $"{DateTime.Now:yyyy-M-1}";
					dateBegin.EditValue = datStr.ToDateTime().Date;
					// This reads back the value just set, so it depends on dateBegin applying
					// EditValue immediately.
					dateEnd.EditValue = dateBegin.DateTime.AddMonths(1).AddSeconds(-1);
				}
					break;

				case GC.DEFINE.QUERY_AIMDATE_LASTMONTH:
				{
					string datStr = $"{DateTime.Now.AddMonths(-1):yyyy-M}-1";
					dateBegin.EditValue = datStr.ToDateTime();
					dateEnd.EditValue = dateBegin.DateTime.AddMonths(1).AddSeconds(-1);
				}
					break;

				// 本季度
				case GC.DEFINE.QUERY_AIMDATE_THISQUARTER:
				{
					DateTime now = DateTime.Now;
					// Integer division rounds down to the quarter's first month, e.g. month 8
					// gives 7 / 3 * 3 + 1 = 7.
					int quarterMonth = (now.Month - 1) / 3 * 3 + 1;
					string datStr = $"{now.Year}-{quarterMonth}-1";
					dateBegin.EditValue = datStr.ToDateTime();
					dateEnd.EditValue = dateBegin.DateTime.AddMonths(3).AddSeconds(-1);
				}
					break;

				case GC.DEFINE.QUERY_AIMDATE_THISYEAR:
				{
					string datStr = $"{DateTime.Now:yyyy}-1-1";
					dateBegin.EditValue = datStr.ToDateTime();
					dateEnd.EditValue = dateBegin.DateTime.AddYears(1).AddSeconds(-1);
				}
					break;

				// The dates are left as they were and the editors are disabled below, so they only
				// show the previous range.
				case GC.DEFINE.QUERY_AIMDATE_ALL:
					break;
			}

			dateBegin.Enabled = cboPeriod.Text != GC.DEFINE.QUERY_AIMDATE_ALL;
			dateEnd.Enabled = cboPeriod.Text != GC.DEFINE.QUERY_AIMDATE_ALL;

			if (blLoaded)
				m_bLoaded = true;

			RefreshTheData(null, EventArgs.Empty);
		}

		// 清除所有查询条件
		private void OnClearClick(object	e, EventArgs	m)
		{
			m_bLoaded						= false;

			// Setting the text can raise the period handler, which refreshes on its own and runs
			// with the flag already false.
			cboPeriod.Text					= GC.DEFINE.QUERY_AIMDATE_ALL;

			cboCompany.Text						= "";
			// Both pairs end up checked, so the guards that keep one box of each pair checked do
			// nothing here.
			chkInDebt.Checked				= true;

			chkSettled.Checked = true;

			chkIdle.Checked				= true;
			chkActive.Checked				= true;
			m_bLoaded						= true;

			RefreshTheData(null, EventArgs.Empty);
		}

		private void cmcbQuery_CheckedChange(object e, EventArgs m)
		{
			RefreshTheData(null, EventArgs.Empty);
		}

		private void OnDetailClick(object e, EventArgs m)
		{
			DataRow row = gridView.GetFocusedDataRow();
			if (row == null)
				return;

			long id = (long)row[GC.DEFINE.FIELD_ID];
			long recPayFlag = (long)row[GC.DEFINE.FIELD_RECPAY_FLAG];
			// A flag of 1 means receivable, and any other value is treated as payable.
			bool isRec = recPayFlag == 1;
			// With the "all" preset, the detail dialog gets DateTime.MinValue for both ends
			// instead of a range.
			DateTime dtBegin = DateTime.MinValue;
			DateTime dtEnd = DateTime.MinValue;

			if (cboPeriod.Text != GC.DEFINE.QUERY_AIMDATE_ALL)
			{
				dtBegin = (DateTime)dateBegin.EditValue;
				dtEnd = (DateTime)dateEnd.EditValue;
			}

			ShowRecPayDetail(id, isRec, dtBegin, dtEnd);
		}

		private void OnRecClick(object e, EventArgs m)
		{
			DataRow row = gridView.GetFocusedDataRow();
			if (row == null)
				return;

			int topRow = gridView.TopRowIndex;
			int focusedRow = gridView.FocusedRowHandle;
			long id = (long)row[GC.DEFINE.FIELD_ID];
			string kind = row[GC.DEFINE.FIELD_BILL_KIND] as string;

			// An opening-balance row passes 0 to the bill dialog instead of its ID.
			if (kind == GC.DEFINE.REC_OPENING_KIND)
				id = 0;

			if (ShowRecPayBill(id, true))
			{
				RefreshTheData(null, EventArgs.Empty);
				// The grid is restored only when the dialog returns true.
				RestoreGridPosition(gridView, topRow, focusedRow);
			}
		}

		private void OnPayClick(object e, EventArgs m)
		{
			DataRow row = gridView.GetFocusedDataRow();
			if (row == null)
				return;

			int topRow = gridView.TopRowIndex;
			int focusedRow = gridView.FocusedRowHandle;
			long id = (long)row[GC.DEFINE.FIELD_ID];
			string kind = row[GC.DEFINE.FIELD_BILL_KIND] as string;

			if (kind == GC.DEFINE.PAY_OPENING_KIND)
				id = 0;

			if (ShowRecPayBill(id, false))
			{
				RefreshTheData(null, EventArgs.Empty);
				RestoreGridPosition(gridView, topRow, focusedRow);
			}
		}

		void OnPrintClick(object	e,	 EventArgs	m)
		{
			Print(true);
		}

		void OnExportClick(object e, EventArgs m)
		{
			Export();
		}

		private void cboCompanyType_SelectedIndexChanged(object	e,	 EventArgs	m)
		{
			switch (cboCompanyType.SelectedIndex)
			{
				// Index 1 loads customers and index 2 loads suppliers, each with its own ID
				// argument; any other index empties the list.
				case 1:
					LoadCustomerList(cboCompany, -1L);
					break;
				case 2:
					LoadSupplierList(cboCompany, 1L);
					break;
				default:
					cboCompany.Properties.Items.Clear();
					cboCompany.Text = "";
					break;
			}
		}

		void chkInDebt_CheckedChanged(object	e,	 EventArgs	m)
		{
			// At least one of the two boxes stays checked: unchecking the last one checks the
			// other, whose handler then finds a checked box and stops.
			if (!chkInDebt.Checked && !chkSettled.Checked)
				chkSettled.Checked = true;
		}

		void chkSettled_CheckedChanged(object	e,	 EventArgs	m)
		{
			if (!chkInDebt.Checked && !chkSettled.Checked)
				chkInDebt.Checked = true;
		}

		void chkActive_CheckedChanged(object	e,  EventArgs	m)
		{
			if (!chkActive.Checked && !chkIdle.Checked)
				chkIdle.Checked = true;
		}

		void chkIdle_CheckedChanged(object	e,  EventArgs	m)
		{
			if (!chkActive.Checked && !chkIdle.Checked)
				chkActive.Checked = true;
		}

		void cmrbFreshList_Click(object e, EventArgs m)
		{
			// This goes through the button, so it runs whatever handler is wired to its click.
			btnRefresh.PerformClick();
		}

		private void LoadCustomerList(ComboBoxEdit combo, long nID)
		{
			zalbeVo.Data.ThisPublic.InitCustomerInfo(combo, nID);
		}

		private void LoadSupplierList(ComboBoxEdit combo, long nID)
		{
			zalbeVo.Data.ThisPublic.InitSupplierInfo(combo, nID);
		}

		private void RestoreGridPosition(DevExpress.XtraGrid.Views.Grid.GridView view, int topRow, int focusedRow)
		{
			// SelectGridRow takes the focused row before the top row, the reverse of this method's
			// order.
			ZalneNex.Dev.DevFunc.SelectGridRow(view, focusedRow, topRow);
		}

		private bool ShowRecPayBill(long nCompanyID, bool bRec)
		{
			return zalbeVo.Basic.dlgRecPay.Show(nCompanyID, bRec);
		}

		private void ShowRecPayDetail(long nCompanyID, bool bRec, DateTime dtBegin, DateTime dtEnd)
		{
			dlgRecPayDetail.Show(nCompanyID, bRec, dtBegin, dtEnd);
		}

		/// <summary>
		/// The list's names: the period presets (the items of the period combo) and the columns
		/// and kinds of the overview rows.
		/// </summary>
		private static class GC
		{
			internal static class DEFINE
			{
				internal const string QUERY_AIMDATE_TODAY = "当天";
				internal const string QUERY_AIMDATE_RECENTMONTH = "今天以前";
				internal const string QUERY_AIMDATE_THISMONTH = "当月";
				internal const string QUERY_AIMDATE_LASTMONTH = "上月";
				internal const string QUERY_AIMDATE_THISQUARTER = "当季";
				internal const string QUERY_AIMDATE_THISYEAR = "当年";
				internal const string QUERY_AIMDATE_ALL = "全部";
				/// <summary>
				/// The row handlers cast ID and RecPayFlag to long, so these columns must hold
				/// Int64 values.
				/// </summary>
				internal const string FIELD_ID = "ID";
				internal const string FIELD_RECPAY_FLAG = "RecPayFlag";
				internal const string FIELD_BILL_KIND = "类别";
				internal const string REC_OPENING_KIND = "期初应收";
				internal const string PAY_OPENING_KIND = "期初应付";
			}
		}

	}
}
