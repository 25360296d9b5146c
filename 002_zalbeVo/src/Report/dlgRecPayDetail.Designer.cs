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

        // The names dlgRecPayDetail.cs/.2.cs use: the grid and its view are the ones above.
        private DevExpress.XtraGrid.GridControl BlY3TyuXk5 { get { return gridControl; } }
        private DevExpress.XtraGrid.Views.Grid.GridView PHv3I4cvyt { get { return vMaster; } }
        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraEditors.ComboBoxEdit sUv36PaHxM;
        private DevExpress.XtraEditors.DateEdit Gw93Yw6LMx;
        private DevExpress.XtraEditors.DateEdit Ggm3OfrhSv;
        private DevExpress.XtraEditors.ComboBoxEdit VZO3c8FREm;
        private DevExpress.XtraEditors.ComboBoxEdit OYGth5c9ff;
        private DevExpress.XtraEditors.ComboBoxEdit Jef3ph6VWR;
        private DevExpress.XtraEditors.ComboBoxEdit Lkh3uvYQLr;
        private DevExpress.XtraEditors.TextEdit s1a3N0bHNV;
        private DevExpress.XtraEditors.TextEdit qN83fB2F3J;
        private DevExpress.XtraEditors.TextEdit uh43kL2xgv;
        private DevExpress.XtraEditors.TextEdit dik3mVX5L0;
        private DevExpress.XtraEditors.TextEdit Jsg3ZRmoTu;
        private DevExpress.XtraEditors.SimpleButton eJD33o5yPw;
        private DevExpress.XtraEditors.SimpleButton TNX3RSevO1;
        private DevExpress.XtraEditors.SimpleButton eZh3UVIJrM;
        private DevExpress.XtraEditors.SimpleButton VMZtzs6x5S;
        private System.Windows.Forms.ToolStripMenuItem Uf43sFHPHy;
        private System.Windows.Forms.ToolStripMenuItem E2l3GTcHWO;
        private System.Windows.Forms.ToolStripMenuItem Ja23nOYiW4;
        private System.Windows.Forms.ToolStripMenuItem sgE3CAeK39;
        private System.Windows.Forms.ToolStripMenuItem X383gakksQ;
        private System.Windows.Forms.ToolStripMenuItem kAg3oltyII;
        private System.Windows.Forms.ToolStripMenuItem v5L31mI8Dg;
        private bool dS4tdpqAX5;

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
            this.sUv36PaHxM = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Gw93Yw6LMx = new DevExpress.XtraEditors.DateEdit();
            this.Ggm3OfrhSv = new DevExpress.XtraEditors.DateEdit();
            this.VZO3c8FREm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.OYGth5c9ff = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Jef3ph6VWR = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Lkh3uvYQLr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.s1a3N0bHNV = new DevExpress.XtraEditors.TextEdit();
            this.qN83fB2F3J = new DevExpress.XtraEditors.TextEdit();
            this.uh43kL2xgv = new DevExpress.XtraEditors.TextEdit();
            this.dik3mVX5L0 = new DevExpress.XtraEditors.TextEdit();
            this.Jsg3ZRmoTu = new DevExpress.XtraEditors.TextEdit();
            this.eJD33o5yPw = new DevExpress.XtraEditors.SimpleButton();
            this.TNX3RSevO1 = new DevExpress.XtraEditors.SimpleButton();
            this.eZh3UVIJrM = new DevExpress.XtraEditors.SimpleButton();
            this.VMZtzs6x5S = new DevExpress.XtraEditors.SimpleButton();
            this.Uf43sFHPHy = new System.Windows.Forms.ToolStripMenuItem();
            this.E2l3GTcHWO = new System.Windows.Forms.ToolStripMenuItem();
            this.Ja23nOYiW4 = new System.Windows.Forms.ToolStripMenuItem();
            this.sgE3CAeK39 = new System.Windows.Forms.ToolStripMenuItem();
            this.X383gakksQ = new System.Windows.Forms.ToolStripMenuItem();
            this.kAg3oltyII = new System.Windows.Forms.ToolStripMenuItem();
            this.v5L31mI8Dg = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.sUv36PaHxM);
            this.panelFilter.Controls.Add(this.Gw93Yw6LMx);
            this.panelFilter.Controls.Add(this.Ggm3OfrhSv);
            this.panelFilter.Controls.Add(this.VZO3c8FREm);
            this.panelFilter.Controls.Add(this.OYGth5c9ff);
            this.panelFilter.Controls.Add(this.Jef3ph6VWR);
            this.panelFilter.Controls.Add(this.Lkh3uvYQLr);
            this.panelFilter.Controls.Add(this.s1a3N0bHNV);
            this.panelFilter.Controls.Add(this.qN83fB2F3J);
            this.panelFilter.Controls.Add(this.uh43kL2xgv);
            this.panelFilter.Controls.Add(this.dik3mVX5L0);
            this.panelFilter.Controls.Add(this.Jsg3ZRmoTu);
            this.panelFilter.Controls.Add(this.eJD33o5yPw);
            this.panelFilter.Controls.Add(this.TNX3RSevO1);
            this.panelFilter.Controls.Add(this.eZh3UVIJrM);
            this.panelFilter.Controls.Add(this.VMZtzs6x5S);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(299, 60);
            this.panelFilter.TabIndex = 0;
            this.sUv36PaHxM.Location = new System.Drawing.Point(5, 5);
            this.sUv36PaHxM.Name = "sUv36PaHxM";
            this.sUv36PaHxM.Size = new System.Drawing.Size(80, 20);
            this.Gw93Yw6LMx.Location = new System.Drawing.Point(90, 5);
            this.Gw93Yw6LMx.Name = "Gw93Yw6LMx";
            this.Gw93Yw6LMx.Size = new System.Drawing.Size(100, 20);
            this.Ggm3OfrhSv.Location = new System.Drawing.Point(195, 5);
            this.Ggm3OfrhSv.Name = "Ggm3OfrhSv";
            this.Ggm3OfrhSv.Size = new System.Drawing.Size(100, 20);
            this.VZO3c8FREm.Location = new System.Drawing.Point(300, 5);
            this.VZO3c8FREm.Name = "VZO3c8FREm";
            this.VZO3c8FREm.Size = new System.Drawing.Size(80, 20);
            this.VZO3c8FREm.SelectedIndexChanged += new System.EventHandler(this.cboTargetType_SelectedIndexChanged);
            this.OYGth5c9ff.Location = new System.Drawing.Point(385, 5);
            this.OYGth5c9ff.Name = "OYGth5c9ff";
            this.OYGth5c9ff.Size = new System.Drawing.Size(120, 20);
            this.Jef3ph6VWR.Location = new System.Drawing.Point(510, 5);
            this.Jef3ph6VWR.Name = "Jef3ph6VWR";
            this.Jef3ph6VWR.Size = new System.Drawing.Size(80, 20);
            this.Jef3ph6VWR.SelectedIndexChanged += new System.EventHandler(this.cboRangeType_SelectedIndexChanged);
            this.Lkh3uvYQLr.Location = new System.Drawing.Point(595, 5);
            this.Lkh3uvYQLr.Name = "Lkh3uvYQLr";
            this.Lkh3uvYQLr.Size = new System.Drawing.Size(100, 20);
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
            this.eJD33o5yPw.Location = new System.Drawing.Point(430, 30);
            this.eJD33o5yPw.Name = "eJD33o5yPw";
            this.eJD33o5yPw.Size = new System.Drawing.Size(60, 24);
            this.eJD33o5yPw.Text = "清除";
            this.eJD33o5yPw.Click += new System.EventHandler(this.Q0stPhovoc);
            this.TNX3RSevO1.Location = new System.Drawing.Point(495, 30);
            this.TNX3RSevO1.Name = "TNX3RSevO1";
            this.TNX3RSevO1.Size = new System.Drawing.Size(60, 24);
            this.TNX3RSevO1.Text = "打印";
            this.TNX3RSevO1.Click += new System.EventHandler(this.mnuPrintPreview_Click);
            this.eZh3UVIJrM.Location = new System.Drawing.Point(560, 30);
            this.eZh3UVIJrM.Name = "eZh3UVIJrM";
            this.eZh3UVIJrM.Size = new System.Drawing.Size(60, 24);
            this.eZh3UVIJrM.Text = "删除";
            this.eZh3UVIJrM.Click += new System.EventHandler(this.KuTtYmt1FZ);
            this.VMZtzs6x5S.Location = new System.Drawing.Point(625, 30);
            this.VMZtzs6x5S.Name = "VMZtzs6x5S";
            this.VMZtzs6x5S.Size = new System.Drawing.Size(60, 24);
            this.VMZtzs6x5S.Text = "刷新";
            this.VMZtzs6x5S.Click += new System.EventHandler(this.u1FtEksfds);
            this.Uf43sFHPHy.Name = "Uf43sFHPHy";
            this.E2l3GTcHWO.Name = "E2l3GTcHWO";
            this.Ja23nOYiW4.Name = "Ja23nOYiW4";
            this.sgE3CAeK39.Name = "sgE3CAeK39";
            this.X383gakksQ.Name = "X383gakksQ";
            this.kAg3oltyII.Name = "kAg3oltyII";
            this.v5L31mI8Dg.Name = "v5L31mI8Dg";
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
