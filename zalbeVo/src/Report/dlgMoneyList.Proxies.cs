/*
 * Wraps the form's setup steps as small static functions. Each one takes its target as object,
 * casts it to a WinForms or DevExpress type, and then reads one property, writes one property,
 * subscribes one handler or calls one method. The getters return nested objects (appearances,
 * options, format info, collections) as object so that callers can chain them; for example, a
 * column's AppearanceCell can go into GetTextOptions, and that result into SetHAlignment. None of
 * these functions keeps state, so the caller decides the order: suspend layout, configure, call
 * EndInit, then resume layout. Where a method casts its first argument, a wrong type throws
 * InvalidCastException, and a null target throws NullReferenceException at the member access.
 */
namespace zalbeVo.Report
{
    using System.Runtime.CompilerServices;
    using DevExpress.BonusSkins;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using ZalneNex.Dev;
    using ZalneNex.Interface;
    using ZalneNex.Utility;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using zalbeVo.Data;
    using zalbeVo.Properties;

    public partial class dlgMoneyList : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Layout suspension in WinForms nests, so each call here needs a matching
        /// ResumeFormLayout. Until then, the many size, dock and location writes below do not each
        /// trigger a relayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object target)
        {
            ((XtraForm) target).SuspendLayout();
        }

        /// <summary>
        /// The target cast runs before the value cast. A string or null caption passes, and any
        /// other value type throws InvalidCastException before the setter runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnCaption(object target, object value)
        {
            ((GridColumn) target).Caption = (string) value;
        }

        /// <summary>
        /// FieldName links the column to a field of the grid's data source by that field's name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnFieldName(object target, object value)
        {
            ((GridColumn) target).FieldName = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object target, object value)
        {
            ((GridColumn) target).Name = (string) value;
        }

        /// <summary>
        /// In XtraGrid, Visible and VisibleIndex affect each other, and a negative VisibleIndex
        /// hides the column. When both are set, the later call decides.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnVisible(object target, bool value)
        {
            ((GridColumn) target).Visible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnVisibleIndex(object target, int value)
        {
            ((GridColumn) target).VisibleIndex = value;
        }

        /// <summary>
        /// While SetColumnAutoWidth has turned auto width on, widths act roughly as proportions of
        /// the view width. Widths 100 and 300 in a 600-pixel view come out near 150 and 450.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((GridColumn) target).Width = value;
        }

        /// <summary>
        /// First link of the cell-appearance chain: the result feeds GetAppearanceExOptions for the
        /// Use flags and GetTextOptions for alignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnAppearanceCell(object target)
        {
            return ((GridColumn) target).AppearanceCell;
        }

        /// <summary>
        /// Casts to AppearanceObjectEx, the type of a column's cell appearance. A base
        /// AppearanceObject that is not of this type throws here, so GetAppearanceOptions covers
        /// that case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceExOptions(object target)
        {
            return ((AppearanceObjectEx) target).Options;
        }

        /// <summary>
        /// DevExpress applies an appearance's text options, such as the alignment from
        /// SetHAlignment, only while UseTextOptions is true. Alignment therefore needs both calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseTextOptions(object target, bool value)
        {
            ((AppearanceOptions) target).UseTextOptions = value;
        }

