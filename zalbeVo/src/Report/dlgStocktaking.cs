/*
 * A stocktaking dialog that shows goods rows in a DevExpress grid, loads a saved stocktaking or
 * builds a new list, filters rows and lets selected rows get one entered count. Show creates the
 * form with an id, and dlgStocktaking_Load uses that id to choose between loading a stored record
 * and running RefreshTheData. RefreshTheData fills the grid from a query and then calls Filter,
 * which turns the text, check and combo editors into a DataView RowFilter. The bByCode flag and
 * m_status together decide whether refreshing and filtering run at all. The grid's context menu
 * handles print, export and bulk count entry, and cells in two difference columns are drawn bold,
 * or red and bold, by sign.
 */
namespace zalbeVo.Report
{
	public partial class dlgStocktaking : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
	{
		/// <summary>
		/// Stocktaking record id; zero means the load step looks up a temporary stocktaking before
		/// deciding whether to load or create one.
		/// </summary>
		private long id;
		/// <summary>
		/// Decides whether RefreshTheData may requery and whether the grid is editable; the load
		/// step sets it from the record's 类型 when a record exists.
		/// </summary>
		public zalbeVo.Data.StocktakingStatus m_status;
		private string defaultCode;
		private System.DateTime startTime;
		private System.DateTime endTime;
		/// <summary>
		/// Bold font shared by every custom-drawn cell, so drawing does not allocate a new font
		/// each time.
		/// </summary>
		private System.Drawing.Font font;
		/// <summary>
		/// Gate checked by both RefreshTheData and Filter; it is set to true during load before
		/// either can run.
		/// </summary>
		private bool bByCode;
		private DevExpress.XtraEditors.SimpleButton btnHelp;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
		private System.Windows.Forms.ToolStripMenuItem tsmiExport;
		private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn colcount;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn colStocktaking;
		private DevExpress.XtraGrid.Columns.GridColumn colc;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		private DevExpress.XtraEditors.SimpleButton simpleButton4;
		private DevExpress.XtraEditors.SimpleButton simpleButton5;
		private DevExpress.XtraEditors.SimpleButton simpleButton6;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit textEdit2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraEditors.SimpleButton simpleButton7;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private System.Windows.Forms.ToolStripMenuItem tsmiSetStocktaking;
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void Show (long nID)
		{
			// The id is assigned before the dialog is shown, so dlgStocktaking_Load sees it when
			// it runs.
			dlgStocktaking dlg = new dlgStocktaking ();
			dlg.id = nID;
			ZalneNex.Utility.FormManager.Instance.ShowDialog (dlg);
		}
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public dlgStocktaking ()
		{
			this.font = new System.Drawing.Font (Strings.Get (1272), 9f, System.Drawing.FontStyle.Bold);
			// Both times start at the current moment; startTime is replaced by the record's 开始时间
			// when an existing stocktaking is loaded.
			this.startTime = ZalneNex.Utility.Helper.GetDateTimeNow ();
			this.endTime = ZalneNex.Utility.Helper.GetDateTimeNow ();
			this.defaultCode = "";
			this.InitializeComponent ();
		}
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void dlgStocktaking_Load (object sender, System.EventArgs e)
		{
			if (Strings.GetFlag (1060)) {
				return;
			}
			ZalneNex.Dev.DevFunc.InitGrid (this.gridView1);
			DevExpress.XtraGrid.Columns.GridColumn[] array = new DevExpress.XtraGrid.Columns.GridColumn[2];
			array [0] = this.colcount;
			array [1] = this.colc;
			// colcount and colc get the shared goods-count display pattern.
			zalbeVo.Data.ThisPublic.InitGoodsCountPattern (array);
			this.gridView1.OptionsBehavior.Editable = true;
			this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler (this.gridView1_CustomDrawCell);
			// Whether the stocktaking column accepts typed edits comes from the system setting,
			// separately from the whole view's Editable flag.
			this.colStocktaking.OptionsColumn.AllowEdit = zalbeVo.Data.SysCfg.m_bEditWhenStocktaking;
			zalbeVo.Data.ThisPublic.InitGoodsPartInfo (this.comboBoxEdit1, zalbeVo.Data.GoodsPartInfo.类别);
			this.InitPopMenu ();
			this.InitHelp ();
			// An id of 0 from Show is swapped for the temporary stocktaking id; if that is also
			// not positive, a new stocktaking is set up in the else branch.
			if (this.id == 0L) {
				this.id = zalbeVo.Data.DataCRUD.GetTempStocktaking ();
			}
			this.bByCode = true;
			if (this.id > 0L) {
				zalbeVo.Data.Model.StocktakingInfo stocktakingInfo = (zalbeVo.Data.Model.StocktakingInfo)zalbeVo.Data.DataCRUD.GetStocktakingInfo (this.id);
				this.defaultCode = stocktakingInfo.编号;
				this.startTime = stocktakingInfo.开始时间;
				this.groupControl1.Text = string.Format (Strings.Get (119276), stocktakingInfo.编号, stocktakingInfo.收银员);
				this.gridControl1.DataSource = stocktakingInfo.data;
				// 类型 equal to 1 opens the record read-only as 查看盘点; any other value continues it
				// as 继续盘点 and keeps the grid editable.
				this.m_status = (stocktakingInfo.类型 == 1L) ? zalbeVo.Data.StocktakingStatus.查看盘点 : zalbeVo.Data.StocktakingStatus.继续盘点;
				this.gridView1.OptionsBehavior.Editable = this.m_status != zalbeVo.Data.StocktakingStatus.查看盘点;
			} else {
				this.groupControl1.Text = string.Format (Strings.Get (119276), zalbeVo.Data.DataCRUD.GetNewStocktakingNo (), zalbeVo.Data.DataUser.CurrentUser.姓名);
				// RefreshTheData loads rows only when m_status is 新建盘点, and this branch does not
				// assign m_status.
				this.RefreshTheData (null, System.EventArgs.Empty);
			}
			ZalneNex.Utility.GridManager.Instance.Init (this.gridView1, this.contextMenuStrip1, this.Name);
			// Runs last so control states reflect the status and data chosen above.
			this.UpdateControlState ();
		}
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitHelp ()
		{
			ZalneNex.Utility.HelpManager.Instance.SetHelp (this, ZalneNex.Utility.HelpType.库存盘点);
			ZalneNex.Utility.HelpManager.Instance.BindHelp (this.btnHelp, ZalneNex.Utility.HelpType.库存盘点);
			ZalneNex.Utility.HelpManager.Instance.BindHelp (this.tsmiHelp, ZalneNex.Utility.HelpType.库存盘点);
		}
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void gridView1_CustomDrawCell (object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			// Only the two difference fields get custom drawing; cells in every other column keep
			// their default look.
			if (e.Column.FieldName != Strings.Get (89636) && e.Column.FieldName != Strings.Get (89648)) {
				return;
			}
			// Non-double values, such as an empty database cell, are left with their default
			// appearance.
			if (!(e.CellValue is double)) {
				return;
			}
			double value = (double)e.CellValue;
			// Example: 3 is drawn bold, -2 is drawn red and bold, and 0 keeps the default look.
			if (value > 0d) {
				e.Appearance.Font = this.font;
			} else if (value < 0d) {
				e.Appearance.ForeColor = System.Drawing.Color.Red;
				e.Appearance.Font = this.font;
			}
		}
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void RefreshTheData (object sender, System.EventArgs e)
		{
			if (!this.bByCode) {
				return;
			}
			if (this.m_status != zalbeVo.Data.StocktakingStatus.新建盘点) {
				return;
			}
			// The grid's data source is replaced by a fresh table each time, so edits not yet
			// saved are lost on refresh.
			string text = string.Format (Strings.Get (119312));
			System.Data.DataTable table = zalbeVo.Data.DataMgr.Instance.ExecuteForTable (text);
			this.gridControl1.DataSource = table;
			// Reapplies the current editor filters to the new table.
			this.Filter ();
		}
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected void Filter ()
		{
			if (Strings.GetFlag (1064)) {
				return;
			}
			if (!this.bByCode) {
				return;
			}
			string text = "";
			if (this.textEdit2.EditValue != null && this.textEdit2.Text.Trim () != "") {
				// Single quotes are doubled so the typed text stays one string literal inside the
				// RowFilter expression.
				text = string.Format (Strings.Get (119638), this.textEdit2.Text.Trim ().Replace ("'", "''"));
			}
			if (this.checkEdit1.Checked) {
				text += string.Format (Strings.Get (119800));
			}
			if (this.comboBoxEdit1.Text.Trim () != "") {
				text += string.Format (Strings.Get (44524), this.comboBoxEdit1.Text.Trim ().Replace ("'", "''"));
			}
			if (text.Length > 0) {
				// The combined text loses as many leading characters as Strings.Get(12992) has
				// before it becomes the filter; empty text clears the filter.
				text = text.Remove (0, Strings.Get (12992).Length);
			}
			try {
				(this.gridControl1.DataSource as System.Data.DataTable).DefaultView.RowFilter = text;
			} catch (System.Exception ex) {
				// A bad expression, or a data source that is not a DataTable, is logged with the
				// filter text instead of being thrown.
				ZalneNex.Utility.ExceptionHelper.Log (ex, System.Reflection.MethodBase.GetCurrentMethod (), new string[]{
					text
				});
			}
		}
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Print (bool bPreview)
		{
			ZalneNex.Print.PrintHelper.Print (this.gridControl1, this.Text);
		}
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Export ()
		{
			ZalneNex.Print.PrintHelper.Export (this.gridControl1, this.Text);
		}
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void tsmiPrint_Click (object sender, System.EventArgs e)
		{
			this.Print (true);
		}
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void tsmiExport_Click (object sender, System.EventArgs e)
		{
			this.Export ();
		}
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void InitPopMenu ()
		{
			this.tsmiSetStocktaking.Click += new System.EventHandler (this.tsmiSetStocktaking_Click);
			this.tsmiPrint.Click += new System.EventHandler (this.tsmiPrint_Click);
			this.tsmiExport.Click += new System.EventHandler (this.tsmiExport_Click);
		}
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void tsmiSetStocktaking_Click (object sender, System.EventArgs e)
		{
			if (Strings.GetFlag (1068)) {
				return;
			}
			// The grid is read-only when viewing a finished stocktaking with status 查看盘点, so bulk
			// setting is refused.
			if (!this.gridView1.OptionsBehavior.Editable) {
				DevExpress.XtraEditors.XtraMessageBox.Show (Strings.Get (119828));
				return;
			}
			if (this.gridView1.SelectedRowsCount == 0) {
				DevExpress.XtraEditors.XtraMessageBox.Show (Strings.Get (119884));
				return;
			}
			double value = ZalneNex.Dev.InputDialog.GetDouble ();
			// double.MinValue from the input dialog is taken as a cancel and leaves the rows
			// unchanged.
			if (value == double.MinValue) {
				return;
			}
			int[] rows = this.gridView1.GetSelectedRows ();
			for (int i = 0; i < rows.Length; i++) {
				System.Data.DataRow row = this.gridView1.GetDataRow (rows [i]);
				row [Strings.Get (5950)] = value;
				// Each row's difference is recomputed from the new count; the columns must hold
				// doubles, or the unboxing cast throws.
				row [Strings.Get (89636)] = (double)row [Strings.Get (5950)] - (double)row [Strings.Get (53244)];
				// Example: with an entered value of 10, a value of 7 in the 53244 column and 2.5
				// in the 30540 column, the difference is 3 and the product is 7.5 before rounding.
				row [Strings.Get (89648)] = ZalneNex.Utility.Helper.Round ((double)row [Strings.Get (89636)] * (double)row [Strings.Get (30540)]);
			}
		}
	}
}
