namespace zalbeVo.Report
{
    partial class dlgGoodsView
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
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.cmbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSpec = new DevExpress.XtraEditors.LabelControl();
            this.cmbSpec = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.cmbSupplier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblPinyin = new DevExpress.XtraEditors.LabelControl();
            this.txtPinyin = new DevExpress.XtraEditors.TextEdit();
            this.lblNo = new DevExpress.XtraEditors.LabelControl();
            this.txtNo = new DevExpress.XtraEditors.TextEdit();
            this.lblModel = new DevExpress.XtraEditors.LabelControl();
            this.cmbModel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkStockAlarm = new DevExpress.XtraEditors.CheckEdit();
            this.chkColorHeader = new DevExpress.XtraEditors.CheckEdit();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.gridGoods = new DevExpress.XtraGrid.GridControl();
            this.gvGoods = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSpec = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStockQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAlarmQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWholesale = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAvgCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStockAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCostAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCostRef = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAvgCostRef = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAmountRef = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProfit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStock = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAlarm = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExpire = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.popupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuGoodsInStat = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaleStat = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGoodsDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDeleteGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAdjustStock = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(8, 8);
            this.lblPeriod.Size = new System.Drawing.Size(45, 21);
            this.lblPeriod.Text = "时间段";
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.TabIndex = 0;
            // 
            // cmbPeriod
            // 
            this.cmbPeriod.Location = new System.Drawing.Point(59, 8);
            this.cmbPeriod.Size = new System.Drawing.Size(90, 21);
            this.cmbPeriod.Name = "cmbPeriod";
            this.cmbPeriod.TabIndex = 1;
            // 
            // dateStart
            // 
            this.dateStart.Location = new System.Drawing.Point(155, 8);
            this.dateStart.Size = new System.Drawing.Size(100, 21);
            this.dateStart.Name = "dateStart";
            this.dateStart.TabIndex = 2;
            // 
            // dateEnd
            // 
            this.dateEnd.Location = new System.Drawing.Point(261, 8);
            this.dateEnd.Size = new System.Drawing.Size(100, 21);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.TabIndex = 3;
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(367, 8);
            this.lblType.Size = new System.Drawing.Size(30, 21);
            this.lblType.Text = "类别";
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 4;
            // 
            // cmbType
            // 
            this.cmbType.Location = new System.Drawing.Point(403, 8);
            this.cmbType.Size = new System.Drawing.Size(90, 21);
            this.cmbType.Name = "cmbType";
            this.cmbType.TabIndex = 5;
            // 
            // lblSpec
            // 
            this.lblSpec.Location = new System.Drawing.Point(499, 8);
            this.lblSpec.Size = new System.Drawing.Size(30, 21);
            this.lblSpec.Text = "规格";
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.TabIndex = 6;
            // 
            // cmbSpec
            // 
            this.cmbSpec.Location = new System.Drawing.Point(535, 8);
            this.cmbSpec.Size = new System.Drawing.Size(90, 21);
            this.cmbSpec.Name = "cmbSpec";
            this.cmbSpec.TabIndex = 7;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(631, 8);
            this.lblSupplier.Size = new System.Drawing.Size(45, 21);
            this.lblSupplier.Text = "供应商";
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.TabIndex = 8;
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.Location = new System.Drawing.Point(682, 8);
            this.cmbSupplier.Size = new System.Drawing.Size(110, 21);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.TabIndex = 9;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(798, 8);
            this.lblName.Size = new System.Drawing.Size(30, 21);
            this.lblName.Text = "名称";
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 10;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(8, 36);
            this.txtName.Size = new System.Drawing.Size(100, 21);
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 11;
            // 
            // lblPinyin
            // 
            this.lblPinyin.Location = new System.Drawing.Point(114, 36);
            this.lblPinyin.Size = new System.Drawing.Size(30, 21);
            this.lblPinyin.Text = "简拼";
            this.lblPinyin.Name = "lblPinyin";
            this.lblPinyin.TabIndex = 12;
            // 
            // txtPinyin
            // 
            this.txtPinyin.Location = new System.Drawing.Point(150, 36);
            this.txtPinyin.Size = new System.Drawing.Size(80, 21);
            this.txtPinyin.Name = "txtPinyin";
            this.txtPinyin.TabIndex = 13;
            // 
            // lblNo
            // 
            this.lblNo.Location = new System.Drawing.Point(236, 36);
            this.lblNo.Size = new System.Drawing.Size(30, 21);
            this.lblNo.Text = "货号";
            this.lblNo.Name = "lblNo";
            this.lblNo.TabIndex = 14;
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(272, 36);
            this.txtNo.Size = new System.Drawing.Size(80, 21);
            this.txtNo.Name = "txtNo";
            this.txtNo.TabIndex = 15;
            // 
            // lblModel
            // 
            this.lblModel.Location = new System.Drawing.Point(358, 36);
            this.lblModel.Size = new System.Drawing.Size(40, 21);
            this.lblModel.Text = "规格2";
            this.lblModel.Name = "lblModel";
            this.lblModel.TabIndex = 16;
            // 
            // cmbModel
            // 
            this.cmbModel.Location = new System.Drawing.Point(404, 36);
            this.cmbModel.Size = new System.Drawing.Size(80, 21);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.TabIndex = 17;
            // 
            // chkStockAlarm
            // 
            this.chkStockAlarm.Location = new System.Drawing.Point(490, 36);
            this.chkStockAlarm.Size = new System.Drawing.Size(90, 21);
            this.chkStockAlarm.Properties.Caption = "库存报警";
            this.chkStockAlarm.Name = "chkStockAlarm";
            this.chkStockAlarm.TabIndex = 18;
            // 
            // chkColorHeader
            // 
            this.chkColorHeader.Location = new System.Drawing.Point(586, 36);
            this.chkColorHeader.Size = new System.Drawing.Size(90, 21);
            this.chkColorHeader.Properties.Caption = "表头着色";
            this.chkColorHeader.Name = "chkColorHeader";
            this.chkColorHeader.TabIndex = 19;
            this.chkColorHeader.CheckedChanged += new System.EventHandler(this.OnColorHeaderCheckedChanged);
            // 
            // btnFilter
            // 
            this.btnFilter.Location = new System.Drawing.Point(682, 36);
            this.btnFilter.Size = new System.Drawing.Size(60, 21);
            this.btnFilter.Text = "过滤";
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.TabIndex = 20;
            this.btnFilter.Click += new System.EventHandler(this.OnFilterClick);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(748, 36);
            this.btnReset.Size = new System.Drawing.Size(60, 21);
            this.btnReset.Text = "重置";
            this.btnReset.Name = "btnReset";
            this.btnReset.TabIndex = 21;
            this.btnReset.Click += new System.EventHandler(this.OnResetClick);
            // 
            // gridGoods
            // 
            this.gridGoods.MainView = this.gvGoods;
            this.gridGoods.Name = "gridGoods";
            // 
            // gvGoods
            // 
            this.gvGoods.GridControl = this.gridGoods;
            this.gvGoods.Name = "gvGoods";
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "商品";
            // 
            // colCode
            // 
            this.colCode.Caption = "编号";
            this.colCode.FieldName = "编号";
            this.colCode.Visible = true;
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "名称";
            this.colName.Visible = true;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格";
            this.colSpec.FieldName = "规格";
            this.colSpec.Visible = true;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "单位";
            this.colUnit.Visible = true;
            // 
            // colType
            // 
            this.colType.Caption = "类别";
            this.colType.FieldName = "TypeFlag";
            this.colType.Visible = true;
            // 
            // colSupplier
            // 
            this.colSupplier.Caption = "供应商";
            this.colSupplier.FieldName = "类型代码";
            this.colSupplier.Visible = true;
            // 
            // colStockQty
            // 
            this.colStockQty.Caption = "库存数量";
            this.colStockQty.FieldName = "库存数量";
            this.colStockQty.Visible = true;
            // 
            // colAlarmQty
            // 
            this.colAlarmQty.Caption = "报警数量";
            this.colAlarmQty.FieldName = "最小库存";
            this.colAlarmQty.Visible = true;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "零售价";
            this.colPrice.FieldName = "零售价";
            this.colPrice.Visible = true;
            // 
            // colWholesale
            // 
            this.colWholesale.Caption = "批发价";
            this.colWholesale.FieldName = "批发价";
            this.colWholesale.Visible = true;
            // 
            // colAvgCost
            // 
            this.colAvgCost.Caption = "库存均价";
            this.colAvgCost.FieldName = "库存均价";
            this.colAvgCost.Visible = true;
            // 
            // colStockAmount
            // 
            this.colStockAmount.Caption = "库存金额";
            this.colStockAmount.FieldName = "库存金额";
            this.colStockAmount.Visible = true;
            // 
            // colCost
            // 
            this.colCost.Caption = "进价";
            this.colCost.FieldName = "进价";
            this.colCost.Visible = true;
            // 
            // colCostAmount
            // 
            this.colCostAmount.Caption = "进价金额";
            this.colCostAmount.FieldName = "库存金额";
            this.colCostAmount.Visible = true;
            // 
            // colCostRef
            // 
            this.colCostRef.Caption = "进价(参考)";
            this.colCostRef.FieldName = "进价";
            this.colCostRef.Visible = false;
            // 
            // colAvgCostRef
            // 
            this.colAvgCostRef.Caption = "均价(参考)";
            this.colAvgCostRef.FieldName = "库存均价";
            this.colAvgCostRef.Visible = false;
            // 
            // colAmountRef
            // 
            this.colAmountRef.Caption = "金额(参考)";
            this.colAmountRef.FieldName = "库存金额";
            this.colAmountRef.Visible = false;
            // 
            // colProfit
            // 
            this.colProfit.Caption = "利润";
            this.colProfit.FieldName = "";
            this.colProfit.Visible = false;
            // 
            // colStock
            // 
            this.colStock.Caption = "库存";
            this.colStock.FieldName = "余LinkCost";
            this.colStock.Visible = false;
            // 
            // colAlarm
            // 
            this.colAlarm.Caption = "报警";
            this.colAlarm.FieldName = "余LinkQty";
            this.colAlarm.Visible = false;
            // 
            // colExpire
            // 
            this.colExpire.Caption = "到期日期";
            this.colExpire.FieldName = "到期日期";
            this.colExpire.Visible = true;
            // 
            // popupMenu
            // 
            this.popupMenu.Name = "popupMenu";
            // 
            // menuGoodsInStat
            // 
            this.menuGoodsInStat.Text = "入库统计";
            // 
            // menuSaleStat
            // 
            this.menuSaleStat.Text = "销售统计";
            // 
            // menuAddGoods
            // 
            this.menuAddGoods.Text = "添加商品";
            // 
            // menuGoodsDetail
            // 
            this.menuGoodsDetail.Text = "商品详情";
            // 
            // menuEditGoods
            // 
            this.menuEditGoods.Text = "修改商品";
            // 
            // menuEdit
            // 
            this.menuEdit.Text = "修改";
            // 
            // menuDeleteGoods
            // 
            this.menuDeleteGoods.Text = "删除商品";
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
            // 
            // menuCopy
            // 
            this.menuCopy.Text = "复制";
            // 
            // menuAdjustStock
            // 
            this.menuAdjustStock.Text = "调整库存";
            this.gridGoods.Location = new System.Drawing.Point(0, 68);
            this.gridGoods.Size = new System.Drawing.Size(900, 480);
            this.gridGoods.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gvGoods.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] { this.gridBand1 });
            this.gvGoods.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] { this.colCode, this.colName, this.colSpec, this.colUnit, this.colType, this.colSupplier, this.colStockQty, this.colAlarmQty, this.colPrice, this.colWholesale, this.colAvgCost, this.colStockAmount, this.colCost, this.colCostAmount, this.colCostRef, this.colAvgCostRef, this.colAmountRef, this.colProfit, this.colStock, this.colAlarm, this.colExpire });
            this.gridBand1.Columns.Add(this.colCode);
            this.gridBand1.Columns.Add(this.colName);
            this.gridBand1.Columns.Add(this.colSpec);
            this.gridBand1.Columns.Add(this.colUnit);
            this.gridBand1.Columns.Add(this.colType);
            this.gridBand1.Columns.Add(this.colSupplier);
            this.gridBand1.Columns.Add(this.colStockQty);
            this.gridBand1.Columns.Add(this.colAlarmQty);
            this.gridBand1.Columns.Add(this.colPrice);
            this.gridBand1.Columns.Add(this.colWholesale);
            this.gridBand1.Columns.Add(this.colAvgCost);
            this.gridBand1.Columns.Add(this.colStockAmount);
            this.gridBand1.Columns.Add(this.colCost);
            this.gridBand1.Columns.Add(this.colCostAmount);
            this.gridBand1.Columns.Add(this.colCostRef);
            this.gridBand1.Columns.Add(this.colAvgCostRef);
            this.gridBand1.Columns.Add(this.colAmountRef);
            this.gridBand1.Columns.Add(this.colProfit);
            this.gridBand1.Columns.Add(this.colStock);
            this.gridBand1.Columns.Add(this.colAlarm);
            this.gridBand1.Columns.Add(this.colExpire);
            this.gridGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvGoods });
            this.gridGoods.ContextMenuStrip = this.popupMenu;
            this.popupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuGoodsInStat, this.menuSaleStat, this.menuAddGoods, this.menuGoodsDetail, this.menuEditGoods, this.menuEdit, this.menuDeleteGoods, this.menuHelp, this.menuPrint, this.menuExport, this.menuCopy, this.menuAdjustStock });
            // 
            // dlgGoodsView
            // 
            this.ClientSize = new System.Drawing.Size(900, 548);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.cmbPeriod);
            this.Controls.Add(this.dateStart);
            this.Controls.Add(this.dateEnd);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblSpec);
            this.Controls.Add(this.cmbSpec);
            this.Controls.Add(this.lblSupplier);
            this.Controls.Add(this.cmbSupplier);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblPinyin);
            this.Controls.Add(this.txtPinyin);
            this.Controls.Add(this.lblNo);
            this.Controls.Add(this.txtNo);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.cmbModel);
            this.Controls.Add(this.chkStockAlarm);
            this.Controls.Add(this.chkColorHeader);
            this.Controls.Add(this.btnFilter);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.gridGoods);
            this.Name = "dlgGoodsView";
            this.Text = "商品浏览";
            this.Load += new System.EventHandler(this.InitCtrl);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPeriod;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbType;
        private DevExpress.XtraEditors.LabelControl lblSpec;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSpec;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSupplier;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblPinyin;
        private DevExpress.XtraEditors.TextEdit txtPinyin;
        private DevExpress.XtraEditors.LabelControl lblNo;
        private DevExpress.XtraEditors.TextEdit txtNo;
        private DevExpress.XtraEditors.LabelControl lblModel;
        private DevExpress.XtraEditors.ComboBoxEdit cmbModel;
        private DevExpress.XtraEditors.CheckEdit chkStockAlarm;
        private DevExpress.XtraEditors.CheckEdit chkColorHeader;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraGrid.GridControl gridGoods;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvGoods;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSpec;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupplier;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStockQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAlarmQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWholesale;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAvgCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStockAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCost;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCostAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCostRef;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAvgCostRef;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAmountRef;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProfit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStock;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAlarm;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExpire;
        private System.Windows.Forms.ContextMenuStrip popupMenu;
        private System.Windows.Forms.ToolStripMenuItem menuGoodsInStat;
        private System.Windows.Forms.ToolStripMenuItem menuSaleStat;
        private System.Windows.Forms.ToolStripMenuItem menuAddGoods;
        private System.Windows.Forms.ToolStripMenuItem menuGoodsDetail;
        private System.Windows.Forms.ToolStripMenuItem menuEditGoods;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuDeleteGoods;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuPrint;
        private System.Windows.Forms.ToolStripMenuItem menuExport;
        private System.Windows.Forms.ToolStripMenuItem menuCopy;
        private System.Windows.Forms.ToolStripMenuItem menuAdjustStock;
        private bool m_bCanRefresh = false;
    }
}
