/*
 * Static helpers that each perform one property assignment, collection add, getter or layout call
 * on a Windows Forms or DevExpress grid object, taking the target, and often the value, as object
 * and casting them to the concrete type. Getters such as GetBands, GetBandedColumns,
 * GetOptionsSelection, GetTextOptions and GetColumnSummaryItem return an inner collection or
 * options object, which the caller then passes as the target of the matching adder or setter, so
 * the usual order is fetch, then assign. The form-level helpers near the end finish setup: EndInit
 * closes an ISupportInitialize batch, and the layout helpers resume and run layout. A target of
 * the wrong type throws InvalidCastException, and a null target throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Interface;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace zalbeVo.Report
{
    public partial class dlgSettlementList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// NoInlining stops the JIT from folding this body into its caller, so every helper here
        /// stays a separate call frame; value is cast to string, so a null value sets a null name
        /// and a non-string value throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object target, object value)
        {
            ((ToolStripItem)target).Name = (string)value;
        }

        /// <summary>
        /// Size is taken as a typed struct rather than object, so no unboxing cast is needed and a
        /// null value cannot reach the setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object target, global::System.Drawing.Size value)
        {
            ((ToolStripItem)target).Size = value;
        }

        /// <summary>
        /// The text shown on the item changes as soon as it is set; a null value passes the string
        /// cast and is handed to the Text property unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object target, object value)
        {
            ((ToolStripItem)target).Text = (string)value;
        }

        /// <summary>
        /// Works for any Control, not only the grid; a null value passes the cast and removes the
        /// menu that right-clicks on the control would open.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetContextMenuStrip(object target, object value)
        {
            ((Control)target).ContextMenuStrip = (global::System.Windows.Forms.ContextMenuStrip)value;
        }

        /// <summary>
        /// MainView decides which view the grid draws; the view passed here should also be
        /// registered through GetGridViewCollection and AddViewsRange and point back via
        /// SetViewGridControl, otherwise the grid and view do not refer to each other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridMainView(object target, object value)
        {
            ((GridControl)target).MainView = (global::DevExpress.XtraGrid.Views.Base.BaseView)value;
        }

        /// <summary>
        /// Returns the grid's view repository typed as object; the result is meant to be the target
        /// of AddViewsRange.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridViewCollection(object target)
        {
            return ((GridControl)target).ViewCollection;
        }

        /// <summary>
        /// value must be a BaseView array; an array of a derived view type such as BandedGridView[]
        /// also passes, because C# array covariance allows the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddViewsRange(object target, object value)
        {
            ((global::DevExpress.XtraGrid.Repository.ViewRepositoryCollection)target).AddRange((global::DevExpress.XtraGrid.Views.Base.BaseView[])value);
        }

        /// <summary>
        /// Returns the view's band collection, which AddBandsRange then fills.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBands(object target)
        {
            return ((BandedGridView)target).Bands;
        }

        /// <summary>
        /// Bands are appended in array order, and that order sets the left-to-right order of band
        /// headers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddBandsRange(object target, object value)
        {
            ((GridBandCollection)target).AddRange((GridBand[])value);
        }

        /// <summary>
        /// Returns the view-level column collection; a column must be added here, through
        /// AddBandedColumnsRange, as well as to a band through AddBandColumn for both the view and
        /// the band to hold it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBandedColumns(object target)
        {
            return ((BandedGridView)target).Columns;
        }

        /// <summary>
        /// value must be a BandedGridColumn array; a plain GridColumn array fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddBandedColumnsRange(object target, object value)
        {
            ((BandedGridColumnCollection)target).AddRange((BandedGridColumn[])value);
        }

        /// <summary>
        /// Links the view back to its grid; the other side of that link is set through
        /// SetGridMainView.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetViewGridControl(object target, object value)
        {
            ((global::DevExpress.XtraGrid.Views.Base.BaseView)target).GridControl = (global::DevExpress.XtraGrid.GridControl)value;
        }

        /// <summary>
        /// Renames the view only; it does not alter the MainView reference or the repository entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetViewName(object target, object value)
        {
            ((global::DevExpress.XtraGrid.Views.Base.BaseView)target).Name = (string)value;
        }

        /// <summary>
        /// Returns the selection options object that SetMultiSelect expects; the cast is to
        /// GridView, so a BandedGridView also qualifies, since it derives from GridView.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOptionsSelection(object target)
        {
            return ((GridView)target).OptionsSelection;
        }

        /// <summary>
        /// true lets the user select several rows at once, which whole-list print or export actions
        /// may depend on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object target, bool value)
        {
            ((global::DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)target).MultiSelect = value;
        }

        /// <summary>
        /// Returns the banded view's OptionsView; SetColumnAutoWidth, SetShowFooter and
        /// SetShowGroupPanel all cast their target to GridOptionsView and accept this object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBandedOptionsView(object target)
        {
            return ((BandedGridView)target).OptionsView;
        }

        /// <summary>
        /// With true, columns are stretched to fill the view width, so widths from SetColumnWidth
        /// and SetBandWidth act as proportions; with false they act as pixel widths and a
        /// horizontal scrollbar can appear.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoWidth(object target, bool value)
        {
            ((global::DevExpress.XtraGrid.Views.Grid.GridOptionsView)target).ColumnAutoWidth = value;
        }

        /// <summary>
        /// The footer row is where per-column summaries are drawn; without it, the values
        /// configured through SetSummaryType and SetSummaryDisplayFormat are not shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowFooter(object target, bool value)
        {
            ((global::DevExpress.XtraGrid.Views.Grid.GridOptionsView)target).ShowFooter = value;
        }

        /// <summary>
        /// false hides the drag-here-to-group area above the column headers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowGroupPanel(object target, bool value)
        {
            ((global::DevExpress.XtraGrid.Views.Grid.GridOptionsView)target).ShowGroupPanel = value;
        }

        /// <summary>
        /// Chain for centring a band caption: this result goes to GetAppearanceOptions and then
        /// SetUseTextOptions(true), and separately to GetTextOptions and then SetHAlignment; if
        /// UseTextOptions stays false, the alignment is not applied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBandAppearanceHeader(object target)
        {
            return ((GridBand)target).AppearanceHeader;
        }

        /// <summary>
        /// Casts to AppearanceObject, so it accepts band header appearances; column appearances,
        /// typed AppearanceObjectEx, go through GetAppearanceExOptions instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object target)
        {
            return ((global::DevExpress.Utils.AppearanceObject)target).Options;
        }

        /// <summary>
        /// Turns on use of this appearance's TextOptions, which is what makes a later SetHAlignment
        /// take effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseTextOptions(object target, bool value)
        {
            ((global::DevExpress.Utils.AppearanceOptions)target).UseTextOptions = value;
        }

        /// <summary>
        /// Returns the TextOptions that SetHAlignment writes; the same accessor serves band and
        /// column appearances.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTextOptions(object target)
        {
            return ((global::DevExpress.Utils.AppearanceObject)target).TextOptions;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHAlignment(object target, global::DevExpress.Utils.HorzAlignment value)
        {
            ((global::DevExpress.Utils.TextOptions)target).HAlignment = value;
        }

        /// <summary>
        /// Sets the visible band heading, which is separate from the band's Name set in
        /// SetBandName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandCaption(object target, object value)
        {
            ((GridBand)target).Caption = (string)value;
        }

        /// <summary>
        /// Returns the band's own column list, the target for AddBandColumn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBandColumns(object target)
        {
            return ((GridBand)target).Columns;
        }

        /// <summary>
        /// Adds one column under the band so it is drawn beneath that band's header; the column
        /// should also be in the view's Columns collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddBandColumn(object target, object value)
        {
            ((global::DevExpress.XtraGrid.Views.BandedGrid.GridBandColumnCollection)target).Add((BandedGridColumn)value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandName(object target, object value)
        {
            ((GridBand)target).Name = (string)value;
        }

        /// <summary>
        /// Width in pixels; with ColumnAutoWidth on, it is scaled together with the other bands to
        /// fit the view.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandWidth(object target, int value)
        {
            ((GridBand)target).Width = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnCaption(object target, object value)
        {
            ((global::DevExpress.XtraGrid.Columns.GridColumn)target).Caption = (string)value;
        }

        /// <summary>
        /// Returns the column's FormatInfo, to which the caller applies a format type and string
        /// for cell display.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnDisplayFormat(object target)
        {
            return ((global::DevExpress.XtraGrid.Columns.GridColumn)target).DisplayFormat;
        }

        /// <summary>
        /// FieldName binds the column to the data-source member of that name; a name that does not
        /// match any field leaves the column's cells empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnFieldName(object target, object value)
        {
            ((global::DevExpress.XtraGrid.Columns.GridColumn)target).FieldName = (string)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((global::DevExpress.XtraGrid.Columns.GridColumn)target).Name = (string)value;
        }

        /// <summary>
        /// Returns the column's single footer summary item, which SetSummaryDisplayFormat and
        /// SetSummaryType set up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnSummaryItem(object target)
        {
            return ((global::DevExpress.XtraGrid.Columns.GridColumn)target).SummaryItem;
        }

        /// <summary>
        /// The format string receives the computed summary value as argument {0}, so a format of
        /// {0:n2} shows a sum of 1234.5 as 1,234.50 under an English culture.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSummaryDisplayFormat(object target, object value)
        {
            ((global::DevExpress.XtraGrid.GridSummaryItem)target).DisplayFormat = (string)value;
        }

        /// <summary>
        /// Chooses the aggregate, such as Sum or Count, computed over the rows the view currently
        /// shows; it is drawn only when the footer is enabled through SetShowFooter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSummaryType(object target, global::DevExpress.Data.SummaryItemType value)
        {
            ((global::DevExpress.XtraGrid.GridSummaryItem)target).SummaryType = value;
        }

        /// <summary>
        /// A hidden column stays in the view's Columns collection and keeps its binding; it is only
        /// removed from display.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnVisible(object target, bool value)
        {
            ((global::DevExpress.XtraGrid.Columns.GridColumn)target).Visible = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((global::DevExpress.XtraGrid.Columns.GridColumn)target).Width = value;
        }

        /// <summary>
        /// Returns an AppearanceObjectEx, so its options must be read through
        /// GetAppearanceExOptions; GetAppearanceOptions would fail with InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnAppearanceCell(object target)
        {
            return ((global::DevExpress.XtraGrid.Columns.GridColumn)target).AppearanceCell;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAppearanceExOptions(object target)
        {
            return ((global::DevExpress.Utils.AppearanceObjectEx)target).Options;
        }

        /// <summary>
        /// Also returns an AppearanceObjectEx, handled by the same Ex option accessor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumnAppearanceHeader(object target)
        {
            return ((global::DevExpress.XtraGrid.Columns.GridColumn)target).AppearanceHeader;
        }

        /// <summary>
        /// Together with SetAutoScaleMode, these design dimensions are compared with the current
        /// font or DPI at runtime, and controls are scaled by the ratio.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object target, global::System.Drawing.SizeF value)
        {
            ((ContainerControl)target).AutoScaleDimensions = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object target, global::System.Windows.Forms.AutoScaleMode value)
        {
            ((ContainerControl)target).AutoScaleMode = value;
        }

        /// <summary>
        /// Sets the inner size, not counting the title bar and borders, so the outer form comes out
        /// larger.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, global::System.Drawing.Size value)
        {
            ((Form)target).ClientSize = value;
        }

        /// <summary>
        /// Takes effect only if set before the form is first shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object target, global::System.Windows.Forms.FormStartPosition value)
        {
            ((Form)target).StartPosition = value;
        }

        /// <summary>
        /// Each call adds another subscription, so calling it twice with the same handler runs that
        /// handler twice on load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object target, object value)
        {
            ((Form)target).Load += (global::System.EventHandler)value;
        }

        /// <summary>
        /// Closes a batch started by BeginInit on the same object; the grid or view applies its
        /// deferred settings at this point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInit(object target)
        {
            ((global::System.ComponentModel.ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Passing true performs any layout deferred since SuspendLayout at once, while false only
        /// re-enables layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }

        /// <summary>
        /// Forces an immediate layout pass; it is usually called after the layout helpers above, so
        /// that positions reflect all the settings applied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// The cast is to XtraForm, so a plain Form here throws InvalidCastException even though
        /// ResumeLayout exists on every Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool value)
        {
            ((global::DevExpress.XtraEditors.XtraForm)target).ResumeLayout(value);
        }
    }
}
