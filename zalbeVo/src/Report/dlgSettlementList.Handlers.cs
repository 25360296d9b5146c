/*
 * Event handlers for a settlement list form: choosing a period fills the start and end date
 * editors and reloads the grid, reset clears the filters, and toolbar or popup menu items open,
 * create, view, delete, print or export settlements. PlugFormLoaded is cleared while editors are
 * set in code and is set again before RefreshTheData runs, so anything that checks the flag during
 * the update sees the form as not loaded. Deletion runs every selected row through
 * DataCRUD.DeleteSettlementInfo inside one DataMgr transaction. InitPopMenu must be called before
 * the menu items reach their handlers.
 */
namespace zalbeVo.Report
{
	using System;
	using System.Data;
	using System.Runtime.CompilerServices;
	using DevExpress.Data;
	using DevExpress.Utils;
	using DevExpress.Utils.Menu;
	using DevExpress.XtraBars;
	using DevExpress.XtraCharts;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.BandedGrid;
	using DevExpress.XtraGrid.Views.Layout;
	using DevExpress.XtraPrinting;
	using DevExpress.XtraReports.UI;
	using DevExpress.XtraTreeList;
	using DevExpress.XtraTreeList.Columns;
	using ZalneNex;
	using ZalneNex.Db;
	using ZalneNex.Dev;
	using ZalneNex.Interface;
	using ZalneNex.Print;
	using System.Data.SQLite;
	using System.Windows.Forms;
	using NPOI;
	using zalbeVo;
	using zalbeVo.Data;
	
