namespace zalbeVo.Report
{
    /// <summary>
    /// Fields of the controls RtFNK9JwwZ (dlgPointSetup.Controls.cs) creates, and the join of those
    /// controls to the names the code in dlgPointSetup.cs uses for the same controls.
    /// </summary>
    public partial class dlgPointSetup
    {
        private System.ComponentModel.IContainer rGDcRWuYOR;
        private DevExpress.XtraGrid.GridControl sfMcFh7m1G;
        private System.Windows.Forms.ContextMenuStrip V4Acn9KxMc;
        private System.Windows.Forms.ToolStripMenuItem XjCcCn6EUZ;
        private System.Windows.Forms.ToolStripMenuItem Y4lcDKKBv0;
        private System.Windows.Forms.ToolStripSeparator VZHcgt8Mos;
        private System.Windows.Forms.ToolStripMenuItem hyjcoUBIaB;
        private DevExpress.XtraGrid.Views.Grid.GridView dYacaQqkOt;
        private DevExpress.XtraGrid.Columns.GridColumn lXZcrgdm12;
        private DevExpress.XtraGrid.Columns.GridColumn eiJcbXgMBu;
        private DevExpress.XtraGrid.Columns.GridColumn D7KcG64H5e;
        private DevExpress.XtraGrid.Columns.GridColumn DjJcvukPGb;
        private DevExpress.XtraEditors.GroupControl TTqcVkrQu6;
        private DevExpress.XtraEditors.SimpleButton nG1cqUFQ7H;
        private DevExpress.XtraEditors.SimpleButton HcXcsnaKTl;
        private DevExpress.XtraEditors.LabelControl DGrc7WMq1R;
        private DevExpress.XtraEditors.SplitContainerControl gE8cHblxSY;
        private DevExpress.XtraEditors.GroupControl kuOceo1SD6;
        private DevExpress.XtraEditors.PanelControl yptcIbpV2I;
        private DevExpress.XtraEditors.TextEdit fKicScJXy4;
        private DevExpress.XtraEditors.LabelControl gHMcZNFuA4;
        private DevExpress.XtraEditors.PanelControl v2wcBUN10s;
        private DevExpress.XtraEditors.CheckEdit uL7cfF0SKM;
        private DevExpress.XtraEditors.GroupControl TyvcJK8M4M;
        private DevExpress.XtraGrid.GridControl Lt0cOWcrN4;
        private DevExpress.XtraGrid.Views.Grid.GridView ApMcY16GOB;
        private DevExpress.XtraGrid.Columns.GridColumn qXGcE3WPnq;
        private DevExpress.XtraGrid.Columns.GridColumn BpxcPB8qGj;
        private DevExpress.XtraGrid.Columns.GridColumn K5tcNhwPg2;
        private DevExpress.XtraGrid.Columns.GridColumn iAFccbMKF5;
        private DevExpress.XtraGrid.Columns.GridColumn PXpck5joRf;
        private DevExpress.XtraEditors.PanelControl R4hcLW1FqV;
        private DevExpress.XtraEditors.CheckEdit ffsc3Dg1dq;
        private DevExpress.XtraEditors.PanelControl TTncT5dmVi;
        private DevExpress.XtraEditors.TextEdit doIc6eLgrf;
        private DevExpress.XtraEditors.LabelControl MvFcty7BfD;
        private DevExpress.XtraEditors.GroupControl F12clQH6eT;
        private DevExpress.XtraEditors.PanelControl E3WcAAt8pu;
        private DevExpress.XtraEditors.CalcEdit rUgcjHlPuJ;
        private DevExpress.XtraEditors.CheckEdit uxLcQxKlcx;
        private DevExpress.XtraEditors.LabelControl QQ4cMywVQb;
        private DevExpress.XtraEditors.LabelControl FF7c1lYaKf;
        private DevExpress.XtraEditors.LabelControl a21cylRUde;
        private DevExpress.XtraEditors.LabelControl vlLc0D5o9B;
        private bool YHncUrTrVO;

        private void JoinControlNames()
        {
            this.components = this.rGDcRWuYOR;
            this.gridControl1 = this.sfMcFh7m1G;
            this.gridView1 = this.dYacaQqkOt;
            this.gridControl2 = this.Lt0cOWcrN4;
            this.gridView2 = this.ApMcY16GOB;
            this.contextMenuStrip1 = this.V4Acn9KxMc;
            this.leftFilterTextEdit = this.fKicScJXy4;
            this.rightFilterTextEdit = this.doIc6eLgrf;
            this.pointCalcEdit = this.rUgcjHlPuJ;
            this.noPointCheckEdit = this.uxLcQxKlcx;
        }

        private void Alert(string strMsg)
        {
            ZalneNex.Dev.PublicFunc.MsgError(strMsg);
        }

        private void Inform(string strMsg)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess(strMsg);
        }

        private bool SavePoint(string strNo, bool bUsePoint, double dbPrice)
        {
            return zalbeVo.Data.DataCRUD.SavePointPrice(strNo, bUsePoint, dbPrice);
        }
    }
}
