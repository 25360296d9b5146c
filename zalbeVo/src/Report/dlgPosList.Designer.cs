using zalbeVo.Data;
namespace zalbeVo.Report
{
    partial class dlgPosList
    {

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
private System.ComponentModel.IContainer components;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region WinForm 设计器生成的代码

private DevExpress.XtraEditors.ComboBoxEdit cmbOtherSaleType;

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnBut;
        private DevExpress.XtraEditors.SimpleButton btnModi;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private System.Windows.Forms.ContextMenuStrip mnuControl;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuBut;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuEvent_ChuanHua;
        private System.Windows.Forms.ToolStripMenuItem mnuEvent_不传输;
        private System.Windows.Forms.ToolStripMenuItem mnuEvent_供应商传输10;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem mnuExport;
        private System.Windows.Forms.ToolStripMenuItem mnuRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnuClientGoodsCount;
        private DevExpress.XtraGrid.Views.Grid.GridView cktyView;
        private DevExpress.XtraGrid.GridControl ctrlGrid;
        private DevExpress.XtraGrid.Columns.GridColumn col销售日期;
        private DevExpress.XtraGrid.Columns.GridColumn col会员编号;
        private DevExpress.XtraGrid.Columns.GridColumn col交易金额;
        private DevExpress.XtraGrid.Columns.GridColumn col备注;
        private DevExpress.XtraGrid.Columns.GridColumn col售货小票号;
        private DevExpress.XtraGrid.Columns.GridColumn col交易类型;
        private DevExpress.XtraGrid.Columns.GridColumn col交易编码;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.CheckEdit cbxShowZeroItem;
        private DevExpress.XtraEditors.CheckEdit cbxShowTakeoutToSaleIn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOperator;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.Columns.GridColumn col供应商;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbPosType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTime;
        private DevExpress.XtraEditors.DateEdit dtpEndtime;
        private DevExpress.XtraEditors.DateEdit dtpDate;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl labelControl6;

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbxShowZeroItem = new DevExpress.XtraEditors.CheckEdit();
            this.cbxShowTakeoutToSaleIn = new DevExpress.XtraEditors.CheckEdit();
            this.cmbOtherSaleType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnBut = new DevExpress.XtraEditors.SimpleButton();
            this.btnModi = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.mnuControl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEvent_ChuanHua = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEvent_不传输 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEvent_供应商传输10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuClientGoodsCount = new System.Windows.Forms.ToolStripMenuItem();
            this.cktyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col销售日期 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col交易编码 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col交易类型 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col售货小票号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col会员编号 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col交易金额 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col备注 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctrlGrid = new DevExpress.XtraGrid.GridControl();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col供应商 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbPosType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.dtpEndtime = new DevExpress.XtraEditors.DateEdit();
            this.dtpDate = new DevExpress.XtraEditors.DateEdit();
            this.cmbOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCustomer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxShowZeroItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxShowTakeoutToSaleIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOtherSaleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            this.mnuControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cktyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPosType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndtime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cbxShowZeroItem);
            this.groupControl1.Controls.Add(this.cbxShowTakeoutToSaleIn);
            this.groupControl1.Controls.Add(this.cmbOtherSaleType);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtMemo);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Location = new System.Drawing.Point(2, 158);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1016, 32);
            this.groupControl1.TabIndex = 41;
            // 
            // cbxShowZeroItem
            // 
            this.cbxShowZeroItem.Location = new System.Drawing.Point(155, 5);
            this.cbxShowZeroItem.Name = "cbxShowZeroItem";
            this.cbxShowZeroItem.Properties.Caption = "不显示数量0的明细";
            this.cbxShowZeroItem.Size = new System.Drawing.Size(147, 19);
            this.cbxShowZeroItem.TabIndex = 174;
            // 
            // cbxShowTakeoutToSaleIn
            // 
            this.cbxShowTakeoutToSaleIn.Location = new System.Drawing.Point(308, 5);
            this.cbxShowTakeoutToSaleIn.Name = "cbxShowTakeoutToSaleIn";
            this.cbxShowTakeoutToSaleIn.Properties.Caption = "不显示\"领料\"的\"退货入库\"明细";
            this.cbxShowTakeoutToSaleIn.Size = new System.Drawing.Size(184, 19);
            this.cbxShowTakeoutToSaleIn.TabIndex = 173;
            // 
            // cmbOtherSaleType
            // 
            this.cmbOtherSaleType.Location = new System.Drawing.Point(616, 4);
            this.cmbOtherSaleType.Name = "cmbOtherSaleType";
            this.cmbOtherSaleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOtherSaleType.Size = new System.Drawing.Size(160, 20);
            this.cmbOtherSaleType.TabIndex = 56;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 54;
            this.labelControl1.Text = "备注：";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(42, 5);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(107, 20);
            this.txtMemo.TabIndex = 55;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(574, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 38;
            this.labelControl2.Text = "传输：";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(181, 126);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(62, 26);
            this.btnPrint.TabIndex = 31;
            this.btnPrint.Text = "打印(&P)";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(249, 126);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(59, 26);
            this.btnClear.TabIndex = 30;
            this.btnClear.Text = "清除(&C)";
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(314, 126);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(59, 26);
            this.btnExit.TabIndex = 29;
            this.btnExit.Text = "退出(&E)";
            // 
            // btnBut
            // 
            this.btnBut.Location = new System.Drawing.Point(9, 126);
            this.btnBut.Name = "btnBut";
            this.btnBut.Size = new System.Drawing.Size(54, 26);
            this.btnBut.TabIndex = 32;
            this.btnBut.Text = "购物(&B)";
            this.btnBut.ToolTip = "购物";
            // 
            // btnModi
            // 
            this.btnModi.Location = new System.Drawing.Point(67, 126);
            this.btnModi.Name = "btnModi";
            this.btnModi.Size = new System.Drawing.Size(54, 26);
            this.btnModi.TabIndex = 31;
            this.btnModi.Text = "修正(&M)";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(123, 126);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(59, 26);
            this.btnSelect.TabIndex = 30;
            this.btnSelect.Text = "查询(&Q)";
            // 
            // mnuControl
            // 
            this.mnuControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.mnuBut,
            this.toolStripMenuItem2,
            this.mnuEvent_ChuanHua,
            this.mnuEvent_不传输,
            this.mnuEvent_供应商传输10,
            this.toolStripMenuItem4,
            this.mnuExport,
            this.mnuRefresh,
            this.toolStripMenuItem3,
            this.mnuClientGoodsCount});
            this.mnuControl.Name = "contextMenuStrip2";
            this.mnuControl.Size = new System.Drawing.Size(161, 226);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem1.Text = "按设备显示数量";
            // 
            // mnuBut
            // 
            this.mnuBut.Name = "mnuBut";
            this.mnuBut.Size = new System.Drawing.Size(160, 22);
            this.mnuBut.Text = "显示采购应付";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(157, 6);
            // 
            // mnuEvent_ChuanHua
            // 
            this.mnuEvent_ChuanHua.Name = "mnuEvent_ChuanHua";
            this.mnuEvent_ChuanHua.Size = new System.Drawing.Size(160, 22);
            this.mnuEvent_ChuanHua.Text = "标志为\"等待传输\"";
            // 
            // mnuEvent_不传输
            // 
            this.mnuEvent_不传输.Name = "mnuEvent_不传输";
            this.mnuEvent_不传输.Size = new System.Drawing.Size(160, 22);
            this.mnuEvent_不传输.Text = "标志为\"不传输\"";
            // 
            // mnuEvent_供应商传输10
            // 
            this.mnuEvent_供应商传输10.Name = "mnuEvent_供应商传输10";
            this.mnuEvent_供应商传输10.Size = new System.Drawing.Size(160, 22);
            this.mnuEvent_供应商传输10.Text = "标志为\"10供应商传输\"";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(157, 6);
            // 
            // mnuExport
            // 
            this.mnuExport.Name = "mnuExport";
            this.mnuExport.Size = new System.Drawing.Size(160, 22);
            this.mnuExport.Text = "导出";
            // 
            // mnuRefresh
            // 
            this.mnuRefresh.Name = "mnuRefresh";
            this.mnuRefresh.Size = new System.Drawing.Size(160, 22);
            this.mnuRefresh.Text = "重查";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(157, 6);
            // 
            // mnuClientGoodsCount
            // 
            this.mnuClientGoodsCount.Name = "mnuClientGoodsCount";
            this.mnuClientGoodsCount.Size = new System.Drawing.Size(160, 22);
            this.mnuClientGoodsCount.Text = "按设备显示数量";
            // 
            // cktyView
            // 
            this.cktyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col销售日期,
            this.col交易编码,
            this.col交易类型,
            this.col售货小票号,
            this.col会员编号,
            this.col交易金额,
            this.col备注,
            this.col供应商,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.cktyView.FixedLineWidth = 3;
            this.cktyView.GridControl = this.ctrlGrid;
            this.cktyView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "col会员编号", null, "(金额={0:n2})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "col备注", null, "({0:n3})")});
            this.cktyView.IndicatorWidth = 40;
            this.cktyView.Name = "cktyView";
            this.cktyView.OptionsBehavior.Editable = false;
            this.cktyView.OptionsMenu.ShowGroupSortSummaryItems = true;
            this.cktyView.OptionsView.ColumnAutoWidth = false;
            this.cktyView.OptionsView.EnableAppearanceEvenRow = true;
            this.cktyView.OptionsView.EnableAppearanceOddRow = true;
            this.cktyView.OptionsView.ShowFooter = true;
            this.cktyView.OptionsView.ShowGroupPanel = false;
            this.cktyView.PaintStyleName = "WindowsXP";
            this.cktyView.RowHeight = 18;
            // 
            // col销售日期
            // 
            this.col销售日期.AppearanceCell.Options.UseTextOptions = true;
            this.col销售日期.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col销售日期.AppearanceHeader.Options.UseTextOptions = true;
            this.col销售日期.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col销售日期.Caption = "交易日期";
            this.col销售日期.FieldName = "销售日期";
            this.col销售日期.Name = "col销售日期";
            this.col销售日期.Visible = true;
            this.col销售日期.VisibleIndex = 0;
            this.col销售日期.Width = 67;
            // 
            // col交易编码
            // 
            this.col交易编码.Caption = "col交易编码";
            this.col交易编码.FieldName = "col交易编码";
            this.col交易编码.Name = "col交易编码";
            this.col交易编码.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col交易类型
            // 
            this.col交易类型.Caption = "col交易类型";
            this.col交易类型.FieldName = "col交易类型";
            this.col交易类型.Name = "col交易类型";
            this.col交易类型.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col售货小票号
            // 
            this.col售货小票号.AppearanceCell.Options.UseTextOptions = true;
            this.col售货小票号.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col售货小票号.AppearanceHeader.Options.UseTextOptions = true;
            this.col售货小票号.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col售货小票号.Caption = "交易小票号";
            this.col售货小票号.FieldName = "售货小票号";
            this.col售货小票号.Name = "col售货小票号";
            this.col售货小票号.Visible = true;
            this.col售货小票号.VisibleIndex = 1;
            this.col售货小票号.Width = 79;
            // 
            // col会员编号
            // 
            this.col会员编号.AppearanceHeader.Options.UseTextOptions = true;
            this.col会员编号.Caption = "会员";
            this.col会员编号.DisplayFormat.FormatString = "c";
            this.col会员编号.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col会员编号.FieldName = "col会员编号";
            this.col会员编号.Name = "col会员编号";
            this.col会员编号.SummaryItem.DisplayFormat = "(总金额={0:n2})";
            this.col会员编号.SummaryItem.FieldName = "col会员编号";
            this.col会员编号.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col会员编号.Visible = true;
            this.col会员编号.VisibleIndex = 3;
            this.col会员编号.Width = 120;
            // 
            // col交易金额
            // 
            this.col交易金额.Caption = "col交易金额";
            this.col交易金额.FieldName = "col交易金额";
            this.col交易金额.Name = "col交易金额";
            this.col交易金额.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col备注
            // 
            this.col备注.AppearanceHeader.Options.UseTextOptions = true;
            this.col备注.Caption = "备注";
            this.col备注.CustomizationCaption = "备注";
            this.col备注.FieldName = "col备注";
            this.col备注.Name = "col备注";
            this.col备注.SummaryItem.DisplayFormat = "({0:n3})";
            this.col备注.SummaryItem.FieldName = "col备注";
            this.col备注.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 
            // ctrlGrid
            // 
            this.ctrlGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.ctrlGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.ctrlGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.ctrlGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.ctrlGrid.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.ctrlGrid.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.ctrlGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.ctrlGrid.Location = new System.Drawing.Point(2, 2);
            this.ctrlGrid.MainView = this.cktyView;
            this.ctrlGrid.Name = "ctrlGrid";
            this.ctrlGrid.Size = new System.Drawing.Size(1017, 118);
            this.ctrlGrid.TabIndex = 42;
            this.ctrlGrid.UseEmbeddedNavigator = true;
            this.ctrlGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cktyView});
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Name = "gridColumn6";
            // 
            // col供应商
            // 
            this.col供应商.AppearanceHeader.Options.UseTextOptions = true;
            this.col供应商.Caption = "供应商";
            this.col供应商.CustomizationCaption = "供应商";
            this.col供应商.FieldName = "col供应商";
            this.col供应商.Name = "col供应商";
            // 
            // cmbPosType
            // 
            this.cmbPosType.EditValue = "";
            this.cmbPosType.Location = new System.Drawing.Point(62, 64);
            this.cmbPosType.Name = "cmbPosType";
            this.cmbPosType.Properties.AutoHeight = false;
            this.cmbPosType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPosType.Properties.SelectAllItemCaption = "(全部)";
            this.cmbPosType.Properties.SelectAllValueOnCheck = true;
            this.cmbPosType.Properties.SeparatorCharacter = ';';
            this.cmbPosType.Properties.Sorted = true;
            this.cmbPosType.Size = new System.Drawing.Size(102, 20);
            this.cmbPosType.TabIndex = 46;
            // 
            // dtpEndtime
            // 
            this.dtpEndtime.EditValue = new System.DateTime(2009, 10, 21, 13, 34, 45, 203);
            this.dtpEndtime.Location = new System.Drawing.Point(58, 24);
            this.dtpEndtime.Name = "dtpEndtime";
            this.dtpEndtime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpEndtime.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dtpEndtime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpEndtime.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dtpEndtime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpEndtime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.dtpEndtime.Size = new System.Drawing.Size(136, 20);
            this.dtpEndtime.TabIndex = 50;
            // 
            // dtpDate
            // 
            this.dtpDate.EditValue = new System.DateTime(2009, 10, 21, 13, 34, 26, 406);
            this.dtpDate.Location = new System.Drawing.Point(58, 44);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dtpDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dtpDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpDate.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            this.dtpDate.Size = new System.Drawing.Size(136, 20);
            this.dtpDate.TabIndex = 49;
            // 
            // cmbOperator
            // 
            this.cmbOperator.Location = new System.Drawing.Point(282, 64);
            this.cmbOperator.Name = "cmbOperator";
            this.cmbOperator.Properties.AutoHeight = false;
            this.cmbOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOperator.Size = new System.Drawing.Size(115, 20);
            this.cmbOperator.TabIndex = 32;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(23, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 14);
            this.labelControl3.TabIndex = 44;
            this.labelControl3.Text = "交易类：";
            // 
            // cmbTime
            // 
            this.cmbTime.Location = new System.Drawing.Point(16, 4);
            this.cmbTime.Name = "cmbTime";
            this.cmbTime.Properties.AutoHeight = false;
            this.cmbTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTime.Size = new System.Drawing.Size(91, 20);
            this.cmbTime.TabIndex = 31;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(35, 27);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 44;
            this.labelControl4.Text = "→至";
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.Location = new System.Drawing.Point(58, 108);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Properties.AutoHeight = false;
            this.cmbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCustomer.Size = new System.Drawing.Size(102, 20);
            this.cmbCustomer.TabIndex = 46;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 111);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(37, 26);
            this.labelControl5.TabIndex = 44;
            this.labelControl5.Text = "处理状\r\n态：";
            this.labelControl5.Size = new System.Drawing.Size(35, 26);
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(58, 84);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(136, 20);
            this.txtCode.TabIndex = 45;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 87);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(55, 14);
            this.labelControl6.TabIndex = 44;
            this.labelControl6.Text = "交易号码：";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(23, 47);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(37, 14);
            this.labelControl7.TabIndex = 44;
            this.labelControl7.Text = "交易日：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(233, 67);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 40;
            this.labelControl8.Text = "供应商：";
            // 
            // dlgPosList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 195);
            this.ControlBox = false;
            this.Controls.Add(this.cmbCustomer);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.cmbOperator);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.cmbTime);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.cmbPosType);
            this.Controls.Add(this.dtpEndtime);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.ctrlGrid);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnBut);
            this.Controls.Add(this.btnModi);
            this.Controls.Add(this.btnSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgPosList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "销售交易列表";
            this.Load += new System.EventHandler(this.dlgPosList_Load);
            this.mnuDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintReceipt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModify = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDetail.Name = "mnuDetail";
            this.mnuDetail.Text = "明细";
            this.mnuPrintReceipt.Name = "mnuPrintReceipt";
            this.mnuPrintReceipt.Text = "打印小票";
            this.mnuNew.Name = "mnuNew";
            this.mnuNew.Text = "新建销售";
            this.mnuModify.Name = "mnuModify";
            this.mnuModify.Text = "修改";
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Text = "删除";
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Text = "帮助";
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Text = "打印";
            this.mnuExportGrid.Name = "mnuExportGrid";
            this.mnuExportGrid.Text = "导出";
            this.mnuControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuDetail, this.mnuPrintReceipt, this.mnuNew, this.mnuModify, this.mnuDelete, this.mnuHelp, this.mnuPrint, this.mnuExportGrid });
            this.cbxShowTakeoutToSaleIn.CheckedChanged += new System.EventHandler(this.cbxShowTakeoutToSaleIn_CheckedChanged);
            this.cbxShowZeroItem.CheckedChanged += new System.EventHandler(this.cbxShowZeroItem_CheckedChanged);
            this.cmbPosType.EditValueChanged += new System.EventHandler(this.cmbPosType_EditValueChanged);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnPrint.Click += new System.EventHandler(this.mnuPrint_Click);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxShowZeroItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxShowTakeoutToSaleIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOtherSaleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            this.mnuControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cktyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPosType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndtime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem mnuDetail;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintReceipt;
        private System.Windows.Forms.ToolStripMenuItem mnuNew;
        private System.Windows.Forms.ToolStripMenuItem mnuModify;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuExportGrid;
    }
}
