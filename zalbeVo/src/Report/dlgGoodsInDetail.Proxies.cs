/*
 * Static forwarding helpers for the form dlgGoodsInDetail: each method takes its target as object,
 * casts it to the WinForms, DevExpress or library type it expects, and then reads a property, sets
 * one, adds to a collection, attaches an event handler or calls a library routine. No helper keeps
 * state; where a target instance is needed it is the first argument, so any code in the partial
 * class can drive controls through these calls. Getters return object so results can be chained,
 * as in GetColumnAppearanceCell, then GetTextOptions, then SetHAlignment. A wrong argument type
 * raises InvalidCastException, and a null target raises NullReferenceException when its member is
 * reached.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using ZalneNex.Interface;

namespace zalbeVo.Report
{
    /// <summary>
    /// 出、入库清单
    /// </summary>
    public partial class dlgGoodsInDetail : XtraForm, IRefresh,IPrint,IExport
    {
        /// <summary>
        /// Setters taking a string value cast m with (string), so a null m is passed on as a null
        /// name, while a non-string m throws InvalidCastException before anything is assigned.
        /// </summary>
        internal static void SetColumnName(object e, object m) {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).Name = (string)m;
        }
        internal static void SetColumnVisible(object e, bool m) {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).Visible = m;
        }
        internal static void SetColumnVisibleIndex(object e, int m) {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).VisibleIndex = m;
        }
        internal static void SetColumnWidth(object e, int m) {
            ((DevExpress.XtraGrid.Columns.GridColumn)e).Width = m;
        }
        /// <summary>
        /// The returned appearance can be passed to GetAppearanceExOptions, whose cast requires
        /// AppearanceObjectEx, or to GetTextOptions, whose cast requires AppearanceObject.
        /// </summary>
        internal static object GetColumnAppearanceCell(object e) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)e).AppearanceCell;
        }
        internal static object GetAppearanceExOptions(object e) {
            return ((DevExpress.Utils.AppearanceObjectEx)e).Options;
        }
        /// <summary>
        /// DevExpress applies text options such as HAlignment only when UseTextOptions is true on
        /// the same appearance, so this call and SetHAlignment are used together.
        /// </summary>
        internal static void SetUseTextOptions(object e, bool m) {
            ((DevExpress.Utils.AppearanceOptions)e).UseTextOptions = m;
        }
        internal static object GetTextOptions(object e) {
            return ((DevExpress.Utils.AppearanceObject)e).TextOptions;
        }
        internal static void SetHAlignment(object e, DevExpress.Utils.HorzAlignment m) {
            ((DevExpress.Utils.TextOptions)e).HAlignment = m;
        }
        internal static object GetColumnAppearanceHeader(object e) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)e).AppearanceHeader;
        }
        internal static object GetAppearanceOptions(object e) {
            return ((DevExpress.Utils.AppearanceObject)e).Options;
        }
        internal static object GetColumnDisplayFormat(object e) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)e).DisplayFormat;
        }
        /// <summary>
        /// FormatString is read in the light of FormatType; for example, with FormatType.Numeric
        /// and "n2", a cell value of 1234.5 is displayed as 1,234.50.
        /// </summary>
        internal static void SetFormatString(object e, object m) {
            ((DevExpress.Utils.FormatInfo)e).FormatString = (string)m;
        }
        internal static void SetFormatType(object e, DevExpress.Utils.FormatType m) {
            ((DevExpress.Utils.FormatInfo)e).FormatType = m;
        }
        /// <summary>
        /// The summary item returned here is configured by SetSummaryType and
        /// SetSummaryDisplayFormat, and is shown in the grid footer only once SetShowFooter(true)
        /// has been applied to the view's options.
        /// </summary>
        internal static object GetColumnSummaryItem(object e) {
            return ((DevExpress.XtraGrid.Columns.GridColumn)e).SummaryItem;
        }
        internal static void SetSummaryDisplayFormat(object e, object m) {
            ((DevExpress.XtraGrid.GridSummaryItem)e).DisplayFormat = (string)m;
        }
        internal static void SetSummaryType(object e, DevExpress.Data.SummaryItemType m) {
            ((DevExpress.XtraGrid.GridSummaryItem)e).SummaryType = m;
        }
        internal static object GetControls(object e) {
            return ((System.Windows.Forms.Control)e).Controls;
        }
        /// <summary>
        /// The first argument must be the ControlCollection returned by GetControls or
        /// GetFormControls, not the control itself, because the cast is to
        /// Control.ControlCollection.
        /// </summary>
        internal static void AddControl(object e, object m) {
            ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)m);
        }
        internal static void SetDock(object e, System.Windows.Forms.DockStyle m) {
            ((System.Windows.Forms.Control)e).Dock = m;
        }
        internal static void SetLocation(object e, System.Drawing.Point m) {
            ((System.Windows.Forms.Control)e).Location = m;
        }
        internal static void SetControlName(object e, object m) {
            ((System.Windows.Forms.Control)e).Name = (string)m;
        }
        internal static void SetControlSize(object e, System.Drawing.Size m) {
            ((System.Windows.Forms.Control)e).Size = m;
        }
        internal static void SetTabIndex(object e, int m) {
            ((System.Windows.Forms.Control)e).TabIndex = m;
        }
        internal static void SetControlText(object e, object m) {
            ((System.Windows.Forms.Control)e).Text = (string)m;
        }
        internal static void SetEnterMoveNextControl(object e, bool m) {
            ((DevExpress.XtraEditors.TextEdit)e).EnterMoveNextControl = m;
        }
        internal static object GetEditorButtons(object e) {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).Buttons;
        }
        /// <summary>
        /// AddRange here, and in AddViews, AddToolStripItems and AddGridColumns, needs an array of
        /// exactly the cast element type, so passing a List or an object[] throws
        /// InvalidCastException.
        /// </summary>
        internal static void AddEditorButtons(object e, object m) {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)e).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])m);
        }
        internal static void SetAllowHtmlText(object e, DevExpress.Utils.DefaultBoolean m) {
            ((DevExpress.Utils.SuperToolTip)e).AllowHtmlText = m;
        }
        internal static void SetToolTipItemText(object e, object m) {
            ((DevExpress.Utils.ToolTipItem)e).Text = (string)m;
        }
        internal static object GetToolTipItems(object e) {
            return ((DevExpress.Utils.SuperToolTip)e).Items;
        }
        /// <summary>
        /// Passes back the int that the collection's Add returns for the added tooltip item.
        /// </summary>
        internal static int AddToolTipItem(object e, object m) {
            return ((DevExpress.Utils.ToolTipItemCollection)e).Add((DevExpress.Utils.BaseToolTipItem)m);
        }
        internal static void SetSuperTip(object e, object m) {
            ((DevExpress.XtraEditors.BaseControl)e).SuperTip = (DevExpress.Utils.SuperToolTip)m;
        }
        /// <summary>
        /// The value is assigned without a cast, so any object, including null, reaches EditValue
        /// and can raise EditValueChanged on the editor.
        /// </summary>
        internal static void SetEditValue(object e, object m) {
            ((DevExpress.XtraEditors.BaseEdit)e).EditValue = m;
        }
        internal static void SetAllowNullInput(object e, DevExpress.Utils.DefaultBoolean m) {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e).AllowNullInput = m;
        }
        internal static object GetRepositoryDisplayFormat(object e) {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).DisplayFormat;
        }
        internal static object GetMask(object e) {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e).Mask;
        }
        internal static void SetEditMask(object e, object m) {
            ((DevExpress.XtraEditors.Mask.MaskProperties)e).EditMask = (string)m;
        }
        /// <summary>
        /// Handlers are attached with +=, so calling this, AddClick, AddViewDoubleClick or AddLoad
        /// twice with the same handler makes it run twice per event.
        /// </summary>
        internal static void AddEditValueChanged(object e, object m) {
            ((DevExpress.XtraEditors.BaseEdit)e).EditValueChanged += (System.EventHandler)m;
        }
        internal static void AddClick(object e, object m) {
            ((System.Windows.Forms.Control)e).Click += (System.EventHandler)m;
        }
        /// <summary>
        /// Takes no target and returns whatever image the resources accessor supplies, ready for
        /// SetButtonImage, which accepts null and then leaves the button without an image.
        /// </summary>
        internal static object GetButtonImage() {
            return zalbeVo.Properties.Resources.GetButtonImage();
        }
        internal static void SetButtonImage(object e, object m) {
            ((DevExpress.XtraEditors.SimpleButton)e).Image = (System.Drawing.Image)m;
        }
        internal static void SetDropDownRows(object e, int m) {
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)e).DropDownRows = m;
        }
        internal static void SetNullText(object e, object m) {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)e).NullText = (string)m;
        }
        internal static void SetContextMenuStrip(object e, object m) {
            ((System.Windows.Forms.Control)e).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)m;
        }
        /// <summary>
        /// The view passed as m should also be added through GetViewCollection and AddViews, and
        /// linked back with SetViewGridControl, so the grid and the view refer to each other.
        /// </summary>
        internal static void SetMainView(object e, object m) {
            ((DevExpress.XtraGrid.GridControl)e).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)m;
        }
        internal static object GetViewCollection(object e) {
            return ((DevExpress.XtraGrid.GridControl)e).ViewCollection;
        }
        internal static void AddViews(object e, object m) {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)e).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])m);
        }
        internal static object GetToolStripItems(object e) {
            return ((System.Windows.Forms.ToolStrip)e).Items;
        }
        internal static void AddToolStripItems(object e, object m) {
            ((System.Windows.Forms.ToolStripItemCollection)e).AddRange((System.Windows.Forms.ToolStripItem[])m);
        }
        internal static void SetToolStripItemName(object e, object m) {
            ((System.Windows.Forms.ToolStripItem)e).Name = (string)m;
        }
        internal static void SetToolStripItemSize(object e, System.Drawing.Size m) {
            ((System.Windows.Forms.ToolStripItem)e).Size = m;
        }
        internal static void SetToolStripItemText(object e, object m) {
            ((System.Windows.Forms.ToolStripItem)e).Text = (string)m;
        }
        internal static object GetViewColumns(object e) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).Columns;
        }
        internal static void AddGridColumns(object e, object m) {
            ((DevExpress.XtraGrid.Columns.GridColumnCollection)e).AddRange((DevExpress.XtraGrid.Columns.GridColumn[])m);
        }
        internal static void SetViewGridControl(object e, object m) {
            ((DevExpress.XtraGrid.Views.Base.BaseView)e).GridControl = (DevExpress.XtraGrid.GridControl)m;
        }
        internal static void SetViewName(object e, object m) {
            ((DevExpress.XtraGrid.Views.Base.BaseView)e).Name = (string)m;
        }
        internal static object GetOptionsSelection(object e) {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)e).OptionsSelection;
        }
        internal static void SetMultiSelect(object e, bool m) {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)e).MultiSelect = m;
        }
        internal static object GetOptionsView(object e) {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)e).OptionsView;
        }
        internal static void SetColumnAutoWidth(object e, bool m) {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ColumnAutoWidth = m;
        }
        internal static void SetShowFooter(object e, bool m) {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ShowFooter = m;
        }
        internal static void SetShowGroupPanel(object e, bool m) {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ShowGroupPanel = m;
        }
        internal static void AddViewDoubleClick(object e, object m) {
            ((DevExpress.XtraGrid.Views.Base.BaseView)e).DoubleClick += (System.EventHandler)m;
        }
        /// <summary>
        /// Auto-scale dimensions and mode describe the design-time font or DPI baseline that
        /// WinForms uses to rescale the form on other displays.
        /// </summary>
        internal static void SetAutoScaleDimensions(object e, System.Drawing.SizeF m) {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleDimensions = m;
        }
        internal static void SetAutoScaleMode(object e, System.Windows.Forms.AutoScaleMode m) {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleMode = m;
        }
        internal static void SetClientSize(object e, System.Drawing.Size m) {
            ((System.Windows.Forms.Form)e).ClientSize = m;
        }
        internal static object GetFormControls(object e) {
            return ((System.Windows.Forms.Control)e).Controls;
        }
        internal static void SetFormName(object e, object m) {
            ((System.Windows.Forms.Control)e).Name = (string)m;
        }
        internal static void SetStartPosition(object e, System.Windows.Forms.FormStartPosition m) {
            ((System.Windows.Forms.Form)e).StartPosition = m;
        }
        internal static void AddLoad(object e, object m) {
            ((System.Windows.Forms.Form)e).Load += (System.EventHandler)m;
        }
        /// <summary>
        /// Used in the designer's closing order: EndInit on each initializable component, then
        /// ResumeLayout(false) on containers and the form, then PerformLayout, which forces the
        /// layout that ResumeLayout(false) left pending.
        /// </summary>
        internal static void EndInit(object e) {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();
        }
        internal static void ResumeControlLayout(object e, bool m) {
            ((System.Windows.Forms.Control)e).ResumeLayout(m);
        }
        internal static void PerformControlLayout(object e) {
            ((System.Windows.Forms.Control)e).PerformLayout();
        }
        /// <summary>
        /// Unlike ResumeControlLayout, the cast here accepts only an XtraForm, so passing a plain
        /// control throws InvalidCastException.
        /// </summary>
        internal static void ResumeFormLayout(object e, bool m) {
            ((DevExpress.XtraEditors.XtraForm)e).ResumeLayout(m);
        }

        /// <summary>
        /// Calls the instance method SetDateRange of this class, passing the two dates in the order
        /// given, with m first and o second.
        /// </summary>
        internal static void CallSetDateRange(object e, System.DateTime m, System.DateTime o) {
            ((dlgGoodsInDetail)e).SetDateRange(m, o);
        }

        /// <summary>
        /// Shows the form modally and blocks until it closes, then returns its DialogResult, for
        /// example OK or Cancel, as set by the form.
        /// </summary>
        internal static DialogResult ShowDialogOf(object e) {
            return ((System.Windows.Forms.Form)e).ShowDialog();
        }

        /// <summary>
        /// Takes no target and returns nothing; it forwards to a parameterless static method on
        /// another type, so any exception from that method reaches the caller unchanged.
        /// </summary>
        internal static void RunStartupCheck() {
            XrJSMSRb3Ll5LcyhTl.UxUwCmo5rsTjGSwUya.kLjw4iIsCLsZtxc4lksN0j();
        }

        internal static void InitGrid(object e) {
            ZalneNex.Dev.DevFunc.InitGrid((DevExpress.XtraGrid.Views.Grid.GridView)e);
        }

        internal static void SetColumnDateTime(object e) {
            zalbeVo.Data.ThisPublic.SetColumnDateTime((DevExpress.XtraGrid.Columns.GridColumn)e);
        }

        /// <summary>
        /// The combo-box helpers InitGoodsPartInfo, InitSupplierInfo and InitOperatorComboInfo cast
        /// to ComboBoxEdit and hand the editor to ThisPublic, passing on infoType or nID as given.
        /// </summary>
        internal static void InitGoodsPartInfo(object e, zalbeVo.Data.GoodsPartInfo infoType) {
            zalbeVo.Data.ThisPublic.InitGoodsPartInfo((DevExpress.XtraEditors.ComboBoxEdit)e, infoType);
        }

        internal static void InitSupplierInfo(object e, long nID) {
            zalbeVo.Data.ThisPublic.InitSupplierInfo((DevExpress.XtraEditors.ComboBoxEdit)e, nID);
        }

        internal static void InitOperatorComboInfo(object e) {
            zalbeVo.Data.ThisPublic.InitOperatorComboInfo((DevExpress.XtraEditors.ComboBoxEdit)e);
        }

        /// <summary>
        /// Returns the shared DevColumnConfig instance as object; InitGridColumnConfig casts its
        /// first argument back to that type.
        /// </summary>
        internal static object GetColumnConfig() {
            return ZalneNex.Dev.DevColumnConfig.Instance;
        }

        internal static object GetControlName(object e) {
            return ((System.Windows.Forms.Control)e).Name;
        }

        /// <summary>
        /// Casts the view, context menu strip and string key, for example a name read with
        /// GetControlName, and passes them to the column-config instance given as e.
        /// </summary>
        internal static void InitGridColumnConfig(object e, object m, object o, object @as) {
            ((ZalneNex.Dev.DevColumnConfig)e).InitGridColumnConfig((DevExpress.XtraGrid.Views.Base.BaseView)m, (System.Windows.Forms.ContextMenuStrip)o, (string)@as);
        }

        /// <summary>
        /// Returns the shared HelpManager instance, which AddHelp and AddHelpClick expect as their
        /// first argument; the registered object m is passed on without a cast.
        /// </summary>
        internal static object GetHelpManager() {
            return ZalneNex.Utility.HelpManager.Instance;
        }

        internal static void AddHelp(object e, object m, ZalneNex.Utility.HelpType htType) {
            ((ZalneNex.Utility.HelpManager)e).Add(m, htType);
        }

        internal static void AddHelpClick(object e, object m, ZalneNex.Utility.HelpType htType) {
            ((ZalneNex.Utility.HelpManager)e).AddClick(m, htType);
        }

        internal static void SetTipInfo(object e) {
            ZalneNex.Dev.Help.TipManager.SetTipInfo((DevExpress.XtraEditors.BaseControl)e);
        }

        /// <summary>
        /// m must be an object[] holding the format arguments; for example "{0}-{1}" with { "A",
        /// "B" } gives "A-B", and a placeholder index beyond the array throws FormatException.
        /// </summary>
        internal static object FormatWithArgs(object e, object m) {
            return string.Format((string)e, (object[])m);
        }

        internal static object GetControlText(object e) {
            return ((System.Windows.Forms.Control)e).Text;
        }

        /// <summary>
        /// Uses string inequality, which compares by value and ordinally, so "a" and "A" differ,
        /// and null and "" also differ.
        /// </summary>
        internal static bool StringsDiffer(object e, object m) {
            return (string)e != (string)m;
        }

        /// <summary>
        /// The text is produced by DevDateEdit.FormatBetweenDateTime from the two DateEdit
        /// controls, first e and then m, and is returned as object.
        /// </summary>
        internal static object FormatDateRange(object e, object m) {
            return ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime((DevExpress.XtraEditors.DateEdit)e, (DevExpress.XtraEditors.DateEdit)m);
        }

        /// <summary>
        /// Because m is typed object, the single-argument overload of string.Format is chosen, so
        /// "{0} rows" with 3 gives "3 rows", and an array in m is treated as one argument.
        /// </summary>
        internal static object FormatOne(object e, object m) {
            return string.Format((string)e, m);
        }

        /// <summary>
        /// string.Concat treats a null argument as empty, so ("ab", null) gives "ab" rather than
        /// throwing.
        /// </summary>
        internal static object ConcatStrings(object e, object m) {
            return string.Concat((string)e, (string)m);
        }

        internal static object GetDataMgr() {
            return zalbeVo.Data.DataMgr.Instance;
        }

        /// <summary>
        /// Casts the first argument to ZalneNex.Db.Sqlite and runs the SQL text m; the table it
        /// returns can be bound to a grid with SetDataSource.
        /// </summary>
        internal static object ExecuteForTable(object e, object m) {
            return ((ZalneNex.Db.Sqlite)e).ExecuteForTable((string)m);
        }

        /// <summary>
        /// The data source is assigned without a cast, so any object, including null, which clears
        /// the grid binding, is accepted here.
        /// </summary>
        internal static void SetDataSource(object e, object m) {
            ((DevExpress.XtraGrid.GridControl)e).DataSource = m;
        }

        /// <summary>
        /// Removes leading and trailing white space, so "  A1 " becomes "A1"; a null argument
        /// throws NullReferenceException.
        /// </summary>
        internal static object TrimString(object e) {
            return ((string)e).Trim();
        }

        /// <summary>
        /// Returns EditValue unchanged, which may be null or a non-string value, so callers must
        /// check its type before using string helpers on it.
        /// </summary>
        internal static object GetEditValue(object e) {
            return ((DevExpress.XtraEditors.BaseEdit)e).EditValue;
        }

        /// <summary>
        /// Throws NullReferenceException on null; GetStringLength and RemoveFromString together can
        /// drop a trailing separator.
        /// </summary>
        internal static int GetStringLength(object e) {
            return ((string)e).Length;
        }

        /// <summary>
        /// Removes o characters starting at index m; for example ("a,b,", 3, 1) gives "a,b", and m
        /// plus o beyond the length throws ArgumentOutOfRangeException.
        /// </summary>
        internal static object RemoveFromString(object e, int m, int o) {
            return ((string)e).Remove(m, o);
        }
    }
}
