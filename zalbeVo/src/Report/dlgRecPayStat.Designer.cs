using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace zalbeVo.Report
{
    public partial class dlgRecPayStat
    {
        private IContainer components = null;
        private PanelControl panelTop;
        private LabelControl lblCustomer;
        private GridLookUpEdit lookupCustomer;
        private LabelControl lblSupplier;
        private GridLookUpEdit lookupSupplier;
        private ComboBoxEdit cboPeriod;
        private DateEdit dtStart;
        private DateEdit dtEnd;
        private CheckedComboBoxEdit ccbRecPayType;
        private ComboBoxEdit cboCustomer;
        private ComboBoxEdit cboSupplier;
        private TextEdit txtBillNo;
        private SimpleButton btnFilter;
        private SimpleButton btnRefresh;
        private SimpleButton btnReset;
        private SimpleButton btnHelp;
        private SimpleButton btnExplain;
        private GridControl gridControl;
        private GridView gridView;
        private GridColumn colType;
        private GridColumn colBillNo;
        private GridColumn colDate;
        private GridColumn colCustomer;
        private GridColumn colSupplier;
        private GridColumn colMoney;
        private GridColumn colBalance;
        private GridColumn colMemo;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem menuViewBill;
        private ToolStripMenuItem menuMarkOn;
        private ToolStripMenuItem menuMarkOff;
        private ToolStripMenuItem menuDelete;
        private ToolStripMenuItem menuPrint;
        private ToolStripMenuItem menuExport;
        private ToolStripMenuItem menuColumns;
        private bool m_bLoaded;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelTop = new PanelControl();
            this.lblCustomer = new LabelControl();
            this.lookupCustomer = new GridLookUpEdit();
            this.lblSupplier = new LabelControl();
            this.lookupSupplier = new GridLookUpEdit();
            this.cboPeriod = new ComboBoxEdit();
            this.dtStart = new DateEdit();
            this.dtEnd = new DateEdit();
            this.ccbRecPayType = new CheckedComboBoxEdit();
            this.cboCustomer = new ComboBoxEdit();
            this.cboSupplier = new ComboBoxEdit();
            this.txtBillNo = new TextEdit();
            this.btnFilter = new SimpleButton();
            this.btnRefresh = new SimpleButton();
            this.btnReset = new SimpleButton();
            this.btnHelp = new SimpleButton();
            this.btnExplain = new SimpleButton();
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.colType = new GridColumn();
            this.colBillNo = new GridColumn();
            this.colDate = new GridColumn();
            this.colCustomer = new GridColumn();
            this.colSupplier = new GridColumn();
            this.colMoney = new GridColumn();
            this.colBalance = new GridColumn();
            this.colMemo = new GridColumn();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.menuViewBill = new ToolStripMenuItem();
            this.menuMarkOn = new ToolStripMenuItem();
            this.menuMarkOff = new ToolStripMenuItem();
            this.menuDelete = new ToolStripMenuItem();
            this.menuPrint = new ToolStripMenuItem();
            this.menuExport = new ToolStripMenuItem();
            this.menuColumns = new ToolStripMenuItem();
            ((ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(this.gridView)).BeginInit();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblCustomer);
            this.panelTop.Controls.Add(this.lookupCustomer);
            this.panelTop.Controls.Add(this.lblSupplier);
            this.panelTop.Controls.Add(this.lookupSupplier);
            this.panelTop.Controls.Add(this.cboPeriod);
            this.panelTop.Controls.Add(this.dtStart);
            this.panelTop.Controls.Add(this.dtEnd);
            this.panelTop.Controls.Add(this.ccbRecPayType);
            this.panelTop.Controls.Add(this.cboCustomer);
            this.panelTop.Controls.Add(this.cboSupplier);
            this.panelTop.Controls.Add(this.txtBillNo);
            this.panelTop.Controls.Add(this.btnFilter);
            this.panelTop.Controls.Add(this.btnRefresh);
            this.panelTop.Controls.Add(this.btnReset);
            this.panelTop.Controls.Add(this.btnHelp);
            this.panelTop.Controls.Add(this.btnExplain);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(900, 70);
            this.panelTop.TabIndex = 0;
            this.lblCustomer.Location = new System.Drawing.Point(8, 10);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Text = "客户";
            this.lookupCustomer.Location = new System.Drawing.Point(45, 7);
            this.lookupCustomer.Name = "lookupCustomer";
            this.lookupCustomer.Size = new System.Drawing.Size(150, 20);
            this.lookupCustomer.TabIndex = 1;
            this.lblSupplier.Location = new System.Drawing.Point(205, 10);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Text = "供应商";
            this.lookupSupplier.Location = new System.Drawing.Point(250, 7);
            this.lookupSupplier.Name = "lookupSupplier";
            this.lookupSupplier.Size = new System.Drawing.Size(150, 20);
            this.lookupSupplier.TabIndex = 2;
            this.cboPeriod.Location = new System.Drawing.Point(410, 7);
            this.cboPeriod.Name = "cboPeriod";
            this.cboPeriod.Size = new System.Drawing.Size(80, 20);
            this.cboPeriod.TabIndex = 3;
            this.dtStart.Location = new System.Drawing.Point(495, 7);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(100, 20);
            this.dtStart.TabIndex = 4;
            this.dtEnd.Location = new System.Drawing.Point(600, 7);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(100, 20);
            this.dtEnd.TabIndex = 5;
            this.ccbRecPayType.Location = new System.Drawing.Point(8, 38);
            this.ccbRecPayType.Name = "ccbRecPayType";
            this.ccbRecPayType.Size = new System.Drawing.Size(187, 20);
            this.ccbRecPayType.TabIndex = 6;
            this.cboCustomer.Location = new System.Drawing.Point(205, 38);
            this.cboCustomer.Name = "cboCustomer";
            this.cboCustomer.Size = new System.Drawing.Size(90, 20);
            this.cboCustomer.TabIndex = 7;
            this.cboSupplier.Location = new System.Drawing.Point(300, 38);
            this.cboSupplier.Name = "cboSupplier";
            this.cboSupplier.Size = new System.Drawing.Size(100, 20);
            this.cboSupplier.TabIndex = 8;
            this.txtBillNo.Location = new System.Drawing.Point(410, 38);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(185, 20);
            this.txtBillNo.TabIndex = 9;
            this.btnFilter.Location = new System.Drawing.Point(600, 36);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(60, 24);
            this.btnFilter.TabIndex = 10;
            this.btnFilter.Text = "过滤";
            this.btnRefresh.Location = new System.Drawing.Point(665, 36);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(60, 24);
            this.btnRefresh.TabIndex = 11;
            this.btnRefresh.Text = "查询";
            this.btnReset.Location = new System.Drawing.Point(730, 36);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(60, 24);
            this.btnReset.TabIndex = 12;
            this.btnReset.Text = "重置";
            this.btnHelp.Location = new System.Drawing.Point(795, 36);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(45, 24);
            this.btnHelp.TabIndex = 13;
            this.btnHelp.Text = "帮助";
            this.btnExplain.Location = new System.Drawing.Point(845, 36);
            this.btnExplain.Name = "btnExplain";
            this.btnExplain.Size = new System.Drawing.Size(45, 24);
            this.btnExplain.TabIndex = 14;
            this.btnExplain.Text = "说明";
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenu;
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new GridColumn[] {
            this.colType,
            this.colBillNo,
            this.colDate,
            this.colCustomer,
            this.colSupplier,
            this.colMoney,
            this.colBalance,
            this.colMemo});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.colType.Caption = "类型";
            this.colType.FieldName = "类型";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 0;
            this.colBillNo.Caption = "单据编号";
            this.colBillNo.FieldName = "单据编号";
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 1;
            this.colDate.Caption = "制单日期";
            this.colDate.FieldName = "制单日期";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 2;
            this.colCustomer.Caption = "客户";
            this.colCustomer.FieldName = "客户";
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 3;
            this.colSupplier.Caption = "供应商";
            this.colSupplier.FieldName = "供应商";
            this.colSupplier.Visible = true;
            this.colSupplier.VisibleIndex = 4;
            this.colMoney.Caption = "金额";
            this.colMoney.FieldName = "金额记录";
            this.colMoney.Visible = true;
            this.colMoney.VisibleIndex = 5;
            this.colBalance.Caption = "余额";
            this.colBalance.FieldName = "金额余额";
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 6;
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "备注";
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 7;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new ToolStripItem[] {
            this.menuViewBill,
            this.menuMarkOn,
            this.menuMarkOff,
            this.menuDelete,
            this.menuPrint,
            this.menuExport,
            this.menuColumns});
            this.contextMenu.Name = "contextMenu";
            this.menuViewBill.Name = "menuViewBill";
            this.menuViewBill.Text = "查看单据";
            this.menuMarkOn.Name = "menuMarkOn";
            this.menuMarkOn.Text = "标记对账";
            this.menuMarkOff.Name = "menuMarkOff";
            this.menuMarkOff.Text = "取消对账";
            this.menuDelete.Name = "menuDelete";
            this.menuDelete.Text = "删除";
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.Text = "打印";
            this.menuExport.Name = "menuExport";
            this.menuExport.Text = "导出";
            this.menuColumns.Name = "menuColumns";
            this.menuColumns.Text = "列设置";
            // 
            // dlgRecPayStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelTop);
            this.Name = "dlgRecPayStat";
            this.Text = "往来对账";
            ((ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl)).EndInit();
            ((ISupportInitialize)(this.gridView)).EndInit();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Wires the form's handlers and fills the period box.
        /// </summary>
        private void InitEventHandlers()
        {
            this.Load += new EventHandler(this.dlgRecPayStat_Load);
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            this.InitDateFilter();
        }

        /// <summary>
        /// Running balance down the rows: each named column of a row is the previous row's value
        /// plus the row's 金额记录; the first (opening) row keeps its own value.
        /// </summary>
        private static void CalcBalance(DataTable dt, string[] columns)
        {
            for (int i = 1; i < dt.Rows.Count; i++)
            {
                double money = Convert.ToDouble(ZalneNex.PublicFunc.IsNull(dt.Rows[i]["金额记录"], 0d));
                foreach (string col in columns)
                {
                    dt.Rows[i][col] = Convert.ToDouble(ZalneNex.PublicFunc.IsNull(dt.Rows[i - 1][col], 0d)) + money;
                }
            }
        }
    }
}
