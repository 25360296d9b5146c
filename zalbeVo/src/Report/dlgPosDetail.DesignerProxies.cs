/*
 * Static proxy helpers for the dlgPosDetail form. Most take untyped object arguments, cast them to
 * one WinForms or DevExpress type, and then read a property, set a property, add to a collection
 * or attach an event handler. Because the cast alone fixes the accepted type, a wrong argument
 * throws InvalidCastException inside the helper rather than failing to compile at the call site.
 * Chained in order, they cover form construction: suspend layout, configure editors, tool strip,
 * grid view and columns, add controls, end component initialisation and resume layout. The rest
 * show the dialog, run shared grid and combo setup routines, build checked-combo items from enum
 * values, and read grid data rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

using ZalneNex;
using ZalneNex.Interface;
using ZalneNex.Dev;
using ZalneNex.Utility;
using ZalneNex.Db;
using zalbeVo.Data;

namespace zalbeVo.Report
{
    public partial class dlgPosDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region 组件
        /// <summary>
        /// Returns the editor's Properties object as object, so later setters such as
        /// SetCheckedComboDropDownRows can configure it. It does not return the editor itself.
        /// </summary>
        internal static object GetCheckedComboProperties(object e) => ((DevExpress.XtraEditors.CheckedComboBoxEdit)e).Properties;
        internal static object GetDateEditProperties(object e) => ((DevExpress.XtraEditors.DateEdit)e).Properties;
        /// <summary>
        /// Casts to RepositoryItemDateEdit, not DateEdit. The caller must pass the Properties value
        /// returned by GetDateEditProperties; passing the DateEdit control throws.
        /// </summary>
        internal static object GetVistaTimeProperties(object e) => ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)e).VistaTimeProperties;
        internal static object GetTextEditProperties(object e) => ((DevExpress.XtraEditors.TextEdit)e).Properties;
        /// <summary>
        /// Pairs with ResumeFormLayout below. Layout stays suspended between the two calls, so
        /// every child added and resized in between is laid out once, at resume time.
        /// </summary>
        internal static void SuspendFormLayout(object e) => ((DevExpress.XtraEditors.XtraForm)e).SuspendLayout();
        internal static object GetToolStripItems(object e) => ((System.Windows.Forms.ToolStrip)e).Items;
        /// <summary>
        /// The argument must be the collection from GetToolStripItems. The second argument must be
        /// an array whose runtime element type is ToolStripItem or a derived type; an object[]
        /// fails the cast even when every element is a ToolStripItem.
        /// </summary>
        internal static void AddToolStripItems(object e, object m) => ((System.Windows.Forms.ToolStripItemCollection)e).AddRange((System.Windows.Forms.ToolStripItem[])m);
        /// <summary>
        /// The (string) cast accepts null but throws for any other non-string value. The other
        /// string-taking setters in this file follow the same rule.
        /// </summary>
        internal static void SetControlName(object e, object m) => ((System.Windows.Forms.Control)e).Name = (string)m;
        internal static void SetControlSize(object e, System.Drawing.Size m) => ((System.Windows.Forms.Control)e).Size = m;
        internal static void SetToolStripItemName(object e, object m) => ((System.Windows.Forms.ToolStripItem)e).Name = (string)m;
        internal static void SetToolStripItemSize(object e, System.Drawing.Size m) => ((System.Windows.Forms.ToolStripItem)e).Size = m;
        internal static void SetToolStripItemText(object e, object m) => ((System.Windows.Forms.ToolStripItem)e).Text = (string)m;
        /// <summary>
        /// Returns the ControlCollection. AddControl expects that collection, not the parent
        /// control.
        /// </summary>
        internal static object GetControls(object e) => ((System.Windows.Forms.Control)e).Controls;
        internal static void AddControl(object e, object m) => ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)m);
        internal static void SetDock(object e, System.Windows.Forms.DockStyle m) => ((System.Windows.Forms.Control)e).Dock = m;
        internal static void SetLocation(object e, System.Drawing.Point m) => ((System.Windows.Forms.Control)e).Location = m;
        internal static void SetTabIndex(object e, int m) => ((System.Windows.Forms.Control)e).TabIndex = m;
        internal static void SetText(object e, object m) => ((System.Windows.Forms.Control)e).Text = (string)m;
        internal static void SetEnterMoveNextControl(object e, bool m) => ((DevExpress.XtraEditors.TextEdit)e).EnterMoveNextControl = m;
        /// <summary>
        /// Buttons belong to the repository item, so the argument is a Properties object.
        /// AddEditorButtons then needs an EditorButton[] array.
        /// </summary>
        internal static object GetEditorButtons(object e) => ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).Buttons;
        internal static void AddEditorButtons(object e, object m) => ((DevExpress.XtraEditors.Controls.EditorButtonCollection)e).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])m);
        internal static void SetComboDropDownRows(object e, int m) => ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)e).DropDownRows = m;
        internal static void SetToolTipItemText(object e, object m) => ((DevExpress.Utils.ToolTipItem)e).Text = (string)m;
        internal static object GetSuperToolTipItems(object e) => ((DevExpress.Utils.SuperToolTip)e).Items;
        /// <summary>
        /// Returns the index that the new item received in the SuperToolTip's item collection.
        /// SetSuperTip attaches the finished tooltip to a control.
        /// </summary>
        internal static int AddToolTipItem(object e, object m) => ((DevExpress.Utils.ToolTipItemCollection)e).Add((DevExpress.Utils.BaseToolTipItem)m);
        internal static void SetSuperTip(object e, object m) => ((DevExpress.XtraEditors.BaseControl)e).SuperTip = (DevExpress.Utils.SuperToolTip)m;
        /// <summary>
        /// Uses +=, so calling this twice with the same handler makes it run twice for each change.
        /// The other Add* event helpers behave the same way.
        /// </summary>
        internal static void AddEditValueChanged(object e, object m) => ((DevExpress.XtraEditors.BaseEdit)e).EditValueChanged += (System.EventHandler)m;
        internal static void SetCheckedComboDropDownRows(object e, int m) => ((DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit)e).DropDownRows = m;
        internal static void SetAllowHtmlText(object e, DevExpress.Utils.DefaultBoolean m) => ((DevExpress.Utils.SuperToolTip)e).AllowHtmlText = m;
        internal static void SetEditValue(object e, object m) => ((DevExpress.XtraEditors.BaseEdit)e).EditValue = m;
        internal static void SetAllowNullInput(object e, DevExpress.Utils.DefaultBoolean m) => ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e).AllowNullInput = m;
        /// <summary>
        /// The returned FormatInfo is configured through SetFormatType and SetFormatString.
        /// </summary>
        internal static object GetRepositoryDisplayFormat(object e) => ((DevExpress.XtraEditors.Repository.RepositoryItem)e).DisplayFormat;
        internal static void SetFormatString(object e, object m) => ((DevExpress.Utils.FormatInfo)e).FormatString = (string)m;
        internal static void SetFormatType(object e, DevExpress.Utils.FormatType m) => ((DevExpress.Utils.FormatInfo)e).FormatType = m;
        /// <summary>
        /// Returns the MaskProperties whose EditMask is set by SetEditMask.
        /// </summary>
        internal static object GetMask(object e) => ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e).Mask;
        internal static void SetEditMask(object e, object m) => ((DevExpress.XtraEditors.Mask.MaskProperties)e).EditMask = (string)m;
        internal static void SetNullText(object e, object m) => ((DevExpress.XtraEditors.Repository.RepositoryItem)e).NullText = (string)m;
        internal static void AddClick(object e, object m) => ((System.Windows.Forms.Control)e).Click += (System.EventHandler)m;
        /// <summary>
        /// Takes no argument and returns the image from the project's resources as object.
        /// SetButtonImage casts it back to Image.
        /// </summary>
        internal static object GetButtonImage() => zalbeVo.Properties.Resources.XKDRxfW9ls();
        internal static void SetButtonImage(object e, object m) => ((DevExpress.XtraEditors.SimpleButton)e).Image = (System.Drawing.Image)m;
        internal static object GetViewColumns(object e) => ((DevExpress.XtraGrid.Views.Base.ColumnView)e).Columns;
        /// <summary>
        /// The argument must be the collection from GetViewColumns, and the second argument a
        /// GridColumn[] array.
        /// </summary>
        internal static void AddGridColumns(object e, object m) => ((DevExpress.XtraGrid.Columns.GridColumnCollection)e).AddRange((DevExpress.XtraGrid.Columns.GridColumn[])m);
        /// <summary>
        /// Binds the view to its grid control. SetMainView and AddViews below register it on the
        /// grid side.
        /// </summary>
        internal static void SetViewGridControl(object e, object m) => ((DevExpress.XtraGrid.Views.Base.BaseView)e).GridControl = (DevExpress.XtraGrid.GridControl)m;
        internal static void SetViewName(object e, object m) => ((DevExpress.XtraGrid.Views.Base.BaseView)e).Name = (string)m;
        /// <summary>
        /// Returns the selection options object that SetMultiSelect expects.
        /// </summary>
        internal static object GetOptionsSelection(object e) => ((DevExpress.XtraGrid.Views.Grid.GridView)e).OptionsSelection;
        internal static void SetMultiSelect(object e, bool m) => ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)e).MultiSelect = m;
        /// <summary>
        /// Returns the GridOptionsView object used by the auto-width, footer and group-panel
        /// setters.
        /// </summary>
        internal static object GetOptionsView(object e) => ((DevExpress.XtraGrid.Views.Grid.GridView)e).OptionsView;
        internal static void SetColumnAutoWidth(object e, bool m) => ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ColumnAutoWidth = m;
        /// <summary>
        /// The footer row is where the summaries set through SetSummaryType are displayed.
        /// </summary>
        internal static void SetShowFooter(object e, bool m) => ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ShowFooter = m;
        internal static void SetShowGroupPanel(object e, bool m) => ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ShowGroupPanel = m;
        internal static void AddViewDoubleClick(object e, object m) => ((DevExpress.XtraGrid.Views.Base.BaseView)e).DoubleClick += (System.EventHandler)m;
        internal static void SetColumnCaption(object e, object m) => ((DevExpress.XtraGrid.Columns.GridColumn)e).Caption = (string)m;
        internal static object GetColumnDisplayFormat(object e) => ((DevExpress.XtraGrid.Columns.GridColumn)e).DisplayFormat;
        internal static void SetColumnFieldName(object e, object m) => ((DevExpress.XtraGrid.Columns.GridColumn)e).FieldName = (string)m;
        internal static void SetColumnName(object e, object m) => ((DevExpress.XtraGrid.Columns.GridColumn)e).Name = (string)m;
        /// <summary>
        /// Returns the column's footer summary item, which SetSummaryDisplayFormat and
        /// SetSummaryType configure.
        /// </summary>
        internal static object GetColumnSummaryItem(object e) => ((DevExpress.XtraGrid.Columns.GridColumn)e).SummaryItem;
        internal static void SetSummaryDisplayFormat(object e, object m) => ((DevExpress.XtraGrid.GridSummaryItem)e).DisplayFormat = (string)m;
        internal static void SetSummaryType(object e, DevExpress.Data.SummaryItemType m) => ((DevExpress.XtraGrid.GridSummaryItem)e).SummaryType = m;
        internal static void SetColumnVisible(object e, bool m) => ((DevExpress.XtraGrid.Columns.GridColumn)e).Visible = m;
        /// <summary>
        /// VisibleIndex places the column among the visible ones; SetColumnVisible controls whether
        /// it is shown at all.
        /// </summary>
        internal static void SetColumnVisibleIndex(object e, int m) => ((DevExpress.XtraGrid.Columns.GridColumn)e).VisibleIndex = m;
        internal static void SetColumnWidth(object e, int m) => ((DevExpress.XtraGrid.Columns.GridColumn)e).Width = m;
        internal static object GetAppearanceCell(object e) => ((DevExpress.XtraGrid.Columns.GridColumn)e).AppearanceCell;
        /// <summary>
        /// Casts to AppearanceObjectEx, matching the type of the cell appearance from
        /// GetAppearanceCell. The header appearance goes through GetAppearanceOptions, which casts
        /// to AppearanceObject.
        /// </summary>
        internal static object GetAppearanceExOptions(object e) => ((DevExpress.Utils.AppearanceObjectEx)e).Options;
        /// <summary>
        /// UseTextOptions must be true for the HAlignment set through GetTextOptions and
        /// SetHAlignment to take effect.
        /// </summary>
        internal static void SetUseTextOptions(object e, bool m) => ((DevExpress.Utils.AppearanceOptions)e).UseTextOptions = m;
        internal static object GetTextOptions(object e) => ((DevExpress.Utils.AppearanceObject)e).TextOptions;
        internal static void SetHAlignment(object e, DevExpress.Utils.HorzAlignment m) => ((DevExpress.Utils.TextOptions)e).HAlignment = m;
        internal static object GetAppearanceHeader(object e) => ((DevExpress.XtraGrid.Columns.GridColumn)e).AppearanceHeader;
        internal static object GetAppearanceOptions(object e) => ((DevExpress.Utils.AppearanceObject)e).Options;
        internal static void SetContextMenuStrip(object e, object m) => ((System.Windows.Forms.Control)e).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)m;
        internal static void SetMainView(object e, object m) => ((DevExpress.XtraGrid.GridControl)e).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)m;
        internal static object GetViewCollection(object e) => ((DevExpress.XtraGrid.GridControl)e).ViewCollection;
        /// <summary>
        /// The argument must be the grid's ViewCollection from GetViewCollection, and the second
        /// argument a BaseView[] array.
        /// </summary>
        internal static void AddViews(object e, object m) => ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)e).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])m);
        /// <summary>
        /// Together with SetAutoScaleMode, these are the values the form scales from when it runs
        /// at a different font or DPI.
        /// </summary>
        internal static void SetAutoScaleDimensions(object e, System.Drawing.SizeF m) => ((System.Windows.Forms.ContainerControl)e).AutoScaleDimensions = m;
        internal static void SetAutoScaleMode(object e, System.Windows.Forms.AutoScaleMode m) => ((System.Windows.Forms.ContainerControl)e).AutoScaleMode = m;
        internal static void SetClientSize(object e, System.Drawing.Size m) => ((System.Windows.Forms.Form)e).ClientSize = m;
        internal static object GetFormControls(object e) => ((System.Windows.Forms.Control)e).Controls;
        internal static void SetFormName(object e, object m) => ((System.Windows.Forms.Control)e).Name = (string)m;
        internal static void SetStartPosition(object e, System.Windows.Forms.FormStartPosition m) => ((System.Windows.Forms.Form)e).StartPosition = m;
        internal static void AddLoad(object e, object m) => ((System.Windows.Forms.Form)e).Load += (System.EventHandler)m;
        /// <summary>
        /// Resumes layout on a plain Control. The form itself goes through ResumeFormLayout, which
        /// casts to XtraForm.
        /// </summary>
        internal static void ResumeControlLayout(object e, bool m) => ((System.Windows.Forms.Control)e).ResumeLayout(m);
        /// <summary>
        /// Completes ISupportInitialize setup for a component such as the grid or a repository item
        /// that began initialisation earlier in construction.
        /// </summary>
        internal static void EndInit(object e) => ((System.ComponentModel.ISupportInitialize)e).EndInit();
        /// <summary>
        /// Forces a layout pass after layout was resumed without one being performed.
        /// </summary>
        internal static void PerformControlLayout(object e) => ((System.Windows.Forms.Control)e).PerformLayout();
        internal static void ResumeFormLayout(object e, bool m) => ((DevExpress.XtraEditors.XtraForm)e).ResumeLayout(m);
        #endregion
        /// <summary>
        /// Opens the form modally, blocking the caller until the form closes, and returns the
        /// DialogResult it was closed with.
        /// </summary>
        internal static System.Windows.Forms.DialogResult ShowFormDialog(object e) => ((System.Windows.Forms.Form)e).ShowDialog();
        internal static void InitializeRuntime() => dibDlDuDQjY38yJZBn.l0iXGyVbaluT7nnMkm.gG2HWavzYlRER();
        /// <summary>
        /// Applies the shared grid defaults from DevFunc to the given GridView.
        /// </summary>
        internal static void InitGrid(object e) => ZalneNex.Dev.DevFunc.InitGrid((DevExpress.XtraGrid.Views.Grid.GridView)e);
        internal static void InitOperatorCombo(object e) => zalbeVo.Data.ThisPublic.InitOperatorComboInfo((DevExpress.XtraEditors.ComboBoxEdit)e);
        internal static void InitGoodsTypeCombo(object e) => zalbeVo.Data.ThisPublic.InitGoodsTypeInfo_Sale((DevExpress.XtraEditors.ComboBoxEdit)e);
        /// <summary>
        /// Forwards the nID value to InitCustomerInfo together with the combo box to fill.
        /// </summary>
        internal static void InitCustomerCombo(object e, long nID) => zalbeVo.Data.ThisPublic.InitCustomerInfo((DevExpress.XtraEditors.ComboBoxEdit)e, nID);
        /// <summary>
        /// Returns a RuntimeTypeHandle for an integer token. GetTypeFromHandle turns that handle
        /// into a Type, and GetEnumValues lists that type's values.
        /// </summary>
        internal static System.RuntimeTypeHandle ResolveTypeHandle(int token) => dviXaKr4QDj7AXBnEB.OM1PXUc8ByqGuSUTGe.KORHWaf9iUq6g(token);
        internal static System.Type GetTypeFromHandle(System.RuntimeTypeHandle e) => System.Type.GetTypeFromHandle(e);
        /// <summary>
        /// Enum.GetValues throws ArgumentException when the Type is not an enum. The Array is
        /// returned as object.
        /// </summary>
        internal static object GetEnumValues(System.Type e) => System.Enum.GetValues(e);
        internal static object GetCheckedComboItems(object e) => ((DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit)e).Items;
        /// <summary>
        /// Adds a checked item with its value, its display text as a string, its initial CheckState
        /// and an enabled flag, and returns the item's index.
        /// </summary>
        internal static int AddCheckedItem(object e, object m, object o, System.Windows.Forms.CheckState @as, bool au) => ((DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection)e).Add(m, (string)o, @as, au);
        /// <summary>
        /// Returns the shared DevColumnConfig instance, which InitGridColumnConfig expects as its
        /// first argument.
        /// </summary>
        internal static object GetColumnConfig() => ZalneNex.Dev.DevColumnConfig.Instance;
        internal static object GetControlName(object e) => ((System.Windows.Forms.Control)e).Name;
        /// <summary>
        /// Takes the config, a view, a context menu strip and a string key. GetControlName returns
        /// a control's Name as object in the shape this last parameter needs.
        /// </summary>
        internal static void InitGridColumnConfig(object e, object m, object o, object @as) => ((ZalneNex.Dev.DevColumnConfig)e).InitGridColumnConfig((DevExpress.XtraGrid.Views.Base.BaseView)m, (System.Windows.Forms.ContextMenuStrip)o, (string)@as);
        /// <summary>
        /// Reads the row handle from a custom-draw event, which GetViewDataRow uses to look up the
        /// underlying data row.
        /// </summary>
        internal static int GetRowHandle(object e) => ((DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs)e).RowHandle;
        internal static object GetViewDataRow(object e, int m) => ((DevExpress.XtraGrid.Views.Base.ColumnView)e).GetDataRow(m);
        /// <summary>
        /// Returns the shared HelpManager instance.
        /// </summary>
        internal static object GetHelpManager() => ZalneNex.Utility.HelpManager.Instance;
    }
}
