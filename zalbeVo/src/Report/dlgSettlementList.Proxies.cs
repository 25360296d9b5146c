/*
 * Static helpers for dlgSettlementList, each taking loosely typed arguments, casting them to one
 * concrete WinForms, DevExpress, ADO.NET or application type, and doing a single member access,
 * event subscription or call. Getters return object, so their results only become useful when
 * passed back into a matching helper: GetHelpManager feeds HelpAdd, GetMain feeds
 * DoShiftSettlement or MainCanUse, and a grid view feeds GetSelectedRows and then GetDataRow. No
 * helper checks its input: a wrong runtime type throws InvalidCastException, and a null receiver
 * throws NullReferenceException at the member access. The helpers keep no state of their own.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.XtraEditors;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;
using ZalneNex.Db;
using ZalneNex.Utility;
using ZalneNex.Interface;
using ZalneNex.Print;
using DevExpress.XtraGrid.Views.Base;
using zalbeVo.Data;
using System.Drawing.Printing;
namespace zalbeVo.Report
{
    public partial class dlgSettlementList : XtraForm, IRefresh, IPrint, IExport
    {
        #region 局部函数

        /// <summary>
        /// A non-string m throws InvalidCastException here, while a null m passes the cast and is
        /// assigned as is.
        /// </summary>
        internal static void SetControlText(object e, object m) {
            ((Control)e).Text = (string)m;
        }

        /// <summary>
        /// e must be a dlgSettlementList, not just any XtraForm; the two dates are forwarded to
        /// RefreshData in the order given.
        /// </summary>
        internal static void CallRefreshData(object e, System.DateTime m, System.DateTime o) {
            ((dlgSettlementList)e).RefreshData(m, o);
        }

        /// <summary>
        /// ShowDialog blocks until the form closes, and the DialogResult it set is returned
        /// unchanged.
        /// </summary>
        internal static DialogResult ShowFormDialog(object e) {
            return ((Form)e).ShowDialog();
        }

        internal static bool ReturnTrue() {
            return true;
        }

        internal static bool ReturnFalse() {
            return false;
        }

        internal static void InitializeRuntime() {
            XrJSMSRb3Ll5LcyhTl.UxUwCmo5rsTjGSwUya.kLjw4iIsCLsZtxc4lksN0j();
        }

        internal static void InitGrid(object e) {
            ZalneNex.Dev.DevFunc.InitGrid((DevExpress.XtraGrid.Views.Grid.GridView)e);
        }

        /// <summary>
        /// Each call adds another subscription, so calling twice with the same handler makes it run
        /// twice per double-click; m must be exactly an EventHandler delegate or the cast fails.
        /// </summary>
        internal static void AddViewDoubleClick(object e, object m) {
            ((BaseView)e).DoubleClick += (EventHandler)m;
        }

        internal static void InitOperatorCombo(object e) {
            zalbeVo.Data.ThisPublic.InitOperatorComboInfo((DevExpress.XtraEditors.ComboBoxEdit)e);
        }

        internal static bool IsAdmin() {
            return zalbeVo.Data.DataUser.IsAdmin();
        }

        internal static void SetControlEnabled(object e, bool m) {
            ((System.Windows.Forms.Control)e).Enabled = m;
        }

        /// <summary>
        /// Returns the shared DevColumnConfig instance as object; it must be passed as the e of
        /// InitGridColumnConfig, which casts it back.
        /// </summary>
        internal static object GetColumnConfig() {
            return DevColumnConfig.Instance;
        }

        internal static object GetControlName(object e) {
            return ((Control)e).Name;
        }

        internal static void InitGridColumnConfig(object e, object m, object o, object @as)
        {
            ((DevColumnConfig)e).InitGridColumnConfig(((DevExpress.XtraGrid.Views.Base.BaseView)m), ((ContextMenuStrip)o), (String)@as);
        }

        /// <summary>
        /// The shared HelpManager comes back as object and is the e expected by HelpAdd and
        /// HelpAddClick.
        /// </summary>
        internal static object GetHelpManager() {
            return HelpManager.Instance;
        }

        /// <summary>
        /// HelpAdd and HelpAddClick take the same arguments and differ only in which HelpManager
        /// method they call.
        /// </summary>
        internal static void HelpAdd(object e, object m, HelpType htType) {
            ((HelpManager)e).Add(m, htType);
        }

        internal static void HelpAddClick(object e, object m, HelpType htType)
        {
            ((HelpManager)e).AddClick(m, htType);
        }

        internal static void SetTipInfo(object e) {
            TipManager.SetTipInfo((DevExpress.XtraEditors.BaseControl)e);
        }

        /// <summary>
        /// m must be an object[] whose elements fill the placeholders in order, e.g.
        /// FormatArray("{0}-{1}", new object[] { "a", "b" }) gives "a-b"; a missing index throws
        /// FormatException.
        /// </summary>
        internal static object FormatArray(object e, object m) {
            return string.Format((string)e, (object[])m);
        }

        internal static object GetControlText(object e) {
            return ((Control)e).Text;
        }

        /// <summary>
        /// Casting both sides to string makes != compare text rather than references; two nulls
        /// count as equal and give false.
        /// </summary>
        internal static bool StringNotEqual(object e, object m) {
            return (string)e != (string)m;
        }

        internal static object FormatBetweenDate(object e, object m) {
            return DevDateEdit.FormatBetweenDate((DevExpress.XtraEditors.DateEdit)e, (DevExpress.XtraEditors.DateEdit)m);
        }

        /// <summary>
        /// m binds to the single-argument overload because its static type is object, so
        /// FormatOne("{0}", 5) gives "5", and an array passed here fills {0} as one value.
        /// </summary>
        internal static object FormatOne(object e, object m) {
            return string.Format((string)e, m);
        }

        /// <summary>
        /// string.Concat treats a null part as empty, so ConcatStrings(null, "x") gives "x".
        /// </summary>
        internal static object ConcatStrings(object e, object m) {
            return string.Concat((string)e, (string)m);
        }

        internal static object GetDataMgr() {
            return zalbeVo.Data.DataMgr.Instance;
        }

        /// <summary>
        /// e must be a ZalneNex.Db.Sqlite; the SQL text in m is passed through unchanged.
        /// </summary>
        internal static object ExecuteForTable(object e, object m) {
            return ((ZalneNex.Db.Sqlite)e).ExecuteForTable((string)m);
        }

        internal static void SetGridDataSource(object e, object m) {
            ((DevExpress.XtraGrid.GridControl)e).DataSource = m;
        }

        internal static object TrimString(object e) {
            return ((string)e).Trim();
        }

        /// <summary>
        /// A null e throws here instead of giving 0.
        /// </summary>
        internal static int GetStringLength(object e) {
            return ((string)e).Length;
        }

        /// <summary>
        /// Removes o characters starting at index m, e.g. for "a,b," of length 4, RemoveChars(s, 3,
        /// 1) gives "a,b"; a range past the end throws ArgumentOutOfRangeException.
        /// </summary>
        internal static object RemoveChars(object e, int m, int o) {
            return ((string)e).Remove(m, o);
        }

        /// <summary>
        /// The data source comes back as object; it can go to GetDefaultView only if it is a
        /// DataTable.
        /// </summary>
        internal static object GetGridDataSource(object e) {
            return ((DevExpress.XtraGrid.GridControl)e).DataSource;
        }

        /// <summary>
        /// DataTable.DefaultView returns the same view each time, so a filter set on it stays in
        /// effect for every later reader of that view.
        /// </summary>
        internal static object GetDefaultView(object e) {
            return ((System.Data.DataTable)e).DefaultView;
        }

        /// <summary>
        /// An empty string clears the filter; an invalid expression such as an unknown column name
        /// throws when assigned.
        /// </summary>
        internal static void SetRowFilter(object e, object m) {
            ((System.Data.DataView)e).RowFilter = (string)m;
        }

        internal static object GetCurrentMethod() {
            return System.Reflection.MethodBase.GetCurrentMethod();
        }

        /// <summary>
        /// Reports the exception with the calling method and extra strings, then always returns
        /// null, so the result carries no value.
        /// </summary>
        internal static object ShowExceptionErr(object e, object m, object o) {
            ZalneNex.PublicFunc.ShowExceptionErr((System.Exception)e, (System.Reflection.MethodBase)m, (string[])o); return null;
        }

        /// <summary>
        /// Local time, not UTC.
        /// </summary>
        internal static System.DateTime GetNow() {
            return System.DateTime.Now;
        }

        internal static void InitDateTime(object e, System.DateTime m) {
            DevDateEdit.InitDateTime((DevExpress.XtraEditors.DateEdit)e, m);
        }

        /// <summary>
        /// As with the other event helpers, repeated calls stack subscriptions.
        /// </summary>
        internal static void AddEditValueChanged(object e, object m) {
            ((DevExpress.XtraEditors.BaseEdit)e).EditValueChanged += (System.EventHandler)m;
        }

        /// <summary>
        /// The returned RepositoryItemComboBox derives from RepositoryItemButtonEdit, so the same
        /// object can go to both SetTextEditStyle and GetComboItems.
        /// </summary>
        internal static object GetComboProperties(object e) {
            return ((DevExpress.XtraEditors.ComboBoxEdit)e).Properties;
        }

        internal static void SetTextEditStyle(object e, DevExpress.XtraEditors.Controls.TextEditStyles m) {
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).TextEditStyle = m;
        }

        internal static object GetComboItems(object e) {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)e).Items;
        }

        /// <summary>
        /// Returns the index the new item received in the collection.
        /// </summary>
        internal static int AddComboItem(object e, object m) {
            return ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)e).Add(m);
        }

        internal static void AddSelectedIndexChanged(object e, object m) {
            ((DevExpress.XtraEditors.ComboBoxEdit)e).SelectedIndexChanged += (System.EventHandler)m;
        }

        /// <summary>
        /// An index of -1 clears the selection; a change raises SelectedIndexChanged for any
        /// handler added through AddSelectedIndexChanged.
        /// </summary>
        internal static void SetSelectedIndex(object e, int m) {
            ((DevExpress.XtraEditors.ComboBoxEdit)e).SelectedIndex = m;
        }

        /// <summary>
        /// DateTime equality compares ticks only, so two values with the same clock time but
        /// different Kind count as equal.
        /// </summary>
        internal static bool DateEquals(System.DateTime e, System.DateTime m) {
            return e == m;
        }

        internal static void SetEditValue(object e, object m) {
            ((DevExpress.XtraEditors.BaseEdit)e).EditValue = m;
        }

        /// <summary>
        /// Parsing uses the current culture; text that cannot be read throws FormatException and
        /// null throws ArgumentNullException.
        /// </summary>
        internal static System.DateTime ParseDate(object e) {
            return System.DateTime.Parse((string)e);
        }

        internal static object GetEditValue(object e) {
            return ((DevExpress.XtraEditors.BaseEdit)e).EditValue;
        }

        /// <summary>
        /// Replaces every occurrence; an empty m throws ArgumentException and a null o removes the
        /// matches.
        /// </summary>
        internal static object ReplaceString(object e, object m, object o) {
            return ((string)e).Replace((string)m, (string)o);
        }

        internal static void SetSelectedItem(object e, object m) {
            ((DevExpress.XtraEditors.ComboBoxEdit)e).SelectedItem = m;
        }

        internal static object GetMain() {
            return Main.Instance;
        }

        internal static void DoShiftSettlement(object e) {
            ((Main)e).交班结算();
        }

        /// <summary>
        /// The power type is forwarded unchanged and the boolean result is returned as is.
        /// </summary>
        internal static bool HasPowerWithMsg(zalbeVo.Data.PowerType ptType) {
            return zalbeVo.Data.DataUser.HasPowerWithMsg(ptType);
        }

        internal static object GetFocusedDataRow(object e) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).GetFocusedDataRow();
        }

        /// <summary>
        /// The column is looked up by name; an unknown name throws ArgumentException and a database
        /// null comes back as DBNull.Value, not null.
        /// </summary>
        internal static object GetRowValue(object e, object m) {
            return ((System.Data.DataRow)e)[(string)m];
        }

        internal static void ShowSettlement(long nID) {
            zalbeVo.Basic.dlgSettlement.Show(nID);
        }

        internal static void DoSingleSale(object e) {
            ((Main)e).单品销售();
        }

        /// <summary>
        /// Counts selected rows in the view; GetSelectedRows returns their row handles, each of
        /// which can then be passed to GetDataRow.
        /// </summary>
        internal static int GetSelectedRowsCount(object e) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).SelectedRowsCount;
        }

        internal static void ShowError(object e) {
            ZalneNex.Dev.PublicFunc.MsgError((string)e);
        }

        internal static bool MainCanUse(object e) {
            return ((Main)e).CanUse();
        }

        internal static bool AskQuestion(object e) {
            return ZalneNex.Dev.PublicFunc.MsgQuestion((string)e);
        }

        internal static object GetSelectedRows(object e) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).GetSelectedRows();
        }

        /// <summary>
        /// Opens a transaction on the given Sqlite object; Commit and Rollback below end it, so all
        /// three must be called on the same instance.
        /// </summary>
        internal static void BeginTrans(object e) {
            ((ZalneNex.Db.Sqlite)e).BeginTrans();
        }

        internal static object GetDataRow(object e, int m) {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).GetDataRow(m);
        }

        /// <summary>
        /// The ID goes to the data layer unchanged, and its success flag is returned.
        /// </summary>
        internal static bool DeleteSettlementInfo(long nID) {
            return zalbeVo.Data.DataCRUD.DeleteSettlementInfo(nID);
        }

        internal static void Commit(object e) {
            ((ZalneNex.Db.Sqlite)e).Commit();
        }

        internal static void RefreshAllForm(object e) {
            ((Main)e).RefreshAllForm();
        }

        /// <summary>
        /// Moves focus to the row with handle m in the view.
        /// </summary>
        internal static void SetFocusedRowHandle(object e, int m) {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)e).FocusedRowHandle = m;
        }

        internal static void ShowSuccess(object e) {
            ZalneNex.Dev.PublicFunc.MsgSuccess((string)e);
        }

        internal static void Rollback(object e) {
            ((ZalneNex.Db.Sqlite)e).Rollback();
        }

        /// <summary>
        /// Print and Export both take the grid and a title string in that order.
        /// </summary>
        internal static void PrintGrid(object e, object m) {
            ThisPublic.Print((DevExpress.XtraGrid.GridControl)e, (string)m);
        }

        internal static void ExportGrid(object e, object m) {
            ThisPublic.Export((DevExpress.XtraGrid.GridControl)e, (string)m);
        }

        internal static void AddToolStripItemClick(object e, object m) {
            ((System.Windows.Forms.ToolStripItem)e).Click += (System.EventHandler)m;
        }

        internal static void DisposeObject(object e) { ((System.IDisposable)e).Dispose(); }

        /// <summary>
        /// As a member of dlgSettlementList this method can reach the protected Dispose(bool) on
        /// any instance; true releases managed components as well.
        /// </summary>
        internal static void DisposeForm(object e, bool m) {
            ((dlgSettlementList)e).Dispose(m);
        }

        /// <summary>
        /// ISupportInitialize puts the component into initialization until EndInit is called on it.
        /// </summary>
        internal static void BeginInit(object e) {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }

        /// <summary>
        /// Layout stays suspended until ResumeLayout is called on the same control.
        /// </summary>
        internal static void SuspendControlLayout(object e) {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }

        internal static object GetDateEditProperties(object e) {
            return ((DevExpress.XtraEditors.DateEdit)e).Properties;
        }

        internal static object GetVistaTimeProperties(object e) {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)e).VistaTimeProperties;
        }

        internal static object GetTextEditProperties(object e) {
            return ((DevExpress.XtraEditors.TextEdit)e).Properties;
        }

        internal static void SuspendFormLayout(object e) {
            ((DevExpress.XtraEditors.XtraForm)e).SuspendLayout();
        }

        internal static object GetControls(object e) {
            return ((Control)e).Controls;
        }

        /// <summary>
        /// Adds m as a child of the collection's owner control.
        /// </summary>
        internal static void AddControl(object e, object m) {
            ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)m);
        }

        internal static void SetDock(object e, 
                                     System.Windows.Forms.DockStyle m) {
            ((System.Windows.Forms.Control)e).Dock = m;
        }

        internal static void SetLocation(object e, System.Drawing.Point m) {
            ((System.Windows.Forms.Control)e).Location = m;
        }

        internal static void SetControlName(object e, object m) {
            ((System.Windows.Forms.Control)e).Name = (string)m;
        }

        internal static void SetSize(object e, System.Drawing.Size m) {
            ((System.Windows.Forms.Control)e).Size = m;
        }

        internal static void SetTabIndex(object e, int m) {
            ((System.Windows.Forms.Control)e).TabIndex = m;
        }

        internal static void AddPaint(object e, object m) {
            ((System.Windows.Forms.Control)e).Paint += (System.Windows.Forms.PaintEventHandler)m;
        }

        /// <summary>
        /// When true, pressing Enter in the editor moves focus to the next control in tab order.
        /// </summary>
        internal static void SetEnterMoveNextControl(object e, bool m) {
            ((DevExpress.XtraEditors.TextEdit)e).EnterMoveNextControl = m;
        }

        internal static object GetButtons(object e) {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).Buttons;
        }

        /// <summary>
        /// m must be an EditorButton array, appended after any buttons already present.
        /// </summary>
        internal static void AddButtons(object e, object m) {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)e).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])m);
        }

        /// <summary>
        /// Controls whether the super tip's item text is read as HTML markup.
        /// </summary>
        internal static void SetAllowHtmlText(object e, DevExpress.Utils.DefaultBoolean m) {
            ((DevExpress.Utils.SuperToolTip)e).AllowHtmlText = m;
        }

        internal static void SetToolTipItemText(object e, object m) {
            ((DevExpress.Utils.ToolTipItem)e).Text = (string)m;
        }

        internal static object GetSuperTipItems(object e) {
            return ((DevExpress.Utils.SuperToolTip)e).Items;
        }

        /// <summary>
        /// Returns the index of the item just added to the tip.
        /// </summary>
        internal static int AddSuperTipItem(object e, object m) {
            return ((DevExpress.Utils.ToolTipItemCollection)e).Add((DevExpress.Utils.BaseToolTipItem)m);
        }

        /// <summary>
        /// Attaches the finished super tip to the control.
        /// </summary>
        internal static void SetSuperTip(object e, object m) {
            ((DevExpress.XtraEditors.BaseControl)e).SuperTip = (DevExpress.Utils.SuperToolTip)m;
        }

        internal static void SetAllowNullInput(object e, DevExpress.Utils.DefaultBoolean m) {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e).AllowNullInput = m;
        }

        internal static object GetDisplayFormat(object e) {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).DisplayFormat;
        }

        /// <summary>
        /// The format string is read according to FormatType, so both setters are normally applied
        /// to the same FormatInfo.
        /// </summary>
        internal static void SetFormatString(object e, object m) {
            ((DevExpress.Utils.FormatInfo)e).FormatString = (string)m;
        }

        internal static void SetFormatType(object e, DevExpress.Utils.FormatType m) {
            ((DevExpress.Utils.FormatInfo)e).FormatType = m;
        }

        internal static object GetMask(object e) {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e).Mask;
        }

        /// <summary>
        /// Sets the mask text on the MaskProperties returned by GetMask.
        /// </summary>
        internal static void SetEditMask(object e, object m) {
            ((DevExpress.XtraEditors.Mask.MaskProperties)e).EditMask = (string)m;
        }

        internal static void AddControlClick(object e, object m) {
            ((System.Windows.Forms.Control)e).Click += (System.EventHandler)m;
        }

        internal static object GetButtonImage() {
            return zalbeVo.Properties.Resources.GetButtonImage();
        }

        /// <summary>
        /// m must be an Image, such as the one returned by GetButtonImage.
        /// </summary>
        internal static void SetButtonImage(object e, object m) {
            ((DevExpress.XtraEditors.SimpleButton)e).Image = (System.Drawing.Image)m;
        }

        internal static object GetToolStripItems(object e) {
            return ((System.Windows.Forms.ToolStrip)e).Items;
        }

        /// <summary>
        /// m must be a ToolStripItem array, appended in array order.
        /// </summary>
        internal static void AddToolStripItems(object e, object m) {
            ((System.Windows.Forms.ToolStripItemCollection)e).AddRange((System.Windows.Forms.ToolStripItem[])m);
        }

        #endregion 局部函数

      }
}
