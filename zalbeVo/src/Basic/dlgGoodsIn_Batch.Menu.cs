/*
 * Keeps the start date, end date and a day count in step, toggles editing of a price field, and
 * drives the grid's context menu for deleting rows and pasting from the clipboard. The shared
 * m_bSyncDates flag stops date updates from feeding back into each other. The menu items do
 * nothing until InitPopMenu is called.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalneNex;
using ZalneNex.Print;
using ZalneNex.Dev;
using zalbeVo.Temp;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace zalbeVo.Basic
{
	/// <summary>
	/// Summary description for dlgGoodsIn_Batch.
	/// </summary>
	public partial class dlgGoodsIn_Batch : dlgBaseAddEdit
	{
		void Date_EditValueChanged(object sender, System.EventArgs e)
		{
			if (!m_bSyncDates)
			{
				return;
			}
			// Clearing the flag first means the editor changes below re-enter this handler and
			// return at once, instead of recalculating in a loop.
			m_bSyncDates = false;
			if (sender == deSCRQ && deSCRQ.EditValue is DateTime)
			{
				// Casting the start date from EditValue assumes it holds a DateTime; an empty
				// editor is skipped above. Example: start 3 May plus 10 days gives an end of 13
				// May.
				deDQRQ.EditValue = ((DateTime)(deSCRQ.EditValue)).Date.AddDays((double)txtBZQ.Value);
			}
			else if (sender == deDQRQ && deDQRQ.EditValue is DateTime && deSCRQ.EditValue is DateTime)
			{
				// The day count is end minus start in whole days: 3 May to 13 May gives 10.
				txtBZQ.Value = (long)((DateTime)(deDQRQ.EditValue)).Date.Subtract(((DateTime)(deSCRQ.EditValue)).Date).TotalDays;
			}
			m_bSyncDates = true;
		}


		void chkKCBJ_CheckedChanged(object sender, System.EventArgs e)
		{
			// The price box can be edited only while its checkbox is ticked.
			txtKCBJ.Properties.ReadOnly = !chkKCBJ.Checked;
		}

		public void InitPopMenu()
		{
			// Each call adds another handler, so a second call would run each action twice.
			tsmiDelete.Click += new System.EventHandler(deleteClick);
			tsmiPaste.Click += new System.EventHandler(popPasteClick);
			tsmiPasteToLine.Click += new System.EventHandler(popPasteToLineClick);
		}


    void deleteClick(object sender, System.EventArgs e)
    {
        int[]rows=gridView1.GetSelectedRows();
        if (rows == null || rows.Length == 0) return;
        int lastviewrow=rows[0];
        int currowhandle=0;
        int[]floatarr = (int[])rows.Clone();
        Array.Sort(floatarr);
        // Deleting from the highest handle down keeps the lower handles still pointing at their
        // rows.
        for(int i=floatarr.Length-1; i >= 0; i--) {
            currowhandle=floatarr[i];				DataRow row = gridView1.GetDataRow(currowhandle);
            // The first handle without a data row ends the loop, so any lower handles stay
            // undeleted.
            if (row == null) break;
            gridView1.DeleteRow(currowhandle);
 }
        // Focus moves to the row just above the first selected row.
        gridView1.FocusedRowHandle = lastviewrow-1;
    }


		void popPasteClick(object sender, System.EventArgs e)
		{
			enableGridPasteFromClipboard(dgvList,this);
		}


		void popPasteToLineClick(object sender, System.EventArgs e)
		{
			enableGridPasteToLineFromClipboard(dgvList,this);
		}


		protected override void Dispose(bool disposing)
		{
			if(disposing){
				if(components!=null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

	}
}
