// Stand-in for DevExpress: XtraBars (bar items, bar manager), the Ribbon (RibbonForm, RibbonControl, pages,
// groups, status bar), XtraTab (tab control) and XtraTabbedMdi (MDI children shown as tabs).
// The ribbon is a TabControl of pages; each group is a captioned box holding a ToolStrip of its items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing }
    [Flags] public enum BarCanDockStyle { None = 0, All = 63 }
    public enum BarDockStyle { None, Left, Top, Right, Bottom }
    public enum BarStaticItemSize { None, Content, Spring }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(int index) { Index = index; }
        public int Index { get; private set; }
    }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    /// <summary>A command item. Each place that shows it gets a ToolStripItem made by CreateView.</summary>
    public class BarItem : Component
    {
        private string caption = ""; private BarItemVisibility visibility; private bool enabled = true;
        private SuperToolTip superTip;
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();

        public BarItem() { }
        public string Caption { get { return caption; } set { caption = value ?? ""; UpdateViews(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateViews(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateViews(); } }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; UpdateViews(); } }
        public int Width { get; set; }
        public BarManager Manager { get; set; }
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;

        public void PerformClick() { OnClick(null); }
        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
            OwnerRibbon?.RaiseItemClick(e);
            Manager?.RaiseItemClick(e);
        }
        internal RibbonControl OwnerRibbon { get; set; }

        /// <summary>Makes the ToolStripItem shown for one link of this item.</summary>
        internal ToolStripItem CreateView(BarItemLink link, bool large)
        {
            ToolStripItem v = CreateViewCore(link, large);
            v.Tag = large;
            views.Add(v);
            v.Disposed += (s, e) => views.Remove(v);
            UpdateView(v);
            return v;
        }
        protected virtual ToolStripItem CreateViewCore(BarItemLink link, bool large)
        {
            var b = new ToolStripButton();
            b.Click += (s, e) => OnClick(link);
            return b;
        }
        protected void UpdateViews() { foreach (var v in views.ToArray()) UpdateView(v); }
        protected virtual void UpdateView(ToolStripItem v)
        {
            bool large = v.Tag is bool l && l;
            v.Text = caption;
            v.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            v.Enabled = enabled;
            v.ToolTipText = superTip != null && !superTip.IsEmpty ? superTip.ToolTipText : null;
            if (large) { v.TextImageRelation = TextImageRelation.ImageAboveText; v.ImageScaling = ToolStripItemImageScaling.None; }
            v.DisplayStyle = v.Image != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
    }

    /// <summary>Text shown in a bar or status bar.</summary>
    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public StringAlignment TextAlignment { get; set; }
        protected override ToolStripItem CreateViewCore(BarItemLink link, bool large)
        {
            var l = new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring };
            l.Click += (s, e) => OnClick(link);
            return l;
        }
        protected override void UpdateView(ToolStripItem v)
        {
            base.UpdateView(v);
            v.TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
    }

    /// <summary>A drop-down of strings; picking one raises ListItemClick with its index.</summary>
    public class BarListItem : BarItem
    {
        public BarListItem() { Strings = new StringCollection(); }
        public StringCollection Strings { get; private set; }
        public int ItemIndex { get; set; } = -1;
        public bool ShowChecks { get; set; }
        public bool ShowNumbers { get; set; }
        public event ListItemClickEventHandler ListItemClick;
        public void PerformListItemClick(int index) { ItemIndex = index; ListItemClick?.Invoke(this, new ListItemClickEventArgs(index)); }
        protected override ToolStripItem CreateViewCore(BarItemLink link, bool large)
        {
            var b = new ToolStripDropDownButton();
            b.DropDownOpening += (s, e) =>
            {
                b.DropDownItems.Clear();
                for (int i = 0; i < Strings.Count; i++)
                {
                    int index = i;
                    var mi = new ToolStripMenuItem((ShowNumbers ? (i + 1) + ". " : "") + Strings[i]) { Checked = ShowChecks && i == ItemIndex };
                    mi.Click += (s2, e2) => { PerformListItemClick(index); base.OnClick(link); };
                    b.DropDownItems.Add(mi);
                }
            };
            b.DropDownItems.Add(new ToolStripMenuItem(" "));
            return b;
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    public class BarItemLinkCollection : CollectionBase
    {
        public event EventHandler Changed;
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = new BarItemLink(item, beginGroup); List.Add(l); return l; }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class BarItems : CollectionBase
    {
        internal Action<BarItem> Added;
        public int Add(BarItem item) { return List.Add(item); }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void OnInsertComplete(int index, object value) { Added?.Invoke((BarItem)value); }
    }

    public class LinkPersistInfo
    {
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    public class LinksInfo : CollectionBase
    {
        internal Action Changed;
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) List.Add(i); Changed?.Invoke(); }
    }

    public class BarOptions
    {
        /// <summary>
        /// None of these options is read by this stub. In DevExpress they turn on the quick
        /// customization button and the drag border, and make a bar take a whole row.
        /// </summary>
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A toolbar of a BarManager, shown as a ToolStrip (a status bar as a StatusStrip).</summary>
    public class Bar
    {
        private ToolStrip strip;
        public Bar() { LinksPersistInfo = new LinksInfo { Changed = Rebuild }; ItemLinks = new BarItemLinkCollection(); ItemLinks.Changed += (s, e) => Rebuild(); OptionsBar = new BarOptions(); }
        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// CanDockStyle, DockCol and DockRow are kept but never read by this stub. Each strip is
        /// docked once, from DockStyle, and bars keep the order of Bars. DevExpress instead lets
        /// users drag bars to the allowed edges and places them by dock row and column.
        /// </summary>
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public BarOptions OptionsBar { get; private set; }

        internal ToolStrip Strip(bool status)
        {
            if (strip == null)
            {
                strip = status ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Dock = DockStyle == BarDockStyle.Bottom || status ? System.Windows.Forms.DockStyle.Bottom : DockStyle == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left : DockStyle == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Right : System.Windows.Forms.DockStyle.Top;
                Rebuild();
            }
            return strip;
        }
        private void Rebuild()
        {
            if (strip == null) return;
            strip.Items.Clear();
            foreach (LinkPersistInfo i in LinksPersistInfo) { if (i.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator()); strip.Items.Add(i.Item.CreateView(new BarItemLink(i.Item, i.BeginGroup), false)); }
            foreach (BarItemLink l in ItemLinks) { if (l.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator()); strip.Items.Add(l.Item.CreateView(l, false)); }
        }
    }

    public class Bars : CollectionBase
    {
        public int Add(Bar bar) { return List.Contains(bar) ? List.IndexOf(bar) : List.Add(bar); }
        public bool Contains(Bar bar) { return List.Contains(bar); }
    }

    /// <summary>The docking area of bars on a form (the stand-in docks the bars' ToolStrips directly).</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { Size = Size.Empty; TabStop = false; }
    }

    /// <summary>Keeps the bar items and shows the bars on Form.</summary>
    public class BarManager : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        private Control form;
        public BarManager() { Items = new BarItems { Added = i => i.Manager = this }; Bars = new Bars(); DockControls = new DevExpress.XtraBars.Helpers.Docking.BarDockControls(); }
        public Control Form { get { return form; } set { form = value; } }
        public BarItems Items { get; private set; }
        public Bars Bars { get; private set; }
        public DevExpress.XtraBars.Helpers.Docking.BarDockControls DockControls { get; private set; }
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }
        public void BeginInit() { }
        /// <summary>Puts the bars' strips on the form.</summary>
        public void EndInit()
        {
            if (form == null) return;
            if (StatusBar != null && !Bars.Contains(StatusBar)) Bars.Add(StatusBar);
            foreach (Bar b in Bars)
            {
                var strip = b.Strip(b == StatusBar);
                if (!form.Controls.Contains(strip)) form.Controls.Add(strip);
            }
        }
    }

    public class PopupMenu : Component
    {
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(); }
        public BarItemLinkCollection ItemLinks { get; private set; }
    }
}

