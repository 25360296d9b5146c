/*
 * Builds the whole control tree of a two-grid dialog and hooks its events to handlers defined
 * elsewhere in the class. A left grid and a right grid each sit under a filter text box and above
 * a checkbox strip, and the two grids share one context menu. Between the grids, in the second
 * split panel, is a narrow strip holding a calculator editor, a checkbox and two clickable arrow
 * labels. A bottom bar carries two buttons and a label. Every component is created first, then
 * initialization and layout are suspended, then properties, docking and events are set. After
 * that, each suspended component is resumed in the same order it was suspended, and
 * JoinControlNames is called last of all.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ZalneNex.Dev;
using log4net;

namespace zalbeVo.Report
{
    public partial class dlgPointSetup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Creates, sizes, docks and wires every control of the dialog in a single pass. NoInlining
        /// stops the JIT from folding this method into its caller, so it keeps its own stack frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RtFNK9JwwZ()
        {
            // Components created with this container, here only the context menu, are disposed
            // together when the container is disposed, so the menu must be constructed with it
            // rather than standalone.
            this.rGDcRWuYOR = new System.ComponentModel.Container();
            // Ten SuperToolTip and ToolTipItem pairs follow, one pair per control that receives a
            // tip below. Each pair is a local that, once assigned, stays reachable only through
            // that control's SuperTip property.
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            // Left side: a grid, the context menu shared by both grids and its items, the grid's
            // view, and the view's four columns.
            this.sfMcFh7m1G = new DevExpress.XtraGrid.GridControl();
            this.V4Acn9KxMc = new System.Windows.Forms.ContextMenuStrip(this.rGDcRWuYOR);
            this.XjCcCn6EUZ = new System.Windows.Forms.ToolStripMenuItem();
            this.Y4lcDKKBv0 = new System.Windows.Forms.ToolStripMenuItem();
            this.VZHcgt8Mos = new System.Windows.Forms.ToolStripSeparator();
            this.hyjcoUBIaB = new System.Windows.Forms.ToolStripMenuItem();
            this.dYacaQqkOt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lXZcrgdm12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eiJcbXgMBu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D7KcG64H5e = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DjJcvukPGb = new DevExpress.XtraGrid.Columns.GridColumn();
            // Bottom bar with two buttons and a label, then the split container and the nested
            // groups and panels of its first half.
            this.TTqcVkrQu6 = new DevExpress.XtraEditors.GroupControl();
            this.nG1cqUFQ7H = new DevExpress.XtraEditors.SimpleButton();
            this.HcXcsnaKTl = new DevExpress.XtraEditors.SimpleButton();
            this.DGrc7WMq1R = new DevExpress.XtraEditors.LabelControl();
            this.gE8cHblxSY = new DevExpress.XtraEditors.SplitContainerControl();
            this.kuOceo1SD6 = new DevExpress.XtraEditors.GroupControl();
            this.yptcIbpV2I = new DevExpress.XtraEditors.PanelControl();
            this.fKicScJXy4 = new DevExpress.XtraEditors.TextEdit();
            this.gHMcZNFuA4 = new DevExpress.XtraEditors.LabelControl();
            this.v2wcBUN10s = new DevExpress.XtraEditors.PanelControl();
            this.uL7cfF0SKM = new DevExpress.XtraEditors.CheckEdit();
            // Right side: a grid whose view has five columns, plus its bottom checkbox strip and
            // its top filter panel.
            this.TyvcJK8M4M = new DevExpress.XtraEditors.GroupControl();
            this.Lt0cOWcrN4 = new DevExpress.XtraGrid.GridControl();
            this.ApMcY16GOB = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.qXGcE3WPnq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BpxcPB8qGj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.K5tcNhwPg2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.iAFccbMKF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PXpck5joRf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R4hcLW1FqV = new DevExpress.XtraEditors.PanelControl();
            this.ffsc3Dg1dq = new DevExpress.XtraEditors.CheckEdit();
            this.TTncT5dmVi = new DevExpress.XtraEditors.PanelControl();
            this.doIc6eLgrf = new DevExpress.XtraEditors.TextEdit();
            this.MvFcty7BfD = new DevExpress.XtraEditors.LabelControl();
            // Middle strip that sits to the left of the right grid, holding the calculator editor,
            // a checkbox and three labels.
            this.F12clQH6eT = new DevExpress.XtraEditors.GroupControl();
            this.E3WcAAt8pu = new DevExpress.XtraEditors.PanelControl();
            this.rUgcjHlPuJ = new DevExpress.XtraEditors.CalcEdit();
            this.uxLcQxKlcx = new DevExpress.XtraEditors.CheckEdit();
            this.QQ4cMywVQb = new DevExpress.XtraEditors.LabelControl();
            this.FF7c1lYaKf = new DevExpress.XtraEditors.LabelControl();
            this.a21cylRUde = new DevExpress.XtraEditors.LabelControl();
            this.vlLc0D5o9B = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.sfMcFh7m1G)).BeginInit();
            // Every BeginInit and SuspendLayout from here down has a matching EndInit or
            // ResumeLayout near the end of the method. Property values set in between are applied
            // in one pass rather than triggering a layout for each assignment, and dropping either
            // half of a pair leaves that control stuck in initialization mode.
            this.V4Acn9KxMc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dYacaQqkOt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTqcVkrQu6)).BeginInit();
            this.TTqcVkrQu6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gE8cHblxSY)).BeginInit();
            this.gE8cHblxSY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kuOceo1SD6)).BeginInit();
            this.kuOceo1SD6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yptcIbpV2I)).BeginInit();
            this.yptcIbpV2I.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fKicScJXy4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.v2wcBUN10s)).BeginInit();
            this.v2wcBUN10s.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uL7cfF0SKM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TyvcJK8M4M)).BeginInit();
            this.TyvcJK8M4M.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lt0cOWcrN4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApMcY16GOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.R4hcLW1FqV)).BeginInit();
            this.R4hcLW1FqV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ffsc3Dg1dq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTncT5dmVi)).BeginInit();
            this.TTncT5dmVi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doIc6eLgrf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.F12clQH6eT)).BeginInit();
            this.F12clQH6eT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.E3WcAAt8pu)).BeginInit();
            this.E3WcAAt8pu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rUgcjHlPuJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxLcQxKlcx.Properties)).BeginInit();
            // The form itself is suspended last, and it is also resumed last, after all of its
            // children.
            this.SuspendLayout();
            // Both grids are given this same menu, so when one of its handlers runs,
            // ContextMenuStrip.SourceControl is what tells which grid opened it.
            this.sfMcFh7m1G.ContextMenuStrip = this.V4Acn9KxMc;
            this.sfMcFh7m1G.Dock = System.Windows.Forms.DockStyle.Fill;
            // Docking overrides this value, but it matches the docked result: x is 2 from the
            // group border, and y 58 is the 23-pixel group caption plus the 35-pixel filter panel
            // docked above the grid.
            this.sfMcFh7m1G.Location = new System.Drawing.Point(2, 58);
            this.sfMcFh7m1G.MainView = this.dYacaQqkOt;
            this.sfMcFh7m1G.Name = "sfMcFh7m1G";
            // Width 396 is the 400-wide group minus 2 pixels of border on each side. Height 323 is
            // 383 minus the 58 pixels above the grid minus the 2-pixel bottom border.
            this.sfMcFh7m1G.Size = new System.Drawing.Size(396, 323);
            this.sfMcFh7m1G.TabIndex = 1;
            // The view must be in ViewCollection as well as set as MainView so that the grid owns
            // it and serializes it.
            this.sfMcFh7m1G.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dYacaQqkOt});
            // The menu shows four entries in this order: two move items, a separator, then the
            // sort item.
            this.V4Acn9KxMc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.XjCcCn6EUZ,
            this.Y4lcDKKBv0,
            this.VZHcgt8Mos,
            this.hyjcoUBIaB});
            this.V4Acn9KxMc.Name = "V4Acn9KxMc";
            // These sizes only seed the menu; it measures its items again each time it opens.
            this.V4Acn9KxMc.Size = new System.Drawing.Size(114, 76);
            this.XjCcCn6EUZ.Name = "XjCcCn6EUZ";
            this.XjCcCn6EUZ.Size = new System.Drawing.Size(113, 22);
            this.XjCcCn6EUZ.Text = "移到第末列";
            // Clicking this item runs CheckMenuItem_Click, and that handler, not the caption,
            // decides what the item does for whichever grid opened the menu.
            this.XjCcCn6EUZ.Click += new System.EventHandler(this.CheckMenuItem_Click);
            this.Y4lcDKKBv0.Name = "Y4lcDKKBv0";
            this.Y4lcDKKBv0.Size = new System.Drawing.Size(113, 22);
            this.Y4lcDKKBv0.Text = "移到第一列";
            // Clicking this item runs UncheckMenuItem_Click and is reachable from both grids the
            // same way as the item above.
            this.Y4lcDKKBv0.Click += new System.EventHandler(this.UncheckMenuItem_Click);
            this.VZHcgt8Mos.Name = "VZHcgt8Mos";
            // The separator is 6 pixels tall, which together with three 22-pixel items gives the
            // menu its 76-pixel seed height.
            this.VZHcgt8Mos.Size = new System.Drawing.Size(110, 6);
            this.hyjcoUBIaB.Name = "hyjcoUBIaB";
            this.hyjcoUBIaB.Size = new System.Drawing.Size(113, 22);
            this.hyjcoUBIaB.Text = "自动排序";
            this.dYacaQqkOt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.lXZcrgdm12,
            this.eiJcbXgMBu,
            this.D7KcG64H5e,
            this.DjJcvukPGb});
            this.dYacaQqkOt.GridControl = this.sfMcFh7m1G;
            this.dYacaQqkOt.Name = "dYacaQqkOt";
            // With MultiSelect on, a handler that works on the selection may receive several rows
            // at once rather than only the focused row.
            this.dYacaQqkOt.OptionsSelection.MultiSelect = true;
            // Columns keep their set widths instead of stretching to fill the grid. The four
            // widths (35 + 130 + 100 + 60 = 325) fit inside the 396-pixel grid, so no horizontal
            // scrollbar is needed at this size.
            this.dYacaQqkOt.OptionsView.ColumnAutoWidth = false;
            // The footer has to be shown for the Count summary on the query name column to appear.
            this.dYacaQqkOt.OptionsView.ShowFooter = true;
            // Hiding the group panel removes the drag-to-group area above the column headers.
            this.dYacaQqkOt.OptionsView.ShowGroupPanel = false;
            // GridView.DoubleClick carries no row, so the handler has to use the focused row or a
            // hit test to know which row was double-clicked.
            this.dYacaQqkOt.DoubleClick += new System.EventHandler(this.LeftView_DoubleClick);
            // The index column is centered in both its cells and its header. It is bound to the
            // field "索引" and, unlike the other columns, is not marked read-only.
            this.lXZcrgdm12.AppearanceCell.Options.UseTextOptions = true;
            this.lXZcrgdm12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lXZcrgdm12.AppearanceHeader.Options.UseTextOptions = true;
            this.lXZcrgdm12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lXZcrgdm12.Caption = "";
            this.lXZcrgdm12.FieldName = "索引";
            // Fixing the column to the left keeps it visible while the other columns scroll
            // horizontally.
            this.lXZcrgdm12.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.lXZcrgdm12.Name = "lXZcrgdm12";
            this.lXZcrgdm12.Visible = true;
            this.lXZcrgdm12.VisibleIndex = 0;
            this.lXZcrgdm12.Width = 35;
            // The query name column is read-only here and carries a Count summary; its FormatType
            // is Custom, but the format string it is given is empty.
            this.eiJcbXgMBu.Caption = "查询名称";
            this.eiJcbXgMBu.DisplayFormat.FormatString = "";
            this.eiJcbXgMBu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.eiJcbXgMBu.FieldName = "查询名称";
            this.eiJcbXgMBu.Name = "eiJcbXgMBu";
            this.eiJcbXgMBu.OptionsColumn.AllowEdit = false;
            this.eiJcbXgMBu.SummaryItem.DisplayFormat = "";
            // A Count total summary counts the data rows the view currently shows, so the footer
            // number drops while a filter hides rows.
            this.eiJcbXgMBu.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.eiJcbXgMBu.Visible = true;
            this.eiJcbXgMBu.VisibleIndex = 1;
            this.eiJcbXgMBu.Width = 130;
            // The third column has no field binding and cannot be edited.
            this.D7KcG64H5e.Caption = "";
            this.D7KcG64H5e.FieldName = "";
            this.D7KcG64H5e.Name = "D7KcG64H5e";
            this.D7KcG64H5e.OptionsColumn.AllowEdit = false;
            this.D7KcG64H5e.Visible = true;
            this.D7KcG64H5e.VisibleIndex = 2;
            this.D7KcG64H5e.Width = 100;
            // The position column is right-aligned and uses numeric formatting. In this left grid
            // it is read-only.
            this.DjJcvukPGb.AppearanceCell.Options.UseTextOptions = true;
            this.DjJcvukPGb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DjJcvukPGb.AppearanceHeader.Options.UseTextOptions = true;
            this.DjJcvukPGb.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DjJcvukPGb.Caption = "位置";
            this.DjJcvukPGb.DisplayFormat.FormatString = "";
            this.DjJcvukPGb.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DjJcvukPGb.FieldName = "";
            this.DjJcvukPGb.Name = "DjJcvukPGb";
            this.DjJcvukPGb.OptionsColumn.AllowEdit = false;
            this.DjJcvukPGb.Visible = true;
            this.DjJcvukPGb.VisibleIndex = 3;
            this.DjJcvukPGb.Width = 60;
            // The bottom bar holds the sort button, the OK button and a wide label.
            this.TTqcVkrQu6.Controls.Add(this.nG1cqUFQ7H);
            this.TTqcVkrQu6.Controls.Add(this.HcXcsnaKTl);
            this.TTqcVkrQu6.Controls.Add(this.DGrc7WMq1R);
            // The bar is added to the form after the split container, and WinForms docks children
            // from the end of the Controls collection first. So the bar claims the bottom 59
            // pixels, at y 413 = 472 − 59, before the split container fills what is left.
            this.TTqcVkrQu6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TTqcVkrQu6.Location = new System.Drawing.Point(0, 413);
            this.TTqcVkrQu6.Name = "TTqcVkrQu6";
            this.TTqcVkrQu6.Size = new System.Drawing.Size(984, 59);
            this.TTqcVkrQu6.TabIndex = 1;
            this.TTqcVkrQu6.Text = "";
            // The image comes from the project's resources; the button's caption text is set
            // further down.
            this.nG1cqUFQ7H.Image = global::zalbeVo.Properties.Resources.SortImage;
            this.nG1cqUFQ7H.Location = new System.Drawing.Point(875, 30);
            this.nG1cqUFQ7H.Name = "nG1cqUFQ7H";
            this.nG1cqUFQ7H.Size = new System.Drawing.Size(75, 23);
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            this.nG1cqUFQ7H.SuperTip = superToolTip1;
            this.nG1cqUFQ7H.TabIndex = 2;
            this.nG1cqUFQ7H.Text = "自动排序";
            // Setting DialogResult to OK means that when the form is shown modally, a click closes
            // it with OK after the click has been handled. A Click handler can keep the dialog
            // open by setting the form's DialogResult back to None.
            this.HcXcsnaKTl.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.HcXcsnaKTl.Location = new System.Drawing.Point(778, 30);
            this.HcXcsnaKTl.Name = "HcXcsnaKTl";
            this.HcXcsnaKTl.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            this.HcXcsnaKTl.SuperTip = superToolTip2;
            this.HcXcsnaKTl.TabIndex = 1;
            this.HcXcsnaKTl.Text = "";
            // btnOK_Click runs as part of that same click, before the modal loop sees the result
            // and closes the form.
            this.HcXcsnaKTl.Click += new System.EventHandler(this.btnOK_Click);
            this.DGrc7WMq1R.Location = new System.Drawing.Point(12, 26);
            this.DGrc7WMq1R.Name = "DGrc7WMq1R";
            this.DGrc7WMq1R.Size = new System.Drawing.Size(684, 28);
            this.DGrc7WMq1R.TabIndex = 0;
            this.DGrc7WMq1R.Text = "";
            // The split container fills the 984 by 413 area left above the bottom bar.
            this.gE8cHblxSY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gE8cHblxSY.Location = new System.Drawing.Point(0, 0);
            this.gE8cHblxSY.Name = "gE8cHblxSY";
            // The group with Fill docking is added before the Bottom strip, so the strip is docked
            // first and the group takes the space that remains.
            this.gE8cHblxSY.Panel1.Controls.Add(this.kuOceo1SD6);
            this.gE8cHblxSY.Panel1.Controls.Add(this.v2wcBUN10s);
            this.gE8cHblxSY.Panel1.Text = "";
            // In the second panel, the right-hand group with Fill docking is added before the Left
            // strip, so the 153-pixel strip is placed first on the left.
            this.gE8cHblxSY.Panel2.Controls.Add(this.TyvcJK8M4M);
            this.gE8cHblxSY.Panel2.Controls.Add(this.F12clQH6eT);
            this.gE8cHblxSY.Panel2.Text = "";
            this.gE8cHblxSY.Size = new System.Drawing.Size(984, 413);
            // A splitter position of 400 makes the first panel 400 wide, which is the width both
            // of its children report.
            this.gE8cHblxSY.SplitterPosition = 400;
            this.gE8cHblxSY.TabIndex = 2;
            this.gE8cHblxSY.Text = "gE8cHblxSY";
            // The grid with Fill docking is added before the Top panel, so the filter panel is
            // placed first and the grid fills the rest. If the two Add calls were reversed, the
            // grid would take the whole group and the panel would overlap it.
            this.kuOceo1SD6.Controls.Add(this.sfMcFh7m1G);
            this.kuOceo1SD6.Controls.Add(this.yptcIbpV2I);
            this.kuOceo1SD6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kuOceo1SD6.Location = new System.Drawing.Point(0, 0);
            this.kuOceo1SD6.Name = "kuOceo1SD6";
            this.kuOceo1SD6.Size = new System.Drawing.Size(400, 383);
            this.kuOceo1SD6.TabIndex = 0;
            this.kuOceo1SD6.Text = "";
            this.yptcIbpV2I.Controls.Add(this.fKicScJXy4);
            this.yptcIbpV2I.Controls.Add(this.gHMcZNFuA4);
            // The Top-docked panel is 35 pixels high and sits just under the 23-pixel group
            // caption.
            this.yptcIbpV2I.Dock = System.Windows.Forms.DockStyle.Top;
            this.yptcIbpV2I.Location = new System.Drawing.Point(2, 23);
            this.yptcIbpV2I.Name = "yptcIbpV2I";
            this.yptcIbpV2I.Size = new System.Drawing.Size(396, 35);
            this.yptcIbpV2I.TabIndex = 0;
            // Pressing Enter in this box moves focus to the next control instead of doing nothing.
            this.fKicScJXy4.EnterMoveNextControl = true;
            this.fKicScJXy4.Location = new System.Drawing.Point(53, 8);
            this.fKicScJXy4.Name = "fKicScJXy4";
            // NullText sets what the box displays while its value is null.
            this.fKicScJXy4.Properties.NullText = "";
            this.fKicScJXy4.Size = new System.Drawing.Size(186, 21);
            toolTipItem3.Text = "";
            superToolTip3.Items.Add(toolTipItem3);
            this.fKicScJXy4.SuperTip = superToolTip3;
            this.fKicScJXy4.TabIndex = 1;
            // LeftFilter_Changed runs whenever the box's edit value changes.
            this.fKicScJXy4.EditValueChanged += new System.EventHandler(this.LeftFilter_Changed);
            // This handler is wired to Enter, the focus event, so it runs whenever the box gains
            // focus by mouse or Tab, not when the Enter key is pressed.
            this.fKicScJXy4.Enter += new System.EventHandler(this.ClearLeftFilter_Click);
            this.gHMcZNFuA4.Location = new System.Drawing.Point(11, 11);
            this.gHMcZNFuA4.Name = "gHMcZNFuA4";
            this.gHMcZNFuA4.Size = new System.Drawing.Size(36, 14);
            this.gHMcZNFuA4.TabIndex = 0;
            this.gHMcZNFuA4.Text = "";
            // The checkbox strip along the bottom of the left half.
            this.v2wcBUN10s.Controls.Add(this.uL7cfF0SKM);
            // The strip is docked first because it was added after the group. It takes the bottom
            // 30 pixels at y 383 = 413 − 30, which leaves 400 by 383 for the group.
            this.v2wcBUN10s.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.v2wcBUN10s.Location = new System.Drawing.Point(0, 383);
            this.v2wcBUN10s.Name = "v2wcBUN10s";
            this.v2wcBUN10s.Size = new System.Drawing.Size(400, 30);
            this.v2wcBUN10s.TabIndex = 1;
            this.uL7cfF0SKM.Location = new System.Drawing.Point(63, 5);
            this.uL7cfF0SKM.Name = "uL7cfF0SKM";
            this.uL7cfF0SKM.Properties.Caption = "开启自动打印??";
            this.uL7cfF0SKM.Size = new System.Drawing.Size(66, 19);
            toolTipItem4.Text = "";
            superToolTip4.Items.Add(toolTipItem4);
            this.uL7cfF0SKM.SuperTip = superToolTip4;
            this.uL7cfF0SKM.TabIndex = 0;
            // With TabStop off, the Tab key skips this checkbox, so it is reached by mouse only.
            this.uL7cfF0SKM.TabStop = false;
            // CheckedChanged is raised on every toggle, including when code assigns Checked, so
            // setting Checked from code also runs chkAll1_CheckedChanged.
            this.uL7cfF0SKM.CheckedChanged += new System.EventHandler(this.chkAll1_CheckedChanged);
            // The children are added in the order Fill, Bottom, Top, so docking runs Top, then
            // Bottom, then Fill. The filter panel lands at y 23, the checkbox strip at y 381 (413
            // − 2 − 30), and the grid fills y 58 to 381, which is 323 pixels.
            this.TyvcJK8M4M.Controls.Add(this.Lt0cOWcrN4);
            this.TyvcJK8M4M.Controls.Add(this.R4hcLW1FqV);
            this.TyvcJK8M4M.Controls.Add(this.TTncT5dmVi);
            this.TyvcJK8M4M.Dock = System.Windows.Forms.DockStyle.Fill;
            // x 153 places this group just right of the 153-wide middle strip, which was docked
            // before it.
            this.TyvcJK8M4M.Location = new System.Drawing.Point(153, 0);
            this.TyvcJK8M4M.Name = "TyvcJK8M4M";
            this.TyvcJK8M4M.Size = new System.Drawing.Size(425, 413);
            this.TyvcJK8M4M.TabIndex = 1;
            this.TyvcJK8M4M.Text = "";
            // Both grids share the same context menu.
            this.Lt0cOWcrN4.ContextMenuStrip = this.V4Acn9KxMc;
            this.Lt0cOWcrN4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lt0cOWcrN4.Location = new System.Drawing.Point(2, 58);
            this.Lt0cOWcrN4.MainView = this.ApMcY16GOB;
            this.Lt0cOWcrN4.Name = "Lt0cOWcrN4";
            // Width 421 is the group's 425 minus 2 pixels of border on each side.
            this.Lt0cOWcrN4.Size = new System.Drawing.Size(421, 323);
            this.Lt0cOWcrN4.TabIndex = 1;
            this.Lt0cOWcrN4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ApMcY16GOB});
            // The right view has the left view's four columns plus a fifth, the row count column.
            this.ApMcY16GOB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.qXGcE3WPnq,
            this.BpxcPB8qGj,
            this.K5tcNhwPg2,
            this.iAFccbMKF5,
            this.PXpck5joRf});
            this.ApMcY16GOB.GridControl = this.Lt0cOWcrN4;
            this.ApMcY16GOB.Name = "ApMcY16GOB";
            // Multi-select, fixed column widths, a visible footer and no group panel are set the
            // same way as on the left view.
            this.ApMcY16GOB.OptionsSelection.MultiSelect = true;
            this.ApMcY16GOB.OptionsView.ColumnAutoWidth = false;
            this.ApMcY16GOB.OptionsView.ShowFooter = true;
            this.ApMcY16GOB.OptionsView.ShowGroupPanel = false;
            // CellValueChanged is raised after an edit is posted to a cell. Only the columns not
            // marked read-only here can raise it: index, position and row count.
            this.ApMcY16GOB.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvPoint_CellValueChanged);
            // RightView_DoubleClick gets no row in its arguments, the same as the left view's
            // handler.
            this.ApMcY16GOB.DoubleClick += new System.EventHandler(this.RightView_DoubleClick);
            this.qXGcE3WPnq.AppearanceCell.Options.UseTextOptions = true;
            this.qXGcE3WPnq.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.qXGcE3WPnq.AppearanceHeader.Options.UseTextOptions = true;
            this.qXGcE3WPnq.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.qXGcE3WPnq.Caption = "";
            // The index column is bound to the same field name, "索引", as the left grid's index
            // column.
            this.qXGcE3WPnq.FieldName = "索引";
            this.qXGcE3WPnq.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.qXGcE3WPnq.Name = "qXGcE3WPnq";
            this.qXGcE3WPnq.Visible = true;
            this.qXGcE3WPnq.VisibleIndex = 0;
            this.qXGcE3WPnq.Width = 35;
            // The query name column is read-only and carries a Count summary, the same as on the
            // left view.
            this.BpxcPB8qGj.Caption = "查询名称";
            this.BpxcPB8qGj.DisplayFormat.FormatString = "";
            this.BpxcPB8qGj.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.BpxcPB8qGj.FieldName = "查询名称";
            this.BpxcPB8qGj.Name = "BpxcPB8qGj";
            this.BpxcPB8qGj.OptionsColumn.AllowEdit = false;
            this.BpxcPB8qGj.SummaryItem.DisplayFormat = "";
            this.BpxcPB8qGj.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.BpxcPB8qGj.Visible = true;
            this.BpxcPB8qGj.VisibleIndex = 1;
            this.BpxcPB8qGj.Width = 130;
            // The third column again has no field binding and cannot be edited.
            this.K5tcNhwPg2.Caption = "";
            this.K5tcNhwPg2.FieldName = "";
            this.K5tcNhwPg2.Name = "K5tcNhwPg2";
            this.K5tcNhwPg2.OptionsColumn.AllowEdit = false;
            this.K5tcNhwPg2.Visible = true;
            this.K5tcNhwPg2.VisibleIndex = 2;
            this.K5tcNhwPg2.Width = 100;
            // The position column here is bound to "位置" and, unlike the left view's position
            // column, can be edited.
            this.iAFccbMKF5.AppearanceCell.Options.UseTextOptions = true;
            this.iAFccbMKF5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.iAFccbMKF5.AppearanceHeader.Options.UseTextOptions = true;
            this.iAFccbMKF5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.iAFccbMKF5.Caption = "位置";
            this.iAFccbMKF5.DisplayFormat.FormatString = "";
            this.iAFccbMKF5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.iAFccbMKF5.FieldName = "位置";
            this.iAFccbMKF5.Name = "iAFccbMKF5";
            this.iAFccbMKF5.Visible = true;
            this.iAFccbMKF5.VisibleIndex = 3;
            this.iAFccbMKF5.Width = 60;
            // The row count column is centered, bound to "行数", editable, and fixed to the right
            // edge. The five widths add up to 395 (35 + 130 + 100 + 60 + 70), which fits within
            // the 421-pixel grid.
            this.PXpck5joRf.AppearanceCell.Options.UseTextOptions = true;
            this.PXpck5joRf.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PXpck5joRf.AppearanceHeader.Options.UseTextOptions = true;
            this.PXpck5joRf.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PXpck5joRf.Caption = "行数";
            this.PXpck5joRf.FieldName = "行数";
            // Fixing the column to the right keeps it in view while the middle columns scroll.
            this.PXpck5joRf.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.PXpck5joRf.Name = "PXpck5joRf";
            this.PXpck5joRf.Visible = true;
            this.PXpck5joRf.VisibleIndex = 4;
            this.PXpck5joRf.Width = 70;
            // The checkbox strip under the right grid, 30 pixels high.
            this.R4hcLW1FqV.Controls.Add(this.ffsc3Dg1dq);
            this.R4hcLW1FqV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.R4hcLW1FqV.Location = new System.Drawing.Point(2, 381);
            this.R4hcLW1FqV.Name = "R4hcLW1FqV";
            this.R4hcLW1FqV.Size = new System.Drawing.Size(421, 30);
            this.R4hcLW1FqV.TabIndex = 2;
            this.ffsc3Dg1dq.Location = new System.Drawing.Point(63, 5);
            this.ffsc3Dg1dq.Name = "ffsc3Dg1dq";
            this.ffsc3Dg1dq.Properties.Caption = "开启自动打印??";
            this.ffsc3Dg1dq.Size = new System.Drawing.Size(66, 19);
            toolTipItem5.Text = "";
            superToolTip5.Items.Add(toolTipItem5);
            this.ffsc3Dg1dq.SuperTip = superToolTip5;
            this.ffsc3Dg1dq.TabIndex = 0;
            this.ffsc3Dg1dq.TabStop = false;
            // chkAll2_CheckedChanged runs on every toggle of this second checkbox, whether the
            // user or code changes it.
            this.ffsc3Dg1dq.CheckedChanged += new System.EventHandler(this.chkAll2_CheckedChanged);
            // The filter panel above the right grid, 35 pixels high, laid out like the left one.
            this.TTncT5dmVi.Controls.Add(this.doIc6eLgrf);
            this.TTncT5dmVi.Controls.Add(this.MvFcty7BfD);
            this.TTncT5dmVi.Dock = System.Windows.Forms.DockStyle.Top;
            this.TTncT5dmVi.Location = new System.Drawing.Point(2, 23);
            this.TTncT5dmVi.Name = "TTncT5dmVi";
            this.TTncT5dmVi.Size = new System.Drawing.Size(421, 35);
            this.TTncT5dmVi.TabIndex = 0;
            this.doIc6eLgrf.EnterMoveNextControl = true;
            this.doIc6eLgrf.Location = new System.Drawing.Point(55, 8);
            this.doIc6eLgrf.Name = "doIc6eLgrf";
            this.doIc6eLgrf.Properties.NullText = "";
            this.doIc6eLgrf.Size = new System.Drawing.Size(186, 21);
            toolTipItem6.Text = "";
            superToolTip6.Items.Add(toolTipItem6);
            this.doIc6eLgrf.SuperTip = superToolTip6;
            this.doIc6eLgrf.TabIndex = 1;
            // RightFilter_Changed runs whenever the right filter box's edit value changes.
            this.doIc6eLgrf.EditValueChanged += new System.EventHandler(this.RightFilter_Changed);
            // As on the left, this handler runs whenever the right filter box gains focus.
            this.doIc6eLgrf.Enter += new System.EventHandler(this.ClearRightFilter_Click);
            this.MvFcty7BfD.Location = new System.Drawing.Point(13, 11);
            this.MvFcty7BfD.Name = "MvFcty7BfD";
            this.MvFcty7BfD.Size = new System.Drawing.Size(36, 14);
            this.MvFcty7BfD.TabIndex = 0;
            this.MvFcty7BfD.Text = "";
            // The middle strip holds a Top-docked editor panel and two labels that are not docked
            // but placed by their own coordinates.
            this.F12clQH6eT.Controls.Add(this.E3WcAAt8pu);
            this.F12clQH6eT.Controls.Add(this.a21cylRUde);
            this.F12clQH6eT.Controls.Add(this.vlLc0D5o9B);
            // The strip is docked to the left, 153 pixels wide and the full 413 pixels high of the
            // second split panel.
            this.F12clQH6eT.Dock = System.Windows.Forms.DockStyle.Left;
            this.F12clQH6eT.Location = new System.Drawing.Point(0, 0);
            this.F12clQH6eT.Name = "F12clQH6eT";
            this.F12clQH6eT.Size = new System.Drawing.Size(153, 413);
            this.F12clQH6eT.TabIndex = 0;
            this.F12clQH6eT.Text = "";
            // The editor panel holds the calculator editor, a checkbox and two small labels placed
            // around the editor.
            this.E3WcAAt8pu.Controls.Add(this.rUgcjHlPuJ);
            this.E3WcAAt8pu.Controls.Add(this.uxLcQxKlcx);
            this.E3WcAAt8pu.Controls.Add(this.QQ4cMywVQb);
            this.E3WcAAt8pu.Controls.Add(this.FF7c1lYaKf);
            this.E3WcAAt8pu.Dock = System.Windows.Forms.DockStyle.Top;
            this.E3WcAAt8pu.Location = new System.Drawing.Point(2, 23);
            this.E3WcAAt8pu.Name = "E3WcAAt8pu";
            this.E3WcAAt8pu.Size = new System.Drawing.Size(149, 61);
            this.E3WcAAt8pu.TabIndex = 0;
            // The decimal(int[]) constructor takes the low, middle and high 32 bits of the value,
            // then a flags word for sign and scale. {1, 0, 0, 0} therefore gives 1 with scale 0,
            // so the editor starts at 1.
            this.rUgcjHlPuJ.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rUgcjHlPuJ.EnterMoveNextControl = true;
            // With the input method disabled, keystrokes go straight into the editor without IME
            // composition.
            this.rUgcjHlPuJ.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.rUgcjHlPuJ.Location = new System.Drawing.Point(29, 7);
            this.rUgcjHlPuJ.Name = "rUgcjHlPuJ";
            // The Combo button opens the editor's calculator dropdown.
            this.rUgcjHlPuJ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // A precision of 2 keeps two digits after the decimal point for calculator results.
            this.rUgcjHlPuJ.Properties.Precision = 2;
            this.rUgcjHlPuJ.Size = new System.Drawing.Size(54, 21);
            toolTipItem7.Text = "";
            superToolTip7.Items.Add(toolTipItem7);
            this.rUgcjHlPuJ.SuperTip = superToolTip7;
            this.rUgcjHlPuJ.TabIndex = 1;
            this.uxLcQxKlcx.Location = new System.Drawing.Point(12, 34);
            this.uxLcQxKlcx.Name = "uxLcQxKlcx";
            this.uxLcQxKlcx.Properties.Caption = "";
            this.uxLcQxKlcx.Size = new System.Drawing.Size(97, 19);
            toolTipItem8.Text = "";
            superToolTip8.Items.Add(toolTipItem8);
            this.uxLcQxKlcx.SuperTip = superToolTip8;
            this.uxLcQxKlcx.TabIndex = 3;
            // NoPointCheckEdit_CheckedChanged runs on every toggle of this checkbox.
            this.uxLcQxKlcx.CheckedChanged += new System.EventHandler(this.NoPointCheckEdit_CheckedChanged);
            this.QQ4cMywVQb.Location = new System.Drawing.Point(88, 10);
            this.QQ4cMywVQb.Name = "QQ4cMywVQb";
            this.QQ4cMywVQb.Size = new System.Drawing.Size(55, 14);
            this.QQ4cMywVQb.TabIndex = 2;
            this.QQ4cMywVQb.Text = "";
            this.FF7c1lYaKf.Location = new System.Drawing.Point(11, 10);
            this.FF7c1lYaKf.Name = "FF7c1lYaKf";
            this.FF7c1lYaKf.Size = new System.Drawing.Size(12, 14);
            this.FF7c1lYaKf.TabIndex = 0;
            this.FF7c1lYaKf.Text = "";
            // With Anchor set to None, the label neither stretches nor sticks to an edge, and
            // keeps its position relative to the strip's center. Because the strip only changes
            // height, the arrow labels move proportionally up or down.
            this.a21cylRUde.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.a21cylRUde.Appearance.Image = global::zalbeVo.Properties.Resources.ArrowLeft;
            this.a21cylRUde.Appearance.Options.UseImage = true;
            // AutoSizeMode None holds the label at 45 by 50 pixels whatever its image or text.
            this.a21cylRUde.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            // The hand cursor is the only visual cue that these labels can be clicked.
            this.a21cylRUde.Cursor = System.Windows.Forms.Cursors.Hand;
            this.a21cylRUde.Location = new System.Drawing.Point(47, 256);
            this.a21cylRUde.Name = "a21cylRUde";
            this.a21cylRUde.Size = new System.Drawing.Size(45, 50);
            toolTipItem9.Text = "";
            superToolTip9.Items.Add(toolTipItem9);
            this.a21cylRUde.SuperTip = superToolTip9;
            this.a21cylRUde.TabIndex = 2;
            // Clicking this label, which shows the ArrowLeft image and sits lower at y 256, runs
            // AddButton_Click.
            this.a21cylRUde.Click += new System.EventHandler(this.AddButton_Click);
            // The second arrow label shows the ArrowRight image and sits above the first, at y
            // 153.
            this.vlLc0D5o9B.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.vlLc0D5o9B.Appearance.Image = global::zalbeVo.Properties.Resources.ArrowRight;
            this.vlLc0D5o9B.Appearance.Options.UseImage = true;
            this.vlLc0D5o9B.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.vlLc0D5o9B.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vlLc0D5o9B.Location = new System.Drawing.Point(48, 153);
            this.vlLc0D5o9B.Name = "vlLc0D5o9B";
            this.vlLc0D5o9B.Size = new System.Drawing.Size(45, 50);
            toolTipItem10.Text = "";
            superToolTip10.Items.Add(toolTipItem10);
            this.vlLc0D5o9B.SuperTip = superToolTip10;
            this.vlLc0D5o9B.TabIndex = 1;
            // Clicking this label runs RemoveButton_Click.
            this.vlLc0D5o9B.Click += new System.EventHandler(this.RemoveButton_Click);
            // Sizes were laid out for a font measuring 7 by 14. If the font at runtime measures,
            // for example, 8 by 16, widths scale by 8/7 and heights by 16/14.
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Client height 472 is the split container's 413 plus the bottom bar's 59.
            this.ClientSize = new System.Drawing.Size(984, 472);
            // The Fill child is added before the Bottom bar so that the bar is docked first and
            // the split container does not cover it.
            this.Controls.Add(this.gE8cHblxSY);
            this.Controls.Add(this.TTqcVkrQu6);
            this.Name = "";
            // CenterParent takes effect when the dialog is shown with an owner, for example
            // through ShowDialog.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            // The Load handler is attached here, so this method must run before the form is first
            // shown, or dlgPointSetup_Load never runs.
            this.Load += new System.EventHandler(this.dlgPointSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sfMcFh7m1G)).EndInit();
            // Each component is resumed in the same order it was suspended above.
            // ResumeLayout(false) ends the suspension without starting a layout pass straight
            // away.
            this.V4Acn9KxMc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dYacaQqkOt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTqcVkrQu6)).EndInit();
            this.TTqcVkrQu6.ResumeLayout(false);
            // PerformLayout is called on the containers that hold non-docked children such as
            // labels and editors, so that those children are laid out once now.
            this.TTqcVkrQu6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gE8cHblxSY)).EndInit();
            this.gE8cHblxSY.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kuOceo1SD6)).EndInit();
            this.kuOceo1SD6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.yptcIbpV2I)).EndInit();
            this.yptcIbpV2I.ResumeLayout(false);
            // The left filter panel holds a label and a text box, neither docked, so it gets its
            // own layout pass.
            this.yptcIbpV2I.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fKicScJXy4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v2wcBUN10s)).EndInit();
            this.v2wcBUN10s.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uL7cfF0SKM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TyvcJK8M4M)).EndInit();
            this.TyvcJK8M4M.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Lt0cOWcrN4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApMcY16GOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.R4hcLW1FqV)).EndInit();
            this.R4hcLW1FqV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ffsc3Dg1dq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TTncT5dmVi)).EndInit();
            this.TTncT5dmVi.ResumeLayout(false);
            // The right filter panel is laid out once, the same way as the left one.
            this.TTncT5dmVi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doIc6eLgrf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.F12clQH6eT)).EndInit();
            this.F12clQH6eT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.E3WcAAt8pu)).EndInit();
            this.E3WcAAt8pu.ResumeLayout(false);
            // The editor panel in the middle strip gets one layout pass for its four positioned
            // children.
            this.E3WcAAt8pu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rUgcjHlPuJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uxLcQxKlcx.Properties)).EndInit();
            // The form is resumed last; any layout still pending is applied when it is first
            // shown.
            this.ResumeLayout(false);
            // JoinControlNames is called only after every control above has been created,
            // configured, parented and resumed.
            this.JoinControlNames();
        }
    }
}
