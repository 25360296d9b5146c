/*
 * Gathers, into the settlement (结帐) dialog class, small static helpers that take loosely typed
 * object arguments, cast them to a concrete Windows Forms, DevExpress, ADO.NET or application
 * type, and hand the call to that type. They hold no state of their own. What they share lives in
 * their targets, such as SysCfg.LastOffDutyTime, the DataMgr, HelpManager and Main singletons, and
 * whatever Sqlite object the caller passes in. Every helper is marked NoInlining, so each stays a
 * separate frame in call stacks. A wrong-typed argument throws InvalidCastException inside the
 * helper, and a null one usually fails at the member access.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using zalbeVo.POS.Print;

namespace zalbeVo.Basic
{
    /// <summary>
    /// 结帐
    /// </summary>
    public partial class dlgSettlement : zalbeVo.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Casts to the dlgBaseAddEdit base rather than to dlgSettlement, so any form derived from
        /// that base is accepted and has its EditID set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditID(object form, long value)
        {
            ((zalbeVo.Temp.dlgBaseAddEdit)form).EditID = value;
        }

        /// <summary>
        /// ShowDialog runs the form modally, so this call blocks until the form closes and then
        /// returns the DialogResult it closed with.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        /// <summary>
        /// Hands the DateEdit to DevDateEdit.InitAutoSelectDay unchanged; a non-DateEdit argument
        /// throws InvalidCastException before the library is reached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitAutoSelectDay(object edit)
        {
            ZalneNex.Dev.DevDateEdit.InitAutoSelectDay((DevExpress.XtraEditors.DateEdit)edit);
        }

        /// <summary>
        /// Reads the configured last off-duty time; SetLastOffDutyTime below writes the same SysCfg
        /// property, so a value saved there is what a later call here returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetLastOffDutyTime()
        {
            return zalbeVo.Data.SysCfg.LastOffDutyTime;
        }

        /// <summary>
        /// Overload that passes an explicit time to DevDateEdit.InitDateTime; the overload below
        /// passes only the editor and leaves the library's own default in force.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitDateEditTime(object edit, DateTime time)
        {
            ZalneNex.Dev.DevDateEdit.InitDateTime((DevExpress.XtraEditors.DateEdit)edit, time);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitDateEditTime(object edit)
        {
            ZalneNex.Dev.DevDateEdit.InitDateTime((DevExpress.XtraEditors.DateEdit)edit);
        }

        /// <summary>
        /// The (string) cast lets a null text through, which clears Text, but any non-string object
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// Returns the DataCRUD.GetSettlementInfo result typed as object; the caller must cast it
        /// back to use its members.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSettlementInfo(long nID)
        {
            return zalbeVo.Data.DataCRUD.GetSettlementInfo(nID);
        }

        /// <summary>
        /// The value is assigned without any cast, so its type is checked only by the editor
        /// itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditValue(object edit, object value)
        {
            ((DevExpress.XtraEditors.BaseEdit)edit).EditValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }

        /// <summary>
        /// Returns the shared HelpManager instance as object, for use as the first argument of
        /// AddHelp and AddHelpClick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHelpManager()
        {
            return ZalneNex.Utility.HelpManager.Instance;
        }

        /// <summary>
        /// Registers help for the control through HelpManager.Add. The next helper uses AddClick
        /// instead, and both cast the manager back from object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddHelp(object manager, object control, ZalneNex.Utility.HelpType helpType)
        {
            ((ZalneNex.Utility.HelpManager)manager).Add(control, helpType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddHelpClick(object manager, object control, ZalneNex.Utility.HelpType helpType)
        {
            ((ZalneNex.Utility.HelpManager)manager).AddClick(control, helpType);
        }

        /// <summary>
        /// One-argument overload of string.Format. A placeholder beyond the supplied arguments,
        /// such as "{1}" here, throws FormatException, and a null format throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatText(object format, object arg0)
        {
            return string.Format((string)format, arg0);
        }

        /// <summary>
        /// Returns EditValue as stored by the editor, which may be null or a type other than
        /// string, so callers must not assume a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditValue(object edit)
        {
            return ((DevExpress.XtraEditors.BaseEdit)edit).EditValue;
        }

        /// <summary>
        /// Local wall-clock time, not UTC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Returns Text boxed as object; pair with TrimText or IsTextDifferent, which cast it back
        /// to string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Removes leading and trailing white space, so "  ab c " becomes "ab c". A null text
        /// throws NullReferenceException after the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimText(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// Three-argument overload of string.Format; placeholders {0} to {2} are valid and any
        /// higher index throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatText(object format, object arg0, object arg1, object arg2)
        {
            return string.Format((string)format, arg0, arg1, arg2);
        }

        /// <summary>
        /// Returns the DataMgr singleton as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataMgr()
        {
            return zalbeVo.Data.DataMgr.Instance;
        }

        /// <summary>
        /// The db argument must be a ZalneNex.Db.Sqlite instance and the SQL a string; the query
        /// text is passed on unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ExecuteForTable(object db, object sql)
        {
            return ((ZalneNex.Db.Sqlite)db).ExecuteForTable((string)sql);
        }

        /// <summary>
        /// Starts the row-access chain: GetRows, then GetCount, then GetRow, then GetField, each
        /// taking the previous result as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRows(object table)
        {
            return ((System.Data.DataTable)table).Rows;
        }

        /// <summary>
        /// Casting to InternalDataCollectionBase lets the same helper count a DataRowCollection, or
        /// any other ADO.NET collection derived from that base.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCount(object collection)
        {
            return ((System.Data.InternalDataCollectionBase)collection).Count;
        }

        /// <summary>
        /// Valid indexes run from 0 to GetCount minus one; anything outside that range throws
        /// IndexOutOfRangeException from DataRowCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRow(object rows, int index)
        {
            return ((System.Data.DataRowCollection)rows)[index];
        }

        /// <summary>
        /// Looks the field up by column name, so an unknown name throws ArgumentException. A
        /// database NULL comes back as DBNull.Value, not null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetField(object row, object column)
        {
            return ((System.Data.DataRow)row)[(string)column];
        }

        /// <summary>
        /// The result comes entirely from ZalneNex.PublicFunc.IsNull; a DBNull from GetField passes
        /// straight through to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object IsNullOr(object value, object defaultValue)
        {
            return ZalneNex.PublicFunc.IsNull(value, defaultValue);
        }

        /// <summary>
        /// Hashes the given string through MD5Hashing.HashString and returns the result as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object HashText(object text)
        {
            return ZalneNex.Utility.MD5Hashing.HashString((string)text);
        }

        /// <summary>
        /// Uses the string inequality operator, an ordinal and case-sensitive value comparison.
        /// "abc" against "ABC" gives true, null against null gives false, and null against "" gives
        /// true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsTextDifferent(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// Shows the message against the given TextEdit through DevFunc.TextEditMsgError; the
        /// editor must be a TextEdit or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowTextEditError(object edit, object message)
        {
            ZalneNex.Dev.DevFunc.TextEditMsgError((DevExpress.XtraEditors.TextEdit)edit, (string)message);
        }

        /// <summary>
        /// Success and error prompts below both take the message as object and cast it to string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowSuccessMessage(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess((string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowErrorMessage(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)message);
        }

        /// <summary>
        /// Begin, Rollback and Commit each act on the Sqlite object they are given. Nothing here
        /// checks that a transaction is open or pairs the calls, so the order is left to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginTransaction(object db)
        {
            ((ZalneNex.Db.Sqlite)db).BeginTrans();
        }

        /// <summary>
        /// Takes the model as object and needs a SettlementInfo; the bool from
        /// DataCRUD.SaveSettlement is returned unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveSettlement(object model)
        {
            return zalbeVo.Data.DataCRUD.SaveSettlement((zalbeVo.Data.Model.SettlementInfo)model);
        }

        /// <summary>
        /// Reverts through the given Sqlite object; it shares no state with BeginTransaction beyond
        /// that object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RollbackTransaction(object db)
        {
            ((ZalneNex.Db.Sqlite)db).Rollback();
        }

        /// <summary>
        /// Writes the SysCfg property that GetLastOffDutyTime reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLastOffDutyTime(DateTime value)
        {
            zalbeVo.Data.SysCfg.LastOffDutyTime = value;
        }

        /// <summary>
        /// Commits through the given Sqlite object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CommitTransaction(object db)
        {
            ((ZalneNex.Db.Sqlite)db).Commit();
        }

        /// <summary>
        /// Plays the confirmation sound through PublicFunc.PlayOKSound.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PlayOkSound()
        {
            ZalneNex.PublicFunc.PlayOKSound();
        }

        /// <summary>
        /// Prints by settlement ID; GetSettlementText below uses the same ID to get text from the
        /// same PrinterHandler.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintSettlement(long nID)
        {
            PrinterHandler.DoPrintSettlement(nID);
        }

        /// <summary>
        /// Returns the Main singleton as object, to be passed to CanMainUse.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMain()
        {
            return Main.Instance;
        }

        /// <summary>
        /// The argument must be a Main, normally the object GetMain returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CanMainUse(object main)
        {
            return ((Main)main).CanUse();
        }

        /// <summary>
        /// Two-argument overload of string.Format, allowing placeholders {0} and {1}.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatText(object format, object arg0, object arg1)
        {
            return string.Format((string)format, arg0, arg1);
        }

        /// <summary>
        /// Returns the settlement text for the given ID as object; WriteRtfFile casts such a value
        /// back to string when saving it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSettlementText(long nID)
        {
            return PrinterHandler.GetSettlementText(nID);
        }

        /// <summary>
        /// The FileDialog helpers that follow set the file name and filter, show the dialog, and
        /// read back the chosen name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogFileName(object dialog, object fileName)
        {
            ((FileDialog)dialog).FileName = (string)fileName;
        }

        /// <summary>
        /// FileDialog requires a filter of description and pattern pairs split by '|', such as
        /// "Text|*.txt". A malformed filter throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogFilter(object dialog, object filter)
        {
            ((FileDialog)dialog).Filter = (string)filter;
        }

        /// <summary>
        /// Casts to the CommonDialog base, so any common dialog can be shown; it blocks until the
        /// user closes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowCommonDialog(object dialog)
        {
            return ((CommonDialog)dialog).ShowDialog();
        }

        /// <summary>
        /// Read this only after ShowCommonDialog returns OK, because before that it still holds
        /// whatever SetDialogFileName put there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDialogFileName(object dialog)
        {
            return ((FileDialog)dialog).FileName;
        }

        /// <summary>
        /// Both path and text are cast to string before DlFile.WriteRTFFile is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteRtfFile(object path, object text)
        {
            ZalneNex.Utility.DlFile.WriteRTFFile((string)path, (string)text);
        }

        /// <summary>
        /// Any IDisposable is accepted; a second Dispose call depends on the target tolerating it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object value)
        {
            ((IDisposable)value).Dispose();
        }

        /// <summary>
        /// Returns the TextEdit repository item so the SetReadOnly, SetMaxLength and
        /// SetPasswordChar helpers can act on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextEditProperties(object edit)
        {
            return ((DevExpress.XtraEditors.TextEdit)edit).Properties;
        }

        /// <summary>
        /// Must be matched by EndInitialize on the same object once its properties are set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitialize(object value)
        {
            ((System.ComponentModel.ISupportInitialize)value).BeginInit();
        }

        /// <summary>
        /// Pairs with ResumeControlLayout; until then, layout changes on the control are held back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// MemoEdit counterpart of GetTextEditProperties.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMemoEditProperties(object edit)
        {
            return ((DevExpress.XtraEditors.MemoEdit)edit).Properties;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateEditProperties(object edit)
        {
            return ((DevExpress.XtraEditors.DateEdit)edit).Properties;
        }

        /// <summary>
        /// Casts the DateEdit properties to RepositoryItemDateEdit and returns its
        /// VistaTimeProperties, the settings object for the time part of the editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetVistaTimeProperties(object properties)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)properties).VistaTimeProperties;
        }

        /// <summary>
        /// Casts to XtraForm where SuspendControlLayout casts to Control; both call the same
        /// SuspendLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object form)
        {
            ((DevExpress.XtraEditors.XtraForm)form).SuspendLayout();
        }

        /// <summary>
        /// When true, pressing Enter in the editor moves focus to the next control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnterMoveNextControl(object edit, bool value)
        {
            ((DevExpress.XtraEditors.TextEdit)edit).EnterMoveNextControl = value;
        }

        /// <summary>
        /// Location and, further down, Size and TabIndex are plain Control properties set through
        /// the same cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlLocation(object control, System.Drawing.Point location)
        {
            ((Control)control).Location = location;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// Starts the appearance chain: repository item to Appearance, then Options and
        /// TextOptions, used by the alignment setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRepositoryAppearance(object properties)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)properties).Appearance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObject)appearance).Options;
        }

        /// <summary>
        /// In DevExpress, UseTextOptions must be true for the HAlignment set through TextOptions to
        /// take effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseTextOptions(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseTextOptions = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObject)appearance).TextOptions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHAlignment(object textOptions, DevExpress.Utils.HorzAlignment alignment)
        {
            ((DevExpress.Utils.TextOptions)textOptions).HAlignment = alignment;
        }

        /// <summary>
        /// Sets the mask character on a RepositoryItemTextEdit, so the text shows as that character
        /// while the edit value keeps the real input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPasswordChar(object properties, char passwordChar)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)properties).PasswordChar = passwordChar;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(object control, System.Drawing.Size size)
        {
            ((Control)control).Size = size;
        }

        /// <summary>
        /// Tooltip chain: set the item text, add it to a SuperToolTip's Items, then attach that
        /// SuperToolTip to a control with SetSuperTip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipText(object item, object text)
        {
            ((DevExpress.Utils.ToolTipItem)item).Text = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolTipItems(object superTip)
        {
            return ((DevExpress.Utils.SuperToolTip)superTip).Items;
        }

        /// <summary>
        /// Returns the index at which the item was added to the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToolTipItem(object items, object item)
        {
            return ((DevExpress.Utils.ToolTipItemCollection)items).Add((DevExpress.Utils.BaseToolTipItem)item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSuperTip(object control, object superTip)
        {
            ((DevExpress.XtraEditors.BaseControl)control).SuperTip = (DevExpress.Utils.SuperToolTip)superTip;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlTabIndex(object control, int tabIndex)
        {
            ((Control)control).TabIndex = tabIndex;
        }

        /// <summary>
        /// Uses +=, so calling this twice with the same handler runs it twice on every click.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        /// <summary>
        /// A button with a DialogResult other than None closes a modal form and returns that value
        /// from ShowDialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonDialogResult(object button, DialogResult result)
        {
            ((DevExpress.XtraEditors.BaseButton)button).DialogResult = result;
        }

        /// <summary>
        /// Returns the GroupControl caption appearance, which SetAppearanceFont and SetUseFont then
        /// change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceCaption(object group)
        {
            return ((DevExpress.XtraEditors.GroupControl)group).AppearanceCaption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAppearanceFont(object appearance, object font)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).Font = (System.Drawing.Font)font;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseFont(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseFont = value;
        }

        /// <summary>
        /// Same body as GetFormControls below; both return Controls for use with AddChildControl.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChildControls(object control)
        {
            return ((Control)control).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddChildControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        /// <summary>
        /// Applies to any RepositoryItem, so it serves the text, memo and date editors alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(object properties, bool value)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)properties).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object properties, int maxLength)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)properties).MaxLength = maxLength;
        }

        /// <summary>
        /// Needs a RepositoryItemButtonEdit; AddEditorButtons then adds a whole EditorButton array
        /// to the returned collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditorButtons(object properties)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)properties).Buttons;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditorButtons(object buttons, object items)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)buttons).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])items);
        }

        /// <summary>
        /// The text shown while the editor's value is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNullText(object properties, object text)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)properties).NullText = (string)text;
        }

        /// <summary>
        /// Returns whatever the resource accessor XKDRxfW9ls yields; SetButtonImage casts it to
        /// Image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetButtonImage()
        {
            return zalbeVo.Properties.Resources.XKDRxfW9ls();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonImage(object button, object image)
        {
            ((DevExpress.XtraEditors.SimpleButton)button).Image = (System.Drawing.Image)image;
        }

        /// <summary>
        /// Label colouring: take the label Appearance, set ForeColor, then enable UseForeColor in
        /// its Options so the colour is applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLabelAppearance(object label)
        {
            return ((DevExpress.XtraEditors.LabelControl)label).Appearance;
        }

        /// <summary>
        /// Returns the named colour Color.Blue, for use with SetForeColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetBlueColor()
        {
            return System.Drawing.Color.Blue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object appearance, System.Drawing.Color color)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).ForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseForeColor(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseForeColor = value;
        }

        /// <summary>
        /// The accept button is clicked on Enter; the cancel button set below is clicked on Esc.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormAcceptButton(object form, object button)
        {
            ((Form)form).AcceptButton = (IButtonControl)button;
        }

        /// <summary>
        /// AutoScaleDimensions is read together with AutoScaleMode below to scale the form's
        /// controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object container, System.Drawing.SizeF dimensions)
        {
            ((ContainerControl)container).AutoScaleDimensions = dimensions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object container, AutoScaleMode mode)
        {
            ((ContainerControl)container).AutoScaleMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormCancelButton(object form, object button)
        {
            ((Form)form).CancelButton = (IButtonControl)button;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, unlike Size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object form, System.Drawing.Size size)
        {
            ((Form)form).ClientSize = size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormControls(object control)
        {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// The border style, maximize box, minimize box, name and start position setters below all
        /// act on the cast Form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object form, FormBorderStyle style)
        {
            ((Form)form).FormBorderStyle = style;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormMaximizeBox(object form, bool value)
        {
            ((Form)form).MaximizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormMinimizeBox(object form, bool value)
        {
            ((Form)form).MinimizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormStartPosition(object form, FormStartPosition position)
        {
            ((Form)form).StartPosition = position;
        }

        /// <summary>
        /// Like AddClickHandler, this subscribes with +=, so repeated calls add repeated Load
        /// handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Closes the BeginInitialize call made on the same object; the two must be paired.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object value)
        {
            ((System.ComponentModel.ISupportInitialize)value).EndInit();
        }

        /// <summary>
        /// With performLayout false, held-back layout waits for a later PerformControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// XtraForm counterpart of ResumeControlLayout; pairs with SuspendFormLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((DevExpress.XtraEditors.XtraForm)form).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Same body as PerformControlLayout; it forces a layout pass right away.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformFormLayout(object control)
        {
            ((Control)control).PerformLayout();
        }
    }
}
