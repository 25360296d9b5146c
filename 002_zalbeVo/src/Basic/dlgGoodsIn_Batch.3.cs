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
		void controlKeyUp(object ZdsgdUCCqK, System.EventArgs StMXmV2UJP)
		{
			if (!toC7CsgJFB)
			{
				return;
			}
			// Clearing the flag stops the edit made below from re-entering this handler and
			// bouncing between the two fields.
			toC7CsgJFB = false;
			if (ZdsgdUCCqK == N3fyJJwhCg && N3fyJJwhCg.EditValue is DateTime)
			{
				// Casting the start date from EditValue assumes it holds a DateTime; an empty
				// editor is skipped above. Example: start 3 May plus 10 days gives an end of 13
				// May.
				EOwyqydqZc.EditValue = ((DateTime)(N3fyJJwhCg.EditValue)).Date.AddDays((double)W7NyT3f9lN.Value);
			}
			else if (ZdsgdUCCqK == EOwyqydqZc && EOwyqydqZc.EditValue is DateTime && N3fyJJwhCg.EditValue is DateTime)
			{
				// The day count is the whole-day gap between end and start dates, so an end before
				// the start gives a negative number.
				W7NyT3f9lN.Value = (long)((DateTime)(EOwyqydqZc.EditValue)).Date.Subtract(((DateTime)(N3fyJJwhCg.EditValue)).Date).TotalDays;
			}
			toC7CsgJFB = true;
		}


		void changeEdit(object sender, System.EventArgs e)
		{
			// Bulk quantity stays read-only unless bulk selling is ticked.
			CQpyM7VdRH.Properties.ReadOnly = !dyVyQ9ugOl.Checked;
		}

		public void InitPopMenu()
		{
			YexyYRUwR9.Click += new System.EventHandler(deleteClick);
			saqyPnI15q.Click += new System.EventHandler(popPasteClick);
			HqMyN454rD.Click += new System.EventHandler(popPasteToLineClick);
		}


    void deleteClick(object sender, System.EventArgs e)
    {
        int[]rows=i5x7XSt5VV.GetSelectedRows();
        if (rows == null || rows.Length == 0) return;
        int lastviewrow=rows[0];
        int currowhandle=0;
        int[]floatarr = (int[])rows.Clone();
        Array.Sort(floatarr);
        // Rows are deleted from the highest handle down, so deleting one does not shift the
        // handles still waiting.
        for(int i=floatarr.Length-1; i >= 0; i--) {
            currowhandle=floatarr[i];				DataRow row = i5x7XSt5VV.GetDataRow(currowhandle);
            if (row == null) break;
            i5x7XSt5VV.DeleteRow(currowhandle);
 }
        i5x7XSt5VV.FocusedRowHandle = lastviewrow-1;
    }


		void popPasteClick(object sender, System.EventArgs e)
		{
			enableGridPasteFromClipboard(P5q7dVw8ly,this);
		}


		void popPasteToLineClick(object sender, System.EventArgs e)
		{
			enableGridPasteToLineFromClipboard(P5q7dVw8ly,this);
		}


		protected override void Dispose(bool disposing)
		{
			if(disposing){
				if(Nod7H0cM3l!=null)
				{
					Nod7H0cM3l.Dispose();
				}
			}
			base.Dispose(disposing);
		}

	}
}
