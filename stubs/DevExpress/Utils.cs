// Stand-in for DevExpress: the shared utility parts (DevExpress.Utils appearance, format and tooltip objects,
// DevExpress.Data enums, look-and-feel and skins). Plain data objects; the controls read them when they paint.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator { }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand }
    public enum ToolTipType { Default, Standard, SuperTip }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment h; private VertAlignment v; private WordWrap w;
        internal TextOptions(AppearanceObject owner) { this.owner = owner; }
        public HorzAlignment HAlignment { get { return h; } set { h = value; owner?.RaiseChanged(); } }
        public VertAlignment VAlignment { get { return v; } set { v = value; owner?.RaiseChanged(); } }
        public WordWrap WordWrap { get { return w; } set { w = value; owner?.RaiseChanged(); } }

        /// <summary>The alignment as a WinForms ContentAlignment (middle row unless VAlignment says otherwise).</summary>
        internal ContentAlignment ToContentAlignment(ContentAlignment fallback)
        {
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : h == HorzAlignment.Near ? 0 : -1;
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Bottom ? 2 : 1;
            if (col < 0)
            {
                if (v == VertAlignment.Default) return fallback;
                col = 0;
            }
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    /// <summary>Colours, font and text alignment of a visual element. Controls listen to Changed.</summary>
    public class AppearanceObject : IDisposable
    {
        private Font font; private Color fore, back, back2, border; private Image image;
        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(this); }
        public event EventHandler Changed;
        internal void RaiseChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Font Font { get { return font; } set { font = value; RaiseChanged(); } }
        public Color ForeColor { get { return fore; } set { fore = value; RaiseChanged(); } }
        public Color BackColor { get { return back; } set { back = value; RaiseChanged(); } }
        public Color BackColor2 { get { return back2; } set { back2 = value; RaiseChanged(); } }
        public Image Image { get { return image; } set { image = value; RaiseChanged(); } }
        public ContentAlignment ImageAlign { get; set; }

        /// <summary>
        /// Assign copies the font, colours, image and both alignments, but not Options, WordWrap or
        /// ImageAlign, unlike DevExpress, whose Assign also takes over the Use option flags.
        /// </summary>
        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            font = source.font; fore = source.fore; back = source.back; back2 = source.back2; border = source.border; image = source.image;
            TextOptions.HAlignment = source.TextOptions.HAlignment;
            TextOptions.VAlignment = source.TextOptions.VAlignment;
            RaiseChanged();
        }

        /// <summary>Puts what was set on this appearance onto a WinForms control.</summary>
        internal void ApplyTo(Control c)
        {
            if (c == null) return;
            if (font != null) c.Font = font;
            if (!fore.IsEmpty) c.ForeColor = fore;
            if (!back.IsEmpty) c.BackColor = back;
        }

        internal void ApplyTo(DataGridViewCellStyle s)
        {
            if (font != null) s.Font = font;
            if (!fore.IsEmpty) s.ForeColor = fore;
            if (!back.IsEmpty) s.BackColor = back;
            if (TextOptions.HAlignment != HorzAlignment.Default) s.Alignment = (DataGridViewContentAlignment)(int)TextOptions.ToContentAlignment(ContentAlignment.MiddleLeft);
            if (TextOptions.WordWrap == WordWrap.Wrap) s.WrapMode = DataGridViewTriState.True;
            else if (TextOptions.WordWrap == WordWrap.NoWrap) s.WrapMode = DataGridViewTriState.False;
        }

        public void Dispose() { }
    }

    public class AppearanceObjectEx : AppearanceObject { }

    /// <summary>How a value is turned into display text.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public bool IsEmpty { get { return FormatType == FormatType.None || string.IsNullOrEmpty(FormatString); } }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (IsEmpty) return Convert.ToString(value, CultureInfo.CurrentCulture);
            return Apply(FormatString, value);
        }

        /// <summary>"{0:n2}"-style strings go through string.Format, plain ones ("n2", "yyyy-MM-dd") through ToString.</summary>
        internal static string Apply(string fmt, object value)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(fmt)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try
            {
                if (fmt.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, fmt, value);
                if (value is IFormattable f) return f.ToString(fmt, CultureInfo.CurrentCulture);
                if (value is string s)
                {
                    decimal d; DateTime dt;
                    if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d.ToString(fmt, CultureInfo.CurrentCulture);
                    if (DateTime.TryParse(s, out dt)) return dt.ToString(fmt, CultureInfo.CurrentCulture);
                }
            }
            catch (FormatException) { }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    public abstract class BaseToolTipItem
    {
        internal abstract string PlainText { get; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; } = "";
        internal override string PlainText { get { return Text; } }
    }

    public class ToolTipItemCollection : CollectionBase
    {
        public int Add(BaseToolTipItem item) { return List.Add(item); }
    }

    /// <summary>A rich tooltip; shown here as plain text lines.</summary>
    public class SuperToolTip
    {
        public SuperToolTip() { Items = new ToolTipItemCollection(); }
        public ToolTipItemCollection Items { get; private set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public bool IsEmpty { get { return Items.Count == 0; } }
        public string ToolTipText
        {
            get
            {
                var parts = new List<string>();
                foreach (BaseToolTipItem i in Items) if (!string.IsNullOrEmpty(i.PlainText)) parts.Add(i.PlainText);
                return string.Join(Environment.NewLine, parts);
            }
        }
        public override string ToString() { return ToolTipText; }
    }

    /// <summary>Tooltip controller: wraps one WinForms ToolTip.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        /// <summary>
        /// AllowHtmlText, Rounded, ShowBeak and ToolTipType are only stored and never reach the
        /// wrapped ToolTip, unlike DevExpress, where they change how tooltips look; only
        /// AutoPopDelay is passed through.
        /// </summary>
        public bool AllowHtmlText { get; set; }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public ToolTipType ToolTipType { get; set; }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager { }
}

