/*
 * Wraps single operations on DevExpress and Windows Forms objects, the data layer and the
 * application's shared instances in static methods of the dialog. Each wrapper reads or writes one
 * property, subscribes one event handler, or forwards one call with its arguments unchanged. The
 * attributed wrappers are marked NoInlining, so each stays a separate call when compiled to native
 * code. Several take or return object, so callers cast results back, and a plain cast to the wrong
 * type throws InvalidCastException. The wrappers keep no state of their own, and the three event
 * handlers at the end pass editor events on to the dialog's pricing, change and line-adding
 * methods.
 */
namespace zalbeVo.POS
{
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Container;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using ZalneNex.Dev;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using zalbeVo.Data;
    using zalbeVo.Temp;

    public partial class dlgMultiSale : dlgBaseAddEdit
    {
        // Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipAllowHtmlText(SuperToolTip toolTip, DefaultBoolean value)
        {
            // DefaultBoolean has three states; Default leaves the decision to the library's global
            // setting instead of forcing HTML text on or off.
            toolTip.AllowHtmlText = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyDownHandler(Control control, KeyEventHandler handler)
        {
            // Event subscription with += appends, so wiring the same handler twice makes it run
            // twice per key press; the same holds for every Add*Handler wrapper below.
            control.KeyDown += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditValue(BaseEdit edit, object value)
        {
            // Assigning EditValue can raise EditValueChanged on that editor, so handlers attached
            // through AddEditValueChangedHandler may run inside this call.
            edit.EditValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnterMoveNextControl(TextEdit edit, bool value)
        {
            // With EnterMoveNextControl true, pressing Enter in the editor moves focus to the next
            // control in tab order, after any KeyDown handler has seen the key.
            edit.EnterMoveNextControl = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPrecision(RepositoryItemCalcEdit item, int value)
        {
            // Precision sets how many decimal places the calculator editor works with, e.g. 2 for
            // two digits after the point.
            item.Precision = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditValueChangedHandler(BaseEdit edit, EventHandler handler)
        {
            edit.EditValueChanged += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static FormatInfo GetRepositoryItemDisplayFormat(RepositoryItem item)
        {
            // Returns the FormatInfo that SetFormatString and SetFormatType take as their target.
            return item.DisplayFormat;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormatString(FormatInfo format, string value)
        {
            format.FormatString = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormatType(FormatInfo format, FormatType value)
        {
            // FormatType decides how FormatString is read; for example, Numeric with "n2" shows
            // 1234.5 as 1,234.50 in an en-US culture.
            format.FormatType = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLookUpView(RepositoryItemGridLookUpEdit item, GridView view)
        {
            // The assigned view is the grid shown in the drop-down of the lookup editor.
            item.View = view;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusRectStyle(GridView view, DrawFocusRectStyle value)
        {
            view.FocusRectStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetViewName(BaseView view, string name)
        {
            // Sets the view's component name, not any caption shown to the user.
            view.Name = name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static GridOptionsSelection GetOptionsSelection(GridView view)
        {
            // Returns the selection options object that SetEnableAppearanceFocusedCell then
            // changes; the options are set through a get-then-set pair like this.
            return view.OptionsSelection;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnableAppearanceFocusedCell(GridOptionsSelection options, bool value)
        {
            options.EnableAppearanceFocusedCell = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static GridOptionsView GetOptionsView(GridView view)
        {
            return view.OptionsView;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetShowGroupPanel(GridOptionsView options, bool value)
        {
            // False hides the panel above the grid where columns are dragged to group rows.
            options.ShowGroupPanel = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static AppearanceObject GetControlAppearance(BaseStyleControl control)
        {
            return control.Appearance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(Control control, EventHandler handler)
        {
            control.Click += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor2(AppearanceObject appearance, Color value)
        {
            // BackColor2 is the second color of a gradient background and is used together with
            // the first back color.
            appearance.BackColor2 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelAutoSizeMode(LabelControl label, LabelAutoSizeMode value)
        {
            // Decides whether and in which direction the label resizes to fit its text.
            label.AutoSizeMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLeaveHandler(Control control, EventHandler handler)
        {
            // Leave is raised when focus moves from the control to another one.
            control.Leave += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetRedColor()
        {
            return Color.Red;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(AppearanceObject appearance, Color value)
        {
            appearance.ForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseForeColor(AppearanceOptions options, bool value)
        {
            // UseForeColor decides whether this appearance's ForeColor overrides the inherited
            // one.
            options.UseForeColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRepositoryItemReadOnly(RepositoryItem item, bool value)
        {
            // A read-only repository item affects every cell or editor that uses it.
            item.ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContextMenuStrip(Control control, ContextMenuStrip menu)
        {
            // The assigned menu opens when the control is right-clicked.
            control.ContextMenuStrip = menu;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMainView(GridControl grid, BaseView view)
        {
            // The main view is the one the grid displays at its top level.
            grid.MainView = view;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMenuManager(EditorContainer container, IDXMenuManager manager)
        {
            container.MenuManager = manager;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ViewRepositoryCollection GetViewCollection(GridControl grid)
        {
            return grid.ViewCollection;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddViews(ViewRepositoryCollection collection, BaseView[] views)
        {
            // AddRange registers the views with the grid in array order.
            collection.AddRange(views);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ToolStripItemCollection GetToolStripItems(ToolStrip toolStrip)
        {
            return toolStrip.Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(ToolStripItemCollection collection, ToolStripItem[] items)
        {
            // Items are added in array order, which is also the order they appear in the strip.
            collection.AddRange(items);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(ToolStripItem item, string name)
        {
            item.Name = name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(ToolStripItem item, Size size)
        {
            item.Size = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(ToolStripItem item, string text)
        {
            // Text is what the user sees; the name set by SetToolStripItemName is not displayed.
            item.Text = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static GridViewAppearances GetGridAppearance(GridView view)
        {
            return view.Appearance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static AppearanceObject GetHeaderPanelAppearance(GridViewAppearances appearances)
        {
            return appearances.HeaderPanel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static AppearanceObject GetRowAppearance(GridViewAppearances appearances)
        {
            // The Row appearance is the default look of data rows in the view.
            return appearances.Row;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static GridColumnCollection GetColumns(ColumnView view)
        {
            return view.Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumns(GridColumnCollection collection, GridColumn[] columns)
        {
            // Columns are appended in array order; their display order is set by VisibleIndex, not
            // by this order.
            collection.AddRange(columns);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridControl(BaseView view, GridControl grid)
        {
            view.GridControl = grid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnCaption(GridColumn column, string caption)
        {
            // Caption is the header text only; the column's binding comes from FieldName.
            column.Caption = caption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnFieldName(GridColumn column, string fieldName)
        {
            // FieldName must match a field of the data source, such as a DataTable column added
            // through AddTableColumn, or the column shows no bound data.
            column.FieldName = fieldName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(GridColumn column, string name)
        {
            // Sets the component name, distinct from both caption and field name.
            column.Name = name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static OptionsColumn GetOptionsColumn(GridColumn column)
        {
            return column.OptionsColumn;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEdit(OptionsColumn options, bool value)
        {
            // AllowEdit only takes effect while the view itself is editable (see SetEditable).
            options.AllowEdit = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFixedWidth(OptionsColumn options, bool value)
        {
            // A fixed-width column keeps its width when ColumnAutoWidth stretches the other
            // columns.
            options.FixedWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnVisible(GridColumn column, bool value)
        {
            column.Visible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnVisibleIndex(GridColumn column, int value)
        {
            // VisibleIndex gives the position among shown columns, with 0 the left-most; a value
            // of -1 hides the column.
            column.VisibleIndex = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(GridColumn column, int value)
        {
            column.Width = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static AppearanceObjectEx GetAppearanceCell(GridColumn column)
        {
            // Returns the appearance used to draw the column's data cells, whose Options
            // GetAppearanceOptions reads.
            return column.AppearanceCell;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static AppearanceOptions GetAppearanceOptions(AppearanceObjectEx appearance)
        {
            return appearance.Options;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static AppearanceObjectEx GetAppearanceHeader(GridColumn column)
        {
            // Returns the appearance used to draw the column's header.
            return column.AppearanceHeader;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static FormatInfo GetColumnDisplayFormat(GridColumn column)
        {
            return column.DisplayFormat;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckEditCaption(RepositoryItemCheckEdit item, string caption)
        {
            // The caption is the text drawn beside the check box.
            item.Caption = caption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(CheckEdit edit, EventHandler handler)
        {
            edit.CheckedChanged += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStop(BaseEdit edit, bool value)
        {
            // False takes the editor out of the Tab key's focus order.
            edit.TabStop = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormIcon()
        {
            // The resource is returned as object, so the caller casts it to the icon type it
            // needs.
            return global::zalbeVo.Properties.Resources.auXRlXdkXv();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Cursor GetHandCursor()
        {
            return Cursors.Hand;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCursor(Control control, Cursor cursor)
        {
            // The cursor applies while the mouse is over this control only.
            control.Cursor = cursor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(ContainerControl control, SizeF value)
        {
            // AutoScaleDimensions records the size the form was laid out for, so the form scales
            // when the runtime font or DPI differs.
            control.AutoScaleDimensions = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(ContainerControl control, AutoScaleMode value)
        {
            control.AutoScaleMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(Form form, Size size)
        {
            // ClientSize excludes the border and title bar, so the outer form ends up larger.
            form.ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Control.ControlCollection GetControls(Control control)
        {
            return control.Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimizeBox(Form form, bool value)
        {
            // False removes the minimize button from the title bar.
            form.MinimizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(Control control, string name)
        {
            control.Name = name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(Form form, FormStartPosition value)
        {
            // StartPosition only matters when the form is first shown.
            form.StartPosition = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(Form form, EventHandler handler)
        {
            // Load is raised once, before the form is first displayed.
            form.Load += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInit(ISupportInitialize component)
        {
            // EndInit closes a BeginInit block; components defer applying their settings until
            // this call.
            component.EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(Control control, bool performLayout)
        {
            // Passing false resumes layout without running the pending layout at once;
            // PerformControlLayout can run it afterwards.
            control.ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(Control control)
        {
            // Runs the layout logic now, applying any docking and anchoring changes.
            control.PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(XtraForm form, bool performLayout)
        {
            // Same as ResumeControlLayout but typed for the dialog's own form class.
            form.ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForceTextRenderPaint()
        {
            // XPaint is static, so switching its text rendering mode affects every control drawn
            // afterwards in the process, not just this dialog.
            DevExpress.Utils.Paint.XPaint.ForceTextRenderPaint();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditID(dlgBaseAddEdit dialog, long value)
        {
            // EditID is a member of the base dialog class, so any dlgBaseAddEdit can be passed.
            dialog.EditID = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(Form form)
        {
            // ShowDialog is modal and returns only after the form closes, with the result the form
            // set.
            return form.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForceApiPaint()
        {
            // Switches the library's process-wide paint mode back to API painting; it undoes the
            // effect of ForceTextRenderPaint.
            DevExpress.Utils.Paint.XPaint.ForceAPIPaint();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryGoods(GridLookUpEdit edit)
        {
            // Forwards to the shared lookup list instance and returns its result as object.
            return ZalneNex.Dev.TempInstance.DevGridLookUpEditListInstance.GoodsQuery(edit);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryCompany(GridLookUpEdit edit, bool bAllowInputNew, bool bAllowSaveNew, bool bRec, bool bOnlyBatch)
        {
            // The four flags pass through unchanged to the shared lookup list's CompanyQuery.
            return ZalneNex.Dev.TempInstance.DevGridLookUpEditListInstance.CompanyQuery(edit, bAllowInputNew, bAllowSaveNew, bRec, bOnlyBatch);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AttachKeyDownHandler(Control control, KeyEventHandler handler)
        {
            // Does the same as AddKeyDownHandler.
            control.KeyDown += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitGridView(GridView view)
        {
            DevFunc.InitGrid(view);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ColumnViewOptionsBehavior GetOptionsBehavior(GridView view)
        {
            return view.OptionsBehavior;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditable(ColumnViewOptionsBehavior options, bool value)
        {
            // With Editable false no cell in the view can be edited, whatever the columns'
            // AllowEdit says.
            options.Editable = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoWidth(GridOptionsView options, bool value)
        {
            // True shrinks or stretches the columns so that together they fill the view's width.
            options.ColumnAutoWidth = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCellValueChangedHandler(ColumnView view, CellValueChangedEventHandler handler)
        {
            // CellValueChanged is raised after an edited cell value has been posted to the row.
            view.CellValueChanged += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddViewKeyDownHandler(BaseView view, KeyEventHandler handler)
        {
            view.KeyDown += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddButtonClickHandler(ButtonEdit edit, ButtonPressedEventHandler handler)
        {
            // The handler's event arguments identify which of the editor's buttons was pressed.
            edit.ButtonClick += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDoubleClickHandler(Control control, EventHandler handler)
        {
            control.DoubleClick += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataColumnCollection GetTableColumns(DataTable table)
        {
            return table.Columns;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
        {
            // Turns a typeof token handle into a Type, as AddTableColumn needs for the column's
            // data type.
            return Type.GetTypeFromHandle(handle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataColumn AddTableColumn(DataColumnCollection columns, string columnName, Type type)
        {
            // Add throws DuplicateNameException if the table already has a column with that name.
            return columns.Add(columnName, type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(GridControl grid, object dataSource)
        {
            // Setting DataSource rebinds the grid; columns bind to the source's fields through
            // their FieldName.
            grid.DataSource = dataSource;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSaleInfo(long nID)
        {
            return DataCRUD.GetSaleInfo(nID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnConfig()
        {
            // Returns the shared column configuration as object; callers cast it to
            // DevColumnConfig for InitGridColumnConfig.
            return DevColumnConfig.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetControlName(Control control)
        {
            return control.Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitGridColumnConfig(DevColumnConfig config, BaseView view, ContextMenuStrip menu, string name)
        {
            // The name argument is passed through with the view and menu; GetControlName returns a
            // control's Name for it.
            config.InitGridColumnConfig(view, menu, name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Keys GetKeyCode(KeyEventArgs e)
        {
            return e.KeyCode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SendKeyStrokes(string keys)
        {
            // SendKeys.Send posts the keystrokes to the active application in SendKeys syntax; for
            // example "{TAB}" sends one Tab press.
            SendKeys.Send(keys);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHandled(KeyEventArgs e, bool value)
        {
            // Handled set to true stops the key from being processed further by the control.
            e.Handled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHelpManager()
        {
            return ZalneNex.Utility.HelpManager.Instance;
        }

        // Call proxies the other pieces use.
        internal static void FreezeMainForm(object mainForm) { ((Main)mainForm).DoFreeze(); }
        /// <summary>
        /// Returned as object; FreezeMainForm and RefreshMainForms cast it back to Main and throw
        /// InvalidCastException for anything else.
        /// </summary>
        internal static object GetMainForm() { return Main.Instance; }
        /// <summary>
        /// Application.DoEvents processes pending window messages, so other event handlers,
        /// including this dialog's own, can run during the call.
        /// </summary>
        internal void DoEvents() { Application.DoEvents(); }
        /// <summary>
        /// The object must be a Sqlite instance; a transaction begun here is ended by CommitDbTrans
        /// or RollbackDbTrans on the same object.
        /// </summary>
        internal static void BeginDbTrans(object db) { ((ZalneNex.Db.Sqlite)db).BeginTrans(); }
        internal static object GetDataMgr() { return DataMgr.Instance; }
        /// <summary>
        /// Forwards to the lookup list's SaveNewData, so the list must come from an editor set up
        /// by one of the query wrappers.
        /// </summary>
        internal static void SaveLookUpNewData(ZalneNex.Dev.Temp.DevGridLookUpEditList list) { list.SaveNewData(); }
        internal static object GetControlTag(object control) { return ((Control)control).Tag; }
        /// <summary>
        /// Returns the data layer's boolean result unchanged, with the previous customer ID passed
        /// along.
        /// </summary>
        internal static bool SaveSale(zalbeVo.Data.Model.SaleInfo info, long nOldCustomerID) { return DataCRUD.SaveSaleInfo(info, nOldCustomerID); }
        /// <summary>
        /// Undoes the work of the open transaction on this Sqlite object.
        /// </summary>
        internal static void RollbackDbTrans(object db) { ((ZalneNex.Db.Sqlite)db).Rollback(); }
        internal static void ShowWarningMessage(string strMessage) { ZalneNex.Dev.PublicFunc.MsgWarning(strMessage); }
        /// <summary>
        /// Control.Focus returns whether focus moved; that result is discarded here.
        /// </summary>
        internal static void FocusControl(object control) { ((Control)control).Focus(); }
        /// <summary>
        /// Makes the open transaction's changes permanent on this Sqlite object.
        /// </summary>
        internal static void CommitDbTrans(object db) { ((ZalneNex.Db.Sqlite)db).Commit(); }
        /// <summary>
        /// The message arrives as object and is cast to string, so a non-string value throws
        /// InvalidCastException.
        /// </summary>
        internal static void ShowSuccessMessage(object strMessage) { ZalneNex.Dev.PublicFunc.MsgSuccess((string)strMessage); }
        internal static void RefreshMainForms(object mainForm) { ((Main)mainForm).RefreshAllForm(); }
        /// <summary>
        /// Returns the date that dlgSaleDate.Show produces for the given starting date.
        /// </summary>
        internal static DateTime ShowSaleDateDialog(DateTime dtInput) { return dlgSaleDate.Show(dtInput); }
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so a local and a UTC value with
        /// the same ticks count as equal.
        /// </summary>
        internal static bool DateEquals(DateTime a, DateTime b) { return a == b; }
        /// <summary>
        /// Looks goods up by code and ID together and returns the result boxed as object.
        /// </summary>
        internal static object FindGoods(string strNo, long nID) { return DataCRUD.GetGoodsInfo(strNo, nID); }
        /// <summary>
        /// Compares against the empty string only, so null and whitespace such as "  " both return
        /// true.
        /// </summary>
        internal static bool IsNotEmpty(string strInput) { return strInput != ""; }
        internal static object ShowGoodsQuery(string strInput) { return dlgGoodsQuery.Show(strInput); }
        /// <summary>
        /// ErrorText is shown as the editor's validation error for that editor only.
        /// </summary>
        internal static void SetErrorText(object edit, string strError) { ((BaseEdit)edit).ErrorText = strError; }
        /// <summary>
        /// A plain cast to string, so a null text sets null and any non-string throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetText(object control, object text) { ((Control)control).Text = (string)text; }
        /// <summary>
        /// The long is boxed into EditValue, which can raise EditValueChanged and run handlers
        /// wired through AddEditValueChangedHandler.
        /// </summary>
        internal static void SetLongEditValue(object edit, long value) { ((BaseEdit)edit).EditValue = value; }
        /// <summary>
        /// Unboxing requires a boxed decimal exactly, such as ToDecimal's result; a boxed double
        /// throws InvalidCastException.
        /// </summary>
        internal static void SetCalcValue(object edit, object value) { ((CalcEdit)edit).Value = (decimal)value; }
        /// <summary>
        /// The conversion throws OverflowException for NaN, infinity or values outside decimal's
        /// range.
        /// </summary>
        internal static object ToDecimal(double value) { return (decimal)value; }
        /// <summary>
        /// Decimal to double can lose digits; 0.1m becomes the nearest double, not exactly 0.1.
        /// </summary>
        internal static object ToDouble(decimal value) { return Convert.ToDouble(value); }
        internal static object GetCustomerInfo(long nID, string strName) { return DataCRUD.GetCustomerInfo(nID, strName); }
        /// <summary>
        /// The DataRow indexer throws ArgumentException if the table has no column with that name.
        /// </summary>
        internal static void SetRowValue(DataRow row, string strColumn, object value) { row[strColumn] = value; }
        /// <summary>
        /// Returns DBNull.Value, not null, for an empty cell.
        /// </summary>
        internal static object GetRowValue(DataRow row, string strColumn) { return row[strColumn]; }
        /// <summary>
        /// Cast and trim together, so a null text throws NullReferenceException.
        /// </summary>
        internal static string TrimText(object text) { return ((string)text).Trim(); }
        internal static object GetText(object control) { return ((Control)control).Text; }
        /// <summary>
        /// Returns row handles of the selected rows; the array is empty when nothing is selected.
        /// </summary>
        internal static int[] GetSelectedRows(GridView view) { return view.GetSelectedRows(); }
        /// <summary>
        /// Returns the row behind a handle as object; a handle that is not a data row gives no
        /// DataRow.
        /// </summary>
        internal static object GetViewDataRow(GridView view, int nHandle) { return view.GetDataRow(nHandle); }
        /// <summary>
        /// DateTime.Now is local time, not UTC.
        /// </summary>
        internal static DateTime GetNow() { return DateTime.Now; }
        /// <summary>
        /// Only null is replaced; DBNull.Value is not null and passes through unchanged.
        /// </summary>
        internal static object ValueOrDefault(object value, object defValue) { return value ?? defValue; }
        /// <summary>
        /// Writes 单据类型 on the sale info passed in.
        /// </summary>
        internal static void SetPosType(zalbeVo.Data.Model.SaleInfo info, PosType ptType) { info.单据类型 = ptType; }
        /// <summary>
        /// Passes an empty code with the ID and reads 库存数量 from the goods info returned.
        /// </summary>
        internal static double GetStockCount(long nID) { return DataCRUD.GetGoodsInfo("", nID).库存数量; }
        /// <summary>
        /// Does the same as SetText, with the same cast rules.
        /// </summary>
        internal static void SetLabelText(object control, object text) { ((Control)control).Text = (string)text; }
        /// <summary>
        /// String concatenation treats a null part as empty, so "a" + null gives "a".
        /// </summary>
        internal static object ConcatText(string a, string b) { return a + b; }
        internal static void ShowStockWarning(string strMessage) { ZalneNex.Dev.PublicFunc.MsgWarning(strMessage); }
        internal static object GetDataSource(GridControl grid) { return grid.DataSource; }
        /// <summary>
        /// Clears selection for one row handle and leaves other selected rows alone.
        /// </summary>
        internal static void UnselectRow(GridView view, int nHandle) { view.UnselectRow(nHandle); }
        /// <summary>
        /// Converts a visible index into a row handle, the key that SelectRow and
        /// SetFocusedRowHandle expect.
        /// </summary>
        internal static int GetRowHandle(GridView view, int nIndex) { return view.GetRowHandle(nIndex); }
        /// <summary>
        /// Moving the focused row also scrolls the view so that row is shown.
        /// </summary>
        internal static void SetFocusedRowHandle(GridView view, int nHandle) { view.FocusedRowHandle = nHandle; }
        internal static void SelectRow(GridView view, int nHandle) { view.SelectRow(nHandle); }
        internal static void ShowInfoMessage(string strMessage) { ZalneNex.Dev.PublicFunc.MsgInformation(strMessage); }
        /// <summary>
        /// The as-cast gives null when the Tag holds no DevGridLookUpEditList, and calling Reset on
        /// it then throws NullReferenceException.
        /// </summary>
        internal static void ResetLookUpList(GridLookUpEdit edit) { (edit.Tag as ZalneNex.Dev.Temp.DevGridLookUpEditList).Reset(); }
        /// <summary>
        /// Reruns the company query with the same flags and discards its result.
        /// </summary>
        internal static void RequeryCompany(GridLookUpEdit edit, bool bAllowInputNew, bool bAllowSaveNew, bool bRec, bool bOnlyBatch) { QueryCompany(edit, bAllowInputNew, bAllowSaveNew, bRec, bOnlyBatch); }

        // Handlers the load wires: a customer change reprices the lines, a change of the amount
        // received recalculates the change, and Enter in quantity or price adds the goods line.
        private void lueCustomer_EditValueChanged(object sender, EventArgs e) { ApplyCustomerPrice(null); }
        /// <summary>
        /// The handler ignores the event data, so each change of the received amount reruns the
        /// whole change calculation.
        /// </summary>
        private void payEdit_EditValueChanged(object sender, EventArgs e) { CalcChange(); }
        /// <summary>
        /// Handled is never set, so Enter also reaches the editor's own handling, such as moving
        /// focus when EnterMoveNextControl is on; other keys pass through.
        /// </summary>
        private void OnEnterAddGoodsRow(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) AddGoodsRow(); }
    }
}