        /// <summary>
        /// Accepts any AppearanceObject, including the cell and header appearances returned here,
        /// and hands back its TextOptions for SetHAlignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextOptions(object target)
        {
            return ((AppearanceObject) target).TextOptions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHAlignment(object target, HorzAlignment value)
        {
            ((TextOptions) target).HAlignment = value;
        }

        /// <summary>
        /// Same chain as the cell appearance, but it reaches the column header. Its result goes
        /// into GetAppearanceOptions or GetTextOptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnAppearanceHeader(object target)
        {
            return ((GridColumn) target).AppearanceHeader;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object target)
        {
            return ((AppearanceObject) target).Options;
        }

        /// <summary>
        /// Returns the column's FormatInfo, the object that both SetFormatType and SetFormatString
        /// act on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnDisplayFormat(object target)
        {
            return ((GridColumn) target).DisplayFormat;
        }

        /// <summary>
        /// The string is applied according to the FormatType from SetFormatType. With Numeric and
        /// "n2", 1234.5 shows as 1,234.50 under an en-US culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormatString(object target, object value)
        {
            ((FormatInfo) target).FormatString = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormatType(object target, FormatType value)
        {
            ((FormatInfo) target).FormatType = value;
        }

        /// <summary>
        /// Returns the column's single footer summary. Its value is visible only while
        /// SetShowFooter has the footer turned on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnSummaryItem(object target)
        {
            return ((GridColumn) target).SummaryItem;
        }

        /// <summary>
        /// DisplayFormat is a composite format applied to the aggregate. With "{0:n2}", a Sum of
        /// 1234.5 reads 1,234.50 in an en-US culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSummaryDisplayFormat(object target, object value)
        {
            ((GridSummaryItem) target).DisplayFormat = (string) value;
        }

        /// <summary>
        /// SummaryType picks the aggregate, such as Sum or Count, that DisplayFormat then formats.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSummaryType(object target, DevExpress.Data.SummaryItemType value)
        {
            ((GridSummaryItem) target).SummaryType = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContextMenuStrip(object target, object value)
        {
            ((Control) target).ContextMenuStrip = (ContextMenuStrip) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(object target, DockStyle value)
        {
            ((Control) target).Dock = value;
        }

        /// <summary>
        /// Once SetDock gives a Dock style other than None, docking decides the control's bounds
        /// and this location no longer matters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object target, System.Drawing.Point value)
        {
            ((Control) target).Location = value;
        }

        /// <summary>
        /// The cast to BaseView lets any grid view type become the main view. SetViewGridControl
        /// links a view back to its grid from the other side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMainView(object target, object value)
        {
            ((GridControl) target).MainView = (DevExpress.XtraGrid.Views.Base.BaseView) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control) target).Name = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object target, Size value)
        {
            ((Control) target).Size = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object target, int value)
        {
            ((Control) target).TabIndex = value;
        }

        /// <summary>
        /// Returns the grid's view repository, typed as object, as the target for AddViewRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetViewCollection(object target)
        {
            return ((GridControl) target).ViewCollection;
        }

        /// <summary>
        /// Array covariance lets a GridView[] pass the cast to BaseView[]. An array of any other
        /// element type throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddViewRange(object target, object value)
        {
            ((ViewRepositoryCollection) target).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[]) value);
        }

        /// <summary>
        /// Returns the strip's item collection for AddToolStripItemRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object target)
        {
            return ((ToolStrip) target).Items;
        }

