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
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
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
            this.mniPrint.Image = ((System.Drawing.Image)(resources.GetObject("mniPrint.Image")));
            this.mniPrint.Name = "mniPrint";
            this.mniPrint.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            this.mniPrint.Size = new System.Drawing.Size(160, 22);
            this.mniPrint.Text = "打印报表";
            // 
            // 预览打印ToolStripMenuItem
            // 
            this.预览打印ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("预览打印ToolStripMenuItem.Image")));
            this.预览打印ToolStripMenuItem.Name = "预览打印ToolStripMenuItem";
            this.预览打印ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.预览打印ToolStripMenuItem.Text = "预览打印";
            this.预览打印ToolStripMenuItem.Click += new System.EventHandler(this.PrintMnu_Click);
            // 
            // 设计打印模板ToolStripMenuItem
            // 
            this.设计打印模板ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("设计打印模板ToolStripMenuItem.Image")));
            this.设计打印模板ToolStripMenuItem.Name = "设计打印模板ToolStripMenuItem";
            this.设计打印模板ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.设计打印模板ToolStripMenuItem.Text = "设计模板";
            this.设计打印模板ToolStripMenuItem.Click += new System.EventHandler(this.GrdPrintMnu_Click);
            // 
            // mniExcel
            // 
            this.mniExcel.Image = ((System.Drawing.Image)(resources.GetObject("mniExcel.Image")));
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
