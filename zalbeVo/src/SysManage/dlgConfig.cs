/*
 * Declares the DevExpress controls of a dialog form as private fields and overrides Dispose to
 * release them. The fields cover a tab control with five tab pages and the editors, labels,
 * buttons and group panels placed on them. Dispose frees the components container before handing
 * off to the base form.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace zalbeVo.SysManage
{
	public partial class dlgConfig
		: DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// NoInlining keeps this override as its own call frame instead of letting the JIT fold it
		/// into callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// A true disposing means the call came from Dispose() rather than a finalizer, so
			// managed objects may still be touched. The null check covers a form whose container
			// was never created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base call runs whether or not the container existed, so the form's window handle
			// and child controls are still released.
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Holds non-visual components registered with it, so that one Dispose call above frees
		/// them all together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Hosts the tab pages, and only one page's editors are visible at a time.
		/// </summary>
		private XtraTabControl tabControl;
		private XtraTabPage tabPage1;
		private XtraTabPage tabPage2;
		private CheckEdit checkEdit1;
		private CheckEdit checkEdit2;
		private CheckEdit checkEdit3;
		private XtraTabPage tabPage3;
		private CheckEdit checkEdit4;
		private LabelControl labelControl1;
		private TextEdit textEdit1;
		private XtraTabPage tabPage4;
		private CheckEdit checkEdit5;
		private CheckEdit checkEdit6;
		private CheckEdit checkEdit7;
		private CheckEdit checkEdit8;
		private CheckEdit checkEdit9;
		private CheckEdit checkEdit10;
		private CheckEdit checkEdit11;
		private CheckEdit checkEdit12;
		private CheckEdit checkEdit13;
		private LabelControl labelControl30;
		private SimpleButton simpleButton1;
		private SimpleButton simpleButton2;
		private LabelControl labelControl2;
		private LabelControl labelControl3;
		private LabelControl labelControl4;
		private LabelControl labelControl5;
		/// <summary>
		/// A CalcEdit is a numeric editor whose dropdown shows a calculator, so its value is a
		/// decimal rather than text.
		/// </summary>
		private CalcEdit calcEdit1;
		private LabelControl labelControl6;
		private CheckEdit checkEdit14;
		private SimpleButton simpleButton3;
		private MemoEdit memoEdit1;
		private CalcEdit calcEdit2;
		private LabelControl labelControl7;
		private SimpleButton simpleButton4;
		private MemoEdit memoEdit2;
		private LabelControl labelControl8;
		private LabelControl labelControl9;
		private SimpleButton simpleButton5;
		private XtraTabPage tabPage5;
		private CheckEdit checkEdit15;
		private CheckEdit checkEdit16;
		private CheckEdit checkEdit17;
		private LabelControl labelControl10;
		private CheckEdit checkEdit18;
		private CheckEdit checkEdit19;
		private CheckEdit checkEdit20;
		private LabelControl labelControl11;
		private CheckEdit checkEdit21;
		private CheckEdit checkEdit22;
		private CheckEdit checkEdit23;
		/// <summary>
		/// A SpinEdit is a numeric editor with up and down buttons that step its value.
		/// </summary>
		private SpinEdit spinEdit1;
		private LabelControl labelControl12;
		private ComboBoxEdit comboBoxEdit1;
		private ComboBoxEdit comboBoxEdit2;
		private LabelControl labelControl13;
		private CheckEdit checkEdit24;
		private CheckEdit checkEdit25;
		private TextEdit textEdit2;
		private CheckEdit checkEdit26;
		private SimpleButton simpleButton6;
		private LabelControl labelControl14;
		private LabelControl labelControl15;
		private LabelControl labelControl16;
		private CalcEdit calcEdit3;
		private LabelControl labelControl17;
		private CheckEdit checkEdit27;
		private LabelControl labelControl18;
		private CheckEdit checkEdit28;
		private CheckEdit checkEdit29;
		private CheckEdit checkEdit30;
		private CheckEdit checkEdit31;
		private CheckEdit checkEdit32;
		private CheckEdit checkEdit33;
		private CheckEdit checkEdit34;
		private CheckEdit checkEdit35;
		private LabelControl labelControl19;
		private SpinEdit spinEdit2;
		private SpinEdit spinEdit3;
		private CheckEdit checkEdit36;
		private CheckEdit checkEdit37;
		private LabelControl labelControl20;
		private LabelControl labelControl21;
		private LabelControl labelControl22;
		private CheckEdit checkEdit38;
		private CheckEdit checkEdit39;
		private SimpleButton simpleButton7;
		private ComboBoxEdit comboBoxEdit3;
		private ComboBoxEdit comboBoxEdit4;
		private LabelControl labelControl23;
		private LabelControl labelControl24;
		private ComboBoxEdit comboBoxEdit5;
		private LabelControl labelControl25;
		private SimpleButton simpleButton8;
		private SimpleButton simpleButton9;
		private CheckEdit checkEdit40;
		private CheckEdit checkEdit41;
		private LabelControl labelControl26;
		/// <summary>
		/// A GroupControl is a captioned frame that groups the controls placed inside it.
		/// </summary>
		private GroupControl groupControl1;
		private GroupControl groupControl2;
		private SimpleButton simpleButton10;
		private SpinEdit spinEdit4;
		private LabelControl labelControl27;
		private ComboBoxEdit comboBoxEdit6;
		private LabelControl labelControl28;
		private LabelControl labelControl29;
		/// <summary>
		/// As a bool field it starts as false until code sets it.
		/// </summary>
		private bool configFlag;
	}
}