        /// <summary>
        /// Takes an array typed as ToolStripItem[] or an array of a derived item type. A null array
        /// fails inside AddRange rather than at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemRange(object target, object value)
        {
            ((ToolStripItemCollection) target).AddRange((ToolStripItem[]) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object target, object value)
        {
            ((ToolStripItem) target).Name = (string) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object target, Size value)
        {
            ((ToolStripItem) target).Size = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object target, object value)
        {
            ((ToolStripItem) target).Text = (string) value;
        }

        /// <summary>
        /// Returns the view's column collection. AddColumnRange casts it to GridColumnCollection,
        /// which a grid view's Columns satisfies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetViewColumns(object target)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView) target).Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object target, object value)
        {
            ((GridColumnCollection) target).AddRange((GridColumn[]) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetViewGridControl(object target, object value)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView) target).GridControl = (GridControl) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetViewName(object target, object value)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView) target).Name = (string) value;
        }

        /// <summary>
        /// Returns the selection options object that SetMultiSelect acts on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOptionsSelection(object target)
        {
            return ((GridView) target).OptionsSelection;
        }

        /// <summary>
        /// When true, the view lets the user select several rows at once instead of only the
        /// focused one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object target, bool value)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection) target).MultiSelect = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOptionsView(object target)
        {
            return ((GridView) target).OptionsView;
        }

        /// <summary>
        /// When true, columns stretch to fill the view, so the widths from SetColumnWidth become
        /// relative rather than fixed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoWidth(object target, bool value)
        {
            ((GridOptionsView) target).ColumnAutoWidth = value;
        }

        /// <summary>
        /// The footer row is where column summaries set through SetSummaryType appear. Without it
        /// they are computed but not displayed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowFooter(object target, bool value)
        {
            ((GridOptionsView) target).ShowFooter = value;
        }

        /// <summary>
        /// Toggles the panel above the column headers where columns can be dropped to group rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowGroupPanel(object target, bool value)
        {
            ((GridOptionsView) target).ShowGroupPanel = value;
        }

        /// <summary>
        /// Event helpers like this one add a subscriber on every call, so adding the same handler
        /// twice makes it run twice per double-click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddViewDoubleClick(object target, object value)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView) target).DoubleClick += (EventHandler) value;
        }

        /// <summary>
        /// As with text options, DevExpress uses this font only while SetUseFont has set UseFont to
        /// true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceFont(object target, object value)
        {
            ((AppearanceObject) target).Font = (Font) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseFont(object target, bool value)
        {
            ((AppearanceOptions) target).UseFont = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object target, object value)
        {
            ((Control) target).Text = (string) value;
        }

        /// <summary>
        /// When true, pressing Enter in the editor moves focus to the next control in tab order,
        /// which follows the values given through SetTabIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnterMoveNextControl(object target, bool value)
        {
            ((TextEdit) target).EnterMoveNextControl = value;
        }

        /// <summary>
        /// Returns a repository button edit's button collection for AddEditorButtonRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditorButtons(object target)
        {
            return ((RepositoryItemButtonEdit) target).Buttons;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditorButtonRange(object target, object value)
        {
            ((EditorButtonCollection) target).AddRange((EditorButton[]) value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipItemText(object target, object value)
        {
            ((ToolTipItem) target).Text = (string) value;
        }

        /// <summary>
        /// Returns a SuperToolTip's item list, the target for AddToolTipItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSuperToolTipItems(object target)
        {
            return ((SuperToolTip) target).Items;
        }

        /// <summary>
        /// Returns the index that Add assigns to the new item, so the first item added to an empty
        /// list gets 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToolTipItem(object target, object value)
        {
            return ((ToolTipItemCollection) target).Add((BaseToolTipItem) value);
        }

        /// <summary>
        /// Attaches the assembled tooltip, whose items and text were set through the tooltip
        /// helpers, to a DevExpress control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSuperTip(object target, object value)
        {
            ((BaseControl) target).SuperTip = (SuperToolTip) value;
        }

        /// <summary>
        /// EditValueChanged also fires when SetEditValue changes the value in code. A handler
        /// attached first therefore sees the initial assignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditValueChanged(object target, object value)
        {
            ((BaseEdit) target).EditValueChanged += (EventHandler) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClick(object target, object value)
        {
            ((Control) target).Click += (EventHandler) value;
        }

        /// <summary>
        /// Returns the resource as object. SetButtonImage casts it to Image, so that resource call
        /// must yield an Image or the later cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAddImage()
        {
            return Resources.XKDRxfW9ls();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object target, object value)
        {
            ((SimpleButton) target).Image = (Image) value;
        }

        /// <summary>
        /// Returns the child collection as object for AddControl. GetFormControls does the same
        /// with a form as target.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object target)
        {
            return ((Control) target).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object target, object value)
        {
            ((Control.ControlCollection) target).Add((Control) value);
        }

        /// <summary>
        /// Uses DefaultBoolean, so Default is a third state distinct from True and False.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowHtmlText(object target, DefaultBoolean value)
        {
            ((SuperToolTip) target).AllowHtmlText = value;
        }

        /// <summary>
        /// EditValue takes the boxed value as is, with no conversion in this helper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditValue(object target, object value)
        {
            ((BaseEdit) target).EditValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowNullInput(object target, DefaultBoolean value)
        {
            ((RepositoryItemTextEdit) target).AllowNullInput = value;
        }

        /// <summary>
        /// Repository items share the FormatInfo type with columns, so SetFormatType and
        /// SetFormatString work on this result as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRepositoryDisplayFormat(object target)
        {
            return ((RepositoryItem) target).DisplayFormat;
        }

        /// <summary>
        /// Returns the text editor's mask settings, the target for SetEditMask.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRepositoryMask(object target)
        {
            return ((RepositoryItemTextEdit) target).Mask;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditMask(object target, object value)
        {
            ((DevExpress.XtraEditors.Mask.MaskProperties) target).EditMask = (string) value;
        }

        /// <summary>
        /// Sets how many rows the checked combo's drop-down shows before scrolling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownRows(object target, int value)
        {
            ((RepositoryItemCheckedComboBoxEdit) target).DropDownRows = value;
        }

        /// <summary>
        /// Precision sets how many digits after the decimal point the calculator editor keeps.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalcPrecision(object target, int value)
        {
            ((RepositoryItemCalcEdit) target).Precision = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckEditCaption(object target, object value)
        {
            ((RepositoryItemCheckEdit) target).Caption = (string) value;
        }

        /// <summary>
        /// CheckedChanged fires when SetChecked changes the state. Whether this subscription comes
        /// before or after SetChecked decides if the handler sees the initial value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChanged(object target, object value)
        {
            ((CheckEdit) target).CheckedChanged += (EventHandler) value;
        }

        /// <summary>
        /// AutoScaleDimensions records the design-time measure. Under Font scaling, a design value
        /// of 6 by 13 and a current font of 7 by 15 scale widths by 7/6, about 1.17.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object target, System.Drawing.SizeF value)
        {
            ((ContainerControl) target).AutoScaleDimensions = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object target, System.Windows.Forms.AutoScaleMode value)
        {
            ((ContainerControl) target).AutoScaleMode = value;
        }

        /// <summary>
        /// ClientSize covers the area inside the border and title bar, so the outer window ends up
        /// larger than this value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, Size value)
        {
            ((Form) target).ClientSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormControls(object target)
        {
            return ((Control) target).Controls;
        }

        /// <summary>
        /// Uses the same cast and property as SetControlName. A form passes because Form derives
        /// from Control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormName(object target, object value)
        {
            ((Control) target).Name = (string) value;
        }

        /// <summary>
        /// StartPosition is read when the form is first shown, so it must be set before
        /// ShowDialogOf.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object target, FormStartPosition value)
        {
            ((Form) target).StartPosition = value;
        }

        /// <summary>
        /// Load fires once, after construction and before the form first appears.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object target, object value)
        {
            ((Form) target).Load += (EventHandler) value;
        }

        /// <summary>
        /// Closes an ISupportInitialize batch. Grids and views hold back applying their settings
        /// until EndInit runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInit(object target)
        {
            ((ISupportInitialize) target).EndInit();
        }

        /// <summary>
        /// True applies pending layout at once. False keeps it pending, which is what
        /// PerformControlLayout then settles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((Control) target).ResumeLayout(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control) target).PerformLayout();
        }

        /// <summary>
        /// Counterpart of SuspendFormLayout. Passing true lays the form out immediately once the
        /// suspension count drops to zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool value)
        {
            ((XtraForm) target).ResumeLayout(value);
        }

        /// <summary>
        /// Casts to this form's own type, so only a dlgMoneyList target works. Both dates go to
        /// SetDate unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void QueryByDateRange(object target, DateTime start, DateTime end)
        {
            ((dlgMoneyList) target).SetDate(start, end);
        }

        /// <summary>
        /// ShowDialog blocks the caller until the form closes and returns the DialogResult it
        /// closed with.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowDialogOf(object target)
        {
            return ((Form) target).ShowDialog();
        }

        /// <summary>
        /// Takes no target and returns nothing; its whole effect lies in the single static call it
        /// forwards to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            dibDlDuDQjY38yJZBn.l0iXGyVbaluT7nnMkm.gG2HWavzYlRER();
        }

        /// <summary>
        /// DevFunc.InitGrid needs a GridView, so a target that is only a BaseView fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitGrid(object target)
        {
            DevFunc.InitGrid((GridView) target);
        }

        /// <summary>
        /// CustomDrawCell is raised for each cell as it paints, so the handler runs many times per
        /// repaint.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCustomDrawCell(object target, object value)
        {
            ((GridView) target).CustomDrawCell += (DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler) value;
        }

        /// <summary>
        /// The integer goes to an external resolver for a RuntimeTypeHandle. GetTypeFromHandle then
        /// turns that handle into a Type, which can feed GetEnumValues.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle GetTypeHandle(int token)
        {
            return dviXaKr4QDj7AXBnEB.OM1PXUc8ByqGuSUTGe.KORHWaf9iUq6g(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        /// <summary>
        /// Enum.GetValues returns an Array sorted by the unsigned magnitude of the underlying
        /// values, not in declaration order. It throws ArgumentException for a non-enum type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumValues(Type enumType)
        {
            return Enum.GetValues(enumType);
        }

        /// <summary>
        /// Returns the checked combo's item collection for AddCheckedComboItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCheckedComboItems(object target)
        {
            return ((RepositoryItemCheckedComboBoxEdit) target).Items;
        }

        /// <summary>
        /// Each item carries its value, display text, initial check state and enabled flag. The
        /// returned int is the new item's index.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddCheckedComboItem(object target, object value, object description, System.Windows.Forms.CheckState state, bool enabled)
        {
            return ((CheckedListBoxItemCollection) target).Add(value, (string) description, state, enabled);
        }

        /// <summary>
        /// Forwards the column to ThisPublic.SetColumnDateTime; it adds only the GridColumn cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDateTime(object target)
        {
            ThisPublic.SetColumnDateTime((GridColumn) target);
        }

        /// <summary>
        /// The operator and cash-type helpers both need a ComboBoxEdit target and forward it to
        /// ThisPublic.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitOperatorCombo(object target)
        {
            ThisPublic.InitOperatorComboInfo((ComboBoxEdit) target);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitCashTypeCombo(object target)
        {
            ThisPublic.InitCashTypeComboInfo((ComboBoxEdit) target);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChecked(object target, bool value)
        {
            ((CheckEdit) target).Checked = value;
        }

        /// <summary>
        /// Returns the shared DevColumnConfig.Instance as object, as the first argument for
        /// InitGridColumnConfig.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnConfig()
        {
            return DevColumnConfig.Instance;
        }

        /// <summary>
        /// Returns the control's Name as object, which fits the string name parameter of
        /// InitGridColumnConfig.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlName(object target)
        {
            return ((Control) target).Name;
        }

        /// <summary>
        /// Casts each argument before the call. A null view, menu or name passes its cast, and only
        /// the config must be non-null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitGridColumnConfig(object config, object view, object menu, object name)
        {
            ((DevColumnConfig) config).InitGridColumnConfig((DevExpress.XtraGrid.Views.Base.BaseView) view, (ContextMenuStrip) menu, (string) name);
        }

        /// <summary>
        /// Returns the shared HelpManager.Instance as object for AddHelp.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHelpManager()
        {
            return HelpManager.Instance;
        }

        /// <summary>
        /// Only the manager is cast. The target reaches HelpManager.Add as object together with the
        /// chosen HelpType.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddHelp(object manager, object target, HelpType htType)
        {
            ((HelpManager) manager).Add(target, htType);
        }
    }
}