namespace DevExpress.Utils.Paint
{
    /// <summary>Paint mode switches: nothing to switch on plain WinForms.</summary>
    public static class XPaint
    {
        /// <summary>
        /// Both paint switches have empty bodies here, while in DevExpress they change how its
        /// controls render text for the rest of the application.
        /// </summary>
        public static void ForceTextRenderPaint() { }
        public static void ForceAPIPaint() { }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Look-and-feel settings. Skins do not exist in the stand-in, so the skin name is only kept.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public event EventHandler StyleChanged;
        public void SetSkinStyle(string skinName) { SkinName = skinName ?? ""; StyleChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) : this() { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string name) { SkinName = name; }
        public string SkinName { get; private set; }
    }

    public class SkinContainerCollection : IEnumerable<SkinContainer>
    {
        private readonly List<SkinContainer> list = new List<SkinContainer>();
        public SkinContainerCollection(params string[] names) { foreach (string name in names) list.Add(new SkinContainer(name)); }
        public IEnumerator<SkinContainer> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>The skin registry: the names of the skins DevExpress registers by default (the stand-in draws none of them;
    /// the chosen name is kept by UserLookAndFeel).</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public SkinContainerCollection Skins { get; } = new SkinContainerCollection("Caramel", "Money Twins", "Lilian", "The Asphalt World", "iMaginary", "Black", "Blue",
            "Office 2007 Blue", "Office 2007 Black", "Office 2007 Silver", "Office 2007 Green", "Office 2007 Pink");
        /// <summary>
        /// EnableFormSkins and EnableMdiFormSkins do nothing here, whereas DevExpress turns on
        /// skinned title bars and borders for its forms and MDI forms.
        /// </summary>
        public static void EnableFormSkins() { }
        public static void EnableMdiFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Register is empty, unlike DevExpress, where it adds the bonus skins to the skin manager;
        /// here SkinManager.Default.Skins is a fixed list whether or not this is called.
        /// </summary>
        public static void Register() { }
    }
}

namespace DevExpress.BonusSkins
{
    internal static class Placeholder { }
}
