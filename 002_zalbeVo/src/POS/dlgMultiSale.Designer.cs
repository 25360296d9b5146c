using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using zalbeVo.Data.Model;

namespace zalbeVo.POS
{
    public partial class dlgMultiSale : zalbeVo.Temp.dlgBaseAddEdit
    {
        private IContainer components;
        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private ButtonEdit buttonEdit1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItem2;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private CalcEdit calcEdit1;
        private CalcEdit calcEdit2;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private GridLookUpEdit gridLookUpEdit1;
        private GridView gridLookUpEdit1View;
        private SimpleButton simpleButton1;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private PanelControl panelControl4;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private TextEdit textEdit3;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private PanelControl panelControl5;
        private TextEdit textEdit4;
        private PanelControl panelControl6;
        private PanelControl panelControl7;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private TextEdit textEdit5;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem7;
        private GridLookUpEdit gridLookUpEdit2;
        private GridView gridLookUpEdit2View;
        private LabelControl labelControl16;
        private CheckEdit checkEdit1;
        private SimpleButton simpleButton2;
        private GridColumn gridColumn7;

        private bool _isDirty;
        private static long _serialNo;
        private bool _isLoading;
        private bool _isSaving;
        private double _totalMoney;
        private SaleInfo _saleInfo;
        private double _receivable;
        private double _received;
        private double _change;
        private double _discount;
        private double _cash;
        private double _card;
        private double _balance;
        private System.DateTime _saleTime;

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