	public partial class dlgSettlementList : XtraForm, IRefresh, IPrint, IExport
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPeriodChanged(object e, EventArgs m)
		{
			// The value on entry is kept so the flag is restored only if it was set then; a call
			// made while the form is not loaded leaves it cleared.
			bool wasLoaded = this.PlugFormLoaded;
			if (wasLoaded)
			{
				this.PlugFormLoaded = false;
			}
			// Each preset ends one second before the next period starts: for Today, start is that
			// day at 00:00:00 and end is 23:59:59. Any text not listed, including Custom, leaves
			// the editors as they are.
			string period = this.cbDateRange.Text;
			if (period != null)
			{
				switch (period)
				{
				case "Today":
					this.dtStart.EditValue = DateTime.Now.Date;
					this.dtEnd.EditValue = DateTime.Now.Date.AddDays(1.0).AddSeconds(-1.0);
					break;
				case "Last30Days":
					this.dtStart.EditValue = DateTime.Now.AddDays(-30.0).Date;
					this.dtEnd.EditValue = DateTime.Now.Date.AddDays(1.0).AddSeconds(-1.0);
					break;
				case "ThisMonth":
					this.dtStart.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-01")).Date;
					this.dtEnd.EditValue = ((DateTime)this.dtStart.EditValue).AddMonths(1).AddSeconds(-1.0);
					break;
				case "LastMonth":
					// In January, AddMonths(-1) moves to December, so the formatted year is the
					// prior year as well.
					this.dtStart.EditValue = DateTime.Parse(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
					this.dtEnd.EditValue = ((DateTime)this.dtStart.EditValue).AddMonths(1).AddSeconds(-1.0);
					break;
				case "ThisQuarter":
				{
					// Integer division maps a month to the first month of its quarter: for August,
					// (8 - 1) / 3 * 3 + 1 = 7.
					int quarterMonth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
					// Q is not a DateTime format letter, so QQ passes through literally and is
					// then replaced by the month number, giving text like the current year
					// followed by -7-01, which DateTime.Parse reads as July 1.
					string quarterStart = DateTime.Now.ToString("yyyy-QQ-01").Replace("QQ", quarterMonth.ToString());
					this.dtStart.EditValue = DateTime.Parse(quarterStart);
					this.dtEnd.EditValue = ((DateTime)this.dtStart.EditValue).AddMonths(3).AddSeconds(-1.0);
					break;
				}
				case "ThisYear":
					this.dtStart.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-01-01"));
					this.dtEnd.EditValue = ((DateTime)this.dtStart.EditValue).AddYears(1).AddSeconds(-1.0);
					break;
				}
			}
			// Only Custom lets the user edit the range by hand; the presets lock both editors to
			// the computed values.
			this.dtStart.Enabled = this.cbDateRange.Text == "Custom";
			this.dtEnd.Enabled = this.cbDateRange.Text == "Custom";
			if (wasLoaded)
			{
				this.PlugFormLoaded = true;
			}
			// The reload runs even when the text matched no preset.
			this.RefreshTheData(null, EventArgs.Empty);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnResetClick(object e, EventArgs m)
		{
			// The flag is cleared across the three resets and set again before the single reload
			// below.
			this.PlugFormLoaded = false;
			this.cbOperator.EditValue = "";
			this.txtGoodsNo.EditValue = "";
			this.cbDateRange.Text = "Custom";
			this.PlugFormLoaded = true;
			this.RefreshTheData(null, EventArgs.Empty);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnFilterClick(object e, EventArgs m)
		{
			this.Filter();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnNewSettlementClick(object e, EventArgs m)
		{
			Main.Instance.交班结算();
			RefreshTheData(null, EventArgs.Empty);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnViewClick(object e, EventArgs m)
		{
			this.ViewFocusedSettlement();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ViewFocusedSettlement()
		{
			// A user without this permission gets no message; the method just returns.
			if (!DataUser.HasPower(PowerType.系统管理_交班结算统计))
			{
				return;
			}
			DataRow dataRow = (DataRow)this.bandedGridView1.GetFocusedDataRow();
			if (dataRow == null)
			{
				return;
			}
			// The id column is unboxed straight to long, so it must hold Int64 values.
			long num = (long)dataRow["id"];
			zalbeVo.Basic.dlgSettlement.Show(num);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnOpenSaleClick(object e, EventArgs m)
		{
			Main.Instance.单品销售();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnDeleteClick(object e, EventArgs m)
		{
			if (!DataUser.HasPower(PowerType.系统管理_交班结算删除))
			{
				return;
			}
			if (this.bandedGridView1.RowCount == 0)
			{
				ZalneNex.Dev.PublicFunc.MsgError("There is no record to delete.");
				return;
			}
			if (!Main.Instance.CanUse())
			{
				return;
			}
			if (!ZalneNex.Dev.PublicFunc.MsgQuestion("Delete the selected records?"))
			{
				return;
			}
			bool flag = true;
			// Selected row handles are read only after the user confirms, and each is turned back
			// into its DataRow inside the loop.
			int[] array = this.bandedGridView1.GetSelectedRows();
			if (array == null || array.Length == 0)
			{
				ZalneNex.Dev.PublicFunc.MsgError("There is no record to delete.");
				return;
			}
			int firstRow = array[0];
			// All deletions share one transaction: the first failed id stops the loop and rolls
			// back every earlier deletion in the batch, so either all selected rows are removed or
			// none are.
			DataMgr.Instance.BeginTrans();
			for (int num = 0; num < array.Length; num++)
			{
				DataRow row = (DataRow)this.bandedGridView1.GetDataRow(array[num]);
				long id = (long)row["id"];
				if (!DataCRUD.DeleteSettlementInfo(id))
				{
					flag = false;
					break;
				}
			}
			if (!flag)
			{
				DataMgr.Instance.Rollback();
				ZalneNex.Dev.PublicFunc.MsgError("Delete failed.");
				return;
			}
			DataMgr.Instance.Commit();
			Main.Instance.RefreshAllForm();
			// Focus moves to the handle just above the first selected row.
			this.bandedGridView1.FocusedRowHandle = firstRow - 1;
			ZalneNex.Dev.PublicFunc.MsgSuccess("Deleted.");
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Print(bool bPreview)
		{
			ThisPublic.Print(this.gridControl1, this.Text);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Export()
		{
			ThisPublic.Export(this.gridControl1, this.Text);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPrintClick(object e, EventArgs m)
		{
			Print(true);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnExportClick(object e, EventArgs m)
		{
			Export();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitPopMenu()
		{
			// Handlers are added with +=, so calling this method more than once makes each click
			// run its handler that many times.
			this.menuOpenSale.Click += new EventHandler(this.OnOpenSaleClick);
			this.menuNewSettlement.Click += new EventHandler(this.OnNewSettlementClick);
			this.menuViewSettlement.Click += new EventHandler(this.OnViewClick);
			this.menuDelete.Click += new EventHandler(this.OnDeleteClick);
			this.menuPrint.Click += new EventHandler(this.OnPrintClick);
			this.menuExportExcel.Click += new EventHandler(this.OnExportClick);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPanelPaint(object e, PaintEventArgs m)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on explicit disposal, not when called from
			// a finalizer.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
