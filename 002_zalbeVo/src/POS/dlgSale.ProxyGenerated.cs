namespace zalbeVo.POS
{
    using System;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Grid;
    using zalbeVo.Data.Model;

    public partial class dlgSale : zalbeVo.Temp.dlgBaseAddEdit
    {
        private System.ComponentModel.IContainer components;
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
        private MemoEdit memoEdit1;
        private CalcEdit calcEdit1;
        private CalcEdit calcEdit2;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private GridLookUpEdit gridLookUpEdit1;
        private GridView gridLookUpEdit1View;
        private SimpleButton simpleButton1;
        private LabelControl labelControl11;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private PanelControl panelControl4;
        private TextEdit textEdit3;
        private TextEdit textEdit4;
        private TextEdit textEdit5;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private PanelControl panelControl5;
        private GridLookUpEdit gridLookUpEdit2;
        private GridView gridLookUpEdit2View;
        private SimpleButton simpleButton2;
        private bool m_bReady;
        private double m_dcTotal;
        private double m_dcReceived;
        public double m_dcTotalPoint;
        /// <summary>
        /// Static, so one value is shared by every instance of this dialog in the process.
        /// </summary>
        private static long s_nSeq;
        private bool m_bChanged;
        private bool m_bSaved;
        private double m_dcChange;
        private SaleInfo m_saleInfo;
        private GoodsInfo m_goodsInfo;
        private DateTime m_dtStart;

        /// <summary>
        /// Runs only once per object; disposing is true when called from Dispose() and false from a
        /// finalizer, where managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is created only when the form has components that need it,
            // so it can be null here and must be checked first.
            if (disposing && this.components != null)
            {
                // Disposing the container releases every component added to it, such as the bar
                // manager, so none of them needs its own call here.
                this.components.Dispose();
            }
            // Always called, even when components is null, so the base dialog can release its own
            // controls and window handle.
            base.Dispose(disposing);
        }
    }
}
