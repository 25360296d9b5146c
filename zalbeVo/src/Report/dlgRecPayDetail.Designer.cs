namespace zalbeVo.Report
{
    partial class dlgRecPayDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Method for register events handlers for form to data module communication
        /// </summary>
        private void RegisterEvents()
        {
            this.Load += new System.EventHandler(this.dlgRecPayDetail_Load);
        }
        System.Windows.Forms.Panel panel1;
        DevExpress.XtraGrid.GridControl gridControl;
        DevExpress.XtraGrid.Views.Grid.GridView vMaster;
        private DevExpress.XtraGrid.Columns.GridColumn col_Caption;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remark;
        private DevExpress.XtraGrid.Columns.GridColumn col_Money;
        private DevExpress.XtraGrid.Columns.GridColumn col_Num;
        private DevExpress.XtraGrid.Columns.GridColumn col_FirstMoney;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mniPrint;
        private System.Windows.Forms.ToolStripMenuItem 预览打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设计打印模板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mniExcel;

        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraEditors.ComboBoxEdit cboDateType;
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.ComboBoxEdit cboTargetType;
        private DevExpress.XtraEditors.ComboBoxEdit cboTarget;
        private DevExpress.XtraEditors.ComboBoxEdit cboRangeType;
        private DevExpress.XtraEditors.ComboBoxEdit cboRange;
        private DevExpress.XtraEditors.TextEdit s1a3N0bHNV;
        private DevExpress.XtraEditors.TextEdit qN83fB2F3J;
        private DevExpress.XtraEditors.TextEdit uh43kL2xgv;
        private DevExpress.XtraEditors.TextEdit dik3mVX5L0;
        private DevExpress.XtraEditors.TextEdit Jsg3ZRmoTu;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private System.Windows.Forms.ToolStripMenuItem mnuClear;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuRefresh;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintPreview;
        private System.Windows.Forms.ToolStripMenuItem mnuExport;
        private System.Windows.Forms.ToolStripMenuItem mnuGridCustomization;
        private bool m_bRefresh;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRecPayDetail));
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.vMaster = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_Caption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Money = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_FirstMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.预览打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设计打印模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMaster)).BeginInit();
            this.panelFilter = new DevExpress.XtraEditors.PanelControl();
            this.cboDateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.cboTargetType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboTarget = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboRangeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboRange = new DevExpress.XtraEditors.ComboBoxEdit();
            this.s1a3N0bHNV = new DevExpress.XtraEditors.TextEdit();
            this.qN83fB2F3J = new DevExpress.XtraEditors.TextEdit();
            this.uh43kL2xgv = new DevExpress.XtraEditors.TextEdit();
            this.dik3mVX5L0 = new DevExpress.XtraEditors.TextEdit();
            this.Jsg3ZRmoTu = new DevExpress.XtraEditors.TextEdit();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.mnuClear = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGridCustomization = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.cboDateType);
            this.panelFilter.Controls.Add(this.dtStart);
            this.panelFilter.Controls.Add(this.dtEnd);
            this.panelFilter.Controls.Add(this.cboTargetType);
            this.panelFilter.Controls.Add(this.cboTarget);
            this.panelFilter.Controls.Add(this.cboRangeType);
            this.panelFilter.Controls.Add(this.cboRange);
            this.panelFilter.Controls.Add(this.s1a3N0bHNV);
            this.panelFilter.Controls.Add(this.qN83fB2F3J);
            this.panelFilter.Controls.Add(this.uh43kL2xgv);
            this.panelFilter.Controls.Add(this.dik3mVX5L0);
            this.panelFilter.Controls.Add(this.Jsg3ZRmoTu);
            this.panelFilter.Controls.Add(this.btnClear);
            this.panelFilter.Controls.Add(this.btnPrint);
            this.panelFilter.Controls.Add(this.btnDelete);
            this.panelFilter.Controls.Add(this.btnRefresh);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(299, 60);
            this.panelFilter.TabIndex = 0;
            this.cboDateType.Location = new System.Drawing.Point(5, 5);
            this.cboDateType.Name = "cboDateType";
            this.cboDateType.Size = new System.Drawing.Size(80, 20);
            this.dtStart.Location = new System.Drawing.Point(90, 5);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(100, 20);
            this.dtEnd.Location = new System.Drawing.Point(195, 5);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(100, 20);
            this.cboTargetType.Location = new System.Drawing.Point(300, 5);
            this.cboTargetType.Name = "cboTargetType";
            this.cboTargetType.Size = new System.Drawing.Size(80, 20);
            this.cboTargetType.SelectedIndexChanged += new System.EventHandler(this.cboTargetType_SelectedIndexChanged);
            this.cboTarget.Location = new System.Drawing.Point(385, 5);
            this.cboTarget.Name = "cboTarget";
            this.cboTarget.Size = new System.Drawing.Size(120, 20);
            this.cboRangeType.Location = new System.Drawing.Point(510, 5);
            this.cboRangeType.Name = "cboRangeType";
            this.cboRangeType.Size = new System.Drawing.Size(80, 20);
            this.cboRangeType.SelectedIndexChanged += new System.EventHandler(this.cboRangeType_SelectedIndexChanged);
            this.cboRange.Location = new System.Drawing.Point(595, 5);
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new System.Drawing.Size(100, 20);
            this.s1a3N0bHNV.Location = new System.Drawing.Point(5, 32);
            this.s1a3N0bHNV.Name = "s1a3N0bHNV";
            this.s1a3N0bHNV.Size = new System.Drawing.Size(80, 20);
            this.qN83fB2F3J.Location = new System.Drawing.Point(90, 32);
            this.qN83fB2F3J.Name = "qN83fB2F3J";
            this.qN83fB2F3J.Size = new System.Drawing.Size(80, 20);
            this.uh43kL2xgv.Location = new System.Drawing.Point(175, 32);
            this.uh43kL2xgv.Name = "uh43kL2xgv";
            this.uh43kL2xgv.Size = new System.Drawing.Size(80, 20);
            this.dik3mVX5L0.Location = new System.Drawing.Point(260, 32);
            this.dik3mVX5L0.Name = "dik3mVX5L0";
            this.dik3mVX5L0.Size = new System.Drawing.Size(80, 20);
            this.Jsg3ZRmoTu.Location = new System.Drawing.Point(345, 32);
            this.Jsg3ZRmoTu.Name = "Jsg3ZRmoTu";
            this.Jsg3ZRmoTu.Size = new System.Drawing.Size(80, 20);
            this.btnClear.Location = new System.Drawing.Point(430, 30);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(60, 24);
            this.btnClear.Text = "清除";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnPrint.Location = new System.Drawing.Point(495, 30);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(60, 24);
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.mnuPrintPreview_Click);
            this.btnDelete.Location = new System.Drawing.Point(560, 30);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 24);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnRefresh.Location = new System.Drawing.Point(625, 30);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(60, 24);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.mnuClear.Name = "mnuClear";
            this.mnuPrint.Name = "mnuPrint";
            this.mnuDelete.Name = "mnuDelete";
            this.mnuRefresh.Name = "mnuRefresh";
            this.mnuPrintPreview.Name = "mnuPrintPreview";
            this.mnuExport.Name = "mnuExport";
            this.mnuGridCustomization.Name = "mnuGridCustomization";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridControl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(299, 266);
            this.panel1.TabIndex = 1;
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.vMaster;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(299, 266);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vMaster});
            // 
            // vMaster
            // 
            this.vMaster.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Caption,
            this.col_Remark,
            this.col_Money,
            this.col_Num,
            this.col_FirstMoney});
            this.vMaster.GridControl = this.gridControl;
            this.vMaster.Name = "vMaster";
            this.vMaster.OptionsSelection.MultiSelect = true;
            this.vMaster.OptionsView.ColumnAutoWidth = false;
            this.vMaster.OptionsView.ShowFooter = true;
            this.vMaster.OptionsView.ShowGroupPanel = false;
            // 
            // col_Caption
            // 
            this.col_Caption.Caption = "名称";
            this.col_Caption.FieldName = "Caption";
            this.col_Caption.Name = "col_Caption";
            this.col_Caption.Visible = true;
            this.col_Caption.VisibleIndex = 0;
            this.col_Caption.Width = 253;
            // 
            // col_Remark
            // 
            this.col_Remark.Caption = "备注";
            this.col_Remark.FieldName = "Remark";
            this.col_Remark.Name = "col_Remark";
            this.col_Remark.Visible = true;
            this.col_Remark.VisibleIndex = 1;
            this.col_Remark.Width = 320;
            // 
            // col_Money
            // 
            this.col_Money.Caption = "余额(元)";
            this.col_Money.FieldName = "Money";
            this.col_Money.Name = "col_Money";
            this.col_Money.Visible = true;
            this.col_Money.VisibleIndex = 2;
            this.col_Money.Width = 127;
            // 
            // col_Num
            // 
            this.col_Num.Caption = "笔数";
            this.col_Num.FieldName = "Num";
            this.col_Num.Name = "col_Num";
            this.col_Num.Visible = true;
            this.col_Num.VisibleIndex = 3;
            this.col_Num.Width = 65;
            // 
            // col_FirstMoney
            // 
            this.col_FirstMoney.Caption = "期初(元)";
            this.col_FirstMoney.FieldName = "FirstMoney";
            this.col_FirstMoney.Name = "col_FirstMoney";
            this.col_FirstMoney.Visible = true;
            this.col_FirstMoney.VisibleIndex = 4;
            this.col_FirstMoney.Width = 44;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniPrint,
            this.mniExcel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 48);
            // 
            // mniPrint
            // 
            this.mniPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.预览打印ToolStripMenuItem,
            this.设计打印模板ToolStripMenuItem});
            this.mniPrint.Image = new System.Drawing.Bitmap(16, 16);
            this.mniPrint.Name = "mniPrint";
            this.mniPrint.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            this.mniPrint.Size = new System.Drawing.Size(160, 22);
            this.mniPrint.Text = "打印报表";
            // 
            // 预览打印ToolStripMenuItem
            // 
            this.预览打印ToolStripMenuItem.Image = new System.Drawing.Bitmap(16, 16);
            this.预览打印ToolStripMenuItem.Name = "预览打印ToolStripMenuItem";
            this.预览打印ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.预览打印ToolStripMenuItem.Text = "预览打印";
            this.预览打印ToolStripMenuItem.Click += new System.EventHandler(this.PrintMnu_Click);
            // 
            // 设计打印模板ToolStripMenuItem
            // 
            this.设计打印模板ToolStripMenuItem.Image = new System.Drawing.Bitmap(16, 16);
            this.设计打印模板ToolStripMenuItem.Name = "设计打印模板ToolStripMenuItem";
            this.设计打印模板ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.设计打印模板ToolStripMenuItem.Text = "设计模板";
            this.设计打印模板ToolStripMenuItem.Click += new System.EventHandler(this.GrdPrintMnu_Click);
            // 
            // mniExcel
            // 
            this.mniExcel.Image = new System.Drawing.Bitmap(16, 16);
            this.mniExcel.Name = "mniExcel";
            this.mniExcel.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E;
            this.mniExcel.Size = new System.Drawing.Size(160, 22);
            this.mniExcel.Text = "输出Excel";
            this.mniExcel.Click += new System.EventHandler(this.ExportExcelMnu_Click);
            // 
            // dlgRecPayDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(299, 266);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelFilter);
            this.Name = "dlgRecPayDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "dlgRecPayDetail";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vMaster)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
