using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Interface;

namespace zalbeVo.Report
{
	public partial class dlgMoneyList : XtraForm, IRefresh, IPrint, IExport
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private IContainer components;

		private GridColumn gridColumn1;

		private GridColumn gridColumn2;

		private GridColumn gridColumn3;

		private GridColumn gridColumn4;

		private GridControl gridControl1;

		private GridView gridView1;

		private GridColumn gridColumn5;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem toolStripMenuItem1;

		private ToolStripMenuItem toolStripMenuItem2;

		private ToolStripMenuItem toolStripMenuItem3;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem toolStripMenuItem4;

		private ToolStripMenuItem toolStripMenuItem5;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem toolStripMenuItem6;

		private ToolStripMenuItem toolStripMenuItem7;

		private GridColumn gridColumn6;

		private LabelControl labelControl1;

		private LabelControl labelControl2;

		private LabelControl labelControl3;

		private ComboBoxEdit comboBoxEdit1;

		private LabelControl labelControl4;

		private SimpleButton simpleButton1;

		private SimpleButton simpleButton2;

		private SimpleButton simpleButton3;

		private SimpleButton simpleButton4;

		private SimpleButton simpleButton5;

		private SimpleButton simpleButton6;

		private GroupControl groupControl1;

		private CalcEdit calcEdit1;

		private CheckEdit checkEdit1;

		private LabelControl labelControl5;

		private TextEdit textEdit1;

		private CalcEdit calcEdit2;

		private CheckEdit checkEdit2;

		private GridColumn gridColumn7;

		private ComboBoxEdit comboBoxEdit2;

		private LabelControl labelControl6;

		private CheckedComboBoxEdit checkedComboBoxEdit1;

		private LabelControl labelControl7;

		private ComboBoxEdit comboBoxEdit3;

		private DateEdit dateEdit1;

		private DateEdit dateEdit2;

		private LabelControl labelControl8;

		private GridColumn gridColumn8;

		private bool isLoaded;
	}
}
