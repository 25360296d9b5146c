using System.ComponentModel;

namespace zalbeVo.Report
{
    // Fields of the controls that InitializeComponent (dlgRecPayList.cs) creates.
    public partial class dlgRecPayList
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuTotalRow;
        private System.Windows.Forms.ToolStripMenuItem mnuDetailRow;
        private System.Windows.Forms.ToolStripSeparator ngbB5NGpw6;
        private System.Windows.Forms.ToolStripMenuItem mnuRefresh;
        private System.Windows.Forms.ToolStripSeparator X2sBu2nYrH;
        private System.Windows.Forms.ToolStripMenuItem mnuChart;
        private System.Windows.Forms.ToolStripMenuItem mnuPay;
        private System.Windows.Forms.ToolStripMenuItem mnuRec;
        private System.Windows.Forms.ToolStripSeparator UGoBxCDeJd;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private DevExpress.XtraEditors.GroupControl gRBBYy0gfK;
        private DevExpress.XtraEditors.SimpleButton wp8BPRnylS;
        private DevExpress.XtraEditors.SimpleButton Dm9BNsNkBt;
        private DevExpress.XtraEditors.SimpleButton LtSBctQhaW;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn U2ZB2qoD2a;
        private DevExpress.XtraGrid.Columns.GridColumn PnRBdyPtNx;
        private DevExpress.XtraGrid.Columns.GridColumn SLOBKnco33;
        private DevExpress.XtraGrid.Columns.GridColumn Lo1BzAOt2A;
        private DevExpress.XtraGrid.Columns.GridColumn PoOJUEDoPu;
        private DevExpress.XtraGrid.Columns.GridColumn ccxBWAb0lJ;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraEditors.ComboBoxEdit cboPeriod;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl fasJb2S4yI;
        private DevExpress.XtraEditors.LabelControl CtjJvjuOGX;
        private DevExpress.XtraEditors.ComboBoxEdit cboCompanyType;
        private DevExpress.XtraEditors.ComboBoxEdit cboCompany;
        private DevExpress.XtraEditors.CheckEdit chkInDebt;
        private DevExpress.XtraEditors.CheckEdit chkSettled;
        private DevExpress.XtraEditors.CheckEdit chkActive;
        private DevExpress.XtraEditors.CheckEdit chkIdle;
        private DevExpress.XtraEditors.SimpleButton xrNJobb2B3;
        private DevExpress.XtraEditors.SimpleButton TGiJeJrtEQ;
        private DevExpress.XtraEditors.SimpleButton B0UJIFL26G;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private bool m_bLoaded;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
