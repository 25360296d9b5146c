/*
 * Collects one-line static helpers for the dlgGoodsView form. Most take arguments typed as object,
 * cast them to a concrete DevExpress, WinForms, ADO.NET or string type, and then do a single
 * property read or write, event subscription or call. Because the parameters are object, a wrong
 * type shows up only at run time as InvalidCastException, and a null target passes a reference
 * cast but then fails on member access. Getters return object so their results can go straight
 * into another helper, for example GetColumnAppearanceCell into SetAppearanceFont, or
 * GetDataSource into GetDefaultView into SetRowFilter. The helpers hold no state of their own, and
 * the singleton getters return the Instance properties without caching them.
 */
namespace zalbeVo.Report
{
    using DevExpress.XtraEditors;
    using ZalneNex.Dev;
    using ZalneNex.Interface;
    using ZalneNex.Utility;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using zalbeVo.Data;

    public partial class dlgGoodsView : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// The cast requires a GridColumn, so any other object throws InvalidCastException before
        /// the width changes.
        /// </summary>
        internal static void SetColumnWidth(object e, int m)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn) e).Width = m;
        }

        /// <summary>
        /// The cell appearance is an AppearanceObjectEx, which derives from AppearanceObject, so
        /// this result is accepted both by GetAppearanceOptions and by SetAppearanceFont and
        /// SetForeColor.
        /// </summary>
        internal static object GetColumnAppearanceCell(object e)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn) e).AppearanceCell;
        }

        /// <summary>
        /// Casts to the narrower AppearanceObjectEx, so an appearance passes only if it is that
        /// subclass; the returned Options are the object SetUseFont expects.
        /// </summary>
        internal static object GetAppearanceOptions(object e)
        {
            return ((DevExpress.Utils.AppearanceObjectEx) e).Options;
        }

        internal static object GetColumnAppearanceHeader(object e)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn) e).AppearanceHeader;
        }

        internal static void SetAppearanceFont(object e, object m)
        {
            ((DevExpress.Utils.AppearanceObject) e).Font = (Font) m;
        }

        internal static void SetUseFont(object e, bool m)
        {
            ((DevExpress.Utils.AppearanceOptions) e).UseFont = m;
        }

        /// <summary>
        /// Returns a FormatInfo, which is the type SetFormatString and SetFormatType cast to;
        /// GetItemDisplayFormat returns the same kind of object for repository items.
        /// </summary>
        internal static object GetColumnDisplayFormat(object e)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn) e).DisplayFormat;
        }

        /// <summary>
        /// FormatString takes effect only together with a FormatType other than None; for example,
        /// "n2" with Numeric shows 1234.5 as 1,234.50 under an English culture.
        /// </summary>
        internal static void SetFormatString(object e, object m)
        {
            ((DevExpress.Utils.FormatInfo) e).FormatString = (string) m;
        }

        internal static void SetFormatType(object e, DevExpress.Utils.FormatType m)
        {
            ((DevExpress.Utils.FormatInfo) e).FormatType = m;
        }

        /// <summary>
        /// Returns the ControlCollection that AddControl casts to; GetFormControls does the same
        /// cast and returns the same collection.
        /// </summary>
        internal static object GetControls(object e)
        {
            return ((System.Windows.Forms.Control) e).Controls;
        }

        /// <summary>
        /// A WinForms control has only one parent, so adding a control that already has a parent
        /// moves it into this collection.
        /// </summary>
        internal static void AddControl(object e, object m)
        {
            ((System.Windows.Forms.Control.ControlCollection) e).Add((System.Windows.Forms.Control) m);
        }

        internal static void SetControlText(object e, object m)
        {
            ((System.Windows.Forms.Control) e).Text = (string) m;
        }

        /// <summary>
        /// When true, pressing Enter in the editor moves focus to the next control in tab order.
        /// </summary>
        internal static void SetEnterMoveNextControl(object e, bool m)
        {
            ((DevExpress.XtraEditors.TextEdit) e).EnterMoveNextControl = m;
        }

        /// <summary>
        /// Returns the EditorButtonCollection that AddEditButtons casts to, so the two calls chain
        /// together.
        /// </summary>
        internal static object GetEditButtons(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit) e).Buttons;
        }

        /// <summary>
        /// m must be an array typed EditorButton[] or an array of a derived button type; an
        /// object[] holding buttons fails the cast.
        /// </summary>
        internal static void AddEditButtons(object e, object m)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection) e).AddRange((DevExpress.XtraEditors.Controls.EditorButton[]) m);
        }

        internal static void SetAllowHtmlText(object e, DevExpress.Utils.DefaultBoolean m)
        {
            ((DevExpress.Utils.SuperToolTip) e).AllowHtmlText = m;
        }

        internal static void SetToolTipItemText(object e, object m)
        {
            ((DevExpress.Utils.ToolTipItem) e).Text = (string) m;
        }

        internal static object GetSuperTipItems(object e)
        {
            return ((DevExpress.Utils.SuperToolTip) e).Items;
        }

        /// <summary>
        /// Returns the int result of the collection's Add; m must derive from BaseToolTipItem, for
        /// example a ToolTipItem whose text was set through SetToolTipItemText.
        /// </summary>
        internal static int AddToolTipItem(object e, object m)
        {
            return ((DevExpress.Utils.ToolTipItemCollection) e).Add((DevExpress.Utils.BaseToolTipItem) m);
        }

        internal static void SetSuperTip(object e, object m)
        {
            ((DevExpress.XtraEditors.BaseControl) e).SuperTip = (DevExpress.Utils.SuperToolTip) m;
        }

        /// <summary>
        /// Assigning EditValue from code raises EditValueChanged when the value changes, so
        /// handlers added through AddEditValueChangedHandler also run for programmatic changes.
        /// </summary>
        internal static void SetEditValue(object e, object m)
        {
            ((DevExpress.XtraEditors.BaseEdit) e).EditValue = m;
        }

        internal static void SetAllowNullInput(object e, DevExpress.Utils.DefaultBoolean m)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit) e).AllowNullInput = m;
        }

        internal static object GetItemDisplayFormat(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem) e).DisplayFormat;
        }

        /// <summary>
        /// Returns MaskProperties; how the string given to SetEditMask is read depends on the mask
        /// type set on that same object.
        /// </summary>
        internal static object GetMask(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit) e).Mask;
        }

        internal static void SetEditMask(object e, object m)
        {
            ((DevExpress.XtraEditors.Mask.MaskProperties) e).EditMask = (string) m;
        }

        /// <summary>
        /// The event helpers here subscribe with +=, so adding the same handler twice makes it run
        /// twice per event; m must already be an EventHandler, because a delegate of another type
        /// with the same signature fails the cast.
        /// </summary>
        internal static void AddClickHandler(object e, object m)
        {
            ((System.Windows.Forms.Control) e).Click += (EventHandler) m;
        }

        /// <summary>
        /// The resource is passed on untyped; SetButtonImage needs an Image and throws
        /// InvalidCastException for anything else.
        /// </summary>
        internal static object GetResourceImage()
        {
            return zalbeVo.Properties.Resources.XKDRxfW9ls();
        }

        internal static void SetButtonImage(object e, object m)
        {
            ((SimpleButton) e).Image = (System.Drawing.Image) m;
        }

        internal static void SetCheckCaption(object e, object m)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit) e).Caption = (string) m;
        }

        internal static void AddEditValueChangedHandler(object e, object m)
        {
            ((DevExpress.XtraEditors.BaseEdit) e).EditValueChanged += (EventHandler) m;
        }

        internal static void AddCheckedChangedHandler(object e, object m)
        {
            ((CheckEdit) e).CheckedChanged += (EventHandler) m;
        }

        /// <summary>
        /// Sets how many items the drop-down list shows before it scrolls.
        /// </summary>
        internal static void SetDropDownRows(object e, int m)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox) e).DropDownRows = m;
        }

        /// <summary>
        /// NullText is shown in place of an edit value that is null or DBNull.
        /// </summary>
        internal static void SetNullText(object e, object m)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem) e).NullText = (string) m;
        }

        /// <summary>
        /// With AutoScaleMode.Dpi, the scale factor is the running DPI divided by these dimensions,
        /// so a form designed at 96 by 96 and shown at 144 DPI grows by 1.5.
        /// </summary>
        internal static void SetAutoScaleDimensions(object e, SizeF m)
        {
            ((System.Windows.Forms.ContainerControl) e).AutoScaleDimensions = m;
        }

        internal static void SetAutoScaleMode(object e, System.Windows.Forms.AutoScaleMode m)
        {
            ((System.Windows.Forms.ContainerControl) e).AutoScaleMode = m;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer form ends up larger than m.
        /// </summary>
        internal static void SetClientSize(object e, System.Drawing.Size m)
        {
            ((System.Windows.Forms.Form) e).ClientSize = m;
        }

        internal static object GetFormControls(object e)
        {
            return ((System.Windows.Forms.Control) e).Controls;
        }

        internal static void SetControlName(object e, object m)
        {
            ((System.Windows.Forms.Control) e).Name = (string) m;
        }

        /// <summary>
        /// Uses the same += rule as AddClickHandler; the handler runs when the form is first shown,
        /// not when it is constructed.
        /// </summary>
        internal static void AddLoadHandler(object e, object m)
        {
            ((System.Windows.Forms.Form) e).Load += (EventHandler) m;
        }

        /// <summary>
        /// Ends a BeginInit batch on a component such as a grid or repository item; e must
        /// implement ISupportInitialize.
        /// </summary>
        internal static void EndInitialization(object e)
        {
            ((System.ComponentModel.ISupportInitialize) e).EndInit();
        }

        /// <summary>
        /// Passing false resumes layout without running the pending layout pass;
        /// PerformControlLayout then forces that pass, which is the usual designer order for these
        /// two calls.
        /// </summary>
        internal static void ResumeControlLayout(object e, bool m)
        {
            ((System.Windows.Forms.Control) e).ResumeLayout(m);
        }

        internal static void PerformControlLayout(object e)
        {
            ((System.Windows.Forms.Control) e).PerformLayout();
        }

        /// <summary>
        /// Does the same as ResumeControlLayout, but the cast needs an XtraForm, so it works only
        /// on the form itself.
        /// </summary>
        internal static void ResumeFormLayout(object e, bool m)
        {
            ((XtraForm) e).ResumeLayout(m);
        }

        internal static void InitializeRuntime()
        {
            dibDlDuDQjY38yJZBn.l0iXGyVbaluT7nnMkm.gG2HWavzYlRER();
        }

        internal static void InitGridView(object e)
        {
            DevFunc.InitGrid((DevExpress.XtraGrid.Views.Grid.GridView) e);
        }

        /// <summary>
        /// Cell custom draw runs on every repaint of each visible cell; the handler receives the
        /// RowCellCustomDrawEventArgs that GetDrawRowHandle and GetDrawAppearance read.
        /// </summary>
        internal static void AddCustomDrawCellHandler(object e, object m)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridView) e).CustomDrawCell += (DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler) m;
        }

        internal static void InitSupplierCombo(object e, long nID)
        {
            zalbeVo.Data.ThisPublic.InitSupplierInfo((DevExpress.XtraEditors.ComboBoxEdit) e, nID);
        }

        internal static void InitGoodsPartCombo(object e, zalbeVo.Data.GoodsPartInfo infoType)
        {
            zalbeVo.Data.ThisPublic.InitGoodsPartInfo((DevExpress.XtraEditors.ComboBoxEdit) e, infoType);
        }

        internal static void RemoveColumn(object e, object m)
        {
            ((DevExpress.XtraGrid.Columns.GridColumnCollection) e).Remove((DevExpress.XtraGrid.Columns.GridColumn) m);
        }

        internal static object GetColumnConfig()
        {
            return DevColumnConfig.Instance;
        }

        internal static object GetControlName(object e)
        {
            return ((System.Windows.Forms.Control) e).Name;
        }

        internal static void InitColumnConfig(object e, object m, object o, object @as)
        {
            ((DevColumnConfig) e).InitGridColumnConfig((DevExpress.XtraGrid.Views.Base.BaseView) m, (System.Windows.Forms.ContextMenuStrip) o, (string) @as);
        }

        internal static object GetHelpManager()
        {
            return ZalneNex.Utility.HelpManager.Instance;
        }

        internal static void AddHelp(object e, object m, ZalneNex.Utility.HelpType htType)
        {
            ((HelpManager) e).Add(m, htType);
        }

        internal static void SetTipInfo(object e)
        {
            ZalneNex.Dev.Help.TipManager.SetTipInfo((DevExpress.XtraEditors.BaseControl) e);
        }

        /// <summary>
        /// Returns the row handle of the cell being drawn; group rows have negative handles, and
        /// GetViewDataRow returns null for them.
        /// </summary>
        internal static int GetDrawRowHandle(object e)
        {
            return ((DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs) e).RowHandle;
        }

        internal static object GetViewDataRow(object e, int m)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView) e).GetDataRow(m);
        }

        /// <summary>
        /// A column name that does not exist throws ArgumentException, and a database null comes
        /// back as DBNull.Value rather than null.
        /// </summary>
        internal static object GetRowValue(object e, object m)
        {
            return ((DataRow) e)[(string) m];
        }

        internal static object IsNullValue(object e, object m)
        {
            return ZalneNex.PublicFunc.IsNull(e, m);
        }

        /// <summary>
        /// During cell custom draw this appearance applies only to the cell being painted, so
        /// SetForeColor with GetRedColor colours that single cell rather than the whole column.
        /// </summary>
        internal static object GetDrawAppearance(object e)
        {
            return ((DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs) e).Appearance;
        }

        internal static System.Drawing.Color GetRedColor()
        {
            return System.Drawing.Color.Red;
        }

        internal static void SetForeColor(object e, System.Drawing.Color m)
        {
            ((DevExpress.Utils.AppearanceObject) e).ForeColor = m;
        }

        /// <summary>
        /// The handle can be negative, for example when a group row has focus or when no row does.
        /// </summary>
        internal static int GetFocusedRowHandle(object e)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView) e).FocusedRowHandle;
        }

        internal static object GetControlText(object e)
        {
            return ((System.Windows.Forms.Control) e).Text;
        }

        /// <summary>
        /// Both sides are cast to string, so the string == operator compares contents; comparing
        /// the objects directly would compare references. Two nulls count as equal.
        /// </summary>
        internal static bool StringEquals(object e, object m)
        {
            return (string) e == (string) m;
        }

        /// <summary>
        /// The array is spread as the format arguments, so {0} and {1} take m[0] and m[1]; a
        /// placeholder past the end of the array throws FormatException.
        /// </summary>
        internal static object FormatWithArray(object e, object m)
        {
            return string.Format((string) e, (object[]) m);
        }

        internal static object GetEditValue(object e)
        {
            return ((DevExpress.XtraEditors.BaseEdit) e).EditValue;
        }

        /// <summary>
        /// Only {0} and {1} are valid here; a {2} throws FormatException.
        /// </summary>
        internal static object FormatWithTwo(object e, object m, object o)
        {
            return string.Format((string) e, m, o);
        }

        internal static object GetDataMgr()
        {
            return zalbeVo.Data.DataMgr.Instance;
        }

        /// <summary>
        /// e must be a ZalneNex.Db.Sqlite; the result is returned as object and is not checked
        /// here.
        /// </summary>
        internal static object ExecuteForTable(object e, object m)
        {
            return ((ZalneNex.Db.Sqlite) e).ExecuteForTable((string) m);
        }

        internal static void SetDataSource(object e, object m)
        {
            ((DevExpress.XtraGrid.GridControl) e).DataSource = m;
        }

        internal static void SetFocusedRowHandle(object e, int m)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView) e).FocusedRowHandle = m;
        }

        /// <summary>
        /// Strips leading and trailing white space; a null string throws NullReferenceException.
        /// </summary>
        internal static object TrimString(object e)
        {
            return ((string) e).Trim();
        }

        internal static bool StringNotEquals(object e, object m)
        {
            return (string) e != (string) m;
        }

        /// <summary>
        /// m is always a single format argument: an object[] passed here prints under {0} as its
        /// type name instead of being spread, unlike FormatWithArray.
        /// </summary>
        internal static object FormatWithOne(object e, object m)
        {
            return string.Format((string) e, m);
        }

        /// <summary>
        /// string.Concat treats null as empty, so Concat(null, "x") gives "x" rather than throwing.
        /// </summary>
        internal static object ConcatStrings(object e, object m)
        {
            return string.Concat((string) e, (string) m);
        }

        internal static bool IsChecked(object e)
        {
            return ((DevExpress.XtraEditors.CheckEdit) e).Checked;
        }

        internal static int GetStringLength(object e)
        {
            return ((string) e).Length;
        }

        /// <summary>
        /// Removes o characters starting at index m; for example, "a,b," with m 3 and o 1 gives
        /// "a,b". If m plus o runs past the length, it throws ArgumentOutOfRangeException.
        /// </summary>
        internal static object RemoveChars(object e, int m, int o)
        {
            return ((string) e).Remove(m, o);
        }

        /// <summary>
        /// Returns whatever SetDataSource bound; GetDefaultView succeeds only if that object is a
        /// DataTable.
        /// </summary>
        internal static object GetDataSource(object e)
        {
            return ((DevExpress.XtraGrid.GridControl) e).DataSource;
        }

        /// <summary>
        /// DefaultView is the same DataView each time for a given table, so a filter set on it
        /// through SetRowFilter is seen by every control bound to that view.
        /// </summary>
        internal static object GetDefaultView(object e)
        {
            return ((System.Data.DataTable) e).DefaultView;
        }

        /// <summary>
        /// The filter uses DataColumn expression syntax; an empty string removes filtering, and a
        /// malformed expression throws when it is assigned.
        /// </summary>
        internal static void SetRowFilter(object e, object m)
        {
            ((DataView) e).RowFilter = (string) m;
        }

        internal static object GetCurrentMethodInfo()
        {
            return MethodBase.GetCurrentMethod();
        }

        /// <summary>
        /// Returns local time, not UTC.
        /// </summary>
        internal static System.DateTime GetNow()
        {
            return System.DateTime.Now;
        }

        internal static void InitDateEdit(object e, System.DateTime m)
        {
            ZalneNex.Dev.DevDateEdit.InitDateTime((DevExpress.XtraEditors.DateEdit) e, m);
        }

        /// <summary>
        /// DisableTextEditor keeps the buttons working but stops typing, while HideTextEditor hides
        /// the text box entirely.
        /// </summary>
        internal static void SetTextEditStyle(object e, DevExpress.XtraEditors.Controls.TextEditStyles m)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit) e).TextEditStyle = m;
        }

        internal static object GetComboItems(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox) e).Items;
        }

        /// <summary>
        /// Returns the index at which m was added.
        /// </summary>
        internal static int AddComboItem(object e, object m)
        {
            return ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection) e).Add(m);
        }

        internal static void AddSelectedIndexChangedHandler(object e, object m)
        {
            ((ComboBoxEdit) e).SelectedIndexChanged += (EventHandler) m;
        }

        internal static void SetSelectedIndex(object e, int m)
        {
            ((ComboBoxEdit) e).SelectedIndex = m;
        }

        /// <summary>
        /// DateTime equality compares ticks only, so two values with the same ticks are equal even
        /// if their Kind differs.
        /// </summary>
        internal static bool DateEquals(System.DateTime e, System.DateTime m)
        {
            return e == m;
        }

        /// <summary>
        /// Parsing follows the current culture; text that is not a date throws FormatException, and
        /// null throws ArgumentNullException.
        /// </summary>
        internal static System.DateTime ParseDate(object e)
        {
            return System.DateTime.Parse((string) e);
        }

        /// <summary>
        /// Every occurrence is replaced; for example, "a,b,c" with "," and "" gives "abc". An empty
        /// m throws ArgumentException, and a null o removes the matches.
        /// </summary>
        internal static object ReplaceString(object e, object m, object o)
        {
            return ((string) e).Replace((string) m, (string) o);
        }

        internal static void SetEnabled(object e, bool m)
        {
            ((System.Windows.Forms.Control) e).Enabled = m;
        }

        internal static void SetSelectedItem(object e, object m)
        {
            ((ComboBoxEdit) e).SelectedItem = m;
        }

        internal static void SetChecked(object e, bool m)
        {
            ((CheckEdit) e).Checked = m;
        }

        /// <summary>
        /// Returns null when the focused row is not a data row, so check the result before reading
        /// fields with GetRowValue.
        /// </summary>
        internal static object GetFocusedRow(object e)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView) e).GetFocusedDataRow();
        }

        internal static object GetMainForm()
        {
            return Main.Instance;
        }

        /// <summary>
        /// Forwards nGoodsID unchanged to 商品入库 on the Main instance passed in, such as the value
        /// from GetMainForm.
        /// </summary>
        internal static void OpenGoodsIn(object e, long nGoodsID)
        {
            ((Main) e).商品入库(nGoodsID);
        }

        /// <summary>
        /// Forwards nGoodsID unchanged to 商品出库 on the given Main instance.
        /// </summary>
        internal static void OpenGoodsOut(object e, long nGoodsID)
        {
            ((Main) e).商品出库(nGoodsID);
        }

        internal static void OpenSingleSale(object e)
        {
            ((Main) e).单品销售();
        }

        internal static bool CheckPower(zalbeVo.Data.PowerType ptType)
        {
            return zalbeVo.Data.DataUser.HasPowerWithMsg(ptType);
        }

        internal static int GetSelectedRowsCount(object e)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView) e).SelectedRowsCount;
        }

        /// <summary>
        /// The message must already be a string; any other object fails the cast instead of being
        /// converted.
        /// </summary>
        internal static void ShowError(object e)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string) e);
        }
    }
}