namespace DevExpress.XtraBars.Helpers.Docking
{
    public class BarDockControls : CollectionBase
    {
        public int Add(BarDockControl control) { return List.Add(control); }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>A form with a ribbon and a ribbon status bar.</summary>
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        private string text = ""; private bool visible = true;
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(); ItemLinks.Changed += (s, e) => Page?.Changed(); }
        public RibbonPageGroup(string text) : this() { this.text = text ?? ""; }
        public string Text { get { return text; } set { text = value ?? ""; Page?.Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Page?.Changed(); } }
        public BarItemLinkCollection ItemLinks { get; private set; }
        internal RibbonPage Page { get; set; }
    }

    public class RibbonPageGroupCollection : CollectionBase
    {
        private readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public int Add(RibbonPageGroup group) { return List.Add(group); }
        protected override void OnInsertComplete(int index, object value) { ((RibbonPageGroup)value).Page = page; page.Changed(); }
        protected override void OnRemoveComplete(int index, object value) { page.Changed(); }
        protected override void OnClearComplete() { page.Changed(); }
    }

    public class RibbonPage : Component
    {
        private string text = ""; private bool visible = true;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { this.text = text ?? ""; }
        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public RibbonPageGroupCollection Groups { get; private set; }
        internal RibbonControl Ribbon { get; set; }
        internal void Changed() { Ribbon?.RequestBuild(); }
    }

    public class RibbonPageCollection : CollectionBase
    {
        private readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public int Add(RibbonPage page) { return List.Add(page); }
        protected override void OnInsertComplete(int index, object value) { ((RibbonPage)value).Ribbon = ribbon; ribbon.RequestBuild(); }
        protected override void OnRemoveComplete(int index, object value) { ribbon.RequestBuild(); }
        protected override void OnClearComplete() { ribbon.RequestBuild(); }
    }

    /// <summary>
    /// Empty in this stub, so no quick access toolbar is drawn. DevExpress shows the toolbar's item
    /// links beside or under the ribbon.
    /// </summary>
    public class RibbonQuickAccessToolbar
    {
    }

    /// <summary>The application menu of the ribbon (its items show in a "☰" menu tab).</summary>
    public class ApplicationMenu : PopupMenu
    {
    }

    /// <summary>The ribbon: a TabControl with one tab per page; each group is a captioned ToolStrip of its items.</summary>
    public class RibbonControl : Control, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        private readonly TabControl tabs;
        private bool buildPending;
        private bool building;

        public RibbonControl()
        {
            tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.SelectedIndexChanged += (s, e) => { if (!building) SelectedPageChanged?.Invoke(this, EventArgs.Empty); };
            Controls.Add(tabs);
            Dock = DockStyle.Top;
            Height = 112;
            Pages = new RibbonPageCollection(this);
            Items = new BarItems { Added = i => i.OwnerRibbon = this };
            Toolbar = new RibbonQuickAccessToolbar();
            // A plain button with no handler in this stub. In DevExpress this item minimizes and
            // restores the ribbon.
            ExpandCollapseItem = new BarButtonItem();
        }

        public RibbonPageCollection Pages { get; private set; }
        public BarItems Items { get; private set; }
        public RibbonQuickAccessToolbar Toolbar { get; private set; }
        public BarButtonItem ExpandCollapseItem { get; private set; }
        public RibbonStatusBar StatusBar { get; set; }
        public event ItemClickEventHandler ItemClick;
        public event EventHandler SelectedPageChanged;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        public RibbonPage SelectedPage
        {
            get { return tabs.SelectedTab?.Tag as RibbonPage; }
            set
            {
                BuildNow();
                foreach (TabPage tp in tabs.TabPages) if (tp.Tag == value) { tabs.SelectedTab = tp; return; }
            }
        }

        internal void RequestBuild()
        {
            if (!IsHandleCreated) { buildPending = true; return; }
            if (buildPending) return;
            buildPending = true;
            BeginInvoke(new Action(() => { if (buildPending) BuildNow(); }));
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); BuildNow(); }

        private void BuildNow()
        {
            buildPending = false;
            building = true;
            try
            {
                RibbonPage selected = tabs.SelectedTab?.Tag as RibbonPage;
                tabs.SuspendLayout();
                foreach (TabPage tp in tabs.TabPages.Cast<TabPage>().ToList()) { tabs.TabPages.Remove(tp); tp.Dispose(); }
                foreach (RibbonPage page in Pages)
                {
                    if (!page.Visible) continue;
                    var tp = new TabPage(page.Text) { Tag = page, Padding = new Padding(2) };
                    var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                    foreach (RibbonPageGroup g in page.Groups)
                    {
                        if (!g.Visible) continue;
                        var box = new GroupBox { Text = g.Text, Height = Math.Max(40, Height - 36), Margin = new Padding(2, 0, 2, 0) };
                        var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, ImageScalingSize = new Size(32, 32), CanOverflow = false, RenderMode = ToolStripRenderMode.System };
                        foreach (BarItemLink l in g.ItemLinks)
                        {
                            if (l.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                            if (l.Item.OwnerRibbon == null) l.Item.OwnerRibbon = this;
                            strip.Items.Add(l.Item.CreateView(l, true));
                        }
                        box.Controls.Add(strip);
                        box.Width = Math.Max(TextRenderer.MeasureText(g.Text, Font).Width + 20, strip.PreferredSize.Width + 12);
                        flow.Controls.Add(box);
                    }
                    tp.Controls.Add(flow);
                    tabs.TabPages.Add(tp);
                    if (page == selected) tabs.SelectedTab = tp;
                }
                tabs.ResumeLayout();
            }
            finally { building = false; }
        }

        public void BeginInit() { }
        public void EndInit() { RequestBuild(); }
    }

    /// <summary>The status bar under the ribbon: a StatusStrip of its item links.</summary>
    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip strip;
        public RibbonStatusBar()
        {
            strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
            Controls.Add(strip);
            Dock = DockStyle.Bottom;
            Height = 24;
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += (s, e) => Rebuild();
        }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        private void Rebuild()
        {
            strip.Items.Clear();
            foreach (BarItemLink l in ItemLinks)
            {
                if (l.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(l.Item.CreateView(l, false));
            }
        }
    }
}

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    /// <summary>A tab page (a WinForms TabPage).</summary>
    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { UseVisualStyleBackColor = true; }

        internal XtraTabControl Owner { get; set; }
    }

    public class XtraTabPageCollection : IEnumerable
    {
        private readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        private TabControl.TabPageCollection Pages { get { return owner.RealTabPages; } }
        public void Add(XtraTabPage page) { page.Owner = owner; Pages.Add(page); if (owner.PendingSelected == page) owner.SelectedTabPage = page; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public IEnumerator GetEnumerator() { return Pages.GetEnumerator(); }
    }

    /// <summary>A tab control (a WinForms TabControl whose pages are XtraTabPages).</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage lastPage;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel(); }
        internal TabPageCollection RealTabPages { get { return base.TabPages; } }
        public new XtraTabPageCollection TabPages { get; private set; }
        /// <summary>A page selected before it is added (designer order) is selected when it is added.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value == null) return; if (RealTabPages.Contains(value)) { PendingSelected = null; SelectedTab = value; } else PendingSelected = value; }
        }
        internal XtraTabPage PendingSelected;
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { if (value >= 0 && value < RealTabPages.Count) SelectedIndex = value; } }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (SelectedPageChanging == null || e.Cancel) return;
            var ce = new TabPageChangingEventArgs(lastPage, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, ce);
            e.Cancel = ce.Cancel;
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var prev = lastPage; lastPage = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, lastPage));
        }
        public void BeginInit() { }
        public void EndInit() { lastPage = SelectedTabPage; }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>The tab of one MDI child.</summary>
    public class XtraMdiTabPage
    {
        private string text; private Image image;
        internal readonly TabPage Tab;
        internal XtraTabbedMdiManager Manager;
        internal XtraMdiTabPage(XtraTabbedMdiManager manager, Form child) { Manager = manager; MdiChild = child; text = child.Text; Tab = new TabPage(text) { Tag = this }; }
        public Form MdiChild { get; private set; }
        public string Text { get { return text; } set { text = value ?? ""; Tab.Text = text; } }
        public Image Image { get { return image; } set { image = value; Manager?.SetTabImage(this, value); } }
    }

    public class XtraMdiTabPageCollection : IEnumerable
    {
        private readonly List<XtraMdiTabPage> pages = new List<XtraMdiTabPage>();
        public XtraMdiTabPage this[int index] { get { return pages[index]; } }
        public XtraMdiTabPage this[Form child] { get { return pages.FirstOrDefault(p => p.MdiChild == child); } }
        public int Count { get { return pages.Count; } }
        public int IndexOf(XtraMdiTabPage page) { return pages.IndexOf(page); }
        internal void Add(XtraMdiTabPage page) { pages.Add(page); }
        internal void Remove(XtraMdiTabPage page) { pages.Remove(page); }
        public IEnumerator GetEnumerator() { return pages.GetEnumerator(); }
    }

    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; private set; }
    }
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    /// <summary>Shows the MDI children of MdiParent as tabs (a TabControl strip over the MDI area);
    /// children are maximized, picking a tab activates its child, double- or middle-click on a tab closes it.</summary>
    public class XtraTabbedMdiManager : Component
    {
        private Form mdiParent;
        private MdiClient client;
        private TabControl strip;
        private ImageList images;
        private bool syncing;

        public XtraTabbedMdiManager() { Pages = new XtraMdiTabPageCollection(); }
        public XtraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }

        public XtraMdiTabPageCollection Pages { get; private set; }
        /// <summary>
        /// Stored but never read by this stub, which draws no close buttons on tab headers. In
        /// DevExpress this mode picks which tab headers show a close button.
        /// </summary>
        public DevExpress.XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public event EventHandler SelectedPageChanged;
        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent == value) return;
                if (mdiParent != null) { mdiParent.ControlAdded -= ParentControlAdded; mdiParent.MdiChildActivate -= ChildActivated; }
                mdiParent = value;
                if (mdiParent == null) return;
                mdiParent.ControlAdded += ParentControlAdded;
                mdiParent.MdiChildActivate += ChildActivated;
                FindClient();
            }
        }

        private void ParentControlAdded(object sender, ControlEventArgs e) { if (e.Control is MdiClient) FindClient(); }

        private void FindClient()
        {
            var c = mdiParent.Controls.OfType<MdiClient>().FirstOrDefault();
            if (c == null || c == client) return;
            client = c;
            client.ControlAdded += (s, e) => { if (e.Control is Form f) AddChild(f); };
            if (strip == null)
            {
                images = new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };
                strip = new TabControl { Dock = DockStyle.Top, Height = 24, Visible = false, ImageList = images, ShowToolTips = true };
                strip.SelectedIndexChanged += (s, e) =>
                {
                    if (syncing) return;
                    (strip.SelectedTab?.Tag as XtraMdiTabPage)?.MdiChild.Activate();
                    SelectedPageChanged?.Invoke(this, EventArgs.Empty);
                };
                strip.MouseDoubleClick += (s, e) => CloseAt(e.Location);
                strip.MouseUp += (s, e) => { if (e.Button == MouseButtons.Middle) CloseAt(e.Location); };
                mdiParent.Controls.Add(strip);
            }
            mdiParent.Controls.SetChildIndex(strip, 0);
            mdiParent.Controls.SetChildIndex(client, 0);
            foreach (Control ctl in client.Controls) if (ctl is Form f) AddChild(f);
        }

        private void CloseAt(Point p)
        {
            for (int i = 0; i < strip.TabCount; i++)
                if (strip.GetTabRect(i).Contains(p)) { (strip.TabPages[i].Tag as XtraMdiTabPage)?.MdiChild.Close(); return; }
        }

        private void AddChild(Form child)
        {
            if (Pages[child] != null) return;
            var page = new XtraMdiTabPage(this, child);
            Pages.Add(page);
            syncing = true;
            try { strip.TabPages.Add(page.Tab); strip.Visible = true; strip.SelectedTab = page.Tab; }
            finally { syncing = false; }
            child.WindowState = FormWindowState.Maximized;
            child.FormClosed += (s, e) => RemoveChild(page);
            child.Disposed += (s, e) => RemoveChild(page);
            PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
        }

        private void RemoveChild(XtraMdiTabPage page)
        {
            if (Pages.IndexOf(page) < 0) return;
            Pages.Remove(page);
            syncing = true;
            try { strip.TabPages.Remove(page.Tab); strip.Visible = strip.TabCount > 0; }
            finally { syncing = false; }
            PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page));
        }

        private void ChildActivated(object sender, EventArgs e)
        {
            var child = mdiParent?.ActiveMdiChild;
            var page = child == null ? null : Pages[child];
            if (page == null || strip == null) return;
            syncing = true;
            try { strip.SelectedTab = page.Tab; }
            finally { syncing = false; }
            if (child.WindowState != FormWindowState.Maximized) child.WindowState = FormWindowState.Maximized;
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void SetTabImage(XtraMdiTabPage page, Image image)
        {
            if (images == null) return;
            if (image == null) { page.Tab.ImageIndex = -1; return; }
            images.Images.Add(image);
            page.Tab.ImageIndex = images.Images.Count - 1;
        }
    }
}
