// Stand-in for DevExpress: the editor settings objects (DevExpress.XtraEditors.Repository "Properties" items,
// DevExpress.XtraEditors.Controls buttons/item collections/event args, Mask, Container, DXErrorProvider).
// The editors in Editors.cs listen to the Changed events and apply the settings to their WinForms controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Editor settings objects in the style of DevExpress repository items, along with their
    /// buttons, item collections and event argument classes. Most setters store the value and then
    /// call OnChanged. OnChanged raises PropertiesChanged unless the item is between BeginInit and
    /// EndInit. The button, combo, checked-list and radio item collections feed their Changed
    /// events into that same path, so editing any of them also raises PropertiesChanged on the
    /// owning item.
    /// </summary>
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Ellipsis, Delete, Undo, Redo, SpinUp, SpinDown, SpinRight, SpinLeft, Combo, DropDown, Search, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ProgressViewStyle { Broken, Solid }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum CheckStyles { Standard, Radio }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) : this(kind, "") { }
        public EditorButton(ButtonPredefines kind, string caption) { Kind = kind; Caption = caption ?? ""; Visible = true; Enabled = true; Width = -1; }
        internal EditorButtonCollection Collection;
        private string caption; private bool visible, enabled; private ButtonPredefines kind;
        public ButtonPredefines Kind { get { return kind; } set { kind = value; Collection?.RaiseChanged(); } }
        public string Caption { get { return caption; } set { caption = value; Collection?.RaiseChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; Collection?.RaiseChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Collection?.RaiseChanged(); } }
        public int Width { get; set; }
        public Image Image { get; set; }

        /// <summary>The text drawn on the button for this kind.</summary>
        internal string DisplayCaption
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                // A button without a caption shows a text symbol for its kind, where DevExpress
                // paints a glyph image for predefined buttons.
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: return "▼";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "<";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return ">";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▲";
                    case ButtonPredefines.SpinDown: return "▼";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "?";
                    default: return "…";
                }
            }
        }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public event EventHandler Changed;
        internal void RaiseChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton button) { return List.Add(button); }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) List.Add(b); }
        public void Remove(EditorButton button) { List.Remove(button); }
        public bool Contains(EditorButton button) { return List.Contains(button); }
        protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).Collection = this; RaiseChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((EditorButton)value).Collection = null; RaiseChanged(); }
        protected override void OnClearComplete() { RaiseChanged(); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>The drop-down list of a ComboBoxEdit: any objects, shown by ToString().</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        private int update;
        public event EventHandler Changed;
        private void Raise() { if (update == 0) Changed?.Invoke(this, EventArgs.Empty); }
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { BeginUpdate(); try { foreach (var i in items) List.Add(i); } finally { EndUpdate(); } }
        public void AddRange(ICollection items) { BeginUpdate(); try { foreach (var i in items) List.Add(i); } finally { EndUpdate(); } }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public void BeginUpdate() { update++; }
        public void EndUpdate() { if (--update <= 0) { update = 0; Raise(); } }
        protected override void OnInsertComplete(int index, object value) { Raise(); }
        protected override void OnRemoveComplete(int index, object value) { Raise(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Raise(); }
        protected override void OnClearComplete() { Raise(); }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description, CheckState state, bool enabled) { Value = value; Description = description; CheckState = state; Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; }
        public override string ToString() { return string.IsNullOrEmpty(Description) ? Convert.ToString(Value) : Description; }
    }

    public class CheckedListBoxItemCollection : CollectionBase
    {
        public event EventHandler Changed;
        private void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
        public int Add(object value, string description, CheckState state, bool enabled) { return List.Add(new CheckedListBoxItem(value, description, state, enabled)); }
        public List<object> GetCheckedValues()
        {
            var r = new List<object>();
            foreach (CheckedListBoxItem i in List) if (i.CheckState == CheckState.Checked) r.Add(i.Value);
            return r;
        }
        protected override void OnInsertComplete(int index, object value) { Raise(); }
        protected override void OnRemoveComplete(int index, object value) { Raise(); }
        protected override void OnClearComplete() { Raise(); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { Enabled = true; }
        public RadioGroupItem(object value, string description) : this() { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
    }

    public class RadioGroupItemCollection : CollectionBase
    {
        public event EventHandler Changed;
        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } }
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); }
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i;
            return -1;
        }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Only four mask kinds exist in this stub. DevExpress also has Simple, Regular, RegEx and
    /// Custom masks, so code that uses those won't compile against it.
    /// </summary>
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric }

    /// <summary>Input mask settings. The stand-in keeps them; a numeric mask makes editors parse numbers.</summary>
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Base of the "Properties" objects of the editors.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly; private string nullText = "";
        public RepositoryItem()
        {
            Appearance = new AppearanceObject(); Appearance.Changed += (s, e) => OnChanged();
            AppearanceDisabled = new AppearanceObject(); AppearanceFocused = new AppearanceObject(); AppearanceReadOnly = new AppearanceObject();
            DisplayFormat = new FormatInfo(); EditFormat = new FormatInfo();
            LookAndFeel = new UserLookAndFeel();
            AutoHeight = true;
        }
        /// <summary>Raised when a setting that the owning editor shows has changed.</summary>
        public event EventHandler PropertiesChanged;
        protected internal void OnChanged() { if (!initializing) PropertiesChanged?.Invoke(this, EventArgs.Empty); }
        private bool initializing;
        public string Name { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value ?? ""; OnChanged(); } }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public BorderStyles BorderStyle { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public event EventHandler EditValueChanged;
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            // Only a few settings are copied: read-only state, null text, auto height, border
            // style, the main appearance, and the display format type and string. DevExpress
            // Assign copies every setting, including the other appearances and the edit format.
            // Here most subclasses, such as the text, spin and combo items, don't override it, so
            // their own settings aren't copied.
            readOnly = item.readOnly; nullText = item.nullText; AutoHeight = item.AutoHeight; BorderStyle = item.BorderStyle;
            Appearance.Assign(item.Appearance);
            DisplayFormat.FormatType = item.DisplayFormat.FormatType; DisplayFormat.FormatString = item.DisplayFormat.FormatString;
            OnChanged();
        }
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; OnChanged(); }
        public virtual string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return "";
            return DisplayFormat.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char passwordChar; private int maxLength;
        public RepositoryItemTextEdit() { Mask = new MaskProperties(); }
        public MaskProperties Mask { get; private set; }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnChanged(); } }
        public bool UseSystemPasswordChar { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); Buttons.Changed += (s, e) => OnChanged(); }
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        /// <summary>
        /// Both events fire together, ButtonPressed first. In DevExpress, ButtonPressed comes when
        /// the mouse goes down and ButtonClick only after a completed click.
        /// </summary>
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); ButtonClick?.Invoke(sender, e); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormSize { get; set; }
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseCloseUp(object sender) { CloseUp?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        private int precision = 2;
        public int Precision { get { return precision; } set { precision = value; OnChanged(); } }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private bool isFloat = true; private decimal max, min, inc = 1;
        public bool IsFloatValue { get { return isFloat; } set { isFloat = value; OnChanged(); } }
        public decimal MaxValue { get { return max; } set { max = value; OnChanged(); } }
        public decimal MinValue { get { return min; } set { min = value; OnChanged(); } }
        public decimal Increment { get { return inc; } set { inc = value; OnChanged(); } }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit() { Mask.EditMask = "T"; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { VistaTimeProperties = new RepositoryItemTimeEdit(); MinValue = DateTime.MinValue; MaxValue = DateTime.MinValue; }
        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); Items.Changed += (s, e) => OnChanged(); DropDownRows = 7; }
        public ComboBoxItemCollection Items { get; private set; }
        public int DropDownRows { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        private char sep = ',';
        public RepositoryItemCheckedComboBoxEdit() { Items = new CheckedListBoxItemCollection(); Items.Changed += (s, e) => OnChanged(); DropDownRows = 7; }
        public CheckedListBoxItemCollection Items { get; private set; }
        public int DropDownRows { get; set; }
        public string SelectAllItemCaption { get; set; } = "(Select All)";
        public bool SelectAllItemVisible { get; set; } = true;
        public bool SelectAllValueOnCheck { get; set; }
        public char SeparatorCharacter { get { return sep; } set { sep = value; OnChanged(); } }
        public bool Sorted { get; set; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            var c = item as RepositoryItemCheckedComboBoxEdit;
            if (c == null) return;
            Items.Clear();
            foreach (CheckedListBoxItem i in c.Items) Items.Add(i.Value, i.Description, i.CheckState, i.Enabled);
            sep = c.sep; SelectAllItemCaption = c.SelectAllItemCaption; SelectAllItemVisible = c.SelectAllItemVisible;
        }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource; private string valueMember = "", displayMember = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); DataSourceChanged?.Invoke(this, EventArgs.Empty); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }
        public bool AutoComplete { get; set; } = true;
        internal event EventHandler DataSourceChanged;

        /// <summary>The rows of the data source in view order (DataTable, DataView or DataSet's first table).</summary>
        internal System.Data.DataView GetDataView()
        {
            // Only a DataView, a DataTable or a DataSet's first table give rows. DevExpress
            // lookups also bind to lists and other IList or IListSource sources; here those give
            // null, so no row is found by value or by text.
            if (dataSource is System.Data.DataView dv) return dv;
            if (dataSource is System.Data.DataTable dt) return dt.DefaultView;
            if (dataSource is System.Data.DataSet ds && ds.Tables.Count > 0) return ds.Tables[0].DefaultView;
            return null;
        }
        internal System.Data.DataRowView FindRowByValue(object value)
        {
            var dv = GetDataView();
            if (dv == null || value == null || !dv.Table.Columns.Contains(valueMember)) return null;
            foreach (System.Data.DataRowView r in dv)
            {
                object v = r[valueMember];
                if (Equals(v, value) || (v != null && !(v is DBNull) && Convert.ToString(v) == Convert.ToString(value) && IsNumber(v) == IsNumber(value))) return r;
            }
            return null;
        }
        internal System.Data.DataRowView FindRowByDisplayText(string text)
        {
            var dv = GetDataView();
            if (dv == null || text == null || !dv.Table.Columns.Contains(displayMember)) return null;
            foreach (System.Data.DataRowView r in dv)
                if (string.Equals(Convert.ToString(r[displayMember]), text, StringComparison.CurrentCultureIgnoreCase)) return r;
            return null;
        }
        private static bool IsNumber(object o) { return o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float; }
        public override string GetDisplayText(object editValue)
        {
            var r = FindRowByValue(editValue);
            if (r != null && r.Row.Table.Columns.Contains(displayMember)) return DisplayFormat.GetDisplayText(r[displayMember]);
            if (editValue == null || editValue is DBNull) return "";
            return Convert.ToString(editValue);
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        private DevExpress.XtraGrid.Views.Grid.GridView view;
        public RepositoryItemGridLookUpEdit() { }
        /// <summary>The grid view shown in the drop-down.</summary>
        public DevExpress.XtraGrid.Views.Grid.GridView View
        {
            get { if (view == null) view = new DevExpress.XtraGrid.Views.Grid.GridView(); return view; }
            set { view = value; OnChanged(); ViewChanged?.Invoke(this, EventArgs.Empty); }
        }
        internal event EventHandler ViewChanged;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = ""; private int radioGroupIndex = -1;
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public int RadioGroupIndex { get { return radioGroupIndex; } set { radioGroupIndex = value; OnChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public object ValueChecked { get; set; } = true;
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemCheckEdit c) { caption = c.caption; radioGroupIndex = c.radioGroupIndex; OnChanged(); }
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        private string caption = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public Color LinkColor { get; set; }
        public event OpenLinkEventHandler OpenLink;
        internal void RaiseOpenLink(object sender, OpenLinkEventArgs e) { OpenLink?.Invoke(sender, e); }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsTab { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnChanged(); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(); Items.Changed += (s, e) => OnChanged(); }
        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public bool ShowTitle { get; set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        private bool stopped;
        public bool Stopped { get { return stopped; } set { stopped = value; OnChanged(); } }
        public int MarqueeAnimationSpeed { get; set; } = 100;
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }
    }
}

namespace DevExpress.XtraEditors.Container
{
    /// <summary>A control that keeps repository items for its in-place editors (the grid).</summary>
    public class ComponentEditorContainer : Control
    {
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
    }

    public class EditorContainer : ComponentEditorContainer
    {
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// DevExpress also defines Information, Warning, Critical and user error types, while this stub
    /// has only None and Default.
    /// </summary>
    public enum ErrorType { None, Default }
}

namespace DevExpress.XtraEditors.Filtering
{
    internal static class Placeholder { }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    internal static class Placeholder { }
}
