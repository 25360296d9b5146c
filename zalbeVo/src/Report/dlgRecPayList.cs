/*
 * Builds a report form with a totals grid and its context menu, above a bottom panel of filters
 * and buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using ZalneNex.Interface;

namespace zalbeVo.Report
{
    public partial class dlgRecPayList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// BeginInit and SuspendLayout hold back layout until EndInit, so the settings apply
        /// together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipItem toolTipItem6 = new ToolTipItem();
            SuperToolTip superToolTip7 = new SuperToolTip();
            ToolTipItem toolTipItem7 = new ToolTipItem();
            SuperToolTip superToolTip8 = new SuperToolTip();
            ToolTipItem toolTipItem8 = new ToolTipItem();
            SuperToolTip superToolTip9 = new SuperToolTip();
            ToolTipItem toolTipItem9 = new ToolTipItem();
            SuperToolTip superToolTip10 = new SuperToolTip();
            ToolTipItem toolTipItem10 = new ToolTipItem();
            SuperToolTip superToolTip11 = new SuperToolTip();
            ToolTipItem toolTipItem11 = new ToolTipItem();
            SuperToolTip superToolTip12 = new SuperToolTip();
            ToolTipItem toolTipItem12 = new ToolTipItem();
            SuperToolTip superToolTip13 = new SuperToolTip();
            ToolTipItem toolTipItem13 = new ToolTipItem();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuTotalRow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDetailRow = new System.Windows.Forms.ToolStripMenuItem();
            this.ngbB5NGpw6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.X2sBu2nYrH = new System.Windows.Forms.ToolStripSeparator();
            this.mnuChart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPay = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRec = new System.Windows.Forms.ToolStripMenuItem();
            this.UGoBxCDeJd = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.gRBBYy0gfK = new DevExpress.XtraEditors.GroupControl();
            this.wp8BPRnylS = new DevExpress.XtraEditors.SimpleButton();
            this.Dm9BNsNkBt = new DevExpress.XtraEditors.SimpleButton();
            this.LtSBctQhaW = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.U2ZB2qoD2a = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PnRBdyPtNx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SLOBKnco33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Lo1BzAOt2A = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PoOJUEDoPu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ccxBWAb0lJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.cboPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.fasJb2S4yI = new DevExpress.XtraEditors.LabelControl();
            this.CtjJvjuOGX = new DevExpress.XtraEditors.LabelControl();
            this.cboCompanyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboCompany = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkInDebt = new DevExpress.XtraEditors.CheckEdit();
            this.chkSettled = new DevExpress.XtraEditors.CheckEdit();
            this.chkActive = new DevExpress.XtraEditors.CheckEdit();
            this.chkIdle = new DevExpress.XtraEditors.CheckEdit();
            this.xrNJobb2B3 = new DevExpress.XtraEditors.SimpleButton();
            this.TGiJeJrtEQ = new DevExpress.XtraEditors.SimpleButton();
            this.B0UJIFL26G = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.contextMenu.SuspendLayout();
            ((ISupportInitialize)(this.gRBBYy0gfK)).BeginInit();
            this.gRBBYy0gfK.SuspendLayout();
            ((ISupportInitialize)(this.gridView)).BeginInit();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(this.cboPeriod.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
            ((ISupportInitialize)(this.cboCompanyType.Properties)).BeginInit();
            ((ISupportInitialize)(this.cboCompany.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkInDebt.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkSettled.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkActive.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkIdle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mnuTotalRow,
                this.mnuDetailRow,
                this.ngbB5NGpw6,
                this.mnuRefresh,
                this.X2sBu2nYrH,
                this.mnuChart,
                this.mnuPay,
                this.mnuRec,
                this.UGoBxCDeJd,
                this.mnuHelp});
            this.contextMenu.Name = "";
            this.contextMenu.Size = new Size(154, 176);
            // 
            // mnuTotalRow
            // 
            this.mnuTotalRow.Name = "";
            this.mnuTotalRow.Size = new Size(153, 22);
            this.mnuTotalRow.Text = "";
            // 
            // mnuDetailRow
            // 
            this.mnuDetailRow.Name = "";
            this.mnuDetailRow.Size = new Size(153, 22);
            this.mnuDetailRow.Text = "";
            // 
            // ngbB5NGpw6
            // 
            this.ngbB5NGpw6.Name = "";
            this.ngbB5NGpw6.Size = new Size(150, 6);
            // 
            // mnuRefresh
            // 
            this.mnuRefresh.Name = "";
            this.mnuRefresh.Size = new Size(153, 22);
            this.mnuRefresh.Text = "大  退";
            // 
            // X2sBu2nYrH
            // 
            this.X2sBu2nYrH.Name = "";
            this.X2sBu2nYrH.Size = new Size(150, 6);
            // 
            // mnuChart
            // 
            this.mnuChart.Name = "";
            this.mnuChart.ShortcutKeys = ((Keys)((Keys.Control | Keys.C)));
            this.mnuChart.Size = new Size(153, 22);
            this.mnuChart.Text = "";
            // 
            // mnuPay
            // 
            this.mnuPay.Name = "";
            this.mnuPay.Size = new Size(153, 22);
            this.mnuPay.Text = "添加送货单";
            // 
            // mnuRec
            // 
            this.mnuRec.Name = "";
            this.mnuRec.Size = new Size(153, 22);
            this.mnuRec.Text = "";
            // 
            // UGoBxCDeJd
            // 
            this.UGoBxCDeJd.Name = "";
            this.UGoBxCDeJd.Size = new Size(150, 6);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Name = "";
            this.mnuHelp.Size = new Size(153, 22);
            this.mnuHelp.Text = "添加回款单";
            // 
            // gRBBYy0gfK
            // 
            this.gRBBYy0gfK.Controls.Add(this.btnRefresh);
            this.gRBBYy0gfK.Controls.Add(this.TGiJeJrtEQ);
            this.gRBBYy0gfK.Controls.Add(this.B0UJIFL26G);
            this.gRBBYy0gfK.Controls.Add(this.xrNJobb2B3);
            this.gRBBYy0gfK.Controls.Add(this.chkIdle);
            this.gRBBYy0gfK.Controls.Add(this.chkActive);
            this.gRBBYy0gfK.Controls.Add(this.chkSettled);
            this.gRBBYy0gfK.Controls.Add(this.chkInDebt);
            this.gRBBYy0gfK.Controls.Add(this.cboCompanyType);
            this.gRBBYy0gfK.Controls.Add(this.cboCompany);
            this.gRBBYy0gfK.Controls.Add(this.cboPeriod);
            this.gRBBYy0gfK.Controls.Add(this.dateEnd);
            this.gRBBYy0gfK.Controls.Add(this.dateBegin);
            this.gRBBYy0gfK.Controls.Add(this.fasJb2S4yI);
            this.gRBBYy0gfK.Controls.Add(this.CtjJvjuOGX);
            this.gRBBYy0gfK.Controls.Add(this.wp8BPRnylS);
            this.gRBBYy0gfK.Controls.Add(this.Dm9BNsNkBt);
            this.gRBBYy0gfK.Controls.Add(this.LtSBctQhaW);
            this.gRBBYy0gfK.Controls.Add(this.btnHelp);
            this.gRBBYy0gfK.Dock = DockStyle.Bottom;
            this.gRBBYy0gfK.Location = new Point(0, 415);
            this.gRBBYy0gfK.Name = "";
            this.gRBBYy0gfK.Size = new Size(984, 80);
            this.gRBBYy0gfK.TabIndex = 2;
            this.gRBBYy0gfK.Text = "";
            // 
            // wp8BPRnylS
            // 
            this.wp8BPRnylS.Location = new Point(606, 51);
            this.wp8BPRnylS.Name = "";
            this.wp8BPRnylS.Size = new Size(96, 23);
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            this.wp8BPRnylS.SuperTip = superToolTip1;
            this.wp8BPRnylS.TabIndex = 12;
            this.wp8BPRnylS.Text = "";
            this.wp8BPRnylS.Click += new EventHandler(this.OnDetailClick);
            // 
            // Dm9BNsNkBt
            // 
            this.Dm9BNsNkBt.Location = new Point(897, 51);
            this.Dm9BNsNkBt.Name = "";
            this.Dm9BNsNkBt.Size = new Size(75, 23);
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            this.Dm9BNsNkBt.SuperTip = superToolTip2;
            this.Dm9BNsNkBt.TabIndex = 19;
            this.Dm9BNsNkBt.Text = "";
            this.Dm9BNsNkBt.Click += new EventHandler(this.OnRecClick);
            // 
            // LtSBctQhaW
            // 
            this.LtSBctQhaW.Location = new Point(897, 23);
            this.LtSBctQhaW.Name = "";
            this.LtSBctQhaW.Size = new Size(75, 23);
            toolTipItem3.Text = "";
            superToolTip3.Items.Add(toolTipItem3);
            this.LtSBctQhaW.SuperTip = superToolTip3;
            this.LtSBctQhaW.TabIndex = 16;
            this.LtSBctQhaW.Text = "添加送货单";
            this.LtSBctQhaW.Click += new EventHandler(this.OnPayClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Image = zalbeVo.Properties.Resources.XKDRxfW9ls();
            this.btnHelp.Location = new Point(807, 51);
            this.btnHelp.Name = "";
            this.btnHelp.Size = new Size(75, 23);
            toolTipItem4.Text = "";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnHelp.SuperTip = superToolTip4;
            this.btnHelp.TabIndex = 18;
            this.btnHelp.Text = "添加回款单";
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.U2ZB2qoD2a,
                this.PnRBdyPtNx,
                this.SLOBKnco33,
                this.Lo1BzAOt2A,
                this.PoOJUEDoPu,
                this.ccxBWAb0lJ});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // U2ZB2qoD2a
            // 
            this.U2ZB2qoD2a.AppearanceHeader.Options.UseTextOptions = true;
            this.U2ZB2qoD2a.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.U2ZB2qoD2a.AppearanceCell.Options.UseTextOptions = true;
            this.U2ZB2qoD2a.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.U2ZB2qoD2a.FieldName = "";
            this.U2ZB2qoD2a.Caption = "";
            this.U2ZB2qoD2a.Name = "";
            this.U2ZB2qoD2a.SummaryItem.DisplayFormat = "";
            this.U2ZB2qoD2a.SummaryItem.FieldName = "";
            this.U2ZB2qoD2a.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.U2ZB2qoD2a.Visible = true;
            this.U2ZB2qoD2a.VisibleIndex = 0;
            this.U2ZB2qoD2a.Width = 80;
            // 
            // PnRBdyPtNx
            // 
            this.PnRBdyPtNx.FieldName = "";
            this.PnRBdyPtNx.Caption = "";
            this.PnRBdyPtNx.Name = "";
            this.PnRBdyPtNx.Visible = true;
            this.PnRBdyPtNx.VisibleIndex = 1;
            this.PnRBdyPtNx.Width = 120;
            // 
            // SLOBKnco33
            // 
            this.SLOBKnco33.AppearanceHeader.Options.UseTextOptions = true;
            this.SLOBKnco33.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.SLOBKnco33.AppearanceCell.Options.UseTextOptions = true;
            this.SLOBKnco33.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.SLOBKnco33.FieldName = "";
            this.SLOBKnco33.DisplayFormat.FormatString = "";
            this.SLOBKnco33.DisplayFormat.FormatType = FormatType.Numeric;
            this.SLOBKnco33.Caption = "";
            this.SLOBKnco33.Name = "";
            this.SLOBKnco33.SummaryItem.DisplayFormat = "";
            this.SLOBKnco33.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.SLOBKnco33.Visible = true;
            this.SLOBKnco33.VisibleIndex = 3;
            this.SLOBKnco33.Width = 100;
            // 
            // Lo1BzAOt2A
            // 
            this.Lo1BzAOt2A.AppearanceHeader.Options.UseTextOptions = true;
            this.Lo1BzAOt2A.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.Lo1BzAOt2A.AppearanceCell.Options.UseTextOptions = true;
            this.Lo1BzAOt2A.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.Lo1BzAOt2A.FieldName = "";
            this.Lo1BzAOt2A.DisplayFormat.FormatString = "";
            this.Lo1BzAOt2A.DisplayFormat.FormatType = FormatType.Numeric;
            this.Lo1BzAOt2A.Caption = "";
            this.Lo1BzAOt2A.Name = "";
            this.Lo1BzAOt2A.SummaryItem.DisplayFormat = "";
            this.Lo1BzAOt2A.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.Lo1BzAOt2A.Visible = true;
            this.Lo1BzAOt2A.VisibleIndex = 4;
            this.Lo1BzAOt2A.Width = 100;
            // 
            // PoOJUEDoPu
            // 
            this.PoOJUEDoPu.AppearanceHeader.Options.UseTextOptions = true;
            this.PoOJUEDoPu.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.PoOJUEDoPu.AppearanceCell.Options.UseTextOptions = true;
            this.PoOJUEDoPu.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.PoOJUEDoPu.FieldName = "";
            this.PoOJUEDoPu.DisplayFormat.FormatString = "";
            this.PoOJUEDoPu.DisplayFormat.FormatType = FormatType.Numeric;
            this.PoOJUEDoPu.Caption = "";
            this.PoOJUEDoPu.Name = "";
            this.PoOJUEDoPu.SummaryItem.DisplayFormat = "";
            this.PoOJUEDoPu.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.PoOJUEDoPu.Visible = true;
            this.PoOJUEDoPu.VisibleIndex = 2;
            this.PoOJUEDoPu.Width = 120;
            // 
            // ccxBWAb0lJ
            // 
            this.ccxBWAb0lJ.AppearanceHeader.Options.UseTextOptions = true;
            this.ccxBWAb0lJ.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.ccxBWAb0lJ.AppearanceCell.Options.UseTextOptions = true;
            this.ccxBWAb0lJ.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.ccxBWAb0lJ.FieldName = "";
            this.ccxBWAb0lJ.DisplayFormat.FormatString = "";
            this.ccxBWAb0lJ.DisplayFormat.FormatType = FormatType.Numeric;
            this.ccxBWAb0lJ.Caption = "";
            this.ccxBWAb0lJ.Name = "";
            this.ccxBWAb0lJ.SummaryItem.DisplayFormat = "";
            this.ccxBWAb0lJ.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ccxBWAb0lJ.Visible = true;
            this.ccxBWAb0lJ.VisibleIndex = 5;
            this.ccxBWAb0lJ.Width = 120;
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenu;
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.Location = new Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "";
            this.gridControl.Size = new Size(984, 415);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridView});
            // 
            // cboPeriod
            // 
            this.cboPeriod.EnterMoveNextControl = true;
            this.cboPeriod.Location = new Point(366, 54);
            this.cboPeriod.Name = "";
            this.cboPeriod.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cboPeriod.Properties.DropDownRows = 20;
            this.cboPeriod.Size = new Size(63, 21);
            superToolTip5.AllowHtmlText = DefaultBoolean.True;
            toolTipItem5.Text = "";
            superToolTip5.Items.Add(toolTipItem5);
            this.cboPeriod.SuperTip = superToolTip5;
            this.cboPeriod.TabIndex = 24;
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = null;
            this.dateEnd.EnterMoveNextControl = true;
            this.dateEnd.Location = new Point(223, 54);
            this.dateEnd.Name = "";
            this.dateEnd.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.dateEnd.Size = new Size(140, 21);
            superToolTip6.AllowHtmlText = DefaultBoolean.True;
            toolTipItem6.Text = "";
            superToolTip6.Items.Add(toolTipItem6);
            this.dateEnd.SuperTip = superToolTip6;
            this.dateEnd.TabIndex = 23;
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = null;
            this.dateBegin.EnterMoveNextControl = true;
            this.dateBegin.Location = new Point(52, 54);
            this.dateBegin.Name = "";
            this.dateBegin.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.dateBegin.Size = new Size(140, 21);
            superToolTip7.AllowHtmlText = DefaultBoolean.True;
            toolTipItem7.Text = "";
            superToolTip7.Items.Add(toolTipItem7);
            this.dateBegin.SuperTip = superToolTip7;
            this.dateBegin.TabIndex = 21;
            // 
            // fasJb2S4yI
            // 
            this.fasJb2S4yI.Location = new Point(195, 58);
            this.fasJb2S4yI.Name = "";
            this.fasJb2S4yI.Size = new Size(24, 14);
            this.fasJb2S4yI.TabIndex = 22;
            this.fasJb2S4yI.Text = "";
            // 
            // CtjJvjuOGX
            // 
            this.CtjJvjuOGX.Location = new Point(10, 57);
            this.CtjJvjuOGX.Name = "";
            this.CtjJvjuOGX.Size = new Size(36, 14);
            this.CtjJvjuOGX.TabIndex = 20;
            this.CtjJvjuOGX.Text = "";
            // 
            // cboCompanyType
            // 
            this.cboCompanyType.EditValue = "";
            this.cboCompanyType.EnterMoveNextControl = true;
            this.cboCompanyType.Location = new Point(10, 26);
            this.cboCompanyType.Name = "";
            this.cboCompanyType.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cboCompanyType.Properties.DropDownRows = 20;
            this.cboCompanyType.Properties.Items.AddRange(new object[] {
                "",
                "",
                ""});
            this.cboCompanyType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cboCompanyType.Size = new Size(79, 21);
            toolTipItem8.Text = "";
            superToolTip8.Items.Add(toolTipItem8);
            this.cboCompanyType.SuperTip = superToolTip8;
            this.cboCompanyType.TabIndex = 25;
            // 
            // cboCompany
            // 
            this.cboCompany.EnterMoveNextControl = true;
            this.cboCompany.Location = new Point(95, 26);
            this.cboCompany.Name = "";
            this.cboCompany.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cboCompany.Properties.DropDownRows = 20;
            this.cboCompany.Size = new Size(133, 21);
            toolTipItem9.Text = "";
            superToolTip9.Items.Add(toolTipItem9);
            this.cboCompany.SuperTip = superToolTip9;
            this.cboCompany.TabIndex = 26;
            // 
            // chkInDebt
            // 
            this.chkInDebt.EditValue = true;
            this.chkInDebt.Location = new Point(250, 28);
            this.chkInDebt.Name = "";
            this.chkInDebt.Properties.Caption = "";
            this.chkInDebt.Size = new Size(75, 19);
            this.chkInDebt.TabIndex = 27;
            this.chkInDebt.CheckedChanged += new EventHandler(this.chkInDebt_CheckedChanged);
            // 
            // chkSettled
            // 
            this.chkSettled.EditValue = true;
            this.chkSettled.Location = new Point(364, 28);
            this.chkSettled.Name = "";
            this.chkSettled.Properties.Caption = "";
            this.chkSettled.Size = new Size(65, 19);
            this.chkSettled.TabIndex = 27;
            this.chkSettled.CheckedChanged += new EventHandler(this.chkSettled_CheckedChanged);
            // 
            // chkActive
            // 
            this.chkActive.EditValue = true;
            this.chkActive.Location = new Point(435, 28);
            this.chkActive.Name = "";
            this.chkActive.Properties.Caption = "";
            this.chkActive.Size = new Size(63, 19);
            this.chkActive.TabIndex = 27;
            this.chkActive.CheckedChanged += new EventHandler(this.chkActive_CheckedChanged);
            // 
            // chkIdle
            // 
            this.chkIdle.EditValue = true;
            this.chkIdle.Location = new Point(435, 54);
            this.chkIdle.Name = "";
            this.chkIdle.Properties.Caption = "";
            this.chkIdle.Size = new Size(63, 19);
            this.chkIdle.TabIndex = 27;
            this.chkIdle.CheckedChanged += new EventHandler(this.chkIdle_CheckedChanged);
            // 
            // xrNJobb2B3
            // 
            this.xrNJobb2B3.Location = new Point(606, 23);
            this.xrNJobb2B3.Name = "";
            this.xrNJobb2B3.Size = new Size(96, 23);
            toolTipItem10.Text = "";
            superToolTip10.Items.Add(toolTipItem10);
            this.xrNJobb2B3.SuperTip = superToolTip10;
            this.xrNJobb2B3.TabIndex = 28;
            this.xrNJobb2B3.Text = "";
            this.xrNJobb2B3.Click += new EventHandler(this.OnClearClick);
            // 
            // TGiJeJrtEQ
            // 
            this.TGiJeJrtEQ.Location = new Point(717, 23);
            this.TGiJeJrtEQ.Name = "";
            this.TGiJeJrtEQ.Size = new Size(75, 23);
            toolTipItem11.Text = "";
            superToolTip11.Items.Add(toolTipItem11);
            this.TGiJeJrtEQ.SuperTip = superToolTip11;
            this.TGiJeJrtEQ.TabIndex = 29;
            this.TGiJeJrtEQ.Text = "";
            this.TGiJeJrtEQ.Click += new EventHandler(this.OnPrintClick);
            // 
            // B0UJIFL26G
            // 
            this.B0UJIFL26G.Location = new Point(807, 23);
            this.B0UJIFL26G.Name = "";
            this.B0UJIFL26G.Size = new Size(75, 23);
            toolTipItem12.Text = "";
            superToolTip12.Items.Add(toolTipItem12);
            this.B0UJIFL26G.SuperTip = superToolTip12;
            this.B0UJIFL26G.TabIndex = 30;
            this.B0UJIFL26G.Text = "";
            this.B0UJIFL26G.Click += new EventHandler(this.OnExportClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new Point(717, 51);
            this.btnRefresh.Name = "";
            this.btnRefresh.Size = new Size(75, 23);
            toolTipItem13.Text = "";
            superToolTip13.Items.Add(toolTipItem13);
            this.btnRefresh.SuperTip = superToolTip13;
            this.btnRefresh.TabIndex = 29;
            this.btnRefresh.Text = "";
            this.btnRefresh.Click += new EventHandler(this.RefreshTheData);
            // 
            // dlgRecPayList
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 495);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.gRBBYy0gfK);
            this.Name = "";
            this.Text = "";
            this.Load += new EventHandler(this.dlgRecPayList_Load);
            this.contextMenu.ResumeLayout(false);
            ((ISupportInitialize)(this.gRBBYy0gfK)).EndInit();
            this.gRBBYy0gfK.ResumeLayout(false);
            this.gRBBYy0gfK.PerformLayout();
            ((ISupportInitialize)(this.gridView)).EndInit();
            ((ISupportInitialize)(this.gridControl)).EndInit();
            ((ISupportInitialize)(this.cboPeriod.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            ((ISupportInitialize)(this.cboCompanyType.Properties)).EndInit();
            ((ISupportInitialize)(this.cboCompany.Properties)).EndInit();
            ((ISupportInitialize)(this.chkInDebt.Properties)).EndInit();
            ((ISupportInitialize)(this.chkSettled.Properties)).EndInit();
            ((ISupportInitialize)(this.chkActive.Properties)).EndInit();
            ((ISupportInitialize)(this.chkIdle.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
