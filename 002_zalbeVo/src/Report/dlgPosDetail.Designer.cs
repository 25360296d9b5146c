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
            this.GAvWtWWSOh = new DevExpress.XtraEditors.ComboBoxEdit();
            this.O0GWqxQnAY = new DevExpress.XtraEditors.DateEdit();
            this.nxKW3t4AT4 = new DevExpress.XtraEditors.DateEdit();
            this.lblFlowNo = new DevExpress.XtraEditors.LabelControl();
            this.jJMXNnQx3t = new DevExpress.XtraEditors.TextEdit();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.hS9WIKTHef = new DevExpress.XtraEditors.TextEdit();
            this.lblOperator = new DevExpress.XtraEditors.LabelControl();
            this.LSkXE8V7WD = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTallyMan = new DevExpress.XtraEditors.LabelControl();
            this.Fs4WA4dab8 = new DevExpress.XtraEditors.TextEdit();
            this.lblGoodsType = new DevExpress.XtraEditors.LabelControl();
            this.FhuWMAi2dN = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.UEPWreE6xS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPosType = new DevExpress.XtraEditors.LabelControl();
            this.MnoWyBIStF = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblPosTypeNo = new DevExpress.XtraEditors.LabelControl();
            this.TZWWjj3RxS = new DevExpress.XtraEditors.TextEdit();
            this.lblBill = new DevExpress.XtraEditors.LabelControl();
            this.WFwWHu4dRw = new DevExpress.XtraEditors.TextEdit();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.kBUWvHqSZU = new DevExpress.XtraGrid.GridControl();
            this.wICX8KGArO = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlowNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NdeWRpTPU1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WRnWFPkWXj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sWlWb1M7Og = new DevExpress.XtraGrid.Columns.GridColumn();
            this.A7OWOK6Dwp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HHYX9tJyDb = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kCFXxKaCnq = new System.Windows.Forms.ToolStripMenuItem();
            this.yQCXiNvyUt = new System.Windows.Forms.ToolStripMenuItem();
            this.z29WoINjZO = new System.Windows.Forms.ToolStripMenuItem();
            this.WQGXwQY5CM = new System.Windows.Forms.ToolStripMenuItem();
            this.juMXhlWxrR = new System.Windows.Forms.ToolStripMenuItem();
            this.ygNXdqswia = new System.Windows.Forms.ToolStripMenuItem();
            this.zEpXXbkN9Y = new System.Windows.Forms.ToolStripMenuItem();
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
            // GAvWtWWSOh
            // 
            this.GAvWtWWSOh.Location = new System.Drawing.Point(44, 8);
            this.GAvWtWWSOh.Size = new System.Drawing.Size(80, 21);
            this.GAvWtWWSOh.Name = "GAvWtWWSOh";
            this.GAvWtWWSOh.TabIndex = 1;
            // 
            // O0GWqxQnAY
            // 
            this.O0GWqxQnAY.Location = new System.Drawing.Point(130, 8);
            this.O0GWqxQnAY.Size = new System.Drawing.Size(100, 21);
            this.O0GWqxQnAY.Name = "O0GWqxQnAY";
            this.O0GWqxQnAY.TabIndex = 2;
            // 
            // nxKW3t4AT4
            // 
            this.nxKW3t4AT4.Location = new System.Drawing.Point(236, 8);
            this.nxKW3t4AT4.Size = new System.Drawing.Size(100, 21);
            this.nxKW3t4AT4.Name = "nxKW3t4AT4";
            this.nxKW3t4AT4.TabIndex = 3;
            // 
            // lblFlowNo
            // 
            this.lblFlowNo.Location = new System.Drawing.Point(342, 8);
            this.lblFlowNo.Size = new System.Drawing.Size(45, 21);
            this.lblFlowNo.Text = "流水号";
            this.lblFlowNo.Name = "lblFlowNo";
            this.lblFlowNo.TabIndex = 4;
            // 
            // jJMXNnQx3t
            // 
            this.jJMXNnQx3t.Location = new System.Drawing.Point(393, 8);
            this.jJMXNnQx3t.Size = new System.Drawing.Size(100, 21);
            this.jJMXNnQx3t.Name = "jJMXNnQx3t";
            this.jJMXNnQx3t.TabIndex = 5;
            // 
            // lblGoods
            // 
            this.lblGoods.Location = new System.Drawing.Point(499, 8);
            this.lblGoods.Size = new System.Drawing.Size(30, 21);
            this.lblGoods.Text = "商品";
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.TabIndex = 6;
            // 
            // hS9WIKTHef
            // 
            this.hS9WIKTHef.Location = new System.Drawing.Point(535, 8);
            this.hS9WIKTHef.Size = new System.Drawing.Size(80, 21);
            this.hS9WIKTHef.Name = "hS9WIKTHef";
            this.hS9WIKTHef.TabIndex = 7;
            // 
            // lblOperator
            // 
            this.lblOperator.Location = new System.Drawing.Point(621, 8);
            this.lblOperator.Size = new System.Drawing.Size(45, 21);
            this.lblOperator.Text = "操作员";
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.TabIndex = 8;
            // 
            // LSkXE8V7WD
            // 
            this.LSkXE8V7WD.Location = new System.Drawing.Point(672, 8);
            this.LSkXE8V7WD.Size = new System.Drawing.Size(80, 21);
            this.LSkXE8V7WD.Name = "LSkXE8V7WD";
            this.LSkXE8V7WD.TabIndex = 9;
            // 
            // lblTallyMan
            // 
            this.lblTallyMan.Location = new System.Drawing.Point(758, 8);
            this.lblTallyMan.Size = new System.Drawing.Size(45, 21);
            this.lblTallyMan.Text = "记账人";
            this.lblTallyMan.Name = "lblTallyMan";
            this.lblTallyMan.TabIndex = 10;
            // 
            // Fs4WA4dab8
            // 
            this.Fs4WA4dab8.Location = new System.Drawing.Point(809, 8);
            this.Fs4WA4dab8.Size = new System.Drawing.Size(80, 21);
            this.Fs4WA4dab8.Name = "Fs4WA4dab8";
            this.Fs4WA4dab8.TabIndex = 11;
            // 
            // lblGoodsType
            // 
            this.lblGoodsType.Location = new System.Drawing.Point(8, 36);
            this.lblGoodsType.Size = new System.Drawing.Size(30, 21);
            this.lblGoodsType.Text = "类别";
            this.lblGoodsType.Name = "lblGoodsType";
            this.lblGoodsType.TabIndex = 12;
            // 
            // FhuWMAi2dN
            // 
            this.FhuWMAi2dN.Location = new System.Drawing.Point(44, 36);
            this.FhuWMAi2dN.Size = new System.Drawing.Size(80, 21);
            this.FhuWMAi2dN.Name = "FhuWMAi2dN";
            this.FhuWMAi2dN.TabIndex = 13;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(130, 36);
            this.lblCustomer.Size = new System.Drawing.Size(30, 21);
            this.lblCustomer.Text = "客户";
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.TabIndex = 14;
            // 
            // UEPWreE6xS
            // 
            this.UEPWreE6xS.Location = new System.Drawing.Point(166, 36);
            this.UEPWreE6xS.Size = new System.Drawing.Size(100, 21);
            this.UEPWreE6xS.Name = "UEPWreE6xS";
            this.UEPWreE6xS.TabIndex = 15;
            // 
            // lblPosType
            // 
            this.lblPosType.Location = new System.Drawing.Point(272, 36);
            this.lblPosType.Size = new System.Drawing.Size(30, 21);
            this.lblPosType.Text = "类型";
            this.lblPosType.Name = "lblPosType";
            this.lblPosType.TabIndex = 16;
            // 
            // MnoWyBIStF
            // 
            this.MnoWyBIStF.Location = new System.Drawing.Point(308, 36);
            this.MnoWyBIStF.Size = new System.Drawing.Size(120, 21);
            this.MnoWyBIStF.Name = "MnoWyBIStF";
            this.MnoWyBIStF.TabIndex = 17;
            // 
            // lblPosTypeNo
            // 
            this.lblPosTypeNo.Location = new System.Drawing.Point(434, 36);
            this.lblPosTypeNo.Size = new System.Drawing.Size(45, 21);
            this.lblPosTypeNo.Text = "类型号";
            this.lblPosTypeNo.Name = "lblPosTypeNo";
            this.lblPosTypeNo.TabIndex = 18;
            // 
            // TZWWjj3RxS
            // 
            this.TZWWjj3RxS.Location = new System.Drawing.Point(485, 36);
            this.TZWWjj3RxS.Size = new System.Drawing.Size(50, 21);
            this.TZWWjj3RxS.Name = "TZWWjj3RxS";
            this.TZWWjj3RxS.TabIndex = 19;
            // 
            // lblBill
            // 
            this.lblBill.Location = new System.Drawing.Point(541, 36);
            this.lblBill.Size = new System.Drawing.Size(30, 21);
            this.lblBill.Text = "单据";
            this.lblBill.Name = "lblBill";
            this.lblBill.TabIndex = 20;
            // 
            // WFwWHu4dRw
            // 
            this.WFwWHu4dRw.Location = new System.Drawing.Point(577, 36);
            this.WFwWHu4dRw.Size = new System.Drawing.Size(50, 21);
            this.WFwWHu4dRw.Name = "WFwWHu4dRw";
            this.WFwWHu4dRw.TabIndex = 21;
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
            // kBUWvHqSZU
            // 
            this.kBUWvHqSZU.MainView = this.wICX8KGArO;
            this.kBUWvHqSZU.Name = "kBUWvHqSZU";
            // 
            // wICX8KGArO
            // 
            this.wICX8KGArO.GridControl = this.kBUWvHqSZU;
            this.wICX8KGArO.Name = "wICX8KGArO";
            this.wICX8KGArO.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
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
            // NdeWRpTPU1
            // 
            this.NdeWRpTPU1.Caption = "数量";
            this.NdeWRpTPU1.FieldName = "nQty";
            this.NdeWRpTPU1.Visible = true;
            this.NdeWRpTPU1.VisibleIndex = 3;
            // 
            // WRnWFPkWXj
            // 
            this.WRnWFPkWXj.Caption = "成本";
            this.WRnWFPkWXj.FieldName = "nCost";
            this.WRnWFPkWXj.Visible = true;
            this.WRnWFPkWXj.VisibleIndex = 4;
            // 
            // sWlWb1M7Og
            // 
            this.sWlWb1M7Og.Caption = "利润";
            this.sWlWb1M7Og.FieldName = "nProfit";
            this.sWlWb1M7Og.Visible = true;
            this.sWlWb1M7Og.VisibleIndex = 5;
            // 
            // A7OWOK6Dwp
            // 
            this.A7OWOK6Dwp.Caption = "利润率";
            this.A7OWOK6Dwp.FieldName = "nProfitRate";
            this.A7OWOK6Dwp.Visible = true;
            this.A7OWOK6Dwp.VisibleIndex = 6;
            // 
            // HHYX9tJyDb
            // 
            this.HHYX9tJyDb.Name = "HHYX9tJyDb";
            // 
            // kCFXxKaCnq
            // 
            this.kCFXxKaCnq.Text = "单品销售";
            // 
            // yQCXiNvyUt
            // 
            this.yQCXiNvyUt.Text = "入库";
            // 
            // z29WoINjZO
            // 
            this.z29WoINjZO.Text = "修改";
            // 
            // WQGXwQY5CM
            // 
            this.WQGXwQY5CM.Text = "删除";
            // 
            // juMXhlWxrR
            // 
            this.juMXhlWxrR.Text = "帮助";
            // 
            // ygNXdqswia
            // 
            this.ygNXdqswia.Text = "打印";
            // 
            // zEpXXbkN9Y
            // 
            this.zEpXXbkN9Y.Text = "导出";
            this.kBUWvHqSZU.Location = new System.Drawing.Point(0, 68);
            this.kBUWvHqSZU.Size = new System.Drawing.Size(900, 480);
            this.kBUWvHqSZU.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.wICX8KGArO.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDate, this.colFlowNo, this.colGoods, this.NdeWRpTPU1, this.WRnWFPkWXj, this.sWlWb1M7Og, this.A7OWOK6Dwp });
            this.kBUWvHqSZU.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.wICX8KGArO });
            this.kBUWvHqSZU.ContextMenuStrip = this.HHYX9tJyDb;
            this.HHYX9tJyDb.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.kCFXxKaCnq, this.yQCXiNvyUt, this.z29WoINjZO, this.WQGXwQY5CM, this.juMXhlWxrR, this.ygNXdqswia, this.zEpXXbkN9Y });
            // 
            // dlgPosDetail
            // 
            this.ClientSize = new System.Drawing.Size(900, 548);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.GAvWtWWSOh);
            this.Controls.Add(this.O0GWqxQnAY);
            this.Controls.Add(this.nxKW3t4AT4);
            this.Controls.Add(this.lblFlowNo);
            this.Controls.Add(this.jJMXNnQx3t);
            this.Controls.Add(this.lblGoods);
            this.Controls.Add(this.hS9WIKTHef);
            this.Controls.Add(this.lblOperator);
            this.Controls.Add(this.LSkXE8V7WD);
            this.Controls.Add(this.lblTallyMan);
            this.Controls.Add(this.Fs4WA4dab8);
            this.Controls.Add(this.lblGoodsType);
            this.Controls.Add(this.FhuWMAi2dN);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.UEPWreE6xS);
            this.Controls.Add(this.lblPosType);
            this.Controls.Add(this.MnoWyBIStF);
            this.Controls.Add(this.lblPosTypeNo);
            this.Controls.Add(this.TZWWjj3RxS);
            this.Controls.Add(this.lblBill);
            this.Controls.Add(this.WFwWHu4dRw);
            this.Controls.Add(this.btnFilter);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnExportExcel);
            this.Controls.Add(this.kBUWvHqSZU);
            this.Name = "dlgPosDetail";
            this.Text = "销售明细";
            this.Load += new System.EventHandler(this.dlgPosDetail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit GAvWtWWSOh;
        private DevExpress.XtraEditors.DateEdit O0GWqxQnAY;
        private DevExpress.XtraEditors.DateEdit nxKW3t4AT4;
        private DevExpress.XtraEditors.LabelControl lblFlowNo;
        private DevExpress.XtraEditors.TextEdit jJMXNnQx3t;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.TextEdit hS9WIKTHef;
        private DevExpress.XtraEditors.LabelControl lblOperator;
        private DevExpress.XtraEditors.ComboBoxEdit LSkXE8V7WD;
        private DevExpress.XtraEditors.LabelControl lblTallyMan;
        private DevExpress.XtraEditors.TextEdit Fs4WA4dab8;
        private DevExpress.XtraEditors.LabelControl lblGoodsType;
        private DevExpress.XtraEditors.ComboBoxEdit FhuWMAi2dN;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.ComboBoxEdit UEPWreE6xS;
        private DevExpress.XtraEditors.LabelControl lblPosType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit MnoWyBIStF;
        private DevExpress.XtraEditors.LabelControl lblPosTypeNo;
        private DevExpress.XtraEditors.TextEdit TZWWjj3RxS;
        private DevExpress.XtraEditors.LabelControl lblBill;
        private DevExpress.XtraEditors.TextEdit WFwWHu4dRw;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraGrid.GridControl kBUWvHqSZU;
        private DevExpress.XtraGrid.Views.Grid.GridView wICX8KGArO;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colFlowNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods;
        private DevExpress.XtraGrid.Columns.GridColumn NdeWRpTPU1;
        private DevExpress.XtraGrid.Columns.GridColumn WRnWFPkWXj;
        private DevExpress.XtraGrid.Columns.GridColumn sWlWb1M7Og;
        private DevExpress.XtraGrid.Columns.GridColumn A7OWOK6Dwp;
        private System.Windows.Forms.ContextMenuStrip HHYX9tJyDb;
        private System.Windows.Forms.ToolStripMenuItem kCFXxKaCnq;
        private System.Windows.Forms.ToolStripMenuItem yQCXiNvyUt;
        private System.Windows.Forms.ToolStripMenuItem z29WoINjZO;
        private System.Windows.Forms.ToolStripMenuItem WQGXwQY5CM;
        private System.Windows.Forms.ToolStripMenuItem juMXhlWxrR;
        private System.Windows.Forms.ToolStripMenuItem ygNXdqswia;
        private System.Windows.Forms.ToolStripMenuItem zEpXXbkN9Y;
        private bool FBiWPj6R6d = false;
    }
}
