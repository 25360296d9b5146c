using System.ComponentModel;

namespace zalbeVo.Report
{
    // Fields of the controls that InitializeComponent (dlgRecPayList.cs) creates.
    public partial class dlgRecPayList
    {
        private System.ComponentModel.IContainer c6qBOnRSKd;
        private System.Windows.Forms.ContextMenuStrip ppSBkdiFgw;
        private System.Windows.Forms.ToolStripMenuItem sCrB8U5Mkm;
        private System.Windows.Forms.ToolStripMenuItem B9SBmE4eCX;
        private System.Windows.Forms.ToolStripSeparator ngbB5NGpw6;
        private System.Windows.Forms.ToolStripMenuItem JS9BpEe0FY;
        private System.Windows.Forms.ToolStripSeparator X2sBu2nYrH;
        private System.Windows.Forms.ToolStripMenuItem OewBhZVinM;
        private System.Windows.Forms.ToolStripMenuItem PggB4tpkUG;
        private System.Windows.Forms.ToolStripMenuItem fpjB9ycHAe;
        private System.Windows.Forms.ToolStripSeparator UGoBxCDeJd;
        private System.Windows.Forms.ToolStripMenuItem ECGBiomme6;
        private DevExpress.XtraEditors.GroupControl gRBBYy0gfK;
        private DevExpress.XtraEditors.SimpleButton wp8BPRnylS;
        private DevExpress.XtraEditors.SimpleButton Dm9BNsNkBt;
        private DevExpress.XtraEditors.SimpleButton LtSBctQhaW;
        private DevExpress.XtraEditors.SimpleButton h7tBECFlwl;
        private DevExpress.XtraGrid.Views.Grid.GridView kiDBwO4l7U;
        private DevExpress.XtraGrid.Columns.GridColumn U2ZB2qoD2a;
        private DevExpress.XtraGrid.Columns.GridColumn PnRBdyPtNx;
        private DevExpress.XtraGrid.Columns.GridColumn SLOBKnco33;
        private DevExpress.XtraGrid.Columns.GridColumn Lo1BzAOt2A;
        private DevExpress.XtraGrid.Columns.GridColumn PoOJUEDoPu;
        private DevExpress.XtraGrid.Columns.GridColumn ccxBWAb0lJ;
        private DevExpress.XtraGrid.GridControl eQ3BXtt7QQ;
        private DevExpress.XtraEditors.ComboBoxEdit mruJR534tp;
        private DevExpress.XtraEditors.DateEdit GvvJFwNLdY;
        private DevExpress.XtraEditors.DateEdit LFNJalNoCh;
        private DevExpress.XtraEditors.LabelControl fasJb2S4yI;
        private DevExpress.XtraEditors.LabelControl CtjJvjuOGX;
        private DevExpress.XtraEditors.ComboBoxEdit A8mJGqt4dP;
        private DevExpress.XtraEditors.ComboBoxEdit QiDJVwiEat;
        private DevExpress.XtraEditors.CheckEdit QxQJCZSrvH;
        private DevExpress.XtraEditors.CheckEdit xFAJnMr9J7;
        private DevExpress.XtraEditors.CheckEdit TUFJgJKwLp;
        private DevExpress.XtraEditors.CheckEdit SZrJDGOS7g;
        private DevExpress.XtraEditors.SimpleButton xrNJobb2B3;
        private DevExpress.XtraEditors.SimpleButton TGiJeJrtEQ;
        private DevExpress.XtraEditors.SimpleButton B0UJIFL26G;
        private DevExpress.XtraEditors.SimpleButton r6jJHk0w05;
        private bool JbOJBUNnty;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (c6qBOnRSKd != null))
            {
                c6qBOnRSKd.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
