namespace zalbeVo.Report
{
    partial class dlgPosDetail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.cmbPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblFlowNo = new DevExpress.XtraEditors.LabelControl();
            this.txtFlowNo = new DevExpress.XtraEditors.TextEdit();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.txtGoods = new DevExpress.XtraEditors.TextEdit();
            this.lblOperator = new DevExpress.XtraEditors.LabelControl();
            this.cmbOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTallyMan = new DevExpress.XtraEditors.LabelControl();
            this.txtTallyMan = new DevExpress.XtraEditors.TextEdit();
            this.lblGoodsType = new DevExpress.XtraEditors.LabelControl();
            this.cmbGoodsType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.cmbCustomer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPosType = new DevExpress.XtraEditors.LabelControl();
            this.cmbPosType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblPosTypeNo = new DevExpress.XtraEditors.LabelControl();
            this.txtPosTypeNo = new DevExpress.XtraEditors.TextEdit();
            this.lblBill = new DevExpress.XtraEditors.LabelControl();
            this.txtBill = new DevExpress.XtraEditors.TextEdit();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.gridDetail = new DevExpress.XtraGrid.GridControl();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlowNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfitRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuSale = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGoodsIn = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(8, 8);
            this.lblPeriod.Size = new System.Drawing.Size(30, 21);
            this.lblPeriod.Text = "时间";
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.TabIndex = 0;
            // 
            // cmbPeriod
            // 
            this.cmbPeriod.Location = new System.Drawing.Point(44, 8);
            this.cmbPeriod.Size = new System.Drawing.Size(80, 21);
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.TabIndex = 1;
            // 
            // dateStart
            // 
            this.dateStart.Location = new System.Drawing.Point(130, 8);
            this.dateStart.Size = new System.Drawing.Size(100, 21);
            this.dateStart.Name = "dateStart";
            this.dateStart.TabIndex = 2;
            // 
            // dateEnd
            // 
            this.dateEnd.Location = new System.Drawing.Point(236, 8);
            this.dateEnd.Size = new System.Drawing.Size(100, 21);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.TabIndex = 3;
            // 
            // lblFlowNo
            // 
            this.lblFlowNo.Location = new System.Drawing.Point(342, 8);
            this.lblFlowNo.Size = new System.Drawing.Size(45, 21);
            this.lblFlowNo.Text = "流水号";
            this.lblFlowNo.Name = "lblFlowNo";
            this.lblFlowNo.TabIndex = 4;
            // 
            // txtFlowNo
            // 
            this.txtFlowNo.Location = new System.Drawing.Point(393, 8);
            this.txtFlowNo.Size = new System.Drawing.Size(100, 21);
            this.txtFlowNo.Name = "txtFlowNo";
            this.txtFlowNo.TabIndex = 5;
            // 
            // lblGoods
            // 
            this.lblGoods.Location = new System.Drawing.Point(499, 8);
            this.lblGoods.Size = new System.Drawing.Size(30, 21);
            this.lblGoods.Text = "商品";
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.TabIndex = 6;
            // 
            // txtGoods
            // 
            this.txtGoods.Location = new System.Drawing.Point(535, 8);
            this.txtGoods.Size = new System.Drawing.Size(80, 21);
            this.txtGoods.Name = "txtGoods";
            this.txtGoods.TabIndex = 7;
            // 
            // lblOperator
            // 
            this.lblOperator.Location = new System.Drawing.Point(621, 8);
            this.lblOperator.Size = new System.Drawing.Size(45, 21);
            this.lblOperator.Text = "操作员";
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.TabIndex = 8;
            // 
            // cmbOperator
            // 
            this.cmbOperator.Location = new System.Drawing.Point(672, 8);
            this.cmbOperator.Size = new System.Drawing.Size(80, 21);
            this.cmbOperator.Name = "cmbOperator";
            this.cmbOperator.TabIndex = 9;
            // 
            // lblTallyMan
            // 
            this.lblTallyMan.Location = new System.Drawing.Point(758, 8);
            this.lblTallyMan.Size = new System.Drawing.Size(45, 21);
            this.lblTallyMan.Text = "记账人";
            this.lblTallyMan.Name = "lblTallyMan";
            this.lblTallyMan.TabIndex = 10;
            // 
            // txtTallyMan
            // 
            this.txtTallyMan.Location = new System.Drawing.Point(809, 8);
            this.txtTallyMan.Size = new System.Drawing.Size(80, 21);
            this.txtTallyMan.Name = "txtTallyMan";
            this.txtTallyMan.TabIndex = 11;
            // 
            // lblGoodsType
            // 
            this.lblGoodsType.Location = new System.Drawing.Point(8, 36);
            this.lblGoodsType.Size = new System.Drawing.Size(30, 21);
            this.lblGoodsType.Text = "类别";
            this.lblGoodsType.Name = "lblGoodsType";
            this.lblGoodsType.TabIndex = 12;
            // 
            // cmbGoodsType
            // 
            this.cmbGoodsType.Location = new System.Drawing.Point(44, 36);
            this.cmbGoodsType.Size = new System.Drawing.Size(80, 21);
            this.cmbGoodsType.Name = "cmbGoodsType";
            this.cmbGoodsType.TabIndex = 13;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(130, 36);
            this.lblCustomer.Size = new System.Drawing.Size(30, 21);
            this.lblCustomer.Text = "客户";
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.TabIndex = 14;
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.Location = new System.Drawing.Point(166, 36);
            this.cmbCustomer.Size = new System.Drawing.Size(100, 21);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.TabIndex = 15;
            // 
            // lblPosType
            // 
            this.lblPosType.Location = new System.Drawing.Point(272, 36);
            this.lblPosType.Size = new System.Drawing.Size(30, 21);
            this.lblPosType.Text = "类型";
            this.lblPosType.Name = "lblPosType";
            this.lblPosType.TabIndex = 16;
            // 
            // cmbPosType
            // 
            this.cmbPosType.Location = new System.Drawing.Point(308, 36);
            this.cmbPosType.Size = new System.Drawing.Size(120, 21);
            this.cmbPosType.Name = "cmbPosType";
            this.cmbPosType.TabIndex = 17;
            // 
            // lblPosTypeNo
            // 
            this.lblPosTypeNo.Location = new System.Drawing.Point(434, 36);
            this.lblPosTypeNo.Size = new System.Drawing.Size(45, 21);
            this.lblPosTypeNo.Text = "类型号";
            this.lblPosTypeNo.Name = "lblPosTypeNo";
            this.lblPosTypeNo.TabIndex = 18;
            // 
            // txtPosTypeNo
            // 
            this.txtPosTypeNo.Location = new System.Drawing.Point(485, 36);
            this.txtPosTypeNo.Size = new System.Drawing.Size(50, 21);
            this.txtPosTypeNo.Name = "txtPosTypeNo";
            this.txtPosTypeNo.TabIndex = 19;
            // 
            // lblBill
            // 
            this.lblBill.Location = new System.Drawing.Point(541, 36);
            this.lblBill.Size = new System.Drawing.Size(30, 21);
            this.lblBill.Text = "单据";
            this.lblBill.Name = "lblBill";
            this.lblBill.TabIndex = 20;
            // 
            // txtBill
            // 
            this.txtBill.Location = new System.Drawing.Point(577, 36);
            this.txtBill.Size = new System.Drawing.Size(50, 21);
            this.txtBill.Name = "txtBill";
            this.txtBill.TabIndex = 21;
            // 
            // btnFilter
            // 
            this.btnFilter.Location = new System.Drawing.Point(633, 36);
            this.btnFilter.Size = new System.Drawing.Size(60, 21);
            this.btnFilter.Text = "过滤";
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.TabIndex = 22;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(699, 36);
            this.btnReset.Size = new System.Drawing.Size(60, 21);
            this.btnReset.Text = "重置";
            this.btnReset.Name = "btnReset";
            this.btnReset.TabIndex = 23;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Location = new System.Drawing.Point(765, 36);
            this.btnExportExcel.Size = new System.Drawing.Size(60, 21);
            this.btnExportExcel.Text = "导出";
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.TabIndex = 24;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // gridDetail
            // 
            this.gridDetail.MainView = this.gvDetail;
            this.gridDetail.Name = "gridDetail";
            // 
            // gvDetail
            // 
            this.gvDetail.GridControl = this.gridDetail;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            // 
            // colDate
            // 
            this.colDate.Caption = "日期";
            this.colDate.FieldName = "dDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            // 
            // colFlowNo
            // 
            this.colFlowNo.Caption = "流水号";
            this.colFlowNo.FieldName = "sFlowNo";
            this.colFlowNo.Visible = true;
            this.colFlowNo.VisibleIndex = 1;
            // 
            // colGoods
            // 
            this.colGoods.Caption = "商品";
            this.colGoods.FieldName = "iGdGID";
            this.colGoods.Visible = true;
            this.colGoods.VisibleIndex = 2;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "nQty";
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 3;
            // 
            // colCost
            // 
            this.colCost.Caption = "成本";
            this.colCost.FieldName = "nCost";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 4;
            // 
            // colProfit
            // 
            this.colProfit.Caption = "利润";
            this.colProfit.FieldName = "nProfit";
            this.colProfit.Visible = true;
            this.colProfit.VisibleIndex = 5;
            // 
            // colProfitRate
            // 
            this.colProfitRate.Caption = "利润率";
            this.colProfitRate.FieldName = "nProfitRate";
            this.colProfitRate.Visible = true;
            this.colProfitRate.VisibleIndex = 6;
            // 
            // popupMenu
            // 
            this.popupMenu.Name = "popupMenu";
            // 
            // menuSale
            // 
            this.menuSale.Text = "单品销售";
            // 
            // menuGoodsIn
            // 
            this.menuGoodsIn.Text = "入库";
            // 
            // menuEdit
            // 
            this.menuEdit.Text = "修改";
            // 
            // menuDelete
            // 
            this.menuDelete.Text = "删除";
            // 
            // menuHelp
            // 
            this.menuHelp.Text = "帮助";
            // 
            // menuPrint
            // 
            this.menuPrint.Text = "打印";
            // 
            // menuExport
            // 
            this.menuExport.Text = "导出";
            this.gridDetail.Location = new System.Drawing.Point(0, 68);
            this.gridDetail.Size = new System.Drawing.Size(900, 480);
            this.gridDetail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gvDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDate, this.colFlowNo, this.colGoods, this.colQty, this.colCost, this.colProfit, this.colProfitRate });
            this.gridDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvDetail });
            this.gridDetail.ContextMenuStrip = this.popupMenu;
            this.popupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuSale, this.menuGoodsIn, this.menuEdit, this.menuDelete, this.menuHelp, this.menuPrint, this.menuExport });
            // 
            // dlgPosDetail
            // 
            this.ClientSize = new System.Drawing.Size(900, 548);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.cmbPeriod);
            this.Controls.Add(this.dateStart);
            this.Controls.Add(this.dateEnd);
            this.Controls.Add(this.lblFlowNo);
            this.Controls.Add(this.txtFlowNo);
            this.Controls.Add(this.lblGoods);
            this.Controls.Add(this.txtGoods);
            this.Controls.Add(this.lblOperator);
            this.Controls.Add(this.cmbOperator);
            this.Controls.Add(this.lblTallyMan);
            this.Controls.Add(this.txtTallyMan);
            this.Controls.Add(this.lblGoodsType);
            this.Controls.Add(this.cmbGoodsType);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.cmbCustomer);
            this.Controls.Add(this.lblPosType);
            this.Controls.Add(this.cmbPosType);
            this.Controls.Add(this.lblPosTypeNo);
            this.Controls.Add(this.txtPosTypeNo);
            this.Controls.Add(this.lblBill);
            this.Controls.Add(this.txtBill);
            this.Controls.Add(this.btnFilter);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnExportExcel);
            this.Controls.Add(this.gridDetail);
            this.Name = "dlgPosDetail";
            this.Text = "销售明细";
            this.Load += new System.EventHandler(this.dlgPosDetail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPeriod;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblFlowNo;
        private DevExpress.XtraEditors.TextEdit txtFlowNo;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.TextEdit txtGoods;
        private DevExpress.XtraEditors.LabelControl lblOperator;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOperator;
        private DevExpress.XtraEditors.LabelControl lblTallyMan;
        private DevExpress.XtraEditors.TextEdit txtTallyMan;
        private DevExpress.XtraEditors.LabelControl lblGoodsType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGoodsType;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCustomer;
        private DevExpress.XtraEditors.LabelControl lblPosType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbPosType;
        private DevExpress.XtraEditors.LabelControl lblPosTypeNo;
        private DevExpress.XtraEditors.TextEdit txtPosTypeNo;
        private DevExpress.XtraEditors.LabelControl lblBill;
        private DevExpress.XtraEditors.TextEdit txtBill;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraGrid.GridControl gridDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFlowNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colProfitRate;
        private System.Windows.Forms.ContextMenuStrip popupMenu;
        private System.Windows.Forms.ToolStripMenuItem menuSale;
        private System.Windows.Forms.ToolStripMenuItem menuGoodsIn;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuPrint;
        private System.Windows.Forms.ToolStripMenuItem menuExport;
        private bool m_bCanRefresh = false;
    }
}
