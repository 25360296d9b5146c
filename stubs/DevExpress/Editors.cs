// Stand-in for DevExpress: the XtraEditors controls (labels, buttons, text/calc/date/combo/check editors,
// lookup editor, panels, message box). Each editor is a Control hosting one real WinForms control; EditValue keeps
// the object that was assigned (and its type), typing turns the text back into a value of that type.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftTop, LeftCenter }
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick }

    /// <summary>Base of the DevExpress controls: tooltips, look-and-feel and an optional hosted WinForms control.</summary>
    public class BaseControl : Control
    {
        private static readonly ToolTip sharedTip = new ToolTip();
        private SuperToolTip superTip; private string toolTip;
        private Control inner;

        public BaseControl() { LookAndFeel = new UserLookAndFeel(); }

        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; UpdateTip(); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; UpdateTip(); } }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        /// <summary>
        /// ToolTipController and AllowHtmlTextInToolTip are stored but never used in this stub;
        /// tooltips always go through one shared WinForms ToolTip, unlike DevExpress, where the
        /// controller shows the hint.
        /// </summary>
        public ToolTipController ToolTipController { get; set; }
        /// <summary>
        /// LookAndFeel is created here but never read, so skin or style settings on it change
        /// nothing in this stub, unlike DevExpress, where it decides how the control is painted.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; private set; }

        private void UpdateTip()
        {
            // Only the plain text of a SuperToolTip is shown, and ToolTipTitle and ToolTipIconType
            // are never displayed in this stub, unlike DevExpress, which shows the title and icon
            // with the text.
            string text = superTip != null && !superTip.IsEmpty ? superTip.ToolTipText : toolTip;
            sharedTip.SetToolTip(this, text);
            if (inner != null) sharedTip.SetToolTip(inner, text);
        }

        /// <summary>The WinForms control doing the work, filling this control.</summary>
        protected Control Inner { get { return inner; } }

        protected void SetInner(Control c)
        {
            inner = c;
            base.TabStop = false;
            c.Dock = DockStyle.Fill;
            Controls.Add(c);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.MouseMove += (s, e) => OnMouseMove(e);
            c.MouseEnter += (s, e) => OnMouseEnter(e);
            c.MouseLeave += (s, e) => OnMouseLeave(e);
            c.KeyDown += (s, e) => InnerKeyDown(e);
            c.PreviewKeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && !e.Control && !e.Alt && WantsEnterKey) e.IsInputKey = true; };
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.GotFocus += (s, e) => base.OnGotFocus(e);
            c.LostFocus += (s, e) => base.OnLostFocus(e);
            UpdateTip();
        }

        protected virtual void InnerKeyDown(KeyEventArgs e) { OnKeyDown(e); }
        /// <summary>Whether Enter goes to this control's KeyDown rather than to the form's AcceptButton.</summary>
        protected virtual bool WantsEnterKey { get { return false; } }

        /// <summary>Tab stops belong to the hosted control, so Shift+Tab does not land on this wrapper.</summary>
        public new bool TabStop { get { return inner != null ? inner.TabStop : base.TabStop; } set { if (inner != null) inner.TabStop = value; else base.TabStop = value; } }

        protected override void OnGotFocus(EventArgs e)
        {
            if (inner != null && inner.CanFocus) { inner.Focus(); return; }
            base.OnGotFocus(e);
        }

        /// <summary>True when this control or the hosted control has the focus.</summary>
        public new bool Focused { get { return base.Focused || (inner != null && inner.Focused); } }

        public override string Text
        {
            get { return inner != null ? inner.Text : base.Text; }
            set { if (inner != null) inner.Text = value; else base.Text = value; }
        }
    }

    /// <summary>A control with an Appearance that sets its font and colours.</summary>
    public class BaseStyleControl : BaseControl
    {
        public BaseStyleControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnAppearanceChanged();
        }
        public AppearanceObject Appearance { get; private set; }
        public BorderStyles BorderStyle { get; set; }
        protected virtual void OnAppearanceChanged() { Appearance.ApplyTo(this); Invalidate(); }
    }

    /// <summary>A text label that paints itself; sizes to its text unless AutoSizeMode is None.</summary>
    public class LabelControl : BaseStyleControl
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        public LabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            BackColor = Color.Transparent;
        }
        public LabelAutoSizeMode AutoSizeMode { get { return autoSizeMode; } set { autoSizeMode = value; FitSize(); } }
        public ImageAlignToText ImageAlignToText { get; set; }
        public bool AllowHtmlString { get; set; }
        public bool UseMnemonic { get; set; } = true;

        /// <summary>
        /// AllowHtmlString here only strips the tags and draws the rest as plain text, unlike
        /// DevExpress, which renders the tags as formatting.
        /// </summary>
        private string PlainText { get { return AllowHtmlString ? Regex.Replace(Text ?? "", "<[^>]+>", "") : Text ?? ""; } }
        private Image LabelImage { get { return Appearance.Image; } }

        private Size PreferredLabelSize(int maxWidth)
        {
            var flags = TextFormatFlags.NoPadding | (maxWidth > 0 ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            Size sz = TextRenderer.MeasureText(PlainText.Length == 0 ? " " : PlainText, Font, new Size(maxWidth > 0 ? maxWidth : int.MaxValue, int.MaxValue), flags);
            if (LabelImage != null && ImageAlignToText != ImageAlignToText.None) { sz.Width += LabelImage.Width + 2; sz.Height = Math.Max(sz.Height, LabelImage.Height); }
            return new Size(sz.Width + Padding.Horizontal, sz.Height + Padding.Vertical);
        }

        private void FitSize()
        {
            if (autoSizeMode == LabelAutoSizeMode.None) return;
            if (autoSizeMode == LabelAutoSizeMode.Vertical) Height = PreferredLabelSize(Math.Max(1, Width - Padding.Horizontal)).Height;
            else Size = PreferredLabelSize(0);
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (autoSizeMode == LabelAutoSizeMode.Default || autoSizeMode == LabelAutoSizeMode.Horizontal)
            { Size p = PreferredLabelSize(0); width = p.Width; height = p.Height; }
            else if (autoSizeMode == LabelAutoSizeMode.Vertical)
                height = PreferredLabelSize(Math.Max(1, width - Padding.Horizontal)).Height;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitSize(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitSize(); Invalidate(); }
        protected override void OnAppearanceChanged() { base.OnAppearanceChanged(); FitSize(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            if (LabelImage != null && ImageAlignToText != ImageAlignToText.None)
            {
                e.Graphics.DrawImage(LabelImage, r.Left, r.Top + Math.Max(0, (r.Height - LabelImage.Height) / 2), LabelImage.Width, LabelImage.Height);
                r.X += LabelImage.Width + 2; r.Width -= LabelImage.Width + 2;
            }
            var flags = TextFormatFlags.NoPadding;
            switch (Appearance.TextOptions.HAlignment) { case HorzAlignment.Center: flags |= TextFormatFlags.HorizontalCenter; break; case HorzAlignment.Far: flags |= TextFormatFlags.Right; break; }
            switch (Appearance.TextOptions.VAlignment) { case VertAlignment.Center: flags |= TextFormatFlags.VerticalCenter; break; case VertAlignment.Bottom: flags |= TextFormatFlags.Bottom; break; }
            if (autoSizeMode == LabelAutoSizeMode.Vertical || Appearance.TextOptions.WordWrap == WordWrap.Wrap) flags |= TextFormatFlags.WordBreak;
            if (!UseMnemonic) flags |= TextFormatFlags.NoPrefix;
            TextRenderer.DrawText(e.Graphics, PlainText, Font, r, Enabled ? ForeColor : SystemColors.GrayText, flags);
            if (BorderStyle == BorderStyles.Simple || BorderStyle == BorderStyles.Flat || BorderStyle == BorderStyles.Style3D)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>A button; implements IButtonControl so a form's AcceptButton/CancelButton and DialogResult work.</summary>
    public class BaseButton : BaseStyleControl, IButtonControl
    {
        public DialogResult DialogResult { get; set; }
        public virtual void NotifyDefault(bool value) { }
        public void PerformClick() { if (Enabled) OnClick(EventArgs.Empty); }
        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            if (form != null && DialogResult != DialogResult.None) form.DialogResult = DialogResult;
            base.OnClick(e);
        }
    }

    public class SimpleButton : BaseButton
    {
        private readonly Button button;
        public SimpleButton()
        {
            button = new Button { UseVisualStyleBackColor = true, TextImageRelation = TextImageRelation.ImageBeforeText };
            SetInner(button);
            Size = new Size(75, 23);
        }
        public Image Image { get { return button.Image; } set { button.Image = value; } }
        public override void NotifyDefault(bool value) { button.NotifyDefault(value); }
        protected override void OnAppearanceChanged()
        {
            base.OnAppearanceChanged();
            if (!Appearance.BackColor.IsEmpty) { button.UseVisualStyleBackColor = false; button.BackColor = Appearance.BackColor; }
            if (Appearance.TextOptions.HAlignment != HorzAlignment.Default) button.TextAlign = Appearance.TextOptions.ToContentAlignment(ContentAlignment.MiddleCenter);
        }
    }

    /// <summary>Base of the editors: keeps EditValue (the assigned object, type kept) and raises EditValueChanged.</summary>
    public class BaseEdit : BaseControl
    {
        private static readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly RepositoryItem properties;
        private object editValue;
        private string errorText = "";
        /// <summary>Set while the hosted control is being filled from EditValue, so its change events are ignored.</summary>
        protected bool updatingDisplay;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            Control c = CreateInner();
            if (c != null) SetInner(c);
            Size = new Size(100, 20);
            OnPropertiesChanged();
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        protected virtual Control CreateInner() { return null; }

        public RepositoryItem Properties { get { return properties; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event ConvertEditValueEventHandler ParseEditValue;

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                object old = editValue;
                if (EditValueChanging != null)
                {
                    var ce = new ChangingEventArgs(old, value);
                    EditValueChanging(this, ce);
                    if (ce.Cancel) { UpdateDisplay(); return; }
                    value = ce.NewValue;
                }
                editValue = value;
                if (!updatingDisplay) UpdateDisplay();
                if (!SameValue(old, value)) OnEditValueChanged();
            }
        }

        protected static bool SameValue(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull;
            return a.Equals(b) && (b == null || a.GetType() == b.GetType());
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        /// <summary>Takes a value that came from the user's input, without rewriting the hosted control.</summary>
        protected void SetValueFromUser(object value)
        {
            bool was = updatingDisplay; updatingDisplay = true;
            try { EditValue = value; } finally { updatingDisplay = was; }
        }

        /// <summary>Fills the hosted control from EditValue.</summary>
        protected void UpdateDisplay()
        {
            bool was = updatingDisplay; updatingDisplay = true;
            try { ShowValue(editValue); } finally { updatingDisplay = was; }
        }
        protected virtual void ShowValue(object value) { if (Inner != null) Inner.Text = GetDisplayText(value); }

        /// <summary>The text shown for a value: DisplayFormat when set, else the value's own text.</summary>
        protected virtual string GetDisplayText(object value)
        {
            var fe = new ConvertEditValueEventArgs(value);
            if (FormatEditValue != null) { FormatEditValue(this, fe); if (fe.Handled) return Convert.ToString(fe.Value); }
            return properties.GetDisplayText(value);
        }

        /// <summary>Turns typed text into a value (the plain editors keep a string).</summary>
        protected virtual object ParseText(string text)
        {
            if (ParseEditValue != null) { var pe = new ConvertEditValueEventArgs(text); ParseEditValue(this, pe); if (pe.Handled) return pe.Value; }
            return text;
        }

        public override string Text
        {
            get { return Inner != null ? Inner.Text : base.Text; }
            set { EditValue = ParseText(value); }
        }

        protected virtual void OnPropertiesChanged()
        {
            if (Inner != null) properties.Appearance.ApplyTo(Inner);
        }

        /// <summary>Commits text that is being typed. Returns whether the value is valid.</summary>
        public virtual bool DoValidate() { return true; }
        /// <summary>
        /// The base DoValidate always returns true and raises no validation events, and this
        /// overload ignores the close mode in this stub, unlike DevExpress, where DoValidate
        /// validates the editor and returns false when that fails.
        /// </summary>
        public bool DoValidate(PopupCloseMode mode) { return DoValidate(); }

        public bool IsEditorActive { get { return ContainsFocus; } }
        public bool EnterMoveNextControl { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }

        public string ErrorText
        {
            get { return errorText; }
            // The error is shown by one shared WinForms ErrorProvider as an icon beside the
            // control in this stub, unlike DevExpress, which draws the error icon inside the
            // editor's own box.
            set { errorText = value ?? ""; errors.SetError(this, errorText); }
        }

        public virtual void SelectAll()
        {
            if (Inner is TextBoxBase t) t.SelectAll();
            else if (Inner is ComboBox c) c.SelectAll();
        }

        protected override void InnerKeyDown(KeyEventArgs e)
        {
            base.InnerKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.Enter && !e.Control && !e.Shift && !e.Alt && EnterMoveNextControl && AllowEnterMove)
            {
                DoValidate();
                Control host = (Control)FindForm() ?? Parent;
                host?.SelectNextControl(Inner ?? this, true, true, true, true);
                e.Handled = true; e.SuppressKeyPress = true;
            }
        }
        protected virtual bool AllowEnterMove { get { return true; } }
        protected override bool WantsEnterKey { get { return EnterMoveNextControl && AllowEnterMove; } }

        protected override void OnLeave(EventArgs e) { DoValidate(); base.OnLeave(e); }
    }

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    /// <summary>A one-line text editor on a TextBox.</summary>
    public class TextEdit : BaseEdit
    {
        private Type valueType;
        protected TextBox TextBox { get { return Inner as TextBox; } }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        protected override Control CreateInner()
        {
            var tb = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            tb.TextChanged += (s, e) => { if (!updatingDisplay) SetValueFromUser(ParseText(tb.Text)); OnTextChanged(e); };
            return tb;
        }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value != null && !(value is DBNull) && !(value is string) && !updatingDisplay) valueType = value.GetType();
                base.EditValue = value;
            }
        }

        /// <summary>Typed text becomes a value of the type last assigned (or the mask's type); else a string.</summary>
        protected override object ParseText(string text)
        {
            Type t = valueType;
            if (t == null)
            {
                var mask = Properties.Mask;
                if (mask.MaskType == MaskType.Numeric) t = typeof(decimal);
                else if (mask.MaskType == MaskType.DateTime || mask.MaskType == MaskType.DateTimeAdvancingCaret) t = typeof(DateTime);
            }
            if (t == null || t == typeof(string)) return base.ParseText(text);
            if (string.IsNullOrWhiteSpace(text)) return null;
            try
            {
                if (t == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.CurrentCulture);
                if (t == typeof(bool)) return bool.Parse(text);
                decimal d = decimal.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture);
                return Convert.ChangeType(d, t, CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is InvalidCastException) { return text; }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var tb = TextBox; if (tb == null) return;
            var p = Properties;
            tb.ReadOnly = p.ReadOnly || (p is RepositoryItemButtonEdit be && be.TextEditStyle != TextEditStyles.Standard);
            tb.PasswordChar = p.PasswordChar;
            tb.UseSystemPasswordChar = p.UseSystemPasswordChar;
            tb.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            tb.CharacterCasing = p.CharacterCasing;
            if (p.Appearance.TextOptions.HAlignment != HorzAlignment.Default)
                tb.TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        protected override Control CreateInner()
        {
            var tb = (TextBox)base.CreateInner();
            tb.Multiline = true; tb.AcceptsReturn = true; tb.ScrollBars = ScrollBars.Vertical; tb.WordWrap = true;
            return tb;
        }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        protected override bool AllowEnterMove { get { return false; } }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (TextBox != null) { TextBox.ScrollBars = Properties.ScrollBars; TextBox.WordWrap = Properties.WordWrap; TextBox.AcceptsTab = Properties.AcceptsTab; }
        }
    }

    /// <summary>A text editor with buttons (Properties.Buttons) raising ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private Panel buttonPanel;
        public ButtonEdit()
        {
            buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
            Controls.Add(buttonPanel);
            Properties.Buttons.Changed += (s, e) => BuildButtons();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Whether a button is drawn as its own button (drop-down buttons of list editors are not).</summary>
        protected virtual bool ShowButton(EditorButton b) { return b.Visible; }

        private void BuildButtons()
        {
            if (buttonPanel == null) return;
            buttonPanel.Controls.Clear();
            int total = 0;
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!ShowButton(b)) continue;
                EditorButton eb = b;
                var btn = new Button { Text = b.Image == null ? b.DisplayCaption : "", Image = b.Image, Enabled = b.Enabled, TabStop = false, FlatStyle = FlatStyle.System, Dock = DockStyle.Right };
                btn.Width = b.Width > 0 ? b.Width : Math.Max(20, TextRenderer.MeasureText(btn.Text, Font).Width + 8);
                btn.Click += (s, e) => PerformButtonClick(eb);
                buttonPanel.Controls.Add(btn);
                btn.BringToFront();
                total += btn.Width;
            }
            buttonPanel.Width = total;
        }

        public void PerformButtonClick(EditorButton button)
        {
            if (button == null || !Enabled) return;
            OnButtonClick(new ButtonPressedEventArgs(button));
        }

        protected virtual void OnButtonClick(ButtonPressedEventArgs e)
        {
            ButtonPressed?.Invoke(this, e);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    /// <summary>Base of the editors with a drop-down.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        protected override bool ShowButton(EditorButton b) { return base.ShowButton(b) && b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown; }
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public event CancelEventHandler QueryPopUp;
        public bool IsPopupOpen { get; protected set; }
        /// <summary>
        /// This stub only raises QueryPopUp and Popup and opens no window, and it leaves
        /// IsPopupOpen false, so CalcEdit and DateEdit, which inherit it, show no calculator or
        /// calendar, unlike DevExpress.
        /// </summary>
        public virtual void ShowPopup()
        {
            var ce = new CancelEventArgs(); QueryPopUp?.Invoke(this, ce);
            if (ce.Cancel) return;
            Popup?.Invoke(this, EventArgs.Empty); Properties.RaisePopup(this);
        }
        /// <summary>
        /// Closing does nothing in this stub unless a subclass overrides it, unlike DevExpress,
        /// where ClosePopup closes the open drop-down.
        /// </summary>
        public virtual void ClosePopup() { }
        protected void RaiseCloseUp() { IsPopupOpen = false; CloseUp?.Invoke(this, EventArgs.Empty); Properties.RaiseCloseUp(this); }
    }

    /// <summary>A numeric editor; Value is decimal.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        protected override Control CreateInner()
        {
            var tb = (TextBox)base.CreateInner();
            tb.TextAlign = HorizontalAlignment.Right;
            return tb;
        }
        public CalcEdit() { EditValue = 0m; }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }

        public decimal Value
        {
            get { return ToDecimal(EditValue); }
            set { EditValue = value; }
        }
        internal static decimal ToDecimal(object v)
        {
            if (v == null || v is DBNull) return 0m;
            if (v is string s) { decimal d; return decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0m; }
            try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { return 0m; }
        }
        protected override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return 0m;
            decimal d;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : EditValue;
        }
        protected override string GetDisplayText(object value)
        {
            if (!Properties.DisplayFormat.IsEmpty) return base.GetDisplayText(value);
            if (value == null || value is DBNull) return "";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>A numeric up-down editor; Value is decimal.</summary>
    public class SpinEdit : ButtonEdit
    {
        private NumericUpDown Spin { get { return Inner as NumericUpDown; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        protected override Control CreateInner()
        {
            // Left-aligned: Mono's NumericUpDown draws right-aligned text shifted out of its box (short numbers show nothing).
            var n = new NumericUpDown { Minimum = -1000000000m, Maximum = 1000000000m };
            n.ValueChanged += (s, e) => { if (!updatingDisplay) SetValueFromUser(n.Value); };
            return n;
        }
        public SpinEdit() { EditValue = 0m; }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        protected override bool ShowButton(EditorButton b) { return false; }
        public decimal Value { get { return CalcEdit.ToDecimal(EditValue); } set { EditValue = value; } }
        protected override void ShowValue(object value)
        {
            var n = Spin; if (n == null) return;
            decimal d = CalcEdit.ToDecimal(value);
            n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, d));
        }
        protected override object ParseText(string text) { return CalcEdit.ToDecimal(text); }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var n = Spin; if (n == null) return;
            var p = Properties;
            // With MinValue and MaxValue both zero, this stub limits the value to minus and plus
            // one billion, unlike DevExpress, where both zero means no limit.
            bool limited = p.MaxValue != 0 || p.MinValue != 0;
            n.Minimum = limited ? p.MinValue : -1000000000m;
            n.Maximum = limited ? Math.Max(p.MinValue, p.MaxValue) : 1000000000m;
            n.DecimalPlaces = p.IsFloatValue ? 2 : 0;
            n.ReadOnly = p.ReadOnly; n.Increment = p.ReadOnly ? 0 : p.Increment;
        }
    }

    /// <summary>A date editor on a DateTimePicker; EditValue is a DateTime or null.</summary>
    public class DateEdit : PopupBaseEdit
    {
        private DateTimePicker Picker { get { return Inner as DateTimePicker; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        protected override Control CreateInner()
        {
            var p = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = " " };
            p.ValueChanged += (s, e) =>
            {
                if (updatingDisplay) return;
                DateTime v = p.Value;
                if (!HasTimePart) v = v.Date + (EditValue is DateTime old ? old.TimeOfDay : TimeSpan.Zero);
                SetValueFromUser(v);
                p.CustomFormat = PickerFormat;
            };
            return p;
        }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        public event EventHandler DateTimeChanged;

        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : (EditValue is string s && DateTime.TryParse(s, out d) ? d : DateTime.MinValue); }
            set { EditValue = value; }
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); DateTimeChanged?.Invoke(this, EventArgs.Empty); }
        public DateTime GetDateTime() { return DateTime; }
        public void SetDateTime(DateTime value) { DateTime = value; }

        private string FormatString
        {
            get
            {
                string f = Properties.DisplayFormat.FormatString;
                if (string.IsNullOrEmpty(f)) f = Properties.Mask.EditMask;
                if (string.IsNullOrEmpty(f)) f = Properties.EditFormat.FormatString;
                return string.IsNullOrEmpty(f) ? "d" : f;
            }
        }
        private bool HasTimePart { get { string f = FormatString; return f.Length > 1 ? f.IndexOfAny(new[] { 'H', 'h', 'm', 's' }) >= 0 : "gGfFtTUu".IndexOf(f[0]) >= 0; } }

        /// <summary>The picker's custom format for the .NET format string ("d", "yyyy-MM-dd HH:mm:ss" ...).</summary>
        private string PickerFormat
        {
            get
            {
                string f = FormatString;
                var dtf = CultureInfo.CurrentCulture.DateTimeFormat;
                if (f.Length == 1)
                {
                    switch (f[0])
                    {
                        case 'd': return dtf.ShortDatePattern;
                        case 'D': return dtf.LongDatePattern;
                        case 'g': return dtf.ShortDatePattern + " " + dtf.ShortTimePattern;
                        case 'G': return dtf.ShortDatePattern + " " + dtf.LongTimePattern;
                        case 'f': return dtf.LongDatePattern + " " + dtf.ShortTimePattern;
                        case 'F': return dtf.FullDateTimePattern;
                        case 't': return dtf.ShortTimePattern;
                        case 'T': return dtf.LongTimePattern;
                        case 'M': case 'm': return dtf.MonthDayPattern;
                        case 'Y': case 'y': return dtf.YearMonthPattern;
                    }
                }
                return f;
            }
        }

        protected override void ShowValue(object value)
        {
            var p = Picker; if (p == null) return;
            DateTime d;
            if (value is DateTime dt) d = dt;
            else if (value is string s && DateTime.TryParse(s, out dt)) d = dt;
            else { p.CustomFormat = " "; return; }
            if (d < DateTimePicker.MinimumDateTime) d = DateTimePicker.MinimumDateTime;
            if (d > DateTimePicker.MaximumDateTime) d = DateTimePicker.MaximumDateTime;
            p.Value = d;
            p.CustomFormat = PickerFormat;
        }
        protected override object ParseText(string text)
        {
            DateTime d;
            if (string.IsNullOrWhiteSpace(text)) return null;
            return DateTime.TryParse(text, out d) ? (object)d : EditValue;
        }
        protected override string GetDisplayText(object value)
        {
            if (value is DateTime d) return d.ToString(PickerFormat, CultureInfo.CurrentCulture);
            return base.GetDisplayText(value);
        }
        public override string Text
        {
            get { return EditValue == null || EditValue is DBNull ? "" : GetDisplayText(EditValue); }
            set { base.Text = value; }
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var p = Picker; if (p == null) return;
            p.Enabled = !Properties.ReadOnly;
            if (EditValue is DateTime) p.CustomFormat = PickerFormat;
        }
    }

    /// <summary>A drop-down list editor on a ComboBox. Items are any objects (shown by ToString()).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private int lastIndex = -1;
        private bool itemsDirty = true;
        protected ComboBox Combo { get { return Inner as ComboBox; } }
        public ComboBoxEdit() { Properties.Items.Changed += (s, e) => { itemsDirty = true; SyncItems(); }; SyncItems(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        protected override Control CreateInner()
        {
            var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, FlatStyle = FlatStyle.Standard, IntegralHeight = false };
            cb.SelectedIndexChanged += (s, e) =>
            {
                if (updatingDisplay) return;
                SetValueFromUser(cb.SelectedIndex >= 0 ? Properties.Items[cb.SelectedIndex] : null);
                CheckIndexChanged();
            };
            cb.TextUpdate += (s, e) => { if (!updatingDisplay) { SetValueFromUser(cb.Text); CheckIndexChanged(); } };
            cb.TextChanged += (s, e) => OnTextChanged(e);
            return cb;
        }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        private void SyncItems()
        {
            var cb = Combo; if (cb == null || !itemsDirty) return;
            itemsDirty = false;
            bool was = updatingDisplay; updatingDisplay = true;
            try
            {
                cb.BeginUpdate();
                cb.Items.Clear();
                foreach (object o in Properties.Items) cb.Items.Add(o ?? "");
                cb.EndUpdate();
                ShowValue(EditValue);
            }
            finally { updatingDisplay = was; }
            CheckIndexChanged();
        }

        /// <summary>The index of the item equal to EditValue (or, for text, the item showing that text).</summary>
        private int IndexOfValue(object value)
        {
            if (value == null) return -1;
            var items = Properties.Items;
            int i = items.IndexOf(value);
            if (i >= 0) return i;
            string s = value as string;
            if (s != null) for (int k = 0; k < items.Count; k++) if (Convert.ToString(items[k]) == s) return k;
            return -1;
        }

        protected override void ShowValue(object value)
        {
            var cb = Combo; if (cb == null) return;
            int i = IndexOfValue(value);
            if (i >= 0 && i < cb.Items.Count) cb.SelectedIndex = i;
            else
            {
                cb.SelectedIndex = -1;
                if (cb.DropDownStyle != ComboBoxStyle.DropDownList) cb.Text = GetDisplayText(value);
            }
        }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); CheckIndexChanged(); }

        private void CheckIndexChanged()
        {
            int i = SelectedIndex;
            if (i == lastIndex) return;
            lastIndex = i;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this);
        }

        public int SelectedIndex
        {
            get { return IndexOfValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : EditValue; }
            set { EditValue = value; }
        }
        public override string Text
        {
            get { return Combo != null ? Combo.Text : base.Text; }
            set { EditValue = value; }
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var cb = Combo; if (cb == null) return;
            var p = Properties;
            var style = p.TextEditStyle == TextEditStyles.Standard && !p.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (cb.DropDownStyle != style) { bool was = updatingDisplay; updatingDisplay = true; try { cb.DropDownStyle = style; ShowValue(EditValue); } finally { updatingDisplay = was; } }
            cb.MaxDropDownItems = Math.Max(1, p.DropDownRows);
            if (p.ReadOnly) cb.DropDownHeight = 1; else cb.DropDownHeight = Math.Max(1, p.DropDownRows) * (cb.ItemHeight + 1) + 2;
            SyncItems();
        }
        public override void ShowPopup() { base.ShowPopup(); if (Combo != null && !Properties.ReadOnly) Combo.DroppedDown = true; }
        public override void ClosePopup() { if (Combo != null) Combo.DroppedDown = false; }
    }

    /// <summary>A check box. EditValue is a bool; RadioGroupIndex makes check edits of one group exclusive.</summary>
    public class CheckEdit : BaseEdit
    {
        private CheckBox Box { get { return Inner as CheckBox; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        protected override Control CreateInner()
        {
            var cb = new CheckBox { AutoSize = false, UseVisualStyleBackColor = true };
            cb.CheckedChanged += (s, e) => { if (!updatingDisplay) SetValueFromUser(cb.Checked); };
            cb.Click += (s, e) => { if (Properties.RadioGroupIndex >= 0 && !cb.Checked && !Properties.ReadOnly) Checked = true; };
            return cb;
        }
        public CheckEdit() { EditValue = false; Size = new Size(75, 19); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public bool Checked
        {
            get { return IsChecked(EditValue); }
            set { EditValue = value; }
        }
        private bool IsChecked(object v)
        {
            if (v is bool b) return b;
            if (v == null || v is DBNull) return false;
            if (Equals(v, Properties.ValueChecked)) return true;
            try { return Convert.ToBoolean(v, CultureInfo.InvariantCulture); } catch (Exception ex) when (ex is FormatException || ex is InvalidCastException) { return false; }
        }
        protected override void ShowValue(object value) { if (Box != null) Box.Checked = IsChecked(value); }
        protected override object ParseText(string text) { bool b; return bool.TryParse(text, out b) ? b : Checked; }
        protected override void OnEditValueChanged()
        {
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit other && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex && other.Checked) other.Checked = false;
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this);
        }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var cb = Box; if (cb == null) return;
            cb.Text = Properties.Caption;
            cb.AutoCheck = !Properties.ReadOnly && Properties.RadioGroupIndex < 0;
            cb.Appearance = System.Windows.Forms.Appearance.Normal;
            if (Properties.Appearance.Font != null) cb.Font = Properties.Appearance.Font;
        }
    }

    /// <summary>Radio buttons from Properties.Items; EditValue is the picked item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        protected override Control CreateInner() { return new TableLayoutPanel(); }
        public RadioGroup() { Properties.Items.Changed += (s, e) => Build(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }
        private void Build()
        {
            var host = (TableLayoutPanel)Inner;
            host.SuspendLayout();
            host.Controls.Clear(); buttons.Clear();
            int n = Properties.Items.Count;
            int cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, n);
            host.ColumnCount = cols; host.RowCount = Math.Max(1, (n + cols - 1) / cols);
            host.ColumnStyles.Clear(); for (int i = 0; i < cols; i++) host.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
            for (int i = 0; i < n; i++)
            {
                var item = Properties.Items[i];
                var rb = new RadioButton { Text = item.Description, Enabled = item.Enabled, AutoSize = true, Tag = item };
                rb.CheckedChanged += (s, e) => { if (!updatingDisplay && rb.Checked) SetValueFromUser(((RadioGroupItem)rb.Tag).Value); };
                buttons.Add(rb);
                host.Controls.Add(rb, i % cols, i / cols);
            }
            host.ResumeLayout();
            UpdateDisplay();
        }
        protected override void ShowValue(object value)
        {
            int idx = Properties.Items.GetItemIndexByValue(value);
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == idx;
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        public override string Text { get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i].Description : ""; } set { } }
    }

    /// <summary>An image viewer; EditValue is an Image or image bytes.</summary>
    public class PictureEdit : BaseEdit
    {
        private PictureBox Box { get { return Inner as PictureBox; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        protected override Control CreateInner() { return new PictureBox { SizeMode = PictureBoxSizeMode.Normal }; }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        protected override void ShowValue(object value)
        {
            if (Box == null) return;
            if (value is Image img) Box.Image = img;
            else if (value is byte[] bytes && bytes.Length > 0) { try { Box.Image = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { Box.Image = null; } }
            else Box.Image = null;
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Box == null) return;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: Box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: Box.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: Box.SizeMode = PictureBoxSizeMode.Normal; break;
            }
            if (!Properties.Appearance.BackColor.IsEmpty) Box.BackColor = Properties.Appearance.BackColor;
        }
    }

    /// <summary>A link; EditValue is the address, Properties.Caption the shown text; clicking raises OpenLink and opens it.</summary>
    public class HyperLinkEdit : ButtonEdit
    {
        private LinkLabel Link { get { return Inner as LinkLabel; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        protected override Control CreateInner()
        {
            var l = new LinkLabel { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
            l.LinkClicked += (s, e) => ShowBrowser(EditValue);
            return l;
        }
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }
        public event OpenLinkEventHandler OpenLink;
        public void ShowBrowser(object link)
        {
            var e = new OpenLinkEventArgs(link);
            OpenLink?.Invoke(this, e);
            Properties.RaiseOpenLink(this, e);
            if (e.Handled || e.EditValue == null) return;
            string url = Convert.ToString(e.EditValue);
            if (url.Length == 0) return;
            try { System.Diagnostics.Process.Start(url); } catch (Exception ex) when (ex is Win32Exception || ex is InvalidOperationException || ex is System.IO.FileNotFoundException) { }
        }
        protected override string GetDisplayText(object value) { return Properties.Caption.Length > 0 ? Properties.Caption : base.GetDisplayText(value); }
        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); if (Link != null) { UpdateDisplay(); if (!Properties.LinkColor.IsEmpty) Link.LinkColor = Properties.LinkColor; } }
        protected override bool ShowButton(EditorButton b) { return false; }
    }

    /// <summary>A drop-down of check boxes; EditValue is the checked values joined by the separator.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        private ToolStripDropDown dropDown;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        public CheckedComboBoxEdit()
        {
            Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            Properties.Items.Changed += (s, e) => RefreshEditValue();
            TextBox.Click += (s, e) => ShowPopup();
        }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }
        protected override bool ShowButton(EditorButton b) { return b.Visible && b.Kind != ButtonPredefines.DropDown; }
        protected override void OnButtonClick(ButtonPressedEventArgs e) { if (e.Button.Kind == ButtonPredefines.Combo) ShowPopup(); base.OnButtonClick(e); }

        private string Separator { get { return Properties.SeparatorCharacter + " "; } }

        /// <summary>Sets EditValue from the checked items.</summary>
        public void RefreshEditValue()
        {
            var values = Properties.Items.GetCheckedValues();
            EditValue = values.Count == 0 ? "" : string.Join(Separator, values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                string s = value as string;
                if (s != null && !updatingDisplay)
                {
                    var parts = new HashSet<string>(s.Split(Properties.SeparatorCharacter).Select(p => p.Trim()).Where(p => p.Length > 0));
                    foreach (CheckedListBoxItem i in Properties.Items) i.CheckState = parts.Contains(Convert.ToString(i.Value, CultureInfo.InvariantCulture)) ? CheckState.Checked : CheckState.Unchecked;
                }
                base.EditValue = value;
            }
        }
        protected override string GetDisplayText(object value)
        {
            var names = new List<string>();
            foreach (CheckedListBoxItem i in Properties.Items) if (i.CheckState == CheckState.Checked) names.Add(i.ToString());
            return string.Join(Separator, names);
        }

        public override void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            base.ShowPopup();
            var list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
            bool all = Properties.SelectAllItemVisible && Properties.Items.Count > 0;
            if (all) list.Items.Add(Properties.SelectAllItemCaption, Properties.Items.Cast<CheckedListBoxItem>().All(i => i.CheckState == CheckState.Checked));
            foreach (CheckedListBoxItem i in Properties.Items) list.Items.Add(i, i.CheckState == CheckState.Checked);
            bool inCheck = false;
            list.ItemCheck += (s, e) =>
            {
                if (inCheck) return;
                inCheck = true;
                try
                {
                    if (all && e.Index == 0)
                    {
                        for (int k = 1; k < list.Items.Count; k++) { list.SetItemCheckState(k, e.NewValue); ((CheckedListBoxItem)list.Items[k]).CheckState = e.NewValue; }
                    }
                    else ((CheckedListBoxItem)list.Items[e.Index]).CheckState = e.NewValue;
                }
                finally { inCheck = false; }
                BeginInvoke(new Action(RefreshEditValue));
            };
            int rows = Math.Min(Math.Max(1, Properties.DropDownRows), list.Items.Count);
            list.Size = new Size(Math.Max(Width, 120), Math.Max(1, rows) * list.ItemHeight + 6);
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(list) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = list.Size });
            dropDown.Closed += (s, e) => RaiseCloseUp();
            IsPopupOpen = true;
            dropDown.Show(this, new Point(0, Height));
        }
        public override void ClosePopup() { dropDown?.Close(); }
    }

    /// <summary>A lookup editor: a text box with a drop-down grid (Properties.View) over Properties.DataSource.
    /// EditValue is the ValueMember value of the picked row.</summary>
    public class GridLookUpEdit : PopupBaseEdit
    {
        private DevExpress.XtraGrid.GridControl popupGrid;
        private ToolStripDropDown dropDown;
        private string shownText = "";
        private EditorButton defaultButton;

        public GridLookUpEdit()
        {
            defaultButton = new EditorButton(ButtonPredefines.Combo);
            Properties.Buttons.Add(defaultButton);
            Properties.Buttons.Changed += DropDefaultButton;
            Properties.DataSourceChanged += (s, e) => { if (popupGrid != null) popupGrid.DataSource = Properties.DataSource; UpdateDisplay(); };
            Properties.ViewChanged += (s, e) => AttachView();
            Properties.TextEditStyle = TextEditStyles.Standard;
            TextBox.KeyDown += (s, e) => { if ((e.KeyCode == Keys.Down && e.Alt) || e.KeyCode == Keys.F4) { ShowPopup(); e.Handled = true; } };
        }

        /// <summary>A designer that adds its own drop-down button replaces the one made by the constructor.</summary>
        private void DropDefaultButton(object sender, EventArgs e)
        {
            if (defaultButton == null || !Properties.Buttons.Contains(defaultButton)) return;
            foreach (EditorButton b in Properties.Buttons)
                if (b != defaultButton && b.Kind == ButtonPredefines.Combo) { var d = defaultButton; defaultButton = null; Properties.Buttons.Remove(d); return; }
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ProcessNewValueEventHandler ProcessNewValue;

        private DevExpress.XtraGrid.GridControl PopupGrid
        {
            get
            {
                if (popupGrid == null)
                {
                    popupGrid = new DevExpress.XtraGrid.GridControl();
                    popupGrid.DataSource = Properties.DataSource;
                    AttachView();
                }
                return popupGrid;
            }
        }

        private void AttachView()
        {
            if (popupGrid == null) return;
            var v = Properties.View;
            if (popupGrid.MainView != v)
            {
                popupGrid.MainView = v;
                v.OptionsBehavior.Editable = false;
                v.DoubleClick += (s, e) => PickFocusedRow();
                v.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { PickFocusedRow(); e.Handled = true; } else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            }
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); var g = PopupGrid; UpdateDisplay(); }

        protected override string GetDisplayText(object value)
        {
            string text = Properties.GetDisplayText(value);
            var e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText?.Invoke(this, e);
            return e.DisplayText ?? "";
        }
        protected override void ShowValue(object value)
        {
            shownText = GetDisplayText(value);
            if (TextBox != null) TextBox.Text = shownText;
        }
        /// <summary>Typed text is kept in the text box until it is committed (Enter, leaving, DoValidate).</summary>
        protected override object ParseText(string text) { return EditValue; }
        public override string Text { get { return TextBox.Text; } set { TextBox.Text = value; DoValidate(); } }

        /// <summary>Matches typed text to a row (DisplayMember); unknown text goes through ProcessNewValue.</summary>
        public override bool DoValidate()
        {
            if (TextBox == null || TextBox.Text == shownText) return true;
            string text = TextBox.Text;
            object previous = EditValue;
            if (text.Trim().Length == 0) { EditValue = null; return true; }
            var row = Properties.FindRowByDisplayText(text);
            if (row != null) { EditValue = row[Properties.ValueMember]; UpdateDisplay(); return true; }
            SetValueFromUser(text);
            var e = new ProcessNewValueEventArgs(text);
            ProcessNewValue?.Invoke(this, e);
            if (e.Handled)
            {
                row = Properties.FindRowByDisplayText(Convert.ToString(e.DisplayValue));
                EditValue = row != null ? row[Properties.ValueMember] : e.DisplayValue;
                UpdateDisplay();
                return true;
            }
            if (EditValue is string && (string)EditValue == text) { SetValueFromUser(previous); UpdateDisplay(); return false; }
            UpdateDisplay();
            return true;
        }

        protected override void InnerKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && TextBox.Text != shownText) DoValidate();
            base.InnerKeyDown(e);
        }

        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo && e.Button == FirstComboButton) ShowPopup();
            base.OnButtonClick(e);
        }
        private EditorButton FirstComboButton { get { foreach (EditorButton b in Properties.Buttons) if (b.Kind == ButtonPredefines.Combo) return b; return null; } }
        protected override bool ShowButton(EditorButton b) { return b.Visible; }

        public override void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            base.ShowPopup();
            var grid = PopupGrid;
            Size sz = Properties.PopupFormSize;
            if (sz.Width <= 0) sz.Width = Math.Max(Width, 200);
            if (sz.Height <= 0) sz.Height = 220;
            grid.Size = sz;
            dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            dropDown.Items.Add(new ToolStripControlHost(grid) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = sz });
            dropDown.Closed += (s, e) => { dropDown.Items.Clear(); RaiseCloseUp(); };
            var row = Properties.FindRowByValue(EditValue);
            var dv = Properties.GetDataView();
            if (row != null && dv != null)
            {
                for (int i = 0; i < dv.Count; i++) if (dv[i].Row == row.Row) { Properties.View.FocusedRowHandle = i; break; }
            }
            IsPopupOpen = true;
            dropDown.Show(this, new Point(0, Height));
            grid.Focus();
        }
        public override void ClosePopup() { dropDown?.Close(); }

        private void PickFocusedRow()
        {
            var r = Properties.View.GetFocusedDataRow();
            if (r != null && r.Table.Columns.Contains(Properties.ValueMember)) EditValue = r[Properties.ValueMember];
            UpdateDisplay();
            ClosePopup();
            TextBox?.Focus();
        }
    }

    public class ProgressBarBaseControl : BaseEdit
    {
        protected ProgressBar Bar { get { return Inner as ProgressBar; } }
        protected override Control CreateInner() { return new ProgressBar { Minimum = 0, Maximum = 100 }; }
        protected override void ShowValue(object value)
        {
            if (Bar == null) return;
            int v = 0;
            try { v = value == null || value is DBNull ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture); } catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
            Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, v));
        }
    }

    public class ProgressBarControl : ProgressBarBaseControl
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Bar == null) return;
            Bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum); Bar.Maximum = Properties.Maximum; Bar.Step = Properties.Step;
            Bar.Style = Properties.ProgressViewStyle == ProgressViewStyle.Solid ? ProgressBarStyle.Continuous : ProgressBarStyle.Blocks;
        }
    }

    public class MarqueeProgressBarControl : ProgressBarBaseControl
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMarqueeProgressBar(); }
        public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Bar == null) return;
            Bar.Style = Properties.Stopped ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
            Bar.MarqueeAnimationSpeed = Properties.MarqueeAnimationSpeed;
        }
    }

    /// <summary>A panel with DevExpress border styles and appearance.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;
        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
            LookAndFeel = new UserLookAndFeel();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public Image ContentImage { get { return BackgroundImage; } set { BackgroundImage = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a caption bar at the top (Text).</summary>
    public class GroupControl : PanelControl
    {
        private bool showCaption = true;
        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += (s, e) => UpdateCaption();
            ((Panel)this).BorderStyle = System.Windows.Forms.BorderStyle.None;
            UpdateCaption();
        }
        public AppearanceObject AppearanceCaption { get; private set; }
        public Image CaptionImage { get; set; }
        private int CaptionHeight { get { return showCaption ? (AppearanceCaption.Font ?? Font).Height + 6 : 0; } }
        private void UpdateCaption() { Padding = new Padding(2, CaptionHeight + 1, 2, 2); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); UpdateCaption(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            Rectangle all = new Rectangle(0, 0, Width - 1, Height - 1);
            if (BorderStyle != BorderStyles.NoBorder) g.DrawRectangle(SystemPens.ControlDark, all);
            if (!showCaption) return;
            Rectangle cap = new Rectangle(0, 0, Width, CaptionHeight);
            using (var b = new SolidBrush(AppearanceCaption.BackColor.IsEmpty ? SystemColors.ControlLight : AppearanceCaption.BackColor)) g.FillRectangle(b, cap);
            g.DrawLine(SystemPens.ControlDark, 0, cap.Bottom, Width, cap.Bottom);
            int x = 4;
            if (CaptionImage != null) { g.DrawImage(CaptionImage, x, Math.Max(0, (cap.Height - CaptionImage.Height) / 2), CaptionImage.Width, CaptionImage.Height); x += CaptionImage.Width + 3; }
            TextRenderer.DrawText(g, Text, AppearanceCaption.Font ?? Font, new Rectangle(x, 0, Width - x - 4, cap.Height),
                AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; Appearance = new AppearanceObject(); Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; private set; }
    }

    public class SplitGroupPanel : Panel { }

    /// <summary>Two panels with a splitter, on a WinForms SplitContainer.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly SplitContainer split;
        private int splitterPosition = -1;
        public SplitContainerControl()
        {
            split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Vertical };
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(Panel1);
            split.Panel2.Controls.Add(Panel2);
            Controls.Add(split);
            Size = new Size(400, 300);
        }
        public SplitGroupPanel Panel1 { get; private set; }
        public SplitGroupPanel Panel2 { get; private set; }
        public int SplitterPosition { get { return split.SplitterDistance; } set { splitterPosition = value; ApplyPosition(); } }
        private void ApplyPosition()
        {
            if (splitterPosition < 0) return;
            int max = (split.Orientation == Orientation.Vertical ? split.Width : split.Height) - split.Panel2MinSize - split.SplitterWidth;
            if (max > split.Panel1MinSize) split.SplitterDistance = Math.Max(split.Panel1MinSize, Math.Min(max, splitterPosition));
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplyPosition(); }
        public void BeginInit() { }
        public void EndInit() { ApplyPosition(); }
    }

    /// <summary>Message boxes: WinForms MessageBox.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// These overloads show the plain WinForms MessageBox in this stub, unlike DevExpress,
        /// whose XtraMessageBox shows its own skinned dialog.
        /// </summary>
        public static DialogResult Show(string text) { return MessageBox.Show(text ?? ""); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text ?? "", caption ?? "", buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text ?? ""); }
    }
}
