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
        /// Grid fills space above the bottom-docked 80px panel (415+80=495); footer shows count and
        /// sums.
        /// </summary>
        private void InitializeComponent()
        {
            this.c6qBOnRSKd = new System.ComponentModel.Container();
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
            this.ppSBkdiFgw = new System.Windows.Forms.ContextMenuStrip(this.c6qBOnRSKd);
            this.sCrB8U5Mkm = new System.Windows.Forms.ToolStripMenuItem();
            this.B9SBmE4eCX = new System.Windows.Forms.ToolStripMenuItem();
            this.ngbB5NGpw6 = new System.Windows.Forms.ToolStripSeparator();
            this.JS9BpEe0FY = new System.Windows.Forms.ToolStripMenuItem();
            this.X2sBu2nYrH = new System.Windows.Forms.ToolStripSeparator();
            this.OewBhZVinM = new System.Windows.Forms.ToolStripMenuItem();
            this.PggB4tpkUG = new System.Windows.Forms.ToolStripMenuItem();
            this.fpjB9ycHAe = new System.Windows.Forms.ToolStripMenuItem();
            this.UGoBxCDeJd = new System.Windows.Forms.ToolStripSeparator();
            this.ECGBiomme6 = new System.Windows.Forms.ToolStripMenuItem();
            this.gRBBYy0gfK = new DevExpress.XtraEditors.GroupControl();
            this.wp8BPRnylS = new DevExpress.XtraEditors.SimpleButton();
            this.Dm9BNsNkBt = new DevExpress.XtraEditors.SimpleButton();
            this.LtSBctQhaW = new DevExpress.XtraEditors.SimpleButton();
            this.h7tBECFlwl = new DevExpress.XtraEditors.SimpleButton();
            this.kiDBwO4l7U = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.U2ZB2qoD2a = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PnRBdyPtNx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SLOBKnco33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Lo1BzAOt2A = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PoOJUEDoPu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ccxBWAb0lJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eQ3BXtt7QQ = new DevExpress.XtraGrid.GridControl();
            this.mruJR534tp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.GvvJFwNLdY = new DevExpress.XtraEditors.DateEdit();
            this.LFNJalNoCh = new DevExpress.XtraEditors.DateEdit();
            this.fasJb2S4yI = new DevExpress.XtraEditors.LabelControl();
            this.CtjJvjuOGX = new DevExpress.XtraEditors.LabelControl();
            this.A8mJGqt4dP = new DevExpress.XtraEditors.ComboBoxEdit();
            this.QiDJVwiEat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.QxQJCZSrvH = new DevExpress.XtraEditors.CheckEdit();
            this.xFAJnMr9J7 = new DevExpress.XtraEditors.CheckEdit();
            this.TUFJgJKwLp = new DevExpress.XtraEditors.CheckEdit();
            this.SZrJDGOS7g = new DevExpress.XtraEditors.CheckEdit();
            this.xrNJobb2B3 = new DevExpress.XtraEditors.SimpleButton();
            this.TGiJeJrtEQ = new DevExpress.XtraEditors.SimpleButton();
            this.B0UJIFL26G = new DevExpress.XtraEditors.SimpleButton();
            this.r6jJHk0w05 = new DevExpress.XtraEditors.SimpleButton();
            this.ppSBkdiFgw.SuspendLayout();
            ((ISupportInitialize)(this.gRBBYy0gfK)).BeginInit();
            this.gRBBYy0gfK.SuspendLayout();
            ((ISupportInitialize)(this.kiDBwO4l7U)).BeginInit();
            ((ISupportInitialize)(this.eQ3BXtt7QQ)).BeginInit();
            ((ISupportInitialize)(this.mruJR534tp.Properties)).BeginInit();
            ((ISupportInitialize)(this.GvvJFwNLdY.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.GvvJFwNLdY.Properties)).BeginInit();
            ((ISupportInitialize)(this.LFNJalNoCh.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.LFNJalNoCh.Properties)).BeginInit();
            ((ISupportInitialize)(this.A8mJGqt4dP.Properties)).BeginInit();
            ((ISupportInitialize)(this.QiDJVwiEat.Properties)).BeginInit();
            ((ISupportInitialize)(this.QxQJCZSrvH.Properties)).BeginInit();
            ((ISupportInitialize)(this.xFAJnMr9J7.Properties)).BeginInit();
            ((ISupportInitialize)(this.TUFJgJKwLp.Properties)).BeginInit();
            ((ISupportInitialize)(this.SZrJDGOS7g.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ppSBkdiFgw
            // 
            this.ppSBkdiFgw.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.sCrB8U5Mkm,
                this.B9SBmE4eCX,
                this.ngbB5NGpw6,
                this.JS9BpEe0FY,
                this.X2sBu2nYrH,
                this.OewBhZVinM,
                this.PggB4tpkUG,
                this.fpjB9ycHAe,
                this.UGoBxCDeJd,
                this.ECGBiomme6});
            this.ppSBkdiFgw.Name = "";
            this.ppSBkdiFgw.Size = new Size(154, 176);
            // 
            // sCrB8U5Mkm
            // 
            this.sCrB8U5Mkm.Name = "";
            this.sCrB8U5Mkm.Size = new Size(153, 22);
            this.sCrB8U5Mkm.Text = "";
            // 
            // B9SBmE4eCX
            // 
            this.B9SBmE4eCX.Name = "";
            this.B9SBmE4eCX.Size = new Size(153, 22);
            this.B9SBmE4eCX.Text = "";
            // 
            // ngbB5NGpw6
            // 
            this.ngbB5NGpw6.Name = "";
            this.ngbB5NGpw6.Size = new Size(150, 6);
            // 
            // JS9BpEe0FY
            // 
            this.JS9BpEe0FY.Name = "";
            this.JS9BpEe0FY.Size = new Size(153, 22);
            this.JS9BpEe0FY.Text = "大  退";
            // 
            // X2sBu2nYrH
            // 
            this.X2sBu2nYrH.Name = "";
            this.X2sBu2nYrH.Size = new Size(150, 6);
            // 
            // OewBhZVinM
            // 
            this.OewBhZVinM.Name = "";
            this.OewBhZVinM.ShortcutKeys = ((Keys)((Keys.Control | Keys.C)));
            this.OewBhZVinM.Size = new Size(153, 22);
            this.OewBhZVinM.Text = "";
            // 
            // PggB4tpkUG
            // 
            this.PggB4tpkUG.Name = "";
            this.PggB4tpkUG.Size = new Size(153, 22);
            this.PggB4tpkUG.Text = "添加送货单";
            // 
            // fpjB9ycHAe
            // 
            this.fpjB9ycHAe.Name = "";
            this.fpjB9ycHAe.Size = new Size(153, 22);
            this.fpjB9ycHAe.Text = "";
            // 
            // UGoBxCDeJd
            // 
            this.UGoBxCDeJd.Name = "";
            this.UGoBxCDeJd.Size = new Size(150, 6);
            // 
            // ECGBiomme6
            // 
            this.ECGBiomme6.Name = "";
            this.ECGBiomme6.Size = new Size(153, 22);
            this.ECGBiomme6.Text = "添加回款单";
            // 
            // gRBBYy0gfK
            // 
            this.gRBBYy0gfK.Controls.Add(this.r6jJHk0w05);
            this.gRBBYy0gfK.Controls.Add(this.TGiJeJrtEQ);
            this.gRBBYy0gfK.Controls.Add(this.B0UJIFL26G);
            this.gRBBYy0gfK.Controls.Add(this.xrNJobb2B3);
            this.gRBBYy0gfK.Controls.Add(this.SZrJDGOS7g);
            this.gRBBYy0gfK.Controls.Add(this.TUFJgJKwLp);
            this.gRBBYy0gfK.Controls.Add(this.xFAJnMr9J7);
            this.gRBBYy0gfK.Controls.Add(this.QxQJCZSrvH);
            this.gRBBYy0gfK.Controls.Add(this.A8mJGqt4dP);
            this.gRBBYy0gfK.Controls.Add(this.QiDJVwiEat);
            this.gRBBYy0gfK.Controls.Add(this.mruJR534tp);
            this.gRBBYy0gfK.Controls.Add(this.GvvJFwNLdY);
            this.gRBBYy0gfK.Controls.Add(this.LFNJalNoCh);
            this.gRBBYy0gfK.Controls.Add(this.fasJb2S4yI);
            this.gRBBYy0gfK.Controls.Add(this.CtjJvjuOGX);
            this.gRBBYy0gfK.Controls.Add(this.wp8BPRnylS);
            this.gRBBYy0gfK.Controls.Add(this.Dm9BNsNkBt);
            this.gRBBYy0gfK.Controls.Add(this.LtSBctQhaW);
            this.gRBBYy0gfK.Controls.Add(this.h7tBECFlwl);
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
            this.wp8BPRnylS.Click += new EventHandler(this.cmrbDetail_Click);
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
            this.Dm9BNsNkBt.Click += new EventHandler(this.cmrbRec_Click);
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
            this.LtSBctQhaW.Click += new EventHandler(this.cmrbPay_Click);
            // 
            // h7tBECFlwl
            // 
            this.h7tBECFlwl.Image = zalbeVo.Properties.Resources.XKDRxfW9ls();
            this.h7tBECFlwl.Location = new Point(807, 51);
            this.h7tBECFlwl.Name = "";
            this.h7tBECFlwl.Size = new Size(75, 23);
            toolTipItem4.Text = "";
            superToolTip4.Items.Add(toolTipItem4);
            this.h7tBECFlwl.SuperTip = superToolTip4;
            this.h7tBECFlwl.TabIndex = 18;
            this.h7tBECFlwl.Text = "添加回款单";
            // 
            // kiDBwO4l7U
            // 
            this.kiDBwO4l7U.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.U2ZB2qoD2a,
                this.PnRBdyPtNx,
                this.SLOBKnco33,
                this.Lo1BzAOt2A,
                this.PoOJUEDoPu,
                this.ccxBWAb0lJ});
            this.kiDBwO4l7U.GridControl = this.eQ3BXtt7QQ;
            this.kiDBwO4l7U.Name = "";
            this.kiDBwO4l7U.OptionsSelection.MultiSelect = true;
            this.kiDBwO4l7U.OptionsView.ColumnAutoWidth = false;
            this.kiDBwO4l7U.OptionsView.ShowFooter = true;
            this.kiDBwO4l7U.OptionsView.ShowGroupPanel = false;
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
            // eQ3BXtt7QQ
            // 
            this.eQ3BXtt7QQ.ContextMenuStrip = this.ppSBkdiFgw;
            this.eQ3BXtt7QQ.Dock = DockStyle.Fill;
            this.eQ3BXtt7QQ.Location = new Point(0, 0);
            this.eQ3BXtt7QQ.MainView = this.kiDBwO4l7U;
            this.eQ3BXtt7QQ.Name = "";
            this.eQ3BXtt7QQ.Size = new Size(984, 415);
            this.eQ3BXtt7QQ.TabIndex = 0;
            this.eQ3BXtt7QQ.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.kiDBwO4l7U});
            // 
            // mruJR534tp
            // 
            this.mruJR534tp.EnterMoveNextControl = true;
            this.mruJR534tp.Location = new Point(366, 54);
            this.mruJR534tp.Name = "";
            this.mruJR534tp.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.mruJR534tp.Properties.DropDownRows = 20;
            this.mruJR534tp.Size = new Size(63, 21);
            superToolTip5.AllowHtmlText = DefaultBoolean.True;
            toolTipItem5.Text = "";
            superToolTip5.Items.Add(toolTipItem5);
            this.mruJR534tp.SuperTip = superToolTip5;
            this.mruJR534tp.TabIndex = 24;
            // 
            // GvvJFwNLdY
            // 
            this.GvvJFwNLdY.EditValue = null;
            this.GvvJFwNLdY.EnterMoveNextControl = true;
            this.GvvJFwNLdY.Location = new Point(223, 54);
            this.GvvJFwNLdY.Name = "";
            this.GvvJFwNLdY.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.GvvJFwNLdY.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.GvvJFwNLdY.Size = new Size(140, 21);
            superToolTip6.AllowHtmlText = DefaultBoolean.True;
            toolTipItem6.Text = "";
            superToolTip6.Items.Add(toolTipItem6);
            this.GvvJFwNLdY.SuperTip = superToolTip6;
            this.GvvJFwNLdY.TabIndex = 23;
            // 
            // LFNJalNoCh
            // 
            this.LFNJalNoCh.EditValue = null;
            this.LFNJalNoCh.EnterMoveNextControl = true;
            this.LFNJalNoCh.Location = new Point(52, 54);
            this.LFNJalNoCh.Name = "";
            this.LFNJalNoCh.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.LFNJalNoCh.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.LFNJalNoCh.Size = new Size(140, 21);
            superToolTip7.AllowHtmlText = DefaultBoolean.True;
            toolTipItem7.Text = "";
            superToolTip7.Items.Add(toolTipItem7);
            this.LFNJalNoCh.SuperTip = superToolTip7;
            this.LFNJalNoCh.TabIndex = 21;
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
            // A8mJGqt4dP
            // 
            this.A8mJGqt4dP.EditValue = "";
            this.A8mJGqt4dP.EnterMoveNextControl = true;
            this.A8mJGqt4dP.Location = new Point(10, 26);
            this.A8mJGqt4dP.Name = "";
            this.A8mJGqt4dP.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.A8mJGqt4dP.Properties.DropDownRows = 20;
            this.A8mJGqt4dP.Properties.Items.AddRange(new object[] {
                "",
                "",
                ""});
            this.A8mJGqt4dP.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.A8mJGqt4dP.Size = new Size(79, 21);
            toolTipItem8.Text = "";
            superToolTip8.Items.Add(toolTipItem8);
            this.A8mJGqt4dP.SuperTip = superToolTip8;
            this.A8mJGqt4dP.TabIndex = 25;
            // 
            // QiDJVwiEat
            // 
            this.QiDJVwiEat.EnterMoveNextControl = true;
            this.QiDJVwiEat.Location = new Point(95, 26);
            this.QiDJVwiEat.Name = "";
            this.QiDJVwiEat.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.QiDJVwiEat.Properties.DropDownRows = 20;
            this.QiDJVwiEat.Size = new Size(133, 21);
            toolTipItem9.Text = "";
            superToolTip9.Items.Add(toolTipItem9);
            this.QiDJVwiEat.SuperTip = superToolTip9;
            this.QiDJVwiEat.TabIndex = 26;
            // 
            // QxQJCZSrvH
            // 
            this.QxQJCZSrvH.EditValue = true;
            this.QxQJCZSrvH.Location = new Point(250, 28);
            this.QxQJCZSrvH.Name = "";
            this.QxQJCZSrvH.Properties.Caption = "";
            this.QxQJCZSrvH.Size = new Size(75, 19);
            this.QxQJCZSrvH.TabIndex = 27;
            this.QxQJCZSrvH.CheckedChanged += new EventHandler(this.xCmrbDtId_CheckedChanged);
            // 
            // xFAJnMr9J7
            // 
            this.xFAJnMr9J7.EditValue = true;
            this.xFAJnMr9J7.Location = new Point(364, 28);
            this.xFAJnMr9J7.Name = "";
            this.xFAJnMr9J7.Properties.Caption = "";
            this.xFAJnMr9J7.Size = new Size(65, 19);
            this.xFAJnMr9J7.TabIndex = 27;
            this.xFAJnMr9J7.CheckedChanged += new EventHandler(this.xCmrbOtherId_CheckedChanged);
            // 
            // TUFJgJKwLp
            // 
            this.TUFJgJKwLp.EditValue = true;
            this.TUFJgJKwLp.Location = new Point(435, 28);
            this.TUFJgJKwLp.Name = "";
            this.TUFJgJKwLp.Properties.Caption = "";
            this.TUFJgJKwLp.Size = new Size(63, 19);
            this.TUFJgJKwLp.TabIndex = 27;
            this.TUFJgJKwLp.CheckedChanged += new EventHandler(this.xCmrbMthId_CheckedChanged);
            // 
            // SZrJDGOS7g
            // 
            this.SZrJDGOS7g.EditValue = true;
            this.SZrJDGOS7g.Location = new Point(435, 54);
            this.SZrJDGOS7g.Name = "";
            this.SZrJDGOS7g.Properties.Caption = "";
            this.SZrJDGOS7g.Size = new Size(63, 19);
            this.SZrJDGOS7g.TabIndex = 27;
            this.SZrJDGOS7g.CheckedChanged += new EventHandler(this.xCmrbYearId_CheckedChanged);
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
            this.xrNJobb2B3.Click += new EventHandler(this.cmBtnClear_Click);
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
            this.TGiJeJrtEQ.Click += new EventHandler(this.PRINT_DLG_Click);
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
            this.B0UJIFL26G.Click += new EventHandler(this.cmrbEXPORT_Click);
            // 
            // r6jJHk0w05
            // 
            this.r6jJHk0w05.Location = new Point(717, 51);
            this.r6jJHk0w05.Name = "";
            this.r6jJHk0w05.Size = new Size(75, 23);
            toolTipItem13.Text = "";
            superToolTip13.Items.Add(toolTipItem13);
            this.r6jJHk0w05.SuperTip = superToolTip13;
            this.r6jJHk0w05.TabIndex = 29;
            this.r6jJHk0w05.Text = "";
            this.r6jJHk0w05.Click += new EventHandler(this.RefreshTheData);
            // 
            // dlgRecPayList
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 495);
            this.Controls.Add(this.eQ3BXtt7QQ);
            this.Controls.Add(this.gRBBYy0gfK);
            this.Name = "";
            this.Text = "";
            this.Load += new EventHandler(this.dlgRecPayList_Load);
            this.ppSBkdiFgw.ResumeLayout(false);
            ((ISupportInitialize)(this.gRBBYy0gfK)).EndInit();
            this.gRBBYy0gfK.ResumeLayout(false);
            this.gRBBYy0gfK.PerformLayout();
            ((ISupportInitialize)(this.kiDBwO4l7U)).EndInit();
            ((ISupportInitialize)(this.eQ3BXtt7QQ)).EndInit();
            ((ISupportInitialize)(this.mruJR534tp.Properties)).EndInit();
            ((ISupportInitialize)(this.GvvJFwNLdY.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.GvvJFwNLdY.Properties)).EndInit();
            ((ISupportInitialize)(this.LFNJalNoCh.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.LFNJalNoCh.Properties)).EndInit();
            ((ISupportInitialize)(this.A8mJGqt4dP.Properties)).EndInit();
            ((ISupportInitialize)(this.QiDJVwiEat.Properties)).EndInit();
            ((ISupportInitialize)(this.QxQJCZSrvH.Properties)).EndInit();
            ((ISupportInitialize)(this.xFAJnMr9J7.Properties)).EndInit();
            ((ISupportInitialize)(this.TUFJgJKwLp.Properties)).EndInit();
            ((ISupportInitialize)(this.SZrJDGOS7g.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
